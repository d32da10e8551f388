/*
 * Stores one resolver instance per DVI_POSTGRESQL property name, keyed by the names the POSTGRESQL
 * definition loader passes to SetResolvers, and uses a plain ContextResolverBase as the context
 * resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_POSTGRESQLPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_POSTGRESQLPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_POSTGRESQLHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_POSTGRESQLNAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_POSTGRESQLLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_POSTGRESQLSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_POSTGRESQLEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}

	}
}

/*
 * Maps each of the five DVI_MYSQL property names to its own resolver instance, and sets a plain
 * ContextResolverBase as the context resolver that the definition loader installs.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_MYSQLPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_MYSQLPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_MYSQLHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_MYSQLNAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_MYSQLLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_MYSQLSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_MYSQLEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}

	}
}

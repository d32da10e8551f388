/*
 * Registers one resolver per DVI_SQLCE property key, the same five keys that
 * DVI_SQLCEDefinitionLoader binds. It also sets a plain ContextResolverBase as the context
 * resolver.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_SQLCEPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_SQLCEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_SQLCEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_SQLCENAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_SQLCELOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_SQLCESCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_SQLCEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}

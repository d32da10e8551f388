/*
 * Registers one resolver per DVI_SQLSERVER property key, the same five keys that
 * DVI_SQLSERVERDefinitionLoader binds. It also sets a plain ContextResolverBase as the context
 * resolver.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_SQLSERVERPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_SQLSERVERPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_SQLSERVERHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_SQLSERVERNAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_SQLSERVERLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_SQLSERVERSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_SQLSERVEREXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}

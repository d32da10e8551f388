/*
 * Builds the DV_SQLSERVER resolver set. It registers one resolver for each of the five property
 * names the loader defines, plus a plain ContextResolverBase as the context resolver.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DV_SQLSERVERPropertyResolverFactory : ResolverFactoryBase
	{
		public DV_SQLSERVERPropertyResolverFactory() : base()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_SQLSERVERHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_SQLSERVERNAMEResolver());
			m_BasicResolvers.Add("LOC", new DV_SQLSERVERLOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DV_SQLSERVERSCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DV_SQLSERVEREXTNAMResolver());

			m_ContextResolver = new ContextResolverBase();
		}
	}
}

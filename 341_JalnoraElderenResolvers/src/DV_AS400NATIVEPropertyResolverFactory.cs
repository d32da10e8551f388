/*
 * Registers one resolver per DV_AS400NATIVE property key, the same five keys that
 * DV_AS400NATIVEDefinitionLoader binds. It also sets a plain ContextResolverBase as the context
 * resolver.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DV_AS400NATIVEPropertyResolverFactory : ResolverFactoryBase
	{
		public DV_AS400NATIVEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DV_AS400NATIVEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DV_AS400NATIVENAMEResolver());
			m_BasicResolvers.Add("LOC", new DV_AS400NATIVELOCResolver());
			m_BasicResolvers.Add("RECFMT", new DV_AS400NATIVERECFMTResolver());
			m_BasicResolvers.Add("EXTNAM", new DV_AS400NATIVEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}

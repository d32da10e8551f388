/*
 * Registers one resolver per DVI_ORACLE property name, using the same keys that the ORACLE
 * definition loader passes to SetResolvers, and sets a plain ContextResolverBase as context
 * resolver.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DVI_ORACLEPropertyResolverFactory : ResolverFactoryBase
	{
		public DVI_ORACLEPropertyResolverFactory()
		{
			m_BasicResolvers.Add("HelpKeyword", new DVI_ORACLEHelpKeywordResolver());
			m_BasicResolvers.Add("NAME", new DVI_ORACLENAMEResolver());
			m_BasicResolvers.Add("LOC", new DVI_ORACLELOCResolver());
			m_BasicResolvers.Add("SCHEMA", new DVI_ORACLESCHEMAResolver());
			m_BasicResolvers.Add("EXTNAM", new DVI_ORACLEEXTNAMResolver());
			m_ContextResolver = new ContextResolverBase();
		}

	}
}

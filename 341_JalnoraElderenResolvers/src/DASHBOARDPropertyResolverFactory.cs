/*
 * Builds the DASHBOARD resolver table by filling base-class collections keyed by property name in
 * its constructor. IntegratedSecurityLevel gets visibility, default and basic values resolvers.
 * IntegratedSecurityPermissionPrefix gets default, applicability, validity and basic resolvers.
 * The keys must match the names DASHBOARDDefinitionLoader passes to SetResolvers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DASHBOARDPropertyResolverFactory : ResolverFactoryBase
	{
		public DASHBOARDPropertyResolverFactory() : base()
		{
			m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityVisibleResolver());
			m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelDefaultResolverFormVersion());
			// The basic resolver for the level is the class that holds the None, Authentication
			// and Authorization list.
			m_BasicResolvers.Add("IntegratedSecurityLevel", new DASHBOARDIntegratedSecurityLevelResolver());

			m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixDefaultResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixApplyResolver());
			m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixValidResolver());
			m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new DASHBOARDIntegratedSecurityPermissionPrefixResolver());

			// A plain ContextResolverBase with no dependency list of its own, unlike the nested
			// subclass in the TXT_CONTROL factory.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}

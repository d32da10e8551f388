/*
 * Maps each super app property name to the resolver objects the property system consults, filled
 * once in the constructor into dictionaries inherited from ResolverFactoryBase. Every name defined
 * by SuperAppDefinitionLoader gets a basic resolver; Name also gets an after-set handler, and
 * Description and idConnectivitySupport also get a custom default resolver. A plain
 * ContextResolverBase is assigned last.
 */
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class SuperAppPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Keys must match exactly the names the loader passes to AddDefinition; a name present on
		/// one side only leaves that property or resolver unmatched.
		/// </summary>
		public SuperAppPropertyResolverFactory() : base()
		{
			m_BasicResolvers.Add("Name", new SuperAppNameResolver()); 
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler()); 
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver()); 
			m_BasicResolvers.Add("Description", new SuperAppDescriptionResolver()); 
			m_BasicResolvers.Add("SuperAppIdentifier", new SuperAppSuperAppIdentifierResolver()); 
			m_BasicResolvers.Add("SuperAppVersion", new SuperAppSuperAppVersionResolver()); 
			m_BasicResolvers.Add("SuperAppProvisioningUrl", new SuperAppSuperAppProvisioningUrlResolver()); 
			m_BasicResolvers.Add("SuperAppCrtFile_Android", new SuperAppSuperAppCrtFile_AndroidResolver()); 
			m_BasicResolvers.Add("SuperAppCrtFile_iOS", new SuperAppSuperAppCrtFile_iOSResolver()); 
			m_BasicResolvers.Add("SuperAppMain", new SuperAppSuperAppMainResolver()); 
			m_BasicResolvers.Add("SuperAppShowDefaultContainerUI", new SuperAppSuperAppShowDefaultContainerUIResolver()); 
			m_BasicResolvers.Add("idConnectivitySupport", new SuperAppidConnectivitySupportResolver()); 
			m_CustomDefaultResolver.Add("idConnectivitySupport", new ConnectivitySupportSuperAppDefaultResolver()); 
			m_BasicResolvers.Add("SuperAppMaximumMiniAppCount", new SuperAppSuperAppMaximumMiniAppCountResolver()); 
			m_BasicResolvers.Add("SuperAppKeepMiniAppFor", new SuperAppSuperAppKeepMiniAppForResolver()); 
			m_BasicResolvers.Add("SuperAppSSOCheckMiniAppScope", new SuperAppSuperAppSSOCheckMiniAppScopeResolver()); 
			m_BasicResolvers.Add("SuperAppSSOObjectCheckMiniAppScope", new SuperAppSuperAppSSOObjectCheckMiniAppScopeResolver()); 
			m_BasicResolvers.Add("SuperAppSSOUIScopeObject", new SuperAppSuperAppSSOUIScopeObjectResolver()); 
			m_BasicResolvers.Add("SuperAppSSOUINotAuthorizedObject", new SuperAppSuperAppSSOUINotAuthorizedObjectResolver()); 
			m_BasicResolvers.Add("SuperAppSSOObjectGetMiniAppAccessToken", new SuperAppSuperAppSSOObjectGetMiniAppAccessTokenResolver()); 
			m_ContextResolver = new ContextResolverBase(); 
		}
	}
}

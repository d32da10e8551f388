/*
 * Registers the resolvers for each DEPLOY property by name. Every property gets one basic
 * resolver, some also get custom visible, default or valid resolvers, and a context resolver is
 * set at the end. Two entries reuse an instance already registered for another property, so their
 * lines depend on the earlier registration being in place.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
    public sealed class DEPLOYPropertyResolverFactory : ResolverFactoryBase
    {
        public DEPLOYPropertyResolverFactory()
        {
			#region Custom visible resolver
			// DEPLOY_TYPE's visibility comes from DeploymentTypeVisibleResolver, kept apart from
			// the values resolver registered below.
			m_CustomVisibleResolver.Add("DEPLOY_TYPE", new Jalnora.Elderen.Common.Resolvers.Visible.DeploymentTypeVisibleResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("DEPLOY_TYPE", new DEPLOYDEPLOY_TYPEResolver());
			#endregion
			
			#region Custom default resolver
			// APPLICATION_KEY gets its default from this custom resolver, since neither the
			// definition nor its basic resolver supplies one.
			m_CustomDefaultResolver.Add("APPLICATION_KEY", new Jalnora.Elderen.Common.Resolvers.Default.AppEncryptionKeyDefaultResolver());
			#endregion

			#region Custom valid resolver
			m_CustomValidResolver.Add("APPLICATION_KEY", new Jalnora.Elderen.Common.Resolvers.Valid.AppEncryptionKeyValidResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("APPLICATION_KEY", new DEPLOYAPPLICATION_KEYResolver());
			#endregion
			
			#region Custom default resolver
			// SITE_KEY also takes its default from a custom resolver rather than from the
			// definition.
			m_CustomDefaultResolver.Add("SITE_KEY", new Jalnora.Elderen.Common.Resolvers.Default.SiteKeyDefaultResolver());
			#endregion
    
			#region Custom valid resolver
			// SITE_KEY reuses the valid resolver instance registered for APPLICATION_KEY, so both
			// keys pass the same check. This lookup needs the APPLICATION_KEY entry above to exist
			// first.
			m_CustomValidResolver.Add("SITE_KEY", m_CustomValidResolver["APPLICATION_KEY"]);
			#endregion
    
			#region Custom visible resolver
			m_CustomVisibleResolver.Add("SITE_KEY", new Jalnora.Elderen.Common.Resolvers.Visible.SiteKeyVisibleResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("SITE_KEY", new DEPLOYSITE_KEYResolver());
			#endregion
			
			#region Custom visible resolver
			// INCLUDE_GAM uses IntegratedSecurityVisibleResolver from the common resolvers
			// namespace, not the Visible sub-namespace used by the other visible resolvers.
			m_CustomVisibleResolver.Add("INCLUDE_GAM", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityVisibleResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("INCLUDE_GAM", new DEPLOYINCLUDE_GAMResolver());
			#endregion
			
			#region Basic Resolvers
			m_BasicResolvers.Add("INCLUDE_GXFLOW_BACKOFFICE", new DEPLOYINCLUDE_GXFLOW_BACKOFFICEResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("APP_UPDATE", new DEPLOYAPP_UPDATEResolver());
			#endregion
			
			#region Basic Resolvers
			m_BasicResolvers.Add("ENABLE_KBN", new DEPLOYENABLE_KBNResolver());
			#endregion
			
			#region Custom visible resolver
			// TARGET_JRE's visibility is decided by JavaDeploymentVisibleResolver.
			m_CustomVisibleResolver.Add("TARGET_JRE", new Jalnora.Elderen.Common.Resolvers.Visible.JavaDeploymentVisibleResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("TARGET_JRE", new DEPLOYTARGET_JREResolver());
			#endregion

			#region Custom visible resolver
			// PACKAGE_FORMAT shares the visible resolver instance registered for TARGET_JRE, so
			// both use one visibility rule; this line must follow that registration.
			m_CustomVisibleResolver.Add("PACKAGE_FORMAT", m_CustomVisibleResolver["TARGET_JRE"]);
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("PACKAGE_FORMAT", new DEPLOYPACKAGE_FORMATResolver());
			#endregion
			
			m_ContextResolver = new Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
        }
    }
}

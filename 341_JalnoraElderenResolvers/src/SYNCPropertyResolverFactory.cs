/*
 * Fills the lookup tables inherited from ResolverFactoryBase, keyed by property name.
 * SYNCDefinitionLoader's SetResolvers calls select entries by these names. Every property the
 * loader defines gets an entry in m_BasicResolvers. The integrated security properties, Name and
 * Description also get custom default, applicable, visible or valid resolvers and after-set
 * handlers taken from the shared resolver library. The factory also installs a context resolver
 * that depends only on "IsMain".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
    public sealed class SYNCPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
    {
        /// <summary>
        /// Each key must be spelled exactly as the loader passes it; the loader's
        /// "IntegratedSecurityObjClientEncriptionKey", for example, appears here in the same form.
        /// </summary>
        public SYNCPropertyResolverFactory()
        {
            this.m_BasicResolvers.Add("Name", new SYNCNameResolver());
            // Name pairs its basic resolver with an after-set handler that runs on assignment.
            this.m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
            // This custom default supplies Description's starting value, since the loader's
            // definition sets no DefaultValue.
            this.m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
            this.m_BasicResolvers.Add("Description", new SYNCDescriptionResolver());
            this.m_BasicResolvers.Add("Signatures", new SYNCSignaturesResolver());
            this.m_CustomApplicableResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelApplyResolver());
            this.m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityVisibleResolver());
            this.m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelDefaultResolverFormVersion());
            this.m_BasicResolvers.Add("IntegratedSecurityLevel", new SYNCIntegratedSecurityLevelResolver());
            this.m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixDefaultResolver());
            this.m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixApplyResolver());
            this.m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixValidResolver());
            this.m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new SYNCIntegratedSecurityPermissionPrefixResolver());
            this.m_BasicResolvers.Add("IntegratedSecurityObjClientID", new SYNCIntegratedSecurityObjClientIDResolver());
            this.m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityApplicationClientApplyResolver());
            this.m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdDefaultResolver());
            this.m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdValidResolver());
            this.m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientIdAfterSetHandler());
            this.m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new SYNCIntegratedSecurityObjClientSecretResolver());
            // This reuses the instance registered for the client ID rather than creating a new
            // one. It reads that entry from the same table, so the client ID line above must run
            // first.
            this.m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", this.m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
            this.m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretDefaultResolver());
            this.m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretValidResolver());
            this.m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientSecretAfterSetHandler());
            // The encryption key gets a custom default and an after-set handler but no applicable
            // or valid resolver, unlike the client ID and secret.
            this.m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientEncryptionKeyDefaultResolver());
            this.m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientEncryptionKeyAfterSetHandler());
            this.m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new SYNCIntegratedSecurityObjClientEncriptionKeyResolver());
            // From here on, only basic resolvers are registered. Those from idMinTimeBetweenCleans
            // to idSyncTimeoutSend are the classes in SYNCCommonResolvers.cs, which hold their own
            // defaults and visibility.
            this.m_BasicResolvers.Add("idEncryptOfflineDatabase", new SYNCidEncryptOfflineDatabaseResolver());
            this.m_BasicResolvers.Add("idDataSyncCriteria", new SYNCidDataSyncCriteriaResolver());
            this.m_BasicResolvers.Add("idMinTimeBetweenSync", new SYNCidMinTimeBetweenSyncResolver());
            this.m_BasicResolvers.Add("idDataSyncGranularity", new SYNCidDataSyncGranularityResolver());
            this.m_BasicResolvers.Add("idMinTimeBetweenCleans", new SYNCidMinTimeBetweenCleansResolver());
            this.m_BasicResolvers.Add("idSyncTimeoutReceive", new SYNCidSyncTimeoutReceiveResolver());
            this.m_BasicResolvers.Add("LocalChangesProcessing", new SYNCLocalChangesProcessingResolver());
            this.m_BasicResolvers.Add("MinTimeBetweenSends", new SYNCMinTimeBetweenSendsResolver());
            this.m_BasicResolvers.Add("idSyncTimeoutSend", new SYNCidSyncTimeoutSendResolver());
            // Stored in the base field that the loader's Accept retrieves through
            // GetContextResolver.
            this.m_ContextResolver = new SYNCContextResolver();
        }

        /// <summary>
        /// Nested and private, so only this factory can create it; its single dependency means
        /// context results depend on "IsMain".
        /// </summary>
        private class SYNCContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
        {
            public override string[] GetDependencies()
            {
                return this.m_Dependencies;
            }

            /// <summary>
            /// An instance field, so each factory's context resolver has its own one-element array.
            /// </summary>
            private string[] m_Dependencies = new string[] { "IsMain" };
        }
    }
}

/*
 * Builds the resolver tables for one kind of object, keyed by property name. The constructor fills
 * maps inherited from ResolverFactoryBase: every listed property gets a basic resolver, and some
 * also get resolvers for default value, visibility, applicability, validity or after-set handling.
 * A nested context resolver reports the property names the context depends on and is stored as
 * m_ContextResolver. Two entries reuse an instance already stored under another key, so those
 * entries depend on the order of registration.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Sealed, so all registration happens in the one constructor below. A property name can appear
    /// in several tables when that property needs more than a basic resolver.
    /// </summary>
    public sealed class DPRVPropertyResolverFactory : ResolverFactoryBase
    {
        /// <summary>
        /// Registers everything eagerly and creates one resolver instance per entry, except the two
        /// entries that reuse an instance. For example, Name gets a basic resolver plus an
        /// after-set handler, while Description gets a basic resolver plus a custom default.
        /// </summary>
        public DPRVPropertyResolverFactory()
        {
            m_BasicResolvers.Add("Name", new Resolvers.DPRVNameResolver());
            m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
            m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("Description", new Resolvers.DPRVDescriptionResolver());
            // The dynamic transaction properties pair a custom default with the basic resolver;
            // the default resolvers here are named by full namespace path.
            m_CustomDefaultResolver.Add("idDynTrnTRN", new Jalnora.Elderen.Common.Resolvers.Default.DataProviderDynamicTransactionDefaultResolver());
            m_BasicResolvers.Add("idDynTrnTRN", new Resolvers.DPRVidDynTrnTRNResolver());
            m_CustomDefaultResolver.Add("idIsDynTrnDP", new Jalnora.Elderen.Common.Resolvers.Default.IsDynTrnDPDefaultResolver());
            m_BasicResolvers.Add("idIsDynTrnDP", new Resolvers.DPRVidIsDynTrnDPResolver());
            m_BasicResolvers.Add("idISWEBSERVICE", new Resolvers.DPRVidISWEBSERVICEResolver());
            m_BasicResolvers.Add("DPRV_WSPROTOCOL", new Resolvers.DPRVDPRV_WSPROTOCOLResolver());
            // DPRV_WSPROTOCOL carries a visibility resolver alongside its basic one, while
            // idISWEBSERVICE just above has only a basic entry.
            m_CustomVisibleResolver.Add("DPRV_WSPROTOCOL", new Jalnora.Elderen.Common.Resolvers.Visible.WebServicesProtocolVisibleResolver());
            m_BasicResolvers.Add("GENERATE_OPEN_API", new Resolvers.DPRVGENERATE_OPEN_APIResolver());
            m_BasicResolvers.Add("GENERATE_ODATA_API", new Resolvers.DPRVGENERATE_ODATA_APIResolver());
            m_BasicResolvers.Add("idDPRV_ExposeUsingNativeSoapSupport", new Resolvers.DPRVidDPRV_ExposeUsingNativeSoapSupportResolver());
            m_CustomVisibleResolver.Add("idDPRV_ExposeUsingNativeSoapSupport", new Common.Resolvers.Visible.ObjUseNativeSoapVisibleResolver());
            m_BasicResolvers.Add("DPRV_SOAPAction", new Resolvers.DPRVDPRV_SOAPActionResolver());
            // Reuses the visibility resolver instance stored under
            // idDPRV_ExposeUsingNativeSoapSupport, so SOAPAction's visibility is decided by that
            // same object. Because this reads that key from the table, the registration two lines
            // above must stay before this one.
            m_CustomVisibleResolver.Add("DPRV_SOAPAction", m_CustomVisibleResolver["idDPRV_ExposeUsingNativeSoapSupport"]);
            m_BasicResolvers.Add("idDRPV_SOAP_NAMESPACE", new Resolvers.DPRVidDRPV_SOAP_NAMESPACEResolver());
            // The SOAP namespace gets its default value from a shared exposed-namespace resolver
            // rather than a DPRV-specific one.
            m_CustomDefaultResolver.Add("idDRPV_SOAP_NAMESPACE", new Common.Resolvers.ExposedNamespaceDefaultResolver());
            m_BasicResolvers.Add("Theme", new Resolvers.DPRVThemeResolver());
            m_CustomDefaultResolver.Add("Theme", new ThemeDefaultResolver());
            m_BasicResolvers.Add("IsMain", new Resolvers.DPRVIsMainResolver());
            m_BasicResolvers.Add("CALL_PROTOCOL", new Resolvers.DPRVCALL_PROTOCOLResolver());
            m_BasicResolvers.Add("Signatures", new Resolvers.DPRVSignaturesResolver());
            m_BasicResolvers.Add("VALLEVAN_METADATA", new Resolvers.DPRVVALLEVAN_METADATAResolver());
            m_BasicResolvers.Add("OBJECT_METADATA", new Resolvers.DPRVOBJECT_METADATAResolver());
            m_BasicResolvers.Add("DKL_COMMAND_TIMEOUT", new Resolvers.DPRVDKL_COMMAND_TIMEOUTResolver());
            m_BasicResolvers.Add("DKL_READ_UNCOMMITED_DP", new Resolvers.DPRVDKL_READ_UNCOMMITED_DPResolver());
            m_BasicResolvers.Add("DKL_IMAGE", new Resolvers.DPRVDKL_IMAGEResolver());
            m_BasicResolvers.Add("DKL_SMALL_IMAGE", new Resolvers.DPRVDKL_SMALL_IMAGEResolver());
            m_BasicResolvers.Add("DKL_BIG_IMAGE", new Resolvers.DPRVDKL_BIG_IMAGEResolver());
            m_BasicResolvers.Add("idINFER_SDT", new Resolvers.DPRVidINFER_SDTResolver());
            m_BasicResolvers.Add("OutputSDT", new Resolvers.DPRVOutputSDTResolver());
            // OutputSDT and OutputCollectionName each have a custom default, while
            // OutputCollection between them has only a basic resolver.
            m_CustomDefaultResolver.Add("OutputSDT", new DataProviderOutputDefaultResolver());
            m_BasicResolvers.Add("OutputCollection", new Resolvers.DPRVOutputCollectionResolver());
            m_BasicResolvers.Add("OutputCollectionName", new Resolvers.DPRVOutputCollectionNameResolver());
            m_CustomDefaultResolver.Add("OutputCollectionName", new OutputCollectionNameDefaultResolver());
            m_CustomDefaultResolver.Add("idConnectivitySupport", new ConnectivitySupportDefaultResolver());
            m_BasicResolvers.Add("idConnectivitySupport", new Resolvers.DPRVidConnectivitySupportResolver());
            // Here the visibility entry is added before the basic one; order between different
            // tables does not matter, because no entry reads another back.
            m_CustomVisibleResolver.Add("OBSERVABILITY_GEN_SPAN", new Common.Resolvers.Visible.GenerateObservabilitySpanVisibleResolver());
            m_BasicResolvers.Add("OBSERVABILITY_GEN_SPAN", new Resolvers.DPRVOBSERVABILITY_GEN_SPANResolver());

            // The integrated security group uses the most tables. IntegratedSecurityLevel gets
            // applicable, visible, default and basic entries. The permission prefix gets default,
            // applicable, valid and basic entries. Client ID and client secret get basic,
            // applicable, default, valid and after-set entries.
            m_CustomApplicableResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelApplyResolver());
            m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityVisibleResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelDefaultResolverFormVersion());
            m_BasicResolvers.Add("IntegratedSecurityLevel", new Resolvers.DPRVIntegratedSecurityLevelResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixDefaultResolver());
            m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixApplyResolver());
            m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixValidResolver());
            m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new Resolvers.DPRVIntegratedSecurityPermissionPrefixResolver());
            m_BasicResolvers.Add("IntegratedSecurityObjClientID", new Resolvers.DPRVIntegratedSecurityObjClientIDResolver());
            m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityApplicationClientApplyResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdDefaultResolver());
            m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdValidResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new Common.Resolvers.Handlers.IntegratedSecurityClientIdAfterSetHandler());
            m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new Resolvers.DPRVIntegratedSecurityObjClientSecretResolver());
            // The client secret shares the applicability resolver instance of the client ID, read
            // back from the table, so the client ID's applicable entry added a few lines above
            // must precede this line.
            m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretDefaultResolver());
            m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretValidResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new Common.Resolvers.Handlers.IntegratedSecurityClientSecretAfterSetHandler());
            // The encryption key gets default, after-set and basic entries but no applicable or
            // valid one, unlike the client ID and secret.
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyDefaultResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Common.Resolvers.Handlers.IntegratedSecurityClientEncryptionKeyAfterSetHandler());
            m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new Resolvers.DPRVIntegratedSecurityObjClientEncriptionKeyResolver());
            // The object ownership properties from here on have basic resolvers only.
            m_BasicResolvers.Add("ObjAlreadyPrivate", new Resolvers.DPRVObjAlreadyPrivateResolver());
            m_BasicResolvers.Add("PrivateObject", new Resolvers.DPRVPrivateObjectResolver());
            m_BasicResolvers.Add("ObjCopyright", new Resolvers.DPRVObjCopyrightResolver());
            m_BasicResolvers.Add("ObjBuyer", new Resolvers.DPRVObjBuyerResolver());
            m_BasicResolvers.Add("ObjPurpose", new Resolvers.DPRVObjPurposeResolver());
            // Disabled warnings and the interface flag each pair a custom default with the basic
            // resolver.
            m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
            m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new Resolvers.DPRVSPC_WARNINGS_DISABLEDResolver());
            m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new IsInterfaceDefaultResolver());
            m_BasicResolvers.Add("OBJ_IS_INTERFACE", new Resolvers.DPRVOBJ_IS_INTERFACEResolver());
            // The remaining generation, cache and permission properties register only basic
            // resolvers.
            m_BasicResolvers.Add("GenerateObject", new Resolvers.DPRVGenerateObjectResolver());
            m_BasicResolvers.Add("DKL_CACHE_PRIORITY", new Resolvers.DPRVDKL_CACHE_PRIORITYResolver());
            m_BasicResolvers.Add("DKL_CACHE_FREQUENCY", new Resolvers.DPRVDKL_CACHE_FREQUENCYResolver());
            m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new Resolvers.DPRVDKL_PERMISSION_BASE_IDResolver());
            m_BasicResolvers.Add("DKL_ROLES", new Resolvers.DPRVDKL_ROLESResolver());

            // Set last and held as a single object rather than a table entry; it is the nested
            // class below.
            m_ContextResolver = new DPRVContextResolver();
        }

        /// <summary>
        /// Context resolver whose only override supplies the dependency names; everything else
        /// comes from ContextResolverBase.
        /// </summary>
        class DPRVContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Three property names, held once per resolver instance.
            /// </summary>
            private string[] m_Dependencies = { "MAIN_GEN", "ObjIsStyle", "WEB_COMP" };
            public override string[] GetDependencies()
            {
                // Returns the field itself rather than a copy, so every call on the same instance
                // yields the same array object.
                return m_Dependencies;
            }
        }
    }
}

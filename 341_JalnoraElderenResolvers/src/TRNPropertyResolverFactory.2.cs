/*
 * Builds the property resolver tables of a factory in its constructor. Each property name gets a
 * basic resolver, and some names also get custom default, visible, applicable or valid resolvers,
 * or an after-set handler. All of these go into tables inherited from ResolverFactoryBase and are
 * keyed by the same property name string. Several properties reuse a resolver by reading back an
 * entry already added under another name, so those reads depend on the order of registration. The
 * constructor ends by installing a nested context resolver whose only behavior is to report a
 * fixed list of dependency names.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Default;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so the set of properties registered in the constructor cannot be widened by a
	/// subclass; adding or removing a property means editing the constructor directly.
	/// </summary>
	public sealed class TRNPropertyResolverFactory : ResolverFactoryBase
	{
        /// <summary>
        /// Runs once per factory instance, so each factory creates and owns its own set of resolver
        /// objects. Adds for one property in different tables may appear in any order relative to
        /// each other, because each table is keyed separately. Only the indexer reads that borrow
        /// another property's resolver must come after the Add they read.
        /// </summary>
        public TRNPropertyResolverFactory()
        {
            // Name pairs its basic resolver with an after-set handler stored in a separate table
            // under the same key, so the handler is found by name independently of the resolver.
            m_BasicResolvers.Add("Name", new TRNNameResolver());
            m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());

            // Description is registered in two tables, a custom default and a basic resolver.
            // Their relative order here is free, since they go into different tables.
            m_CustomDefaultResolver.Add("Description", new ObjectDescriptionResolver());
            m_BasicResolvers.Add("Description", new TRNDescriptionResolver());

            m_BasicResolvers.Add("Key", new TRNKeyResolver());

            m_BasicResolvers.Add("Folder", new TRNFolderResolver());

            m_BasicResolvers.Add("ObjIsStyle", new TRNObjIsStyleResolver());

			// The business-component flag combines a basic resolver with a custom default, the
			// same two-table pattern as Description.
			m_BasicResolvers.Add("idISBUSINESSCOMPONENT", new TRNidISBUSINESSCOMPONENTResolver());
            m_CustomDefaultResolver.Add("idISBUSINESSCOMPONENT", new BusinessComponentDefaultResolver());

            // The Visible namespace is not among the using directives, so every visible resolver
            // from it is written with its full namespace throughout this constructor.
            m_CustomVisibleResolver.Add("sessiontype", new Jalnora.Elderen.Common.Resolvers.Visible.SessionTypeVisibleResolver());
			m_BasicResolvers.Add("sessiontype", new TRNsessiontypeResolver());

			m_BasicResolvers.Add("IsMain", new TRNIsMainResolver());

			m_BasicResolvers.Add("Signatures", new TRNSignaturesResolver());
			m_BasicResolvers.Add("PublicMethods", new TRNPublicMethodsResolver());

			m_BasicResolvers.Add("SdtTypes", new TRNSdtTypesResolver());

			m_BasicResolvers.Add("HelpKeyword", new TRNHelpKeywordResolver());

			// From here through DKL_ACTIONS each property gets only a basic resolver, with no
			// custom default, visible, applicable, valid or after-set entry in this factory.
			m_BasicResolvers.Add("VALLEVAN_METADATA", new TRNVALLEVAN_METADATAResolver());

            m_BasicResolvers.Add("OBJECT_METADATA", new TRNOBJECT_METADATAResolver());

            m_BasicResolvers.Add("DKL_DEPENDENCIES_PROPS", new TRNDKL_DEPENDENCIES_PROPSResolver());
            m_BasicResolvers.Add("DKL_LAYOUT", new TRNDKL_LAYOUTResolver());
			m_BasicResolvers.Add("VALLEVAN_TYPE", new TRNVALLEVAN_TYPEResolver());
			m_BasicResolvers.Add("WORKFLOW_METADATA", new TRNWORKFLOW_METADATAResolver());
            m_BasicResolvers.Add("USER_METADATA", new TRNUSER_METADATAResolver());
            m_BasicResolvers.Add("DKL_CUSTOM_PROPERTIES", new TRNDKL_CUSTOM_PROPERTIESResolver());
			m_BasicResolvers.Add("DKL_BUILTIN_PROPERTIES", new TRNDKL_BUILTIN_PROPERTIESResolver());
			m_BasicResolvers.Add("DKL_VERSION", new TRNDKL_VERSIONResolver());
			m_BasicResolvers.Add("DKL_OPTIMISTIC_LOCKTYPE", new TRNDKL_OPTIMISTIC_LOCKTYPEResolver());
			m_BasicResolvers.Add("DKL_COMMAND_TIMEOUT", new TRNDKL_COMMAND_TIMEOUTResolver());
			m_BasicResolvers.Add("DKL_REF_BY_CANDIDATE", new TRNDKL_REF_BY_CANDIDATEResolver());
			m_BasicResolvers.Add("DKL_READ_UNCOMMITED_BC", new TRNDKL_READ_UNCOMMITED_BCResolver());
			m_BasicResolvers.Add("DKL_IMAGE", new TRNDKL_IMAGEResolver());
			m_BasicResolvers.Add("DKL_SMALL_IMAGE", new TRNDKL_SMALL_IMAGEResolver());
            m_BasicResolvers.Add("DKL_BIG_IMAGE", new TRNDKL_BIG_IMAGEResolver());
            m_BasicResolvers.Add("DKL_ACTIONS", new TRNDKL_ACTIONSResolver());

            // IntegratedSecurityLevel is registered in four tables (applicable, visible, default
            // and basic), so each of those lookups finds its own entry for this name.
            m_CustomApplicableResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelApplyResolver());
            m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityVisibleResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelDefaultResolverFormVersion());
            m_BasicResolvers.Add("IntegratedSecurityLevel", new TRNIntegratedSecurityLevelResolver());

            // The permission prefix has its own default, applicable and valid resolvers plus the
            // basic one, but it has no visible entry, unlike IntegratedSecurityLevel.
            m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixDefaultResolver());
            m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixApplyResolver());
            m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixValidResolver());
            m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new TRNIntegratedSecurityPermissionPrefixResolver());

            // The client ID uses five tables, including an after-set handler. Its applicable
            // resolver is read back a few lines below for the client secret, so this Add must stay
            // ahead of that read.
            m_BasicResolvers.Add("IntegratedSecurityObjClientID", new TRNIntegratedSecurityObjClientIDResolver());
            m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityApplicationClientApplyResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdDefaultResolver());
            m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdValidResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new IntegratedSecurityClientIdAfterSetHandler());
            
            m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new TRNIntegratedSecurityObjClientSecretResolver());
            // Reads the applicable resolver just registered for IntegratedSecurityObjClientID, so
            // the client secret answers applicability through that entry. If this line moved above
            // the ClientID registration, the key would not yet be present when it is read.
            m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretDefaultResolver());
            m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretValidResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new IntegratedSecurityClientSecretAfterSetHandler());
            
            // The encryption key gets a default, an after-set handler and a basic resolver, but no
            // applicable or valid entry, unlike the client ID and client secret.
            m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyDefaultResolver());
            m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new IntegratedSecurityClientEncryptionKeyAfterSetHandler());
            m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new TRNIntegratedSecurityObjClientEncriptionKeyResolver());

            // idConnectivitySupport has a custom default alongside its basic resolver, while
            // CALL_PROTOCOL gets only a basic resolver.
            m_CustomDefaultResolver.Add("idConnectivitySupport", new ConnectivitySupportDefaultResolver());
			m_BasicResolvers.Add("idConnectivitySupport", new TRNidConnectivitySupportResolver());
			m_BasicResolvers.Add("CALL_PROTOCOL", new TRNCALL_PROTOCOLResolver());

			// ExternalName and ExternalNamespace each pair a basic resolver with their own default
			// resolver.
			m_BasicResolvers.Add("ExternalName", new TRNExternalNameResolver());
            m_CustomDefaultResolver.Add("ExternalName", new ExposedNameDefaultResolver());

			m_BasicResolvers.Add("ExternalNamespace", new TRNExternalNamespaceResolver());
            m_CustomDefaultResolver.Add("ExternalNamespace", new ExposedNamespaceDefaultResolver());

            // In this web-service group, only WEBSERVICE_PROTOCOL and ExposeUsingNativeSoapSupport
            // get a visible resolver. The flag itself and the two API generation flags have basic
            // resolvers only.
            m_BasicResolvers.Add("idISBCWEBSERVICE", new TRNidISBCWEBSERVICEResolver());
            m_BasicResolvers.Add("WEBSERVICE_PROTOCOL", new TRNWEBSERVICE_PROTOCOLResolver());
            m_CustomVisibleResolver.Add("WEBSERVICE_PROTOCOL", new Jalnora.Elderen.Common.Resolvers.Visible.WebServicesProtocolVisibleResolver());
            m_BasicResolvers.Add("ExposeUsingNativeSoapSupport", new TRNExposeUsingNativeSoapSupportResolver());
            m_CustomVisibleResolver.Add("ExposeUsingNativeSoapSupport", new Jalnora.Elderen.Common.Resolvers.Visible.ObjUseNativeSoapVisibleResolver());
            m_BasicResolvers.Add("GENERATE_OPEN_API", new TRNGENERATE_OPEN_APIResolver());
            m_BasicResolvers.Add("GENERATE_ODATA_API", new TRNGENERATE_ODATA_APIResolver());

            // Each of the four WS_ usage properties gets a distinct default resolver class, so
            // View, Insert, Update and Delete defaults are resolved separately.
            m_BasicResolvers.Add("WS_View", new TRNWS_ViewResolver());
            m_CustomDefaultResolver.Add("WS_View", new DefaultDisplayUsageDefaultResolver());
            m_BasicResolvers.Add("WS_Insert", new TRNWS_InsertResolver());
            m_CustomDefaultResolver.Add("WS_Insert", new DefaultInsertUsageDefaultResolver());
            m_BasicResolvers.Add("WS_Update", new TRNWS_UpdateResolver());
            m_CustomDefaultResolver.Add("WS_Update", new DefaultUpdateUsageDefaultResolver());
            m_BasicResolvers.Add("WS_Delete", new TRNWS_DeleteResolver());
            m_CustomDefaultResolver.Add("WS_Delete", new DefaultDeleteUsageDefaultResolver());
            
            m_BasicResolvers.Add("idISBCEJB", new TRNidISBCEJBResolver());

            // This visible resolver for idISBCEJB is read back by the six properties that follow,
            // through idDEST_JNDI_Name. All of those reads depend on this Add running first.
            m_CustomVisibleResolver.Add("idISBCEJB", new Jalnora.Elderen.Common.Resolvers.Visible.HasJavaVisibleResolver());
            
            m_BasicResolvers.Add("idTRN_Type", new TRNidTRN_TypeResolver());
            // Borrows the idISBCEJB visible entry rather than creating a new resolver. The same
            // pattern repeats for each property down to idDEST_JNDI_Name.
            m_CustomVisibleResolver.Add("idTRN_Type", m_CustomVisibleResolver["idISBCEJB"]);

            m_BasicResolvers.Add("idTRN_Attribute", new TRNidTRN_AttributeResolver());
            m_CustomVisibleResolver.Add("idTRN_Attribute", m_CustomVisibleResolver["idISBCEJB"]);

            m_BasicResolvers.Add("idJNDI_Name", new TRNidJNDI_NameResolver());
            // idJNDI_Name is the only property in this group with a custom default as well as the
            // borrowed visible resolver.
            m_CustomDefaultResolver.Add("idJNDI_Name", new ObjectJNDI_NameDefaultResolver());
            m_CustomVisibleResolver.Add("idJNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);

            m_BasicResolvers.Add("idDEST_Type", new TRNidDEST_TypeResolver()); 
            m_CustomVisibleResolver.Add("idDEST_Type", m_CustomVisibleResolver["idISBCEJB"]);
            
            m_BasicResolvers.Add("idCON_FACTORY_JNDI_Name", new TRNidCON_FACTORY_JNDI_NameResolver());
            m_CustomVisibleResolver.Add("idCON_FACTORY_JNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);
            
            m_BasicResolvers.Add("idDEST_JNDI_Name", new TRNidDEST_JNDI_NameResolver());
            m_CustomVisibleResolver.Add("idDEST_JNDI_Name", m_CustomVisibleResolver["idISBCEJB"]);

            // Of the App properties, only AppGenerator gets a custom default; the title, icon and
            // location have basic resolvers only.
            m_BasicResolvers.Add("AppTitle", new TRNAppTitleResolver());
            m_BasicResolvers.Add("AppIcon", new TRNAppIconResolver());
            m_BasicResolvers.Add("AppLocation", new TRNAppLocationResolver());
            m_BasicResolvers.Add("AppGenerator", new TRNAppGeneratorResolver());
            m_CustomDefaultResolver.Add("AppGenerator", new ObjectGeneratorDefaultResolver());

            // OBSERVABILITY_GEN_SPAN has its own visible resolver and no default entry.
            m_BasicResolvers.Add("OBSERVABILITY_GEN_SPAN", new TRNOBSERVABILITY_GEN_SPANResolver());
            m_CustomVisibleResolver.Add("OBSERVABILITY_GEN_SPAN", new Jalnora.Elderen.Common.Resolvers.Visible.GenerateObservabilitySpanVisibleResolver());
            
            // Theme and idFormLayout each pair a custom default with their basic resolver.
            m_CustomDefaultResolver.Add("Theme", new ThemeDefaultResolver());
			m_BasicResolvers.Add("Theme", new TRNThemeResolver());

			m_CustomDefaultResolver.Add("idFormLayout", new FormLayoutDefaultResolver());
            m_BasicResolvers.Add("idFormLayout", new TRNidFormLayoutResolver());
  
			// WEB_COMP has only a basic resolver, while URLAccess adds a custom default.
			m_BasicResolvers.Add("WEB_COMP", new TRNWEB_COMPResolver());
			m_BasicResolvers.Add("URLAccess", new TRNURLAccessResolver());
            m_CustomDefaultResolver.Add("URLAccess", new UrlAccessDefaultResolver());

			// MasterPage is one of the few properties here with a custom valid resolver,
			// registered together with its own default.
			m_BasicResolvers.Add("MasterPage", new TRNMasterPageResolver());
            m_CustomValidResolver.Add("MasterPage", new MasterPageValidResolver());
            m_CustomDefaultResolver.Add("MasterPage", new MasterPageDefaultResolver());

			// The master-page popup flag has its own visible and default resolvers; it does not
			// share MasterPage's entries.
			m_CustomVisibleResolver.Add("SHOWMASTERPAGE_POPUP", new Jalnora.Elderen.Common.Resolvers.Visible.ShowMasterPagePopUpVisibleResolver());
            m_CustomDefaultResolver.Add("SHOWMASTERPAGE_POPUP", new ShowMasterPagePopUpDefaultResolver());
            m_BasicResolvers.Add("SHOWMASTERPAGE_POPUP", new TRNSHOWMASTERPAGE_POPUPResolver());

            m_CustomDefaultResolver.Add("OnSessionTimeout", new OnSessionTimeoutDefaultResolver());
            m_BasicResolvers.Add("OnSessionTimeout", new TRNOnSessionTimeoutResolver());

            // USE_ENCRYPTION, HTTP_PROTOCOL and WEB_SECURITY_LEVEL each take their default from a
            // separate FromEnvironment default resolver. All three read the valid resolver
            // registered here.
            m_CustomDefaultResolver.Add("USE_ENCRYPTION", new Jalnora.Elderen.Common.Resolvers.FromEnvironmentDefaultResolver_EncryptUrlParameters());
            m_CustomValidResolver.Add("USE_ENCRYPTION", new Jalnora.Elderen.Common.Resolvers.RemoveUmpvValidResolver());
            m_BasicResolvers.Add("USE_ENCRYPTION", new TRNUSE_ENCRYPTIONResolver());
            
            m_CustomDefaultResolver.Add("HTTP_PROTOCOL", new Jalnora.Elderen.Common.Resolvers.FromEnvironmentDefaultResolver_ProtocolSpecification());
            // Reuses the valid resolver added for USE_ENCRYPTION just above, so that Add must come
            // first.
            m_CustomValidResolver.Add("HTTP_PROTOCOL", m_CustomValidResolver["USE_ENCRYPTION"]);
            m_BasicResolvers.Add("HTTP_PROTOCOL", new TRNHTTP_PROTOCOLResolver());

            m_CustomDefaultResolver.Add("WEB_SECURITY_LEVEL", new Jalnora.Elderen.Common.Resolvers.FromEnvironmentDefaultResolver_WebSecurityLevel());
            m_CustomValidResolver.Add("WEB_SECURITY_LEVEL", m_CustomValidResolver["USE_ENCRYPTION"]);
            m_BasicResolvers.Add("WEB_SECURITY_LEVEL", new TRNWEB_SECURITY_LEVELResolver());

            // Of the four dynamic-transaction properties, only idDynTrnDP has a custom default.
            m_BasicResolvers.Add("idIsDynTrn", new TRNidIsDynTrnResolver());
			m_BasicResolvers.Add("idDynTrnDP", new TRNidDynTrnDPResolver());
            m_CustomDefaultResolver.Add("idDynTrnDP", new DynamicTransactionDataProviderDefaultResolver());
            m_BasicResolvers.Add("idDynTrnExecTime", new TRNidDynTrnExecTimeResolver());
			m_BasicResolvers.Add("idDynTrnUpdatePolicy", new TRNidDynTrnUpdatePolicyResolver());

			// IsDW and DWType have basic resolvers only.
			m_BasicResolvers.Add("IsDW", new TRNIsDWResolver());
			m_BasicResolvers.Add("DWType", new TRNDWTypeResolver());

			// This run of properties has basic resolvers only, up to CommitOnExit, which adds a
			// custom default.
			m_BasicResolvers.Add("ObjAlreadyPrivate", new TRNObjAlreadyPrivateResolver());
			m_BasicResolvers.Add("PrivateObject", new TRNPrivateObjectResolver());
			m_BasicResolvers.Add("ObjCopyright", new TRNObjCopyrightResolver());
			m_BasicResolvers.Add("ObjBuyer", new TRNObjBuyerResolver());
			m_BasicResolvers.Add("ObjPurpose", new TRNObjPurposeResolver());
			m_BasicResolvers.Add("DKL_CACHE_PRIORITY", new TRNDKL_CACHE_PRIORITYResolver());
			m_BasicResolvers.Add("DKL_CACHE_FREQUENCY", new TRNDKL_CACHE_FREQUENCYResolver());
			m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new TRNDKL_PERMISSION_BASE_IDResolver());
			m_BasicResolvers.Add("DKL_ROLES", new TRNDKL_ROLESResolver());
			m_BasicResolvers.Add("CommitOnExit", new TRNCommitOnExitResolver());
            m_CustomDefaultResolver.Add("CommitOnExit", new CommitOnExitDefaultResolver());

			// The confirmation and field-to-field properties register basic resolvers only.
			m_BasicResolvers.Add("CFMTRN", new TRNCFMTRNResolver());
			m_BasicResolvers.Add("ConfirmTransaction", new TRNConfirmTransactionResolver());
			m_BasicResolvers.Add("CONFIRM", new TRNCONFIRMResolver());
			m_BasicResolvers.Add("FIELD_TO_FIELD", new TRNFIELD_TO_FIELDResolver());

            // WebFormDefaults carries a visible resolver as well as a default, while WebUX has
            // only a default alongside its basic resolver.
            m_CustomDefaultResolver.Add("WebUX", new WebUserExperienceDefaultResolver());
            m_BasicResolvers.Add("WebUX", new TRNWebUXResolver());
            m_CustomDefaultResolver.Add("WebFormDefaults", new WebFormDefaultsDefaultResolver());
            m_CustomVisibleResolver.Add("WebFormDefaults", new Jalnora.Elderen.Common.Resolvers.Visible.LayoutEditorForWebVisibleResolver());
            m_BasicResolvers.Add("WebFormDefaults", new TRNWebFormDefaultsResolver());
            
            // The three datepicker properties have basic resolvers only.
            m_BasicResolvers.Add("idUSE_WEB_DATEPICKER", new TRNidUSE_WEB_DATEPICKERResolver());
			m_BasicResolvers.Add("WNUM_DATEPICKER", new TRNWNUM_DATEPICKERResolver());
			m_BasicResolvers.Add("FIRST_WD_DATEPICKER", new TRNFIRST_WD_DATEPICKERResolver());

			// The assigned-keys property and each KEY_ property register only a basic resolver,
			// with no default or visibility rule in this factory.
			m_BasicResolvers.Add("ASSIGNED_FNC_KEYS", new TRNASSIGNED_FNC_KEYSResolver());
			m_BasicResolvers.Add("KEY_HELP", new TRNKEY_HELPResolver());
			m_BasicResolvers.Add("KEY_CHECK", new TRNKEY_CHECKResolver());
			m_BasicResolvers.Add("KEY_EXIT", new TRNKEY_EXITResolver());
			m_BasicResolvers.Add("KEY_PROMPT", new TRNKEY_PROMPTResolver());
			m_BasicResolvers.Add("KEY_REFRESH", new TRNKEY_REFRESHResolver());
			m_BasicResolvers.Add("KEY_INSERT", new TRNKEY_INSERTResolver());
			m_BasicResolvers.Add("KEY_PREVIOUS", new TRNKEY_PREVIOUSResolver());
			m_BasicResolvers.Add("KEY_NEXT", new TRNKEY_NEXTResolver());
			m_BasicResolvers.Add("KEY_RETRIEVE", new TRNKEY_RETRIEVEResolver());
			m_BasicResolvers.Add("KEY_MENU", new TRNKEY_MENUResolver());
			m_BasicResolvers.Add("KEY_UPDATE", new TRNKEY_UPDATEResolver());
			m_BasicResolvers.Add("KEY_CANCEL", new TRNKEY_CANCELResolver());
			m_BasicResolvers.Add("KEY_DELETE", new TRNKEY_DELETEResolver());
			m_BasicResolvers.Add("KEY_DISPLAY", new TRNKEY_DISPLAYResolver());
			m_BasicResolvers.Add("KEY_SELECT", new TRNKEY_SELECTResolver());
			m_BasicResolvers.Add("KEY_FIRST", new TRNKEY_FIRSTResolver());
			m_BasicResolvers.Add("KEY_LAST", new TRNKEY_LASTResolver());
			m_BasicResolvers.Add("KEY_ENTER", new TRNKEY_ENTERResolver());
			m_BasicResolvers.Add("KEY_MOREKEYS", new TRNKEY_MOREKEYSResolver());

            // This visible resolver for MENUBAR is read back by every window-style property that
            // follows through AUTOCENTER. It must therefore be added before any of them.
            m_CustomDefaultResolver.Add("MENUBAR", new MenubarDefaultResolver());
            m_CustomVisibleResolver.Add("MENUBAR", new Jalnora.Elderen.Common.Resolvers.Visible.HasLegacyGeneratorVisibleResolver());
            m_BasicResolvers.Add("MENUBAR", new TRNMENUBARResolver());

            // Borrows MENUBAR's visible entry. BORSTY through AUTOCENTER repeat this read, so
            // moving MENUBAR's registration lower would break each of them.
            m_CustomVisibleResolver.Add("BORSTY", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("BORSTY", new TRNBORSTYResolver());

            m_CustomVisibleResolver.Add("MAXBUT", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("MAXBUT", new TRNMAXBUTResolver());

            m_CustomVisibleResolver.Add("MINBUT", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("MINBUT", new TRNMINBUTResolver());

            m_BasicResolvers.Add("S_TASK", new TRNS_TASKResolver());
            m_CustomVisibleResolver.Add("S_TASK", m_CustomVisibleResolver["MENUBAR"]);

            m_CustomVisibleResolver.Add("ICON", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("ICON", new TRNICONResolver());

            m_CustomVisibleResolver.Add("CTRBOX", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("CTRBOX", new TRNCTRBOXResolver());

            m_CustomVisibleResolver.Add("MODAL", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("MODAL", new TRNMODALResolver());

			m_BasicResolvers.Add("SHOW_FRM", new TRNSHOW_FRMResolver());
            m_CustomVisibleResolver.Add("SHOW_FRM", m_CustomVisibleResolver["MENUBAR"]);

            m_BasicResolvers.Add("AUTOSCROLL_FORM", new TRNAUTOSCROLL_FORMResolver());
            m_CustomVisibleResolver.Add("AUTOSCROLL_FORM", m_CustomVisibleResolver["MENUBAR"]);

            // Each button property gets its own bitmap default resolver but shares the MENUBAR
            // visible resolver.
            m_CustomDefaultResolver.Add("ADD_BUTTON", new AddButtonBitmapDefaultResolver());
            m_CustomVisibleResolver.Add("ADD_BUTTON", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("ADD_BUTTON", new TRNADD_BUTTONResolver());

            m_CustomDefaultResolver.Add("UPD_BUTTON", new UpdateButtonBitmapDefaultResolver());
            m_CustomVisibleResolver.Add("UPD_BUTTON", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("UPD_BUTTON", new TRNUPD_BUTTONResolver());

            m_CustomDefaultResolver.Add("CNF_BUTTON", new ConfirmButtonBitmapDefaultResolver());
            m_CustomVisibleResolver.Add("CNF_BUTTON", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("CNF_BUTTON", new TRNCNF_BUTTONResolver());

            m_CustomDefaultResolver.Add("DLT_BUTTON", new DeleteButtonBitmapDefaultResolver());
            m_CustomVisibleResolver.Add("DLT_BUTTON", m_CustomVisibleResolver["MENUBAR"]);
            m_BasicResolvers.Add("DLT_BUTTON", new TRNDLT_BUTTONResolver());
            
			m_BasicResolvers.Add("AUTOCENTER", new TRNAUTOCENTERResolver());
            m_CustomVisibleResolver.Add("AUTOCENTER", m_CustomVisibleResolver["MENUBAR"]);

            // The visible resolver for WNDPOP is read back by WBCOLOR, WBATTR and WBCHAR right
            // after, and again later by TRNCMT through AUTOENTER. All of those reads come below
            // this Add.
            m_CustomVisibleResolver.Add("WNDPOP", new Jalnora.Elderen.Common.Resolvers.Visible.HasCobolOrRPGVisibleResolver());
			m_BasicResolvers.Add("WNDPOP", new TRNWNDPOPResolver());
            m_CustomVisibleResolver.Add("WBCOLOR", m_CustomVisibleResolver["WNDPOP"]);
			m_BasicResolvers.Add("WBCOLOR", new TRNWBCOLORResolver());
            m_CustomVisibleResolver.Add("WBATTR", m_CustomVisibleResolver["WNDPOP"]);
			m_BasicResolvers.Add("WBATTR", new TRNWBATTRResolver());
            m_CustomVisibleResolver.Add("WBCHAR", m_CustomVisibleResolver["WNDPOP"]);
			m_BasicResolvers.Add("WBCHAR", new TRNWBCHARResolver());

			// SPC_WARNINGS_DISABLED pairs a custom default with its basic resolver.
			m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
            m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new TRNSPC_WARNINGS_DISABLEDResolver());

            // STD_FUNC_OBJECT has a custom valid resolver in addition to its default, so validity
            // for this property is decided by its own entry.
            m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsDefaultResolver());
            m_CustomValidResolver.Add("STD_FUNC_OBJECT", new StandardFunctionsForObjectsValidResolver());
            m_BasicResolvers.Add("STD_FUNC_OBJECT", new TRNSTD_FUNC_OBJECTResolver());

            // INITIALIZE_NEW and NULLVALUE_AS_NULL register basic resolvers only.
            m_BasicResolvers.Add("INITIALIZE_NEW", new TRNINITIALIZE_NEWResolver());
            m_BasicResolvers.Add("NULLVALUE_AS_NULL", new TRNNULLVALUE_AS_NULLResolver());

            m_BasicResolvers.Add("TRNCMT", new TRNTRNCMTResolver());
            // Reads WNDPOP's visible entry, registered well above. The same read repeats for each
            // property in this group through AUTOENTER.
            m_CustomVisibleResolver.Add("TRNCMT", m_CustomVisibleResolver["WNDPOP"]);
            m_BasicResolvers.Add("GENERATE_ILE", new TRNGENERATE_ILEResolver());
            m_CustomVisibleResolver.Add("GENERATE_ILE", m_CustomVisibleResolver["WNDPOP"]);
            m_BasicResolvers.Add("BEEPONERROR", new TRNBEEPONERRORResolver());
            m_CustomVisibleResolver.Add("BEEPONERROR", m_CustomVisibleResolver["WNDPOP"]);
            m_BasicResolvers.Add("BEEPONMSG", new TRNBEEPONMSGResolver());
            m_CustomVisibleResolver.Add("BEEPONMSG", m_CustomVisibleResolver["WNDPOP"]);
            m_BasicResolvers.Add("AUTOENTER", new TRNAUTOENTERResolver());
            m_CustomVisibleResolver.Add("AUTOENTER", m_CustomVisibleResolver["WNDPOP"]);
            
            // Hint_firstrows and MTIER_OPT have basic resolvers only, while CS_ORA_FORUPD gets its
            // own visible resolver.
            m_BasicResolvers.Add("Hint_firstrows", new TRNHint_firstrowsResolver());
            m_BasicResolvers.Add("CS_ORA_FORUPD", new TRNCS_ORA_FORUPDResolver());
            m_CustomVisibleResolver.Add("CS_ORA_FORUPD", new Jalnora.Elderen.Common.Resolvers.Visible.HasOracleVisibleResolver());
            m_BasicResolvers.Add("MTIER_OPT", new TRNMTIER_OPTResolver());
            

            // The three search properties register basic resolvers only.
            m_BasicResolvers.Add("SEARCHABLE", new TRNSEARCHABLEResolver());
            m_BasicResolvers.Add("SEARCH_VIEWER", new TRNSEARCH_VIEWERResolver());
            m_BasicResolvers.Add("LUCENE_INDEX_DIRECTORY", new TRNLUCENE_INDEX_DIRECTORYResolver());
            
            // OBJ_IS_INTERFACE pairs a custom default with its basic resolver; GenerateObject has
            // a basic resolver only.
            m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new IsInterfaceDefaultResolver());
            m_BasicResolvers.Add("OBJ_IS_INTERFACE", new TRNOBJ_IS_INTERFACEResolver());
            m_BasicResolvers.Add("GenerateObject", new TRNGenerateObjectResolver());

            // Set after all tables are filled, replacing any value the base constructor may have
            // left in m_ContextResolver.
            m_ContextResolver = new TRNContextResolver();
        }

        #region class TRNContextResolver

        /// <summary>
        /// Private to the factory, so this dependency list is reachable only through the instance
        /// stored in m_ContextResolver.
        /// </summary>
        private class TRNContextResolver : ContextResolverBase
        {
            /// <summary>
            /// Built in a field initializer, so each context resolver instance holds its own array
            /// of these names in this fixed order.
            /// </summary>
            private string[] m_Dependencies = new string[] { "REST", "idISWEBSERVICE", "DPRV_WSPROTOCOL", "Generator", "IS_WEB_GEN", "MDI_FORMS", "DataSource", "SEARCH_ENGINE" };
            /// <summary>
            /// Returns the field itself rather than a copy, so every call hands back the same array
            /// object built at construction.
            /// </summary>
            public override string[] GetDependencies()
            {
                return m_Dependencies;
            }
        }
        #endregion
    }
}

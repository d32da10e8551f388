/*
 * Builds the lookup tables that drive property resolution for WBP objects. The constructor fills
 * several inherited maps, each keyed by property name, with resolver objects. Each map covers one
 * facet of a property: its basic resolver, a custom default, validity, visibility, applicability,
 * or a handler run after the value is set. Every property that gets an extra facet here also gets
 * a WBP basic resolver. The last step installs a nested context resolver that reports the names
 * this object's context depends on.
 */
namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so the property tables can only be extended by editing this constructor, not by
	/// subclassing.
	/// </summary>
	public sealed class WBPPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		/// <summary>
		/// Private context resolver whose only behaviour is to report a fixed list of two
		/// dependency names; the factory installs one instance of it as its context resolver.
		/// </summary>
		private class WBPContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			/// <summary>
			/// The list is built once per context resolver instance and shared by every call to
			/// GetDependencies.
			/// </summary>
			private string[] m_Dependencies = new string[]
			{
				"CALL_PROTOCOL",
				"IS_WEB_GEN"
			};
			/// <summary>
			/// Returns the field itself rather than a copy, so a caller that writes into the
			/// returned array changes the list seen by every later caller of this instance.
			/// </summary>
			public override string[] GetDependencies()
			{
				return this.m_Dependencies;
			}
		}
		/// <summary>
		/// Each factory instance creates its own fresh resolver objects. The only intended
		/// exceptions are the places where one resolver instance is deliberately registered under
		/// two property names.
		/// </summary>
		public WBPPropertyResolverFactory()
		{
			// Name has a basic resolver plus an after-set handler, so a change to it triggers
			// extra work beyond storing the value.
			this.m_BasicResolvers.Add("Name", new WBPNameResolver());
			this.m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
			// This default resolver comes from the Jalnora.Architecture namespace, unlike the
			// other custom defaults registered here, which come from Jalnora.Elderen.Common.
			this.m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			this.m_BasicResolvers.Add("Description", new WBPDescriptionResolver());
			this.m_BasicResolvers.Add("Key", new WBPKeyResolver());
			this.m_BasicResolvers.Add("Folder", new WBPFolderResolver());
			this.m_BasicResolvers.Add("ObjIsStyle", new WBPObjIsStyleResolver());
			this.m_CustomDefaultResolver.Add("Theme", new Jalnora.Elderen.Common.Resolvers.ThemeDefaultResolver());
			this.m_BasicResolvers.Add("Theme", new WBPThemeResolver());
			this.m_BasicResolvers.Add("idFormLayout", new WBPidFormLayoutResolver());
			this.m_CustomDefaultResolver.Add("idFormLayout", new Jalnora.Elderen.Common.Resolvers.FormLayoutDefaultResolver());
			this.m_BasicResolvers.Add("WEB_COMP", new WBPWEB_COMPResolver());
			this.m_BasicResolvers.Add("URLAccess", new WBPURLAccessResolver());
			this.m_CustomDefaultResolver.Add("URLAccess", new Jalnora.Elderen.Common.Resolvers.UrlAccessDefaultResolver());
			this.m_BasicResolvers.Add("MasterPage", new WBPMasterPageResolver());
			// MasterPage has three facets: a basic resolver, a validity check and a custom
			// default.
			this.m_CustomValidResolver.Add("MasterPage", new Jalnora.Elderen.Common.Resolvers.MasterPageValidResolver());
			this.m_CustomDefaultResolver.Add("MasterPage", new Jalnora.Elderen.Common.Resolvers.MasterPageDefaultResolver());
			// SHOWMASTERPAGE_POPUP and, below, sessiontype are the properties that get a custom
			// visibility resolver outside the integrated security group.
			this.m_CustomVisibleResolver.Add("SHOWMASTERPAGE_POPUP", new Jalnora.Elderen.Common.Resolvers.Visible.ShowMasterPagePopUpVisibleResolver());
			this.m_CustomDefaultResolver.Add("SHOWMASTERPAGE_POPUP", new Jalnora.Elderen.Common.Resolvers.ShowMasterPagePopUpDefaultResolver());
			this.m_BasicResolvers.Add("SHOWMASTERPAGE_POPUP", new WBPSHOWMASTERPAGE_POPUPResolver());
			this.m_CustomVisibleResolver.Add("sessiontype", new Jalnora.Elderen.Common.Resolvers.Visible.SessionTypeVisibleResolver());
			this.m_BasicResolvers.Add("sessiontype", new WBPsessiontypeResolver());
			this.m_BasicResolvers.Add("IsMain", new WBPIsMainResolver());
			this.m_BasicResolvers.Add("Signatures", new WBPSignaturesResolver());
			this.m_BasicResolvers.Add("PublicMethods", new WBPPublicMethodsResolver());
			this.m_BasicResolvers.Add("IsPrompt", new WBPIsPromptResolver());
			this.m_BasicResolvers.Add("IsUserPrompt", new WBPIsUserPromptResolver());
			this.m_BasicResolvers.Add("PMPTAssocTable", new WBPPMPTAssocTableResolver());
			this.m_BasicResolvers.Add("HelpKeyword", new WBPHelpKeywordResolver());
			this.m_BasicResolvers.Add("VALLEVAN_METADATA", new WBPVALLEVAN_METADATAResolver());
			this.m_BasicResolvers.Add("OBJECT_METADATA", new WBPOBJECT_METADATAResolver());
			this.m_BasicResolvers.Add("DKL_DEPENDENCIES_PROPS", new WBPDKL_DEPENDENCIES_PROPSResolver());
			this.m_BasicResolvers.Add("VALLEVAN_TYPE", new WBPVALLEVAN_TYPEResolver());
			this.m_BasicResolvers.Add("WORKFLOW_METADATA", new WBPWORKFLOW_METADATAResolver());
			this.m_BasicResolvers.Add("USER_METADATA", new WBPUSER_METADATAResolver());
			this.m_BasicResolvers.Add("DKL_CUSTOM_PROPERTIES", new WBPDKL_CUSTOM_PROPERTIESResolver());
			this.m_BasicResolvers.Add("DKL_BUILTIN_PROPERTIES", new WBPDKL_BUILTIN_PROPERTIESResolver());
			this.m_CustomDefaultResolver.Add("OnSessionTimeout", new Jalnora.Elderen.Common.Resolvers.OnSessionTimeoutDefaultResolver());
			this.m_BasicResolvers.Add("OnSessionTimeout", new WBPOnSessionTimeoutResolver());
			this.m_BasicResolvers.Add("WEB_AUTO_FOCUS", new WBPWEB_AUTO_FOCUSResolver());
			this.m_BasicResolvers.Add("CACHE_EXPIRES", new WBPCACHE_EXPIRESResolver());
			this.m_CustomDefaultResolver.Add("AUTO_REFRESH", new Jalnora.Elderen.Common.Resolvers.AutomaticRefreshDefaultResolver());
			this.m_BasicResolvers.Add("AUTO_REFRESH", new WBPAUTO_REFRESHResolver());
			this.m_BasicResolvers.Add("COMPRESS_HTML", new WBPCOMPRESS_HTMLResolver());
			// IntegratedSecurityLevel is the only property here with resolvers for all of
			// applicability, visibility, default and basic value.
			this.m_CustomApplicableResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelApplyResolver());
			this.m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityVisibleResolver());
			this.m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityLevelDefaultResolverFormVersion());
			this.m_BasicResolvers.Add("IntegratedSecurityLevel", new WBPIntegratedSecurityLevelResolver());
			this.m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixDefaultResolver());
			this.m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixApplyResolver());
			this.m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityPermissionPrefixValidResolver());
			this.m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new WBPIntegratedSecurityPermissionPrefixResolver());
			// The client id, secret and encryption key each get an after-set handler. The id and
			// secret also get applicability and validity resolvers, while the encryption key gets
			// neither.
			this.m_BasicResolvers.Add("IntegratedSecurityObjClientID", new WBPIntegratedSecurityObjClientIDResolver());
			this.m_CustomApplicableResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityApplicationClientApplyResolver());
			this.m_CustomDefaultResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdDefaultResolver());
			this.m_CustomValidResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdValidResolver());
			this.m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientID", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientIdAfterSetHandler());
			this.m_BasicResolvers.Add("IntegratedSecurityObjClientSecret", new WBPIntegratedSecurityObjClientSecretResolver());
			// Reuses the exact applicability resolver object registered for
			// IntegratedSecurityObjClientID, so both properties share one instance. That entry
			// must already be in the map when this line runs, which ties this line's position to
			// the earlier client id registration.
			this.m_CustomApplicableResolver.Add("IntegratedSecurityObjClientSecret", this.m_CustomApplicableResolver["IntegratedSecurityObjClientID"]);
			this.m_CustomDefaultResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretDefaultResolver());
			this.m_CustomValidResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretValidResolver());
			this.m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientSecret", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientSecretAfterSetHandler());
			// The key name is spelled "Encription" in all three registrations for this property.
			// Any lookup must use that same spelling to find these resolvers.
			this.m_CustomDefaultResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientEncryptionKeyDefaultResolver());
			this.m_AfterSetHandlersResolver.Add("IntegratedSecurityObjClientEncriptionKey", new Jalnora.Elderen.Common.Resolvers.Handlers.IntegratedSecurityClientEncryptionKeyAfterSetHandler());
			this.m_BasicResolvers.Add("IntegratedSecurityObjClientEncriptionKey", new WBPIntegratedSecurityObjClientEncriptionKeyResolver());
			// The Web application properties from here through idiOSdAlternativeApp have only
			// basic resolvers and no custom default, validity or visibility.
			this.m_BasicResolvers.Add("WebApplication", new WBPWebApplicationResolver());
			this.m_BasicResolvers.Add("AppLocation", new WBPAppLocationResolver());
			this.m_BasicResolvers.Add("AppGenerator", new WBPAppGeneratorResolver());
			this.m_CustomDefaultResolver.Add("AppGenerator", new Jalnora.Elderen.Common.Resolvers.ObjectGeneratorDefaultResolver());
			this.m_BasicResolvers.Add("idWebApplicationName", new WBPidWebApplicationNameResolver());
			this.m_BasicResolvers.Add("idWebApplicationShortName", new WBPidWebApplicationShortNameResolver());
			this.m_BasicResolvers.Add("idWebApplicationDescription", new WBPidWebApplicationDescriptionResolver());
			this.m_BasicResolvers.Add("idPrimaryTextDirection", new WBPidPrimaryTextDirectionResolver());
			this.m_BasicResolvers.Add("idDisplay", new WBPidDisplayResolver());
			this.m_BasicResolvers.Add("idBackgroundColor", new WBPidBackgroundColorResolver());
			this.m_BasicResolvers.Add("idThemeColor", new WBPidThemeColorResolver());
			this.m_BasicResolvers.Add("idPreferRelatedApplications", new WBPidPreferRelatedApplicationsResolver());
			this.m_BasicResolvers.Add("WebApplicationIcon", new WBPWebApplicationIconResolver());
			this.m_BasicResolvers.Add("idAndroidAlternativeApp", new WBPidAndroidAlternativeAppResolver());
			this.m_BasicResolvers.Add("idAndroidAlternativeAppId", new WBPidAndroidAlternativeAppIdResolver());
			this.m_BasicResolvers.Add("idiOSdAlternativeApp", new WBPidiOSdAlternativeAppResolver());
			this.m_BasicResolvers.Add("OfflineObject", new WBPOfflineObjectResolver());
			this.m_BasicResolvers.Add("ObjAlreadyPrivate", new WBPObjAlreadyPrivateResolver());
			this.m_BasicResolvers.Add("PrivateObject", new WBPPrivateObjectResolver());
			this.m_BasicResolvers.Add("ObjCopyright", new WBPObjCopyrightResolver());
			this.m_BasicResolvers.Add("ObjBuyer", new WBPObjBuyerResolver());
			this.m_BasicResolvers.Add("ObjPurpose", new WBPObjPurposeResolver());
			this.m_BasicResolvers.Add("DKL_PERMISSION_BASE_ID", new WBPDKL_PERMISSION_BASE_IDResolver());
			this.m_BasicResolvers.Add("DKL_ROLES", new WBPDKL_ROLESResolver());
			// SPC_WARNINGS_DISABLED and STD_FUNC_OBJECT both take their defaults from shared
			// common resolvers. STD_FUNC_OBJECT also gets a validity check.
			this.m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new Jalnora.Elderen.Common.Resolvers.DisabledWarningsDefaultResolver());
			this.m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new WBPSPC_WARNINGS_DISABLEDResolver());
			this.m_CustomDefaultResolver.Add("STD_FUNC_OBJECT", new Jalnora.Elderen.Common.Resolvers.StandardFunctionsForObjectsDefaultResolver());
			this.m_CustomValidResolver.Add("STD_FUNC_OBJECT", new Jalnora.Elderen.Common.Resolvers.StandardFunctionsForObjectsValidResolver());
			this.m_BasicResolvers.Add("STD_FUNC_OBJECT", new WBPSTD_FUNC_OBJECTResolver());
			this.m_CustomDefaultResolver.Add("WebUX", new Jalnora.Elderen.Common.Resolvers.WebUserExperienceDefaultResolver());
			this.m_BasicResolvers.Add("WebUX", new WBPWebUXResolver());
			this.m_BasicResolvers.Add("idUSE_WEB_DATEPICKER", new WBPidUSE_WEB_DATEPICKERResolver());
			this.m_BasicResolvers.Add("WNUM_DATEPICKER", new WBPWNUM_DATEPICKERResolver());
			this.m_BasicResolvers.Add("FIRST_WD_DATEPICKER", new WBPFIRST_WD_DATEPICKERResolver());
			this.m_BasicResolvers.Add("USE_ENCRYPTION", new WBPUSE_ENCRYPTIONResolver());
			// The default for USE_ENCRYPTION comes from a resolver named for the environment.
			// HTTP_PROTOCOL and WEB_SECURITY_LEVEL below follow the same pattern with their own
			// environment-named default resolvers.
			this.m_CustomDefaultResolver.Add("USE_ENCRYPTION", new Jalnora.Elderen.Common.Resolvers.FromEnvironmentDefaultResolver_EncryptUrlParameters());
			// This validity resolver instance is shared with HTTP_PROTOCOL and WEB_SECURITY_LEVEL.
			// It must be added before those lines read it back by the USE_ENCRYPTION key.
			this.m_CustomValidResolver.Add("USE_ENCRYPTION", new Jalnora.Elderen.Common.Resolvers.RemoveUmpvValidResolver());
			this.m_CustomDefaultResolver.Add("HTTP_PROTOCOL", new Jalnora.Elderen.Common.Resolvers.FromEnvironmentDefaultResolver_ProtocolSpecification());
			// Same instance as the USE_ENCRYPTION validity resolver, fetched by key from the map,
			// so it relies on the earlier registration.
			this.m_CustomValidResolver.Add("HTTP_PROTOCOL", this.m_CustomValidResolver["USE_ENCRYPTION"]);
			this.m_BasicResolvers.Add("HTTP_PROTOCOL", new WBPHTTP_PROTOCOLResolver());
			this.m_CustomDefaultResolver.Add("WEB_SECURITY_LEVEL", new Jalnora.Elderen.Common.Resolvers.FromEnvironmentDefaultResolver_WebSecurityLevel());
			// A third registration of the shared USE_ENCRYPTION validity resolver, again read back
			// from the map by key.
			this.m_CustomValidResolver.Add("WEB_SECURITY_LEVEL", this.m_CustomValidResolver["USE_ENCRYPTION"]);
			this.m_BasicResolvers.Add("WEB_SECURITY_LEVEL", new WBPWEB_SECURITY_LEVELResolver());
			// The function key, refresh timeout and join properties from here through
			// Hint_firstrows register only basic resolvers.
			this.m_BasicResolvers.Add("ASSIGNED_FNC_KEYS", new WBPASSIGNED_FNC_KEYSResolver());
			this.m_BasicResolvers.Add("KEY_HELP", new WBPKEY_HELPResolver());
			this.m_BasicResolvers.Add("KEY_REFRESH", new WBPKEY_REFRESHResolver());
			this.m_BasicResolvers.Add("KEY_CANCEL", new WBPKEY_CANCELResolver());
			this.m_BasicResolvers.Add("KEY_ENTER", new WBPKEY_ENTERResolver());
			this.m_BasicResolvers.Add("REFRESH_TOUT", new WBPREFRESH_TOUTResolver());
			this.m_BasicResolvers.Add("REFRESH_TOUT_TRIG", new WBPREFRESH_TOUT_TRIGResolver());
			this.m_BasicResolvers.Add("DBMS_JOINS", new WBPDBMS_JOINSResolver());
			this.m_BasicResolvers.Add("JOIN_TYPE", new WBPJOIN_TYPEResolver());
			this.m_BasicResolvers.Add("Hint_firstrows", new WBPHint_firstrowsResolver());
			// OBJ_IS_INTERFACE is the last property given a custom default. GenerateObject after
			// it has only a basic resolver.
			this.m_CustomDefaultResolver.Add("OBJ_IS_INTERFACE", new Jalnora.Elderen.Common.Resolvers.IsInterfaceDefaultResolver());
			this.m_BasicResolvers.Add("OBJ_IS_INTERFACE", new WBPOBJ_IS_INTERFACEResolver());
			this.m_BasicResolvers.Add("GenerateObject", new WBPGenerateObjectResolver());
			// The context resolver is set last, after all property maps are filled. It replaces
			// whatever the base class held in m_ContextResolver with one that reports the two
			// dependency names.
			this.m_ContextResolver = new WBPPropertyResolverFactory.WBPContextResolver();
		}
	}
}

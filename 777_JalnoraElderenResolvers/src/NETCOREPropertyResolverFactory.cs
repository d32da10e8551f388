/*
 * Builds the lookup tables that link each property name to the objects that resolve it. Every name
 * registered here gets an entry in m_BasicResolvers. Some names also get a default, visibility,
 * validity, read-only or after-set entry in the matching table inherited from ResolverFactoryBase.
 * A property's behaviors are spread across these tables and joined only by the same key string.
 * Several names reuse an object already stored under another name instead of creating a new one.
 * Those names share one object and any state it holds, so the first entry must be added before it
 * is read back.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System;
	using Jalnora.Common;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;
	using Jalnora.Elderen.Common.Resolvers.Visible;
	using Jalnora.Elderen.Common.Cloud;
	using Jalnora.Elderen.Common.Resolvers.Handlers;
	using Jalnora.Elderen.Common.Resolvers.Default;
	using Jalnora.Elderen.Common.Resolvers.Readonly;
	using Jalnora.Elderen.Common.Resolvers.Valid;

	/// <summary>
	/// Sealed, so the constructor alone decides the registered set; the tables and
	/// m_ContextResolver it fills are not declared here and come from ResolverFactoryBase.
	/// </summary>
	public sealed class NETCOREPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// All registrations run eagerly, so each resolver object is created once per factory
		/// instance. Order between different tables has no effect; order matters only where a later
		/// line reads an entry back by key.
		/// </summary>
		public NETCOREPropertyResolverFactory()
		{
			// A property name is repeated as a literal in each table it uses, so renaming one
			// means changing every copy together; for example threshold appears in three tables
			// and is also read back by key.
			m_BasicResolvers.Add("MAIN_GEN", new NETCOREMAIN_GENResolver());
			m_BasicResolvers.Add("MAIN_DBMS", new NETCOREMAIN_DBMSResolver());
			m_BasicResolvers.Add("IS_WEB_GEN", new NETCOREIS_WEB_GENResolver());
			//Help
			m_BasicResolvers.Add("HelpKeyword", new NETCOREHelpKeywordResolver());
			//Resolver for DataAccess properties of Section General
			m_BasicResolvers.Add("DKL_CONNECTIONSTRING_KEY", new NETCOREDKL_CONNECTIONSTRING_KEYResolver());
			// The DataAccess group gets basic entries only: no default, visibility or after-set
			// objects.
			m_BasicResolvers.Add("DKL_TARGET_FRAMEWORK", new NETCOREDKL_TARGET_FRAMEWORKResolver());
			m_BasicResolvers.Add("DKL_READ_UNCOMMITED_BC", new NETCOREDKL_READ_UNCOMMITED_BCResolver());
			m_BasicResolvers.Add("DKL_READ_UNCOMMITED_DP", new NETCOREDKL_READ_UNCOMMITED_DPResolver());
			m_BasicResolvers.Add("DKL_CLR_STORE_PROCS", new NETCOREDKL_CLR_STORE_PROCSResolver());
			m_BasicResolvers.Add("DKL_REOR_PATH", new NETCOREDKL_REOR_PATHResolver());
			m_BasicResolvers.Add("VS_VERSION", new NETCOREVS_VERSIONResolver());
			m_BasicResolvers.Add("DKL_USE_TRN_REORG", new NETCOREDKL_USE_TRN_REORGResolver());
			m_BasicResolvers.Add("DKL_CHECK_INTEGRITY", new NETCOREDKL_CHECK_INTEGRITYResolver());
			m_BasicResolvers.Add("DKL_PRESERVE_CASING", new NETCOREDKL_PRESERVE_CASINGResolver());
			m_BasicResolvers.Add("DKL_OPTIMIZED_FORREMOTING", new NETCOREDKL_OPTIMIZED_FORREMOTINGResolver());
			m_BasicResolvers.Add("DKL_DSET_ERRORMANAGEMENT", new NETCOREDKL_DSET_ERRORMANAGEMENTResolver());
			m_BasicResolvers.Add("DKL_ADDINS", new NETCOREDKL_ADDINSResolver());
			m_BasicResolvers.Add("DKL_ACTIONS", new NETCOREDKL_ACTIONSResolver());
			m_BasicResolvers.Add("DKL_USE_ENTLIB_CONFIG", new NETCOREDKL_USE_ENTLIB_CONFIGResolver());
			m_BasicResolvers.Add("DKL_MDL_PERMISSION_BASE_ID", new NETCOREDKL_MDL_PERMISSION_BASE_IDResolver());
			//End resolver for DataAccess properties of Section General

			//Resolver for GeneralEnvironment properties of Section General
			m_BasicResolvers.Add("CONFIRM", new NETCORECONFIRMResolver());
			// The GeneralEnvironment entries, like the DataAccess ones, use a single basic
			// resolver each.
			m_BasicResolvers.Add("DMENU_MAK", new NETCOREDMENU_MAKResolver());
			m_BasicResolvers.Add("GENERATE_OPEN_API", new NETCOREGENERATE_OPEN_APIResolver());
			m_BasicResolvers.Add("OPEN_API_VERSION", new NETCOREOPEN_API_VERSIONResolver());
			m_BasicResolvers.Add("GENERATE_ODATA_API", new NETCOREGENERATE_ODATA_APIResolver());
			m_BasicResolvers.Add("DECIMAL_MATH", new NETCOREDECIMAL_MATHResolver());
			//End resolver for GeneralEnvironment properties of Section General

			//Logging
			m_AfterSetHandlersResolver.Add("threshold", new LogPropertyAfterSet());
			// Within a property, the after-set, visibility and basic entries may be added in any
			// order, but the threshold handler must exist before LOG_USER_LEVEL reads it back.
			m_CustomVisibleResolver.Add("threshold", new LogLevelVisibleResolver());
			m_BasicResolvers.Add("threshold", new NETCOREthresholdResolver());

			// Reads back the LogPropertyAfterSet stored under threshold, so threshold,
			// LOG_USER_LEVEL and LOG_OUTPUT share one handler object; moving this above the
			// threshold registration would look up a key not yet present.
			m_AfterSetHandlersResolver.Add("LOG_USER_LEVEL", m_AfterSetHandlersResolver["threshold"]);
			// LOG_USER_LEVEL shares the handler with threshold but has its own visibility resolver
			// type.
			m_CustomVisibleResolver.Add("LOG_USER_LEVEL", new UserLogLevelVisibleResolver());
			m_BasicResolvers.Add("LOG_USER_LEVEL", new NETCORELOG_USER_LEVELResolver());

			// LOG_OUTPUT shares the same logging handler yet has no custom visibility entry.
			m_AfterSetHandlersResolver.Add("LOG_OUTPUT", m_AfterSetHandlersResolver["threshold"]);
			m_BasicResolvers.Add("LOG_OUTPUT", new NETCORELOG_OUTPUTResolver());
			// HTTPCLIENT_MAX_PER_ROUTE follows the logging group but gets neither the shared
			// handler nor a visibility entry.
			m_BasicResolvers.Add("HTTPCLIENT_MAX_PER_ROUTE", new NETCOREHTTPCLIENT_MAX_PER_ROUTEResolver());

			m_BasicResolvers.Add("CSHARP_NAME_SPACE", new NETCORECSHARP_NAME_SPACEResolver());
			m_BasicResolvers.Add("STRONG_NAMED_ASSEMBLY", new NETCORESTRONG_NAMED_ASSEMBLYResolver());
			m_BasicResolvers.Add("ASSEMBLY_VERSION", new NETCOREASSEMBLY_VERSIONResolver());

			//Resolver for Deployment properties of Section General
			m_CustomDefaultResolver.Add("CopyFiles", new ServicesFilesDefaultResolver());
			// The visibility object is built by reflection. TypeLoader.GetType receives an
			// assembly-qualified name, and Activator.CreateInstance calls that type's public
			// parameterless constructor. The `as` cast yields null, rather than throwing, if the
			// object is not an IVisibleResolver. That same reference is later stored for
			// ReferencedFiles and idPackageReferences.
			m_CustomVisibleResolver.Add("CopyFiles", Activator.CreateInstance(Jalnora.Common.Properties.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")) as IVisibleResolver);
			m_BasicResolvers.Add("CopyFiles", new NETCORECopyFilesResolver());
			m_CustomDefaultResolver.Add("ReferencedFiles", new ReferencedFilesDefaultResolver());
			// Reads the CopyFiles visibility entry back, so all three deployment properties share
			// one visibility object; this must stay after the CopyFiles registration.
			m_CustomVisibleResolver.Add("ReferencedFiles", m_CustomVisibleResolver["CopyFiles"]);
			m_BasicResolvers.Add("ReferencedFiles", new NETCOREReferencedFilesResolver());
			// Each deployment property has its own default resolver type even though their
			// visibility object is shared.
			m_CustomDefaultResolver.Add("idPackageReferences", new PackageReferencesDefaultResolver());
			m_CustomVisibleResolver.Add("idPackageReferences", m_CustomVisibleResolver["CopyFiles"]);
			m_BasicResolvers.Add("idPackageReferences", new NETCOREidPackageReferencesResolver());
			//End resolver for Deployment properties of Section General

			//Resolver for Storage Properties of Section Storage
			m_AfterSetHandlersResolver.Add("STORAGE_PROVIDER", new ServicePropertyAfterSet());
			// The ServicePropertyAfterSet stored just above is reused by the notification,
			// session, observability, cache and web-notification providers. A change to that
			// handler therefore affects every provider property at once.
			m_BasicResolvers.Add("STORAGE_PROVIDER", new NETCORESTORAGE_PROVIDERResolver());

			// Reuses the storage handler instance rather than creating a new
			// ServicePropertyAfterSet.
			m_AfterSetHandlersResolver.Add("NOTIFICATIONS_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
			m_BasicResolvers.Add("NOTIFICATIONS_PROVIDER", new NETCORENOTIFICATIONS_PROVIDERResolver());
			// SessionTimeout sits among the providers but has no after-set handler.
			m_BasicResolvers.Add("SessionTimeout", new NETCORESessionTimeoutResolver());

			m_AfterSetHandlersResolver.Add("SESSION_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
			m_BasicResolvers.Add("SESSION_PROVIDER", new NETCORESESSION_PROVIDERResolver());

			m_AfterSetHandlersResolver.Add("OBSERVABILITY_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
			// OBSERVABILITY_PROVIDER is the only provider property with a custom visibility entry.
			m_CustomVisibleResolver.Add("OBSERVABILITY_PROVIDER", new ObservabilityVisibleResolver());
			m_BasicResolvers.Add("OBSERVABILITY_PROVIDER", new NETCOREOBSERVABILITY_PROVIDERResolver());
			// CACHING and the TTL and size settings get basic resolvers only; among the cache
			// entries, the shared handler goes to CACHE_PROVIDER alone.
			m_BasicResolvers.Add("CACHING", new NETCORECACHINGResolver());
			m_BasicResolvers.Add("HARDLY_EVER_TTL", new NETCOREHARDLY_EVER_TTLResolver());
			m_BasicResolvers.Add("TIME_TO_TIME_TTL", new NETCORETIME_TO_TIME_TTLResolver());
			m_BasicResolvers.Add("CACHE_STORAGE_SIZE", new NETCORECACHE_STORAGE_SIZEResolver());
			m_AfterSetHandlersResolver.Add("CACHE_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
			m_BasicResolvers.Add("CACHE_PROVIDER", new NETCORECACHE_PROVIDERResolver());
			m_AfterSetHandlersResolver.Add("WEBNOTIFICATIONS_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
			m_BasicResolvers.Add("WEBNOTIFICATIONS_PROVIDER", new NETCOREWEBNOTIFICATIONS_PROVIDERResolver());


			// CS_REORG gets a DeployToCloudSettingAfterSetHandler. DEPLOY_WEBROOT and
			// DEPLOY_CLOUD_VIRTUAL_DIRECTORY later reuse this instance, not the
			// DeployToCloudAfterSetHandler registered for DEPLOY_CLOUD.
			m_AfterSetHandlersResolver.Add("CS_REORG", new DeployToCloudSettingAfterSetHandler());
			m_BasicResolvers.Add("CS_REORG", new NETCORECS_REORGResolver());
			m_BasicResolvers.Add("DBMS_JOINS", new NETCOREDBMS_JOINSResolver());
			m_BasicResolvers.Add("JOIN_TYPE", new NETCOREJOIN_TYPEResolver());
			m_BasicResolvers.Add("COMMITMENT", new NETCORECOMMITMENTResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new NETCOREISOLATION_LEVELResolver());
			// Added after ISOLATION_LEVEL's basic entry; since the two go to different tables,
			// this order does not matter.
			m_CustomVisibleResolver.Add("ISOLATION_LEVEL", new IsolationLevelVisibleResolver());
			m_BasicResolvers.Add("INITIALIZE_NEW", new NETCOREINITIALIZE_NEWResolver());
			m_BasicResolvers.Add("NULLVALUE_AS_NULL", new NETCORENULLVALUE_AS_NULLResolver());
			m_BasicResolvers.Add("CS_NAMESPACE_RPC400", new NETCORECS_NAMESPACE_RPC400Resolver());
			m_BasicResolvers.Add("CS_BLOB_PATH", new NETCORECS_BLOB_PATHResolver());
			m_BasicResolvers.Add("LOGIN_AS_USERID", new NETCORELOGIN_AS_USERIDResolver());
			// The entries from DBMS_JOINS down to Hint_firstrows have only basic resolvers.
			m_BasicResolvers.Add("MAX_CURSOR", new NETCOREMAX_CURSORResolver());
			m_BasicResolvers.Add("Optimize_copy", new NETCOREOptimize_copyResolver());
			m_BasicResolvers.Add("Hint_firstrows", new NETCOREHint_firstrowsResolver());
			//Transaction and connection events
			m_BasicResolvers.Add("EVENT_BEFORE_COMMIT", new NETCOREEVENT_BEFORE_COMMITResolver());
			// Each transaction and connection event has its own resolver instance and no other
			// table entry.
			m_BasicResolvers.Add("EVENT_AFTER_COMMIT", new NETCOREEVENT_AFTER_COMMITResolver());
			m_BasicResolvers.Add("EVENT_BEFORE_ROLLBACK", new NETCOREEVENT_BEFORE_ROLLBACKResolver());
			m_BasicResolvers.Add("EVENT_AFTER_ROLLBACK", new NETCOREEVENT_AFTER_ROLLBACKResolver());
			m_BasicResolvers.Add("EVENT_BEFORE_CONNECT", new NETCOREEVENT_BEFORE_CONNECTResolver());
			m_BasicResolvers.Add("EVENT_AFTER_CONNECT", new NETCOREEVENT_AFTER_CONNECTResolver());

            //Replication Events Resolvers
			m_CustomDefaultResolver.Add("OFFLINE_EVENT_BEFORE_REPLICATION", new OfflineEventBeforeReplicationDefaultResolver());
			// Each offline replication event pairs its basic resolver with its own default
			// resolver type; none of these objects is shared.
			m_BasicResolvers.Add("OFFLINE_EVENT_BEFORE_REPLICATION", new NETCOREOFFLINE_EVENT_BEFORE_REPLICATIONResolver());
			m_CustomDefaultResolver.Add("OFFLINE_EVENT_AFTER_REPLICATION", new OfflineEventAfterReplicationDefaultResolver());
			m_BasicResolvers.Add("OFFLINE_EVENT_AFTER_REPLICATION", new NETCOREOFFLINE_EVENT_AFTER_REPLICATIONResolver());
			m_CustomDefaultResolver.Add("OFFLINE_EVENT_REPLICATION_ERROR", new OfflineEventReplicationErrorDefaultResolver());
			m_BasicResolvers.Add("OFFLINE_EVENT_REPLICATION_ERROR", new NETCOREOFFLINE_EVENT_REPLICATION_ERRORResolver());

			// ConfirmTransaction has only a basic entry, unlike the CONFIRM property registered
			// earlier.
			m_BasicResolvers.Add("ConfirmTransaction", new NETCOREConfirmTransactionResolver());

			//Resolvers for Workfile
			m_BasicResolvers.Add("SUBFILE_ORDER", new NETCORESUBFILE_ORDERResolver());
			// The workfile settings get basic resolvers only.
			m_BasicResolvers.Add("WORKFILE_LINES", new NETCOREWORKFILE_LINESResolver());
			//Fin Resolvers for Workfile

			//Resolvers for  Section Specialized
			m_BasicResolvers.Add("idUSE_WEB_DATEPICKER", new NETCOREidUSE_WEB_DATEPICKERResolver());
			// The date-picker settings each have their own basic resolver.
			m_BasicResolvers.Add("WNUM_DATEPICKER", new NETCOREWNUM_DATEPICKERResolver());
			m_BasicResolvers.Add("FIRST_WD_DATEPICKER", new NETCOREFIRST_WD_DATEPICKERResolver());
			//Global events
			m_BasicResolvers.Add("FIELD_EXIT", new NETCOREFIELD_EXITResolver());
			//GUI keys
			m_BasicResolvers.Add("ASSIGNED_FNC_KEYS", new NETCOREASSIGNED_FNC_KEYSResolver());
			// Every function key has its own resolver instance; none has a default, visibility or
			// validity entry here.
			m_BasicResolvers.Add("KEY_HELP", new NETCOREKEY_HELPResolver());
			m_BasicResolvers.Add("KEY_CHECK", new NETCOREKEY_CHECKResolver());
			m_BasicResolvers.Add("KEY_EXIT", new NETCOREKEY_EXITResolver());
			m_BasicResolvers.Add("KEY_PROMPT", new NETCOREKEY_PROMPTResolver());
			m_BasicResolvers.Add("KEY_REFRESH", new NETCOREKEY_REFRESHResolver());
			m_BasicResolvers.Add("KEY_INSERT", new NETCOREKEY_INSERTResolver());
			m_BasicResolvers.Add("KEY_PREVIOUS", new NETCOREKEY_PREVIOUSResolver());
			m_BasicResolvers.Add("KEY_NEXT", new NETCOREKEY_NEXTResolver());
			m_BasicResolvers.Add("KEY_RETRIEVE", new NETCOREKEY_RETRIEVEResolver());
			m_BasicResolvers.Add("KEY_MENU", new NETCOREKEY_MENUResolver());
			m_BasicResolvers.Add("KEY_UPDATE", new NETCOREKEY_UPDATEResolver());
			m_BasicResolvers.Add("KEY_CANCEL", new NETCOREKEY_CANCELResolver());
			m_BasicResolvers.Add("KEY_DELETE", new NETCOREKEY_DELETEResolver());
			m_BasicResolvers.Add("KEY_DISPLAY", new NETCOREKEY_DISPLAYResolver());
			m_BasicResolvers.Add("KEY_SELECT", new NETCOREKEY_SELECTResolver());
			m_BasicResolvers.Add("KEY_FIRST", new NETCOREKEY_FIRSTResolver());
			m_BasicResolvers.Add("KEY_LAST", new NETCOREKEY_LASTResolver());
			m_BasicResolvers.Add("KEY_ENTER", new NETCOREKEY_ENTERResolver());
			m_BasicResolvers.Add("KEY_MOREKEYS", new NETCOREKEY_MOREKEYSResolver());

			// PDF_RPT_LIBRARY stands apart from the print customization entries that follow and
			// has only a basic entry.
			m_BasicResolvers.Add("PDF_RPT_LIBRARY", new NETCOREPDF_RPT_LIBRARYResolver());
			//Print Customization
			m_BasicResolvers.Add("PRN_DLG", new NETCOREPRN_DLGResolver());
			// The print customization settings are each registered once, in the basic table.
			m_BasicResolvers.Add("PRINT_CUST_LAYOUT", new NETCOREPRINT_CUST_LAYOUTResolver());
			m_BasicResolvers.Add("PRINT_LAYOUT_METADATA_DIR", new NETCOREPRINT_LAYOUT_METADATA_DIRResolver());
			//Dates
			m_BasicResolvers.Add("CTOD_FMT", new NETCORECTOD_FMTResolver());
			// The date settings get basic entries only.
			m_BasicResolvers.Add("YEAR_LIMIT", new NETCOREYEAR_LIMITResolver());
			m_BasicResolvers.Add("BLANK_EMPTY_DATE", new NETCOREBLANK_EMPTY_DATEResolver());
			//Controls
			m_BasicResolvers.Add("USE_DOTNET_CONTROLS", new NETCOREUSE_DOTNET_CONTROLSResolver());

			//Resolver for SpecializedErrorReportAndDebug
			m_BasicResolvers.Add("EXPAND_DYNAMIC_CALL", new NETCOREEXPAND_DYNAMIC_CALLResolver());
			// AutomaticPrompts is the only property in this group with a custom default resolver.
			m_CustomDefaultResolver.Add("AutomaticPrompts", new AutomaticPromptsDefaultResolver());
			m_BasicResolvers.Add("AutomaticPrompts", new NETCOREAutomaticPromptsResolver());
			m_BasicResolvers.Add("TYPE_ERRORS", new NETCORETYPE_ERRORSResolver());

			//Resolver SPC
			m_CustomDefaultResolver.Add("STD_FUNC", new StandardFunctionsForEnvironmentDefaultResolver());
			// STD_FUNC pairs a basic resolver with StandardFunctionsForEnvironmentDefaultResolver.
			m_BasicResolvers.Add("STD_FUNC", new NETCORESTD_FUNCResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new NETCORESPC_WARNINGS_DISABLEDResolver());
			// This default is added after its basic entry, while SPC_WARNINGS_AS_ERRORS gets no
			// default at all; order across tables has no effect.
			m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_AS_ERRORS", new NETCORESPC_WARNINGS_AS_ERRORSResolver());

			//Resolvers for Section: Specialized-Web
			m_BasicResolvers.Add("WEB_AUTO_FOCUS", new NETCOREWEB_AUTO_FOCUSResolver());
			// The web directory and display settings have only basic entries.
			m_BasicResolvers.Add("TMPMEDIA_DIR", new NETCORETMPMEDIA_DIRResolver());
			m_BasicResolvers.Add("WEB_IMAGE_DIR", new NETCOREWEB_IMAGE_DIRResolver());
			m_BasicResolvers.Add("IE_COMPATIBILITY", new NETCOREIE_COMPATIBILITYResolver());
			m_BasicResolvers.Add("EXPOSE_DESCRIPTIVE_METADATA", new NETCOREEXPOSE_DESCRIPTIVE_METADATAResolver());
			m_BasicResolvers.Add("JAVASCRIPT_DEBUG_MODE", new NETCOREJAVASCRIPT_DEBUG_MODEResolver());
			m_BasicResolvers.Add("JAVA_EXE_PATH", new NETCOREJAVA_EXE_PATHResolver());
			// JAVA_EXE_PATH is the only property here with a default, a visibility and a validity
			// entry together. The validity check comes from FileExistValidResolver, a shared type
			// rather than one named after the property.
			m_CustomDefaultResolver.Add("JAVA_EXE_PATH", new JavaInterpreterPathDefaultResolver());
			m_CustomVisibleResolver.Add("JAVA_EXE_PATH", new JavaInterpreterPathVisibleResolver());
			m_CustomValidResolver.Add("JAVA_EXE_PATH", new FileExistValidResolver());

			// COMPRESS_HTML and HELPURL get basic resolvers only.
			m_BasicResolvers.Add("COMPRESS_HTML", new NETCORECOMPRESS_HTMLResolver());
			m_BasicResolvers.Add("HELPURL", new NETCOREHELPURLResolver());

			//Standard Classes
			m_AfterSetHandlersResolver.Add("STANDARD_CLASSES_UPDATE_POLICY", new StandardClassesUpdatePolicyAfterSetValueHandler());
			// The update policy carries the after-set handler. The specific version carries
			// default and validity entries instead.
			m_BasicResolvers.Add("STANDARD_CLASSES_UPDATE_POLICY", new NETCORESTANDARD_CLASSES_UPDATE_POLICYResolver());
			m_BasicResolvers.Add("STANDARD_CLASSES_SPECIFIC_VERSION", new NETCORESTANDARD_CLASSES_SPECIFIC_VERSIONResolver());
			m_CustomDefaultResolver.Add("STANDARD_CLASSES_SPECIFIC_VERSION", new StandardClassesSpecificVersionDefaultResolver());
			m_CustomValidResolver.Add("STANDARD_CLASSES_SPECIFIC_VERSION", new StandardClassesSpecificVersionValidResolver());
			
			//Compilation
			m_BasicResolvers.Add("NETCORE_TARGETFRAMEWORK", new NETCORENETCORE_TARGETFRAMEWORKResolver());
			m_BasicResolvers.Add("CSHARP_COMPILER_FLAGS", new NETCORECSHARP_COMPILER_FLAGSResolver());

			//MsBuild
			m_CustomDefaultResolver.Add("MSBUILD_COMPILER_OPTIONS", new MSBuildOptionsDefaultResolver());
			// MSBUILD_COMPILER_OPTIONS pairs its basic entry with MSBuildOptionsDefaultResolver.
			m_BasicResolvers.Add("MSBUILD_COMPILER_OPTIONS", new NETCOREMSBUILD_COMPILER_OPTIONSResolver());

			// The reorganization and database-creation options have only basic entries.
			m_BasicResolvers.Add("ReorganizationOptions", new NETCOREReorganizationOptionsResolver());
			m_BasicResolvers.Add("CreateDataBaseOptions", new NETCORECreateDataBaseOptionsResolver());

			// DEPLOY_CLOUD fills five tables: after-set, validity, read-only, visibility and
			// basic. Its read-only and visibility objects are reused below by DEPLOY_WEBROOT,
			// DEPLOY_CLOUD_VIRTUAL_DIRECTORY and IIS_VERSION. These entries must therefore be
			// added before those lines.
			m_AfterSetHandlersResolver.Add("DEPLOY_CLOUD", new DeployToCloudAfterSetHandler());
			m_CustomValidResolver.Add("DEPLOY_CLOUD", new DeployToCloudValidResolver());
			m_CustomReadOnlyResolver.Add("DEPLOY_CLOUD", new CheckIfTrialStandardReadonlyResolver());
			m_CustomVisibleResolver.Add("DEPLOY_CLOUD", new DeployToCloudVisibleResolver());
			m_BasicResolvers.Add("DEPLOY_CLOUD", new NETCOREDEPLOY_CLOUDResolver());
			// DeployCloudSettingsChanged has only a basic entry and no handler of its own.
			m_BasicResolvers.Add("DeployCloudSettingsChanged", new NETCOREDeployCloudSettingsChangedResolver());

			m_BasicResolvers.Add("DEPLOY_WEBROOT", new NETCOREDEPLOY_WEBROOTResolver());
			m_CustomDefaultResolver.Add("DEPLOY_WEBROOT", new DeployToCloudDefaultResolver());
			// Reuses the handler stored under CS_REORG in the storage block, so that entry must
			// already exist.
			m_AfterSetHandlersResolver.Add("DEPLOY_WEBROOT", m_AfterSetHandlersResolver["CS_REORG"]);
			// DEPLOY_WEBROOT shares both the read-only and the visibility object of DEPLOY_CLOUD.
			m_CustomReadOnlyResolver.Add("DEPLOY_WEBROOT", m_CustomReadOnlyResolver["DEPLOY_CLOUD"]);
			m_CustomVisibleResolver.Add("DEPLOY_WEBROOT", m_CustomVisibleResolver["DEPLOY_CLOUD"]);

			m_BasicResolvers.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", new NETCOREDEPLOY_CLOUD_VIRTUAL_DIRECTORYResolver());
			m_CustomDefaultResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", new DeployToCloudVirtualDirectoryDefaultResolver());
			m_AfterSetHandlersResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_AfterSetHandlersResolver["CS_REORG"]);
			// Unlike DEPLOY_WEBROOT, this property gets its own read-only resolver while still
			// sharing DEPLOY_CLOUD's visibility object.
			m_CustomReadOnlyResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", new DeployToCloudVirtualDirectoryReadonlyResolver());
			m_CustomVisibleResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_CustomVisibleResolver["DEPLOY_CLOUD"]);

			m_BasicResolvers.Add("idWebServer", new NETCOREidWebServerResolver());
			m_CustomDefaultResolver.Add("idWebServer", new DotNetWebServerDefaultResolver());
			// IIS_VERSION pairs its basic entry with its own default resolver.
			m_BasicResolvers.Add("IIS_VERSION", new NETCOREIIS_VERSIONResolver());
			m_CustomDefaultResolver.Add("IIS_VERSION", new DotNetIISVersionDefaultResolver());
			// Shares DEPLOY_CLOUD's read-only resolver, but not its visibility one.
			m_CustomReadOnlyResolver.Add("IIS_VERSION", m_CustomReadOnlyResolver["DEPLOY_CLOUD"]);
			m_BasicResolvers.Add("WebRoot", new NETCOREWebRootResolver());
			m_CustomDefaultResolver.Add("WebRoot", new DotNetWebRootDefaultResolver());
			// WebRoot gets its own WebRootAfterSetHandler, separate from the cloud handlers above.
			m_AfterSetHandlersResolver.Add("WebRoot", new WebRootAfterSetHandler());
			//Search
			m_BasicResolvers.Add("SEARCHABLE", new NETCORESEARCHABLEResolver());
			m_BasicResolvers.Add("SEARCH_ENGINE", new NETCORESEARCH_ENGINEResolver());
			m_BasicResolvers.Add("LUCENE_INDEX_DIRECTORY", new NETCORELUCENE_INDEX_DIRECTORYResolver());

			// Set after all tables are filled. It is the one assignment in the constructor that is
			// not a per-property table entry.
			m_ContextResolver = new NETCOREContextResolver();
		}
		/// <summary>
		/// Private nested type whose only member beyond its base is the dependency list.
		/// </summary>
		class NETCOREContextResolver : ContextResolverBase
		{
			/// <summary>
			/// Returns the same array instance on every call. A caller that writes into it changes
			/// what later calls return; for example, replacing element 0 alters the first
			/// dependency for every user of this resolver.
			/// </summary>
			public override string[] GetDependencies() { return m_Dependencies; }
			/// <summary>
			/// Both names are set by the field initializer, which runs during construction, before
			/// any call to GetDependencies can happen.
			/// </summary>
			string[] m_Dependencies = { "CFMTRN", "idISBUSINESSCOMPONENT" };
		}
	}
}

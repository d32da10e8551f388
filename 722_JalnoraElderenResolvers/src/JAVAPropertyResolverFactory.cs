/*
 * Builds the Java generator's table of property resolvers. The constructor fills the maps
 * inherited from ResolverFactoryBase, keyed by property name. Every key gets a basic resolver, and
 * some keys also get a custom default, validity, visibility, read-only, initial-value or after-set
 * entry. Several entries reuse an object already registered under another key by reading it back
 * from the same map, so those lines must stay below the entry they read, and one object then
 * serves all of those properties. The constructor ends by installing a nested context resolver
 * that reports a fixed list of dependency names.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers.Default;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Valid;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Resolvers.Visible;
using Jalnora.Common;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed, so no subclass can add to or change these registrations; beyond the constructor it
	/// adds only the nested context resolver.
	/// </summary>
	public sealed class JAVAPropertyResolverFactory : ResolverFactoryBase
	{
     /// <summary>
     /// The base part is constructed before any Add here runs. Each factory instance builds its own
     /// resolver objects, and objects are shared only between keys of this one instance, through
     /// the read-back lookups below.
     /// </summary>
     public JAVAPropertyResolverFactory()
         : base()
      {
         // Keys that appear only in m_BasicResolvers get no custom default, validity, visibility,
         // read-only, initial-value or after-set entry from this constructor.
         m_BasicResolvers.Add("MAIN_GEN", new JAVAMAIN_GENResolver());
         m_BasicResolvers.Add("MAIN_DBMS", new JAVAMAIN_DBMSResolver());
         m_BasicResolvers.Add("IS_WEB_GEN", new JAVAIS_WEB_GENResolver());
         m_BasicResolvers.Add("HelpKeyword", new JAVAHelpKeywordResolver());
         m_BasicResolvers.Add("CONFIRM", new JAVACONFIRMResolver());
         m_BasicResolvers.Add("JAVA_FRAMEWORK", new JAVAJAVA_FRAMEWORKResolver()); 
         m_BasicResolvers.Add("NATIVE_SOAP_SUPPORT", new JAVANATIVE_SOAP_SUPPORTResolver()); 
         m_BasicResolvers.Add("GENERATE_OPEN_API", new JAVAGENERATE_OPEN_APIResolver());
         m_BasicResolvers.Add("OPEN_API_VERSION", new JAVAOPEN_API_VERSIONResolver());
         m_BasicResolvers.Add("GENERATE_ODATA_API", new JAVAGENERATE_ODATA_APIResolver());

         // The custom entries and the basic entry for a property use the same key string but sit
         // in separate maps, so their relative order does not matter. A misspelled key would leave
         // that custom entry attached to no property.
         m_CustomDefaultResolver.Add("PACKAGE", new JavaPackageNameDefaultResolver());
         m_CustomValidResolver.Add("PACKAGE", new JavaPackageNameValidResolver());
			m_BasicResolvers.Add("PACKAGE", new JAVAPACKAGEResolver());
	
			m_BasicResolvers.Add("DECIMAL_MATH", new JAVADECIMAL_MATHResolver());
			m_BasicResolvers.Add("SMTP_HOST", new JAVASMTP_HOSTResolver());
         
         // One LogPropertyAfterSet instance is created here and read back under the key threshold
         // for LOG_USER_LEVEL, LOG_OUTPUT and LOG_FORMAT, so all four properties run the same
         // handler object.
         m_AfterSetHandlersResolver.Add("threshold", new Jalnora.Elderen.Common.Cloud.LogPropertyAfterSet());
         m_CustomVisibleResolver.Add("threshold", new LogLevelVisibleResolver());					
			m_BasicResolvers.Add("threshold", new JAVAthresholdResolver());

         // Reads the threshold entry added above. This line must stay below that Add, because any
         // earlier the key is not yet in the map.
         m_AfterSetHandlersResolver.Add("LOG_USER_LEVEL", m_AfterSetHandlersResolver["threshold"]);
         m_CustomVisibleResolver.Add("LOG_USER_LEVEL", new UserLogLevelVisibleResolver());
         m_BasicResolvers.Add("LOG_USER_LEVEL", new JAVALOG_USER_LEVELResolver());
			
			// LOG_OUTPUT and LOG_FORMAT take the shared log handler but get no visibility
			// resolver, unlike threshold and LOG_USER_LEVEL, which each have their own.
			m_AfterSetHandlersResolver.Add("LOG_OUTPUT", m_AfterSetHandlersResolver["threshold"]);		
			m_BasicResolvers.Add("LOG_OUTPUT", new JAVALOG_OUTPUTResolver());
		  
			m_AfterSetHandlersResolver.Add("LOG_FORMAT", m_AfterSetHandlersResolver["threshold"]);		
			m_BasicResolvers.Add("LOG_FORMAT", new JAVALOG_FORMATResolver());

			m_BasicResolvers.Add("JDBCLogEnabled", new JAVAJDBCLogEnabledResolver());
			m_BasicResolvers.Add("JDBCUniqueName", new JAVAJDBCUniqueNameResolver());
			m_BasicResolvers.Add("JDBC_LOG", new JAVAJDBC_LOGResolver());
			m_BasicResolvers.Add("JDBCLogPath", new JAVAJDBCLogPathResolver());
			m_BasicResolvers.Add("JDBCLogLevel", new JAVAJDBCLogLevelResolver());
			m_BasicResolvers.Add("JDBCLogBuffer", new JAVAJDBCLogBufferResolver());
			m_BasicResolvers.Add("JDBCLogDetail", new JAVAJDBCLogDetailResolver());
		  
			m_BasicResolvers.Add("HTTPCLIENT_MAX_SIZE", new JAVAHTTPCLIENT_MAX_SIZEResolver());
			m_BasicResolvers.Add("HTTPCLIENT_MAX_PER_ROUTE", new JAVAHTTPCLIENT_MAX_PER_ROUTEResolver());

         // The CopyFiles visibility entry is the one that ReferencedFiles and idPackageReferences
         // read back below, so it has to be registered before their lookups.
         m_CustomDefaultResolver.Add("CopyFiles", new ServicesFilesDefaultResolver());
         // Builds the visibility resolver by reflection. TypeLoader.GetType resolves the
         // assembly-qualified name, and Activator.CreateInstance calls that type's public
         // parameterless constructor. The cast throws InvalidCastException if the object does not
         // implement IVisibleResolver. If the lookup yields null, CreateInstance throws
         // ArgumentNullException. Any of these failures aborts the whole constructor.
         m_CustomVisibleResolver.Add("CopyFiles", (IVisibleResolver)Activator.CreateInstance(TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("CopyFiles", new JAVACopyFilesResolver());

         m_CustomDefaultResolver.Add("ReferencedFiles", new ReferencedFilesDefaultResolver());
         // Same instance as the CopyFiles visibility resolver, so one object decides visibility
         // for both properties.
         m_CustomVisibleResolver.Add("ReferencedFiles", m_CustomVisibleResolver["CopyFiles"]);
         m_BasicResolvers.Add("ReferencedFiles", new JAVAReferencedFilesResolver());

         // idPackageReferences follows the ReferencedFiles pattern: its own default resolver, the
         // shared CopyFiles visibility resolver and a basic resolver.
         m_CustomDefaultResolver.Add("idPackageReferences", new PackageReferencesDefaultResolver());
         m_CustomVisibleResolver.Add("idPackageReferences", m_CustomVisibleResolver["CopyFiles"]);
         m_BasicResolvers.Add("idPackageReferences", new JAVAidPackageReferencesResolver());
         
         // The ServicePropertyAfterSet handler created for STORAGE_PROVIDER is read back for
         // NOTIFICATIONS_PROVIDER, OBSERVABILITY_PROVIDER, CACHE_PROVIDER and
         // WEBNOTIFICATIONS_PROVIDER, so those five keys share one handler object.
         m_AfterSetHandlersResolver.Add("STORAGE_PROVIDER", new Jalnora.Elderen.Common.Cloud.ServicePropertyAfterSet());
         m_BasicResolvers.Add("STORAGE_PROVIDER", new JAVASTORAGE_PROVIDERResolver());
         m_AfterSetHandlersResolver.Add("NOTIFICATIONS_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
         m_BasicResolvers.Add("NOTIFICATIONS_PROVIDER", new JAVANOTIFICATIONS_PROVIDERResolver());
         
         // OBSERVABILITY_PROVIDER is the only key among the five sharing the provider handler that
         // also has a custom visibility resolver.
         m_AfterSetHandlersResolver.Add("OBSERVABILITY_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
         m_CustomVisibleResolver.Add("OBSERVABILITY_PROVIDER", new ObservabilityVisibleResolver());
         m_BasicResolvers.Add("OBSERVABILITY_PROVIDER", new JAVAOBSERVABILITY_PROVIDERResolver());
         
         m_BasicResolvers.Add("ENABLE_MANAGEMENT", new JAVAENABLE_MANAGEMENTResolver());

			// The caching keys before CACHE_PROVIDER are basic-only; only CACHE_PROVIDER gets an
			// after-set handler.
			m_BasicResolvers.Add("CACHING", new JAVACACHINGResolver());
			m_BasicResolvers.Add("HARDLY_EVER_TTL", new JAVAHARDLY_EVER_TTLResolver());
			m_BasicResolvers.Add("TIME_TO_TIME_TTL", new JAVATIME_TO_TIME_TTLResolver());
         m_BasicResolvers.Add("CACHE_STORAGE_SIZE", new JAVACACHE_STORAGE_SIZEResolver());
         // Read back from the STORAGE_PROVIDER entry above; the cache block can move only while it
         // stays below that registration.
         m_AfterSetHandlersResolver.Add("CACHE_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
         m_BasicResolvers.Add("CACHE_PROVIDER", new JAVACACHE_PROVIDERResolver());
         m_AfterSetHandlersResolver.Add("WEBNOTIFICATIONS_PROVIDER", m_AfterSetHandlersResolver["STORAGE_PROVIDER"]);
         m_BasicResolvers.Add("WEBNOTIFICATIONS_PROVIDER", new JAVAWEBNOTIFICATIONS_PROVIDERResolver());

         // This DeployToCloudSettingAfterSetHandler is read back under the key CS_REORG for
         // DEPLOY_WEBROOT and DEPLOY_CLOUD_VIRTUAL_DIRECTORY, so those lookups depend on this
         // line.
         m_AfterSetHandlersResolver.Add("CS_REORG", new DeployToCloudSettingAfterSetHandler());
         m_BasicResolvers.Add("CS_REORG", new JAVACS_REORGResolver());
			m_BasicResolvers.Add("DBMS_JOINS", new JAVADBMS_JOINSResolver());
			m_BasicResolvers.Add("JOIN_TYPE", new JAVAJOIN_TYPEResolver());
			m_BasicResolvers.Add("COMMITMENT", new JAVACOMMITMENTResolver());
			m_BasicResolvers.Add("ISOLATION_LEVEL", new JAVAISOLATION_LEVELResolver());
			// The visibility entry is added after the basic resolver for the same key; the maps
			// are independent, so the order carries no meaning.
			m_CustomVisibleResolver.Add("ISOLATION_LEVEL", new IsolationLevelVisibleResolver());
			m_BasicResolvers.Add("INITIALIZE_NEW", new JAVAINITIALIZE_NEWResolver());
			m_BasicResolvers.Add("NULLVALUE_AS_NULL", new JAVANULLVALUE_AS_NULLResolver());
			m_BasicResolvers.Add("DISTRIBUTED_TRN", new JAVADISTRIBUTED_TRNResolver());
			m_BasicResolvers.Add("CS_NAMESPACE_RPC400", new JAVACS_NAMESPACE_RPC400Resolver());
			m_BasicResolvers.Add("CS_BLOB_PATH", new JAVACS_BLOB_PATHResolver());
			m_BasicResolvers.Add("LOGIN_AS_USERID", new JAVALOGIN_AS_USERIDResolver());
			m_BasicResolvers.Add("MAX_CURSOR", new JAVAMAX_CURSORResolver());
			m_BasicResolvers.Add("Optimize_copy", new JAVAOptimize_copyResolver());
			m_BasicResolvers.Add("Hint_firstrows", new JAVAHint_firstrowsResolver());
			m_BasicResolvers.Add("LDAP_LOGIN", new JAVALDAP_LOGINResolver());
			m_BasicResolvers.Add("LDAP_HOST", new JAVALDAP_HOSTResolver());
			m_BasicResolvers.Add("LDAP_AUTH", new JAVALDAP_AUTHResolver());
			m_BasicResolvers.Add("LDAP_PRINCIPAL", new JAVALDAP_PRINCIPALResolver());
			m_BasicResolvers.Add("LDAP_USERID_TYPE", new JAVALDAP_USERID_TYPEResolver());
			m_BasicResolvers.Add("EVENT_BEFORE_COMMIT", new JAVAEVENT_BEFORE_COMMITResolver());
			m_BasicResolvers.Add("EVENT_AFTER_COMMIT", new JAVAEVENT_AFTER_COMMITResolver());
			m_BasicResolvers.Add("EVENT_BEFORE_ROLLBACK", new JAVAEVENT_BEFORE_ROLLBACKResolver());
			m_BasicResolvers.Add("EVENT_AFTER_ROLLBACK", new JAVAEVENT_AFTER_ROLLBACKResolver());
			m_BasicResolvers.Add("EVENT_BEFORE_CONNECT", new JAVAEVENT_BEFORE_CONNECTResolver());
			m_BasicResolvers.Add("EVENT_AFTER_CONNECT", new JAVAEVENT_AFTER_CONNECTResolver());
         // Each of the three offline replication event keys pairs a custom default resolver with
         // its basic resolver under the same key.
         m_CustomDefaultResolver.Add("OFFLINE_EVENT_BEFORE_REPLICATION", new OfflineEventBeforeReplicationDefaultResolver());
			m_BasicResolvers.Add("OFFLINE_EVENT_BEFORE_REPLICATION", new JAVAOFFLINE_EVENT_BEFORE_REPLICATIONResolver());
         m_CustomDefaultResolver.Add("OFFLINE_EVENT_AFTER_REPLICATION", new OfflineEventAfterReplicationDefaultResolver());
			m_BasicResolvers.Add("OFFLINE_EVENT_AFTER_REPLICATION", new JAVAOFFLINE_EVENT_AFTER_REPLICATIONResolver());
         m_CustomDefaultResolver.Add("OFFLINE_EVENT_REPLICATION_ERROR", new OfflineEventReplicationErrorDefaultResolver());
			m_BasicResolvers.Add("OFFLINE_EVENT_REPLICATION_ERROR", new JAVAOFFLINE_EVENT_REPLICATION_ERRORResolver());
			m_BasicResolvers.Add("ConfirmTransaction", new JAVAConfirmTransactionResolver());
			m_BasicResolvers.Add("AUTOCENTER", new JAVAAUTOCENTERResolver());
			m_BasicResolvers.Add("AttWidthScale", new JAVAAttWidthScaleResolver());
			m_BasicResolvers.Add("FormClassSelector", new JAVAFormClassSelectorResolver());
			m_BasicResolvers.Add("STATUSBAR", new JAVASTATUSBARResolver());
			m_BasicResolvers.Add("SHOW_FRM", new JAVASHOW_FRMResolver());
			m_BasicResolvers.Add("FC_READONLY", new JAVAFC_READONLYResolver());
			m_BasicResolvers.Add("SUBFILE_ORDER", new JAVASUBFILE_ORDERResolver());
			m_BasicResolvers.Add("MDI_FORMS", new JAVAMDI_FORMSResolver());
			m_BasicResolvers.Add("WORKFILE_LINES", new JAVAWORKFILE_LINESResolver());
			m_BasicResolvers.Add("FIELD_TO_FIELD", new JAVAFIELD_TO_FIELDResolver());
			m_BasicResolvers.Add("S_TASK", new JAVAS_TASKResolver());
			m_BasicResolvers.Add("WP_RESIZE", new JAVAWP_RESIZEResolver());
			m_BasicResolvers.Add("PREFERRED_UI", new JAVAPREFERRED_UIResolver());
			m_BasicResolvers.Add("JFC_LF", new JAVAJFC_LFResolver());
			m_BasicResolvers.Add("idUSE_WEB_DATEPICKER", new JAVAidUSE_WEB_DATEPICKERResolver());
			m_BasicResolvers.Add("WNUM_DATEPICKER", new JAVAWNUM_DATEPICKERResolver());
			m_BasicResolvers.Add("FIRST_WD_DATEPICKER", new JAVAFIRST_WD_DATEPICKERResolver());
			m_BasicResolvers.Add("FIELD_EXIT", new JAVAFIELD_EXITResolver());
			m_BasicResolvers.Add("ESCAPE_FUNCTION", new JAVAESCAPE_FUNCTIONResolver());
			// The KEY_ entries from KEY_HELP to KEY_MOREKEYS each get only a basic resolver.
			m_BasicResolvers.Add("ASSIGNED_FNC_KEYS", new JAVAASSIGNED_FNC_KEYSResolver());
			m_BasicResolvers.Add("KEY_HELP", new JAVAKEY_HELPResolver());
			m_BasicResolvers.Add("KEY_CHECK", new JAVAKEY_CHECKResolver());
			m_BasicResolvers.Add("KEY_EXIT", new JAVAKEY_EXITResolver());
			m_BasicResolvers.Add("KEY_PROMPT", new JAVAKEY_PROMPTResolver());
			m_BasicResolvers.Add("KEY_REFRESH", new JAVAKEY_REFRESHResolver());
			m_BasicResolvers.Add("KEY_INSERT", new JAVAKEY_INSERTResolver());
			m_BasicResolvers.Add("KEY_PREVIOUS", new JAVAKEY_PREVIOUSResolver());
			m_BasicResolvers.Add("KEY_NEXT", new JAVAKEY_NEXTResolver());
			m_BasicResolvers.Add("KEY_RETRIEVE", new JAVAKEY_RETRIEVEResolver());
			m_BasicResolvers.Add("KEY_MENU", new JAVAKEY_MENUResolver());
			m_BasicResolvers.Add("KEY_UPDATE", new JAVAKEY_UPDATEResolver());
			m_BasicResolvers.Add("KEY_CANCEL", new JAVAKEY_CANCELResolver());
			m_BasicResolvers.Add("KEY_DELETE", new JAVAKEY_DELETEResolver());
			m_BasicResolvers.Add("KEY_DISPLAY", new JAVAKEY_DISPLAYResolver());
			m_BasicResolvers.Add("KEY_SELECT", new JAVAKEY_SELECTResolver());
			m_BasicResolvers.Add("KEY_FIRST", new JAVAKEY_FIRSTResolver());
			m_BasicResolvers.Add("KEY_LAST", new JAVAKEY_LASTResolver());
			m_BasicResolvers.Add("KEY_ENTER", new JAVAKEY_ENTERResolver());
			m_BasicResolvers.Add("KEY_MOREKEYS", new JAVAKEY_MOREKEYSResolver());
			m_BasicResolvers.Add("PDF_RPT_LIBRARY", new JAVAPDF_RPT_LIBRARYResolver());
			m_BasicResolvers.Add("PRN_DLG", new JAVAPRN_DLGResolver());
			m_BasicResolvers.Add("GRAPH_RPT_OUTPUT", new JAVAGRAPH_RPT_OUTPUTResolver());
			m_BasicResolvers.Add("TEXT_RPT_OUTPUT", new JAVATEXT_RPT_OUTPUTResolver());
			m_BasicResolvers.Add("PRINT_CUST_LAYOUT", new JAVAPRINT_CUST_LAYOUTResolver());
			m_BasicResolvers.Add("PRINT_LAYOUT_METADATA_DIR", new JAVAPRINT_LAYOUT_METADATA_DIRResolver());
			m_BasicResolvers.Add("RV_MAXIMIZE", new JAVARV_MAXIMIZEResolver());
			m_BasicResolvers.Add("RV_ONTOP", new JAVARV_ONTOPResolver());
			m_BasicResolvers.Add("RV_MODAL", new JAVARV_MODALResolver());
			m_BasicResolvers.Add("HELP_MODE", new JAVAHELP_MODEResolver());
			m_BasicResolvers.Add("HELP_BASEURL", new JAVAHELP_BASEURLResolver());
			m_BasicResolvers.Add("CALC", new JAVACALCResolver());
			m_BasicResolvers.Add("CALENDAR", new JAVACALENDARResolver());
			m_BasicResolvers.Add("CTOD_FMT", new JAVACTOD_FMTResolver());
			m_BasicResolvers.Add("YEAR_LIMIT", new JAVAYEAR_LIMITResolver());
			m_BasicResolvers.Add("BLANK_EMPTY_DATE", new JAVABLANK_EMPTY_DATEResolver());
			m_BasicResolvers.Add("EXPAND_DYNAMIC_CALL", new JAVAEXPAND_DYNAMIC_CALLResolver());
         // AutomaticPrompts and STD_FUNC below each get a custom default resolver in addition to
         // the basic one.
         m_CustomDefaultResolver.Add("AutomaticPrompts", new AutomaticPromptsDefaultResolver());
			m_BasicResolvers.Add("AutomaticPrompts", new JAVAAutomaticPromptsResolver());
			m_BasicResolvers.Add("TYPE_ERRORS", new JAVATYPE_ERRORSResolver());
         m_CustomDefaultResolver.Add("STD_FUNC", new StandardFunctionsForEnvironmentDefaultResolver());
			m_BasicResolvers.Add("STD_FUNC", new JAVASTD_FUNCResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_DISABLED", new JAVASPC_WARNINGS_DISABLEDResolver());
         // For SPC_WARNINGS_DISABLED the default entry follows the basic one; as with
         // ISOLATION_LEVEL, order across maps has no effect.
         m_CustomDefaultResolver.Add("SPC_WARNINGS_DISABLED", new DisabledWarningsDefaultResolver());
			m_BasicResolvers.Add("SPC_WARNINGS_AS_ERRORS", new JAVASPC_WARNINGS_AS_ERRORSResolver());	
			m_BasicResolvers.Add("WEB_AUTO_FOCUS", new JAVAWEB_AUTO_FOCUSResolver());
			// TOMCAT_VERSION and TOMCAT_PATH are the only keys given an initial-value resolver in
			// this constructor, kept separate from their default resolver.
			m_BasicResolvers.Add("TOMCAT_VERSION", new JAVATOMCAT_VERSIONResolver());
			m_CustomDefaultResolver.Add("TOMCAT_VERSION", new TomcatVersionDefaultResolver());
			m_CustomInitialValueResolver.Add("TOMCAT_VERSION", new TomcatVersionInitialResolver());
         
			// JAVA_PLATFORM_SUPPORT gets a custom default resolver alongside its basic one.
			m_BasicResolvers.Add("JAVA_PLATFORM_SUPPORT", new JAVAJAVA_PLATFORM_SUPPORTResolver());
			m_CustomDefaultResolver.Add("JAVA_PLATFORM_SUPPORT", new JavaPlatformSupportDefaultResolver());

			// TOMCAT_PATH has four entries: basic, default, initial value and an after-set handler
			// that no other key reads back.
			m_BasicResolvers.Add("TOMCAT_PATH", new JAVATOMCAT_PATHResolver());
			m_CustomDefaultResolver.Add("TOMCAT_PATH", new TomcatPathDefaultResolver());
			m_CustomInitialValueResolver.Add("TOMCAT_PATH", new TomcatPathInitialResolver());
			m_AfterSetHandlersResolver.Add("TOMCAT_PATH", new TomcatPathAfterSetHandler());
			
			// SERVLET_DIR and CLIENT_STATIC_DIR each pair their basic resolver with a directory
			// default resolver.
			m_BasicResolvers.Add("SERVLET_DIR", new JAVASERVLET_DIRResolver());
			m_CustomDefaultResolver.Add("SERVLET_DIR", new ServletDirectoryDefaultResolver());
			m_BasicResolvers.Add("CLIENT_STATIC_DIR", new JAVACLIENT_STATIC_DIRResolver());
			m_CustomDefaultResolver.Add("CLIENT_STATIC_DIR", new StaticContentDirectoryDefaultResolver());
			m_BasicResolvers.Add("USE_ANNOTATIONS", new JAVAUSE_ANNOTATIONSResolver());	
			m_BasicResolvers.Add("TMPMEDIA_DIR", new JAVATMPMEDIA_DIRResolver());
			m_BasicResolvers.Add("WEB_IMAGE_DIR", new JAVAWEB_IMAGE_DIRResolver());
			m_BasicResolvers.Add("IE_COMPATIBILITY", new JAVAIE_COMPATIBILITYResolver());
			m_BasicResolvers.Add("EXPOSE_DESCRIPTIVE_METADATA", new JAVAEXPOSE_DESCRIPTIVE_METADATAResolver());
			m_BasicResolvers.Add("JAVASCRIPT_DEBUG_MODE", new JAVAJAVASCRIPT_DEBUG_MODEResolver());
			m_BasicResolvers.Add("JAVA_EXE_PATH", new JAVAJAVA_EXE_PATHResolver());			
			m_CustomDefaultResolver.Add("JAVA_EXE_PATH", new JavaInterpreterPathDefaultResolver());
			m_CustomVisibleResolver.Add("JAVA_EXE_PATH", new JavaInterpreterPathVisibleResolver());
			// This FileExistValidResolver is the instance that CompilerJava and InterpreterPath
			// read back below, so it must be registered before those lines.
			m_CustomValidResolver.Add("JAVA_EXE_PATH", new FileExistValidResolver());
			m_BasicResolvers.Add("COMPRESS_HTML", new JAVACOMPRESS_HTMLResolver());			
			m_BasicResolvers.Add("HELPURL", new JAVAHELPURLResolver());

         // STANDARD_CLASSES_UPDATE_POLICY has its own after-set handler.
         // STANDARD_CLASSES_SPECIFIC_VERSION gets a default and a validity resolver instead.
         m_AfterSetHandlersResolver.Add("STANDARD_CLASSES_UPDATE_POLICY", new StandardClassesUpdatePolicyAfterSetValueHandler());
         m_BasicResolvers.Add("STANDARD_CLASSES_UPDATE_POLICY", new JAVASTANDARD_CLASSES_UPDATE_POLICYResolver());
			m_BasicResolvers.Add("STANDARD_CLASSES_SPECIFIC_VERSION", new JAVASTANDARD_CLASSES_SPECIFIC_VERSIONResolver());
			m_CustomDefaultResolver.Add("STANDARD_CLASSES_SPECIFIC_VERSION", new StandardClassesSpecificVersionDefaultResolver());
			m_CustomValidResolver.Add("STANDARD_CLASSES_SPECIFIC_VERSION", new StandardClassesSpecificVersionValidResolver());
			// Classpath, SystemClasspath and CompilerClasspath each get a custom default resolver;
			// CompilerClasspath registers its default before its basic entry.
			m_BasicResolvers.Add("Platform", new JAVAPlatformResolver());
			m_BasicResolvers.Add("Classpath", new JAVAClasspathResolver());
			m_CustomDefaultResolver.Add("Classpath", new ClasspathDefaultResolver());
			m_BasicResolvers.Add("SystemClasspath", new JAVASystemClasspathResolver());
			m_CustomDefaultResolver.Add("SystemClasspath", new SystemClasspathDefaultResolver());
			m_CustomDefaultResolver.Add("CompilerClasspath", new CompilerClasspathDefaultResolver());
			m_BasicResolvers.Add("CompilerClasspath", new JAVACompilerClasspathResolver());
         // JDK_DIR_JAVA is validated by NonEmptyDirectoryValidResolver rather than the
         // file-existence check used for the executable paths, and it has its own after-set
         // handler.
         m_BasicResolvers.Add("JDK_DIR_JAVA", new JAVAJDK_DIR_JAVAResolver());
         m_CustomDefaultResolver.Add("JDK_DIR_JAVA", new JDKDefaultResolver());
         m_AfterSetHandlersResolver.Add("JDK_DIR_JAVA", new JDKDirAfterSetHandler());
         m_CustomValidResolver.Add("JDK_DIR_JAVA", new NonEmptyDirectoryValidResolver());			
			m_BasicResolvers.Add("CompilerJava", new JAVACompilerJavaResolver());
			m_CustomDefaultResolver.Add("CompilerJava", new JavaCompilerDefaultResolver());
			// Reuses the JAVA_EXE_PATH validity resolver, so this line must stay below that
			// registration.
			m_CustomValidResolver.Add("CompilerJava", m_CustomValidResolver["JAVA_EXE_PATH"]);
			m_CustomDefaultResolver.Add("Make", new NmakeDefaultResolver());
			m_BasicResolvers.Add("Make", new JAVAMakeResolver());
			m_CustomDefaultResolver.Add("InterpreterPath", new JavaInterpreterDefaultResolver());
         // A third property validated by the same FileExistValidResolver instance.
         m_CustomValidResolver.Add("InterpreterPath", m_CustomValidResolver["JAVA_EXE_PATH"]);
			m_BasicResolvers.Add("InterpreterPath", new JAVAInterpreterPathResolver());
			m_BasicResolvers.Add("UseBrowser", new JAVAUseBrowserResolver());
			m_BasicResolvers.Add("Viewer", new JAVAViewerResolver());
			// CompilerOptions is the only options key here with a custom default resolver; the
			// other option keys are basic-only.
			m_CustomDefaultResolver.Add("CompilerOptions", new JavaCompilerOptionsDefaultResolver());
			m_BasicResolvers.Add("CompilerOptions", new JAVACompilerOptionsResolver());
			m_BasicResolvers.Add("InterpreterOptions", new JAVAInterpreterOptionsResolver());
			m_BasicResolvers.Add("ReorganizationOptions", new JAVAReorganizationOptionsResolver());
			m_BasicResolvers.Add("CreateDataBaseOptions", new JAVACreateDataBaseOptionsResolver());
			m_BasicResolvers.Add("MakeOptions", new JAVAMakeOptionsResolver());
			m_BasicResolvers.Add("GradleOptionsJava", new JAVAGradleOptionsJavaResolver());

         // DEPLOY_CLOUD is the source of shared entries. Its read-only and visibility resolvers
         // are read back for DEPLOY_WEBROOT, and its visibility resolver also for
         // DEPLOY_CLOUD_VIRTUAL_DIRECTORY, so these registrations must precede those lookups.
         m_AfterSetHandlersResolver.Add("DEPLOY_CLOUD", new DeployToCloudAfterSetHandler());
         m_CustomValidResolver.Add("DEPLOY_CLOUD", new DeployToCloudValidResolver());
         m_CustomReadOnlyResolver.Add("DEPLOY_CLOUD", new CheckIfTrialStandardReadonlyResolver());
         m_CustomVisibleResolver.Add("DEPLOY_CLOUD", new DeployToCloudVisibleResolver());
         m_BasicResolvers.Add("DEPLOY_CLOUD", new JAVADEPLOY_CLOUDResolver());
         // DeployCloudSettingsChanged gets only a basic resolver here.
         m_BasicResolvers.Add("DeployCloudSettingsChanged", new JAVADeployCloudSettingsChangedResolver());
         m_BasicResolvers.Add("DEPLOY_WEBROOT", new JAVADEPLOY_WEBROOTResolver());
         m_CustomDefaultResolver.Add("DEPLOY_WEBROOT", new DeployToCloudDefaultResolver());
         // DEPLOY_WEBROOT's after-set behaviour comes from the CS_REORG handler, not from the
         // DEPLOY_CLOUD handler.
         m_AfterSetHandlersResolver.Add("DEPLOY_WEBROOT", m_AfterSetHandlersResolver["CS_REORG"]);
         m_CustomReadOnlyResolver.Add("DEPLOY_WEBROOT", m_CustomReadOnlyResolver["DEPLOY_CLOUD"]);
         m_CustomVisibleResolver.Add("DEPLOY_WEBROOT", m_CustomVisibleResolver["DEPLOY_CLOUD"]);
         m_BasicResolvers.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", new JAVADEPLOY_CLOUD_VIRTUAL_DIRECTORYResolver());
         m_CustomDefaultResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", new DeployToCloudVirtualDirectoryDefaultResolver());
         m_AfterSetHandlersResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_AfterSetHandlersResolver["CS_REORG"]);
         // Unlike DEPLOY_WEBROOT, this key gets its own read-only resolver instead of sharing the
         // one registered for DEPLOY_CLOUD.
         m_CustomReadOnlyResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY",new DeployToCloudVirtualDirectoryReadonlyResolver());
         m_CustomVisibleResolver.Add("DEPLOY_CLOUD_VIRTUAL_DIRECTORY", m_CustomVisibleResolver["DEPLOY_CLOUD"]);

         // WebRoot has a default resolver and an after-set handler of its own, neither shared with
         // another key.
         m_BasicResolvers.Add("WebRoot", new JAVAWebRootResolver());
			m_CustomDefaultResolver.Add("WebRoot", new DotNetWebRootDefaultResolver());
			m_AfterSetHandlersResolver.Add("WebRoot", new WebRootAfterSetHandler());
			m_BasicResolvers.Add("SEARCHABLE", new JAVASEARCHABLEResolver());
			m_BasicResolvers.Add("SEARCH_ENGINE", new JAVASEARCH_ENGINEResolver());
			m_BasicResolvers.Add("LUCENE_INDEX_DIRECTORY", new JAVALUCENE_INDEX_DIRECTORYResolver());
			// The remaining keys through ORB_LOG get only basic resolvers.
			m_BasicResolvers.Add("REMOTE_CALLS", new JAVAREMOTE_CALLSResolver());
			m_BasicResolvers.Add("GXDB_LOCATION", new JAVAGXDB_LOCATIONResolver());
			m_BasicResolvers.Add("AUTORELOAD", new JAVAAUTORELOADResolver());
			m_BasicResolvers.Add("CORBA_SERVER_NAME", new JAVACORBA_SERVER_NAMEResolver());
			m_BasicResolvers.Add("RMI_SERVER_PORT", new JAVARMI_SERVER_PORTResolver());
			m_BasicResolvers.Add("NAME_HOST", new JAVANAME_HOSTResolver());
			m_BasicResolvers.Add("idNAME_SPACE", new JAVAidNAME_SPACEResolver());			
			m_BasicResolvers.Add("GEN_APP_SERVER_LOG", new JAVAGEN_APP_SERVER_LOGResolver());
			m_BasicResolvers.Add("APP_SERVER_LOG_2CONSOLE", new JAVAAPP_SERVER_LOG_2CONSOLEResolver());
			m_BasicResolvers.Add("ORB_LOG", new JAVAORB_LOGResolver());
		   // Set last, after all maps are filled. There is one context resolver per factory,
		   // stored in the inherited m_ContextResolver field.
		   m_ContextResolver = new JAVAContextResolver();
		}
		/// <summary>
		/// Private nested type, so only this factory can create it; it overrides only
		/// GetDependencies.
		/// </summary>
		private class JAVAContextResolver : ContextResolverBase
		{ 
			/// <summary>
			/// Four property names, fixed when the resolver is created.
			/// </summary>
			private string[] m_Dependencies = new string[] 
			{
				"CFMTRN"
				, "IsStandardVariable"
            , "SHOW_S"
            , "idISBUSINESSCOMPONENT"
			};

			/// <summary>
			/// Returns the field's array itself, so every call yields the same instance holding
			/// CFMTRN, IsStandardVariable, SHOW_S and idISBUSINESSCOMPONENT, in that order.
			/// </summary>
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
	}
}

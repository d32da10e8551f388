namespace Jalnora.Elderen.UI.Resources {
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó esta clase de forma automática a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    public static partial class Properties {
        
        public static string DPItemValuesFieldSpecifier {
            get {
                return ResourceManager.GetString("DPItemValuesFieldSpecifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a (value)[(adtLongVarchar)].
        /// </summary>
        public static string DPItemValuesFieldSpecifierEdit {
            get {
                return ResourceManager.GetString("DPItemValuesFieldSpecifierEdit", resourceCulture);
            }
        }
        
        public static string DPRV_SOAPAction {
            get {
                return ResourceManager.GetString("DPRV_SOAPAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a WSProtocol.
        /// </summary>
        public static string DPRV_WSPROTOCOL {
            get {
                return ResourceManager.GetString("DPRV_WSPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ;ProvType=&apos;Native&apos;;MultipleActiveResultSets=False.
        /// </summary>
        public static string DS_CS_ORADRVTYPE {
            get {
                return ResourceManager.GetString("DS_CS_ORADRVTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Additional driver information.
        /// </summary>
        public static string DS_DBMS_ADDINFO {
            get {
                return ResourceManager.GetString("DS_DBMS_ADDINFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Data Source Name.
        /// </summary>
        public static string DS_ODBC_CNT_SRV_NAME {
            get {
                return ResourceManager.GetString("DS_ODBC_CNT_SRV_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ;DataSource=%;.
        /// </summary>
        public static string DS_ODBCDRV_CNT_SRV_SRVATT {
            get {
                return ResourceManager.GetString("DS_ODBCDRV_CNT_SRV_SRVATT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ;Initial Catalog=%;.
        /// </summary>
        public static string DS_ODBCDRV_CNTSTR_DBATT {
            get {
                return ResourceManager.GetString("DS_ODBCDRV_CNTSTR_DBATT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ;Provider=MSDAORA.1.
        /// </summary>
        public static string DS_ODBCDRV_CNTSTR_ORASVC {
            get {
                return ResourceManager.GetString("DS_ODBCDRV_CNTSTR_ORASVC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Connection string.
        /// </summary>
        public static string DS_PROVIDER {
            get {
                return ResourceManager.GetString("DS_PROVIDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Read replica.
        /// </summary>
        public static string DS_READ_REPLICA {
            get {
                return ResourceManager.GetString("DS_READ_REPLICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Base Css Library.
        /// </summary>
        public static string DSBaseCssLibrary {
            get {
                return ResourceManager.GetString("DSBaseCssLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Default Template Layout.
        /// </summary>
        public static string DSDefaultTemplateLayout {
            get {
                return ResourceManager.GetString("DSDefaultTemplateLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Connection Libraries.
        /// </summary>
        public static string DTALIB {
            get {
                return ResourceManager.GetString("DTALIB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Associated table.
        /// </summary>
        public static string DVAssocTable {
            get {
                return ResourceManager.GetString("DVAssocTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Data store.
        /// </summary>
        public static string DVDataStore {
            get {
                return ResourceManager.GetString("DVDataStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Date field.
        /// </summary>
        public static string DwhTrnType {
            get {
                return ResourceManager.GetString("DwhTrnType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a URL dynamic masking.
        /// </summary>
        public static string DynamicURL {
            get {
                return ResourceManager.GetString("DynamicURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a URL dynamic masking config obj.
        /// </summary>
        public static string DynamicURLConfigObj {
            get {
                return ResourceManager.GetString("DynamicURLConfigObj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Edit auto complete.
        /// </summary>
        public static string EditAutocomplete {
            get {
                return ResourceManager.GetString("EditAutocomplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a elevation.
        /// </summary>
        public static string elevation {
            get {
                return ResourceManager.GetString("elevation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Save empty string as null.
        /// </summary>
        public static string EmptyAsNull {
            get {
                return ResourceManager.GetString("EmptyAsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a No item selected text.
        /// </summary>
        public static string EmptyItemText {
            get {
                return ResourceManager.GetString("EmptyItemText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Enable.
        /// </summary>
        public static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Kubun code.
        /// </summary>
        public static string ENABLE_KBN {
            get {
                return ResourceManager.GetString("ENABLE_KBN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Activa.
        /// </summary>
        public static string ENABLE_MANAGEMENT {
            get {
                return ResourceManager.GetString("ENABLE_MANAGEMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Analytics.
        /// </summary>
        public static string EnableAnalytics {
            get {
                return ResourceManager.GetString("EnableAnalytics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Copy.
        /// </summary>
        public static string EnableCopy {
            get {
                return ResourceManager.GetString("EnableCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Enabled.
        /// </summary>
        public static string enabled {
            get {
                return ResourceManager.GetString("enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Integrated Security.
        /// </summary>
        public static string EnableIntegratedSecurity {
            get {
                return ResourceManager.GetString("EnableIntegratedSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Logging.
        /// </summary>
        public static string EnableLogging {
            get {
                return ResourceManager.GetString("EnableLogging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Notifications.
        /// </summary>
        public static string EnableNotifications {
            get {
                return ResourceManager.GetString("EnableNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Sign-in with Apple.
        /// </summary>
        public static string EnableSignInWithApple {
            get {
                return ResourceManager.GetString("EnableSignInWithApple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Test Mode.
        /// </summary>
        public static string EnableTestMode {
            get {
                return ResourceManager.GetString("EnableTestMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Workflow.
        /// </summary>
        public static string EnableWorkflow {
            get {
                return ResourceManager.GetString("EnableWorkflow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Zoom.
        /// </summary>
        public static string EnableZoom {
            get {
                return ResourceManager.GetString("EnableZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Animation.
        /// </summary>
        public static string enter_effect {
            get {
                return ResourceManager.GetString("enter_effect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Composition.
        /// </summary>
        public static string enter_effect_composite {
            get {
                return ResourceManager.GetString("enter_effect_composite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Duration.
        /// </summary>
        public static string enter_effect_duration {
            get {
                return ResourceManager.GetString("enter_effect_duration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Length.
        /// </summary>
        public static string enter_effect_length {
            get {
                return ResourceManager.GetString("enter_effect_length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Opacity.
        /// </summary>
        public static string enter_effect_opacity {
            get {
                return ResourceManager.GetString("enter_effect_opacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Trim Escape Backspace.
        /// </summary>
        public static string ESCAPE_FUNCTION {
            get {
                return ResourceManager.GetString("ESCAPE_FUNCTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Event.
        /// </summary>
        public static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a After commit.
        /// </summary>
        public static string EVENT_AFTER_COMMIT {
            get {
                return ResourceManager.GetString("EVENT_AFTER_COMMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a After connect.
        /// </summary>
        public static string EVENT_AFTER_CONNECT {
            get {
                return ResourceManager.GetString("EVENT_AFTER_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a After rollback.
        /// </summary>
        public static string EVENT_AFTER_ROLLBACK {
            get {
                return ResourceManager.GetString("EVENT_AFTER_ROLLBACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Before commit.
        /// </summary>
        public static string EVENT_BEFORE_COMMIT {
            get {
                return ResourceManager.GetString("EVENT_BEFORE_COMMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Before connect.
        /// </summary>
        public static string EVENT_BEFORE_CONNECT {
            get {
                return ResourceManager.GetString("EVENT_BEFORE_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Before rollback.
        /// </summary>
        public static string EVENT_BEFORE_ROLLBACK {
            get {
                return ResourceManager.GetString("EVENT_BEFORE_ROLLBACK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Event.
        /// </summary>
        public static string eventGX {
            get {
                return ResourceManager.GetString("eventGX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Allow taking screenshots.
        /// </summary>
        public static string EXEC_DEVICE {
            get {
                return ResourceManager.GetString("EXEC_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Distribution Method.
        /// </summary>
        public static string EXEC_IOS_DIST_METHOD {
            get {
                return ResourceManager.GetString("EXEC_IOS_DIST_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Simulator version.
        /// </summary>
        public static string EXEC_IOS_SIM {
            get {
                return ResourceManager.GetString("EXEC_IOS_SIM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Mobile OS.
        /// </summary>
        public static string EXEC_TYPE {
            get {
                return ResourceManager.GetString("EXEC_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Open target in new window.
        /// </summary>
        public static string EXECUTE_IN_NEW_UTL {
            get {
                return ResourceManager.GetString("EXECUTE_IN_NEW_UTL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Allow Gx collection.
        /// </summary>
        public static string ExoAllowCollection {
            get {
                return ResourceManager.GetString("ExoAllowCollection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Exposer Asynchronous JS.
        /// </summary>
        public static string ExoAsyncJSModule {
            get {
                return ResourceManager.GetString("ExoAsyncJSModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Parameters.
        /// </summary>
        public static string ExoConstructorParametersCSHARP {
            get {
                return ResourceManager.GetString("ExoConstructorParametersCSHARP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Parameters.
        /// </summary>
        public static string ExoConstructorParametersJAVA {
            get {
                return ResourceManager.GetString("ExoConstructorParametersJAVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Parameters.
        /// </summary>
        public static string ExoConstructorParametersNETCORE {
            get {
                return ResourceManager.GetString("ExoConstructorParametersNETCORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Parameters.
        /// </summary>
        public static string ExoConstructorParametersRuby {
            get {
                return ResourceManager.GetString("ExoConstructorParametersRuby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Member execution ExternalName.
        /// </summary>
        public static string ExoExternalMember {
            get {
                return ResourceManager.GetString("ExoExternalMember", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Exposer JavaScript module.
        /// </summary>
        public static string ExoExtNameJSModule {
            get {
                return ResourceManager.GetString("ExoExtNameJSModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Default Generation Type.
        /// </summary>
        public static string ExoGenTypeDefault {
            get {
                return ResourceManager.GetString("ExoGenTypeDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Importer version.
        /// </summary>
        public static string ExoImporterVersion {
            get {
                return ResourceManager.GetString("ExoImporterVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Based on.
        /// </summary>
        public static string ExoItemBasedOn {
            get {
                return ResourceManager.GetString("ExoItemBasedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Item name.
        /// </summary>
        public static string ExoItemCollectionItemName {
            get {
                return ResourceManager.GetString("ExoItemCollectionItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Description.
        /// </summary>
        public static string ExoItemDesc {
            get {
                return ResourceManager.GetString("ExoItemDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ExtType.
        /// </summary>
        public static string ExoItemExtType {
            get {
                return ResourceManager.GetString("ExoItemExtType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Android Class.
        /// </summary>
        public static string ExoItemExtTypeANDROID {
            get {
                return ResourceManager.GetString("ExoItemExtTypeANDROID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Java Bean name.
        /// </summary>
        public static string ExoItemExtTypeBeanJAVA {
            get {
                return ResourceManager.GetString("ExoItemExtTypeBeanJAVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Class.
        /// </summary>
        public static string ExoItemExtTypeCSHARP {
            get {
                return ResourceManager.GetString("ExoItemExtTypeCSHARP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a iOS Class.
        /// </summary>
        public static string ExoItemExtTypeIOS {
            get {
                return ResourceManager.GetString("ExoItemExtTypeIOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Class.
        /// </summary>
        public static string ExoItemExtTypeJAVA {
            get {
                return ResourceManager.GetString("ExoItemExtTypeJAVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Class.
        /// </summary>
        public static string ExoItemExtTypeNETCORE {
            get {
                return ResourceManager.GetString("ExoItemExtTypeNETCORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Class.
        /// </summary>
        public static string ExoItemExtTypeRuby {
            get {
                return ResourceManager.GetString("ExoItemExtTypeRuby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Type.
        /// </summary>
        public static string ExoItemType {
            get {
                return ResourceManager.GetString("ExoItemType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Use wrapped collection.
        /// </summary>
        public static string ExoItemWRAPPEDCOLLECTION {
            get {
                return ResourceManager.GetString("ExoItemWRAPPEDCOLLECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Imports.
        /// </summary>
        public static string ExoJsModuleName {
            get {
                return ResourceManager.GetString("ExoJsModuleName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Path.
        /// </summary>
        public static string ExoJsModulePath {
            get {
                return ResourceManager.GetString("ExoJsModulePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Reference.
        /// </summary>
        public static string ExoJsModuleReference {
            get {
                return ResourceManager.GetString("ExoJsModuleReference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Path.
        /// </summary>
        public static string ExoMemberJsModulePath {
            get {
                return ResourceManager.GetString("ExoMemberJsModulePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Action.
        /// </summary>
        public static string ExoMethodAction {
            get {
                return ResourceManager.GetString("ExoMethodAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Address.
        /// </summary>
        public static string ExoMethodAddress {
            get {
                return ResourceManager.GetString("ExoMethodAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ExternalName.
        /// </summary>
        public static string ExoMethodExternalName {
            get {
                return ResourceManager.GetString("ExoMethodExternalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a InputUse.
        /// </summary>
        public static string ExoMethodInputUse {
            get {
                return ResourceManager.GetString("ExoMethodInputUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a IsFactory.
        /// </summary>
        public static string ExoMethodIsFactory {
            get {
                return ResourceManager.GetString("ExoMethodIsFactory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a IsStatic.
        /// </summary>
        public static string ExoMethodIsStatic {
            get {
                return ResourceManager.GetString("ExoMethodIsStatic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a MTOM encoding.
        /// </summary>
        public static string ExoMethodMtom {
            get {
                return ResourceManager.GetString("ExoMethodMtom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ParameterStyle.
        /// </summary>
        public static string ExoMethodParametersStyle {
            get {
                return ResourceManager.GetString("ExoMethodParametersStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a PortTypeName.
        /// </summary>
        public static string ExoMethodPortTypeName {
            get {
                return ResourceManager.GetString("ExoMethodPortTypeName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a PortTypeNamespace.
        /// </summary>
        public static string ExoMethodPortTypeNamespace {
            get {
                return ResourceManager.GetString("ExoMethodPortTypeNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Protocol.
        /// </summary>
        public static string ExoMethodProtocol {
            get {
                return ResourceManager.GetString("ExoMethodProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a RequestNamespace.
        /// </summary>
        public static string ExoMethodRequestNamespace {
            get {
                return ResourceManager.GetString("ExoMethodRequestNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ResponseElementName.
        /// </summary>
        public static string ExoMethodResponseElementName {
            get {
                return ResourceManager.GetString("ExoMethodResponseElementName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ResponseNamespace.
        /// </summary>
        public static string ExoMethodResponseNamespace {
            get {
                return ResourceManager.GetString("ExoMethodResponseNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ResultName.
        /// </summary>
        public static string ExoMethodReturnParmName {
            get {
                return ResourceManager.GetString("ExoMethodReturnParmName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ResultNamespace.
        /// </summary>
        public static string ExoMethodReturnParmNamespace {
            get {
                return ResourceManager.GetString("ExoMethodReturnParmNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a MessageBodyStyle.
        /// </summary>
        public static string ExoMethodStyle {
            get {
                return ResourceManager.GetString("ExoMethodStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Throws.
        /// </summary>
        public static string ExoMethodThrows {
            get {
                return ResourceManager.GetString("ExoMethodThrows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Exposer ExternalName.
        /// </summary>
        public static string ExoName {
            get {
                return ResourceManager.GetString("ExoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot; class.
        /// </summary>
        public static string ExoNameANDROID {
            get {
                return ResourceManager.GetString("ExoNameANDROID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot;.
        /// </summary>
        public static string ExoNameCSHARP {
            get {
                return ResourceManager.GetString("ExoNameCSHARP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot; class.
        /// </summary>
        public static string ExoNameIOS {
            get {
                return ResourceManager.GetString("ExoNameIOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot; package.
        /// </summary>
        public static string ExoNameJAVA {
            get {
                return ResourceManager.GetString("ExoNameJAVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot;.
        /// </summary>
        public static string ExoNameJS {
            get {
                return ResourceManager.GetString("ExoNameJS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot;.
        /// </summary>
        public static string ExoNameNETCORE {
            get {
                return ResourceManager.GetString("ExoNameNETCORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a &quot;External Name&quot;.
        /// </summary>
        public static string ExoNameRuby {
            get {
                return ResourceManager.GetString("ExoNameRuby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Exposer double ExternalNamespace.
        /// </summary>
        public static string ExoNamespace {
            get {
                return ResourceManager.GetString("ExoNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a AccessType.
        /// </summary>
        public static string ExoParamAccessType {
            get {
                return ResourceManager.GetString("ExoParamAccessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a ExternalName.
        /// </summary>
        public static string ExoParamExternalName {
            get {
                return ResourceManager.GetString("ExoParamExternalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a AccessType.
        /// </summary>
        public static string ExoPropAccessType {
            get {
                return ResourceManager.GetString("ExoPropAccessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Type.
        /// </summary>
        public static string ExoPropertyName {
            get {
                return ResourceManager.GetString("ExoPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Other files.
        /// </summary>
        public static string ExoReferencedFilesJS {
            get {
                return ResourceManager.GetString("ExoReferencedFilesJS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Home Interface.
        /// </summary>
        public static string ExoSessionBeanHomeInterface {
            get {
                return ResourceManager.GetString("ExoSessionBeanHomeInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a INITIAL_CONTEXT_FACTORY.
        /// </summary>
        public static string ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY {
            get {
                return ResourceManager.GetString("ExoSessionBeanJndiINITIAL_CONTEXT_FACTORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Name.
        /// </summary>
        public static string ExoSessionBeanJndiName {
            get {
                return ResourceManager.GetString("ExoSessionBeanJndiName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Properties.
        /// </summary>
        public static string ExoSessionBeanJndiProperties {
            get {
                return ResourceManager.GetString("ExoSessionBeanJndiProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a PROVIDER_URL.
        /// </summary>
        public static string ExoSessionBeanJndiPROVIDER_URL {
            get {
                return ResourceManager.GetString("ExoSessionBeanJndiPROVIDER_URL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a SECURITY_CREDENTIALS.
        /// </summary>
        public static string ExoSessionBeanJndiSECURITY_CREDENTIALS {
            get {
                return ResourceManager.GetString("ExoSessionBeanJndiSECURITY_CREDENTIALS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a SECURITY_PRINCIPAL.
        /// </summary>
        public static string ExoSessionBeanJndiSECURITY_PRINCIPAL {
            get {
                return ResourceManager.GetString("ExoSessionBeanJndiSECURITY_PRINCIPAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Remote Interface.
        /// </summary>
        public static string ExoSessionBeanRemoteInterface {
            get {
                return ResourceManager.GetString("ExoSessionBeanRemoteInterface", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Version.
        /// </summary>
        public static string ExoSessionBeanVersion {
            get {
                return ResourceManager.GetString("ExoSessionBeanVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Source URI.
        /// </summary>
        public static string ExoSourceURI {
            get {
                return ResourceManager.GetString("ExoSourceURI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a User can exposer.
        /// </summary>
        public static string EXOSTOREPROCEDUREDataStore {
            get {
                return ResourceManager.GetString("EXOSTOREPROCEDUREDataStore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a EXTERNAL TYPE.
        /// </summary>
        public static string ExoType {
            get {
                return ResourceManager.GetString("ExoType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Use native Soap support.
        /// </summary>
        public static string ExoUseNativeSoap {
            get {
                return ResourceManager.GetString("ExoUseNativeSoap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Valid Types.
        /// </summary>
        public static string ExoValidTypes {
            get {
                return ResourceManager.GetString("ExoValidTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Expand dynamic call.
        /// </summary>
        public static string EXPAND_DYNAMIC_CALL {
            get {
                return ResourceManager.GetString("EXPAND_DYNAMIC_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Optimize Procedure metadata.
        /// </summary>
        public static string EXPOSE_DESCRIPTIVE_METADATA {
            get {
                return ResourceManager.GetString("EXPOSE_DESCRIPTIVE_METADATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Expose using native SOAP support.
        /// </summary>
        public static string ExposeUsingNativeSoapSupport {
            get {
                return ResourceManager.GetString("ExposeUsingNativeSoapSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External get method Android.
        /// </summary>
        public static string ExternalGetMethodANDROID {
            get {
                return ResourceManager.GetString("ExternalGetMethodANDROID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Get Method.
        /// </summary>
        public static string ExternalGetMethodJAVA {
            get {
                return ResourceManager.GetString("ExternalGetMethodJAVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External get method JS.
        /// </summary>
        public static string ExternalGetMethodJS {
            get {
                return ResourceManager.GetString("ExternalGetMethodJS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Last VersionId.
        /// </summary>
        public static string ExternalLastVersionId {
            get {
                return ResourceManager.GetString("ExternalLastVersionId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Name.
        /// </summary>
        public static string ExternalName {
            get {
                return ResourceManager.GetString("ExternalName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Namespace.
        /// </summary>
        public static string ExternalNamespace {
            get {
                return ResourceManager.GetString("ExternalNamespace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External PageId.
        /// </summary>
        public static string ExternalPageId {
            get {
                return ResourceManager.GetString("ExternalPageId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External PageName.
        /// </summary>
        public static string ExternalPageName {
            get {
                return ResourceManager.GetString("ExternalPageName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External set method Android.
        /// </summary>
        public static string ExternalSetMethodANDROID {
            get {
                return ResourceManager.GetString("ExternalSetMethodANDROID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Set Method.
        /// </summary>
        public static string ExternalSetMethodJAVA {
            get {
                return ResourceManager.GetString("ExternalSetMethodJAVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External set method JS.
        /// </summary>
        public static string ExternalSetMethodJS {
            get {
                return ResourceManager.GetString("ExternalSetMethodJS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Wiki Server Name.
        /// </summary>
        public static string ExternalWikiServerName {
            get {
                return ResourceManager.GetString("ExternalWikiServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External Name.
        /// </summary>
        public static string EXTNAM {
            get {
                return ResourceManager.GetString("EXTNAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Extract zip.
        /// </summary>
        public static string ExtractZip {
            get {
                return ResourceManager.GetString("ExtractZip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a App ID.
        /// </summary>
        public static string FACEBOOK_FbAppId {
            get {
                return ResourceManager.GetString("FACEBOOK_FbAppId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a App secret.
        /// </summary>
        public static string FACEBOOK_FbAppSF {
            get {
                return ResourceManager.GetString("FACEBOOK_FbAppSF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a App name.
        /// </summary>
        public static string FACEBOOK_FbDisplayName {
            get {
                return ResourceManager.GetString("FACEBOOK_FbDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a App ID.
        /// </summary>
        public static string FbAppId {
            get {
                return ResourceManager.GetString("FbAppId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a App secret.
        /// </summary>
        public static string FbAppSF {
            get {
                return ResourceManager.GetString("FbAppSF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Client Token.
        /// </summary>
        public static string FbClientToken {
            get {
                return ResourceManager.GetString("FbClientToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a App name.
        /// </summary>
        public static string FbDisplayName {
            get {
                return ResourceManager.GetString("FbDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Alignment.
        /// </summary>
        public static string FBHoverPanel_Alignment {
            get {
                return ResourceManager.GetString("FBHoverPanel_Alignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a AutoFit.
        /// </summary>
        public static string FBHoverPanel_AutoFit {
            get {
                return ResourceManager.GetString("FBHoverPanel_AutoFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Auto Hide.
        /// </summary>
        public static string FBHoverPanel_AutoHide {
            get {
                return ResourceManager.GetString("FBHoverPanel_AutoHide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Drop Down Section Visible.
        /// </summary>
        public static string FBHoverPanel_DropDownSectionVisible {
            get {
                return ResourceManager.GetString("FBHoverPanel_DropDownSectionVisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a FadeInSpeed.
        /// </summary>
        public static string FBHoverPanel_FadeInSpeed {
            get {
                return ResourceManager.GetString("FBHoverPanel_FadeInSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a MaxHeight.
        /// </summary>
        public static string FBHoverPanel_MaxHeight {
            get {
                return ResourceManager.GetString("FBHoverPanel_MaxHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a MaxWidth.
        /// </summary>
        public static string FBHoverPanel_MaxWidth {
            get {
                return ResourceManager.GetString("FBHoverPanel_MaxWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Read only.
        /// </summary>
        public static string FC_READONLY {
            get {
                return ResourceManager.GetString("FC_READONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Attachment ID.
        /// </summary>
        public static string FCKEditor_AttID {
            get {
                return ResourceManager.GetString("FCKEditor_AttID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Color.
        /// </summary>
        public static string FCKEditor_Color {
            get {
                return ResourceManager.GetString("FCKEditor_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Customized Configuration.
        /// </summary>
        public static string FCKEditor_CustomConfiguration {
            get {
                return ResourceManager.GetString("FCKEditor_CustomConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Custom Toolbar.
        /// </summary>
        public static string FCKEditor_CustomToolbar {
            get {
                return ResourceManager.GetString("FCKEditor_CustomToolbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Height.
        /// </summary>
        public static string FCKEditor_Height {
            get {
                return ResourceManager.GetString("FCKEditor_Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Skin.
        /// </summary>
        public static string FCKEditor_Skin {
            get {
                return ResourceManager.GetString("FCKEditor_Skin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Toolbar.
        /// </summary>
        public static string FCKEditor_Toolbar {
            get {
                return ResourceManager.GetString("FCKEditor_Toolbar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Toolbar Can Collapse.
        /// </summary>
        public static string FCKEditor_ToolbarCanCollapse {
            get {
                return ResourceManager.GetString("FCKEditor_ToolbarCanCollapse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Toolbar Expanded.
        /// </summary>
        public static string FCKEditor_ToolbarExpanded {
            get {
                return ResourceManager.GetString("FCKEditor_ToolbarExpanded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Width.
        /// </summary>
        public static string FCKEditor_Width {
            get {
                return ResourceManager.GetString("FCKEditor_Width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Exit.
        /// </summary>
        public static string FIELD_EXIT {
            get {
                return ResourceManager.GetString("FIELD_EXIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Field to field.
        /// </summary>
        public static string FIELD_TO_FIELD {
            get {
                return ResourceManager.GetString("FIELD_TO_FIELD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Attribute.
        /// </summary>
        public static string FieldSpecifier {
            get {
                return ResourceManager.GetString("FieldSpecifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a External file name.
        /// </summary>
        public static string FileExternalFileName {
            get {
                return ResourceManager.GetString("FileExternalFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a File references.
        /// </summary>
        public static string FileReferences {
            get {
                return ResourceManager.GetString("FileReferences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Accepted File Types.
        /// </summary>
        public static string FileUpload_AcceptedFileTypes {
            get {
                return ResourceManager.GetString("FileUpload_AcceptedFileTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Add Files Button Class.
        /// </summary>
        public static string FileUpload_AddFilesButtonClass {
            get {
                return ResourceManager.GetString("FileUpload_AddFilesButtonClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Auto Disable Adding Files.
        /// </summary>
        public static string FileUpload_AutoDisableAddingFiles {
            get {
                return ResourceManager.GetString("FileUpload_AutoDisableAddingFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Auto Upload.
        /// </summary>
        public static string FileUpload_AutoUpload {
            get {
                return ResourceManager.GetString("FileUpload_AutoUpload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Buttons Bar Class.
        /// </summary>
        public static string FileUpload_ButtonsBarClass {
            get {
                return ResourceManager.GetString("FileUpload_ButtonsBarClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Cancel Button Class.
        /// </summary>
        public static string FileUpload_CancelButtonClass {
            get {
                return ResourceManager.GetString("FileUpload_CancelButtonClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Class.
        /// </summary>
        public static string FileUpload_Class {
            get {
                return ResourceManager.GetString("FileUpload_Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Container Class.
        /// </summary>
        public static string FileUpload_ContainerClass {
            get {
                return ResourceManager.GetString("FileUpload_ContainerClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Custom File Types.
        /// </summary>
        public static string FileUpload_CustomFileTypes {
            get {
                return ResourceManager.GetString("FileUpload_CustomFileTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Disable image resize.
        /// </summary>
        public static string FileUpload_DisableImageResize {
            get {
                return ResourceManager.GetString("FileUpload_DisableImageResize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Drop Zone Class.
        /// </summary>
        public static string FileUpload_DropZoneClass {
            get {
                return ResourceManager.GetString("FileUpload_DropZoneClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Drop Zone Text Class.
        /// </summary>
        public static string FileUpload_DropZoneTextClass {
            get {
                return ResourceManager.GetString("FileUpload_DropZoneTextClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Enable Uploaded File Canceling.
        /// </summary>
        public static string FileUpload_EnableUploadedFileCanceling {
            get {
                return ResourceManager.GetString("FileUpload_EnableUploadedFileCanceling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Error Message Class.
        /// </summary>
        public static string FileUpload_ErrorMessageClass {
            get {
                return ResourceManager.GetString("FileUpload_ErrorMessageClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Failed Files.
        /// </summary>
        public static string FileUpload_FailedFiles {
            get {
                return ResourceManager.GetString("FileUpload_FailedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a File Name Class.
        /// </summary>
        public static string FileUpload_FileNameClass {
            get {
                return ResourceManager.GetString("FileUpload_FileNameClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a File Preview Class.
        /// </summary>
        public static string FileUpload_FilePreviewClass {
            get {
                return ResourceManager.GetString("FileUpload_FilePreviewClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a File Size Class.
        /// </summary>
        public static string FileUpload_FileSizeClass {
            get {
                return ResourceManager.GetString("FileUpload_FileSizeClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a File Table Cell Class.
        /// </summary>
        public static string FileUpload_FilesTableCellClass {
            get {
                return ResourceManager.GetString("FileUpload_FilesTableCellClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Files Table Class.
        /// </summary>
        public static string FileUpload_FilesTableClass {
            get {
                return ResourceManager.GetString("FileUpload_FilesTableClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Files Table Row Class.
        /// </summary>
        public static string FileUpload_FilesTableRowClass {
            get {
                return ResourceManager.GetString("FileUpload_FilesTableRowClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Hide Additional Buttons.
        /// </summary>
        public static string FileUpload_HideAdditionalButtons {
            get {
                return ResourceManager.GetString("FileUpload_HideAdditionalButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Max File Size.
        /// </summary>
        public static string FileUpload_MaxFileSize {
            get {
                return ResourceManager.GetString("FileUpload_MaxFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Max Number Of Files.
        /// </summary>
        public static string FileUpload_MaxNumberOfFiles {
            get {
                return ResourceManager.GetString("FileUpload_MaxNumberOfFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Show Buttons Icons.
        /// </summary>
        public static string FileUpload_ShowButtonsIcons {
            get {
                return ResourceManager.GetString("FileUpload_ShowButtonsIcons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Show File Buttons.
        /// </summary>
        public static string FileUpload_ShowFileButtons {
            get {
                return ResourceManager.GetString("FileUpload_ShowFileButtons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Show File Preview.
        /// </summary>
        public static string FileUpload_ShowFilePreview {
            get {
                return ResourceManager.GetString("FileUpload_ShowFilePreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Show File Size.
        /// </summary>
        public static string FileUpload_ShowFileSize {
            get {
                return ResourceManager.GetString("FileUpload_ShowFileSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Start Button Class.
        /// </summary>
        public static string FileUpload_StartButtonClass {
            get {
                return ResourceManager.GetString("FileUpload_StartButtonClass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Tooltip Text.
        /// </summary>
        public static string FileUpload_TooltipText {
            get {
                return ResourceManager.GetString("FileUpload_TooltipText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Uploaded Files.
        /// </summary>
        public static string FileUpload_UploadedFiles {
            get {
                return ResourceManager.GetString("FileUpload_UploadedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Fill.
        /// </summary>
        public static string Fill {
            get {
                return ResourceManager.GetString("Fill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a FillArea.
        /// </summary>
        public static string FillArea {
            get {
                return ResourceManager.GetString("FillArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a FillAreaBottom.
        /// </summary>
        public static string FillAreaBottom {
            get {
                return ResourceManager.GetString("FillAreaBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a FillAreaLeft.
        /// </summary>
        public static string FillAreaLeft {
            get {
                return ResourceManager.GetString("FillAreaLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a FillAreaRight.
        /// </summary>
        public static string FillAreaRight {
            get {
                return ResourceManager.GetString("FillAreaRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a FillAreaTop.
        /// </summary>
        public static string FillAreaTop {
            get {
                return ResourceManager.GetString("FillAreaTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Filter operator.
        /// </summary>
        public static string FilterOperator {
            get {
                return ResourceManager.GetString("FilterOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Android .JSON File.
        /// </summary>
        public static string FIREBASE_FirebaseMessagingAndriodKeyFile {
            get {
                return ResourceManager.GetString("FIREBASE_FirebaseMessagingAndriodKeyFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Devuelve una cadena traducida similar a Android .JSON File.
        /// </summary>
        public static string FIREBASEANALYTICS_FirebaseAnalyticsFile {
            get {
                return ResourceManager.GetString("FIREBASEANALYTICS_FirebaseAnalyticsFile", resourceCulture);
            }
        }
    }
}

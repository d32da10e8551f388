namespace Jalnora.Elderen.UI.Resources {
    public static partial class Properties {

        public static string idCHARCASE {
            get {
                return ResourceManager.GetString("idCHARCASE", resourceCulture);
            }
        }

        public static string idClassConflicts {
            get {
                return ResourceManager.GetString("idClassConflicts", resourceCulture);
            }
        }

        public static string idCollectionItemName {
            get {
                return ResourceManager.GetString("idCollectionItemName", resourceCulture);
            }
        }

        public static string idColorPalette {
            get {
                return ResourceManager.GetString("idColorPalette", resourceCulture);
            }
        }

        public static string idCON_FACTORY_JNDI_Name {
            get {
                return ResourceManager.GetString("idCON_FACTORY_JNDI_Name", resourceCulture);
            }
        }

        public static string idConnectivitySupport {
            get {
                return ResourceManager.GetString("idConnectivitySupport", resourceCulture);
            }
        }

        public static string IdCurrentPage {
            get {
                return ResourceManager.GetString("IdCurrentPage", resourceCulture);
            }
        }

        public static string idDarkTheme {
            get {
                return ResourceManager.GetString("idDarkTheme", resourceCulture);
            }
        }

        public static string idDataSelector {
            get {
                return ResourceManager.GetString("idDataSelector", resourceCulture);
            }
        }

        public static string idDataSelectorParms {
            get {
                return ResourceManager.GetString("idDataSelectorParms", resourceCulture);
            }
        }

        public static string idDataSyncCriteria {
            get {
                return ResourceManager.GetString("idDataSyncCriteria", resourceCulture);
            }
        }

        public static string idDataSyncGranularity {
            get {
                return ResourceManager.GetString("idDataSyncGranularity", resourceCulture);
            }
        }

        public static string idDATEFORMAT {
            get {
                return ResourceManager.GetString("idDATEFORMAT", resourceCulture);
            }
        }

        public static string idDATEPRECISION {
            get {
                return ResourceManager.GetString("idDATEPRECISION", resourceCulture);
            }
        }

        public static string idDefaultFormLayout {
            get {
                return ResourceManager.GetString("idDefaultFormLayout", resourceCulture);
            }
        }

        public static string idDependencyType {
            get {
                return ResourceManager.GetString("idDependencyType", resourceCulture);
            }
        }

        public static string idDesc {
            get {
                return ResourceManager.GetString("idDesc", resourceCulture);
            }
        }

        public static string idDEST_JNDI_Name {
            get {
                return ResourceManager.GetString("idDEST_JNDI_Name", resourceCulture);
            }
        }

        public static string idDEST_Type {
            get {
                return ResourceManager.GetString("idDEST_Type", resourceCulture);
            }
        }

        public static string idDisplay {
            get {
                return ResourceManager.GetString("idDisplay", resourceCulture);
            }
        }

        public static string idDisplaysKeyboardOnFocus {
            get {
                return ResourceManager.GetString("idDisplaysKeyboardOnFocus", resourceCulture);
            }
        }

        public static string idDPRV_ExposeUsingNativeSoapSupport {
            get {
                return ResourceManager.GetString("idDPRV_ExposeUsingNativeSoapSupport", resourceCulture);
            }
        }

        public static string idDRPV_SOAP_NAMESPACE {
            get {
                return ResourceManager.GetString("idDRPV_SOAP_NAMESPACE", resourceCulture);
            }
        }

        public static string idDYNAMIC_SDT {
            get {
                return ResourceManager.GetString("idDYNAMIC_SDT", resourceCulture);
            }
        }

        public static string idDynTrnDP {
            get {
                return ResourceManager.GetString("idDynTrnDP", resourceCulture);
            }
        }

        public static string idDynTrnExecTime {
            get {
                return ResourceManager.GetString("idDynTrnExecTime", resourceCulture);
            }
        }

        public static string idDynTrnUpdatePolicy {
            get {
                return ResourceManager.GetString("idDynTrnUpdatePolicy", resourceCulture);
            }
        }

        public static string IDE_ConnectionString {
            get {
                return ResourceManager.GetString("IDE_ConnectionString", resourceCulture);
            }
        }

        public static string idEMPTY_BEHAVIOR {
            get {
                return ResourceManager.GetString("idEMPTY_BEHAVIOR", resourceCulture);
            }
        }

        public static string idENABLEMTOM {
            get {
                return ResourceManager.GetString("idENABLEMTOM", resourceCulture);
            }
        }

        public static string idEnablePreferredColorScheme {
            get {
                return ResourceManager.GetString("idEnablePreferredColorScheme", resourceCulture);
            }
        }

        public static string idEnableShowPasswordHint {
            get {
                return ResourceManager.GetString("idEnableShowPasswordHint", resourceCulture);
            }
        }

        public static string idEncryptOfflineDatabase {
            get {
                return ResourceManager.GetString("idEncryptOfflineDatabase", resourceCulture);
            }
        }

        public static string idEnterEvent {
            get {
                return ResourceManager.GetString("idEnterEvent", resourceCulture);
            }
        }

        public static string idEnterKeyCaption {
            get {
                return ResourceManager.GetString("idEnterKeyCaption", resourceCulture);
            }
        }

        public static string IDEnumDefinedValues {
            get {
                return ResourceManager.GetString("IDEnumDefinedValues", resourceCulture);
            }
        }

        public static string idEventReplicator {
            get {
                return ResourceManager.GetString("idEventReplicator", resourceCulture);
            }
        }

        public static string idFOLDER {
            get {
                return ResourceManager.GetString("idFOLDER", resourceCulture);
            }
        }

        public static string idFormLayout {
            get {
                return ResourceManager.GetString("idFormLayout", resourceCulture);
            }
        }

        public static string idGenCodeCoverageInfo {
            get {
                return ResourceManager.GetString("idGenCodeCoverageInfo", resourceCulture);
            }
        }

        public static string idElderenObject {
            get {
                return ResourceManager.GetString("idElderenObject", resourceCulture);
            }
        }

        public static string idGenMockeableObject {
            get {
                return ResourceManager.GetString("idGenMockeableObject", resourceCulture);
            }
        }

        public static string idHELPSOURCE {
            get {
                return ResourceManager.GetString("idHELPSOURCE", resourceCulture);
            }
        }

        public static string idHOURFORMAT {
            get {
                return ResourceManager.GetString("idHOURFORMAT", resourceCulture);
            }
        }

        public static string idIMEMODE {
            get {
                return ResourceManager.GetString("idIMEMODE", resourceCulture);
            }
        }

        public static string idINAPPPUBLICKEY {
            get {
                return ResourceManager.GetString("idINAPPPUBLICKEY", resourceCulture);
            }
        }

        public static string idIncludeMaxAndMin {
            get {
                return ResourceManager.GetString("idIncludeMaxAndMin", resourceCulture);
            }
        }

        public static string idIncludeSparkline {
            get {
                return ResourceManager.GetString("idIncludeSparkline", resourceCulture);
            }
        }

        public static string idIncludeTrend {
            get {
                return ResourceManager.GetString("idIncludeTrend", resourceCulture);
            }
        }

        public static string idINFER_SDT {
            get {
                return ResourceManager.GetString("idINFER_SDT", resourceCulture);
            }
        }

        public static string idInstallGoogleTagManagerSupport {
            get {
                return ResourceManager.GetString("idInstallGoogleTagManagerSupport", resourceCulture);
            }
        }

        public static string idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY {
            get {
                return ResourceManager.GetString("idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY", resourceCulture);
            }
        }

        public static string idIOS_FLEXIBLE_CLIENT_VERSION {
            get {
                return ResourceManager.GetString("idIOS_FLEXIBLE_CLIENT_VERSION", resourceCulture);
            }
        }

        public static string idIOS_MINIMUM_DEPLOYMENT_TARGET {
            get {
                return ResourceManager.GetString("idIOS_MINIMUM_DEPLOYMENT_TARGET", resourceCulture);
            }
        }

        public static string idIOS_REQUIRED_XCODE_VERSION {
            get {
                return ResourceManager.GetString("idIOS_REQUIRED_XCODE_VERSION", resourceCulture);
            }
        }

        public static string idiosAPPVersionCode {
            get {
                return ResourceManager.GetString("idiosAPPVersionCode", resourceCulture);
            }
        }

        public static string idiosAPPVersionName {
            get {
                return ResourceManager.GetString("idiosAPPVersionName", resourceCulture);
            }
        }

        public static string idiOSdAlternativeApp {
            get {
                return ResourceManager.GetString("idiOSdAlternativeApp", resourceCulture);
            }
        }

        public static string idISBCEJB {
            get {
                return ResourceManager.GetString("idISBCEJB", resourceCulture);
            }
        }

        public static string idISBCWEBSERVICE {
            get {
                return ResourceManager.GetString("idISBCWEBSERVICE", resourceCulture);
            }
        }

        public static string idISBUSINESSCOMPONENT {
            get {
                return ResourceManager.GetString("idISBUSINESSCOMPONENT", resourceCulture);
            }
        }

        public static string idIsDynTrn {
            get {
                return ResourceManager.GetString("idIsDynTrn", resourceCulture);
            }
        }

        public static string idISPRCWEBSERVICE {
            get {
                return ResourceManager.GetString("idISPRCWEBSERVICE", resourceCulture);
            }
        }

        public static string idISWEBSERVICE {
            get {
                return ResourceManager.GetString("idISWEBSERVICE", resourceCulture);
            }
        }

        public static string idJNDI_Name {
            get {
                return ResourceManager.GetString("idJNDI_Name", resourceCulture);
            }
        }

        public static string idJsonInclude {
            get {
                return ResourceManager.GetString("idJsonInclude", resourceCulture);
            }
        }

        public static string idJsonName {
            get {
                return ResourceManager.GetString("idJsonName", resourceCulture);
            }
        }

        public static string idKeyAlias {
            get {
                return ResourceManager.GetString("idKeyAlias", resourceCulture);
            }
        }

        public static string idLanguageTranslations {
            get {
                return ResourceManager.GetString("idLanguageTranslations", resourceCulture);
            }
        }

        public static string idLoadingAnimationBehavior {
            get {
                return ResourceManager.GetString("idLoadingAnimationBehavior", resourceCulture);
            }
        }

        public static string idLoadingAnimationClass {
            get {
                return ResourceManager.GetString("idLoadingAnimationClass", resourceCulture);
            }
        }

        public static string idLottieFile {
            get {
                return ResourceManager.GetString("idLottieFile", resourceCulture);
            }
        }

        public static string idMainMobilePlatform {
            get {
                return ResourceManager.GetString("idMainMobilePlatform", resourceCulture);
            }
        }

        public static string idMASTER_PAGE {
            get {
                return ResourceManager.GetString("idMASTER_PAGE", resourceCulture);
            }
        }

        public static string idMaxRows {
            get {
                return ResourceManager.GetString("idMaxRows", resourceCulture);
            }
        }

        public static string idMenuOptionCallType {
            get {
                return ResourceManager.GetString("idMenuOptionCallType", resourceCulture);
            }
        }

        public static string idMenuOptionCode {
            get {
                return ResourceManager.GetString("idMenuOptionCode", resourceCulture);
            }
        }

        public static string idMenuOptionDescription {
            get {
                return ResourceManager.GetString("idMenuOptionDescription", resourceCulture);
            }
        }

        public static string idMinTimeBetweenCleans {
            get {
                return ResourceManager.GetString("idMinTimeBetweenCleans", resourceCulture);
            }
        }

        public static string idMinTimeBetweenSync {
            get {
                return ResourceManager.GetString("idMinTimeBetweenSync", resourceCulture);
            }
        }

        public static string idMTOMTHRESHOLD {
            get {
                return ResourceManager.GetString("idMTOMTHRESHOLD", resourceCulture);
            }
        }

        public static string idMULTITENANT {
            get {
                return ResourceManager.GetString("idMULTITENANT", resourceCulture);
            }
        }

        public static string idNAME_SPACE {
            get {
                return ResourceManager.GetString("idNAME_SPACE", resourceCulture);
            }
        }

        public static string idNotificationSettingsPanel {
            get {
                return ResourceManager.GetString("idNotificationSettingsPanel", resourceCulture);
            }
        }

        public static string idNULLS_BEHAVIOR {
            get {
                return ResourceManager.GetString("idNULLS_BEHAVIOR", resourceCulture);
            }
        }

        public static string idNUMNUMBERS {
            get {
                return ResourceManager.GetString("idNUMNUMBERS", resourceCulture);
            }
        }

        public static string idNUMPREFIX {
            get {
                return ResourceManager.GetString("idNUMPREFIX", resourceCulture);
            }
        }

        public static string idObfuscateApplication {
            get {
                return ResourceManager.GetString("idObfuscateApplication", resourceCulture);
            }
        }

        public static string idOBJNAME {
            get {
                return ResourceManager.GetString("idOBJNAME", resourceCulture);
            }
        }

        public static string IdOffsetX {
            get {
                return ResourceManager.GetString("IdOffsetX", resourceCulture);
            }
        }

        public static string IdOffsetY {
            get {
                return ResourceManager.GetString("IdOffsetY", resourceCulture);
            }
        }

        public static string idOrientation {
            get {
                return ResourceManager.GetString("idOrientation", resourceCulture);
            }
        }

        public static string IdPageCount {
            get {
                return ResourceManager.GetString("IdPageCount", resourceCulture);
            }
        }

        public static string idPageSize {
            get {
                return ResourceManager.GetString("idPageSize", resourceCulture);
            }
        }

        public static string idPaging {
            get {
                return ResourceManager.GetString("idPaging", resourceCulture);
            }
        }

        public static string idParentTheme {
            get {
                return ResourceManager.GetString("idParentTheme", resourceCulture);
            }
        }

        public static string idPlatformOverrides {
            get {
                return ResourceManager.GetString("idPlatformOverrides", resourceCulture);
            }
        }

        public static string idPlotSeriesOption {
            get {
                return ResourceManager.GetString("idPlotSeriesOption", resourceCulture);
            }
        }

        public static string idPOPULATEDATA {
            get {
                return ResourceManager.GetString("idPOPULATEDATA", resourceCulture);
            }
        }

        public static string idPreferRelatedApplications {
            get {
                return ResourceManager.GetString("idPreferRelatedApplications", resourceCulture);
            }
        }

        public static string idPrimaryTextDirection {
            get {
                return ResourceManager.GetString("idPrimaryTextDirection", resourceCulture);
            }
        }

        public static string idPROMPT_MASTER_PAGE {
            get {
                return ResourceManager.GetString("idPROMPT_MASTER_PAGE", resourceCulture);
            }
        }

        public static string idQueryOutputChartType {
            get {
                return ResourceManager.GetString("idQueryOutputChartType", resourceCulture);
            }
        }

        public static string idQueryOutputContinent {
            get {
                return ResourceManager.GetString("idQueryOutputContinent", resourceCulture);
            }
        }

        public static string idQueryOutputCountry {
            get {
                return ResourceManager.GetString("idQueryOutputCountry", resourceCulture);
            }
        }

        public static string idQueryOutputMapType {
            get {
                return ResourceManager.GetString("idQueryOutputMapType", resourceCulture);
            }
        }

        public static string idQueryOutputRegion {
            get {
                return ResourceManager.GetString("idQueryOutputRegion", resourceCulture);
            }
        }

        public static string idQueryOutputType {
            get {
                return ResourceManager.GetString("idQueryOutputType", resourceCulture);
            }
        }

        public static string idQueryTitle {
            get {
                return ResourceManager.GetString("idQueryTitle", resourceCulture);
            }
        }

        public static string IdRecordCount {
            get {
                return ResourceManager.GetString("IdRecordCount", resourceCulture);
            }
        }

        public static string idReferences {
            get {
                return ResourceManager.GetString("idReferences", resourceCulture);
            }
        }

        public static string idRemoveDuplicates {
            get {
                return ResourceManager.GetString("idRemoveDuplicates", resourceCulture);
            }
        }

        public static string idReorgGeneratedLanguage {
            get {
                return ResourceManager.GetString("idReorgGeneratedLanguage", resourceCulture);
            }
        }

        public static string idReorgUserInterface {
            get {
                return ResourceManager.GetString("idReorgUserInterface", resourceCulture);
            }
        }

        public static string idSDAdditionalyReferences {
            get {
                return ResourceManager.GetString("idSDAdditionalyReferences", resourceCulture);
            }
        }

        public static string idSDCrashReportingFormKey {
            get {
                return ResourceManager.GetString("idSDCrashReportingFormKey", resourceCulture);
            }
        }

        public static string idSDCrashReportingIncludeLogData {
            get {
                return ResourceManager.GetString("idSDCrashReportingIncludeLogData", resourceCulture);
            }
        }

        public static string idShowDataAs {
            get {
                return ResourceManager.GetString("idShowDataAs", resourceCulture);
            }
        }

        public static string idShowDataLabelsIn {
            get {
                return ResourceManager.GetString("idShowDataLabelsIn", resourceCulture);
            }
        }

        public static string idShowValues {
            get {
                return ResourceManager.GetString("idShowValues", resourceCulture);
            }
        }

        public static string idSyncTimeoutReceive {
            get {
                return ResourceManager.GetString("idSyncTimeoutReceive", resourceCulture);
            }
        }

        public static string idSyncTimeoutSend {
            get {
                return ResourceManager.GetString("idSyncTimeoutSend", resourceCulture);
            }
        }

        public static string IdTabActivePage {
            get {
                return ResourceManager.GetString("IdTabActivePage", resourceCulture);
            }
        }

        public static string idTextForNullValues {
            get {
                return ResourceManager.GetString("idTextForNullValues", resourceCulture);
            }
        }

        public static string idThemeColor {
            get {
                return ResourceManager.GetString("idThemeColor", resourceCulture);
            }
        }

        public static string idThemeImportBehavior {
            get {
                return ResourceManager.GetString("idThemeImportBehavior", resourceCulture);
            }
        }

        public static string idTHOUSANDSEP {
            get {
                return ResourceManager.GetString("idTHOUSANDSEP", resourceCulture);
            }
        }

        public static string idTIME_IN_UTC_BUG {
            get {
                return ResourceManager.GetString("idTIME_IN_UTC_BUG", resourceCulture);
            }
        }

        public static string idTotalForColumns {
            get {
                return ResourceManager.GetString("idTotalForColumns", resourceCulture);
            }
        }

        public static string idTotalForRows {
            get {
                return ResourceManager.GetString("idTotalForRows", resourceCulture);
            }
        }

        public static string idTRANSLATE_TO_LANGUAGE {
            get {
                return ResourceManager.GetString("idTRANSLATE_TO_LANGUAGE", resourceCulture);
            }
        }

        public static string idTrendPeriod {
            get {
                return ResourceManager.GetString("idTrendPeriod", resourceCulture);
            }
        }

        public static string idTRN_Attribute {
            get {
                return ResourceManager.GetString("idTRN_Attribute", resourceCulture);
            }
        }

        public static string idTRN_Type {
            get {
                return ResourceManager.GetString("idTRN_Type", resourceCulture);
            }
        }

        public static string idtvOS_MINIMUM_DEPLOYMENT_TARGET {
            get {
                return ResourceManager.GetString("idtvOS_MINIMUM_DEPLOYMENT_TARGET", resourceCulture);
            }
        }

        public static string idUITestSDTarget {
            get {
                return ResourceManager.GetString("idUITestSDTarget", resourceCulture);
            }
        }

        public static string idUSE_WEB_DATEPICKER {
            get {
                return ResourceManager.GetString("idUSE_WEB_DATEPICKER", resourceCulture);
            }
        }

        public static string idUseReadReplica {
            get {
                return ResourceManager.GetString("idUseReadReplica", resourceCulture);
            }
        }

        public static string idVarServiceExtName {
            get {
                return ResourceManager.GetString("idVarServiceExtName", resourceCulture);
            }
        }

        public static string idWATCHOS_MINIMUM_DEPLOYMENT_TARGET {
            get {
                return ResourceManager.GetString("idWATCHOS_MINIMUM_DEPLOYMENT_TARGET", resourceCulture);
            }
        }

        public static string idWebApplicationDescription {
            get {
                return ResourceManager.GetString("idWebApplicationDescription", resourceCulture);
            }
        }

        public static string idWebApplicationName {
            get {
                return ResourceManager.GetString("idWebApplicationName", resourceCulture);
            }
        }

        public static string idWebApplicationShortName {
            get {
                return ResourceManager.GetString("idWebApplicationShortName", resourceCulture);
            }
        }

        public static string idWebFrontendApplication {
            get {
                return ResourceManager.GetString("idWebFrontendApplication", resourceCulture);
            }
        }

        public static string idWebFrontendApplicationDescription {
            get {
                return ResourceManager.GetString("idWebFrontendApplicationDescription", resourceCulture);
            }
        }

        public static string idWebFrontendApplicationGoogleTagManagerContainerId {
            get {
                return ResourceManager.GetString("idWebFrontendApplicationGoogleTagManagerContainerId", resourceCulture);
            }
        }

        public static string idWebFrontendApplicationIcon {
            get {
                return ResourceManager.GetString("idWebFrontendApplicationIcon", resourceCulture);
            }
        }

        public static string idWebFrontendApplicationName {
            get {
                return ResourceManager.GetString("idWebFrontendApplicationName", resourceCulture);
            }
        }

        public static string idWebFrontendApplicationShortName {
            get {
                return ResourceManager.GetString("idWebFrontendApplicationShortName", resourceCulture);
            }
        }

        public static string idWebFrontendBackgroundColor {
            get {
                return ResourceManager.GetString("idWebFrontendBackgroundColor", resourceCulture);
            }
        }

        public static string idWebFrontendDisplay {
            get {
                return ResourceManager.GetString("idWebFrontendDisplay", resourceCulture);
            }
        }

        public static string idWebFrontendObservabilityProvider {
            get {
                return ResourceManager.GetString("idWebFrontendObservabilityProvider", resourceCulture);
            }
        }

        public static string idWebFrontendObservabilityProviderKey {
            get {
                return ResourceManager.GetString("idWebFrontendObservabilityProviderKey", resourceCulture);
            }
        }

        public static string idWebFrontendThemeColor {
            get {
                return ResourceManager.GetString("idWebFrontendThemeColor", resourceCulture);
            }
        }

        public static string idWebServer {
            get {
                return ResourceManager.GetString("idWebServer", resourceCulture);
            }
        }

        public static string idWIN_EXEC_TYPE {
            get {
                return ResourceManager.GetString("idWIN_EXEC_TYPE", resourceCulture);
            }
        }

        public static string idWindowsAPPVersionCode {
            get {
                return ResourceManager.GetString("idWindowsAPPVersionCode", resourceCulture);
            }
        }

        public static string idWindowsAPPVersionName {
            get {
                return ResourceManager.GetString("idWindowsAPPVersionName", resourceCulture);
            }
        }

        public static string idWindowsBadgeLogo {
            get {
                return ResourceManager.GetString("idWindowsBadgeLogo", resourceCulture);
            }
        }

        public static string idWindowsLargeSquare {
            get {
                return ResourceManager.GetString("idWindowsLargeSquare", resourceCulture);
            }
        }

        public static string idWindowsSplash {
            get {
                return ResourceManager.GetString("idWindowsSplash", resourceCulture);
            }
        }

        public static string idWindowsSplashBackground {
            get {
                return ResourceManager.GetString("idWindowsSplashBackground", resourceCulture);
            }
        }

        public static string idWindowsSquare150 {
            get {
                return ResourceManager.GetString("idWindowsSquare150", resourceCulture);
            }
        }

        public static string idWindowsSquare44 {
            get {
                return ResourceManager.GetString("idWindowsSquare44", resourceCulture);
            }
        }

        public static string idWindowsSquare71 {
            get {
                return ResourceManager.GetString("idWindowsSquare71", resourceCulture);
            }
        }

        public static string idWindowsStoreLogo {
            get {
                return ResourceManager.GetString("idWindowsStoreLogo", resourceCulture);
            }
        }

        public static string idWindowsWide {
            get {
                return ResourceManager.GetString("idWindowsWide", resourceCulture);
            }
        }

        public static string idWRAPPEDCOLLECTION {
            get {
                return ResourceManager.GetString("idWRAPPEDCOLLECTION", resourceCulture);
            }
        }

        public static string idWRAPPEDJSONCOLLECTION {
            get {
                return ResourceManager.GetString("idWRAPPEDJSONCOLLECTION", resourceCulture);
            }
        }

        public static string idXAxisIntersectionAtZero {
            get {
                return ResourceManager.GetString("idXAxisIntersectionAtZero", resourceCulture);
            }
        }

        public static string idXAxisLabels {
            get {
                return ResourceManager.GetString("idXAxisLabels", resourceCulture);
            }
        }

        public static string idXAxisTitle {
            get {
                return ResourceManager.GetString("idXAxisTitle", resourceCulture);
            }
        }

        public static string IDXFEXTENT {
            get {
                return ResourceManager.GetString("IDXFEXTENT", resourceCulture);
            }
        }

        public static string IDXINISIZE {
            get {
                return ResourceManager.GetString("IDXINISIZE", resourceCulture);
            }
        }

        public static string IDXMINEXTENT {
            get {
                return ResourceManager.GetString("IDXMINEXTENT", resourceCulture);
            }
        }

        public static string idXmlCollectionItemName {
            get {
                return ResourceManager.GetString("idXmlCollectionItemName", resourceCulture);
            }
        }

        public static string idXmlDateSerialization {
            get {
                return ResourceManager.GetString("idXmlDateSerialization", resourceCulture);
            }
        }

        public static string idXmlInclude {
            get {
                return ResourceManager.GetString("idXmlInclude", resourceCulture);
            }
        }

        public static string idXmlName {
            get {
                return ResourceManager.GetString("idXmlName", resourceCulture);
            }
        }

        public static string idXmlNamespace {
            get {
                return ResourceManager.GetString("idXmlNamespace", resourceCulture);
            }
        }

        public static string IDXNEXTENT {
            get {
                return ResourceManager.GetString("IDXNEXTENT", resourceCulture);
            }
        }

        public static string IDXSTOAREA {
            get {
                return ResourceManager.GetString("IDXSTOAREA", resourceCulture);
            }
        }

        public static string idYAxisTitle {
            get {
                return ResourceManager.GetString("idYAxisTitle", resourceCulture);
            }
        }

        public static string IE_COMPATIBILITY {
            get {
                return ResourceManager.GetString("IE_COMPATIBILITY", resourceCulture);
            }
        }

        public static string IFX_SERVER_INST {
            get {
                return ResourceManager.GetString("IFX_SERVER_INST", resourceCulture);
            }
        }

        public static string IIS_VERSION {
            get {
                return ResourceManager.GetString("IIS_VERSION", resourceCulture);
            }
        }

        public static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }

        public static string IMAGE_PATH {
            get {
                return ResourceManager.GetString("IMAGE_PATH", resourceCulture);
            }
        }

        public static string ImageGallery_BackgroundColor {
            get {
                return ResourceManager.GetString("ImageGallery_BackgroundColor", resourceCulture);
            }
        }

        public static string ImageGallery_BackgroundImage {
            get {
                return ResourceManager.GetString("ImageGallery_BackgroundImage", resourceCulture);
            }
        }

        public static string ImageGallery_Border_Color {
            get {
                return ResourceManager.GetString("ImageGallery_Border_Color", resourceCulture);
            }
        }

        public static string ImageGallery_BorderWidth {
            get {
                return ResourceManager.GetString("ImageGallery_BorderWidth", resourceCulture);
            }
        }

        public static string ImageGallery_CellPad {
            get {
                return ResourceManager.GetString("ImageGallery_CellPad", resourceCulture);
            }
        }

        public static string ImageGallery_CellSpace {
            get {
                return ResourceManager.GetString("ImageGallery_CellSpace", resourceCulture);
            }
        }

        public static string ImageGallery_Columns {
            get {
                return ResourceManager.GetString("ImageGallery_Columns", resourceCulture);
            }
        }

        public static string ImageGallery_Height {
            get {
                return ResourceManager.GetString("ImageGallery_Height", resourceCulture);
            }
        }

        public static string ImageGallery_ImagesData {
            get {
                return ResourceManager.GetString("ImageGallery_ImagesData", resourceCulture);
            }
        }

        public static string ImageGallery_LoadingImage {
            get {
                return ResourceManager.GetString("ImageGallery_LoadingImage", resourceCulture);
            }
        }

        public static string ImageGallery_ResizeSpeed {
            get {
                return ResourceManager.GetString("ImageGallery_ResizeSpeed", resourceCulture);
            }
        }

        public static string ImageGallery_Rows {
            get {
                return ResourceManager.GetString("ImageGallery_Rows", resourceCulture);
            }
        }

        public static string ImageGallery_ThumbnailHeight {
            get {
                return ResourceManager.GetString("ImageGallery_ThumbnailHeight", resourceCulture);
            }
        }

        public static string ImageGallery_ThumbnailWidth {
            get {
                return ResourceManager.GetString("ImageGallery_ThumbnailWidth", resourceCulture);
            }
        }

        public static string ImageGallery_Type {
            get {
                return ResourceManager.GetString("ImageGallery_Type", resourceCulture);
            }
        }

        public static string ImageGallery_Width {
            get {
                return ResourceManager.GetString("ImageGallery_Width", resourceCulture);
            }
        }

        public static string ImageOriginalFullPath {
            get {
                return ResourceManager.GetString("ImageOriginalFullPath", resourceCulture);
            }
        }

        public static string imagereference {
            get {
                return ResourceManager.GetString("imagereference", resourceCulture);
            }
        }

        public static string ime_mode {
            get {
                return ResourceManager.GetString("ime_mode", resourceCulture);
            }
        }

        public static string ImportType {
            get {
                return ResourceManager.GetString("ImportType", resourceCulture);
            }
        }

        public static string INCLUDE_GAM {
            get {
                return ResourceManager.GetString("INCLUDE_GAM", resourceCulture);
            }
        }

        public static string INCLUDE_GXFLOW_BACKOFFICE {
            get {
                return ResourceManager.GetString("INCLUDE_GXFLOW_BACKOFFICE", resourceCulture);
            }
        }

        public static string IncludeEldeRenMessages {
            get {
                return ResourceManager.GetString("IncludeEldeRenMessages", resourceCulture);
            }
        }

        public static string IncludeInControlInformation {
            get {
                return ResourceManager.GetString("IncludeInControlInformation", resourceCulture);
            }
        }

        public static string IncludeInForms {
            get {
                return ResourceManager.GetString("IncludeInForms", resourceCulture);
            }
        }

        public static string IncludeUntranslatedMessages {
            get {
                return ResourceManager.GetString("IncludeUntranslatedMessages", resourceCulture);
            }
        }

        public static string INDEX_CHK {
            get {
                return ResourceManager.GetString("INDEX_CHK", resourceCulture);
            }
        }

        public static string InfiniteScrolling {
            get {
                return ResourceManager.GetString("InfiniteScrolling", resourceCulture);
            }
        }

        public static string InformationOnRequests {
            get {
                return ResourceManager.GetString("InformationOnRequests", resourceCulture);
            }
        }

        public static string INFORMIX_DB {
            get {
                return ResourceManager.GetString("INFORMIX_DB", resourceCulture);
            }
        }

        public static string INFORMIX_SERVER {
            get {
                return ResourceManager.GetString("INFORMIX_SERVER", resourceCulture);
            }
        }

        public static string INFORMIX_VERSION {
            get {
                return ResourceManager.GetString("INFORMIX_VERSION", resourceCulture);
            }
        }

        public static string INFX_LOCK {
            get {
                return ResourceManager.GetString("INFX_LOCK", resourceCulture);
            }
        }

        public static string INITIALIZE_NEW {
            get {
                return ResourceManager.GetString("INITIALIZE_NEW", resourceCulture);
            }
        }

        public static string INPROCESS_WEBNOTIFICATIONS_ONCLOSE_HANDLER {
            get {
                return ResourceManager.GetString("INPROCESS_WEBNOTIFICATIONS_ONCLOSE_HANDLER", resourceCulture);
            }
        }
    }
}

/*
 * Exposes a long run of named text entries, each as a static read-only property whose getter makes
 * one ResourceManager.GetString call with a fixed key literal and the current resourceCulture.
 * Control takes the same short path for every member: a caller reads the property, the getter
 * performs the lookup, and the result goes back unchanged, with no caching, defaulting, trimming,
 * parsing or validation. The only state these getters share is ResourceManager and
 * resourceCulture. Both are read at the moment of each call, so changing resourceCulture between
 * two reads can change what the same property returns. No order of calls matters, because no
 * property depends on another.
 */
namespace Jalnora.Elderen.UI.Resources
{
	public static partial class Properties
	{
		/// <summary>
		/// The run of getters begins with three upper-case keys that use underscores, while most
		/// later keys are mixed case. Only the literal passed to GetString selects the entry; the
		/// property's own name is never used at run time.
		/// </summary>
		public static string INPROCESS_WEBNOTIFICATIONS_ONERROR_HANDLER {
			get {
				// The key literal repeats the property name but is a separate token. Renaming the
				// property leaves this lookup untouched. Editing only the literal makes the getter
				// read a different entry, or none, and the compiler cannot catch the mismatch.
				return ResourceManager.GetString("INPROCESS_WEBNOTIFICATIONS_ONERROR_HANDLER", resourceCulture);
			}
		}
		public static string INPROCESS_WEBNOTIFICATIONS_ONOPEN_HANDLER {
			get {
				return ResourceManager.GetString("INPROCESS_WEBNOTIFICATIONS_ONOPEN_HANDLER", resourceCulture);
			}
		}
		public static string INPROCESS_WEBNOTIFICATIONS_RECEIVED_HANDLER {
			get {
				return ResourceManager.GetString("INPROCESS_WEBNOTIFICATIONS_RECEIVED_HANDLER", resourceCulture);
			}
		}
		/// <summary>
		/// The entry comes back as raw text. Nothing here checks it against a known set of input
		/// types, so any such check has to happen where the value is used.
		/// </summary>
		public static string InputType {
			get {
				return ResourceManager.GetString("InputType", resourceCulture);
			}
		}
		public static string IntegratedSecurityAdministratorUserName {
			get {
				return ResourceManager.GetString("IntegratedSecurityAdministratorUserName", resourceCulture);
			}
		}
		/// <summary>
		/// The stored text is returned exactly as the lookup yields it, with no masking. Whatever a
		/// caller logs or displays is the stored string itself.
		/// </summary>
		public static string IntegratedSecurityAdministratorUserPassword {
			get {
				return ResourceManager.GetString("IntegratedSecurityAdministratorUserPassword", resourceCulture);
			}
		}
		public static string IntegratedSecurityAnonymous {
			get {
				return ResourceManager.GetString("IntegratedSecurityAnonymous", resourceCulture);
			}
		}
		public static string IntegratedSecurityApplicationId {
			get {
				return ResourceManager.GetString("IntegratedSecurityApplicationId", resourceCulture);
			}
		}
		/// <summary>
		/// This key and the IntegratedSecutiryBiometricsReuseDuration key further down are
		/// different strings. They read two separate entries, and a value stored under one is never
		/// returned through the other.
		/// </summary>
		public static string IntegratedSecurityBiometricsReuseDuration {
			get {
				// A duration reaches the caller as text, not as a number or TimeSpan. If the entry
				// held the text 30, the caller would receive the two-character string and would
				// have to parse it and supply the unit itself.
				return ResourceManager.GetString("IntegratedSecurityBiometricsReuseDuration", resourceCulture);
			}
		}
		public static string IntegratedSecurityBlurOnBackground {
			get {
				return ResourceManager.GetString("IntegratedSecurityBlurOnBackground", resourceCulture);
			}
		}
		public static string IntegratedSecurityChangePasswordObjectSD {
			get {
				return ResourceManager.GetString("IntegratedSecurityChangePasswordObjectSD", resourceCulture);
			}
		}
		public static string IntegratedSecurityCompleteUserDataObjectSD {
			get {
				return ResourceManager.GetString("IntegratedSecurityCompleteUserDataObjectSD", resourceCulture);
			}
		}
		public static string IntegratedSecurityConnectionUserName {
			get {
				return ResourceManager.GetString("IntegratedSecurityConnectionUserName", resourceCulture);
			}
		}
		public static string IntegratedSecurityConnectionUserPassword {
			get {
				return ResourceManager.GetString("IntegratedSecurityConnectionUserPassword", resourceCulture);
			}
		}
		/// <summary>
		/// The flag is not converted to bool here. A caller comparing the result with a literal
		/// such as True has to decide for itself how letter case and unexpected text are treated.
		/// </summary>
		public static string IntegratedSecurityEnableBiometrics {
			get {
				return ResourceManager.GetString("IntegratedSecurityEnableBiometrics", resourceCulture);
			}
		}
		public static string IntegratedSecurityLevel {
			get {
				return ResourceManager.GetString("IntegratedSecurityLevel", resourceCulture);
			}
		}
		public static string IntegratedSecurityLoginSD {
			get {
				return ResourceManager.GetString("IntegratedSecurityLoginSD", resourceCulture);
			}
		}
		public static string IntegratedSecurityLoginWeb {
			get {
				return ResourceManager.GetString("IntegratedSecurityLoginWeb", resourceCulture);
			}
		}
		public static string IntegratedSecurityNotAuthorizedSD {
			get {
				return ResourceManager.GetString("IntegratedSecurityNotAuthorizedSD", resourceCulture);
			}
		}
		public static string IntegratedSecurityNotAuthorizedWeb {
			get {
				return ResourceManager.GetString("IntegratedSecurityNotAuthorizedWeb", resourceCulture);
			}
		}
		public static string IntegratedSecurityObjClientID {
			get {
				return ResourceManager.GetString("IntegratedSecurityObjClientID", resourceCulture);
			}
		}
		/// <summary>
		/// Like the password entries above, this value passes through untouched. The getter adds no
		/// protection, so whatever handling the text needs has to happen in callers.
		/// </summary>
		public static string IntegratedSecurityObjClientSecret {
			get {
				return ResourceManager.GetString("IntegratedSecurityObjClientSecret", resourceCulture);
			}
		}
		/// <summary>
		/// Only the prefix text is returned. Any joining of this prefix with permission names is
		/// done by callers, and an empty entry would reach them as an empty prefix.
		/// </summary>
		public static string IntegratedSecurityPermissionPrefix {
			get {
				return ResourceManager.GetString("IntegratedSecurityPermissionPrefix", resourceCulture);
			}
		}
		public static string IntegratedSecurityRepositoryId {
			get {
				return ResourceManager.GetString("IntegratedSecurityRepositoryId", resourceCulture);
			}
		}
		public static string IntegratedSecurityShowLogoutButton {
			get {
				return ResourceManager.GetString("IntegratedSecurityShowLogoutButton", resourceCulture);
			}
		}
		public static string IntegratedSecutiryBiometricsReuseDuration {
			get {
				// This key is spelled differently from IntegratedSecurityBiometricsReuseDuration
				// above and is used exactly as written. Changing either literal to match the other
				// would make both getters read the same entry.
				return ResourceManager.GetString("IntegratedSecutiryBiometricsReuseDuration", resourceCulture);
			}
		}
		/// <summary>
		/// Internalname and IntName further down pass different keys. They return independent
		/// entries even though both names refer to a name.
		/// </summary>
		public static string Internalname {
			get {
				return ResourceManager.GetString("Internalname", resourceCulture);
			}
		}
		public static string InterpreterOptions {
			get {
				return ResourceManager.GetString("InterpreterOptions", resourceCulture);
			}
		}
		public static string InterpreterPath {
			get {
				return ResourceManager.GetString("InterpreterPath", resourceCulture);
			}
		}
		public static string IntName {
			get {
				return ResourceManager.GetString("IntName", resourceCulture);
			}
		}
		public static string InverseLoading {
			get {
				return ResourceManager.GetString("InverseLoading", resourceCulture);
			}
		}
		public static string invitemessage_color {
			get {
				return ResourceManager.GetString("invitemessage_color", resourceCulture);
			}
		}
		/// <summary>
		/// Lower-case property names such as this one are legal C# identifiers. The key literal
		/// keeps the same casing, and nothing in the getter normalizes case before the lookup.
		/// </summary>
		public static string invitemsg {
			get {
				return ResourceManager.GetString("invitemsg", resourceCulture);
			}
		}
		/// <summary>
		/// IOS, IOSExtract and iOSExtractFolder pass keys whose leading letters differ in case.
		/// Each literal goes to GetString exactly as written, so altering the casing of one key can
		/// change which entry it finds.
		/// </summary>
		public static string IOS {
			get {
				return ResourceManager.GetString("IOS", resourceCulture);
			}
		}
		/// <summary>
		/// The key matches the property name character for character, including its spelling.
		/// Correcting the spelling in only one of the two would break that match.
		/// </summary>
		public static string iOSAppBackgroudModes {
			get {
				return ResourceManager.GetString("iOSAppBackgroudModes", resourceCulture);
			}
		}
		public static string iOSAppIcon {
			get {
				return ResourceManager.GetString("iOSAppIcon", resourceCulture);
			}
		}
		public static string iOSAppleMusicUsageDescription {
			get {
				return ResourceManager.GetString("iOSAppleMusicUsageDescription", resourceCulture);
			}
		}
		public static string iOSAppQueriesSchemes {
			get {
				return ResourceManager.GetString("iOSAppQueriesSchemes", resourceCulture);
			}
		}
		public static string iOSBackImage {
			get {
				return ResourceManager.GetString("iOSBackImage", resourceCulture);
			}
		}
		public static string iOSBluetoothPeripheralUsageDescription {
			get {
				return ResourceManager.GetString("iOSBluetoothPeripheralUsageDescription", resourceCulture);
			}
		}
		public static string iOSBonjourServices {
			get {
				return ResourceManager.GetString("iOSBonjourServices", resourceCulture);
			}
		}
		/// <summary>
		/// The identifier is returned as plain text with no format check. Any requirement on its
		/// shape is enforced, if at all, by whatever consumes it.
		/// </summary>
		public static string iOSBundleIdentifier {
			get {
				return ResourceManager.GetString("iOSBundleIdentifier", resourceCulture);
			}
		}
		public static string iOSCalendarsFullAccessUsageDescription {
			get {
				return ResourceManager.GetString("iOSCalendarsFullAccessUsageDescription", resourceCulture);
			}
		}
		/// <summary>
		/// The three calendar entries, the plain one and the FullAccess and WriteOnlyAccess
		/// variants, are separate keys. Each getter reads only its own entry and never falls back
		/// to another.
		/// </summary>
		public static string iOSCalendarsUsageDescription {
			get {
				return ResourceManager.GetString("iOSCalendarsUsageDescription", resourceCulture);
			}
		}
		public static string iOSCalendarsWriteOnlyAccessUsageDescription {
			get {
				return ResourceManager.GetString("iOSCalendarsWriteOnlyAccessUsageDescription", resourceCulture);
			}
		}
		public static string iOSCameraUsageDescription {
			get {
				return ResourceManager.GetString("iOSCameraUsageDescription", resourceCulture);
			}
		}
		public static string iOScertificate {
			get {
				return ResourceManager.GetString("iOScertificate", resourceCulture);
			}
		}
		/// <summary>
		/// The certificate path or name and its password are read by two independent lookups.
		/// Nothing ties them together, so each can come back set or empty regardless of the other.
		/// </summary>
		public static string iOScertificatePassword {
			get {
				return ResourceManager.GetString("iOScertificatePassword", resourceCulture);
			}
		}
		public static string iOSContactsUsageDescription {
			get {
				return ResourceManager.GetString("iOSContactsUsageDescription", resourceCulture);
			}
		}
		public static string iOSDevelopmentTeam {
			get {
				return ResourceManager.GetString("iOSDevelopmentTeam", resourceCulture);
			}
		}
		/// <summary>
		/// This key uses lower-case ios, unlike the iOS keys around it. The literal is passed as
		/// written and is not adjusted to match the neighbouring keys.
		/// </summary>
		public static string iosDevices {
			get {
				return ResourceManager.GetString("iosDevices", resourceCulture);
			}
		}
		public static string iOSEnableMergeableBinary {
			get {
				return ResourceManager.GetString("iOSEnableMergeableBinary", resourceCulture);
			}
		}
		/// <summary>
		/// IOSExtract and iOSExtractFolder differ by more than a suffix, since their first letters
		/// differ in case too. A caller needing both must read both properties; neither getter
		/// derives one from the other.
		/// </summary>
		public static string IOSExtract {
			get {
				return ResourceManager.GetString("IOSExtract", resourceCulture);
			}
		}
		public static string iOSExtractFolder {
			get {
				return ResourceManager.GetString("iOSExtractFolder", resourceCulture);
			}
		}
		public static string iOSFaceIDUsageDescription {
			get {
				return ResourceManager.GetString("iOSFaceIDUsageDescription", resourceCulture);
			}
		}
		public static string iOSHeaderFileName {
			get {
				return ResourceManager.GetString("iOSHeaderFileName", resourceCulture);
			}
		}
		public static string iOSHealthShareUsageDescription {
			get {
				return ResourceManager.GetString("iOSHealthShareUsageDescription", resourceCulture);
			}
		}
		public static string iOSHealthUpdateUsageDescription {
			get {
				return ResourceManager.GetString("iOSHealthUpdateUsageDescription", resourceCulture);
			}
		}
		public static string iOSHomeKitUsageDescription {
			get {
				return ResourceManager.GetString("iOSHomeKitUsageDescription", resourceCulture);
			}
		}
		public static string iOSLaunchImage {
			get {
				return ResourceManager.GetString("iOSLaunchImage", resourceCulture);
			}
		}
		public static string iOSLibraryName {
			get {
				return ResourceManager.GetString("iOSLibraryName", resourceCulture);
			}
		}
		public static string iOSLocalNetworkUsageDescription {
			get {
				return ResourceManager.GetString("iOSLocalNetworkUsageDescription", resourceCulture);
			}
		}
		public static string iOSLocationAlwaysAndWhenInUseUsage {
			get {
				return ResourceManager.GetString("iOSLocationAlwaysAndWhenInUseUsage", resourceCulture);
			}
		}
		/// <summary>
		/// The three location keys, AlwaysAndWhenInUse, Always and WhenInUse, are distinct entries.
		/// Reading one never yields another's text, so callers needing several must read each
		/// property.
		/// </summary>
		public static string iOSLocationAlwaysUsage {
			get {
				return ResourceManager.GetString("iOSLocationAlwaysUsage", resourceCulture);
			}
		}
		public static string iOSLocationWhenInUseUsage {
			get {
				return ResourceManager.GetString("iOSLocationWhenInUseUsage", resourceCulture);
			}
		}
		public static string iOSMicrophoneUsageDescription {
			get {
				return ResourceManager.GetString("iOSMicrophoneUsageDescription", resourceCulture);
			}
		}
		public static string iOSMotionUsageDescription {
			get {
				return ResourceManager.GetString("iOSMotionUsageDescription", resourceCulture);
			}
		}
		public static string iOSNFCReaderUsageDescription {
			get {
				return ResourceManager.GetString("iOSNFCReaderUsageDescription", resourceCulture);
			}
		}
		public static string iOSNotificationsRegistrationMode {
			get {
				return ResourceManager.GetString("iOSNotificationsRegistrationMode", resourceCulture);
			}
		}
		public static string iOSPhotoLibraryAddUsageDescription {
			get {
				return ResourceManager.GetString("iOSPhotoLibraryAddUsageDescription", resourceCulture);
			}
		}
		public static string iOSPhotoLibraryUsageDescription {
			get {
				return ResourceManager.GetString("iOSPhotoLibraryUsageDescription", resourceCulture);
			}
		}
		public static string iOSReducedAccurayDefault {
			get {
				// The key keeps the property's spelling exactly. The value returns as text, and
				// whether it means a default on or off is for the caller to interpret.
				return ResourceManager.GetString("iOSReducedAccurayDefault", resourceCulture);
			}
		}
		public static string iOSRemindersUsageDescription {
			get {
				return ResourceManager.GetString("iOSRemindersUsageDescription", resourceCulture);
			}
		}
		public static string iOSSilentNotifAllowed {
			get {
				return ResourceManager.GetString("iOSSilentNotifAllowed", resourceCulture);
			}
		}
		public static string iOSSiriUsageDescription {
			get {
				return ResourceManager.GetString("iOSSiriUsageDescription", resourceCulture);
			}
		}
		public static string iOSSpeechRecognitionUsageDescription {
			get {
				return ResourceManager.GetString("iOSSpeechRecognitionUsageDescription", resourceCulture);
			}
		}
		public static string iOSTemporaryFullAccuracyUsages {
			get {
				return ResourceManager.GetString("iOSTemporaryFullAccuracyUsages", resourceCulture);
			}
		}
		public static string iOSUserTrackingUsageDescription {
			get {
				return ResourceManager.GetString("iOSUserTrackingUsageDescription", resourceCulture);
			}
		}
		public static string iOSuseSandboxServer {
			get {
				// The setting arrives as a string, not a bool. An empty or missing entry reaches
				// the caller unchanged rather than being turned into false here.
				return ResourceManager.GetString("iOSuseSandboxServer", resourceCulture);
			}
		}
		public static string iOSVersionUri {
			get {
				// A string is returned, not a Uri object. Building and checking the address is
				// left to the caller, and text that is not a valid address passes through this
				// getter untouched.
				return ResourceManager.GetString("iOSVersionUri", resourceCulture);
			}
		}
		public static string iosWatch {
			get {
				return ResourceManager.GetString("iosWatch", resourceCulture);
			}
		}
		public static string IsDwhTrn {
			get {
				return ResourceManager.GetString("IsDwhTrn", resourceCulture);
			}
		}
		public static string IsExternalImage {
			get {
				return ResourceManager.GetString("IsExternalImage", resourceCulture);
			}
		}
		public static string IsLanguageDependant {
			get {
				return ResourceManager.GetString("IsLanguageDependant", resourceCulture);
			}
		}
		public static string IsMain {
			get {
				return ResourceManager.GetString("IsMain", resourceCulture);
			}
		}
		public static string ISOCountryCode {
			get {
				// Country and language codes are returned without any check against an ISO list. A
				// caller needs to handle text of unexpected length or letter case itself.
				return ResourceManager.GetString("ISOCountryCode", resourceCulture);
			}
		}
		public static string ISOLangCode {
			get {
				return ResourceManager.GetString("ISOLangCode", resourceCulture);
			}
		}
		public static string ISOLATION_LEVEL {
			get {
				// ISOLATION_LEVEL and IsolationLevelCompatibilityFlag are read independently. The
				// getters do not combine or reconcile them, so any rule linking the two lives with
				// the caller.
				return ResourceManager.GetString("ISOLATION_LEVEL", resourceCulture);
			}
		}
		public static string IsolationLevelCompatibilityFlag {
			get {
				return ResourceManager.GetString("IsolationLevelCompatibilityFlag", resourceCulture);
			}
		}
		public static string IsPassword {
			get {
				return ResourceManager.GetString("IsPassword", resourceCulture);
			}
		}
		public static string IsPrompt {
			get {
				return ResourceManager.GetString("IsPrompt", resourceCulture);
			}
		}
		public static string IsRightToLeft {
			get {
				return ResourceManager.GetString("IsRightToLeft", resourceCulture);
			}
		}
		public static string IsThemeDependant {
			get {
				return ResourceManager.GetString("IsThemeDependant", resourceCulture);
			}
		}
		public static string IsUserPrompt {
			get {
				return ResourceManager.GetString("IsUserPrompt", resourceCulture);
			}
		}
		public static string JAVA_EXE_PATH {
			get {
				// The path string is not checked for existence or format here. A value that points
				// nowhere is returned just as readily as a valid one.
				return ResourceManager.GetString("JAVA_EXE_PATH", resourceCulture);
			}
		}
		public static string JAVA_FRAMEWORK {
			get {
				return ResourceManager.GetString("JAVA_FRAMEWORK", resourceCulture);
			}
		}
		public static string JAVA_PLATFORM_SUPPORT {
			get {
				return ResourceManager.GetString("JAVA_PLATFORM_SUPPORT", resourceCulture);
			}
		}
		public static string JavaArtifactId {
			get {
				return ResourceManager.GetString("JavaArtifactId", resourceCulture);
			}
		}
		public static string JavaArtifactVersion {
			get {
				return ResourceManager.GetString("JavaArtifactVersion", resourceCulture);
			}
		}
		public static string JavaExtract {
			get {
				return ResourceManager.GetString("JavaExtract", resourceCulture);
			}
		}
		public static string JavaExtractFolder {
			get {
				return ResourceManager.GetString("JavaExtractFolder", resourceCulture);
			}
		}
		public static string JAVASCRIPT_DEBUG_MODE {
			get {
				return ResourceManager.GetString("JAVASCRIPT_DEBUG_MODE", resourceCulture);
			}
		}
		public static string JDBC_CUSTOM_DRIVER {
			get {
				// The custom driver and custom URL are separate keys, as are JDBC_DATASOURCE and
				// JDBC_DRIVER. Each getter returns its own entry, and choosing between custom and
				// standard settings is left to callers.
				return ResourceManager.GetString("JDBC_CUSTOM_DRIVER", resourceCulture);
			}
		}
		public static string JDBC_CUSTOM_URL {
			get {
				return ResourceManager.GetString("JDBC_CUSTOM_URL", resourceCulture);
			}
		}
		public static string JDBC_DATASOURCE {
			get {
				return ResourceManager.GetString("JDBC_DATASOURCE", resourceCulture);
			}
		}
		public static string JDBC_DRIVER {
			get {
				return ResourceManager.GetString("JDBC_DRIVER", resourceCulture);
			}
		}
		public static string JDBC_LOG {
			get {
				return ResourceManager.GetString("JDBC_LOG", resourceCulture);
			}
		}
		public static string JDBCLogBuffer {
			get {
				return ResourceManager.GetString("JDBCLogBuffer", resourceCulture);
			}
		}
		public static string JDBCLogDetail {
			get {
				return ResourceManager.GetString("JDBCLogDetail", resourceCulture);
			}
		}
		public static string JDBCLogEnabled {
			get {
				return ResourceManager.GetString("JDBCLogEnabled", resourceCulture);
			}
		}
		public static string JDBCLogLevel {
			get {
				// The level comes back as text. If the entry held the text 3, the caller would
				// receive that one-character string and convert it; no range is enforced here.
				return ResourceManager.GetString("JDBCLogLevel", resourceCulture);
			}
		}
		public static string JDBCLogPath {
			get {
				return ResourceManager.GetString("JDBCLogPath", resourceCulture);
			}
		}
		public static string JDBCUniqueName {
			get {
				return ResourceManager.GetString("JDBCUniqueName", resourceCulture);
			}
		}
		public static string JDK_DIR {
			get {
				// JDK_DIR and JDK_DIR_JAVA are independent lookups. The second is not built by
				// appending anything to the first, so changing one entry leaves the other as it
				// was.
				return ResourceManager.GetString("JDK_DIR", resourceCulture);
			}
		}
		public static string JDK_DIR_JAVA {
			get {
				return ResourceManager.GetString("JDK_DIR_JAVA", resourceCulture);
			}
		}
		public static string JFC_LF {
			get {
				return ResourceManager.GetString("JFC_LF", resourceCulture);
			}
		}
		public static string JOIN_TYPE {
			get {
				return ResourceManager.GetString("JOIN_TYPE", resourceCulture);
			}
		}
		public static string JPUSH_APP_CHANNEL {
			get {
				return ResourceManager.GetString("JPUSH_APP_CHANNEL", resourceCulture);
			}
		}
		public static string JPUSH_APP_ISPROD {
			get {
				return ResourceManager.GetString("JPUSH_APP_ISPROD", resourceCulture);
			}
		}
		public static string JPUSH_AppKey {
			get {
				return ResourceManager.GetString("JPUSH_AppKey", resourceCulture);
			}
		}
		public static string JPUSH_MasterSecret {
			get {
				// The app key and master secret come from two separate lookups and are returned as
				// stored. Nothing here checks that both are present before use.
				return ResourceManager.GetString("JPUSH_MasterSecret", resourceCulture);
			}
		}
		public static string JPUSH_NDKABIFilters {
			get {
				return ResourceManager.GetString("JPUSH_NDKABIFilters", resourceCulture);
			}
		}
		public static string JRN400 {
			get {
				return ResourceManager.GetString("JRN400", resourceCulture);
			}
		}
		public static string JsonInputFormat {
			get {
				return ResourceManager.GetString("JsonInputFormat", resourceCulture);
			}
		}
		public static string justify_content {
			get {
				return ResourceManager.GetString("justify_content", resourceCulture);
			}
		}
		public static string KEY_CANCEL {
			get {
				return ResourceManager.GetString("KEY_CANCEL", resourceCulture);
			}
		}
		public static string KEY_PASSWORD {
			get {
				return ResourceManager.GetString("KEY_PASSWORD", resourceCulture);
			}
		}
		public static string KEY_RETRIEVE {
			get {
				return ResourceManager.GetString("KEY_RETRIEVE", resourceCulture);
			}
		}
		public static string KEY_SELECT {
			get {
				return ResourceManager.GetString("KEY_SELECT", resourceCulture);
			}
		}
		public static string KEYSTORE_FILE {
			get {
				return ResourceManager.GetString("KEYSTORE_FILE", resourceCulture);
			}
		}
		/// <summary>
		/// The keystore file and its password are read independently. A caller using them together
		/// must handle one being set while the other is empty.
		/// </summary>
		public static string KEYSTORE_PASSWORD {
			get {
				return ResourceManager.GetString("KEYSTORE_PASSWORD", resourceCulture);
			}
		}
		public static string LangDateFormat {
			get {
				// The format pattern is returned as raw text and is not applied or validated here.
				// A malformed pattern only shows up when a caller tries to use it.
				return ResourceManager.GetString("LangDateFormat", resourceCulture);
			}
		}
		public static string LangDecimalPoint {
			get {
				// The decimal-point entry is returned as a string, not a char. A caller wanting a
				// single character has to take it from the string, and should allow for an empty
				// result.
				return ResourceManager.GetString("LangDecimalPoint", resourceCulture);
			}
		}
		public static string LangTimeFormat {
			get {
				return ResourceManager.GetString("LangTimeFormat", resourceCulture);
			}
		}
		public static string LanguageLocalization {
			get {
				return ResourceManager.GetString("LanguageLocalization", resourceCulture);
			}
		}
		public static string LanguageReference {
			get {
				return ResourceManager.GetString("LanguageReference", resourceCulture);
			}
		}
		public static string LargeImageUploadSize {
			get {
				// The size limit is text. If the entry held the text 1024, the caller would get
				// that string and must parse it and choose the unit. The getter never compares it
				// with anything.
				return ResourceManager.GetString("LargeImageUploadSize", resourceCulture);
			}
		}
		public static string LastModifiedDateTimeAttribute {
			get {
				return ResourceManager.GetString("LastModifiedDateTimeAttribute", resourceCulture);
			}
		}
		public static string LastOpenGXBuild {
			get {
				return ResourceManager.GetString("LastOpenGXBuild", resourceCulture);
			}
		}
		public static string LastOpenGXVersionID {
			get {
				// The ID, name and build entries around this line are three lookups. They are not
				// read together atomically, so a culture change between reads could mix results.
				return ResourceManager.GetString("LastOpenGXVersionID", resourceCulture);
			}
		}
		public static string LastOpenGXVersionName {
			get {
				return ResourceManager.GetString("LastOpenGXVersionName", resourceCulture);
			}
		}
		public static string launch_screen_animation_class {
			get {
				return ResourceManager.GetString("launch_screen_animation_class", resourceCulture);
			}
		}
		public static string Layer {
			get {
				return ResourceManager.GetString("Layer", resourceCulture);
			}
		}
		public static string LDAP_AUTH {
			get {
				// Each of the LDAP settings down to LDAP_USERID_TYPE is an independent lookup.
				// None is derived from another, and checks for a consistent combination belong to
				// callers.
				return ResourceManager.GetString("LDAP_AUTH", resourceCulture);
			}
		}
		public static string LDAP_HOST {
			get {
				return ResourceManager.GetString("LDAP_HOST", resourceCulture);
			}
		}
		public static string LDAP_LOGIN {
			get {
				return ResourceManager.GetString("LDAP_LOGIN", resourceCulture);
			}
		}
		public static string LDAP_PRINCIPAL {
			get {
				return ResourceManager.GetString("LDAP_PRINCIPAL", resourceCulture);
			}
		}
		public static string LDAP_USERID_TYPE {
			get {
				return ResourceManager.GetString("LDAP_USERID_TYPE", resourceCulture);
			}
		}
		public static string left {
			get {
				return ResourceManager.GetString("left", resourceCulture);
			}
		}
		public static string leftMargin {
			get {
				return ResourceManager.GetString("leftMargin", resourceCulture);
			}
		}
		public static string letter_spacing {
			get {
				return ResourceManager.GetString("letter_spacing", resourceCulture);
			}
		}
		public static string LEVEL_CHECK {
			get {
				return ResourceManager.GetString("LEVEL_CHECK", resourceCulture);
			}
		}
		public static string LIGHTSTEP_LIGHTSTEP_ACCESS_TOKEN {
			get {
				return ResourceManager.GetString("LIGHTSTEP_LIGHTSTEP_ACCESS_TOKEN", resourceCulture);
			}
		}
		public static string LIGHTSTEP_LIGHTSTEP_SERVICE_NAME {
			get {
				return ResourceManager.GetString("LIGHTSTEP_LIGHTSTEP_SERVICE_NAME", resourceCulture);
			}
		}
		public static string LIGHTSTEP_OPENTELEMETRY_SERVICE_NAME {
			get {
				// The LIGHTSTEP_LIGHTSTEP_SERVICE_NAME and LIGHTSTEP_OPENTELEMETRY_SERVICE_NAME
				// keys are read separately. Which of the two a caller prefers is decided outside
				// these getters.
				return ResourceManager.GetString("LIGHTSTEP_OPENTELEMETRY_SERVICE_NAME", resourceCulture);
			}
		}
		public static string LikeEscapeCharacter {
			get {
				// The escape character comes back as a string. A caller building a LIKE clause has
				// to pick the character out of it and handle an empty or longer result.
				return ResourceManager.GetString("LikeEscapeCharacter", resourceCulture);
			}
		}
		public static string line_color {
			get {
				// line_color, lines_color and LinesColor further down are three separate keys. The
				// snake_case entries and the mixed-case ones never share values through these
				// getters.
				return ResourceManager.GetString("line_color", resourceCulture);
			}
		}
		public static string lines_background_color {
			get {
				return ResourceManager.GetString("lines_background_color", resourceCulture);
			}
		}
		public static string lines_color {
			get {
				return ResourceManager.GetString("lines_color", resourceCulture);
			}
		}
		public static string lines_font {
			get {
				return ResourceManager.GetString("lines_font", resourceCulture);
			}
		}
		public static string lines_font_family {
			get {
				return ResourceManager.GetString("lines_font_family", resourceCulture);
			}
		}
		public static string lines_font_size {
			get {
				return ResourceManager.GetString("lines_font_size", resourceCulture);
			}
		}
		public static string lines_font_style {
			get {
				return ResourceManager.GetString("lines_font_style", resourceCulture);
			}
		}
		public static string lines_font_variant {
			get {
				return ResourceManager.GetString("lines_font_variant", resourceCulture);
			}
		}
		public static string lines_font_weight {
			get {
				return ResourceManager.GetString("lines_font_weight", resourceCulture);
			}
		}
		public static string lines_text_decoration {
			get {
				return ResourceManager.GetString("lines_text_decoration", resourceCulture);
			}
		}
		public static string LinesBackColor {
			get {
				return ResourceManager.GetString("LinesBackColor", resourceCulture);
			}
		}
		public static string LinesBackColor2 {
			get {
				// LinesBackColor2 is its own key and is not derived from LinesBackColor. Each
				// returns only what is stored under its exact literal.
				return ResourceManager.GetString("LinesBackColor2", resourceCulture);
			}
		}
		public static string LinesBackColorText {
			get {
				return ResourceManager.GetString("LinesBackColorText", resourceCulture);
			}
		}
		public static string LinesColor {
			get {
				return ResourceManager.GetString("LinesColor", resourceCulture);
			}
		}
		public static string LineSelector {
			get {
				return ResourceManager.GetString("LineSelector", resourceCulture);
			}
		}
		public static string linesEven_background_color {
			get {
				// linesEven_background_color mixes camel and snake case in its key, and the
				// literal is kept as written. Normalizing it would change which entry is read.
				return ResourceManager.GetString("linesEven_background_color", resourceCulture);
			}
		}
		public static string LinesFont {
			get {
				// LinesFont and lines_font with its family, size, style, variant and weight keys
				// are independent entries. Nothing here assembles one from the others.
				return ResourceManager.GetString("LinesFont", resourceCulture);
			}
		}
		public static string LinesForeColorText {
			get {
				return ResourceManager.GetString("LinesForeColorText", resourceCulture);
			}
		}
		public static string LineWidth {
			get {
				return ResourceManager.GetString("LineWidth", resourceCulture);
			}
		}
		public static string link {
			get {
				return ResourceManager.GetString("link", resourceCulture);
			}
		}
		public static string LinkTarget {
			get {
				return ResourceManager.GetString("LinkTarget", resourceCulture);
			}
		}
		public static string list_style_image {
			get {
				return ResourceManager.GetString("list_style_image", resourceCulture);
			}
		}
		public static string list_style_position {
			get {
				return ResourceManager.GetString("list_style_position", resourceCulture);
			}
		}
		public static string list_style_type {
			get {
				return ResourceManager.GetString("list_style_type", resourceCulture);
			}
		}
		public static string LOAD {
			get {
				// LOAD and LOADALL are distinct keys. LOADALL does not read LOAD or extend it.
				return ResourceManager.GetString("LOAD", resourceCulture);
			}
		}
		public static string LOADALL {
			get {
				return ResourceManager.GetString("LOADALL", resourceCulture);
			}
		}
		public static string LOC {
			get {
				return ResourceManager.GetString("LOC", resourceCulture);
			}
		}
		public static string LOCAL_IDX_TYPE {
			get {
				return ResourceManager.GetString("LOCAL_IDX_TYPE", resourceCulture);
			}
		}
		public static string LOCAL_SOURCES_GENERATE_MAVEN_POM {
			get {
				return ResourceManager.GetString("LOCAL_SOURCES_GENERATE_MAVEN_POM", resourceCulture);
			}
		}
		public static string LOCAL_SOURCES_MAVEN_LIB_PATH {
			get {
				return ResourceManager.GetString("LOCAL_SOURCES_MAVEN_LIB_PATH", resourceCulture);
			}
		}
		public static string LOCAL_SOURCES_MAVEN_VERSION {
			get {
				return ResourceManager.GetString("LOCAL_SOURCES_MAVEN_VERSION", resourceCulture);
			}
		}
		public static string LOCAL_TABLES {
			get {
				return ResourceManager.GetString("LOCAL_TABLES", resourceCulture);
			}
		}
		public static string LOCAL_USE_APPSERVER_DATASOURCE {
			get {
				return ResourceManager.GetString("LOCAL_USE_APPSERVER_DATASOURCE", resourceCulture);
			}
		}
		public static string LocalChangesProcessing {
			get {
				return ResourceManager.GetString("LocalChangesProcessing", resourceCulture);
			}
		}
		public static string LOCK_RETRY {
			get {
				// The retry setting is text. If the entry held the text 5, the caller would
				// receive the string and must parse it before counting retries.
				return ResourceManager.GetString("LOCK_RETRY", resourceCulture);
			}
		}
		public static string LockAspectRatio {
			get {
				return ResourceManager.GetString("LockAspectRatio", resourceCulture);
			}
		}
		public static string LOG_FILE {
			get {
				return ResourceManager.GetString("LOG_FILE", resourceCulture);
			}
		}
		public static string LOG_FORMAT {
			get {
				return ResourceManager.GetString("LOG_FORMAT", resourceCulture);
			}
		}
		public static string LOG_OUTPUT {
			get {
				return ResourceManager.GetString("LOG_OUTPUT", resourceCulture);
			}
		}
		public static string LOG_TABLES {
			get {
				return ResourceManager.GetString("LOG_TABLES", resourceCulture);
			}
		}
		public static string LOG_USER_LEVEL {
			get {
				return ResourceManager.GetString("LOG_USER_LEVEL", resourceCulture);
			}
		}
		public static string LoggingMaxSize {
			get {
				// The maximum size is returned as a string with no unit attached. Parsing and
				// choosing a unit are the caller's job, and negative or zero text is not rejected
				// here.
				return ResourceManager.GetString("LoggingMaxSize", resourceCulture);
			}
		}
		public static string LogicallyDeletedAttribute {
			get {
				return ResourceManager.GetString("LogicallyDeletedAttribute", resourceCulture);
			}
		}
		public static string LOGIN_AS_USERID {
			get {
				return ResourceManager.GetString("LOGIN_AS_USERID", resourceCulture);
			}
		}
		public static string LogLevelDefault {
			get {
				// The default level and the per-area levels below are separate lookups. None falls
				// back to LogLevelDefault inside these getters, so any fallback rule sits with
				// callers.
				return ResourceManager.GetString("LogLevelDefault", resourceCulture);
			}
		}
		public static string LogLevelHttpConnections {
			get {
				return ResourceManager.GetString("LogLevelHttpConnections", resourceCulture);
			}
		}
		public static string LogLevelOfflineDataBaseAccess {
			get {
				return ResourceManager.GetString("LogLevelOfflineDataBaseAccess", resourceCulture);
			}
		}
		public static string LogLevelOfflineSync {
			get {
				return ResourceManager.GetString("LogLevelOfflineSync", resourceCulture);
			}
		}
		public static string lowimagereference {
			get {
				return ResourceManager.GetString("lowimagereference", resourceCulture);
			}
		}
		public static string lowsrc {
			get {
				return ResourceManager.GetString("lowsrc", resourceCulture);
			}
		}
		public static string LSTPFOOT {
			get {
				return ResourceManager.GetString("LSTPFOOT", resourceCulture);
			}
		}
		public static string LUCENE_INDEX_DIRECTORY {
			get {
				return ResourceManager.GetString("LUCENE_INDEX_DIRECTORY", resourceCulture);
			}
		}
		public static string MAC_HOST {
			get {
				// MAC_HOST, MAC_PASS and MAC_USER are three independent reads. A caller connecting
				// with them should handle any one being empty.
				return ResourceManager.GetString("MAC_HOST", resourceCulture);
			}
		}
		public static string MAC_PASS {
			get {
				return ResourceManager.GetString("MAC_PASS", resourceCulture);
			}
		}
		public static string MAC_USER {
			get {
				return ResourceManager.GetString("MAC_USER", resourceCulture);
			}
		}
		public static string MAIN_CALL_TYPE {
			get {
				return ResourceManager.GetString("MAIN_CALL_TYPE", resourceCulture);
			}
		}
		public static string Make {
			get {
				return ResourceManager.GetString("Make", resourceCulture);
			}
		}
		public static string MakeOptions {
			get {
				return ResourceManager.GetString("MakeOptions", resourceCulture);
			}
		}
		public static string Map_AttID {
			get {
				return ResourceManager.GetString("Map_AttID", resourceCulture);
			}
		}
		public static string Map_GoogleApiKey {
			get {
				// The API key is returned exactly as stored, with no check of its format. An empty
				// entry reaches the caller as is.
				return ResourceManager.GetString("Map_GoogleApiKey", resourceCulture);
			}
		}
		public static string Map_MapType {
			get {
				return ResourceManager.GetString("Map_MapType", resourceCulture);
			}
		}
		public static string Map_MapZoom {
			get {
				// MapZoom and MaxZoom are read independently, and nothing here keeps one at or
				// below the other. If MapZoom held 20 and MaxZoom held 18, both strings would come
				// back unchanged.
				return ResourceManager.GetString("Map_MapZoom", resourceCulture);
			}
		}
		public static string Map_MaxZoom {
			get {
				// The last getter in the run works like every one before it: a single lookup of
				// its own key under the current resourceCulture, returned unchanged.
				return ResourceManager.GetString("Map_MaxZoom", resourceCulture);
			}
		}
	}
}

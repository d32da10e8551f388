/*
 * Maps named settings of the PATTERN object onto string keys of an IPropertyBag, so code can read
 * and write them without retyping raw key text. The first group of settings each has a key
 * constant, a display label, and typed get and set methods that pass the same literal key straight
 * to the bag. The remaining settings are declared as key constants only. The two setters for
 * list-bound settings first call EnsureEnumValue, which collects the public string fields of a
 * companion values type by reflection and throws before the bag is written when the new value is
 * not among them. Nothing is cached or shared: every call works only on the bag it is given.
 */
using System;
using System.Linq;
using System.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	public static partial class Properties
	{
		/// <summary>
		/// Its value equals the name of the nested PATTERN class below, so the class name is
		/// available as a string constant alongside the key constants.
		/// </summary>
		public const string PATTERNClassName = "PATTERN";

		public static partial class PATTERN
		{
			/// <summary>
			/// The constant's value, not its name, is the key stored in the bag: this unit-id
			/// setting is kept under the publisher-id key. The getter and setter below repeat that
			/// literal instead of referring to this constant, so a change to the key has to be made
			/// in all three places.
			/// </summary>
			public const string AdMobUnitId = "AdMobPublisherId";

			/// <summary>
			/// Expression-bodied, so the same literal is returned on every access. It is a
			/// human-readable caption only and is never passed to the bag as a key.
			/// </summary>
			public static string AdMobUnitId_DisplayName => "AdMob Unit Id";

			public static string GetAdMobUnitId(IPropertyBag properties)
			{
				// Reads under exactly the key that SetAdMobUnitId writes. What comes back when the
				// key is absent is decided by IPropertyBag, not by this code.
				return properties.GetPropertyValue<string>("AdMobPublisherId");
			}

			public static void SetAdMobUnitId(IPropertyBag properties, string value)
			{
				// No check is made on the value; any string, including null or empty, is handed to
				// the bag as is.
				properties.SetPropertyValue("AdMobPublisherId", value);
			}

			/// <summary>
			/// This key starts with a lower-case letter, unlike most keys here. The accessor
			/// literals must match it character for character, since this code does not show
			/// whether the bag ignores case.
			/// </summary>
			public const string AdsPosition = "adsPosition";

			public static string AdsPosition_DisplayName => "Ads Position";

			public static string GetAdsPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("adsPosition");
			}

			public static void SetAdsPosition(IPropertyBag properties, string value)
			{
				// Validation runs before the write, so an out-of-list value raises
				// ArgumentOutOfRangeException and the bag keeps whatever it held before. T is
				// inferred as string here, so the allowed values are the public string fields of
				// AdsPosition_Values.
				EnsureEnumValue(value, typeof(AdsPosition_Values));
				// Reached only after the value has been found among the allowed strings.
				properties.SetPropertyValue("adsPosition", value);
			}

			public const string AllowWebviewExecuteJavascript = "AllowWebviewExecuteJavascript";

			/// <summary>
			/// The label speaks of the web page, while the key speaks of executing javascript; both
			/// name this one boolean setting, read and written with the bool overloads.
			/// </summary>
			public static string AllowWebviewExecuteJavascript_DisplayName => "Allow Web page to use javascript";

			public static bool GetAllowWebviewExecuteJavascript(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>("AllowWebviewExecuteJavascript");
			}

			public static void SetAllowWebviewExecuteJavascript(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("AllowWebviewExecuteJavascript", value);
			}

			public const string AllowWebviewExecuteLocalFiles = "AllowWebviewExecuteLocalFiles";

			public static string AllowWebviewExecuteLocalFiles_DisplayName => "Allow Web page to access local files";

			public static bool GetAllowWebviewExecuteLocalFiles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>("AllowWebviewExecuteLocalFiles");
			}

			public static void SetAllowWebviewExecuteLocalFiles(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("AllowWebviewExecuteLocalFiles", value);
			}

			/// <summary>
			/// Image settings hold a LocalizableImageReference rather than a plain path string, and
			/// both accessors pass it through unchanged. The key here is AndroidAppIcon, shorter
			/// than the member name.
			/// </summary>
			public const string AndroidApplicationIcon = "AndroidAppIcon";

			public static string AndroidApplicationIcon_DisplayName => "Android Launcher Icon";

			public static LocalizableImageReference GetAndroidApplicationIcon(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>("AndroidAppIcon");
			}

			public static void SetAndroidApplicationIcon(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("AndroidAppIcon", value);
			}

			/// <summary>
			/// The portrait splash uses the unsuffixed welcome-image key, and the landscape one
			/// below adds a Landscape suffix. The two keys must stay distinct, or one image would
			/// overwrite the other in the bag.
			/// </summary>
			public const string AndroidPortraitLaunchImage = "AndroidAppWelcomeImage";

			public static string AndroidPortraitLaunchImage_DisplayName => "Android Portrait Splash Screen";

			public static LocalizableImageReference GetAndroidPortraitLaunchImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>("AndroidAppWelcomeImage");
			}

			public static void SetAndroidPortraitLaunchImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("AndroidAppWelcomeImage", value);
			}

			public const string AndroidLandscapeLaunchImage = "AndroidAppWelcomeImageLandscape";

			public static string AndroidLandscapeLaunchImage_DisplayName => "Android Landscape Splash Screen";

			public static LocalizableImageReference GetAndroidLandscapeLaunchImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>("AndroidAppWelcomeImageLandscape");
			}

			public static void SetAndroidLandscapeLaunchImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("AndroidAppWelcomeImageLandscape", value);
			}

			public const string AndroidBaseStyle = "AndroidBaseStyle";

			public static string AndroidBaseStyle_DisplayName => "Android base style";

			public static string GetAndroidBaseStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("AndroidBaseStyle");
			}

			public static void SetAndroidBaseStyle(IPropertyBag properties, string value)
			{
				// Same validation as SetAdsPosition, checked against AndroidBaseStyle_Values. An
				// invalid style throws and leaves the stored style unchanged.
				EnsureEnumValue(value, typeof(AndroidBaseStyle_Values));
				properties.SetPropertyValue("AndroidBaseStyle", value);
			}

			/// <summary>
			/// The key carries an Android prefix that the member name drops.
			/// </summary>
			public const string MultidexBuild = "AndroidMultidexBuild";

			public static string MultidexBuild_DisplayName => "Multidex build";

			public static bool GetMultidexBuild(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>("AndroidMultidexBuild");
			}

			public static void SetMultidexBuild(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue("AndroidMultidexBuild", value);
			}

			public const string AndroidNotificationIcon = "AndroidNotificationIcon";

			public static string AndroidNotificationIcon_DisplayName => "Android Notification Icon";

			public static LocalizableImageReference GetAndroidNotificationIcon(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>("AndroidNotificationIcon");
			}

			public static void SetAndroidNotificationIcon(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue("AndroidNotificationIcon", value);
			}

			public const string AndroidPackageName = "AndroidPackageName";

			public static string AndroidPackageName_DisplayName => "Package name";

			public static string GetAndroidPackageName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("AndroidPackageName");
			}

			public static void SetAndroidPackageName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("AndroidPackageName", value);
			}

			/// <summary>
			/// Mixed-case key that starts lower-case and ends in APIKey; the accessors repeat it
			/// exactly.
			/// </summary>
			public const string AndroidSenderApiKey = "androidSenderAPIKey";

			public static string AndroidSenderApiKey_DisplayName => "Sender API key";

			public static string GetAndroidSenderApiKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("androidSenderAPIKey");
			}

			public static void SetAndroidSenderApiKey(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("androidSenderAPIKey", value);
			}

			public const string AndroidSenderId = "androidSenderId";

			public static string AndroidSenderId_DisplayName => "Android Sender Id";

			public static string GetAndroidSenderId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("androidSenderId");
			}

			public static void SetAndroidSenderId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("androidSenderId", value);
			}

			/// <summary>
			/// The update URL is stored under the Android version-URI key as a plain string.
			/// Nothing here parses or checks it as a URL.
			/// </summary>
			public const string UpdateUrl = "AndroidVersionUri";

			public static string UpdateUrl_DisplayName => "Update URL";

			public static string GetUpdateUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("AndroidVersionUri");
			}

			public static void SetUpdateUrl(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue("AndroidVersionUri", value);
			}

			/// <summary>
			/// The Google Services key is stored under a YouTube-named key. Only a getter is
			/// declared for it here, and it reads this same key.
			/// </summary>
			public const string AndroidGoogleServicesApiKey = "AndroidYoutubeAPIKey";

			public static string AndroidGoogleServicesApiKey_DisplayName => "Google Services API key";

			public static string GetAndroidGoogleServicesApiKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>("AndroidYoutubeAPIKey");
			}

			/// <summary>
			/// From this key on, settings are declared only as key constants, with no label or
			/// typed accessor in this code. The type of each stored value is therefore not fixed
			/// here.
			/// </summary>
			public const string AdsProvider = "AppAdsProvider";

			/// <summary>
			/// The iPad landscape background uses the bare key, portrait adds _portrait, and retina
			/// portrait adds _portrait_2x. The retina landscape image instead uses the separate
			/// idBACKIMAGE_2x key further down.
			/// </summary>
			public const string IpadLandscapeBackgroundImage = "AppBackgroundImage";

			public const string IpadPortraitBackgroundImage = "AppBackgroundImage_portrait";

			public const string IpadRetinaPortraitBackgroundImage = "AppBackgroundImage_portrait_2x";

			public const string EnableAds = "AppEnableAds";

			/// <summary>
			/// Icon keys share the AppIcon base with a suffix per device or context, and _2x marks
			/// retina variants. The iPad and iPhone retina icons use IPad3 and IPhone4 suffixes
			/// instead.
			/// </summary>
			public const string IphoneApplicationIcon = "AppIcon";

			public const string IpadApplicationIcon = "AppIcon_IPad";

			public const string IpadRetinaApplicationIcon = "AppIcon_IPad3";

			public const string IphoneRetinaApplicationIcon = "AppIcon_IPhone4";

			public const string ItunesApplicationIcon = "AppIcon_ITunes";

			public const string ItunesRetinaApplicationIcon = "AppIcon_ITunes_2x";

			public const string SearchResultsApplicationIcon = "AppIcon_SearchResults";

			public const string SearchResultsRetinaApplicationIcon = "AppIcon_SearchResults_2x";

			public const string SettingsApplicationIcon = "AppIcon_Settings";

			public const string SettingsRetinaApplicationIcon = "AppIcon_Settings_2x";

			public const string AppleMapsApi = "AppleMapsApi";

			public const string AppleMapsApiKey = "AppleMapsApiKey";

			public const string ApplicationBarsClass = "applicationBarsClass";

			public const string ApplicationTitle = "AppTitle";

			/// <summary>
			/// Launch-image keys share the AppWelcomeImage base. The iPad keys add an orientation
			/// suffix after an underscore, while the iPhone retina keys append the device name
			/// directly, so the keys cannot be rebuilt from the member names.
			/// </summary>
			public const string IphoneLaunchImage = "AppWelcomeImage";

			public const string IpadLandscapeLaunchImage = "AppWelcomeImage_IPad_Landscape";

			public const string IpadPortraitLaunchImage = "AppWelcomeImage_IPad_Portrait";

			public const string IpadRetinaLandscapeLaunchImage = "AppWelcomeImage_IPad3_Landscape";

			public const string IpadRetinaPortraitLaunchImage = "AppWelcomeImage_IPad3_Portrait";

			public const string IphoneRetinaLaunchImage = "AppWelcomeImageIphone4";

			public const string Iphone5RetinaLaunchImage = "AppWelcomeImageIphone5";

			/// <summary>
			/// These access keys carry an ATS prefix that the member names drop, and
			/// ExceptionDomains below follows the same prefix.
			/// </summary>
			public const string AllowsArbitraryLoads = "ATSAllowsArbitraryLoads";

			public const string AllowsArbitraryLoadsInMedia = "ATSAllowsArbitraryLoadsInMedia";

			public const string AllowsArbitraryLoadsInWebContent = "ATSAllowsArbitraryLoadsInWebContent";

			public const string AllowsLocalNetworking = "ATSAllowsLocalNetworking";

			public const string ExceptionDomains = "ATSExceptionDomains";

			/// <summary>
			/// Lapse is stored under the auto-refresh time key. The unit of the stored value is not
			/// set anywhere in this code.
			/// </summary>
			public const string Lapse = "autoRefreshTime";

			public const string CheckForNewData = "CacheCheckForNewData";

			public const string CheckForNewDataAfterMinutesElapsed = "CacheCheckForNewDataLapse";

			public const string EnableDataCaching = "CacheEnabled";

			public const string Caption = "caption";

			public const string CompilationMode = "CompilationMode";

			public const string DataSelector = "dataSelector";

			public const string DataSelectorParameters = "dataSelectorParameters";

			public const string DeepLinkBaseURL = "DeepLinkBaseURL";

			public const string DeepLinkName = "DeepLinkName";

			public const string DefaultLayoutOrientation = "DefaultLayoutOrientation";

			public const string EnableAnalytics = "EnableAnalytics";

			public const string EnableIntegratedSecurity = "EnableIntegratedSecurity";

			public const string EnableLogging = "EnableLogging";

			public const string EnableNotifications = "EnableNotifications";

			public const string EnableTestMode = "EnableTestMode";

			public const string GenerateObject = "GenerateObject";

			public const string AnalyticsDispatchPeriod = "GoogleAnalyticsDispatchPeriod";

			public const string TrackerId = "GoogleAnalyticsTrackerId";

			public const string GoogleCastReceiverApplicationId = "GoogleCastReceiverAppId";

			/// <summary>
			/// Keys from here to the Windows tile keys start with an id prefix, and some are
			/// upper-case, such as idINAPPPUBLICKEY. Use them only through the constant value,
			/// since the member names do not carry the prefix.
			/// </summary>
			public const string AndroidMapsApi = "idAndroidMapsApi";

			public const string AndroidMapsApiKey = "idAndroidMapsApiKey";

			public const string AndroidVersionCode = "idAPPAndroidVersionCode";

			public const string AndroidVersionName = "idAPPAndroidVersionName";

			public const string ApplicationShortcuts = "idAppShortcuts";

			public const string IpadRetinaLandscapeBackgroundImage = "idBACKIMAGE_2x";

			public const string BingMapsKey = "idBingMapsKey";

			public const string ConnectivitySupport = "idConnectivitySupport";

			public const string InAppBillingPublicKey = "idINAPPPUBLICKEY";

			public const string IosVersionCode = "idiosAPPVersionCode";

			public const string IosVersionName = "idiosAPPVersionName";

			public const string KeyAlias = "idKeyAlias";

			public const string ObfuscateApplication = "idObfuscateApplication";

			public const string WindowsVersionCode = "idWindowsAPPVersionCode";

			public const string WindowsVersionName = "idWindowsAPPVersionName";

			public const string BadgeLogo = "idWindowsBadgeLogo";

			/// <summary>
			/// The Windows tile constants are named by size, but their keys use idWindows with
			/// wording that does not always match. For example, Square310 maps to LargeSquare and
			/// Wide310x150 maps to Wide.
			/// </summary>
			public const string Square310 = "idWindowsLargeSquare";

			public const string WindowsSplashScreen = "idWindowsSplash";

			public const string WindowsSplashColor = "idWindowsSplashBackground";

			public const string Square150 = "idWindowsSquare150";

			public const string Square44 = "idWindowsSquare44";

			public const string Square71 = "idWindowsSquare71";

			public const string WindowsStoreLogo = "idWindowsStoreLogo";

			public const string Wide310x150 = "idWindowsWide";

			public const string IncludeNetworkIdInClientInformation = "InformationOnRequests";

			public const string AutoRegisterAnonymousUser = "IntegratedSecurityAnonymous";

			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";

			public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";

			public const string SecurityClientId = "IntegratedSecurityObjClientID";

			public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";

			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";

			public const string ShowLogoutButton = "IntegratedSecurityShowLogoutButton";

			public const string BackgroundModes = "iOSAppBackgroudModes";

			public const string IosApplicationIcon = "iOSAppIcon";

			public const string AppleMusicUsageDescription = "iOSAppleMusicUsageDescription";

			public const string ApplicationQueriesSchemes = "iOSAppQueriesSchemes";

			public const string EmptyTargetBackgroundImage = "iOSBackImage";

			public const string BluetoothPeripheralUsageDescription = "iOSBluetoothPeripheralUsageDescription";

			public const string IosBundleIdentifier = "iOSBundleIdentifier";

			public const string CalendarsUsageDescription = "iOSCalendarsUsageDescription";

			public const string CameraUsageDescription = "iOSCameraUsageDescription";

			public const string IosPkcs12Certificate = "iOScertificate";

			public const string IosPkcs12Password = "iOScertificatePassword";

			public const string ContactsUsageDescription = "iOSContactsUsageDescription";

			public const string DevelopmentTeamId = "iOSDevelopmentTeam";

			public const string Devices = "iosDevices";

			public const string FaceIdUsageDescription = "iOSFaceIDUsageDescription";

			public const string HealthShareUsageDescription = "iOSHealthShareUsageDescription";

			public const string HealthUpdateUsageDescription = "iOSHealthUpdateUsageDescription";

			public const string HomeKitUsageDescription = "iOSHomeKitUsageDescription";

			public const string IosLaunchImage = "iOSLaunchImage";

			/// <summary>
			/// The three location keys end in Usage rather than UsageDescription, unlike the other
			/// iOS usage-description keys around them.
			/// </summary>
			public const string LocationAlwaysAndWhenInUseUsageDescription = "iOSLocationAlwaysAndWhenInUseUsage";

			public const string LocationAlwaysUsageDescription = "iOSLocationAlwaysUsage";

			public const string LocationWhenInUseUsageDescription = "iOSLocationWhenInUseUsage";

			public const string MicrophoneUsageDescription = "iOSMicrophoneUsageDescription";

			public const string MotionUsageDescription = "iOSMotionUsageDescription";

			public const string NfcScanUsageDescription = "iOSNFCReaderUsageDescription";

			public const string IosDeviceRegistrationMode = "iOSNotificationsRegistrationMode";

			public const string PhotoLibraryAdditionsUsageDescription = "iOSPhotoLibraryAddUsageDescription";

			public const string PhotoLibraryUsageDescription = "iOSPhotoLibraryUsageDescription";

			public const string RemindersUsageDescription = "iOSRemindersUsageDescription";

			public const string IosSilentNotificationsAllowed = "iOSSilentNotifAllowed";

			public const string SiriUsageDescription = "iOSSiriUsageDescription";

			public const string SpeechRecognitionUsageDescription = "iOSSpeechRecognitionUsageDescription";

			public const string IosUseSandBoxServer = "iOSuseSandboxServer";

			public const string AppStoreUrl = "iOSVersionUri";

			public const string WatchMain = "iosWatch";

			public const string MainProgram = "IsMain";

			public const string IsPrompt = "IsPrompt";

			public const string IsUserPrompt = "IsUserPrompt";

			/// <summary>
			/// These three key names are upper-case with underscores, and KeyPassword, KeyStoreFile
			/// and StorePassword do not follow their wording.
			/// </summary>
			public const string KeyPassword = "KEY_PASSWORD";

			public const string KeyStoreFile = "KEYSTORE_FILE";

			public const string StorePassword = "KEYSTORE_PASSWORD";

			public const string LogMaximumSizeInKbytes = "LoggingMaxSize";

			public const string DefaultLogLevel = "LogLevelDefault";

			public const string HttpConnectionsLogLevel = "LogLevelHttpConnections";

			public const string OfflineDataBaseAccessLogLevel = "LogLevelOfflineDataBaseAccess";

			public const string OfflineSynchronizationLogLevel = "LogLevelOfflineSync";

			public const string RegistrationHandler = "notificationRegistrationHandler";

			public const string AssociatedTable = "PMPTAssocTable";

			public const string ShareSessionToWebview = "ShareSessionToWebview";

			public const string ShowAds = "showAds";

			public const string ShowApplicationBars = "showApplicationBars";

			/// <summary>
			/// Each tile title flag is keyed by the tile size, so these tie to the Square150,
			/// Square310 and Wide310x150 tile keys only by naming.
			/// </summary>
			public const string ShowTitleOnSquareTile = "ShowTitleSquare150";

			public const string ShowTitleOnLargeTile = "ShowTitleSquare310";

			public const string ShowTitleOnWideTile = "ShowTitleWide310";

			public const string Signatures = "Signatures";

			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";

			public const string StandardFunctions = "STD_FUNC_OBJECT";

			public const string OfflineDatabase = "Synchronizer";

			/// <summary>
			/// SourceDp is stored under the tileObject key, and OfflineDatabase above under
			/// Synchronizer; only the values identify the keys.
			/// </summary>
			public const string SourceDp = "tileObject";

			public const string TvProviderUsageDescription = "tvOSVideoSubscriberAccountUsageDescription";

			public const string UseProximityAlerts = "UseProximityAlerts";

			/// <summary>
			/// Unlike AndroidBaseStyle, this style key has no validating setter here.
			/// </summary>
			public const string WindowsBaseStyle = "WindowsBaseStyle";

			public const string CortanaIntegration = "WinPhoneCortana";

			public const string WnsClientSecret = "WNSClientSecret";

			public const string WnsPackageSecurityIdentifier = "WNSPackageSecurityIdentifier";
		}

		/// <summary>
		/// Private to Properties but reachable from the nested PATTERN class, which is how its
		/// setters call it. Allowed values are the public static string fields of enumType, both
		/// const and static readonly, including those flattened from base types. Comparison is the
		/// default equality of T, which for strings is ordinal and case-sensitive. For example,
		/// with string constants Left and Right, "Left" passes but "left" throws.
		/// </summary>
		private static void EnsureEnumValue<T>(T value, Type enumType)
		{
			// The access-mask test keeps only fields whose access is exactly public, and the type
			// test drops non-string fields so that Cast<T> to string cannot fail. GetValue(null)
			// reads each static value without an instance.
			if (!(from x in enumType.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy)
				where (x.Attributes & FieldAttributes.FieldAccessMask) == FieldAttributes.Public
				where x.FieldType == typeof(string)
				select x.GetValue(null)).Cast<T>().Contains(value))
			{
				// The argument name is value and the rejected value is quoted. Concatenation turns
				// a null value into two quote marks rather than failing, so a null that matches no
				// field throws here too.
				throw new ArgumentOutOfRangeException("value", "'" + value + "'", "Not allowed value for type '" + enumType.FullName + "'");
			}
		}
	}
}

/*
 * Lists the property bag keys for smart device generation settings. Typed get and set accessors
 * exist only for GenerateAndroid and AndroidExecutionType. GenerateAndroid reads and writes a bool
 * under the key "ANDROID". AndroidExecutionType stores a string after ValueInConstants is called
 * with AndroidExecutionType_Values. All other members are bare key constants that callers pass to
 * an IPropertyBag themselves.
 */
using System;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SMARTDEVICE
		{
			/// <summary>
			/// The member name and the stored key differ ("GenerateAndroid" versus "ANDROID").
			/// Persisted data depends on the string, not on the member name.
			/// </summary>
			public const string GenerateAndroid = "ANDROID";
			public static string GenerateAndroid_DisplayName { get { return "Generate Android"; } }
			public static bool GetGenerateAndroid(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateAndroid);
			}
			public static void SetGenerateAndroid(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateAndroid, value);
			}
			public const string AndroidExecutionType = "ANDROID_EXEC_TYPE";
			public static string AndroidExecutionType_DisplayName { get { return "Android Execution Type"; } }
			public static string GetAndroidExecutionType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidExecutionType);
			}
			/// <summary>
			/// The call to ValueInConstants comes first, so the bag is written only after that call
			/// returns.
			/// </summary>
			public static void SetAndroidExecutionType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.SMARTDEVICE.AndroidExecutionType_Values));
				properties.SetPropertyValue(AndroidExecutionType, value);
			}
			/// <summary>
			/// From here on, only key strings are defined. Their spellings mix upper case, an "id"
			/// prefix and camel case, so each must be used exactly as written.
			/// </summary>
			public const string AndroidSdkDirectory = "ANDROID_SDK_DIR";
			public const string AndroidCopyApkToCloud = "AndroidCopyAPKToCloud";
			public const string AndroidCopyApkToTomcat = "AndroidCopyAPKToTomcat";
			public const string SkipAndroidCompilation = "AndroidNoCompile";
			public const string CompilationMode = "CompilationMode";
			public const string DynamicServicesUrl = "DynamicURL";
			public const string ServicesUrlConfigurationPanel = "DynamicURLConfigObj";
			public const string ExecutionDevice = "EXEC_DEVICE";
			public const string AppleDistributionMethod = "EXEC_IOS_DIST_METHOD";
			public const string IosSimulator = "EXEC_IOS_SIM";
			public const string ExecutionType = "EXEC_TYPE";
			public const string GradleOptions = "GradleOptions";
			public const string GenerateHuawei = "HUAWEI";
			public const string AndroidMapsApi = "idAndroidMapsApi";
			public const string AndroidMapsApiKey = "idAndroidMapsApiKey";
			public const string RebuildAndroid = "idAndroidRebuild";
			public const string FlexibleClientUpdatePolicy = "idIOS_FLEXIBLE_CLIENT_UPDATE_POLICY";
			public const string FlexibleClientVersion = "idIOS_FLEXIBLE_CLIENT_VERSION";
			public const string IosDeploymentTarget = "idIOS_MINIMUM_DEPLOYMENT_TARGET";
			public const string RequiredXcodeVersion = "idIOS_REQUIRED_XCODE_VERSION";
			public const string RebuildIos = "idIOSRebuild";
			public const string KeyAlias = "idKeyAlias";
			public const string MainPlatform = "idMainMobilePlatform";
			public const string PrivacyPolicy = "idPrivacyPolicy";
			public const string EnableCrashReporting = "idSDCrashReportingEnabled";
			public const string CrashReportsFormKey = "idSDCrashReportingFormKey";
			public const string IncludeLogDataInCrashReports = "idSDCrashReportingIncludeLogData";
			public const string TvosDeploymentTarget = "idTVOS_MINIMUM_DEPLOYMENT_TARGET";
			public const string WatchosDeploymentTarget = "idWATCHOS_MINIMUM_DEPLOYMENT_TARGET";
			public const string IncludeNetworkIdInClientInformation = "InformationOnRequests";
			public const string GenerateIos = "IOS";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string JdkDirectory = "JDK_DIR";
			/// <summary>
			/// These constants are the names of bag keys for credentials and hosts, not the values
			/// themselves. The actual settings live in the property bag.
			/// </summary>
			public const string KeyPassword = "KEY_PASSWORD";
			public const string KeyStoreFile = "KEYSTORE_FILE";
			public const string StorePassword = "KEYSTORE_PASSWORD";
			public const string MacHost = "MAC_HOST";
			public const string MacPassword = "MAC_PASS";
			public const string MacUser = "MAC_USER";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string VisualTestingRepositoryUrl = "SD_VisualTestingURL";
			public const string ServicesUrl = "ServicesURL";
			public const string SmartDevicesCacheManagement = "smart_cache_controller_generation";
			public const string SslPinningPinSet = "SSLPinningPinSet";
		}
	}
}

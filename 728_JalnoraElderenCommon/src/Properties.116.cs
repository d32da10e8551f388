/*
 * Gives typed, static access to named settings kept in an IPropertyBag, grouped by object kind
 * into SMARTDEVICE, STENCIL and SuperApp. Each setting has a display-name property, a Get method
 * that calls the bag's generic GetPropertyValue<T> under the setting's key, and a Set method that
 * calls SetPropertyValue under the same key. Some string settings may only take a fixed set of
 * values. For these, a _Enum type tags each member with its stored string through
 * EnumerationValue, and a _Values class repeats those strings as constants. The setter for such a
 * setting passes the value and the _Values type to ValueInConstants before it writes. The classes
 * hold no state of their own, so the bag owns every value and calls can come in any order.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class SMARTDEVICE
		{
			/// <summary>
			/// Display names are fixed label text, kept apart from the key AndroidSdkDirectory that
			/// the getter and setter use. Editing the label does not change where the value is
			/// stored.
			/// </summary>
			public static string AndroidSdkDirectory_DisplayName { get { return "Android SDK directory"; } }
			/// <summary>
			/// Reads the value as a DirectoryType. The type argument must match the type
			/// SetAndroidSdkDirectory writes under the same key, so the getter and setter types
			/// have to change together.
			/// </summary>
			public static DirectoryType GetAndroidSdkDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(AndroidSdkDirectory);
			}
			public static void SetAndroidSdkDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(AndroidSdkDirectory, value);
			}
			/// <summary>
			/// The next three Android settings (copy to cloud, copy to Tomcat, skip compilation)
			/// are Boolean flags. Their setters store true or false with no check of their own.
			/// </summary>
			public static string AndroidCopyApkToCloud_DisplayName { get { return "Android Copy APK to Cloud"; } }
			public static Boolean GetAndroidCopyApkToCloud(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AndroidCopyApkToCloud);
			}
			public static void SetAndroidCopyApkToCloud(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(AndroidCopyApkToCloud, value);
			}
			public static string AndroidCopyApkToTomcat_DisplayName { get { return "Android Copy APK to Tomcat"; } }
			public static Boolean GetAndroidCopyApkToTomcat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AndroidCopyApkToTomcat);
			}
			public static void SetAndroidCopyApkToTomcat(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(AndroidCopyApkToTomcat, value);
			}
			public static string SkipAndroidCompilation_DisplayName { get { return "Skip Android Compilation"; } }
			public static Boolean GetSkipAndroidCompilation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(SkipAndroidCompilation);
			}
			public static void SetSkipAndroidCompilation(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(SkipAndroidCompilation, value);
			}
			/// <summary>
			/// Ties each member to the string stored for it: EmulatorOrDevice is "EmulatorDevice"
			/// and EldeRenProjectNavigator is "KBN". The EnumerationValue text and the matching
			/// constant in AndroidExecutionType_Values must stay identical.
			/// </summary>
			public enum AndroidExecutionType_Enum
			{
				[EnumerationValue("EmulatorDevice")]
				EmulatorOrDevice,
				[EnumerationValue("KBN")]
				EldeRenProjectNavigator,
			}
			/// <summary>
			/// Holds the same strings as the enum attributes. Code can therefore compare a stored
			/// string against a constant directly, without going through the enum.
			/// </summary>
			public static class AndroidExecutionType_Values
			{
				 public const string EmulatorOrDevice = "EmulatorDevice";
				 /// <summary>
				 /// The same "KBN" text is ExecutionType_Values.EldeRenProjectNavigatorDevice. A
				 /// stored "KBN" on its own does not show which setting it belongs to; only the key
				 /// does.
				 /// </summary>
				 public const string EldeRenProjectNavigator = "KBN";
			}
			public static string CompilationMode_DisplayName { get { return "Compilation Mode"; } }
			/// <summary>
			/// Returns the raw stored string, for example "COMPILATION_MODE_DISTRIBUTION", not a
			/// CompilationMode_Enum member. Compare the result with the CompilationMode_Values
			/// constants.
			/// </summary>
			public static String GetCompilationMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(CompilationMode);
			}
			public static void SetCompilationMode(IPropertyBag properties, String value)
			{
				// The check runs before the write. If ValueInConstants throws for a string outside
				// CompilationMode_Values, SetPropertyValue is never reached and the bag keeps its
				// earlier value.
				ValueInConstants(value, typeof(CompilationMode_Values));
				properties.SetPropertyValue(CompilationMode, value);
			}
			/// <summary>
			/// Development is stored as "COMPILATION_MODE_DEVELOPMENT" and Distribution as
			/// "COMPILATION_MODE_DISTRIBUTION". The enum member names are not the stored text, so
			/// calling ToString on a member would give "Development", which is not one of the
			/// accepted strings.
			/// </summary>
			public enum CompilationMode_Enum
			{
				[EnumerationValue("COMPILATION_MODE_DEVELOPMENT")]
				Development,
				[EnumerationValue("COMPILATION_MODE_DISTRIBUTION")]
				Distribution,
			}
			public static class CompilationMode_Values
			{
				 public const string Development = "COMPILATION_MODE_DEVELOPMENT";
				 public const string Distribution = "COMPILATION_MODE_DISTRIBUTION";
			}
			public static string DynamicServicesUrl_DisplayName { get { return "Dynamic Services URL"; } }
			/// <summary>
			/// Although its name ends in Url, this key is read and written as Boolean. It is a
			/// flag, unlike ServicesUrl further down, which holds a String.
			/// </summary>
			public static Boolean GetDynamicServicesUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(DynamicServicesUrl);
			}
			public static void SetDynamicServicesUrl(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(DynamicServicesUrl, value);
			}
			public static string ServicesUrlConfigurationPanel_DisplayName { get { return "Services URL Configuration Panel"; } }
			/// <summary>
			/// The panel is stored as a KBObjectReference under ServicesUrlConfigurationPanel. The
			/// getter returns whatever reference was last set under that key.
			/// </summary>
			public static KBObjectReference GetServicesUrlConfigurationPanel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(ServicesUrlConfigurationPanel);
			}
			public static void SetServicesUrlConfigurationPanel(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(ServicesUrlConfigurationPanel, value);
			}
			public static string ExecutionDevice_DisplayName { get { return "Execution Device"; } }
			/// <summary>
			/// ExecutionDevice, and IosSimulator below, use the custom types ExecSmartDevice and
			/// ExecSimulator. Their setters store the value without a ValueInConstants check.
			/// </summary>
			public static ExecSmartDevice GetExecutionDevice(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ExecSmartDevice>(ExecutionDevice);
			}
			public static void SetExecutionDevice(IPropertyBag properties, ExecSmartDevice value)
			{
				properties.SetPropertyValue(ExecutionDevice, value);
			}
			public static string AppleDistributionMethod_DisplayName { get { return "Apple Distribution Method"; } }
			public static String GetAppleDistributionMethod(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AppleDistributionMethod);
			}
			public static void SetAppleDistributionMethod(IPropertyBag properties, String value)
			{
				// Accepts only the four AppleDistributionMethod_Values strings. Here each enum
				// member name equals its stored string, so AppStore is stored as "AppStore".
				ValueInConstants(value, typeof(AppleDistributionMethod_Values));
				properties.SetPropertyValue(AppleDistributionMethod, value);
			}
			/// <summary>
			/// Unlike most enums in this class, each member name matches its EnumerationValue text
			/// exactly. Keep the attribute and the constant in AppleDistributionMethod_Values in
			/// step if a member is added.
			/// </summary>
			public enum AppleDistributionMethod_Enum
			{
				[EnumerationValue("AdHoc")]
				AdHoc,
				[EnumerationValue("AppStore")]
				AppStore,
				[EnumerationValue("Development")]
				Development,
				[EnumerationValue("Enterprise")]
				Enterprise,
			}
			public static class AppleDistributionMethod_Values
			{
				 public const string AdHoc = "AdHoc";
				 public const string AppStore = "AppStore";
				 public const string Development = "Development";
				 public const string Enterprise = "Enterprise";
			}
			public static string IosSimulator_DisplayName { get { return "iOS Simulator"; } }
			public static ExecSimulator GetIosSimulator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ExecSimulator>(IosSimulator);
			}
			public static void SetIosSimulator(IPropertyBag properties, ExecSimulator value)
			{
				properties.SetPropertyValue(IosSimulator, value);
			}
			public static string ExecutionType_DisplayName { get { return "Execution Type"; } }
			/// <summary>
			/// Returns the stored code string, such as "SimMac", rather than the enum member
			/// SimulatorMac.
			/// </summary>
			public static String GetExecutionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ExecutionType);
			}
			public static void SetExecutionType(IPropertyBag properties, String value)
			{
				// Only the six ExecutionType_Values strings pass the check. For example,
				// ExecutionType_Values.BuildIpaLocal passes "BuildIPA", while the text
				// "BuildIpaLocal" is not in the list.
				ValueInConstants(value, typeof(ExecutionType_Values));
				properties.SetPropertyValue(ExecutionType, value);
			}
			/// <summary>
			/// The member names differ from the stored codes: ItunesSyncLocal is "ConnWin" and
			/// IosDeviceMac is "ConnMac". Map through the attribute or ExecutionType_Values, not
			/// the member name.
			/// </summary>
			public enum ExecutionType_Enum
			{
				[EnumerationValue("BuildDist")]
				BuildForDistributionLocal,
				[EnumerationValue("BuildIPA")]
				BuildIpaLocal,
				[EnumerationValue("ConnMac")]
				IosDeviceMac,
				[EnumerationValue("ConnWin")]
				ItunesSyncLocal,
				[EnumerationValue("KBN")]
				EldeRenProjectNavigatorDevice,
				[EnumerationValue("SimMac")]
				SimulatorMac,
			}
			public static class ExecutionType_Values
			{
				 public const string BuildForDistributionLocal = "BuildDist";
				 public const string BuildIpaLocal = "BuildIPA";
				 public const string IosDeviceMac = "ConnMac";
				 public const string ItunesSyncLocal = "ConnWin";
				 public const string EldeRenProjectNavigatorDevice = "KBN";
				 public const string SimulatorMac = "SimMac";
			}
			public static string GradleOptions_DisplayName { get { return "Gradle Options"; } }
			/// <summary>
			/// Gradle options are free text, and the setter does no check of its own before
			/// storing.
			/// </summary>
			public static String GetGradleOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(GradleOptions);
			}
			public static void SetGradleOptions(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(GradleOptions, value);
			}
			public static string GenerateHuawei_DisplayName { get { return "Generate Huawei";} }
			public static Boolean GetGenerateHuawei(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(GenerateHuawei);
			}
			public static void SetGenerateHuawei(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(GenerateHuawei, value);
			}
			/// <summary>
			/// AndroidMapsApi and AndroidMapsApiKey below are two separate String keys. Neither
			/// setter validates its value, and neither depends on the other here.
			/// </summary>
			public static string AndroidMapsApi_DisplayName { get { return "Android Maps API"; } }
			public static String GetAndroidMapsApi(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AndroidMapsApi);
			}
			public static void SetAndroidMapsApi(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(AndroidMapsApi, value);
			}
			public static string AndroidMapsApiKey_DisplayName { get { return "Android Maps API Key";} }
			public static String GetAndroidMapsApiKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AndroidMapsApiKey);
			}
			public static void SetAndroidMapsApiKey(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(AndroidMapsApiKey, value);
			}
			public static string RebuildAndroid_DisplayName { get { return "Rebuild Android"; } }
			public static Boolean GetRebuildAndroid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(RebuildAndroid);
			}
			public static void SetRebuildAndroid(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(RebuildAndroid, value);
			}
			/// <summary>
			/// FlexibleClientUpdatePolicy has two allowed strings, checked in its setter against
			/// FlexibleClientUpdatePolicy_Values.
			/// </summary>
			public static string FlexibleClientUpdatePolicy_DisplayName { get { return "Flexible client update policy";} }
			public static String GetFlexibleClientUpdatePolicy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(FlexibleClientUpdatePolicy);
			}
			public static void SetFlexibleClientUpdatePolicy(IPropertyBag properties, String value)
			{
				// The check comes first. For example, passing
				// FlexibleClientUpdatePolicy_Values.Custom stores "idSpecificVersion", while an
				// unlisted string is refused by ValueInConstants before the write.
				ValueInConstants(value, typeof(FlexibleClientUpdatePolicy_Values));
				properties.SetPropertyValue(FlexibleClientUpdatePolicy, value);
			}
			/// <summary>
			/// The member Custom is stored as "idSpecificVersion" and DefinedByGenerator as
			/// "idDefinedByGenerator". The member names do not match the stored text.
			/// </summary>
			public enum FlexibleClientUpdatePolicy_Enum
			{
				[EnumerationValue("idDefinedByGenerator")]
				DefinedByGenerator,
				[EnumerationValue("idSpecificVersion")]
				Custom,
			}
			public static class FlexibleClientUpdatePolicy_Values
			{
				 public const string DefinedByGenerator = "idDefinedByGenerator";
				 public const string Custom = "idSpecificVersion";
			}
			public static string FlexibleClientVersion_DisplayName { get { return "Flexible client version";} }
			/// <summary>
			/// The version is stored under its own key. Nothing in these methods reads
			/// FlexibleClientUpdatePolicy or checks the version's format.
			/// </summary>
			public static String GetFlexibleClientVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(FlexibleClientVersion);
			}
			public static void SetFlexibleClientVersion(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(FlexibleClientVersion, value);
			}
			/// <summary>
			/// The iOS deployment target, required Xcode version and the tvOS and watchOS targets
			/// further down are all unchecked String settings. Any text is passed straight to the
			/// bag.
			/// </summary>
			public static string IosDeploymentTarget_DisplayName { get { return "iOS Deployment Target"; } }
			public static String GetIosDeploymentTarget(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(IosDeploymentTarget);
			}
			public static void SetIosDeploymentTarget(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(IosDeploymentTarget, value);
			}
			public static string RequiredXcodeVersion_DisplayName { get { return "Required Xcode version";} }
			public static String GetRequiredXcodeVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(RequiredXcodeVersion);
			}
			public static void SetRequiredXcodeVersion(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(RequiredXcodeVersion, value);
			}
			/// <summary>
			/// RebuildIos and RebuildAndroid are independent Boolean flags with separate keys.
			/// </summary>
			public static string RebuildIos_DisplayName { get { return "Rebuild iOS"; } }
			public static Boolean GetRebuildIos(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(RebuildIos);
			}
			public static void SetRebuildIos(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(RebuildIos, value);
			}
			/// <summary>
			/// The Android signing settings (key alias, key password, key store file, store
			/// password) are stored under separate keys. The methods here neither relate them nor
			/// check them.
			/// </summary>
			public static string KeyAlias_DisplayName { get { return "Key Alias";} }
			public static String GetKeyAlias(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(KeyAlias);
			}
			public static void SetKeyAlias(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(KeyAlias, value);
			}
			public static string MainPlatform_DisplayName { get { return "Main Platform"; } }
			public static String GetMainPlatform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(MainPlatform);
			}
			public static void SetMainPlatform(IPropertyBag properties, String value)
			{
				// Accepts "ANDROID", "HUAWEI" or "IOS". Pass MainPlatform_Values.Apple to store
				// "IOS"; the text "Apple" would not match any listed constant.
				ValueInConstants(value, typeof(MainPlatform_Values));
				properties.SetPropertyValue(MainPlatform, value);
			}
			/// <summary>
			/// The Apple member is stored as "IOS", so this member's name differs from its stored
			/// code. The other two members differ only in case.
			/// </summary>
			public enum MainPlatform_Enum
			{
				[EnumerationValue("ANDROID")]
				Android,
				[EnumerationValue("HUAWEI")]
				Huawei,
				[EnumerationValue("IOS")]
				Apple,
			}
			public static class MainPlatform_Values
			{
				 public const string Android = "ANDROID";
				 public const string Huawei = "HUAWEI";
				 public const string Apple = "IOS";
			}
			public static string PrivacyPolicy_DisplayName { get { return "Privacy Policy";} }
			public static String GetPrivacyPolicy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(PrivacyPolicy);
			}
			public static void SetPrivacyPolicy(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(PrivacyPolicy, value);
			}
			/// <summary>
			/// EnableCrashReporting, CrashReportsFormKey and IncludeLogDataInCrashReports are
			/// stored independently. These methods do not make the form key or log flag depend on
			/// the enable flag.
			/// </summary>
			public static string EnableCrashReporting_DisplayName { get { return "Enable Crash Reporting"; } }
			public static Boolean GetEnableCrashReporting(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(EnableCrashReporting);
			}
			public static void SetEnableCrashReporting(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(EnableCrashReporting, value);
			}
			public static string CrashReportsFormKey_DisplayName { get { return "Crash Reports Form Key";} }
			public static String GetCrashReportsFormKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(CrashReportsFormKey);
			}
			public static void SetCrashReportsFormKey(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(CrashReportsFormKey, value);
			}
			public static string IncludeLogDataInCrashReports_DisplayName { get { return "Include Log Data in Crash Reports"; } }
			public static Boolean GetIncludeLogDataInCrashReports(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(IncludeLogDataInCrashReports);
			}
			public static void SetIncludeLogDataInCrashReports(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(IncludeLogDataInCrashReports, value);
			}
			public static string TvosDeploymentTarget_DisplayName { get { return "tvOS Deployment Target"; } }
			public static String GetTvosDeploymentTarget(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(TvosDeploymentTarget);
			}
			public static void SetTvosDeploymentTarget(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(TvosDeploymentTarget, value);
			}
			public static string WatchosDeploymentTarget_DisplayName { get { return "watchOS Deployment Target"; } }
			public static String GetWatchosDeploymentTarget(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(WatchosDeploymentTarget);
			}
			public static void SetWatchosDeploymentTarget(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(WatchosDeploymentTarget, value);
			}
			/// <summary>
			/// A Boolean flag stored as given, with no check in the setter.
			/// </summary>
			public static string IncludeNetworkIdInClientInformation_DisplayName { get { return "Include Network Id in Client Information"; } }
			public static Boolean GetIncludeNetworkIdInClientInformation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(IncludeNetworkIdInClientInformation);
			}
			public static void SetIncludeNetworkIdInClientInformation(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(IncludeNetworkIdInClientInformation, value);
			}
			/// <summary>
			/// GenerateIos, like GenerateHuawei above, is a Boolean flag. The setters do not check
			/// either flag against MainPlatform.
			/// </summary>
			public static string GenerateIos_DisplayName { get { return "Generate iOS"; } }
			public static Boolean GetGenerateIos(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(GenerateIos);
			}
			public static void SetGenerateIos(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(GenerateIos, value);
			}
			/// <summary>
			/// A Boolean read with GetPropertyValue&lt;Boolean&gt;; the setter stores any true or
			/// false value.
			/// </summary>
			public static string IsWebGenerator_DisplayName { get { return "Is web generator";} }
			public static Boolean GetIsWebGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(IsWebGenerator);
			}
			public static void SetIsWebGenerator(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(IsWebGenerator, value);
			}
			/// <summary>
			/// Stored as a DirectoryType, like the Android SDK directory. Getter and setter must
			/// keep the same type argument.
			/// </summary>
			public static string JdkDirectory_DisplayName { get { return "JDK Directory"; } }
			public static DirectoryType GetJdkDirectory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<DirectoryType>(JdkDirectory);
			}
			public static void SetJdkDirectory(IPropertyBag properties, DirectoryType value)
			{
				properties.SetPropertyValue(JdkDirectory, value);
			}
			/// <summary>
			/// Read and written as String, with no transformation or check in these methods.
			/// </summary>
			public static string KeyPassword_DisplayName { get { return "Key Password";} }
			public static String GetKeyPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(KeyPassword);
			}
			public static void SetKeyPassword(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(KeyPassword, value);
			}
			/// <summary>
			/// The key store is held as a FileType, not a String path. Callers must pass and expect
			/// that type.
			/// </summary>
			public static string KeyStoreFile_DisplayName { get { return "Key Store File";} }
			public static FileType GetKeyStoreFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<FileType>(KeyStoreFile);
			}
			public static void SetKeyStoreFile(IPropertyBag properties, FileType value)
			{
				properties.SetPropertyValue(KeyStoreFile, value);
			}
			public static string StorePassword_DisplayName { get { return "Store Password";} }
			public static String GetStorePassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(StorePassword);
			}
			public static void SetStorePassword(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(StorePassword, value);
			}
			/// <summary>
			/// MacHost, MacPassword and MacUser are three separate String settings. None of the
			/// three setters checks or combines them.
			/// </summary>
			public static string MacHost_DisplayName { get { return "Mac Host"; } }
			public static String GetMacHost(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(MacHost);
			}
			public static void SetMacHost(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(MacHost, value);
			}
			public static string MacPassword_DisplayName { get { return "Mac Password"; } }
			public static String GetMacPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(MacPassword);
			}
			public static void SetMacPassword(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(MacPassword, value);
			}
			public static string MacUser_DisplayName { get { return "Mac User"; } }
			public static String GetMacUser(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(MacUser);
			}
			public static void SetMacUser(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(MacUser, value);
			}
			public static string MainDbms_DisplayName { get { return "Main DBMS";} }
			/// <summary>
			/// Read and written as int, with no range check here. The getter's type argument must
			/// stay int to match what the setter stores.
			/// </summary>
			public static int GetMainDbms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MainDbms);
			}
			public static void SetMainDbms(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MainDbms, value);
			}
			/// <summary>
			/// Despite its name, this is a Boolean flag, not a reference to a generator.
			/// </summary>
			public static string MainGenerator_DisplayName { get { return "Main generator"; } }
			public static Boolean GetMainGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(MainGenerator);
			}
			public static void SetMainGenerator(IPropertyBag properties, Boolean value)
			{
				properties.SetPropertyValue(MainGenerator, value);
			}
			public static string VisualTestingRepositoryUrl_DisplayName { get { return "Visual Testing Repository URL"; } }
			public static String GetVisualTestingRepositoryUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(VisualTestingRepositoryUrl);
			}
			public static void SetVisualTestingRepositoryUrl(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(VisualTestingRepositoryUrl, value);
			}
			/// <summary>
			/// Holds the services address as a String. It is separate from the Boolean
			/// DynamicServicesUrl flag above.
			/// </summary>
			public static string ServicesUrl_DisplayName { get { return "Services URL"; } }
			public static String GetServicesUrl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ServicesUrl);
			}
			public static void SetServicesUrl(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(ServicesUrl, value);
			}
			public static string SmartDevicesCacheManagement_DisplayName { get { return "Smart Devices Cache Management"; } }
			public static String GetSmartDevicesCacheManagement(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(SmartDevicesCacheManagement);
			}
			public static void SetSmartDevicesCacheManagement(IPropertyBag properties, String value)
			{
				// Accepts only "idDisableSmartCache" or "idEnableSmartCache". Pass
				// SmartDevicesCacheManagement_Values.On or .Off, not the words "On" or "Off".
				ValueInConstants(value, typeof(SmartDevicesCacheManagement_Values));
				properties.SetPropertyValue(SmartDevicesCacheManagement, value);
			}
			/// <summary>
			/// Off is stored as "idDisableSmartCache" and On as "idEnableSmartCache". Each member
			/// name differs from its stored code.
			/// </summary>
			public enum SmartDevicesCacheManagement_Enum
			{
				[EnumerationValue("idDisableSmartCache")]
				Off,
				[EnumerationValue("idEnableSmartCache")]
				On,
			}
			public static class SmartDevicesCacheManagement_Values
			{
				 public const string Off = "idDisableSmartCache";
				 public const string On = "idEnableSmartCache";
			}
			/// <summary>
			/// The pin set is stored as one String, and the setter does not parse or check it.
			/// </summary>
			public static string SslPinningPinSet_DisplayName { get { return "SSL Pinning Pin Set"; } }
			public static String GetSslPinningPinSet(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(SslPinningPinSet);
			}
			public static void SetSslPinningPinSet(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(SslPinningPinSet, value);
			}
		}
		/// <summary>
		/// Unlike the other two groups, this class is not partial, so all its members are in this
		/// body. Each key is declared inline as a constant next to its accessors.
		/// </summary>
		public static class STENCIL
		{
			public const string Description = "Description";
			/// <summary>
			/// Returns the key constant itself, so the label and the key are the same text.
			/// Changing Description changes both what is shown and where the value is stored.
			/// </summary>
			public static string Description_DisplayName { get { return Description; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Description);
			}
			public static void SetDescription(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public const string Folder = "Folder";
			public static string Folder_DisplayName { get { return Folder; } }
			/// <summary>
			/// The folder is held as a KBObjectReference under the key "Folder". The getter returns
			/// that reference type.
			/// </summary>
			public static KBObjectReference GetFolder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Folder);
			}
			public static void SetFolder(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Folder, value);
			}
			/// <summary>
			/// Name follows the same pattern as Description: one constant serves as both key and
			/// display name.
			/// </summary>
			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static String GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Name);
			}
			public static void SetName(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Name, value);
			}
		}
		public static partial class SuperApp
		{
			/// <summary>
			/// Uses the same key text as STENCIL.Description. Each class reads from whatever bag is
			/// passed in, so a shared key does not link the two object kinds.
			/// </summary>
			public const string Description = "Description";
			public static string Description_DisplayName { get { return Description; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Description);
			}
			public static void SetDescription(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Description, value);
			}
			/// <summary>
			/// The stored key "idConnectivitySupport" differs from both the member name and the
			/// label "Connectivity Support". Renaming the member leaves stored values in place, but
			/// editing the string does not.
			/// </summary>
			public const string ConnectivitySupport = "idConnectivitySupport";
			public static string ConnectivitySupport_DisplayName { get { return "Connectivity Support"; } }
			public static String GetConnectivitySupport(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ConnectivitySupport);
			}
			public static void SetConnectivitySupport(IPropertyBag properties, String value)
			{
				// The value is checked against ConnectivitySupport_Values before it is written. If
				// ValueInConstants throws, SetPropertyValue never runs and the previous value
				// stays.
				ValueInConstants(value, typeof(ConnectivitySupport_Values));
				properties.SetPropertyValue(ConnectivitySupport, value);
			}
			/// <summary>
			/// Same key text as STENCIL.Name; the constant doubles as the display name.
			/// </summary>
			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }
			public static String GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Name);
			}
			public static void SetName(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Name, value);
			}
			/// <summary>
			/// Stored under "SuperAppCrtFile_Android", which differs from the member name. The
			/// value is a KBObjectReference, so the file is referenced rather than given as a path.
			/// </summary>
			public const string AndroidPublicKeyFile = "SuperAppCrtFile_Android";
			public static string AndroidPublicKeyFile_DisplayName { get { return "Android Public Key File"; } }
			public static KBObjectReference GetAndroidPublicKeyFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(AndroidPublicKeyFile);
			}
			public static void SetAndroidPublicKeyFile(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(AndroidPublicKeyFile, value);
			}
			/// <summary>
			/// Same pattern as the Android entry, under the key "SuperAppCrtFile_iOS". The two
			/// platforms keep separate references.
			/// </summary>
			public const string IosPublicKeyFile = "SuperAppCrtFile_iOS";
			public static string IosPublicKeyFile_DisplayName { get { return "iOS Public Key File"; } }
			public static KBObjectReference GetIosPublicKeyFile(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(IosPublicKeyFile);
			}
			public static void SetIosPublicKeyFile(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(IosPublicKeyFile, value);
			}
			/// <summary>
			/// SuperAppIdentifier has only a key and a display name in this class; there is no
			/// typed Get or Set method for it here.
			/// </summary>
			public const string SuperAppIdentifier = "SuperAppIdentifier";
			public static string SuperAppIdentifier_DisplayName { get { return "Super App Identifier"; } }
			/// <summary>
			/// From here on the constants are bare keys, with no display name or accessor beside
			/// them. Their names differ from their stored text; for example, NumberOfDaysToKeep is
			/// stored under "SuperAppKeepMiniAppFor" and MainObject under "SuperAppMain".
			/// </summary>
			public const string NumberOfDaysToKeep = "SuperAppKeepMiniAppFor";
			public const string MainObject = "SuperAppMain";
			public const string MaximumMiniAppsCount = "SuperAppMaximumMiniAppCount";
			public const string ProvisioningUrl = "SuperAppProvisioningUrl";
			public const string ShowMiniAppDefautContainerUi = "SuperAppShowDefaultContainerUI";
			public const string CheckScopeForMiniApp = "SuperAppSSOCheckMiniAppScope";
			public const string CheckScopeObjectForMiniApp = "SuperAppSSOObjectCheckMiniAppScope";
			/// <summary>
			/// Despite the Get prefix, this is a key string constant, not a method. It is used like
			/// the other keys in this list.
			/// </summary>
			public const string GetAccessTokenObjectForMiniApp = "SuperAppSSOObjectGetMiniAppAccessToken";
			public const string NotAuthorizedObjectForMiniApp = "SuperAppSSOUINotAuthorizedObject";
			public const string UiScopeObjectForMiniApp = "SuperAppSSOUIScopeObject";
			/// <summary>
			/// SuperAppVersion is the one bare key whose member name and stored text are the same.
			/// </summary>
			public const string SuperAppVersion = "SuperAppVersion";
		}
	}
}

/*
 * Typed accessors for a fixed set of settings held in an IPropertyBag, plus the allowed string
 * values of the settings that are enumerations. For each setting, the getter and the setter pass
 * the same key, made by DecodeString from one numeric argument, to GetPropertyValue and
 * SetPropertyValue, so a value written by one is read back by the other. Each _DisplayName
 * property calls DecodeString with its own argument every time it is read. Enumerated settings
 * come as an enum whose EnumerationValue texts match the constants of a sibling _Values class; the
 * bag stores the string, and two setters check it with ValidateValue first. The class keeps no
 * state of its own: all data lives in the bag passed to each call.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System.Runtime.CompilerServices;
namespace Jalnora.Patterns.Dashboard.Resolvers {
	public static partial class Properties {
		public static partial class PATTERN {
			/// <summary>
			/// NoInlining tells the JIT to keep this accessor as its own call instead of copying
			/// its body into callers; every getter and setter below carries the same attribute.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetShowAds(IPropertyBag properties) {
				// The key is rebuilt on every call from argument 61762, the same one SetShowAds
				// uses; changing it here alone would make values written by the setter unreadable
				// through this getter.
				return properties.GetPropertyValue<bool>(DecodeString(61762));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetShowAds(IPropertyBag properties, bool value) {
				properties.SetPropertyValue(DecodeString(61762), value);
			}

			/// <summary>
			/// Each EnumerationValue text is the string kept in the bag and equals the constant of
			/// the same name in AdsProvider_Values, so the two must be edited together. Members get
			/// implicit ordinals by position: AdMob is 0 and None is 1.
			/// </summary>
			public enum AdsProvider_Enum {
				[EnumerationValue("AdMob")] AdMob,
				[EnumerationValue("None")] None
			}

			/// <summary>
			/// These are compile-time constants, so code in other assemblies that uses them gets
			/// the text copied in and sees a changed value only after it is rebuilt.
			/// </summary>
			public static class AdsProvider_Values {
				public const string AdMob = "AdMob";

				public const string None = "None";
			}

			public enum AdsPosition_Enum {
				[EnumerationValue("Bottom")] Bottom,
				[EnumerationValue("Top")] Top
			}

			public static class AdsPosition_Values {
				public const string Bottom = "Bottom";

				public const string Top = "Top";
			}

			/// <summary>
			/// The label is computed on each access, and its argument 58948 differs from 61826, the
			/// one used for the key below.
			/// </summary>
			public static string ShowApplicationBars_DisplayName => DecodeString(58948);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetShowApplicationBars(IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(DecodeString(61826));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetShowApplicationBars(IPropertyBag properties, bool value) {
				properties.SetPropertyValue(DecodeString(61826), value);
			}

			/// <summary>
			/// Member names drop the shared prefix but the stored strings keep it: Light is stored
			/// as "AndroidBaseStyleLight".
			/// </summary>
			public enum AndroidBaseStyle_Enum {
				[EnumerationValue("AndroidBaseStyleDark")] Dark,
				[EnumerationValue("AndroidBaseStyleLight")] Light,
				[EnumerationValue("AndroidBaseStyleLightWithDarkActionBar")] LightWithDarkActionBar
			}

			public static class AndroidBaseStyle_Values {
				public const string Dark = "AndroidBaseStyleDark";

				public const string Light = "AndroidBaseStyleLight";

				public const string LightWithDarkActionBar = "AndroidBaseStyleLightWithDarkActionBar";
			}

			/// <summary>
			/// Member names do not follow the stored codes; AutoNaviMapsApi, for example, is stored
			/// as "MAPS_GAODE", so compare stored values with the constants, not with member names.
			/// </summary>
			public enum AndroidMapsApi_Enum {
				[EnumerationValue("MAPS_BAIDU")] BaiduMapsApi,
				[EnumerationValue("MAPS_GAODE")] AutoNaviMapsApi,
				[EnumerationValue("MAPS_GOOGLE_V2")] GoogleMapsApiV2
			}

			public static class AndroidMapsApi_Values {
				public const string BaiduMapsApi = "MAPS_BAIDU";

				public const string AutoNaviMapsApi = "MAPS_GAODE";

				public const string GoogleMapsApiV2 = "MAPS_GOOGLE_V2";
			}

			/// <summary>
			/// With a single member at ordinal 0, default(AppleMapsApi_Enum) is AppleMaps.
			/// </summary>
			public enum AppleMapsApi_Enum {
				[EnumerationValue("MAPS_APPLE")] AppleMaps
			}

			public static class AppleMapsApi_Values {
				public const string AppleMaps = "MAPS_APPLE";
			}

			/// <summary>
			/// AfterElapsedTime is ordinal 0 and is stored as "CacheCheckForNewDataAfterLapse",
			/// which is not the member name.
			/// </summary>
			public enum CheckForNewData_Enum {
				[EnumerationValue("CacheCheckForNewDataAfterLapse")] AfterElapsedTime,
				[EnumerationValue("CacheCheckForNewDataEveryTime")] EveryTime
			}

			public static class CheckForNewData_Values {
				public const string AfterElapsedTime = "CacheCheckForNewDataAfterLapse";

				public const string EveryTime = "CacheCheckForNewDataEveryTime";
			}

			/// <summary>
			/// Development has ordinal 0, so an unassigned CompilationMode_Enum value reads as
			/// Development.
			/// </summary>
			public enum CompilationMode_Enum {
				[EnumerationValue("COMPILATION_MODE_DEVELOPMENT")] Development,
				[EnumerationValue("COMPILATION_MODE_DISTRIBUTION")] Distribution
			}

			public static class CompilationMode_Values {
				public const string Development = "COMPILATION_MODE_DEVELOPMENT";

				public const string Distribution = "COMPILATION_MODE_DISTRIBUTION";
			}

			/// <summary>
			/// The square, large and wide tile flags use three distinct key arguments (30788,
			/// 30864, 30828), so setting one leaves the other two unchanged.
			/// </summary>
			public static string ShowTitleOnSquareTile_DisplayName => DecodeString(58994);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetShowTitleOnSquareTile(IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(DecodeString(30788));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetShowTitleOnSquareTile(IPropertyBag properties, bool value) {
				properties.SetPropertyValue(DecodeString(30788), value);
			}

			public static string ShowTitleOnLargeTile_DisplayName => DecodeString(59048);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetShowTitleOnLargeTile(IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(DecodeString(30864));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetShowTitleOnLargeTile(IPropertyBag properties, bool value) {
				properties.SetPropertyValue(DecodeString(30864), value);
			}

			public static string ShowTitleOnWideTile_DisplayName => DecodeString(59100);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetShowTitleOnWideTile(IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(DecodeString(30828));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetShowTitleOnWideTile(IPropertyBag properties, bool value) {
				properties.SetPropertyValue(DecodeString(30828), value);
			}

			/// <summary>
			/// Unlike the other settings, Signatures passes the same argument, 74286, for its label
			/// and for its key.
			/// </summary>
			public static string Signatures_DisplayName => DecodeString(74286);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetSignatures(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(74286));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSignatures(IPropertyBag properties, string value) {
				properties.SetPropertyValue(DecodeString(74286), value);
			}

			/// <summary>
			/// The bag receives the whole string as one value; nothing here splits or checks it.
			/// </summary>
			public static string DisabledWarnings_DisplayName => DecodeString(74310);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetDisabledWarnings(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(74348));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetDisabledWarnings(IPropertyBag properties, string value) {
				properties.SetPropertyValue(DecodeString(74348), value);
			}

			/// <summary>
			/// Stored text equals the member names here, with Default at ordinal 0.
			/// </summary>
			public enum DefaultLayoutOrientation_Enum {
				[EnumerationValue("Default")] Default,
				[EnumerationValue("Landscape")] Landscape,
				[EnumerationValue("Portrait")] Portrait
			}

			public static class DefaultLayoutOrientation_Values {
				public const string Default = "Default";

				public const string Landscape = "Landscape";

				public const string Portrait = "Portrait";
			}

			/// <summary>
			/// Ordinals follow alphabetical order (Debug 0, Error 1, Info 2, Off 3, Warning 4), not
			/// severity, so comparing these enum values numerically does not rank log levels.
			/// </summary>
			public enum DefaultLogLevel_Enum {
				[EnumerationValue("Debug")] Debug,
				[EnumerationValue("Error")] Error,
				[EnumerationValue("Info")] Info,
				[EnumerationValue("Off")] Off,
				[EnumerationValue("Warning")] Warning
			}

			public static class DefaultLogLevel_Values {
				public const string Debug = "Debug";

				public const string Error = "Error";

				public const string Info = "Info";

				public const string Off = "Off";

				public const string Warning = "Warning";
			}

			/// <summary>
			/// The stored codes differ from the member names: IphoneIpad is stored as "idUniversal"
			/// and AppleTv as "idTV".
			/// </summary>
			public enum Devices_Enum {
				[EnumerationValue("idiPad")] Ipad,
				[EnumerationValue("idiPhone")] Iphone,
				[EnumerationValue("idTV")] AppleTv,
				[EnumerationValue("idUniversal")] IphoneIpad,
				[EnumerationValue("idWatch")] AppleWatch
			}

			public static class Devices_Values {
				public const string Ipad = "idiPad";

				public const string Iphone = "idiPhone";

				public const string AppleTv = "idTV";

				public const string IphoneIpad = "idUniversal";

				public const string AppleWatch = "idWatch";
			}

			/// <summary>
			/// Same five strings and order as DefaultLogLevel_Enum, but a separate type; casting
			/// between the two by ordinal is correct only while both keep the same member order.
			/// </summary>
			public enum HttpConnectionsLogLevel_Enum {
				[EnumerationValue("Debug")] Debug,
				[EnumerationValue("Error")] Error,
				[EnumerationValue("Info")] Info,
				[EnumerationValue("Off")] Off,
				[EnumerationValue("Warning")] Warning
			}

			public static class HttpConnectionsLogLevel_Values {
				public const string Debug = "Debug";

				public const string Error = "Error";

				public const string Info = "Info";

				public const string Off = "Off";

				public const string Warning = "Warning";
			}

			/// <summary>
			/// Names and stored codes differ: Authorization is stored as "SecurityHigh",
			/// Authentication as "SecurityLow" and None as "SecurityNone", with ordinals 0, 1 and 2
			/// in that order.
			/// </summary>
			public enum IntegratedSecurityLevel_Enum {
				[EnumerationValue("SecurityHigh")] Authorization,
				[EnumerationValue("SecurityLow")] Authentication,
				[EnumerationValue("SecurityNone")] None
			}

			public static class IntegratedSecurityLevel_Values {
				public const string Authorization = "SecurityHigh";

				public const string Authentication = "SecurityLow";

				public const string None = "SecurityNone";
			}

			/// <summary>
			/// Stored codes are lowercase words: Automatic is kept as "auto", Manual as "manual".
			/// </summary>
			public enum IosDeviceRegistrationMode_Enum {
				[EnumerationValue("auto")] Automatic,
				[EnumerationValue("manual")] Manual
			}

			public static class IosDeviceRegistrationMode_Values {
				public const string Automatic = "auto";

				public const string Manual = "manual";
			}

			/// <summary>
			/// Same strings and ordinal order as the other log level enums, including Off at
			/// ordinal 3.
			/// </summary>
			public enum OfflineSynchronizationLogLevel_Enum {
				[EnumerationValue("Debug")] Debug,
				[EnumerationValue("Error")] Error,
				[EnumerationValue("Info")] Info,
				[EnumerationValue("Off")] Off,
				[EnumerationValue("Warning")] Warning
			}

			public static class OfflineSynchronizationLogLevel_Values {
				public const string Debug = "Debug";

				public const string Error = "Error";

				public const string Info = "Info";

				public const string Off = "Off";

				public const string Warning = "Warning";
			}

			/// <summary>
			/// A separate log level type with the same five strings, so offline database logging
			/// can be set apart from synchronization logging.
			/// </summary>
			public enum OfflineDataBaseAccessLogLevel_Enum {
				[EnumerationValue("Debug")] Debug,
				[EnumerationValue("Error")] Error,
				[EnumerationValue("Info")] Info,
				[EnumerationValue("Off")] Off,
				[EnumerationValue("Warning")] Warning
			}

			public static class OfflineDataBaseAccessLogLevel_Values {
				public const string Debug = "Debug";

				public const string Error = "Error";

				public const string Info = "Info";

				public const string Off = "Off";

				public const string Warning = "Warning";
			}

			/// <summary>
			/// Inherit is ordinal 0 and is stored as "idInherit".
			/// </summary>
			public enum ConnectivitySupport_Enum {
				[EnumerationValue("idInherit")] Inherit,
				[EnumerationValue("idOffline")] Offline,
				[EnumerationValue("idOnline")] Online
			}

			public static class ConnectivitySupport_Values {
				public const string Inherit = "idInherit";

				public const string Offline = "idOffline";

				public const string Online = "idOnline";
			}

			/// <summary>
			/// Stored values read opposite to the names' wording: OnlyStandardFunctions is stored
			/// as "Yes" and AllowNonStandardFunctions as "No"; choosing UseEnvironmentPropertyValue
			/// stores "UMPV".
			/// </summary>
			public enum StandardFunctions_Enum {
				[EnumerationValue("No")] AllowNonStandardFunctions,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] OnlyStandardFunctions
			}

			public static class StandardFunctions_Values {
				public const string AllowNonStandardFunctions = "No";

				public const string UseEnvironmentPropertyValue = "UMPV";

				public const string OnlyStandardFunctions = "Yes";
			}

			/// <summary>
			/// GetStandardFunctions returns the raw stored string, not the enum, so callers compare
			/// it with the StandardFunctions_Values constants.
			/// </summary>
			public static string StandardFunctions_DisplayName => DecodeString(59150);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetStandardFunctions(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(62064));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetStandardFunctions(IPropertyBag properties, string value) {
				// ValidateValue runs before the write and receives the constants class; if it
				// throws, SetPropertyValue is never reached and the bag keeps its previous value.
				ValidateValue<string>(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(DecodeString(62064), value);
			}

			/// <summary>
			/// The getter returns the KBObjectReference stored under key 28394 as is; the label
			/// uses a different argument, 45938.
			/// </summary>
			public static string OfflineDatabase_DisplayName => DecodeString(45938);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static KBObjectReference GetOfflineDatabase(IPropertyBag properties) {
				return properties.GetPropertyValue<KBObjectReference>(DecodeString(28394));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetOfflineDatabase(IPropertyBag properties, KBObjectReference value) {
				properties.SetPropertyValue(DecodeString(28394), value);
			}

			/// <summary>
			/// The KBObjectReference is read and written under key 29988, while the label comes
			/// from 74394.
			/// </summary>
			public static string SourceDp_DisplayName => DecodeString(74394);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static KBObjectReference GetSourceDp(IPropertyBag properties) {
				return properties.GetPropertyValue<KBObjectReference>(DecodeString(29988));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetSourceDp(IPropertyBag properties, KBObjectReference value) {
				properties.SetPropertyValue(DecodeString(29988), value);
			}

			/// <summary>
			/// Free text, stored under 74478 without any check on its content or length.
			/// </summary>
			public static string TvProviderUsageDescription_DisplayName => DecodeString(74416);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetTvProviderUsageDescription(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(74478));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetTvProviderUsageDescription(IPropertyBag properties, string value) {
				properties.SetPropertyValue(DecodeString(74478), value);
			}

			/// <summary>
			/// Read and written as a bool under key 28080; the label uses 59364.
			/// </summary>
			public static string UseProximityAlerts_DisplayName => DecodeString(59364);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static bool GetUseProximityAlerts(IPropertyBag properties) {
				return properties.GetPropertyValue<bool>(DecodeString(28080));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetUseProximityAlerts(IPropertyBag properties, bool value) {
				properties.SetPropertyValue(DecodeString(28080), value);
			}

			/// <summary>
			/// Stored codes carry a prefix the member names lack: Dark is stored as
			/// "WinPhoneBaseStyleDark".
			/// </summary>
			public enum WindowsBaseStyle_Enum {
				[EnumerationValue("WinPhoneBaseStyleDark")] Dark,
				[EnumerationValue("WinPhoneBaseStyleLight")] Light
			}

			public static class WindowsBaseStyle_Values {
				public const string Dark = "WinPhoneBaseStyleDark";

				public const string Light = "WinPhoneBaseStyleLight";
			}

			/// <summary>
			/// As with StandardFunctions, the getter returns the stored string rather than
			/// WindowsBaseStyle_Enum.
			/// </summary>
			public static string WindowsBaseStyle_DisplayName => DecodeString(59408);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetWindowsBaseStyle(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(30012));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWindowsBaseStyle(IPropertyBag properties, string value) {
				// The value is checked against WindowsBaseStyle_Values before the write, so a
				// failed check leaves the stored style unchanged.
				ValidateValue<string>(value, typeof(WindowsBaseStyle_Values));
				properties.SetPropertyValue(DecodeString(30012), value);
			}

			/// <summary>
			/// The CortanaCommands value is stored as a typed object under key 30904, with no
			/// conversion or check here.
			/// </summary>
			public static string CortanaIntegration_DisplayName => DecodeString(74566);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static CortanaCommands GetCortanaIntegration(IPropertyBag properties) {
				return properties.GetPropertyValue<CortanaCommands>(DecodeString(30904));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetCortanaIntegration(IPropertyBag properties, CortanaCommands value) {
				properties.SetPropertyValue(DecodeString(30904), value);
			}

			/// <summary>
			/// Stored as a plain string under key 53090; the setter writes whatever it is given.
			/// </summary>
			public static string WnsClientSecret_DisplayName => DecodeString(74608);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetWnsClientSecret(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(53090));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWnsClientSecret(IPropertyBag properties, string value) {
				properties.SetPropertyValue(DecodeString(53090), value);
			}

			/// <summary>
			/// Its key, 53030, is distinct from the client secret key 53090, so the two WNS values
			/// are stored separately.
			/// </summary>
			public static string WnsPackageSecurityIdentifier_DisplayName => DecodeString(74646);
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static string GetWnsPackageSecurityIdentifier(IPropertyBag properties) {
				return properties.GetPropertyValue<string>(DecodeString(53030));
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public static void SetWnsPackageSecurityIdentifier(IPropertyBag properties, string value) {
				properties.SetPropertyValue(DecodeString(53030), value);
			}
		}
	}
}

/*
 * Maps each setting of a device application object to a string key in an IPropertyBag and wraps it
 * in static, strongly typed Get and Set helpers, all nested in PATTERN. Every setting has the same
 * shape: a public const key, a _DisplayName property that returns fixed text, a getter that calls
 * GetPropertyValue<T> with the key, and a setter that calls SetPropertyValue with it. Settings
 * that allow only a closed set of strings also have an _Enum enum, whose EnumerationValue
 * attributes carry the stored strings, and a _Values class of string constants. Their setters
 * first pass the value to ValueInConstants, which reflects over that _Values class and throws
 * ArgumentOutOfRangeException unless the string equals one of its constants. These classes keep no
 * state of their own: all data lives in the bag passed to each call, so the helpers can be called
 * in any order.
 */
using System;
using System.Linq;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	/// <summary>
	/// Static container for PATTERNClassName and the nested PATTERN class. ValueInConstants is
	/// private, yet PATTERN's setters can call it because a nested type may use the private members
	/// of the type that encloses it.
	/// </summary>
	public static class Properties
	{
		/// <summary>
		/// Holds the text "PATTERN", which equals the name of the nested class below. Because it is
		/// a const, assemblies compiled against it embed the value, and they keep the old text
		/// until they are rebuilt if it changes here.
		/// </summary>
		public const string PATTERNClassName = "PATTERN";

		/// <summary>
		/// Guards the enumerated setters. It returns quietly when value equals one of the public
		/// const fields of type TValue declared on constantsType, and throws otherwise. TValue is
		/// inferred from the argument, so every caller here checks a string against string
		/// constants. Nothing is cached: each call reflects over the class again, so a constant
		/// added to a _Values class is accepted at once with no other edit. Example:
		/// SetAdsPosition(bag, "Top") collects Bottom and Top, finds a match and returns, while
		/// "top" matches neither and throws.
		/// </summary>
		private static void ValueInConstants<TValue>(TValue value, Type constantsType)
		{
			// Public|Static|FlattenHierarchy lists public static fields, inherited ones included.
			// IsLiteral && !IsInitOnly keeps const fields and drops static readonly ones. The
			// FieldType test skips constants of other types, so Cast<TValue> cannot fail.
			// GetRawConstantValue reads the literal without needing an instance. Contains uses
			// default equality, which for strings is ordinal and case-sensitive, so "NONE" and
			// "None" differ. A null value matches no constant in the classes used here and
			// therefore throws.
			if (!constantsType.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.FlattenHierarchy).Where(fi => fi.IsLiteral && !fi.IsInitOnly).Where(fi => fi.FieldType == typeof(TValue)).Select(fi => fi.GetRawConstantValue()).Cast<TValue>().Contains(value))
			{
				// The exception names the parameter "value", carries the rejected value in single
				// quotes as its actual value (for example 'top'), and cites the nested class by
				// its full name, such as ...Properties+PATTERN+AdsPosition_Values. A null value is
				// concatenated as empty text, giving ''. Every caller runs this check before
				// SetPropertyValue, so a rejected value never reaches the bag through these
				// setters.
				throw new ArgumentOutOfRangeException(nameof(value), "'" + value + "'", "The specified value is not defined in the set of values class '" + constantsType.FullName + "'");
			}
		}

		/// <summary>
		/// Holds the helpers for every setting, grouped by BEGIN/END banners. The key constant of a
		/// setting is what the bag stores. The C# member name and the _DisplayName text can both
		/// differ from it: for example, IphoneApplicationIcon is stored under "AppIcon". Code that
		/// reads the bag directly must therefore use the constant, not a name built from the
		/// member.
		/// </summary>
		public static class PATTERN
		{

			//---------------------------------------
			// BEGIN Accessible Access Contacts Notes
			//---------------------------------------

			public const string AccessContactsNotes = "AddContactsNoteEntitlement";

			/// <summary>
			/// Returns the member name without spaces, while the bag key is
			/// "AddContactsNoteEntitlement". Editing this text does not move or rename stored data,
			/// because Get and Set use only the key constant.
			/// </summary>
			public static string AccessContactsNotes_DisplayName
			{
				get { return "AccessContactsNotes"; }
			}

			/// <summary>
			/// Reads the flag under the key as a bool. No default or conversion is applied here, so
			/// the outcome for a missing entry depends on the bag's GetPropertyValue.
			/// </summary>
			public static bool GetAccessContactsNotes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AccessContactsNotes);
			}

			/// <summary>
			/// Uses the same key constant as the getter, so the pair stays in step if the key text
			/// is ever changed in one place. The value is not checked.
			/// </summary>
			public static void SetAccessContactsNotes(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AccessContactsNotes, value);
			}

			//---------------------------------------
			// END Accessible Access Contacts Notes
			//---------------------------------------

			//-----------------------------
			// BEGIN Accessible Ad Mob Unit Id
			//-----------------------------

			public const string AdMobUnitId = "AdMobPublisherId";

			/// <summary>
			/// This label differs from the text of the key constant. Code reading the bag directly
			/// must use the AdMobUnitId constant, not this label.
			/// </summary>
			public static string AdMobUnitId_DisplayName
			{
				get { return "AdMob Unit Id"; }
			}

			/// <summary>
			/// Returns the stored string as it is. An empty or null result is not replaced or
			/// trimmed here.
			/// </summary>
			public static string GetAdMobUnitId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdMobUnitId);
			}

			/// <summary>
			/// Accepts any string, including empty text, because this setting has no _Values class
			/// and no ValueInConstants call.
			/// </summary>
			public static void SetAdMobUnitId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AdMobUnitId, value);
			}

			//-----------------------------
			// END Accessible Ad Mob Unit Id
			//-----------------------------

			//----------------------------
			// BEGIN Accessible Ads Position
			//----------------------------

			public const string AdsPosition = "adsPosition";

			/// <summary>
			/// The label "Ads Position" is separate from the stored key, which is the lower-camel
			/// string "adsPosition".
			/// </summary>
			public static string AdsPosition_DisplayName
			{
				get { return "Ads Position"; }
			}

			/// <summary>
			/// Returns the raw stored string, not AdsPosition_Enum. The getter does not check it
			/// against AdsPosition_Values, so a value written by code that bypasses the setter
			/// comes back unchecked.
			/// </summary>
			public static string GetAdsPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdsPosition);
			}

			/// <summary>
			/// Only "Bottom" or "Top" get through, for example SetAdsPosition(bag,
			/// AdsPosition_Values.Top). "TOP" or " Top" throws, because the match is exact.
			/// </summary>
			public static void SetAdsPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write, so an unknown position throws
				// ArgumentOutOfRangeException and the bag is not written. Swapping this line with
				// the next would store the bad value and then throw.
				ValueInConstants(value, typeof(AdsPosition_Values));
				// Reached only after the value has passed the check above.
				properties.SetPropertyValue(AdsPosition, value);
			}

			/// <summary>
			/// A numeric view of the same choices. Each member's EnumerationValue text equals the
			/// matching AdsPosition_Values constant. The setter takes that text, not the enum
			/// number: Top is stored as "Top", never as 1.
			/// </summary>
			public enum AdsPosition_Enum
			{
				/// <summary>
				/// Links Bottom to the stored text "Bottom". Keep it equal to
				/// AdsPosition_Values.Bottom, or the enum and string views of the setting disagree.
				/// </summary>
				[Jalnora.Common.EnumerationValue("Bottom")]
				Bottom = 0,
				/// <summary>
				/// Links Top to "Top", which is the same text as AdsPosition_Values.Top.
				/// </summary>
				[Jalnora.Common.EnumerationValue("Top")]
				Top = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Ads Position
			/// </summary>
			public static class AdsPosition_Values
			{
				/// <summary>
				/// ValueInConstants reflects over this class, so a new const string added here is
				/// accepted by SetAdsPosition at once. A static readonly field would not count,
				/// because the check keeps literal fields only.
				/// </summary>
				public const string Bottom = "Bottom";
				/// <summary>
				/// Compared ordinally, so only this exact casing passes.
				/// </summary>
				public const string Top = "Top";
			}

			//----------------------------
			// END Accessible Ads Position
			//----------------------------

			//--------------------------------------------
			// BEGIN Accessible Allow Web View Execute Javascript
			//--------------------------------------------

			public const string AllowWebviewExecuteJavascript = "AllowWebviewExecuteJavascript";

			/// <summary>
			/// The key constant and this label use different casing and spacing. Only the key
			/// reaches the bag.
			/// </summary>
			public static string AllowWebviewExecuteJavascript_DisplayName
			{
				get { return "Allow Webview execute javascript"; }
			}

			/// <summary>
			/// Returns the bool stored under the key. This helper does not look at the companion
			/// local-files flag.
			/// </summary>
			public static bool GetAllowWebviewExecuteJavascript(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowWebviewExecuteJavascript);
			}

			/// <summary>
			/// Writes the flag directly, with no link to AllowWebviewExecuteLocalFiles. Each flag
			/// must be set on its own.
			/// </summary>
			public static void SetAllowWebviewExecuteJavascript(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowWebviewExecuteJavascript, value);
			}

			//--------------------------------------------
			// END Accessible Allow Web View Execute Javascript
			//--------------------------------------------

			//------------------------------------------------
			// BEGIN Accessible Allow Web View Execute Local Files
			//------------------------------------------------

			public const string AllowWebviewExecuteLocalFiles = "AllowWebviewExecuteLocalFiles";

			/// <summary>
			/// A label for the key "AllowWebviewExecuteLocalFiles". Changing the text leaves stored
			/// values where they are.
			/// </summary>
			public static string AllowWebviewExecuteLocalFiles_DisplayName
			{
				get { return "Allow Webview execute local files"; }
			}

			/// <summary>
			/// Reads the bool under the key, with no fallback applied in this helper.
			/// </summary>
			public static bool GetAllowWebviewExecuteLocalFiles(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowWebviewExecuteLocalFiles);
			}

			/// <summary>
			/// Stores the flag as given. Nothing here checks it against
			/// AllowWebviewExecuteJavascript.
			/// </summary>
			public static void SetAllowWebviewExecuteLocalFiles(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowWebviewExecuteLocalFiles, value);
			}

			//------------------------------------------------
			// END Accessible Allow Web View Execute Local Files
			//------------------------------------------------

			//--------------------------------
			// BEGIN Accessible Analytics Provider
			//--------------------------------

			public const string AnalyticsProvider = "ANALYTICS_PROVIDER";

			/// <summary>
			/// The label is in title case while the key is the upper-snake "ANALYTICS_PROVIDER".
			/// </summary>
			public static string AnalyticsProvider_DisplayName
			{
				get { return "Analytics Provider"; }
			}

			/// <summary>
			/// Returns the stored string, which through the setter can only be "NONE". Anything
			/// else has been written by other code.
			/// </summary>
			public static string GetAnalyticsProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnalyticsProvider);
			}

			/// <summary>
			/// With a single constant in AnalyticsProvider_Values, the only accepted input is
			/// "NONE". For example, "None" throws because the comparison is case-sensitive, even
			/// though AdsProvider uses that casing.
			/// </summary>
			public static void SetAnalyticsProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Throws before the write for any value other than "NONE".
				ValueInConstants(value, typeof(AnalyticsProvider_Values));
				properties.SetPropertyValue(AnalyticsProvider, value);
			}

			/// <summary>
			/// Has a single member, None = 0, whose stored text is "NONE". Adding a provider needs
			/// a new member here and a matching const in AnalyticsProvider_Values, otherwise the
			/// setter rejects it.
			/// </summary>
			public enum AnalyticsProvider_Enum
			{
				/// <summary>
				/// The stored text "NONE" is upper case, unlike the "None" used for AdsProvider.
				/// </summary>
				[Jalnora.Common.EnumerationValue("NONE")]
				None = 0,
			}
			
			/// <summary>
			/// Provides the constant values for the property Analytics Provider
			/// </summary>
			public static class AnalyticsProvider_Values
			{
				/// <summary>
				/// The only value SetAnalyticsProvider accepts.
				/// </summary>
				public const string None = "NONE";
			}

			//--------------------------------
			// END Accessible Analytics Provider
			//--------------------------------

			//------------------------------------
			// BEGIN Accessible Android Application Icon
			//------------------------------------

			public const string AndroidApplicationIcon = "AndroidAppIcon";

			/// <summary>
			/// The member is named "Application Icon" while the key is "AndroidAppIcon". Search
			/// stored data by the key.
			/// </summary>
			public static string AndroidApplicationIcon_DisplayName
			{
				get { return "Android Application Icon"; }
			}

			/// <summary>
			/// Returns the bag entry typed as LocalizableImageReference. The cast and any default
			/// for a missing entry come from GetPropertyValue&lt;T&gt;.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAndroidApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AndroidApplicationIcon);
			}

			/// <summary>
			/// Stores the reference with no check on its content.
			/// </summary>
			public static void SetAndroidApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AndroidApplicationIcon, value);
			}

			//------------------------------------
			// END Accessible Android Application Icon
			//------------------------------------

			//--------------------------------------
			// BEGIN Accessible Android Portrait Launch Image
			//--------------------------------------

			public const string AndroidPortraitLaunchImage = "AndroidAppWelcomeImage";

			/// <summary>
			/// The word "Portrait" appears only in the label and member name. The key is
			/// "AndroidAppWelcomeImage", and the landscape variant adds a "Landscape" suffix to it.
			/// </summary>
			public static string AndroidPortraitLaunchImage_DisplayName
			{
				get { return "Android Portrait Launch Image"; }
			}

			/// <summary>
			/// Reads the portrait image reference. It never falls back to the landscape entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAndroidPortraitLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AndroidPortraitLaunchImage);
			}

			/// <summary>
			/// Writes only the portrait key, so the landscape image must be set separately.
			/// </summary>
			public static void SetAndroidPortraitLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AndroidPortraitLaunchImage, value);
			}

			//--------------------------------------
			// END Accessible Android Portrait Launch Image
			//--------------------------------------

			//----------------------------------------
			// BEGIN Accessible Android Landscape Launch Image
			//----------------------------------------

			public const string AndroidLandscapeLaunchImage = "AndroidAppWelcomeImageLandscape";

			/// <summary>
			/// The key is the portrait key plus "Landscape", that is
			/// "AndroidAppWelcomeImageLandscape".
			/// </summary>
			public static string AndroidLandscapeLaunchImage_DisplayName
			{
				get { return "Android Landscape Launch Image"; }
			}

			/// <summary>
			/// Returns only the landscape entry, with no fallback to the portrait image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAndroidLandscapeLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AndroidLandscapeLaunchImage);
			}

			/// <summary>
			/// Stores the value under the landscape key, with no validation.
			/// </summary>
			public static void SetAndroidLandscapeLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AndroidLandscapeLaunchImage, value);
			}

			//----------------------------------------
			// END Accessible Android Landscape Launch Image
			//----------------------------------------

			//---------------------------------
			// BEGIN Accessible Android Base Style
			//---------------------------------

			public const string AndroidBaseStyle = "AndroidBaseStyle";

			/// <summary>
			/// The label and the key coincide apart from spacing. The allowed stored values are
			/// listed in AndroidBaseStyle_Values.
			/// </summary>
			public static string AndroidBaseStyle_DisplayName
			{
				get { return "Android Base Style"; }
			}

			/// <summary>
			/// Returns the stored text, for example "AndroidBaseStyleDark", not an
			/// AndroidBaseStyle_Enum member.
			/// </summary>
			public static string GetAndroidBaseStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidBaseStyle);
			}

			/// <summary>
			/// Accepts only the four strings in AndroidBaseStyle_Values. Passing a member name such
			/// as "Dark" throws, because the stored form is "AndroidBaseStyleDark".
			/// </summary>
			public static void SetAndroidBaseStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check comes before the write, so a rejected style leaves the bag unchanged.
				ValueInConstants(value, typeof(AndroidBaseStyle_Values));
				properties.SetPropertyValue(AndroidBaseStyle, value);
			}

			/// <summary>
			/// Members are numbered 0 to 3. Each EnumerationValue carries the exact string the
			/// setter accepts, so converting a member to its attribute text gives a valid argument.
			/// </summary>
			public enum AndroidBaseStyle_Enum
			{
				/// <summary>
				/// Dark is stored as "AndroidBaseStyleDark".
				/// </summary>
				[Jalnora.Common.EnumerationValue("AndroidBaseStyleDark")]
				Dark = 0,
				/// <summary>
				/// Light is stored as "AndroidBaseStyleLight".
				/// </summary>
				[Jalnora.Common.EnumerationValue("AndroidBaseStyleLight")]
				Light = 1,
				/// <summary>
				/// LightWithDarkActionBar is stored as "AndroidBaseStyleLightWithDarkActionBar".
				/// </summary>
				[Jalnora.Common.EnumerationValue("AndroidBaseStyleLightWithDarkActionBar")]
				LightWithDarkActionBar = 2,
				/// <summary>
				/// The attribute text must match AndroidBaseStyle_Values.Default character for
				/// character. If either side changes alone, the enum view and the setter disagree.
				/// </summary>
				[Jalnora.Common.EnumerationValue("DefautlBaseStyle")]
				Default = 3,
			}
			
			/// <summary>
			/// Provides the constant values for the property Android Base Style
			/// </summary>
			public static class AndroidBaseStyle_Values
			{
				/// <summary>
				/// An accepted value. Removing any of these four constants makes the setter reject
				/// data already stored with that text.
				/// </summary>
				public const string Dark = "AndroidBaseStyleDark";
				/// <summary>
				/// Accepted as written, in this casing.
				/// </summary>
				public const string Light = "AndroidBaseStyleLight";
				/// <summary>
				/// The longest accepted value; matched whole, not by prefix.
				/// </summary>
				public const string LightWithDarkActionBar = "AndroidBaseStyleLightWithDarkActionBar";
				/// <summary>
				/// Must stay identical to the EnumerationValue text on Default.
				/// </summary>
				public const string Default = "DefautlBaseStyle";
			}

			//---------------------------------
			// END Accessible Android Base Style
			//---------------------------------

			//----------------------------
			// BEGIN Accessible Multidex Build
			//----------------------------

			public const string MultidexBuild = "AndroidMultidexBuild";

			/// <summary>
			/// The key "AndroidMultidexBuild" carries a platform prefix that the label and member
			/// name leave out.
			/// </summary>
			public static string MultidexBuild_DisplayName
			{
				get { return "Multidex Build"; }
			}

			/// <summary>
			/// Returns a bool, so a missing entry cannot come back as null. What the bag yields in
			/// that case is up to GetPropertyValue.
			/// </summary>
			public static bool GetMultidexBuild(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MultidexBuild);
			}

			/// <summary>
			/// Stores the flag as given.
			/// </summary>
			public static void SetMultidexBuild(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MultidexBuild, value);
			}

			//----------------------------
			// END Accessible Multidex Build
			//----------------------------

			//--------------------------------------
			// BEGIN Accessible Android Notification Icon
			//--------------------------------------

			public const string AndroidNotificationIcon = "AndroidNotificationIcon";

			/// <summary>
			/// The label and the key match apart from spacing.
			/// </summary>
			public static string AndroidNotificationIcon_DisplayName
			{
				get { return "Android Notification Icon"; }
			}

			/// <summary>
			/// Returns the image reference stored for notifications. It is separate from the
			/// application icon entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAndroidNotificationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AndroidNotificationIcon);
			}

			/// <summary>
			/// Writes only the notification icon key.
			/// </summary>
			public static void SetAndroidNotificationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AndroidNotificationIcon, value);
			}

			//--------------------------------------
			// END Accessible Android Notification Icon
			//--------------------------------------

			//--------------------------------
			// BEGIN Accessible Android Package Name
			//--------------------------------

			public const string AndroidPackageName = "AndroidPackageName";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string AndroidPackageName_DisplayName
			{
				get { return "Android Package Name"; }
			}

			/// <summary>
			/// Returns the package name exactly as stored. No format check is made here.
			/// </summary>
			public static string GetAndroidPackageName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidPackageName);
			}

			/// <summary>
			/// Stores any string. No package-name syntax is enforced by this helper.
			/// </summary>
			public static void SetAndroidPackageName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidPackageName, value);
			}

			//--------------------------------
			// END Accessible Android Package Name
			//--------------------------------

			//-------------------------------------
			// BEGIN Accessible Android Sender Api Key
			//-------------------------------------

			public const string AndroidSenderApiKey = "androidSenderAPIKey";

			/// <summary>
			/// The key begins with a lower-case "android", unlike AndroidPackageName. Lookups use
			/// this exact text.
			/// </summary>
			public static string AndroidSenderApiKey_DisplayName
			{
				get { return "Android Sender API Key"; }
			}

			/// <summary>
			/// Returns the stored key text unchanged.
			/// </summary>
			public static string GetAndroidSenderApiKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidSenderApiKey);
			}

			/// <summary>
			/// Stores the value as given. No check is made here.
			/// </summary>
			public static void SetAndroidSenderApiKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidSenderApiKey, value);
			}

			//-------------------------------------
			// END Accessible Android Sender Api Key
			//-------------------------------------

			//--------------------------------
			// BEGIN Accessible Android Sender Id
			//--------------------------------

			public const string AndroidSenderId = "androidSenderId";

			/// <summary>
			/// The key shares the lower-case "android" prefix with the sender API key setting.
			/// </summary>
			public static string AndroidSenderId_DisplayName
			{
				get { return "Android Sender Id"; }
			}

			/// <summary>
			/// Returns the sender id as a string, even when it is numeric, so callers parse it
			/// themselves if they need a number.
			/// </summary>
			public static string GetAndroidSenderId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidSenderId);
			}

			/// <summary>
			/// Accepts any string. A numeric id must be passed as text, e.g. "123".
			/// </summary>
			public static void SetAndroidSenderId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidSenderId, value);
			}

			//--------------------------------
			// END Accessible Android Sender Id
			//--------------------------------

			//-----------------------------
			// BEGIN Accessible Android Url Update
			//-----------------------------

			public const string UpdateUrl = "AndroidVersionUri";

			/// <summary>
			/// The label says URL, while the key "AndroidVersionUri" keeps the platform and "Uri"
			/// naming.
			/// </summary>
			public static string UpdateUrl_DisplayName
			{
				get { return "Update URL"; }
			}

			/// <summary>
			/// Returns the stored address without parsing or checking it.
			/// </summary>
			public static string GetUpdateUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UpdateUrl);
			}

			/// <summary>
			/// Stores any string. Nothing here requires a well-formed URI.
			/// </summary>
			public static void SetUpdateUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UpdateUrl, value);
			}

			//-----------------------------
			// END Accessible Android Url Update
			//-----------------------------

			//----------------------------------------
			// BEGIN Accessible Android Google Services Api Key
			//----------------------------------------

			public const string AndroidGoogleServicesApiKey = "AndroidYoutubeAPIKey";

			/// <summary>
			/// The key text differs from the member name. Stored data must be looked up by the key,
			/// not by a name derived from the member.
			/// </summary>
			public static string AndroidGoogleServicesApiKey_DisplayName
			{
				get { return "Android Google Services API Key"; }
			}

			/// <summary>
			/// Returns the stored API key string as it is.
			/// </summary>
			public static string GetAndroidGoogleServicesApiKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidGoogleServicesApiKey);
			}

			/// <summary>
			/// Writes the key with no format check.
			/// </summary>
			public static void SetAndroidGoogleServicesApiKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidGoogleServicesApiKey, value);
			}

			//----------------------------------------
			// END Accessible Android Google Services Api Key
			//----------------------------------------

			//--------------------------
			// BEGIN Accessible Ads Provider
			//--------------------------

			public const string AdsProvider = "AppAdsProvider";

			/// <summary>
			/// The key is "AppAdsProvider". It shares no prefix with AdsPosition ("adsPosition").
			/// </summary>
			public static string AdsProvider_DisplayName
			{
				get { return "Ads Provider"; }
			}

			/// <summary>
			/// Returns the stored text. Through the setter this can only be "None".
			/// </summary>
			public static string GetAdsProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AdsProvider);
			}

			/// <summary>
			/// Only "None" passes. For example, "NONE", which AnalyticsProvider uses, throws here,
			/// because each setter checks only its own _Values class.
			/// </summary>
			public static void SetAdsProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Rejects every other string before the bag is touched.
				ValueInConstants(value, typeof(AdsProvider_Values));
				properties.SetPropertyValue(AdsProvider, value);
			}

			/// <summary>
			/// A single member, None = 0, stored as "None".
			/// </summary>
			public enum AdsProvider_Enum
			{
				/// <summary>
				/// Mixed-case "None", unlike the "NONE" of the analytics and remote configuration
				/// providers.
				/// </summary>
				[Jalnora.Common.EnumerationValue("None")]
				None = 0,
			}
			
			/// <summary>
			/// Provides the constant values for the property Ads Provider
			/// </summary>
			public static class AdsProvider_Values
			{
				/// <summary>
				/// The only string SetAdsProvider accepts.
				/// </summary>
				public const string None = "None";
			}

			//--------------------------
			// END Accessible Ads Provider
			//--------------------------

			//------------------------------------------
			// BEGIN Accessible Ipad Landscape Background Image
			//------------------------------------------

			public const string IpadLandscapeBackgroundImage = "AppBackgroundImage";

			/// <summary>
			/// The landscape iPad background is stored under the plain key "AppBackgroundImage".
			/// The portrait variants add suffixes.
			/// </summary>
			public static string IpadLandscapeBackgroundImage_DisplayName
			{
				get { return "iPad Landscape Background Image"; }
			}

			/// <summary>
			/// Reads only the landscape entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadLandscapeBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadLandscapeBackgroundImage);
			}

			/// <summary>
			/// Stores the landscape background reference, with no check.
			/// </summary>
			public static void SetIpadLandscapeBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadLandscapeBackgroundImage, value);
			}

			//------------------------------------------
			// END Accessible Ipad Landscape Background Image
			//------------------------------------------

			//-----------------------------------------
			// BEGIN Accessible Ipad Portrait Background Image
			//-----------------------------------------

			public const string IpadPortraitBackgroundImage = "AppBackgroundImage_portrait";

			/// <summary>
			/// The key is the landscape key plus "_portrait".
			/// </summary>
			public static string IpadPortraitBackgroundImage_DisplayName
			{
				get { return "iPad Portrait Background Image"; }
			}

			/// <summary>
			/// Returns the portrait background. It never falls back to the landscape image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadPortraitBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadPortraitBackgroundImage);
			}

			/// <summary>
			/// Writes the "_portrait" key only.
			/// </summary>
			public static void SetIpadPortraitBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadPortraitBackgroundImage, value);
			}

			//-----------------------------------------
			// END Accessible Ipad Portrait Background Image
			//-----------------------------------------

			//--------------------------------------------------
			// BEGIN Accessible Ipad Retina Portrait Background Image
			//--------------------------------------------------

			public const string IpadRetinaPortraitBackgroundImage = "AppBackgroundImage_portrait_2x";

			/// <summary>
			/// The key adds "_2x" to the portrait key. The retina landscape counterpart uses the
			/// unrelated key "idBACKIMAGE_2x".
			/// </summary>
			public static string IpadRetinaPortraitBackgroundImage_DisplayName
			{
				get { return "iPad Retina Portrait Background Image"; }
			}

			/// <summary>
			/// Reads the retina portrait entry only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaPortraitBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadRetinaPortraitBackgroundImage);
			}

			/// <summary>
			/// Stores the reference under "AppBackgroundImage_portrait_2x".
			/// </summary>
			public static void SetIpadRetinaPortraitBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadRetinaPortraitBackgroundImage, value);
			}

			//--------------------------------------------------
			// END Accessible Ipad Retina Portrait Background Image
			//--------------------------------------------------

			//------------------------------
			// BEGIN Accessible Publishing Format
			//------------------------------

			public const string PublishingFormat = "AppBundleOutput";

			/// <summary>
			/// The label "Publishing Format" stands for the key "AppBundleOutput".
			/// </summary>
			public static string PublishingFormat_DisplayName
			{
				get { return "Publishing Format"; }
			}

			/// <summary>
			/// Returns "OUTPUT_FORMAT_AAB" or "OUTPUT_FORMAT_APK" when the value was written
			/// through the setter.
			/// </summary>
			public static string GetPublishingFormat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PublishingFormat);
			}

			/// <summary>
			/// Accepts only the two OUTPUT_FORMAT_ strings. Passing "AAB" alone throws, because
			/// whole strings are compared.
			/// </summary>
			public static void SetPublishingFormat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check precedes the write, so an invalid format never reaches the bag through
				// this method.
				ValueInConstants(value, typeof(PublishingFormat_Values));
				properties.SetPropertyValue(PublishingFormat, value);
			}

			/// <summary>
			/// AndroidAppBundleAab = 0 and LegacyApk = 1. The numbers are not stored, only the
			/// attribute texts.
			/// </summary>
			public enum PublishingFormat_Enum
			{
				/// <summary>
				/// The member AndroidAppBundleAab maps to "OUTPUT_FORMAT_AAB".
				/// </summary>
				[Jalnora.Common.EnumerationValue("OUTPUT_FORMAT_AAB")]
				AndroidAppBundleAab = 0,
				/// <summary>
				/// The member LegacyApk maps to "OUTPUT_FORMAT_APK".
				/// </summary>
				[Jalnora.Common.EnumerationValue("OUTPUT_FORMAT_APK")]
				LegacyApk = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Publishing Format
			/// </summary>
			public static class PublishingFormat_Values
			{
				/// <summary>
				/// The accepted text for the bundle format. It must equal the attribute text on
				/// AndroidAppBundleAab.
				/// </summary>
				public const string AndroidAppBundleAab = "OUTPUT_FORMAT_AAB";
				/// <summary>
				/// The accepted text for the package format. It must equal the attribute text on
				/// LegacyApk.
				/// </summary>
				public const string LegacyApk = "OUTPUT_FORMAT_APK";
			}

			//------------------------------
			// END Accessible Publishing Format
			//------------------------------

			//-------------------------
			// BEGIN Accessible Enable Ads
			//-------------------------

			public const string EnableAds = "AppEnableAds";

			/// <summary>
			/// The key "AppEnableAds" differs from the separate ShowAds key "showAds". They are two
			/// distinct flags.
			/// </summary>
			public static string EnableAds_DisplayName
			{
				get { return "Enable Ads"; }
			}

			/// <summary>
			/// Reads only the AppEnableAds flag. ShowAds is not consulted.
			/// </summary>
			public static bool GetEnableAds(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableAds);
			}

			/// <summary>
			/// Writes this flag alone.
			/// </summary>
			public static void SetEnableAds(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableAds, value);
			}

			//-------------------------
			// END Accessible Enable Ads
			//-------------------------

			//--------------------------------------
			// BEGIN Accessible Iphone Application Icon
			//--------------------------------------

			public const string IphoneApplicationIcon = "AppIcon";

			/// <summary>
			/// The iPhone icon uses the bare key "AppIcon". The other Apple icon variants add
			/// suffixes to it.
			/// </summary>
			public static string IphoneApplicationIcon_DisplayName
			{
				get { return "iPhone Application Icon"; }
			}

			/// <summary>
			/// Returns the reference stored under "AppIcon".
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IphoneApplicationIcon);
			}

			/// <summary>
			/// Stores the icon reference without checks.
			/// </summary>
			public static void SetIphoneApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IphoneApplicationIcon, value);
			}

			//--------------------------------------
			// END Accessible Iphone Application Icon
			//--------------------------------------

			//-----------------------------------
			// BEGIN Accessible Ipad Application Icon
			//-----------------------------------

			public const string IpadApplicationIcon = "AppIcon_IPad";

			/// <summary>
			/// The key adds "_IPad" to "AppIcon".
			/// </summary>
			public static string IpadApplicationIcon_DisplayName
			{
				get { return "iPad Application Icon"; }
			}

			/// <summary>
			/// Reads only the iPad entry, with no fallback to the iPhone icon.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadApplicationIcon);
			}

			/// <summary>
			/// Writes under "AppIcon_IPad".
			/// </summary>
			public static void SetIpadApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadApplicationIcon, value);
			}

			//-----------------------------------
			// END Accessible Ipad Application Icon
			//-----------------------------------

			//---------------------------------------------
			// BEGIN Accessible Ipad Retina Application Icon
			//---------------------------------------------

			public const string IpadRetinaApplicationIcon = "AppIcon_IPad3";

			/// <summary>
			/// The retina variant is keyed "AppIcon_IPad3", not with a "_2x" suffix.
			/// </summary>
			public static string IpadRetinaApplicationIcon_DisplayName
			{
				get { return "iPad Retina Application Icon"; }
			}

			/// <summary>
			/// Reads the "AppIcon_IPad3" entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadRetinaApplicationIcon);
			}

			/// <summary>
			/// Stores the reference under that key, with no checks.
			/// </summary>
			public static void SetIpadRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadRetinaApplicationIcon, value);
			}

			//---------------------------------------------
			// END Accessible Ipad Retina Application Icon
			//---------------------------------------------

			//-------------------------------------
			// BEGIN Accessible Iphone Retina Application Icon
			//-------------------------------------

			public const string IphoneRetinaApplicationIcon = "AppIcon_IPhone4";

			/// <summary>
			/// The key is "AppIcon_IPhone4", following the same numbered-suffix pattern as the iPad
			/// retina icon.
			/// </summary>
			public static string IphoneRetinaApplicationIcon_DisplayName
			{
				get { return "iPhone Retina Application Icon"; }
			}

			/// <summary>
			/// Returns the retina iPhone icon only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IphoneRetinaApplicationIcon);
			}

			/// <summary>
			/// Writes the retina iPhone key alone.
			/// </summary>
			public static void SetIphoneRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IphoneRetinaApplicationIcon, value);
			}

			//-------------------------------------
			// END Accessible Iphone Retina Application Icon
			//-------------------------------------

			//----------------------------------
			// BEGIN Accessible Itunes Application Icon
			//----------------------------------

			public const string ItunesApplicationIcon = "AppIcon_ITunes";

			/// <summary>
			/// The key adds "_ITunes" to the base icon key.
			/// </summary>
			public static string ItunesApplicationIcon_DisplayName
			{
				get { return "iTunes Application Icon"; }
			}

			/// <summary>
			/// Reads this icon entry only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetItunesApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ItunesApplicationIcon);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetItunesApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(ItunesApplicationIcon, value);
			}

			//----------------------------------
			// END Accessible Itunes Application Icon
			//----------------------------------

			//----------------------------------------
			// BEGIN Accessible Itunes Retina Application Icon
			//----------------------------------------

			public const string ItunesRetinaApplicationIcon = "AppIcon_ITunes_2x";

			/// <summary>
			/// The key is "AppIcon_ITunes_2x", the standard variant's key plus "_2x".
			/// </summary>
			public static string ItunesRetinaApplicationIcon_DisplayName
			{
				get { return "iTunes Retina Application Icon"; }
			}

			/// <summary>
			/// Returns the "_2x" entry. The standard variant is separate.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetItunesRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(ItunesRetinaApplicationIcon);
			}

			/// <summary>
			/// Writes under the "_2x" key only.
			/// </summary>
			public static void SetItunesRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(ItunesRetinaApplicationIcon, value);
			}

			//----------------------------------------
			// END Accessible Itunes Retina Application Icon
			//----------------------------------------

			//------------------------------------------
			// BEGIN Accessible Search Results Application Icon
			//------------------------------------------

			public const string SearchResultsApplicationIcon = "AppIcon_SearchResults";

			/// <summary>
			/// The key is "AppIcon_SearchResults".
			/// </summary>
			public static string SearchResultsApplicationIcon_DisplayName
			{
				get { return "Search Results Application Icon"; }
			}

			/// <summary>
			/// Reads the search results icon.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSearchResultsApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(SearchResultsApplicationIcon);
			}

			/// <summary>
			/// Stores it without checks.
			/// </summary>
			public static void SetSearchResultsApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(SearchResultsApplicationIcon, value);
			}

			//------------------------------------------
			// END Accessible Search Results Application Icon
			//------------------------------------------

			//-----------------------------------------------
			// BEGIN Accessible Search Results Retina Application Icon
			//-----------------------------------------------

			public const string SearchResultsRetinaApplicationIcon = "AppIcon_SearchResults_2x";

			/// <summary>
			/// The retina form adds "_2x" to the search results key.
			/// </summary>
			public static string SearchResultsRetinaApplicationIcon_DisplayName
			{
				get { return "Search Results Retina Application Icon"; }
			}

			/// <summary>
			/// Returns only the "_2x" entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSearchResultsRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(SearchResultsRetinaApplicationIcon);
			}

			/// <summary>
			/// Writes the retina search results key.
			/// </summary>
			public static void SetSearchResultsRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(SearchResultsRetinaApplicationIcon, value);
			}

			//-----------------------------------------------
			// END Accessible Search Results Retina Application Icon
			//-----------------------------------------------

			//----------------------------------------
			// BEGIN Accessible Settings Application Icon
			//----------------------------------------

			public const string SettingsApplicationIcon = "AppIcon_Settings";

			/// <summary>
			/// The key is "AppIcon_Settings".
			/// </summary>
			public static string SettingsApplicationIcon_DisplayName
			{
				get { return "Settings Application Icon"; }
			}

			/// <summary>
			/// Reads the settings icon reference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSettingsApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(SettingsApplicationIcon);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSettingsApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(SettingsApplicationIcon, value);
			}

			//----------------------------------------
			// END Accessible Settings Application Icon
			//----------------------------------------

			//--------------------------------------------
			// BEGIN Accessible Settings Retina Application Icon
			//--------------------------------------------

			public const string SettingsRetinaApplicationIcon = "AppIcon_Settings_2x";

			/// <summary>
			/// The key adds "_2x" to the settings icon key.
			/// </summary>
			public static string SettingsRetinaApplicationIcon_DisplayName
			{
				get { return "Settings Retina Application Icon"; }
			}

			/// <summary>
			/// Returns the retina settings icon only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSettingsRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(SettingsRetinaApplicationIcon);
			}

			/// <summary>
			/// Writes under "AppIcon_Settings_2x".
			/// </summary>
			public static void SetSettingsRetinaApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(SettingsRetinaApplicationIcon, value);
			}

			//--------------------------------------------
			// END Accessible Settings Retina Application Icon
			//--------------------------------------------

			//------------------------------------
			// BEGIN Accessible Apple Launch Screen
			//------------------------------------

			public const string AppleLaunchScreen = "AppleLaunchScreenStoryboard";

			/// <summary>
			/// The label omits "Storyboard", which the key "AppleLaunchScreenStoryboard" includes.
			/// </summary>
			public static string AppleLaunchScreen_DisplayName
			{
				get { return "Apple Launch Screen"; }
			}

			/// <summary>
			/// Typed as FileType, unlike the image settings, which use LocalizableImageReference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.FileType GetAppleLaunchScreen(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.FileType>(AppleLaunchScreen);
			}

			/// <summary>
			/// Stores the FileType value with no check on its content.
			/// </summary>
			public static void SetAppleLaunchScreen(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.FileType value)
			{
				properties.SetPropertyValue(AppleLaunchScreen, value);
			}

			//------------------------------------
			// END Accessible Apple Launch Screen
			//------------------------------------

			//----------------------------
			// BEGIN Accessible Apple Maps Api
			//----------------------------

			public const string AppleMapsApi = "AppleMapsApi";

			/// <summary>
			/// The stored values come from AppleMapsApi_Values, which currently holds only
			/// "MAPS_APPLE".
			/// </summary>
			public static string AppleMapsApi_DisplayName
			{
				get { return "Apple Maps API"; }
			}

			/// <summary>
			/// Returns the stored text, which is "MAPS_APPLE" when it was written through the
			/// setter.
			/// </summary>
			public static string GetAppleMapsApi(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AppleMapsApi);
			}

			/// <summary>
			/// Accepts only "MAPS_APPLE". AndroidMapsApi, by contrast, has no _Values class and its
			/// setter takes any string.
			/// </summary>
			public static void SetAppleMapsApi(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Rejects any other string before writing.
				ValueInConstants(value, typeof(AppleMapsApi_Values));
				properties.SetPropertyValue(AppleMapsApi, value);
			}

			/// <summary>
			/// A single member, AppleMaps = 0.
			/// </summary>
			public enum AppleMapsApi_Enum
			{
				/// <summary>
				/// Maps AppleMaps to the stored text "MAPS_APPLE".
				/// </summary>
				[Jalnora.Common.EnumerationValue("MAPS_APPLE")]
				AppleMaps = 0,
			}
			
			/// <summary>
			/// Provides the constant values for the property Apple Maps Api
			/// </summary>
			public static class AppleMapsApi_Values
			{
				/// <summary>
				/// The sole accepted value.
				/// </summary>
				public const string AppleMaps = "MAPS_APPLE";
			}

			//----------------------------
			// END Accessible Apple Maps Api
			//----------------------------

			//----------------------------------
			// BEGIN Accessible Apple Maps ApiKey
			//----------------------------------

			public const string AppleMapsApiKey = "AppleMapsApiKey";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string AppleMapsApiKey_DisplayName
			{
				get { return "Apple Maps API Key"; }
			}

			/// <summary>
			/// Returns the API key text as stored.
			/// </summary>
			public static string GetAppleMapsApiKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AppleMapsApiKey);
			}

			/// <summary>
			/// Stores the text with no validation. It is independent of AppleMapsApi.
			/// </summary>
			public static void SetAppleMapsApiKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AppleMapsApiKey, value);
			}

			//----------------------------------
			// END Accessible Apple Maps ApiKey
			//----------------------------------

			//-----------------------------------
			// BEGIN Accessible Application Bars Class
			//-----------------------------------

			public const string ApplicationBarsClass = "applicationBarsClass";

			/// <summary>
			/// The key starts with a lower-case "a": "applicationBarsClass".
			/// </summary>
			public static string ApplicationBarsClass_DisplayName
			{
				get { return "Application Bars Class"; }
			}

			/// <summary>
			/// Returns an ApplicationBarsThemeClassReference. The conversion from the stored entry
			/// is done by GetPropertyValue&lt;T&gt;.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ApplicationBarsThemeClassReference GetApplicationBarsClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ApplicationBarsThemeClassReference>(ApplicationBarsClass);
			}

			/// <summary>
			/// Stores the class reference without checking what it points to.
			/// </summary>
			public static void SetApplicationBarsClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ApplicationBarsThemeClassReference value)
			{
				properties.SetPropertyValue(ApplicationBarsClass, value);
			}

			//-----------------------------------
			// END Accessible Application Bars Class
			//-----------------------------------

			//---------------------------------
			// BEGIN Accessible Application Title
			//---------------------------------

			public const string ApplicationTitle = "AppTitle";

			/// <summary>
			/// The label is "Application Title", while the key is the shorter "AppTitle".
			/// </summary>
			public static string ApplicationTitle_DisplayName
			{
				get { return "Application Title"; }
			}

			/// <summary>
			/// Returns the title string unchanged.
			/// </summary>
			public static string GetApplicationTitle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ApplicationTitle);
			}

			/// <summary>
			/// Stores any string, empty included.
			/// </summary>
			public static void SetApplicationTitle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ApplicationTitle, value);
			}

			//---------------------------------
			// END Accessible Application Title
			//---------------------------------

			//------------------------------
			// BEGIN Accessible Iphone Launch Image
			//------------------------------

			public const string IphoneLaunchImage = "AppWelcomeImage";

			/// <summary>
			/// The iPhone launch image uses the base key "AppWelcomeImage". The iPad and retina
			/// variants extend it.
			/// </summary>
			public static string IphoneLaunchImage_DisplayName
			{
				get { return "iPhone Launch Image"; }
			}

			/// <summary>
			/// Reads only the base launch image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IphoneLaunchImage);
			}

			/// <summary>
			/// Writes under "AppWelcomeImage".
			/// </summary>
			public static void SetIphoneLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IphoneLaunchImage, value);
			}

			//------------------------------
			// END Accessible Iphone Launch Image
			//------------------------------

			//---------------------------------
			// BEGIN Accessible Ipad Landscape Launch Image
			//---------------------------------

			public const string IpadLandscapeLaunchImage = "AppWelcomeImage_IPad_Landscape";

			/// <summary>
			/// The key is "AppWelcomeImage_IPad_Landscape".
			/// </summary>
			public static string IpadLandscapeLaunchImage_DisplayName
			{
				get { return "iPad Landscape Launch Image"; }
			}

			/// <summary>
			/// Returns the iPad landscape entry only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadLandscapeLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadLandscapeLaunchImage);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetIpadLandscapeLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadLandscapeLaunchImage, value);
			}

			//---------------------------------
			// END Accessible Ipad Landscape Launch Image
			//---------------------------------

			//--------------------------------
			// BEGIN Accessible Ipad Portrait Launch Image
			//--------------------------------

			public const string IpadPortraitLaunchImage = "AppWelcomeImage_IPad_Portrait";

			/// <summary>
			/// The key is "AppWelcomeImage_IPad_Portrait".
			/// </summary>
			public static string IpadPortraitLaunchImage_DisplayName
			{
				get { return "iPad Portrait Launch Image"; }
			}

			/// <summary>
			/// Reads only the iPad portrait launch image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadPortraitLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadPortraitLaunchImage);
			}

			/// <summary>
			/// Writes this key alone.
			/// </summary>
			public static void SetIpadPortraitLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadPortraitLaunchImage, value);
			}

			//--------------------------------
			// END Accessible Ipad Portrait Launch Image
			//--------------------------------

			//------------------------------------------------
			// BEGIN Accessible Ipad Retina Landscape Launch Image
			//------------------------------------------------

			public const string IpadRetinaLandscapeLaunchImage = "AppWelcomeImage_IPad3_Landscape";

			/// <summary>
			/// Retina iPad keys use "IPad3" in place of "IPad": "AppWelcomeImage_IPad3_Landscape".
			/// </summary>
			public static string IpadRetinaLandscapeLaunchImage_DisplayName
			{
				get { return "iPad Retina Landscape Launch Image"; }
			}

			/// <summary>
			/// Returns the retina landscape entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaLandscapeLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadRetinaLandscapeLaunchImage);
			}

			/// <summary>
			/// Stores it with no checks.
			/// </summary>
			public static void SetIpadRetinaLandscapeLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadRetinaLandscapeLaunchImage, value);
			}

			//------------------------------------------------
			// END Accessible Ipad Retina Landscape Launch Image
			//------------------------------------------------

			//-------------------------------------------------
			// BEGIN Accessible Ipad Retina Portrait Launch Image
			//-------------------------------------------------

			public const string IpadRetinaPortraitLaunchImage = "AppWelcomeImage_IPad3_Portrait";

			/// <summary>
			/// The key is "AppWelcomeImage_IPad3_Portrait".
			/// </summary>
			public static string IpadRetinaPortraitLaunchImage_DisplayName
			{
				get { return "iPad Retina Portrait Launch Image"; }
			}

			/// <summary>
			/// Reads the retina portrait launch image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaPortraitLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadRetinaPortraitLaunchImage);
			}

			/// <summary>
			/// Writes under the IPad3 portrait key.
			/// </summary>
			public static void SetIpadRetinaPortraitLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadRetinaPortraitLaunchImage, value);
			}

			//-------------------------------------------------
			// END Accessible Ipad Retina Portrait Launch Image
			//-------------------------------------------------

			//-------------------------------------
			// BEGIN Accessible Iphone Retina Launch Image
			//-------------------------------------

			public const string IphoneRetinaLaunchImage = "AppWelcomeImageIphone4";

			/// <summary>
			/// There is no underscore before the device part in this key: "AppWelcomeImageIphone4".
			/// </summary>
			public static string IphoneRetinaLaunchImage_DisplayName
			{
				get { return "iPhone Retina Launch Image"; }
			}

			/// <summary>
			/// Returns the retina iPhone launch image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphoneRetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IphoneRetinaLaunchImage);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetIphoneRetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IphoneRetinaLaunchImage, value);
			}

			//-------------------------------------
			// END Accessible Iphone Retina Launch Image
			//-------------------------------------

			//------------------------------------
			// BEGIN Accessible Iphone 5 Retina Launch Image
			//------------------------------------

			public const string Iphone5RetinaLaunchImage = "AppWelcomeImageIphone5";

			/// <summary>
			/// The key is "AppWelcomeImageIphone5".
			/// </summary>
			public static string Iphone5RetinaLaunchImage_DisplayName
			{
				get { return "iPhone 5 Retina Launch Image"; }
			}

			/// <summary>
			/// Reads this entry only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIphone5RetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Iphone5RetinaLaunchImage);
			}

			/// <summary>
			/// Writes under "AppWelcomeImageIphone5".
			/// </summary>
			public static void SetIphone5RetinaLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Iphone5RetinaLaunchImage, value);
			}

			//------------------------------------
			// END Accessible Iphone 5 Retina Launch Image
			//------------------------------------

			//----------------------------------
			// BEGIN Accessible Allows Arbitrary Loads
			//----------------------------------

			public const string AllowsArbitraryLoads = "ATSAllowsArbitraryLoads";

			/// <summary>
			/// The key carries an "ATS" prefix that the label omits. Its three siblings below share
			/// that prefix.
			/// </summary>
			public static string AllowsArbitraryLoads_DisplayName
			{
				get { return "Allows Arbitrary Loads"; }
			}

			/// <summary>
			/// Reads only this flag. The media, web content and local networking flags are separate
			/// keys.
			/// </summary>
			public static bool GetAllowsArbitraryLoads(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowsArbitraryLoads);
			}

			/// <summary>
			/// Setting this flag does not change the three related ATS flags.
			/// </summary>
			public static void SetAllowsArbitraryLoads(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowsArbitraryLoads, value);
			}

			//----------------------------------
			// END Accessible Allows Arbitrary Loads
			//----------------------------------

			//--------------------------------------------
			// BEGIN Accessible Allows Arbitrary Loads In Media
			//--------------------------------------------

			public const string AllowsArbitraryLoadsInMedia = "ATSAllowsArbitraryLoadsInMedia";

			/// <summary>
			/// The key is "ATSAllowsArbitraryLoadsInMedia".
			/// </summary>
			public static string AllowsArbitraryLoadsInMedia_DisplayName
			{
				get { return "Allows Arbitrary Loads In Media"; }
			}

			/// <summary>
			/// Returns the media flag alone.
			/// </summary>
			public static bool GetAllowsArbitraryLoadsInMedia(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowsArbitraryLoadsInMedia);
			}

			/// <summary>
			/// Stores the flag as given.
			/// </summary>
			public static void SetAllowsArbitraryLoadsInMedia(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowsArbitraryLoadsInMedia, value);
			}

			//--------------------------------------------
			// END Accessible Allows Arbitrary Loads In Media
			//--------------------------------------------

			//------------------------------------------------
			// BEGIN Accessible Allows Arbitrary Loads In Web Content
			//------------------------------------------------

			public const string AllowsArbitraryLoadsInWebContent = "ATSAllowsArbitraryLoadsInWebContent";

			/// <summary>
			/// The key is "ATSAllowsArbitraryLoadsInWebContent".
			/// </summary>
			public static string AllowsArbitraryLoadsInWebContent_DisplayName
			{
				get { return "Allows Arbitrary Loads In Web Content"; }
			}

			/// <summary>
			/// Reads the web content flag.
			/// </summary>
			public static bool GetAllowsArbitraryLoadsInWebContent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowsArbitraryLoadsInWebContent);
			}

			/// <summary>
			/// Writes only this flag.
			/// </summary>
			public static void SetAllowsArbitraryLoadsInWebContent(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowsArbitraryLoadsInWebContent, value);
			}

			//------------------------------------------------
			// END Accessible Allows Arbitrary Loads In Web Content
			//------------------------------------------------

			//----------------------------------
			// BEGIN Accessible Allows Local Networking
			//----------------------------------

			public const string AllowsLocalNetworking = "ATSAllowsLocalNetworking";

			/// <summary>
			/// The key is "ATSAllowsLocalNetworking".
			/// </summary>
			public static string AllowsLocalNetworking_DisplayName
			{
				get { return "Allows Local Networking"; }
			}

			/// <summary>
			/// Returns the local networking flag.
			/// </summary>
			public static bool GetAllowsLocalNetworking(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowsLocalNetworking);
			}

			/// <summary>
			/// Stores it directly.
			/// </summary>
			public static void SetAllowsLocalNetworking(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowsLocalNetworking, value);
			}

			//----------------------------------
			// END Accessible Allows Local Networking
			//----------------------------------

			//--------------------------------
			// BEGIN Accessible Exception Domains
			//--------------------------------

			public const string ExceptionDomains = "ATSExceptionDomains";

			/// <summary>
			/// The key is "ATSExceptionDomains", and the value type shares the member's name,
			/// ExceptionDomains.
			/// </summary>
			public static string ExceptionDomains_DisplayName
			{
				get { return "Exception Domains"; }
			}

			/// <summary>
			/// The return type is the CustomTypes.ExceptionDomains class. Inside this method the
			/// name ExceptionDomains also denotes the key constant, so the type is written fully
			/// qualified.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ExceptionDomains GetExceptionDomains(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExceptionDomains>(ExceptionDomains);
			}

			/// <summary>
			/// Stores the domains object without checks.
			/// </summary>
			public static void SetExceptionDomains(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExceptionDomains value)
			{
				properties.SetPropertyValue(ExceptionDomains, value);
			}

			//--------------------------------
			// END Accessible Exception Domains
			//--------------------------------

			//--------------------------
			// BEGIN Accessible Automatic Refresh
			//--------------------------

			public const string AutomaticRefresh = "AUTO_REFRESH";

			/// <summary>
			/// The label is "Automatic refresh" and the key is "AUTO_REFRESH".
			/// </summary>
			public static string AutomaticRefresh_DisplayName
			{
				get { return "Automatic refresh"; }
			}

			/// <summary>
			/// Returns "NO" or "VARS_CHANGE" when the value was written through the setter.
			/// </summary>
			public static string GetAutomaticRefresh(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutomaticRefresh);
			}

			/// <summary>
			/// Accepts "NO" or "VARS_CHANGE" only. For example, "Yes", the enum member's name,
			/// throws, because the stored form of Yes is "VARS_CHANGE".
			/// </summary>
			public static void SetAutomaticRefresh(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Runs before the write, so a rejected string leaves the bag as it was.
				ValueInConstants(value, typeof(AutomaticRefresh_Values));
				properties.SetPropertyValue(AutomaticRefresh, value);
			}

			/// <summary>
			/// No = 0 and Yes = 1. The member names differ from the stored texts, so convert
			/// through the EnumerationValue attribute, not ToString().
			/// </summary>
			public enum AutomaticRefresh_Enum
			{
				/// <summary>
				/// No is stored as "NO".
				/// </summary>
				[Jalnora.Common.EnumerationValue("NO")]
				No = 0,
				/// <summary>
				/// Yes is stored as "VARS_CHANGE".
				/// </summary>
				[Jalnora.Common.EnumerationValue("VARS_CHANGE")]
				Yes = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Automatic Refresh
			/// </summary>
			public static class AutomaticRefresh_Values
			{
				/// <summary>
				/// Accepted text for the No choice.
				/// </summary>
				public const string No = "NO";
				/// <summary>
				/// Accepted text for the Yes choice. It must stay equal to the attribute text on
				/// AutomaticRefresh_Enum.Yes.
				/// </summary>
				public const string Yes = "VARS_CHANGE";
			}

			//--------------------------
			// END Accessible Automatic Refresh
			//--------------------------

			//-----------------
			// BEGIN Accessible Lapse
			//-----------------

			public const string Lapse = "autoRefreshTime";

			/// <summary>
			/// The label is "Lapse", while the key is "autoRefreshTime".
			/// </summary>
			public static string Lapse_DisplayName
			{
				get { return "Lapse"; }
			}

			/// <summary>
			/// Returns an int. The unit of the number is not fixed anywhere in this helper.
			/// </summary>
			public static int GetLapse(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Lapse);
			}

			/// <summary>
			/// No range check: 0 or -5 is passed to the bag exactly as given.
			/// </summary>
			public static void SetLapse(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Lapse, value);
			}

			//-----------------
			// END Accessible Lapse
			//-----------------

			//-------------------------
			// BEGIN Accessible Check For New Data
			//-------------------------

			public const string CheckForNewData = "CacheCheckForNewData";

			/// <summary>
			/// The key is "CacheCheckForNewData". Its companion number is stored under
			/// "CacheCheckForNewDataLapse".
			/// </summary>
			public static string CheckForNewData_DisplayName
			{
				get { return "Check For New Data"; }
			}

			/// <summary>
			/// Returns one of the two stored texts, not a CheckForNewData_Enum member.
			/// </summary>
			public static string GetCheckForNewData(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CheckForNewData);
			}

			/// <summary>
			/// Accepts "CacheCheckForNewDataAfterLapse" or "CacheCheckForNewDataEveryTime".
			/// "EveryTime" alone throws.
			/// </summary>
			public static void SetCheckForNewData(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check comes first, so an invalid mode is never written by this setter.
				ValueInConstants(value, typeof(CheckForNewData_Values));
				properties.SetPropertyValue(CheckForNewData, value);
			}

			/// <summary>
			/// AfterElapsedTime = 0 and EveryTime = 1. The texts, not the numbers, reach the bag.
			/// </summary>
			public enum CheckForNewData_Enum
			{
				/// <summary>
				/// AfterElapsedTime maps to "CacheCheckForNewDataAfterLapse".
				/// </summary>
				[Jalnora.Common.EnumerationValue("CacheCheckForNewDataAfterLapse")]
				AfterElapsedTime = 0,
				/// <summary>
				/// EveryTime maps to "CacheCheckForNewDataEveryTime".
				/// </summary>
				[Jalnora.Common.EnumerationValue("CacheCheckForNewDataEveryTime")]
				EveryTime = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Check For New Data
			/// </summary>
			public static class CheckForNewData_Values
			{
				/// <summary>
				/// The text for the elapsed-time mode.
				/// </summary>
				public const string AfterElapsedTime = "CacheCheckForNewDataAfterLapse";
				/// <summary>
				/// The text for the every-time mode.
				/// </summary>
				public const string EveryTime = "CacheCheckForNewDataEveryTime";
			}

			//-------------------------
			// END Accessible Check For New Data
			//-------------------------

			//-----------------------------------------------
			// BEGIN Accessible Check For New Data After Minutes Elapsed
			//-----------------------------------------------

			public const string CheckForNewDataAfterMinutesElapsed = "CacheCheckForNewDataLapse";

			/// <summary>
			/// The key "CacheCheckForNewDataLapse" differs from the longer member name.
			/// </summary>
			public static string CheckForNewDataAfterMinutesElapsed_DisplayName
			{
				get { return "Check For New Data After Minutes Elapsed"; }
			}

			/// <summary>
			/// Returns the stored int as it is.
			/// </summary>
			public static int GetCheckForNewDataAfterMinutesElapsed(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(CheckForNewDataAfterMinutesElapsed);
			}

			/// <summary>
			/// No bound is enforced: zero and negative numbers are stored as given. Setting this
			/// does not change the CheckForNewData mode.
			/// </summary>
			public static void SetCheckForNewDataAfterMinutesElapsed(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(CheckForNewDataAfterMinutesElapsed, value);
			}

			//-----------------------------------------------
			// END Accessible Check For New Data After Minutes Elapsed
			//-----------------------------------------------

			//------------------------------
			// BEGIN Accessible Enable Data Caching
			//------------------------------

			public const string EnableDataCaching = "CacheEnabled";

			/// <summary>
			/// The key is "CacheEnabled".
			/// </summary>
			public static string EnableDataCaching_DisplayName
			{
				get { return "Enable Data Caching"; }
			}

			/// <summary>
			/// Reads the caching flag.
			/// </summary>
			public static bool GetEnableDataCaching(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableDataCaching);
			}

			/// <summary>
			/// Stores the flag. The two CacheCheckForNewData settings are not touched.
			/// </summary>
			public static void SetEnableDataCaching(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableDataCaching, value);
			}

			//------------------------------
			// END Accessible Enable Data Caching
			//------------------------------

			//-------------------
			// BEGIN Accessible Caption
			//-------------------

			public const string Caption = "caption";

			/// <summary>
			/// The key is the lower-case "caption".
			/// </summary>
			public static string Caption_DisplayName
			{
				get { return "Caption"; }
			}

			/// <summary>
			/// Returns the caption text unchanged.
			/// </summary>
			public static string GetCaption(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Caption);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetCaption(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Caption, value);
			}

			//-------------------
			// END Accessible Caption
			//-------------------

			//-----------------------------
			// BEGIN Accessible Compilation Mode
			//-----------------------------

			public const string CompilationMode = "CompilationMode";

			/// <summary>
			/// The key equals the member name. The stored values carry a COMPILATION_MODE_ prefix.
			/// </summary>
			public static string CompilationMode_DisplayName
			{
				get { return "Compilation Mode"; }
			}

			/// <summary>
			/// Returns the prefixed text, e.g. "COMPILATION_MODE_DEVELOPMENT".
			/// </summary>
			public static string GetCompilationMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CompilationMode);
			}

			/// <summary>
			/// Only the two prefixed strings pass. For example, "Development" throws.
			/// </summary>
			public static void SetCompilationMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check precedes the write.
				ValueInConstants(value, typeof(CompilationMode_Values));
				properties.SetPropertyValue(CompilationMode, value);
			}

			/// <summary>
			/// Development = 0 and Distribution = 1, each tied to its prefixed text.
			/// </summary>
			public enum CompilationMode_Enum
			{
				/// <summary>
				/// Maps Development to "COMPILATION_MODE_DEVELOPMENT".
				/// </summary>
				[Jalnora.Common.EnumerationValue("COMPILATION_MODE_DEVELOPMENT")]
				Development = 0,
				/// <summary>
				/// Maps Distribution to "COMPILATION_MODE_DISTRIBUTION".
				/// </summary>
				[Jalnora.Common.EnumerationValue("COMPILATION_MODE_DISTRIBUTION")]
				Distribution = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Compilation Mode
			/// </summary>
			public static class CompilationMode_Values
			{
				/// <summary>
				/// Accepted development text.
				/// </summary>
				public const string Development = "COMPILATION_MODE_DEVELOPMENT";
				/// <summary>
				/// Accepted distribution text.
				/// </summary>
				public const string Distribution = "COMPILATION_MODE_DISTRIBUTION";
			}

			//-----------------------------
			// END Accessible Compilation Mode
			//-----------------------------

			//-------------------------
			// BEGIN Accessible Data Selector
			//-------------------------

			public const string DataSelector = "dataSelector";

			/// <summary>
			/// The key is the lower-camel "dataSelector".
			/// </summary>
			public static string DataSelector_DisplayName
			{
				get { return "Data Selector"; }
			}

			/// <summary>
			/// Returns the KBObjectReference stored under the key. The conversion is done by
			/// GetPropertyValue&lt;T&gt;.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDataSelector(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(DataSelector);
			}

			/// <summary>
			/// Stores the reference without checking which object it names. The separate
			/// DataSelectorParameters entry is not updated.
			/// </summary>
			public static void SetDataSelector(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(DataSelector, value);
			}

			//-------------------------
			// END Accessible Data Selector
			//-------------------------

			//-------------------------------------
			// BEGIN Accessible Data Selector Parameters
			//-------------------------------------

			public const string DataSelectorParameters = "dataSelectorParameters";

			/// <summary>
			/// The key is "dataSelectorParameters", which pairs with "dataSelector" above.
			/// </summary>
			public static string DataSelectorParameters_DisplayName
			{
				get { return "Data Selector Parameters"; }
			}

			/// <summary>
			/// Returns an ObjectParametersType value. Nothing here checks it against the selected
			/// data selector.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetDataSelectorParameters(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(DataSelectorParameters);
			}

			/// <summary>
			/// Stores the parameters alone.
			/// </summary>
			public static void SetDataSelectorParameters(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				properties.SetPropertyValue(DataSelectorParameters, value);
			}

			//-------------------------------------
			// END Accessible Data Selector Parameters
			//-------------------------------------

			//-------------------------
			// BEGIN Accessible Deep Link Base URL
			//-------------------------

			public const string DeepLinkBaseURL = "DeepLinkBaseURL";

			/// <summary>
			/// Returns the key constant itself, so changing the key text also changes this text.
			/// </summary>
			public static string DeepLinkBaseURL_DisplayName
			{
				get { return DeepLinkBaseURL; }
			}

			/// <summary>
			/// Returns the base URL text unchanged.
			/// </summary>
			public static string GetDeepLinkBaseURL(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeepLinkBaseURL);
			}

			/// <summary>
			/// Stores any string, with no URL check.
			/// </summary>
			public static void SetDeepLinkBaseURL(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DeepLinkBaseURL, value);
			}

			//-------------------------
			// END Accessible Deep Link Base URL
			//-------------------------

			//---------------------
			// BEGIN Accessible Deep Link Name
			//---------------------

			public const string DeepLinkName = "DeepLinkName";

			/// <summary>
			/// Returns the key constant "DeepLinkName" as its text.
			/// </summary>
			public static string DeepLinkName_DisplayName
			{
				get { return DeepLinkName; }
			}

			/// <summary>
			/// Typed as DeepLinkNameProperty rather than string, unlike the base URL setting.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.DeepLinkNameProperty GetDeepLinkName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.DeepLinkNameProperty>(DeepLinkName);
			}

			/// <summary>
			/// Stores the DeepLinkNameProperty value as given.
			/// </summary>
			public static void SetDeepLinkName(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.DeepLinkNameProperty value)
			{
				properties.SetPropertyValue(DeepLinkName, value);
			}

			//---------------------
			// END Accessible Deep Link Name
			//---------------------

			//-----------------------------------
			// BEGIN Accessible Default Layout Orientation
			//-----------------------------------

			public const string DefaultLayoutOrientation = "DefaultLayoutOrientation";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string DefaultLayoutOrientation_DisplayName
			{
				get { return "Default Layout Orientation"; }
			}

			/// <summary>
			/// Returns "Default", "Landscape" or "Portrait" when written through the setter.
			/// </summary>
			public static string GetDefaultLayoutOrientation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultLayoutOrientation);
			}

			/// <summary>
			/// Only those three exact strings pass. For example, "portrait" throws.
			/// </summary>
			public static void SetDefaultLayoutOrientation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Throws before the write for anything else.
				ValueInConstants(value, typeof(DefaultLayoutOrientation_Values));
				properties.SetPropertyValue(DefaultLayoutOrientation, value);
			}

			/// <summary>
			/// Default = 0, Landscape = 1 and Portrait = 2. Here the member names equal the stored
			/// texts.
			/// </summary>
			public enum DefaultLayoutOrientation_Enum
			{
				/// <summary>
				/// Default is stored as "Default".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Default")]
				Default = 0,
				/// <summary>
				/// Landscape is stored as "Landscape".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Landscape")]
				Landscape = 1,
				/// <summary>
				/// Portrait is stored as "Portrait".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Portrait")]
				Portrait = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Default Layout Orientation
			/// </summary>
			public static class DefaultLayoutOrientation_Values
			{
				/// <summary>
				/// Accepted value, matched case-sensitively.
				/// </summary>
				public const string Default = "Default";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Landscape = "Landscape";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Portrait = "Portrait";
			}

			//-----------------------------------
			// END Accessible Default Layout Orientation
			//-----------------------------------

			//---------------------
			// BEGIN Accessible Default Version
			//---------------------

			public const string DefaultVersion = "DefaultVersion";

			/// <summary>
			/// Returns the key constant itself.
			/// </summary>
			public static string DefaultVersion_DisplayName
			{
				get { return DefaultVersion; }
			}

			/// <summary>
			/// Returns an int, so a missing entry cannot come back as null.
			/// </summary>
			public static int GetDefaultVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(DefaultVersion);
			}

			/// <summary>
			/// Stores the number without a range check.
			/// </summary>
			public static void SetDefaultVersion(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(DefaultVersion, value);
			}

			//---------------------
			// END Accessible Default Version
			//---------------------

			//------------------------------------
			// BEGIN Accessible Directions Service Request
			//------------------------------------

			public const string DirectionsServiceRequest = "directionsServiceRequest";

			/// <summary>
			/// The key is "directionsServiceRequest", with a lower-case first letter.
			/// </summary>
			public static string DirectionsServiceRequest_DisplayName
			{
				get { return "Directions Service Request"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under that key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDirectionsServiceRequest(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(DirectionsServiceRequest);
			}

			/// <summary>
			/// Stores the reference without checks.
			/// </summary>
			public static void SetDirectionsServiceRequest(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(DirectionsServiceRequest, value);
			}

			//------------------------------------
			// END Accessible Directions Service Request
			//------------------------------------

			//------------------------
			// BEGIN Accessible Enable Analytics
			//------------------------

			public const string EnableAnalytics = "EnableAnalytics";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string EnableAnalytics_DisplayName
			{
				get { return "Enable Analytics"; }
			}

			/// <summary>
			/// Reads the flag only. AnalyticsProvider is a separate setting.
			/// </summary>
			public static bool GetEnableAnalytics(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableAnalytics);
			}

			/// <summary>
			/// Stores the flag. AnalyticsProvider is not changed.
			/// </summary>
			public static void SetEnableAnalytics(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableAnalytics, value);
			}

			//------------------------
			// END Accessible Enable Analytics
			//------------------------

			//--------------------------------------
			// BEGIN Accessible Enable Integrated Security
			//--------------------------------------

			public const string EnableIntegratedSecurity = "EnableIntegratedSecurity";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string EnableIntegratedSecurity_DisplayName
			{
				get { return "Enable Integrated Security"; }
			}

			/// <summary>
			/// Reads the master security flag. IntegratedSecurityLevel and the other
			/// IntegratedSecurity keys are read separately.
			/// </summary>
			public static bool GetEnableIntegratedSecurity(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableIntegratedSecurity);
			}

			/// <summary>
			/// Writes only this flag. The related security settings keep their own values.
			/// </summary>
			public static void SetEnableIntegratedSecurity(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableIntegratedSecurity, value);
			}

			//--------------------------------------
			// END Accessible Enable Integrated Security
			//--------------------------------------

			//-----------------------
			// BEGIN Accessible Enable Logging
			//-----------------------

			public const string EnableLogging = "EnableLogging";

			/// <summary>
			/// Returns the key constant "EnableLogging" as its text.
			/// </summary>
			public static string EnableLogging_DisplayName
			{
				get { return EnableLogging; }
			}

			/// <summary>
			/// Reads the logging flag. The log level settings are separate keys.
			/// </summary>
			public static bool GetEnableLogging(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableLogging);
			}

			/// <summary>
			/// Stores the flag. No log level is changed.
			/// </summary>
			public static void SetEnableLogging(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableLogging, value);
			}

			//-----------------------
			// END Accessible Enable Logging
			//-----------------------

			//-------------------------------
			// BEGIN Accessible Enable Notifications
			//-------------------------------

			public const string EnableNotifications = "EnableNotifications";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string EnableNotifications_DisplayName
			{
				get { return "Enable Notifications"; }
			}

			/// <summary>
			/// Reads the notifications flag.
			/// </summary>
			public static bool GetEnableNotifications(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableNotifications);
			}

			/// <summary>
			/// Stores the flag without touching RegistrationHandler or DeviceRegistrationMode.
			/// </summary>
			public static void SetEnableNotifications(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableNotifications, value);
			}

			//-------------------------------
			// END Accessible Enable Notifications
			//-------------------------------

			//-------------------------------------
			// BEGIN Accessible Enable Sign In With Apple
			//-------------------------------------

			public const string EnableSignInWithApple = "EnableSignInWithApple";

			/// <summary>
			/// The key equals the member name. The label spells "Sign in" in lower case.
			/// </summary>
			public static string EnableSignInWithApple_DisplayName
			{
				get { return "Enable Sign in with Apple"; }
			}

			/// <summary>
			/// Returns the bool under the key.
			/// </summary>
			public static bool GetEnableSignInWithApple(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableSignInWithApple);
			}

			/// <summary>
			/// Stores it directly.
			/// </summary>
			public static void SetEnableSignInWithApple(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableSignInWithApple, value);
			}

			//-------------------------------------
			// END Accessible Enable Sign In With Apple
			//-------------------------------------

			//--------------------------
			// BEGIN Accessible Enable Test Mode
			//--------------------------

			public const string EnableTestMode = "EnableTestMode";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string EnableTestMode_DisplayName
			{
				get { return "Enable Test Mode"; }
			}

			/// <summary>
			/// Reads the test mode flag.
			/// </summary>
			public static bool GetEnableTestMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableTestMode);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetEnableTestMode(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableTestMode, value);
			}

			//--------------------------
			// END Accessible Enable Test Mode
			//--------------------------

			//---------------------------------------
			// BEGIN Accessible Generate Open Api Interface
			//---------------------------------------

			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";

			/// <summary>
			/// The key is "GENERATE_OPEN_API".
			/// </summary>
			public static string GenerateOpenAPIInterface_DisplayName
			{
				get { return "Generate OpenAPI interface"; }
			}

			/// <summary>
			/// Returns "No", "UMPV" or "Yes" when written through the setter.
			/// </summary>
			public static string GetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateOpenAPIInterface);
			}

			/// <summary>
			/// Accepts "No", "UMPV" or "Yes". "UMPV" is the text behind
			/// UseEnvironmentPropertyValue, so passing that member name throws.
			/// </summary>
			public static void SetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check comes before the write.
				ValueInConstants(value, typeof(GenerateOpenAPIInterface_Values));
				properties.SetPropertyValue(GenerateOpenAPIInterface, value);
			}

			/// <summary>
			/// No = 0, UseEnvironmentPropertyValue = 1 and Yes = 2.
			/// </summary>
			public enum GenerateOpenAPIInterface_Enum
			{
				/// <summary>
				/// No is stored as "No".
				/// </summary>
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				/// <summary>
				/// UseEnvironmentPropertyValue is stored as the short text "UMPV".
				/// </summary>
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				/// <summary>
				/// Yes is stored as "Yes".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Generate Open Api Interface
			/// </summary>
			public static class GenerateOpenAPIInterface_Values
			{
				/// <summary>
				/// Accepted value. StandardFunctions uses the same text for a differently named
				/// member.
				/// </summary>
				public const string No = "No";
				/// <summary>
				/// Accepted value. It must match the attribute on UseEnvironmentPropertyValue.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Yes = "Yes";
			}

			//---------------------------------------
			// END Accessible Generate Open Api Interface
			//---------------------------------------

			//----------------------
			// BEGIN Accessible Generate Object
			//----------------------

			public const string GenerateObject = "GenerateObject";

			/// <summary>
			/// Returns the key constant "GenerateObject" itself.
			/// </summary>
			public static string GenerateObject_DisplayName
			{
				get { return GenerateObject; }
			}

			/// <summary>
			/// Reads the flag under "GenerateObject".
			/// </summary>
			public static bool GetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateObject);
			}

			/// <summary>
			/// Stores the flag as given.
			/// </summary>
			public static void SetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateObject, value);
			}

			//----------------------
			// END Accessible Generate Object
			//----------------------

			//--------------------------------------------------
			// BEGIN Accessible Google Cast Receiver Application Id
			//--------------------------------------------------

			public const string GoogleCastReceiverApplicationId = "GoogleCastReceiverAppId";

			/// <summary>
			/// The key ends in "AppId", while the member ends in "ApplicationId".
			/// </summary>
			public static string GoogleCastReceiverApplicationId_DisplayName
			{
				get { return "Google Cast Receiver Application Id"; }
			}

			/// <summary>
			/// Returns the id string unchanged.
			/// </summary>
			public static string GetGoogleCastReceiverApplicationId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GoogleCastReceiverApplicationId);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetGoogleCastReceiverApplicationId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(GoogleCastReceiverApplicationId, value);
			}

			//--------------------------------------------------
			// END Accessible Google Cast Receiver Application Id
			//--------------------------------------------------

			//--------------------------------
			// BEGIN Accessible Has Associated Ui Test
			//--------------------------------

			public const string HasAssociatedUiTest = "HasAssociatedUITests";

			/// <summary>
			/// The key is "HasAssociatedUITests", plural and upper-case UI, while the member is
			/// singular.
			/// </summary>
			public static string HasAssociatedUiTest_DisplayName
			{
				get { return "Has Associated UI Test"; }
			}

			/// <summary>
			/// Reads the flag under the plural key.
			/// </summary>
			public static bool GetHasAssociatedUiTest(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(HasAssociatedUiTest);
			}

			/// <summary>
			/// Writes the flag under that key.
			/// </summary>
			public static void SetHasAssociatedUiTest(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(HasAssociatedUiTest, value);
			}

			//--------------------------------
			// END Accessible Has Associated Ui Test
			//--------------------------------

			//--------------------------------------
			// BEGIN Accessible Huawei In App Public Key
			//--------------------------------------

			public const string HuaweiInAppPublicKey = "HuaweiInAppPublicKey";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string HuaweiInAppPublicKey_DisplayName
			{
				get { return "Huawei In-App Public Key"; }
			}

			/// <summary>
			/// Returns the stored key text.
			/// </summary>
			public static string GetHuaweiInAppPublicKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HuaweiInAppPublicKey);
			}

			/// <summary>
			/// Stores the text with no check on its format.
			/// </summary>
			public static void SetHuaweiInAppPublicKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HuaweiInAppPublicKey, value);
			}

			//--------------------------------------
			// END Accessible Huawei In App Public Key
			//--------------------------------------

			//------------------------------------
			// BEGIN Accessible Huawei Package Name
			//------------------------------------

			public const string HuaweiPackageName = "HuaweiPackageName";

			/// <summary>
			/// The key equals the member name. It is separate from AndroidPackageName.
			/// </summary>
			public static string HuaweiPackageName_DisplayName
			{
				get { return "Huawei Package Name"; }
			}

			/// <summary>
			/// Returns this package name only. It never falls back to AndroidPackageName.
			/// </summary>
			public static string GetHuaweiPackageName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HuaweiPackageName);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetHuaweiPackageName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HuaweiPackageName, value);
			}

			//------------------------------------
			// END Accessible Huawei Package Name
			//------------------------------------

			//--------------------------------------
			// BEGIN Accessible Huawei Services Api Key
			//--------------------------------------

			public const string HuaweiServicesApiKey = "HuaweiServicesApiKey";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string HuaweiServicesApiKey_DisplayName
			{
				get { return "Huawei Services API Key"; }
			}

			/// <summary>
			/// Returns the stored API key text.
			/// </summary>
			public static string GetHuaweiServicesApiKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HuaweiServicesApiKey);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetHuaweiServicesApiKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HuaweiServicesApiKey, value);
			}

			//--------------------------------------
			// END Accessible Huawei Services Api Key
			//--------------------------------------

			//----------------------------------
			// BEGIN Accessible Huawei Services File
			//----------------------------------

			public const string HuaweiServicesFile = "HuaweiServicesFile";

			/// <summary>
			/// A file setting typed as KBObjectReference, not FileType.
			/// </summary>
			public static string HuaweiServicesFile_DisplayName
			{
				get { return "Huawei Services File"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under the key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetHuaweiServicesFile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(HuaweiServicesFile);
			}

			/// <summary>
			/// Stores the reference without checking its target.
			/// </summary>
			public static void SetHuaweiServicesFile(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(HuaweiServicesFile, value);
			}

			//----------------------------------
			// END Accessible Huawei Services File
			//----------------------------------

			//------------------------------
			// BEGIN Accessible Android Maps Api
			//------------------------------

			public const string AndroidMapsApi = "idAndroidMapsApi";

			/// <summary>
			/// The key is "idAndroidMapsApi".
			/// </summary>
			public static string AndroidMapsApi_DisplayName
			{
				get { return "Android Maps API"; }
			}

			/// <summary>
			/// Returns whatever string is stored, because this setting has no list of allowed
			/// values.
			/// </summary>
			public static string GetAndroidMapsApi(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidMapsApi);
			}

			/// <summary>
			/// Accepts any string. Unlike SetAppleMapsApi, no ValueInConstants call is made.
			/// </summary>
			public static void SetAndroidMapsApi(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidMapsApi, value);
			}

			//------------------------------
			// END Accessible Android Maps Api
			//------------------------------

			//--------------------------------
			// BEGIN Accessible Android Maps Api Key
			//--------------------------------

			public const string AndroidMapsApiKey = "idAndroidMapsApiKey";

			/// <summary>
			/// The key is "idAndroidMapsApiKey".
			/// </summary>
			public static string AndroidMapsApiKey_DisplayName
			{
				get { return "Android Maps API Key"; }
			}

			/// <summary>
			/// Returns the key text unchanged.
			/// </summary>
			public static string GetAndroidMapsApiKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidMapsApiKey);
			}

			/// <summary>
			/// Stores it without checks.
			/// </summary>
			public static void SetAndroidMapsApiKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidMapsApiKey, value);
			}

			//--------------------------------
			// END Accessible Android Maps Api Key
			//--------------------------------

			//--------------------------------
			// BEGIN Accessible Android Version Code
			//--------------------------------

			public const string AndroidVersionCode = "idAPPAndroidVersionCode";

			/// <summary>
			/// The key is "idAPPAndroidVersionCode".
			/// </summary>
			public static string AndroidVersionCode_DisplayName
			{
				get { return "Android Version Code"; }
			}

			/// <summary>
			/// Returns the code as a string, not an int, so callers parse it if they need a number.
			/// </summary>
			public static string GetAndroidVersionCode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidVersionCode);
			}

			/// <summary>
			/// Accepts any text. A non-numeric code such as "1.0a" is stored without complaint.
			/// </summary>
			public static void SetAndroidVersionCode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidVersionCode, value);
			}

			//--------------------------------
			// END Accessible Android Version Code
			//--------------------------------

			//--------------------------------
			// BEGIN Accessible Android Version Name
			//--------------------------------

			public const string AndroidVersionName = "idAPPAndroidVersionName";

			/// <summary>
			/// The key is "idAPPAndroidVersionName".
			/// </summary>
			public static string AndroidVersionName_DisplayName
			{
				get { return "Android Version Name"; }
			}

			/// <summary>
			/// Returns the version name text.
			/// </summary>
			public static string GetAndroidVersionName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AndroidVersionName);
			}

			/// <summary>
			/// Stores it with no format check.
			/// </summary>
			public static void SetAndroidVersionName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AndroidVersionName, value);
			}

			//--------------------------------
			// END Accessible Android Version Name
			//--------------------------------

			//----------------------------------
			// BEGIN Accessible Application Shortcuts
			//----------------------------------

			public const string ApplicationShortcuts = "idAppShortcuts";

			/// <summary>
			/// The key is "idAppShortcuts".
			/// </summary>
			public static string ApplicationShortcuts_DisplayName
			{
				get { return "Application Shortcuts"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under that key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetApplicationShortcuts(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(ApplicationShortcuts);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetApplicationShortcuts(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(ApplicationShortcuts, value);
			}

			//----------------------------------
			// END Accessible Application Shortcuts
			//----------------------------------

			//-------------------------------------------
			// BEGIN Accessible Web Frontend Version Code
			//-------------------------------------------

			public const string WebFrontendVersionCode = "idAPPWebFrontendVersionCode";

			/// <summary>
			/// The key is "idAPPWebFrontendVersionCode".
			/// </summary>
			public static string WebFrontendVersionCode_DisplayName
			{
				get { return "Web Frontend Version Code"; }
			}

			/// <summary>
			/// Returns the code as a string.
			/// </summary>
			public static string GetWebFrontendVersionCode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendVersionCode);
			}

			/// <summary>
			/// Stores any text. No numeric check is made.
			/// </summary>
			public static void SetWebFrontendVersionCode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebFrontendVersionCode, value);
			}

			//-------------------------------------------
			// END Accessible Web Frontend Version Code
			//-------------------------------------------

			//-------------------------------------------
			// BEGIN Accessible Web Frontend Version Name
			//-------------------------------------------

			public const string WebFrontendVersionName = "idAPPWebFrontendVersionName";

			/// <summary>
			/// The key is "idAPPWebFrontendVersionName".
			/// </summary>
			public static string WebFrontendVersionName_DisplayName
			{
				get { return "Web Frontend Version Name"; }
			}

			/// <summary>
			/// Returns the name text unchanged.
			/// </summary>
			public static string GetWebFrontendVersionName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendVersionName);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetWebFrontendVersionName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebFrontendVersionName, value);
			}

			//-------------------------------------------
			// END Accessible Web Frontend Version Name
			//-------------------------------------------

			//----------------------------------------------------
			// BEGIN Accessible Ipad Retina Landscape Background Image
			//----------------------------------------------------

			public const string IpadRetinaLandscapeBackgroundImage = "idBACKIMAGE_2x";

			/// <summary>
			/// The key is "idBACKIMAGE_2x", which does not follow the "AppBackgroundImage" pattern
			/// of the other iPad backgrounds.
			/// </summary>
			public static string IpadRetinaLandscapeBackgroundImage_DisplayName
			{
				get { return "iPad Retina Landscape Background Image"; }
			}

			/// <summary>
			/// Returns only this entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIpadRetinaLandscapeBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IpadRetinaLandscapeBackgroundImage);
			}

			/// <summary>
			/// Stores the reference under "idBACKIMAGE_2x".
			/// </summary>
			public static void SetIpadRetinaLandscapeBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IpadRetinaLandscapeBackgroundImage, value);
			}

			//----------------------------------------------------
			// END Accessible Ipad Retina Landscape Background Image
			//----------------------------------------------------

			//------------------------------
			// BEGIN Accessible Bing Maps Key
			//------------------------------

			public const string BingMapsKey = "idBingMapsKey";

			/// <summary>
			/// The key is "idBingMapsKey".
			/// </summary>
			public static string BingMapsKey_DisplayName
			{
				get { return "Bing Maps Key"; }
			}

			/// <summary>
			/// Returns the stored key text.
			/// </summary>
			public static string GetBingMapsKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BingMapsKey);
			}

			/// <summary>
			/// Stores it without checks.
			/// </summary>
			public static void SetBingMapsKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BingMapsKey, value);
			}

			//------------------------------
			// END Accessible Bing Maps Key
			//------------------------------

			//------------------------------------
			// BEGIN Accessible Connectivity Support
			//------------------------------------

			public const string ConnectivitySupport = "idConnectivitySupport";

			/// <summary>
			/// The key is "idConnectivitySupport".
			/// </summary>
			public static string ConnectivitySupport_DisplayName
			{
				get { return "Connectivity Support"; }
			}

			/// <summary>
			/// Returns "idInherit", "idOffline" or "idOnline" when written through the setter.
			/// </summary>
			public static string GetConnectivitySupport(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectivitySupport);
			}

			/// <summary>
			/// Only the "id"-prefixed texts pass. For example, "Offline" throws.
			/// </summary>
			public static void SetConnectivitySupport(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Throws before writing for any other value.
				ValueInConstants(value, typeof(ConnectivitySupport_Values));
				properties.SetPropertyValue(ConnectivitySupport, value);
			}

			/// <summary>
			/// Inherit = 0, Offline = 1 and Online = 2, each tied to an "id"-prefixed text.
			/// </summary>
			public enum ConnectivitySupport_Enum
			{
				/// <summary>
				/// Inherit is stored as "idInherit".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idInherit")]
				Inherit = 0,
				/// <summary>
				/// Offline is stored as "idOffline".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idOffline")]
				Offline = 1,
				/// <summary>
				/// Online is stored as "idOnline".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idOnline")]
				Online = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Connectivity Support
			/// </summary>
			public static class ConnectivitySupport_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Inherit = "idInherit";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Offline = "idOffline";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Online = "idOnline";
			}

			//------------------------------------
			// END Accessible Connectivity Support
			//------------------------------------

			//----------------------------------------------
			// BEGIN Accessible Enable Preferred Color Scheme
			//----------------------------------------------

			public const string EnablePreferredColorScheme = "idEnablePreferredColorScheme";

			/// <summary>
			/// The key is "idEnablePreferredColorScheme".
			/// </summary>
			public static string EnablePreferredColorScheme_DisplayName
			{
				get { return "Enable Preferred Color Scheme"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetEnablePreferredColorScheme(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnablePreferredColorScheme);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetEnablePreferredColorScheme(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnablePreferredColorScheme, value);
			}

			//----------------------------------------------
			// END Accessible Enable Preferred Color Scheme
			//----------------------------------------------

			//--------------------------------------------------
			// BEGIN Accessible Install Google Tag Manager Support
			//--------------------------------------------------

			public const string InstallGoogleTagManagerSupport = "idInstallGoogleTagManagerSupport";

			/// <summary>
			/// The key adds the "id" prefix to the member name.
			/// </summary>
			public static string InstallGoogleTagManagerSupport_DisplayName
			{
				get { return "Install Google Tag Manager Support"; }
			}

			/// <summary>
			/// Reads the flag. The container id setting for the web frontend is a separate key.
			/// </summary>
			public static bool GetInstallGoogleTagManagerSupport(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(InstallGoogleTagManagerSupport);
			}

			/// <summary>
			/// Stores only this flag.
			/// </summary>
			public static void SetInstallGoogleTagManagerSupport(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(InstallGoogleTagManagerSupport, value);
			}

			//--------------------------------------------------
			// END Accessible Install Google Tag Manager Support
			//--------------------------------------------------

			//----------------------------------------
			// BEGIN Accessible Ios Deployment Target
			//----------------------------------------

			public const string IosDeploymentTarget = "idIOS_MINIMUM_DEPLOYMENT_TARGET";

			/// <summary>
			/// The key is "idIOS_MINIMUM_DEPLOYMENT_TARGET".
			/// </summary>
			public static string IosDeploymentTarget_DisplayName
			{
				get { return "iOS Deployment Target"; }
			}

			/// <summary>
			/// Returns the target as text.
			/// </summary>
			public static string GetIosDeploymentTarget(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IosDeploymentTarget);
			}

			/// <summary>
			/// No version format check: any string is stored.
			/// </summary>
			public static void SetIosDeploymentTarget(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IosDeploymentTarget, value);
			}

			//----------------------------------------
			// END Accessible Ios Deployment Target
			//----------------------------------------

			//---------------------------------------
			// BEGIN Accessible Required Xcode Version
			//---------------------------------------

			public const string RequiredXcodeVersion = "idIOS_REQUIRED_XCODE_VERSION";

			/// <summary>
			/// The key is "idIOS_REQUIRED_XCODE_VERSION".
			/// </summary>
			public static string RequiredXcodeVersion_DisplayName
			{
				get { return "Required Xcode version"; }
			}

			/// <summary>
			/// Returns the version text.
			/// </summary>
			public static string GetRequiredXcodeVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RequiredXcodeVersion);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetRequiredXcodeVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RequiredXcodeVersion, value);
			}

			//---------------------------------------
			// END Accessible Required Xcode Version
			//---------------------------------------

			//--------------------------------
			// BEGIN Accessible Ios Version Code
			//--------------------------------

			public const string IosVersionCode = "idiosAPPVersionCode";

			/// <summary>
			/// The key is "idiosAPPVersionCode", with a lower-case "ios".
			/// </summary>
			public static string IosVersionCode_DisplayName
			{
				get { return "iOS Version Code"; }
			}

			/// <summary>
			/// Returns the code as a string.
			/// </summary>
			public static string GetIosVersionCode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IosVersionCode);
			}

			/// <summary>
			/// Stores any text.
			/// </summary>
			public static void SetIosVersionCode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IosVersionCode, value);
			}

			//--------------------------------
			// END Accessible Ios Version Code
			//--------------------------------

			//--------------------------------
			// BEGIN Accessible Ios Version Name
			//--------------------------------

			public const string IosVersionName = "idiosAPPVersionName";

			/// <summary>
			/// The key is "idiosAPPVersionName".
			/// </summary>
			public static string IosVersionName_DisplayName
			{
				get { return "iOS Version Name"; }
			}

			/// <summary>
			/// Returns the name text.
			/// </summary>
			public static string GetIosVersionName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IosVersionName);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetIosVersionName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IosVersionName, value);
			}

			//--------------------------------
			// END Accessible Ios Version Name
			//--------------------------------

			//------------------
			// BEGIN Accessible Key Alias
			//------------------

			public const string KeyAlias = "idKeyAlias";

			/// <summary>
			/// The key is "idKeyAlias".
			/// </summary>
			public static string KeyAlias_DisplayName
			{
				get { return "Key Alias"; }
			}

			/// <summary>
			/// Returns the alias text.
			/// </summary>
			public static string GetKeyAlias(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(KeyAlias);
			}

			/// <summary>
			/// Stores it without checks. KeyPassword and KeyStoreFile are separate keys.
			/// </summary>
			public static void SetKeyAlias(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(KeyAlias, value);
			}

			//------------------
			// END Accessible Key Alias
			//------------------

			//-----------------------------------------
			// BEGIN Accessible Notification Settings Panel
			//-----------------------------------------

			public const string NotificationSettingsPanel = "idNotificationSettingsPanel";

			/// <summary>
			/// The key is "idNotificationSettingsPanel".
			/// </summary>
			public static string NotificationSettingsPanel_DisplayName
			{
				get { return "Notification Settings Panel"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under the key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetNotificationSettingsPanel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(NotificationSettingsPanel);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetNotificationSettingsPanel(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(NotificationSettingsPanel, value);
			}

			//-----------------------------------------
			// END Accessible Notification Settings Panel
			//-----------------------------------------

			//-------------------------------------
			// BEGIN Accessible Obfuscate Application
			//-------------------------------------

			public const string ObfuscateApplication = "idObfuscateApplication";

			/// <summary>
			/// The label and the member name match. The key adds an "id" prefix.
			/// </summary>
			public static string ObfuscateApplication_DisplayName
			{
				get { return "Obfuscate Application"; }
			}

			/// <summary>
			/// Reads the bool under the key.
			/// </summary>
			public static bool GetObfuscateApplication(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ObfuscateApplication);
			}

			/// <summary>
			/// Stores the bool directly.
			/// </summary>
			public static void SetObfuscateApplication(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ObfuscateApplication, value);
			}

			//-------------------------------------
			// END Accessible Obfuscate Application
			//-------------------------------------

			//------------------------------
			// BEGIN Accessible Platform Overrides
			//------------------------------

			public const string PlatformOverrides = "idPlatformOverrides";

			/// <summary>
			/// The key is "idPlatformOverrides".
			/// </summary>
			public static string PlatformOverrides_DisplayName
			{
				get { return "Platform Overrides"; }
			}

			/// <summary>
			/// Returns a SmartDevicesPlatformOverrides value. The conversion is done by
			/// GetPropertyValue&lt;T&gt;.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.SmartDevicesPlatformOverrides GetPlatformOverrides(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SmartDevicesPlatformOverrides>(PlatformOverrides);
			}

			/// <summary>
			/// Stores the overrides object as given.
			/// </summary>
			public static void SetPlatformOverrides(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SmartDevicesPlatformOverrides value)
			{
				properties.SetPropertyValue(PlatformOverrides, value);
			}

			//------------------------------
			// END Accessible Platform Overrides
			//------------------------------

			//-------------------------------------
			// BEGIN Accessible Additional References
			//-------------------------------------

			public const string AdditionalReferences = "idSDAdditionalyReferences";

			/// <summary>
			/// The key text differs from the member name, so search stored data by the constant.
			/// </summary>
			public static string AdditionalReferences_DisplayName
			{
				get { return "Additional References"; }
			}

			/// <summary>
			/// Returns a KBObjectReferenceCollection, the only collection-typed setting here.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReferenceCollection GetAdditionalReferences(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReferenceCollection>(AdditionalReferences);
			}

			/// <summary>
			/// Stores the collection. Nothing here checks it for duplicate references.
			/// </summary>
			public static void SetAdditionalReferences(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReferenceCollection value)
			{
				properties.SetPropertyValue(AdditionalReferences, value);
			}

			//-------------------------------------
			// END Accessible Additional References
			//-------------------------------------

			//----------------------------------------
			// BEGIN Accessible Tvos Deployment Target
			//----------------------------------------

			public const string TvosDeploymentTarget = "idtvOS_MINIMUM_DEPLOYMENT_TARGET";

			/// <summary>
			/// The key is "idtvOS_MINIMUM_DEPLOYMENT_TARGET".
			/// </summary>
			public static string TvosDeploymentTarget_DisplayName
			{
				get { return "tvOS Deployment Target"; }
			}

			/// <summary>
			/// Returns the target text.
			/// </summary>
			public static string GetTvosDeploymentTarget(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TvosDeploymentTarget);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetTvosDeploymentTarget(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TvosDeploymentTarget, value);
			}

			//----------------------------------------
			// END Accessible Tvos Deployment Target
			//----------------------------------------

			//--------------------------------------------
			// BEGIN Accessible Watchos Deployment Target
			//--------------------------------------------

			public const string WatchosDeploymentTarget = "idWATCHOS_MINIMUM_DEPLOYMENT_TARGET";

			/// <summary>
			/// The key is "idWATCHOS_MINIMUM_DEPLOYMENT_TARGET".
			/// </summary>
			public static string WatchosDeploymentTarget_DisplayName
			{
				get { return "watchOS Deployment Target"; }
			}

			/// <summary>
			/// Returns the target text.
			/// </summary>
			public static string GetWatchosDeploymentTarget(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WatchosDeploymentTarget);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetWatchosDeploymentTarget(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WatchosDeploymentTarget, value);
			}

			//--------------------------------------------
			// END Accessible Watchos Deployment Target
			//--------------------------------------------

			//-------------------------------
			// BEGIN Accessible Web Frontend Application
			//-------------------------------

			public const string WebFrontendApplication = "idWebFrontendApplication";

			/// <summary>
			/// The key is "idWebFrontendApplication".
			/// </summary>
			public static string WebFrontendApplication_DisplayName
			{
				get { return "Web Frontend Application"; }
			}

			/// <summary>
			/// Returns "idWebFrontendDefault" or "idWebFrontendProgressive" when written through
			/// the setter.
			/// </summary>
			public static string GetWebFrontendApplication(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendApplication);
			}

			/// <summary>
			/// Only the two "idWebFrontend" strings pass. For example, "Progressive" throws.
			/// </summary>
			public static void SetWebFrontendApplication(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(WebFrontendApplication_Values));
				properties.SetPropertyValue(WebFrontendApplication, value);
			}

			/// <summary>
			/// Default = 0 and Progressive = 1.
			/// </summary>
			public enum WebFrontendApplication_Enum
			{
				/// <summary>
				/// Default is stored as "idWebFrontendDefault".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idWebFrontendDefault")]
				Default = 0,
				/// <summary>
				/// Progressive is stored as "idWebFrontendProgressive".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idWebFrontendProgressive")]
				Progressive = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Web Frontend Application
			/// </summary>
			public static class WebFrontendApplication_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Default = "idWebFrontendDefault";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Progressive = "idWebFrontendProgressive";
			}

			//-------------------------------
			// END Accessible Web Frontend Application
			//-------------------------------

			//------------------------------------------------
			// BEGIN Accessible Web Frontend Application Description
			//------------------------------------------------

			public const string WebFrontendApplicationDescription = "idWebFrontendApplicationDescription";

			/// <summary>
			/// The key is "idWebFrontendApplicationDescription".
			/// </summary>
			public static string WebFrontendApplicationDescription_DisplayName
			{
				get { return "Web Frontend Application Description"; }
			}

			/// <summary>
			/// Returns the description text.
			/// </summary>
			public static string GetWebFrontendApplicationDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendApplicationDescription);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetWebFrontendApplicationDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebFrontendApplicationDescription, value);
			}

			//------------------------------------------------
			// END Accessible Web Frontend Application Description
			//------------------------------------------------

			//------------------------------------------------------------
			// BEGIN Accessible Web Frontend Google Tag Manager Container Id
			//------------------------------------------------------------

			public const string WebFrontendGoogleTagManagerContainerId = "idWebFrontendApplicationGoogleTagManagerContainerId";

			/// <summary>
			/// The key includes "Application", which the member name leaves out.
			/// </summary>
			public static string WebFrontendGoogleTagManagerContainerId_DisplayName
			{
				get { return "WebFrontend Google Tag Manager Container Id"; }
			}

			/// <summary>
			/// Returns the container id text.
			/// </summary>
			public static string GetWebFrontendGoogleTagManagerContainerId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendGoogleTagManagerContainerId);
			}

			/// <summary>
			/// Stores it without a format check.
			/// </summary>
			public static void SetWebFrontendGoogleTagManagerContainerId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebFrontendGoogleTagManagerContainerId, value);
			}

			//------------------------------------------------------------
			// END Accessible Web Frontend Google Tag Manager Container Id
			//------------------------------------------------------------

			//------------------------------------------
			// BEGIN Accessible Web Frontend Application Icon
			//------------------------------------------

			public const string WebFrontendApplicationIcon = "idWebFrontendApplicationIcon";

			/// <summary>
			/// The key is "idWebFrontendApplicationIcon".
			/// </summary>
			public static string WebFrontendApplicationIcon_DisplayName
			{
				get { return "Web Frontend Application Icon"; }
			}

			/// <summary>
			/// Returns the LocalizableImageReference under the key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetWebFrontendApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(WebFrontendApplicationIcon);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetWebFrontendApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(WebFrontendApplicationIcon, value);
			}

			//------------------------------------------
			// END Accessible Web Frontend Application Icon
			//------------------------------------------

			//-----------------------------------------
			// BEGIN Accessible Web Frontend Application Name
			//-----------------------------------------

			public const string WebFrontendApplicationName = "idWebFrontendApplicationName";

			/// <summary>
			/// The key is "idWebFrontendApplicationName".
			/// </summary>
			public static string WebFrontendApplicationName_DisplayName
			{
				get { return "Web Frontend Application Name"; }
			}

			/// <summary>
			/// Returns the name text.
			/// </summary>
			public static string GetWebFrontendApplicationName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendApplicationName);
			}

			/// <summary>
			/// Stores it as given. The short name is a separate key.
			/// </summary>
			public static void SetWebFrontendApplicationName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebFrontendApplicationName, value);
			}

			//-----------------------------------------
			// END Accessible Web Frontend Application Name
			//-----------------------------------------

			//-------------------------------------------------
			// BEGIN Accessible Web Frontend Application Short Name
			//-------------------------------------------------

			public const string WebFrontendApplicationShortName = "idWebFrontendApplicationShortName";

			/// <summary>
			/// The key is "idWebFrontendApplicationShortName".
			/// </summary>
			public static string WebFrontendApplicationShortName_DisplayName
			{
				get { return "Web Frontend Application Short Name"; }
			}

			/// <summary>
			/// Returns the short name text.
			/// </summary>
			public static string GetWebFrontendApplicationShortName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendApplicationShortName);
			}

			/// <summary>
			/// Stores any string. No length limit is applied here.
			/// </summary>
			public static void SetWebFrontendApplicationShortName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebFrontendApplicationShortName, value);
			}

			//-------------------------------------------------
			// END Accessible Web Frontend Application Short Name
			//-------------------------------------------------

			//------------------------------------------
			// BEGIN Accessible Web Frontend Background Color
			//------------------------------------------

			public const string WebFrontendBackgroundColor = "idWebFrontendBackgroundColor";

			/// <summary>
			/// The key is "idWebFrontendBackgroundColor".
			/// </summary>
			public static string WebFrontendBackgroundColor_DisplayName
			{
				get { return "Web Frontend Background Color"; }
			}

			/// <summary>
			/// Returns a ColorType2 value from the themes namespace.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetWebFrontendBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(WebFrontendBackgroundColor);
			}

			/// <summary>
			/// Stores the color as given. The theme color is a separate key.
			/// </summary>
			public static void SetWebFrontendBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(WebFrontendBackgroundColor, value);
			}

			//------------------------------------------
			// END Accessible Web Frontend Background Color
			//------------------------------------------

			//-------------------------------------
			// BEGIN Accessible Web Frontend Display Mode
			//-------------------------------------

			public const string WebFrontendDisplayMode = "idWebFrontendDisplay";

			/// <summary>
			/// The key is "idWebFrontendDisplay", without "Mode".
			/// </summary>
			public static string WebFrontendDisplayMode_DisplayName
			{
				get { return "Web Frontend Display Mode"; }
			}

			/// <summary>
			/// Returns one of the four "id"-prefixed texts when written through the setter.
			/// </summary>
			public static string GetWebFrontendDisplayMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebFrontendDisplayMode);
			}

			/// <summary>
			/// Only the four texts in WebFrontendDisplayMode_Values pass. For example, "idMinimal"
			/// throws, because Minimal is stored as "idMinimalUI".
			/// </summary>
			public static void SetWebFrontendDisplayMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Throws before the write for any other value.
				ValueInConstants(value, typeof(WebFrontendDisplayMode_Values));
				properties.SetPropertyValue(WebFrontendDisplayMode, value);
			}

			/// <summary>
			/// Browser = 0, Fullscreen = 1, Minimal = 2 and Standalone = 3.
			/// </summary>
			public enum WebFrontendDisplayMode_Enum
			{
				/// <summary>
				/// Browser is stored as "idBrowser".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idBrowser")]
				Browser = 0,
				/// <summary>
				/// Fullscreen is stored as "idFullscreen".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idFullscreen")]
				Fullscreen = 1,
				/// <summary>
				/// Minimal is stored as "idMinimalUI", so its text is not simply "id" plus the
				/// member name.
				/// </summary>
				[Jalnora.Common.EnumerationValue("idMinimalUI")]
				Minimal = 2,
				/// <summary>
				/// Standalone is stored as "idStandalone".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idStandalone")]
				Standalone = 3,
			}
			
			/// <summary>
			/// Provides the constant values for the property Web Frontend Display Mode
			/// </summary>
			public static class WebFrontendDisplayMode_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Browser = "idBrowser";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Fullscreen = "idFullscreen";
				/// <summary>
				/// Accepted value. It must match the attribute on Minimal.
				/// </summary>
				public const string Minimal = "idMinimalUI";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Standalone = "idStandalone";
			}

			//-------------------------------------
			// END Accessible Web Frontend Display Mode
			//-------------------------------------

			//-----------------------------------------
			// BEGIN Accessible Observability Provider
			//-----------------------------------------

			public const string ObservabilityProvider = "idWebFrontendObservabilityProvider";

			/// <summary>
			/// The key is "idWebFrontendObservabilityProvider".
			/// </summary>
			public static string ObservabilityProvider_DisplayName
			{
				get { return "Observability Provider"; }
			}

			/// <summary>
			/// Returns one of the three stored texts.
			/// </summary>
			public static string GetObservabilityProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObservabilityProvider);
			}

			/// <summary>
			/// Only the three long texts pass. For example, "None" throws, because its stored form
			/// is "idWebFrontendObservabilityProvider_None".
			/// </summary>
			public static void SetObservabilityProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check comes before the write.
				ValueInConstants(value, typeof(ObservabilityProvider_Values));
				properties.SetPropertyValue(ObservabilityProvider, value);
			}

			/// <summary>
			/// Three members, 0 to 2. None is 1, not 0.
			/// </summary>
			public enum ObservabilityProvider_Enum
			{
				/// <summary>
				/// AzureMonitorApplicationInsights maps to the key-prefixed text with that suffix.
				/// </summary>
				[Jalnora.Common.EnumerationValue("idWebFrontendObservabilityProvider_AzureMonitorApplicationInsights")]
				AzureMonitorApplicationInsights = 0,
				/// <summary>
				/// None maps to "idWebFrontendObservabilityProvider_None".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idWebFrontendObservabilityProvider_None")]
				None = 1,
				/// <summary>
				/// OpenTelemetry maps to "idWebFrontendObservabilityProvider_OpenTelemetry".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idWebFrontendObservabilityProvider_OpenTelemetry")]
				OpenTelemetry = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Observability Provider
			/// </summary>
			public static class ObservabilityProvider_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string AzureMonitorApplicationInsights = "idWebFrontendObservabilityProvider_AzureMonitorApplicationInsights";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string None = "idWebFrontendObservabilityProvider_None";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string OpenTelemetry = "idWebFrontendObservabilityProvider_OpenTelemetry";
			}

			//-----------------------------------------
			// END Accessible Observability Provider
			//-----------------------------------------

			//----------------------------------------------
			// BEGIN Accessible Observability Provider Key
			//----------------------------------------------

			public const string ObservabilityProviderKey = "idWebFrontendObservabilityProviderKey";

			/// <summary>
			/// The key is "idWebFrontendObservabilityProviderKey".
			/// </summary>
			public static string ObservabilityProviderKey_DisplayName
			{
				get { return "Observability Provider Key"; }
			}

			/// <summary>
			/// Returns the provider key text.
			/// </summary>
			public static string GetObservabilityProviderKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObservabilityProviderKey);
			}

			/// <summary>
			/// Stores any text. It is not checked against the chosen provider.
			/// </summary>
			public static void SetObservabilityProviderKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ObservabilityProviderKey, value);
			}

			//----------------------------------------------
			// END Accessible Observability Provider Key
			//----------------------------------------------

			//-----------------------------------------
			// BEGIN Accessible Web Frontend Theme Color
			//-----------------------------------------

			public const string WebFrontendThemeColor = "idWebFrontendThemeColor";

			/// <summary>
			/// The key is "idWebFrontendThemeColor".
			/// </summary>
			public static string WebFrontendThemeColor_DisplayName
			{
				get { return "Web Frontend Theme Color"; }
			}

			/// <summary>
			/// Returns a ColorType2 value.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetWebFrontendThemeColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(WebFrontendThemeColor);
			}

			/// <summary>
			/// Stores the color as given.
			/// </summary>
			public static void SetWebFrontendThemeColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(WebFrontendThemeColor, value);
			}

			//-----------------------------------------
			// END Accessible Web Frontend Theme Color
			//-----------------------------------------

			//---------------------------------
			// BEGIN Accessible Windows Version Code
			//---------------------------------

			public const string WindowsVersionCode = "idWindowsAPPVersionCode";

			/// <summary>
			/// The key is "idWindowsAPPVersionCode".
			/// </summary>
			public static string WindowsVersionCode_DisplayName
			{
				get { return "Windows Version Code"; }
			}

			/// <summary>
			/// Returns the code as a string.
			/// </summary>
			public static string GetWindowsVersionCode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WindowsVersionCode);
			}

			/// <summary>
			/// Stores any text.
			/// </summary>
			public static void SetWindowsVersionCode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WindowsVersionCode, value);
			}

			//---------------------------------
			// END Accessible Windows Version Code
			//---------------------------------

			//---------------------------------
			// BEGIN Accessible Windows Version Name
			//---------------------------------

			public const string WindowsVersionName = "idWindowsAPPVersionName";

			/// <summary>
			/// The key is "idWindowsAPPVersionName".
			/// </summary>
			public static string WindowsVersionName_DisplayName
			{
				get { return "Windows Version Name"; }
			}

			/// <summary>
			/// Returns the name text.
			/// </summary>
			public static string GetWindowsVersionName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WindowsVersionName);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetWindowsVersionName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WindowsVersionName, value);
			}

			//---------------------------------
			// END Accessible Windows Version Name
			//---------------------------------

			//-------------------------------
			// BEGIN Accessible Badge Logo
			//-------------------------------

			public const string BadgeLogo = "idWindowsBadgeLogo";

			/// <summary>
			/// The key is "idWindowsBadgeLogo".
			/// </summary>
			public static string BadgeLogo_DisplayName
			{
				get { return "Badge Logo"; }
			}

			/// <summary>
			/// Returns the LocalizableImageReference under the key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBadgeLogo(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BadgeLogo);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetBadgeLogo(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BadgeLogo, value);
			}

			//-------------------------------
			// END Accessible Badge Logo
			//-------------------------------

			//----------------------------
			// BEGIN Accessible Square 310
			//----------------------------

			public const string Square310 = "idWindowsLargeSquare";

			/// <summary>
			/// The label says "Square 310", while the key is "idWindowsLargeSquare".
			/// </summary>
			public static string Square310_DisplayName
			{
				get { return "Square 310"; }
			}

			/// <summary>
			/// Returns this tile image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSquare310(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Square310);
			}

			/// <summary>
			/// Stores it without checks.
			/// </summary>
			public static void SetSquare310(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Square310, value);
			}

			//----------------------------
			// END Accessible Square 310
			//----------------------------

			//----------------------------------
			// BEGIN Accessible Windows Splash Screen
			//----------------------------------

			public const string WindowsSplashScreen = "idWindowsSplash";

			/// <summary>
			/// The key is "idWindowsSplash".
			/// </summary>
			public static string WindowsSplashScreen_DisplayName
			{
				get { return "Windows Splash Screen"; }
			}

			/// <summary>
			/// Returns the splash image reference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetWindowsSplashScreen(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(WindowsSplashScreen);
			}

			/// <summary>
			/// Stores the image. The splash color is a separate key.
			/// </summary>
			public static void SetWindowsSplashScreen(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(WindowsSplashScreen, value);
			}

			//----------------------------------
			// END Accessible Windows Splash Screen
			//----------------------------------

			//----------------------------------
			// BEGIN Accessible Windows Splash Color
			//----------------------------------

			public const string WindowsSplashColor = "idWindowsSplashBackground";

			/// <summary>
			/// The key is "idWindowsSplashBackground", while the member says "Color".
			/// </summary>
			public static string WindowsSplashColor_DisplayName
			{
				get { return "Windows Splash Color"; }
			}

			/// <summary>
			/// Returns a ColorType2 value.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetWindowsSplashColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(WindowsSplashColor);
			}

			/// <summary>
			/// Stores the color as given.
			/// </summary>
			public static void SetWindowsSplashColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(WindowsSplashColor, value);
			}

			//----------------------------------
			// END Accessible Windows Splash Color
			//----------------------------------

			//------------------------------
			// BEGIN Accessible Square 150
			//------------------------------

			public const string Square150 = "idWindowsSquare150";

			/// <summary>
			/// The key is "idWindowsSquare150".
			/// </summary>
			public static string Square150_DisplayName
			{
				get { return "Square 150"; }
			}

			/// <summary>
			/// Returns this tile image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSquare150(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Square150);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSquare150(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Square150, value);
			}

			//------------------------------
			// END Accessible Square 150
			//------------------------------

			//----------------------------
			// BEGIN Accessible Square 44
			//----------------------------

			public const string Square44 = "idWindowsSquare44";

			/// <summary>
			/// The key is "idWindowsSquare44".
			/// </summary>
			public static string Square44_DisplayName
			{
				get { return "Square 44"; }
			}

			/// <summary>
			/// Returns this tile image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSquare44(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Square44);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSquare44(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Square44, value);
			}

			//----------------------------
			// END Accessible Square 44
			//----------------------------

			//----------------------------
			// BEGIN Accessible Square 71
			//----------------------------

			public const string Square71 = "idWindowsSquare71";

			/// <summary>
			/// The key is "idWindowsSquare71".
			/// </summary>
			public static string Square71_DisplayName
			{
				get { return "Square 71"; }
			}

			/// <summary>
			/// Returns this tile image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetSquare71(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Square71);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSquare71(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Square71, value);
			}

			//----------------------------
			// END Accessible Square 71
			//----------------------------

			//------------------------------------
			// BEGIN Accessible Windows Store Logo
			//------------------------------------

			public const string WindowsStoreLogo = "idWindowsStoreLogo";

			/// <summary>
			/// The key is "idWindowsStoreLogo".
			/// </summary>
			public static string WindowsStoreLogo_DisplayName
			{
				get { return "Windows Store Logo"; }
			}

			/// <summary>
			/// Returns the logo reference.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetWindowsStoreLogo(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(WindowsStoreLogo);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetWindowsStoreLogo(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(WindowsStoreLogo, value);
			}

			//------------------------------------
			// END Accessible Windows Store Logo
			//------------------------------------

			//---------------------------------
			// BEGIN Accessible Wide 310x150
			//---------------------------------

			public const string Wide310x150 = "idWindowsWide";

			/// <summary>
			/// The label says "Wide 310x150", while the key is "idWindowsWide".
			/// </summary>
			public static string Wide310x150_DisplayName
			{
				get { return "Wide 310x150"; }
			}

			/// <summary>
			/// Returns the wide tile image.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetWide310x150(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Wide310x150);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetWide310x150(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Wide310x150, value);
			}

			//---------------------------------
			// END Accessible Wide 310x150
			//---------------------------------

			//--------------------------------------------------
			// BEGIN Accessible Include Network Id In Client Information
			//--------------------------------------------------

			public const string IncludeNetworkIdInClientInformation = "InformationOnRequests";

			/// <summary>
			/// The key "InformationOnRequests" shares no words with the label.
			/// </summary>
			public static string IncludeNetworkIdInClientInformation_DisplayName
			{
				get { return "Include Network Id in Client Information"; }
			}

			/// <summary>
			/// Reads the flag under "InformationOnRequests".
			/// </summary>
			public static bool GetIncludeNetworkIdInClientInformation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeNetworkIdInClientInformation);
			}

			/// <summary>
			/// Stores the flag as given.
			/// </summary>
			public static void SetIncludeNetworkIdInClientInformation(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeNetworkIdInClientInformation, value);
			}

			//--------------------------------------------------
			// END Accessible Include Network Id In Client Information
			//--------------------------------------------------

			//----------------------------------------
			// BEGIN Accessible Auto Register Anonymous User 
			//----------------------------------------

			public const string AutoRegisterAnonymousUser = "IntegratedSecurityAnonymous";

			/// <summary>
			/// The key is "IntegratedSecurityAnonymous".
			/// </summary>
			public static string AutoRegisterAnonymousUser_DisplayName
			{
				get { return "Auto-register Anonymous User"; }
			}

			/// <summary>
			/// Reads the flag. EnableIntegratedSecurity is not consulted.
			/// </summary>
			public static bool GetAutoRegisterAnonymousUser(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AutoRegisterAnonymousUser);
			}

			/// <summary>
			/// Stores only this flag.
			/// </summary>
			public static void SetAutoRegisterAnonymousUser(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutoRegisterAnonymousUser, value);
			}

			//----------------------------------------
			// END Accessible Auto Register Anonymous User 
			//----------------------------------------

			//----------------------------------------------
			// BEGIN Accessible Biometrics Reuse Duration 
			//----------------------------------------------

			public const string BiometricsReuseDuration = "IntegratedSecurityBiometricsReuseDuration";

			/// <summary>
			/// The key is "IntegratedSecurityBiometricsReuseDuration".
			/// </summary>
			public static string BiometricsReuseDuration_DisplayName
			{
				get { return "Biometrics Reuse Duration"; }
			}

			/// <summary>
			/// Returns an int. The unit is not fixed in this helper.
			/// </summary>
			public static int GetBiometricsReuseDuration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BiometricsReuseDuration);
			}

			/// <summary>
			/// No range check: negative values are stored as given.
			/// </summary>
			public static void SetBiometricsReuseDuration(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(BiometricsReuseDuration, value);
			}

			//----------------------------------------------
			// END Accessible Biometrics Reuse Duration 
			//----------------------------------------------

			//---------------------------------------
			// BEGIN Accessible Secure Application Content
			//---------------------------------------

			public const string SecureApplicationContent = "IntegratedSecurityBlurOnBackground";

			/// <summary>
			/// The key "IntegratedSecurityBlurOnBackground" differs in wording from the label.
			/// </summary>
			public static string SecureApplicationContent_DisplayName
			{
				get { return "Secure Application Content"; }
			}

			/// <summary>
			/// Reads the flag under that key.
			/// </summary>
			public static bool GetSecureApplicationContent(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SecureApplicationContent);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetSecureApplicationContent(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SecureApplicationContent, value);
			}

			//---------------------------------------
			// END Accessible Secure Application Content
			//---------------------------------------

			//--------------------------------
			// BEGIN Accessible Enable Biometrics
			//--------------------------------

			public const string EnableBiometrics = "IntegratedSecurityEnableBiometrics";

			/// <summary>
			/// The key is "IntegratedSecurityEnableBiometrics".
			/// </summary>
			public static string EnableBiometrics_DisplayName
			{
				get { return "Enable Biometrics"; }
			}

			/// <summary>
			/// Reads the flag. BiometricsReuseDuration is separate.
			/// </summary>
			public static bool GetEnableBiometrics(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EnableBiometrics);
			}

			/// <summary>
			/// Stores the flag. The reuse duration keeps its own value.
			/// </summary>
			public static void SetEnableBiometrics(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EnableBiometrics, value);
			}

			//--------------------------------
			// END Accessible Enable Biometrics
			//--------------------------------

			//-----------------------------------
			// BEGIN Accessible Integrated Security Level
			//-----------------------------------

			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string IntegratedSecurityLevel_DisplayName
			{
				get { return "Integrated Security Level"; }
			}

			/// <summary>
			/// Returns "SecurityHigh", "SecurityLow" or "SecurityNone" when written through the
			/// setter.
			/// </summary>
			public static string GetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
			}

			/// <summary>
			/// Only the three Security texts pass. For example, "Authorization" throws, because
			/// that member is stored as "SecurityHigh".
			/// </summary>
			public static void SetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(IntegratedSecurityLevel_Values));
				properties.SetPropertyValue(IntegratedSecurityLevel, value);
			}

			/// <summary>
			/// Authorization = 0, Authentication = 1 and None = 2. Member names and stored texts
			/// differ.
			/// </summary>
			public enum IntegratedSecurityLevel_Enum
			{
				/// <summary>
				/// Authorization is stored as "SecurityHigh".
				/// </summary>
				[Jalnora.Common.EnumerationValue("SecurityHigh")]
				Authorization = 0,
				/// <summary>
				/// Authentication is stored as "SecurityLow".
				/// </summary>
				[Jalnora.Common.EnumerationValue("SecurityLow")]
				Authentication = 1,
				/// <summary>
				/// None is stored as "SecurityNone".
				/// </summary>
				[Jalnora.Common.EnumerationValue("SecurityNone")]
				None = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Integrated Security Level
			/// </summary>
			public static class IntegratedSecurityLevel_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Authorization = "SecurityHigh";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Authentication = "SecurityLow";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string None = "SecurityNone";
			}

			//-----------------------------------
			// END Accessible Integrated Security Level
			//-----------------------------------

			//------------------------------------------
			// BEGIN Accessible Security Client Encription Key
			//------------------------------------------

			public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";

			/// <summary>
			/// The key is "IntegratedSecurityObjClientEncriptionKey".
			/// </summary>
			public static string SecurityClientEncriptionKey_DisplayName
			{
				get { return "Security Client Encription Key"; }
			}

			/// <summary>
			/// Returns the stored text.
			/// </summary>
			public static string GetSecurityClientEncriptionKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientEncriptionKey);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetSecurityClientEncriptionKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientEncriptionKey, value);
			}

			//------------------------------------------
			// END Accessible Security Client Encription Key
			//------------------------------------------

			//------------------------------
			// BEGIN Accessible Security Client Id
			//------------------------------

			public const string SecurityClientId = "IntegratedSecurityObjClientID";

			/// <summary>
			/// The key ends in "ClientID", with upper-case ID.
			/// </summary>
			public static string SecurityClientId_DisplayName
			{
				get { return "Security Client ID"; }
			}

			/// <summary>
			/// Returns the client id text.
			/// </summary>
			public static string GetSecurityClientId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientId);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSecurityClientId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientId, value);
			}

			//------------------------------
			// END Accessible Security Client Id
			//------------------------------

			//----------------------------------
			// BEGIN Accessible Security Client Secret
			//----------------------------------

			public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";

			/// <summary>
			/// The key is "IntegratedSecurityObjClientSecret".
			/// </summary>
			public static string SecurityClientSecret_DisplayName
			{
				get { return "Security Client Secret"; }
			}

			/// <summary>
			/// Returns the stored text.
			/// </summary>
			public static string GetSecurityClientSecret(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientSecret);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSecurityClientSecret(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientSecret, value);
			}

			//----------------------------------
			// END Accessible Security Client Secret
			//----------------------------------

			//-----------------------------------
			// BEGIN Accessible Permission Prefix
			//-----------------------------------

			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";

			/// <summary>
			/// The key is "IntegratedSecurityPermissionPrefix".
			/// </summary>
			public static string PermissionPrefix_DisplayName
			{
				get { return "Permission Prefix"; }
			}

			/// <summary>
			/// Returns the prefix text.
			/// </summary>
			public static string GetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PermissionPrefix);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PermissionPrefix, value);
			}

			//-----------------------------------
			// END Accessible Permission Prefix
			//-----------------------------------

			//----------------------------------
			// BEGIN Accessible Show Logout Button
			//----------------------------------

			public const string ShowLogoutButton = "IntegratedSecurityShowLogoutButton";

			/// <summary>
			/// The key is "IntegratedSecurityShowLogoutButton".
			/// </summary>
			public static string ShowLogoutButton_DisplayName
			{
				get { return "Show Logout Button"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetShowLogoutButton(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowLogoutButton);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetShowLogoutButton(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowLogoutButton, value);
			}

			//----------------------------------
			// END Accessible Show Logout Button
			//----------------------------------

			//--------------------------------
			// BEGIN Accessible Background Modes
			//--------------------------------

			public const string BackgroundModes = "iOSAppBackgroudModes";

			/// <summary>
			/// The key text differs from the member name. Use the constant for lookups.
			/// </summary>
			public static string BackgroundModes_DisplayName
			{
				get { return "Background Modes"; }
			}

			/// <summary>
			/// Returns an IOSBackgroundModes value.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.IOSBackgroundModes GetBackgroundModes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.IOSBackgroundModes>(BackgroundModes);
			}

			/// <summary>
			/// Stores the value as given.
			/// </summary>
			public static void SetBackgroundModes(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.IOSBackgroundModes value)
			{
				properties.SetPropertyValue(BackgroundModes, value);
			}

			//--------------------------------
			// END Accessible Background Modes
			//--------------------------------

			//---------------------------------
			// BEGIN Accessible Ios Application Icon
			//---------------------------------

			public const string IosApplicationIcon = "iOSAppIcon";

			/// <summary>
			/// The key is "iOSAppIcon". It is separate from the "AppIcon" keys above.
			/// </summary>
			public static string IosApplicationIcon_DisplayName
			{
				get { return "iOS Application Icon"; }
			}

			/// <summary>
			/// Returns only this entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIosApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IosApplicationIcon);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetIosApplicationIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IosApplicationIcon, value);
			}

			//---------------------------------
			// END Accessible Ios Application Icon
			//---------------------------------

			//------------------------------------------------
			// BEGIN Accessible Apple Music Usage Description
			//------------------------------------------------

			public const string AppleMusicUsageDescription = "iOSAppleMusicUsageDescription";

			/// <summary>
			/// The key is "iOSAppleMusicUsageDescription".
			/// </summary>
			public static string AppleMusicUsageDescription_DisplayName
			{
				get { return "Apple Music Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetAppleMusicUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AppleMusicUsageDescription);
			}

			/// <summary>
			/// Stores free text with no emptiness check.
			/// </summary>
			public static void SetAppleMusicUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AppleMusicUsageDescription, value);
			}

			//------------------------------------------------
			// END Accessible Apple Music Usage Description
			//------------------------------------------------

			//----------------------------------------
			// BEGIN Accessible Application Queries Schemes
			//----------------------------------------

			public const string ApplicationQueriesSchemes = "iOSAppQueriesSchemes";

			/// <summary>
			/// The key is "iOSAppQueriesSchemes".
			/// </summary>
			public static string ApplicationQueriesSchemes_DisplayName
			{
				get { return "Application Queries Schemes"; }
			}

			/// <summary>
			/// Returns all schemes as a single string, not a list.
			/// </summary>
			public static string GetApplicationQueriesSchemes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ApplicationQueriesSchemes);
			}

			/// <summary>
			/// Stores the text as one value. No splitting or checking is done here.
			/// </summary>
			public static void SetApplicationQueriesSchemes(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ApplicationQueriesSchemes, value);
			}

			//----------------------------------------
			// END Accessible Application Queries Schemes
			//----------------------------------------

			//---------------------------------------------
			// BEGIN Accessible Empty Target Background Image
			//---------------------------------------------

			public const string EmptyTargetBackgroundImage = "iOSBackImage";

			/// <summary>
			/// The key "iOSBackImage" does not mention "empty target".
			/// </summary>
			public static string EmptyTargetBackgroundImage_DisplayName
			{
				get { return "Empty Target Background Image"; }
			}

			/// <summary>
			/// Returns this image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetEmptyTargetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(EmptyTargetBackgroundImage);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetEmptyTargetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(EmptyTargetBackgroundImage, value);
			}

			//---------------------------------------------
			// END Accessible Empty Target Background Image
			//---------------------------------------------

			//----------------------------------------------------------
			// BEGIN Accessible Bluetooth Peripheral Usage Description
			//----------------------------------------------------------

			public const string BluetoothPeripheralUsageDescription = "iOSBluetoothPeripheralUsageDescription";

			/// <summary>
			/// The key is "iOSBluetoothPeripheralUsageDescription".
			/// </summary>
			public static string BluetoothPeripheralUsageDescription_DisplayName
			{
				get { return "Bluetooth Peripheral Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetBluetoothPeripheralUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BluetoothPeripheralUsageDescription);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetBluetoothPeripheralUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BluetoothPeripheralUsageDescription, value);
			}

			//----------------------------------------------------------
			// END Accessible Bluetooth Peripheral Usage Description
			//----------------------------------------------------------

			//------------------------------
			// BEGIN Accessible Bonjour Services
			//------------------------------

			public const string BonjourServices = "iOSBonjourServices";

			/// <summary>
			/// The key is "iOSBonjourServices".
			/// </summary>
			public static string BonjourServices_DisplayName
			{
				get { return "Bonjour Services"; }
			}

			/// <summary>
			/// Returns the services as a single string.
			/// </summary>
			public static string GetBonjourServices(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BonjourServices);
			}

			/// <summary>
			/// Stores the text without parsing it.
			/// </summary>
			public static void SetBonjourServices(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BonjourServices, value);
			}

			//------------------------------
			// END Accessible Bonjour Services
			//------------------------------

			//----------------------------------
			// BEGIN Accessible Ios Bundle Identifier
			//----------------------------------

			public const string IosBundleIdentifier = "iOSBundleIdentifier";

			/// <summary>
			/// The key is "iOSBundleIdentifier".
			/// </summary>
			public static string IosBundleIdentifier_DisplayName
			{
				get { return "iOS Bundle Identifier"; }
			}

			/// <summary>
			/// Returns the identifier text.
			/// </summary>
			public static string GetIosBundleIdentifier(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IosBundleIdentifier);
			}

			/// <summary>
			/// No format check.
			/// </summary>
			public static void SetIosBundleIdentifier(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IosBundleIdentifier, value);
			}

			//----------------------------------
			// END Accessible Ios Bundle Identifier
			//----------------------------------

			//-------------------------------------------------
			// BEGIN Accessible Calendars Full Access Usage Description
			//-------------------------------------------------

			public const string CalendarsFullAccessUsageDescription = "iOSCalendarsFullAccessUsageDescription";

			/// <summary>
			/// The key is "iOSCalendarsFullAccessUsageDescription".
			/// </summary>
			public static string CalendarsFullAccessUsageDescription_DisplayName
			{
				get { return "Calendars Full Access Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetCalendarsFullAccessUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalendarsFullAccessUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetCalendarsFullAccessUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CalendarsFullAccessUsageDescription, value);
			}

			//-------------------------------------------------
			// END Accessible Calendars Full Access Usage Description
			//-------------------------------------------------

			//--------------------------------------
			// BEGIN Accessible Calendars Usage Description
			//--------------------------------------

			public const string CalendarsUsageDescription = "iOSCalendarsUsageDescription";

			/// <summary>
			/// The key is "iOSCalendarsUsageDescription".
			/// </summary>
			public static string CalendarsUsageDescription_DisplayName
			{
				get { return "Calendars Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetCalendarsUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalendarsUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetCalendarsUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CalendarsUsageDescription, value);
			}

			//--------------------------------------
			// END Accessible Calendars Usage Description
			//--------------------------------------

			//------------------------------------------------
			// BEGIN Accessible Calendars Write Only Usage Description
			//------------------------------------------------

			public const string CalendarsWriteOnlyUsageDescription = "iOSCalendarsWriteOnlyAccessUsageDescription";

			/// <summary>
			/// The key adds "Access" to the member name:
			/// "iOSCalendarsWriteOnlyAccessUsageDescription".
			/// </summary>
			public static string CalendarsWriteOnlyUsageDescription_DisplayName
			{
				get { return "Calendars Write Only Usage Description"; }
			}

			/// <summary>
			/// Reads under the longer key.
			/// </summary>
			public static string GetCalendarsWriteOnlyUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CalendarsWriteOnlyUsageDescription);
			}

			/// <summary>
			/// Writes under the longer key.
			/// </summary>
			public static void SetCalendarsWriteOnlyUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CalendarsWriteOnlyUsageDescription, value);
			}

			//------------------------------------------------
			// END Accessible Calendars Write Only Usage Description
			//------------------------------------------------

			//------------------------------------
			// BEGIN Accessible Camera Usage Description
			//------------------------------------

			public const string CameraUsageDescription = "iOSCameraUsageDescription";

			/// <summary>
			/// The key is "iOSCameraUsageDescription".
			/// </summary>
			public static string CameraUsageDescription_DisplayName
			{
				get { return "Camera Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetCameraUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CameraUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetCameraUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CameraUsageDescription, value);
			}

			//------------------------------------
			// END Accessible Camera Usage Description
			//------------------------------------

			//---------------------------------
			// BEGIN Accessible Ios Pkcs12 Certificate
			//---------------------------------

			public const string IosPkcs12Certificate = "iOScertificate";

			/// <summary>
			/// The label mentions PKCS12, while the key is simply "iOScertificate".
			/// </summary>
			public static string IosPkcs12Certificate_DisplayName
			{
				get { return "iOS PKCS12 Certificate"; }
			}

			/// <summary>
			/// Typed as FileType.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.FileType GetIosPkcs12Certificate(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.FileType>(IosPkcs12Certificate);
			}

			/// <summary>
			/// Stores the file value. The password is a separate key.
			/// </summary>
			public static void SetIosPkcs12Certificate(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.FileType value)
			{
				properties.SetPropertyValue(IosPkcs12Certificate, value);
			}

			//---------------------------------
			// END Accessible Ios Pkcs12 Certificate
			//---------------------------------

			//---------------------------------
			// BEGIN Accessible Ios Pkcs12 Password
			//---------------------------------

			public const string IosPkcs12Password = "iOScertificatePassword";

			/// <summary>
			/// The key is "iOScertificatePassword".
			/// </summary>
			public static string IosPkcs12Password_DisplayName
			{
				get { return "iOS PKCS12 Password"; }
			}

			/// <summary>
			/// Returns the stored text as it is.
			/// </summary>
			public static string GetIosPkcs12Password(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IosPkcs12Password);
			}

			/// <summary>
			/// Stores it without checks.
			/// </summary>
			public static void SetIosPkcs12Password(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IosPkcs12Password, value);
			}

			//---------------------------------
			// END Accessible Ios Pkcs12 Password
			//---------------------------------

			//--------------------------------------
			// BEGIN Accessible Contacts Usage Description
			//--------------------------------------

			public const string ContactsUsageDescription = "iOSContactsUsageDescription";

			/// <summary>
			/// The key is "iOSContactsUsageDescription".
			/// </summary>
			public static string ContactsUsageDescription_DisplayName
			{
				get { return "Contacts Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetContactsUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ContactsUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetContactsUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ContactsUsageDescription, value);
			}

			//--------------------------------------
			// END Accessible Contacts Usage Description
			//--------------------------------------

			//----------------------------------
			// BEGIN Accessible Development Team Id
			//----------------------------------

			public const string DevelopmentTeamId = "iOSDevelopmentTeam";

			/// <summary>
			/// The key is "iOSDevelopmentTeam", without "Id".
			/// </summary>
			public static string DevelopmentTeamId_DisplayName
			{
				get { return "Development Team ID"; }
			}

			/// <summary>
			/// Returns the team id text.
			/// </summary>
			public static string GetDevelopmentTeamId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DevelopmentTeamId);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetDevelopmentTeamId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DevelopmentTeamId, value);
			}

			//----------------------------------
			// END Accessible Development Team Id
			//----------------------------------

			//----------------------
			// BEGIN Accessible Devices
			//----------------------

			public const string Devices = "iosDevices";

			/// <summary>
			/// The key is "iosDevices", with a lower-case "ios".
			/// </summary>
			public static string Devices_DisplayName
			{
				get { return "Devices"; }
			}

			/// <summary>
			/// Returns one of the five device texts.
			/// </summary>
			public static string GetDevices(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Devices);
			}

			/// <summary>
			/// Only the five "id" texts pass. For example, "iPad" throws, because it is stored as
			/// "idiPad".
			/// </summary>
			public static void SetDevices(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(Devices_Values));
				properties.SetPropertyValue(Devices, value);
			}

			/// <summary>
			/// Ipad = 0 through AppleWatch = 4. IphoneIpad is stored as "idUniversal".
			/// </summary>
			public enum Devices_Enum
			{
				/// <summary>
				/// Ipad is stored as "idiPad".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idiPad")]
				Ipad = 0,
				/// <summary>
				/// Iphone is stored as "idiPhone".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idiPhone")]
				Iphone = 1,
				/// <summary>
				/// AppleTv is stored as "idTV".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idTV")]
				AppleTv = 2,
				/// <summary>
				/// IphoneIpad is stored as "idUniversal".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idUniversal")]
				IphoneIpad = 3,
				/// <summary>
				/// AppleWatch is stored as "idWatch".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idWatch")]
				AppleWatch = 4,
			}
			
			/// <summary>
			/// Provides the constant values for the property Devices
			/// </summary>
			public static class Devices_Values
			{
				/// <summary>
				/// Accepted value, case-sensitive.
				/// </summary>
				public const string Ipad = "idiPad";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Iphone = "idiPhone";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string AppleTv = "idTV";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string IphoneIpad = "idUniversal";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string AppleWatch = "idWatch";
			}

			//----------------------
			// END Accessible Devices
			//----------------------

			//--------------------------------------------
			// BEGIN Accessible Merge Dynamic Libraries
			//--------------------------------------------

			public const string MergeDynamicLibraries = "iOSEnableMergeableBinary";

			/// <summary>
			/// The key "iOSEnableMergeableBinary" differs in wording from the label.
			/// </summary>
			public static string MergeDynamicLibraries_DisplayName
			{
				get { return "Merge Dynamic Libraries"; }
			}

			/// <summary>
			/// Reads the flag under that key.
			/// </summary>
			public static bool GetMergeDynamicLibraries(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MergeDynamicLibraries);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetMergeDynamicLibraries(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MergeDynamicLibraries, value);
			}

			//--------------------------------------------
			// END Accessible Merge Dynamic Libraries
			//--------------------------------------------

			//---------------------------------------
			// BEGIN Accessible Face Id Usage Description
			//---------------------------------------

			public const string FaceIdUsageDescription = "iOSFaceIDUsageDescription";

			/// <summary>
			/// The key is "iOSFaceIDUsageDescription".
			/// </summary>
			public static string FaceIdUsageDescription_DisplayName
			{
				get { return "Face ID Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetFaceIdUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FaceIdUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetFaceIdUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FaceIdUsageDescription, value);
			}

			//---------------------------------------
			// END Accessible Face Id Usage Description
			//---------------------------------------

			//------------------------------------------------
			// BEGIN Accessible Health Share Usage Description
			//------------------------------------------------

			public const string HealthShareUsageDescription = "iOSHealthShareUsageDescription";

			/// <summary>
			/// The key is "iOSHealthShareUsageDescription".
			/// </summary>
			public static string HealthShareUsageDescription_DisplayName
			{
				get { return "Health Share Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetHealthShareUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HealthShareUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetHealthShareUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HealthShareUsageDescription, value);
			}

			//------------------------------------------------
			// END Accessible Health Share Usage Description
			//------------------------------------------------

			//--------------------------------------------------
			// BEGIN Accessible Health Update Usage Description
			//--------------------------------------------------

			public const string HealthUpdateUsageDescription = "iOSHealthUpdateUsageDescription";

			/// <summary>
			/// The key is "iOSHealthUpdateUsageDescription".
			/// </summary>
			public static string HealthUpdateUsageDescription_DisplayName
			{
				get { return "Health Update Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetHealthUpdateUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HealthUpdateUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetHealthUpdateUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HealthUpdateUsageDescription, value);
			}

			//--------------------------------------------------
			// END Accessible Health Update Usage Description
			//--------------------------------------------------

			//-------------------------------------
			// BEGIN Accessible Home Kit Usage Description
			//-------------------------------------

			public const string HomeKitUsageDescription = "iOSHomeKitUsageDescription";

			/// <summary>
			/// The key is "iOSHomeKitUsageDescription".
			/// </summary>
			public static string HomeKitUsageDescription_DisplayName
			{
				get { return "HomeKit Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetHomeKitUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HomeKitUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetHomeKitUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HomeKitUsageDescription, value);
			}

			//-------------------------------------
			// END Accessible Home Kit Usage Description
			//-------------------------------------

			//--------------------------------
			// BEGIN Accessible Ios Launch Image
			//--------------------------------

			public const string IosLaunchImage = "iOSLaunchImage";

			/// <summary>
			/// The key is "iOSLaunchImage". It is separate from the "AppWelcomeImage" keys.
			/// </summary>
			public static string IosLaunchImage_DisplayName
			{
				get { return "iOS Launch Image"; }
			}

			/// <summary>
			/// Returns this image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIosLaunchImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(IosLaunchImage);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetIosLaunchImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(IosLaunchImage, value);
			}

			//--------------------------------
			// END Accessible Ios Launch Image
			//--------------------------------

			//-------------------------------------------------
			// BEGIN Accessible Local Network Usage Description
			//-------------------------------------------------

			public const string LocalNetworkUsageDescription = "iOSLocalNetworkUsageDescription";

			/// <summary>
			/// The key is "iOSLocalNetworkUsageDescription".
			/// </summary>
			public static string LocalNetworkUsageDescription_DisplayName
			{
				get { return "Local Network Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetLocalNetworkUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LocalNetworkUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetLocalNetworkUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LocalNetworkUsageDescription, value);
			}

			//-------------------------------------------------
			// END Accessible Local Network Usage Description
			//-------------------------------------------------

			//-----------------------------------------------------------------
			// BEGIN Accessible Location Always And When In Use Usage Description
			//-----------------------------------------------------------------

			public const string LocationAlwaysAndWhenInUseUsageDescription = "iOSLocationAlwaysAndWhenInUseUsage";

			/// <summary>
			/// The key drops "Description": "iOSLocationAlwaysAndWhenInUseUsage".
			/// </summary>
			public static string LocationAlwaysAndWhenInUseUsageDescription_DisplayName
			{
				get { return "Location Always And When In Use Usage Description"; }
			}

			/// <summary>
			/// Reads under the shorter key.
			/// </summary>
			public static string GetLocationAlwaysAndWhenInUseUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LocationAlwaysAndWhenInUseUsageDescription);
			}

			/// <summary>
			/// Writes under the shorter key.
			/// </summary>
			public static void SetLocationAlwaysAndWhenInUseUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LocationAlwaysAndWhenInUseUsageDescription, value);
			}

			//-----------------------------------------------------------------
			// END Accessible Location Always And When In Use Usage Description
			//-----------------------------------------------------------------

			//------------------------------------------------
			// BEGIN Accessible Location Always Usage Description
			//------------------------------------------------

			public const string LocationAlwaysUsageDescription = "iOSLocationAlwaysUsage";

			/// <summary>
			/// The key is "iOSLocationAlwaysUsage".
			/// </summary>
			public static string LocationAlwaysUsageDescription_DisplayName
			{
				get { return "Location Always Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetLocationAlwaysUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LocationAlwaysUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetLocationAlwaysUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LocationAlwaysUsageDescription, value);
			}

			//------------------------------------------------
			// END Accessible Location Always Usage Description
			//------------------------------------------------

			//-----------------------------------------------------
			// BEGIN Accessible Location When In Use Usage Description
			//-----------------------------------------------------

			public const string LocationWhenInUseUsageDescription = "iOSLocationWhenInUseUsage";

			/// <summary>
			/// The key is "iOSLocationWhenInUseUsage".
			/// </summary>
			public static string LocationWhenInUseUsageDescription_DisplayName
			{
				get { return "Location When In Use Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetLocationWhenInUseUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LocationWhenInUseUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetLocationWhenInUseUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LocationWhenInUseUsageDescription, value);
			}

			//-----------------------------------------------------
			// END Accessible Location When In Use Usage Description
			//-----------------------------------------------------

			//----------------------------------------
			// BEGIN Accessible Microphone Usage Description
			//----------------------------------------

			public const string MicrophoneUsageDescription = "iOSMicrophoneUsageDescription";

			/// <summary>
			/// The key is "iOSMicrophoneUsageDescription".
			/// </summary>
			public static string MicrophoneUsageDescription_DisplayName
			{
				get { return "Microphone Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetMicrophoneUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MicrophoneUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetMicrophoneUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MicrophoneUsageDescription, value);
			}

			//----------------------------------------
			// END Accessible Microphone Usage Description
			//----------------------------------------

			//-------------------------------------
			// BEGIN Accessible Motion Usage Description
			//-------------------------------------

			public const string MotionUsageDescription = "iOSMotionUsageDescription";

			/// <summary>
			/// The key is "iOSMotionUsageDescription".
			/// </summary>
			public static string MotionUsageDescription_DisplayName
			{
				get { return "Motion Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetMotionUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MotionUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetMotionUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MotionUsageDescription, value);
			}

			//-------------------------------------
			// END Accessible Motion Usage Description
			//-------------------------------------

			//-------------------------------------
			// BEGIN Accessible Nfc Scan Usage Description
			//-------------------------------------

			public const string NfcScanUsageDescription = "iOSNFCReaderUsageDescription";

			/// <summary>
			/// The key says "NFCReader", while the member says "NfcScan".
			/// </summary>
			public static string NfcScanUsageDescription_DisplayName
			{
				get { return "NFC Scan Usage Description"; }
			}

			/// <summary>
			/// Reads under "iOSNFCReaderUsageDescription".
			/// </summary>
			public static string GetNfcScanUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(NfcScanUsageDescription);
			}

			/// <summary>
			/// Writes under that key.
			/// </summary>
			public static void SetNfcScanUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(NfcScanUsageDescription, value);
			}

			//-------------------------------------
			// END Accessible Nfc Scan Usage Description
			//-------------------------------------

			//------------------------------------------
			// BEGIN Accessible Device Registration Mode
			//------------------------------------------

			public const string DeviceRegistrationMode = "iOSNotificationsRegistrationMode";

			/// <summary>
			/// The key is "iOSNotificationsRegistrationMode".
			/// </summary>
			public static string DeviceRegistrationMode_DisplayName
			{
				get { return "Device Registration Mode"; }
			}

			/// <summary>
			/// Returns "auto" or "manual" when written through the setter.
			/// </summary>
			public static string GetDeviceRegistrationMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DeviceRegistrationMode);
			}

			/// <summary>
			/// Only the lower-case "auto" and "manual" pass. For example, "Automatic" or "Manual"
			/// throws.
			/// </summary>
			public static void SetDeviceRegistrationMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(DeviceRegistrationMode_Values));
				properties.SetPropertyValue(DeviceRegistrationMode, value);
			}

			/// <summary>
			/// Automatic = 0 and Manual = 1.
			/// </summary>
			public enum DeviceRegistrationMode_Enum
			{
				/// <summary>
				/// Automatic is stored as "auto".
				/// </summary>
				[Jalnora.Common.EnumerationValue("auto")]
				Automatic = 0,
				/// <summary>
				/// Manual is stored as "manual", in lower case.
				/// </summary>
				[Jalnora.Common.EnumerationValue("manual")]
				Manual = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Device Registration Mode
			/// </summary>
			public static class DeviceRegistrationMode_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Automatic = "auto";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Manual = "manual";
			}

			//------------------------------------------
			// END Accessible Device Registration Mode
			//------------------------------------------

			//---------------------------------------------------
			// BEGIN Accessible Photo Library Additions Usage Description
			//---------------------------------------------------

			public const string PhotoLibraryAdditionsUsageDescription = "iOSPhotoLibraryAddUsageDescription";

			/// <summary>
			/// The key uses "Add" where the member uses "Additions".
			/// </summary>
			public static string PhotoLibraryAdditionsUsageDescription_DisplayName
			{
				get { return "Photo Library Additions Usage Description"; }
			}

			/// <summary>
			/// Reads under "iOSPhotoLibraryAddUsageDescription".
			/// </summary>
			public static string GetPhotoLibraryAdditionsUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PhotoLibraryAdditionsUsageDescription);
			}

			/// <summary>
			/// Writes under that key.
			/// </summary>
			public static void SetPhotoLibraryAdditionsUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PhotoLibraryAdditionsUsageDescription, value);
			}

			//---------------------------------------------------
			// END Accessible Photo Library Additions Usage Description
			//---------------------------------------------------

			//---------------------------------------------
			// BEGIN Accessible Photo Library Usage Description
			//---------------------------------------------

			public const string PhotoLibraryUsageDescription = "iOSPhotoLibraryUsageDescription";

			/// <summary>
			/// The key is "iOSPhotoLibraryUsageDescription".
			/// </summary>
			public static string PhotoLibraryUsageDescription_DisplayName
			{
				get { return "Photo Library Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetPhotoLibraryUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PhotoLibraryUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetPhotoLibraryUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PhotoLibraryUsageDescription, value);
			}

			//---------------------------------------------
			// END Accessible Photo Library Usage Description
			//---------------------------------------------

			//--------------------------------------------
			// BEGIN Accessible Location Default Accuracy Reduced
			//--------------------------------------------

			public const string LocationDefaultAccuracyReduced = "iOSReducedAccurayDefault";

			/// <summary>
			/// The key text differs from the member name. Use the constant for lookups.
			/// </summary>
			public static string LocationDefaultAccuracyReduced_DisplayName
			{
				get { return "Location Default Accuracy Reduced"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetLocationDefaultAccuracyReduced(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(LocationDefaultAccuracyReduced);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetLocationDefaultAccuracyReduced(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(LocationDefaultAccuracyReduced, value);
			}

			//--------------------------------------------
			// END Accessible Location Default Accuracy Reduced
			//--------------------------------------------

			//------------------------------------
			// BEGIN Accessible Reminders Usage Description
			//------------------------------------

			public const string RemindersUsageDescription = "iOSRemindersUsageDescription";

			/// <summary>
			/// The key is "iOSRemindersUsageDescription".
			/// </summary>
			public static string RemindersUsageDescription_DisplayName
			{
				get { return "Reminders Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetRemindersUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RemindersUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetRemindersUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RemindersUsageDescription, value);
			}

			//------------------------------------
			// END Accessible Reminders Usage Description
			//------------------------------------

			//---------------------------------------------
			// BEGIN Accessible Ios Silent Notifications Allowed
			//---------------------------------------------

			public const string IosSilentNotificationsAllowed = "iOSSilentNotifAllowed";

			/// <summary>
			/// The key is "iOSSilentNotifAllowed".
			/// </summary>
			public static string IosSilentNotificationsAllowed_DisplayName
			{
				get { return "iOS Silent Notifications allowed"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetIosSilentNotificationsAllowed(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IosSilentNotificationsAllowed);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetIosSilentNotificationsAllowed(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IosSilentNotificationsAllowed, value);
			}

			//---------------------------------------------
			// END Accessible Ios Silent Notifications Allowed
			//---------------------------------------------

			//------------------------------------
			// BEGIN Accessible Siri Usage Description
			//------------------------------------

			public const string SiriUsageDescription = "iOSSiriUsageDescription";

			/// <summary>
			/// The key is "iOSSiriUsageDescription".
			/// </summary>
			public static string SiriUsageDescription_DisplayName
			{
				get { return "Siri Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetSiriUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SiriUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSiriUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SiriUsageDescription, value);
			}

			//------------------------------------
			// END Accessible Siri Usage Description
			//------------------------------------

			//--------------------------------------------------
			// BEGIN Accessible Speech Recognition Usage Description
			//--------------------------------------------------

			public const string SpeechRecognitionUsageDescription = "iOSSpeechRecognitionUsageDescription";

			/// <summary>
			/// The key is "iOSSpeechRecognitionUsageDescription".
			/// </summary>
			public static string SpeechRecognitionUsageDescription_DisplayName
			{
				get { return "Speech Recognition Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetSpeechRecognitionUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SpeechRecognitionUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetSpeechRecognitionUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SpeechRecognitionUsageDescription, value);
			}

			//--------------------------------------------------
			// END Accessible Speech Recognition Usage Description
			//--------------------------------------------------

			//------------------------------------------------
			// BEGIN Accessible Location Temporary Usage Descriptions
			//------------------------------------------------

			public const string LocationTemporaryUsageDescriptions = "iOSTemporaryFullAccuracyUsages";

			/// <summary>
			/// The key is "iOSTemporaryFullAccuracyUsages". Several descriptions share this one
			/// string value.
			/// </summary>
			public static string LocationTemporaryUsageDescriptions_DisplayName
			{
				get { return "Location Temporary Usage Descriptions"; }
			}

			/// <summary>
			/// Returns a single string. Any inner structure is up to the caller.
			/// </summary>
			public static string GetLocationTemporaryUsageDescriptions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LocationTemporaryUsageDescriptions);
			}

			/// <summary>
			/// Stores the text unparsed.
			/// </summary>
			public static void SetLocationTemporaryUsageDescriptions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LocationTemporaryUsageDescriptions, value);
			}

			//------------------------------------------------
			// END Accessible Location Temporary Usage Descriptions
			//------------------------------------------------

			//-----------------------------------------------
			// BEGIN Accessible User Tracking Usage Description
			//-----------------------------------------------

			public const string UserTrackingUsageDescription = "iOSUserTrackingUsageDescription";

			/// <summary>
			/// The key is "iOSUserTrackingUsageDescription".
			/// </summary>
			public static string UserTrackingUsageDescription_DisplayName
			{
				get { return "User Tracking Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetUserTrackingUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserTrackingUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetUserTrackingUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserTrackingUsageDescription, value);
			}

			//-----------------------------------------------
			// END Accessible User Tracking Usage Description
			//-----------------------------------------------

			//---------------------------------
			// BEGIN Accessible Ios Use Sand Box Server
			//---------------------------------

			public const string IosUseSandBoxServer = "iOSuseSandboxServer";

			/// <summary>
			/// The key is "iOSuseSandboxServer", with a lower-case "use".
			/// </summary>
			public static string IosUseSandBoxServer_DisplayName
			{
				get { return "iOS use SandBox Server"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetIosUseSandBoxServer(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IosUseSandBoxServer);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetIosUseSandBoxServer(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IosUseSandBoxServer, value);
			}

			//---------------------------------
			// END Accessible Ios Use Sand Box Server
			//---------------------------------

			//----------------------------
			// BEGIN Accessible App Store Url
			//----------------------------

			public const string AppStoreUrl = "iOSVersionUri";

			/// <summary>
			/// The label says "App Store URL", while the key is "iOSVersionUri".
			/// </summary>
			public static string AppStoreUrl_DisplayName
			{
				get { return "App Store URL"; }
			}

			/// <summary>
			/// Returns the address text, unparsed.
			/// </summary>
			public static string GetAppStoreUrl(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AppStoreUrl);
			}

			/// <summary>
			/// No URI check: any string is stored.
			/// </summary>
			public static void SetAppStoreUrl(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AppStoreUrl, value);
			}

			//----------------------------
			// END Accessible App Store Url
			//----------------------------

			//--------------------
			// BEGIN Accessible Watch Main
			//--------------------

			public const string WatchMain = "iosWatch";

			/// <summary>
			/// The key is "iosWatch".
			/// </summary>
			public static string WatchMain_DisplayName
			{
				get { return "Watch Main"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under that key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetWatchMain(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(WatchMain);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetWatchMain(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(WatchMain, value);
			}

			//--------------------
			// END Accessible Watch Main
			//--------------------

			//-------------------------
			// BEGIN Accessible Main Program
			//-------------------------

			public const string MainProgram = "IsMain";

			/// <summary>
			/// The key is "IsMain", shorter than the member name.
			/// </summary>
			public static string MainProgram_DisplayName
			{
				get { return "Main program"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetMainProgram(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainProgram);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetMainProgram(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainProgram, value);
			}

			//-------------------------
			// END Accessible Main Program
			//-------------------------

			//-------------------------
			// BEGIN Accessible Is Master Panel
			//-------------------------

			public const string IsMasterPanel = "IsMaster";

			/// <summary>
			/// The key is "IsMaster". It is separate from the MasterPanel reference.
			/// </summary>
			public static string IsMasterPanel_DisplayName
			{
				get { return "Is Master Panel"; }
			}

			/// <summary>
			/// Reads the flag. The MasterPanel reference is not consulted.
			/// </summary>
			public static bool GetIsMasterPanel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsMasterPanel);
			}

			/// <summary>
			/// Stores the flag. MasterPanel is not changed.
			/// </summary>
			public static void SetIsMasterPanel(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsMasterPanel, value);
			}

			//-------------------------
			// END Accessible Is Master Panel
			//-------------------------

			//---------------------
			// BEGIN Accessible Is Prompt
			//---------------------

			public const string IsPrompt = "IsPrompt";

			/// <summary>
			/// Returns the key constant "IsPrompt" itself.
			/// </summary>
			public static string IsPrompt_DisplayName
			{
				get { return IsPrompt; }
			}

			/// <summary>
			/// Reads the flag under "IsPrompt".
			/// </summary>
			public static bool GetIsPrompt(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsPrompt);
			}

			/// <summary>
			/// Stores the flag. IsUserPrompt is a separate key.
			/// </summary>
			public static void SetIsPrompt(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsPrompt, value);
			}

			//---------------------
			// END Accessible Is Prompt
			//---------------------

			//-------------------------
			// BEGIN Accessible Is User Prompt
			//-------------------------

			public const string IsUserPrompt = "IsUserPrompt";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string IsUserPrompt_DisplayName
			{
				get { return "Is User Prompt"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetIsUserPrompt(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserPrompt);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetIsUserPrompt(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserPrompt, value);
			}

			//-------------------------
			// END Accessible Is User Prompt
			//-------------------------

			//--------------------
			// BEGIN Accessible Key Password
			//--------------------

			public const string KeyPassword = "KEY_PASSWORD";

			/// <summary>
			/// The key is "KEY_PASSWORD".
			/// </summary>
			public static string KeyPassword_DisplayName
			{
				get { return "Key Password"; }
			}

			/// <summary>
			/// Returns the stored text.
			/// </summary>
			public static string GetKeyPassword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(KeyPassword);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetKeyPassword(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(KeyPassword, value);
			}

			//--------------------
			// END Accessible Key Password
			//--------------------

			//--------------------
			// BEGIN Accessible Key Store File
			//--------------------

			public const string KeyStoreFile = "KEYSTORE_FILE";

			/// <summary>
			/// The key is "KEYSTORE_FILE".
			/// </summary>
			public static string KeyStoreFile_DisplayName
			{
				get { return "Key Store File"; }
			}

			/// <summary>
			/// Typed as FileType.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.FileType GetKeyStoreFile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.FileType>(KeyStoreFile);
			}

			/// <summary>
			/// Stores the file value. The store password is a separate key.
			/// </summary>
			public static void SetKeyStoreFile(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.FileType value)
			{
				properties.SetPropertyValue(KeyStoreFile, value);
			}

			//--------------------
			// END Accessible Key Store File
			//--------------------

			//--------------------
			// BEGIN Accessible Store Password
			//--------------------

			public const string StorePassword = "KEYSTORE_PASSWORD";

			/// <summary>
			/// The key is "KEYSTORE_PASSWORD", while the member drops "Key".
			/// </summary>
			public static string StorePassword_DisplayName
			{
				get { return "Store Password"; }
			}

			/// <summary>
			/// Returns the stored text.
			/// </summary>
			public static string GetStorePassword(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StorePassword);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetStorePassword(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(StorePassword, value);
			}

			//--------------------
			// END Accessible Store Password
			//--------------------

			//------------------------------------
			// BEGIN Accessible Log Maximum Size In Kbytes
			//------------------------------------

			public const string LogMaximumSizeInKbytes = "LoggingMaxSize";

			/// <summary>
			/// The key is "LoggingMaxSize".
			/// </summary>
			public static string LogMaximumSizeInKbytes_DisplayName
			{
				get { return "Log Maximum Size in KBytes"; }
			}

			/// <summary>
			/// Returns an int. The helper applies no unit conversion.
			/// </summary>
			public static int GetLogMaximumSizeInKbytes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(LogMaximumSizeInKbytes);
			}

			/// <summary>
			/// No range check: zero or negative sizes are stored as given.
			/// </summary>
			public static void SetLogMaximumSizeInKbytes(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(LogMaximumSizeInKbytes, value);
			}

			//------------------------------------
			// END Accessible Log Maximum Size In Kbytes
			//------------------------------------

			//--------------------------
			// BEGIN Accessible Default Log Level
			//--------------------------

			public const string DefaultLogLevel = "LogLevelDefault";

			/// <summary>
			/// The key is "LogLevelDefault".
			/// </summary>
			public static string DefaultLogLevel_DisplayName
			{
				get { return "Default Log Level"; }
			}

			/// <summary>
			/// Returns one of the five level names.
			/// </summary>
			public static string GetDefaultLogLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DefaultLogLevel);
			}

			/// <summary>
			/// Accepts "Debug", "Error", "Info", "Off" or "Warning". For example, "Warn" or "debug"
			/// throws.
			/// </summary>
			public static void SetDefaultLogLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write. It uses only DefaultLogLevel_Values, even
				// though the other log level classes hold the same texts.
				ValueInConstants(value, typeof(DefaultLogLevel_Values));
				properties.SetPropertyValue(DefaultLogLevel, value);
			}

			/// <summary>
			/// Five members, 0 to 4, in the order Debug, Error, Info, Off, Warning. They are not
			/// ordered by severity.
			/// </summary>
			public enum DefaultLogLevel_Enum
			{
				/// <summary>
				/// Debug is stored as "Debug".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Debug")]
				Debug = 0,
				/// <summary>
				/// Error is stored as "Error".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Error")]
				Error = 1,
				/// <summary>
				/// Info is stored as "Info".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Info")]
				Info = 2,
				/// <summary>
				/// Off is stored as "Off".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Off")]
				Off = 3,
				/// <summary>
				/// Warning is stored as "Warning".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Warning")]
				Warning = 4,
			}
			
			/// <summary>
			/// Provides the constant values for the property Default Log Level
			/// </summary>
			public static class DefaultLogLevel_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Debug = "Debug";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Error = "Error";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Info = "Info";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Off = "Off";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Warning = "Warning";
			}

			//--------------------------
			// END Accessible Default Log Level
			//--------------------------

			//-------------------------------------
			// BEGIN Accessible Http Connections Log Level
			//-------------------------------------

			public const string HttpConnectionsLogLevel = "LogLevelHttpConnections";

			/// <summary>
			/// The key is "LogLevelHttpConnections".
			/// </summary>
			public static string HttpConnectionsLogLevel_DisplayName
			{
				get { return "Http Connections Log Level"; }
			}

			/// <summary>
			/// Returns one of the five level names.
			/// </summary>
			public static string GetHttpConnectionsLogLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HttpConnectionsLogLevel);
			}

			/// <summary>
			/// Same five texts as DefaultLogLevel, checked against this setting's own class.
			/// </summary>
			public static void SetHttpConnectionsLogLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validates against HttpConnectionsLogLevel_Values, so adding a level here does
				// not widen the other log level settings.
				ValueInConstants(value, typeof(HttpConnectionsLogLevel_Values));
				properties.SetPropertyValue(HttpConnectionsLogLevel, value);
			}

			/// <summary>
			/// Same members and numbers as DefaultLogLevel_Enum, but a distinct type.
			/// </summary>
			public enum HttpConnectionsLogLevel_Enum
			{
				/// <summary>
				/// Debug is stored as "Debug".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Debug")]
				Debug = 0,
				/// <summary>
				/// Error is stored as "Error".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Error")]
				Error = 1,
				/// <summary>
				/// Info is stored as "Info".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Info")]
				Info = 2,
				/// <summary>
				/// Off is stored as "Off".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Off")]
				Off = 3,
				/// <summary>
				/// Warning is stored as "Warning".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Warning")]
				Warning = 4,
			}
			
			/// <summary>
			/// Provides the constant values for the property Http Connections Log Level
			/// </summary>
			public static class HttpConnectionsLogLevel_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Debug = "Debug";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Error = "Error";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Info = "Info";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Off = "Off";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Warning = "Warning";
			}

			//-------------------------------------
			// END Accessible Http Connections Log Level
			//-------------------------------------

			//--------------------------------------------
			// BEGIN Accessible Offline Data Base Access Log Level
			//--------------------------------------------

			public const string OfflineDataBaseAccessLogLevel = "LogLevelOfflineDataBaseAccess";

			/// <summary>
			/// The key is "LogLevelOfflineDataBaseAccess".
			/// </summary>
			public static string OfflineDataBaseAccessLogLevel_DisplayName
			{
				get { return "Offline Data Base Access Log Level"; }
			}

			/// <summary>
			/// Returns the level name.
			/// </summary>
			public static string GetOfflineDataBaseAccessLogLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OfflineDataBaseAccessLogLevel);
			}

			/// <summary>
			/// Accepts the same five texts, matched case-sensitively.
			/// </summary>
			public static void SetOfflineDataBaseAccessLogLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks against OfflineDataBaseAccessLogLevel_Values only.
				ValueInConstants(value, typeof(OfflineDataBaseAccessLogLevel_Values));
				properties.SetPropertyValue(OfflineDataBaseAccessLogLevel, value);
			}

			/// <summary>
			/// A separate enum type with the same five members.
			/// </summary>
			public enum OfflineDataBaseAccessLogLevel_Enum
			{
				/// <summary>
				/// Debug is stored as "Debug".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Debug")]
				Debug = 0,
				/// <summary>
				/// Error is stored as "Error".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Error")]
				Error = 1,
				/// <summary>
				/// Info is stored as "Info".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Info")]
				Info = 2,
				/// <summary>
				/// Off is stored as "Off".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Off")]
				Off = 3,
				/// <summary>
				/// Warning is stored as "Warning".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Warning")]
				Warning = 4,
			}
			
			/// <summary>
			/// Provides the constant values for the property Offline Data Base Access Log Level
			/// </summary>
			public static class OfflineDataBaseAccessLogLevel_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Debug = "Debug";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Error = "Error";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Info = "Info";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Off = "Off";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Warning = "Warning";
			}

			//--------------------------------------------
			// END Accessible Offline Data Base Access Log Level
			//--------------------------------------------

			//-------------------------------------------
			// BEGIN Accessible Offline Synchronization Log Level
			//-------------------------------------------

			public const string OfflineSynchronizationLogLevel = "LogLevelOfflineSync";

			/// <summary>
			/// The key is "LogLevelOfflineSync".
			/// </summary>
			public static string OfflineSynchronizationLogLevel_DisplayName
			{
				get { return "Offline Synchronization Log Level"; }
			}

			/// <summary>
			/// Returns the level name.
			/// </summary>
			public static string GetOfflineSynchronizationLogLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OfflineSynchronizationLogLevel);
			}

			/// <summary>
			/// Accepts the same five texts.
			/// </summary>
			public static void SetOfflineSynchronizationLogLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks against OfflineSynchronizationLogLevel_Values only.
				ValueInConstants(value, typeof(OfflineSynchronizationLogLevel_Values));
				properties.SetPropertyValue(OfflineSynchronizationLogLevel, value);
			}

			/// <summary>
			/// A separate enum type with the same five members.
			/// </summary>
			public enum OfflineSynchronizationLogLevel_Enum
			{
				/// <summary>
				/// Debug is stored as "Debug".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Debug")]
				Debug = 0,
				/// <summary>
				/// Error is stored as "Error".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Error")]
				Error = 1,
				/// <summary>
				/// Info is stored as "Info".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Info")]
				Info = 2,
				/// <summary>
				/// Off is stored as "Off".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Off")]
				Off = 3,
				/// <summary>
				/// Warning is stored as "Warning".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Warning")]
				Warning = 4,
			}
			
			/// <summary>
			/// Provides the constant values for the property Offline Synchronization Log Level
			/// </summary>
			public static class OfflineSynchronizationLogLevel_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Debug = "Debug";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Error = "Error";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Info = "Info";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Off = "Off";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Warning = "Warning";
			}

			//-------------------------------------------
			// END Accessible Offline Synchronization Log Level
			//-------------------------------------------

			//----------------------
			// BEGIN Accessible Master Panel
			//----------------------

			public const string MasterPanel = "MasterPanel";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string MasterPanel_DisplayName
			{
				get { return "Master Panel"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under "MasterPanel".
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetMasterPanel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(MasterPanel);
			}

			/// <summary>
			/// Stores the reference. The IsMaster flag is not changed.
			/// </summary>
			public static void SetMasterPanel(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(MasterPanel, value);
			}

			//----------------------
			// END Accessible Master Panel
			//----------------------

			//--------------------------------
			// BEGIN Accessible Registration Handler
			//--------------------------------

			public const string RegistrationHandler = "notificationRegistrationHandler";

			/// <summary>
			/// The key is "notificationRegistrationHandler".
			/// </summary>
			public static string RegistrationHandler_DisplayName
			{
				get { return "Registration Handler"; }
			}

			/// <summary>
			/// Returns the reference under that key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetRegistrationHandler(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(RegistrationHandler);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetRegistrationHandler(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(RegistrationHandler, value);
			}

			//--------------------------------
			// END Accessible Registration Handler
			//--------------------------------

			//-----------------------------
			// BEGIN Accessible Associated Table
			//-----------------------------

			public const string AssociatedTable = "PMPTAssocTable";

			/// <summary>
			/// The key is "PMPTAssocTable".
			/// </summary>
			public static string AssociatedTable_DisplayName
			{
				get { return "Associated table"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under that key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAssociatedTable(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AssociatedTable);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetAssociatedTable(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(AssociatedTable, value);
			}

			//-----------------------------
			// END Accessible Associated Table
			//-----------------------------

			//--------------------------------------------
			// BEGIN Accessible Remote Configuration Provider
			//--------------------------------------------

			public const string RemoteConfigurationProvider = "REMOTECONFIG_PROVIDER";

			/// <summary>
			/// The key is "REMOTECONFIG_PROVIDER".
			/// </summary>
			public static string RemoteConfigurationProvider_DisplayName
			{
				get { return "Remote Configuration Provider"; }
			}

			/// <summary>
			/// Returns "NONE" when the value was written through the setter.
			/// </summary>
			public static string GetRemoteConfigurationProvider(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RemoteConfigurationProvider);
			}

			/// <summary>
			/// Only "NONE" passes. For example, "None" throws.
			/// </summary>
			public static void SetRemoteConfigurationProvider(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(RemoteConfigurationProvider_Values));
				properties.SetPropertyValue(RemoteConfigurationProvider, value);
			}

			/// <summary>
			/// A single member, None = 0.
			/// </summary>
			public enum RemoteConfigurationProvider_Enum
			{
				/// <summary>
				/// None is stored as "NONE".
				/// </summary>
				[Jalnora.Common.EnumerationValue("NONE")]
				None = 0,
			}
			
			/// <summary>
			/// Provides the constant values for the property Remote Configuration Provider
			/// </summary>
			public static class RemoteConfigurationProvider_Values
			{
				/// <summary>
				/// The sole accepted value.
				/// </summary>
				public const string None = "NONE";
			}

			//--------------------------------------------
			// END Accessible Remote Configuration Provider
			//--------------------------------------------

			//-------------------------------
			// BEGIN Accessible Default Values
			//-------------------------------

			public const string DefaultValues = "RemoteConfigDefaultValues";

			/// <summary>
			/// The key is "RemoteConfigDefaultValues".
			/// </summary>
			public static string DefaultValues_DisplayName
			{
				get { return "Default Values"; }
			}

			/// <summary>
			/// Returns a CT_GXTXVAL_type value. The conversion is done by
			/// GetPropertyValue&lt;T&gt;.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type GetDefaultValues(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type>(DefaultValues);
			}

			/// <summary>
			/// Stores that value as given.
			/// </summary>
			public static void SetDefaultValues(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type value)
			{
				properties.SetPropertyValue(DefaultValues, value);
			}

			//-------------------------------
			// END Accessible Default Values
			//-------------------------------

			//-----------------------------------
			// BEGIN Accessible Minimum Fetch Interval
			//-----------------------------------

			public const string MinimumFetchInterval = "RemoteConfigMinInterval";

			/// <summary>
			/// The key is "RemoteConfigMinInterval".
			/// </summary>
			public static string MinimumFetchInterval_DisplayName
			{
				get { return "Minimum Fetch Interval"; }
			}

			/// <summary>
			/// Returns an int. The unit is not fixed here.
			/// </summary>
			public static int GetMinimumFetchInterval(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MinimumFetchInterval);
			}

			/// <summary>
			/// No range check: negative values are stored as given.
			/// </summary>
			public static void SetMinimumFetchInterval(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MinimumFetchInterval, value);
			}

			//-----------------------------------
			// END Accessible Minimum Fetch Interval
			//-----------------------------------

			//-------------------------------------------
			// BEGIN Accessible Application Of Fetched Values
			//-------------------------------------------

			public const string ApplicationOfFetchedValues = "RemoteConfigValuesApplication";

			/// <summary>
			/// The key is "RemoteConfigValuesApplication".
			/// </summary>
			public static string ApplicationOfFetchedValues_DisplayName
			{
				get { return "Application of Fetched Values"; }
			}

			/// <summary>
			/// Returns one of three "idApplication" texts.
			/// </summary>
			public static string GetApplicationOfFetchedValues(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ApplicationOfFetchedValues);
			}

			/// <summary>
			/// Only the three texts pass. For example, "Immediately" throws.
			/// </summary>
			public static void SetApplicationOfFetchedValues(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(ApplicationOfFetchedValues_Values));
				properties.SetPropertyValue(ApplicationOfFetchedValues, value);
			}

			/// <summary>
			/// Immediately = 0, Manual = 1 and OnApplicationLaunch = 2.
			/// </summary>
			public enum ApplicationOfFetchedValues_Enum
			{
				/// <summary>
				/// Immediately is stored as "idApplicationImmediately".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idApplicationImmediately")]
				Immediately = 0,
				/// <summary>
				/// Manual is stored as "idApplicationManual".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idApplicationManual")]
				Manual = 1,
				/// <summary>
				/// OnApplicationLaunch is stored as "idApplicationOnAppLaunch".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idApplicationOnAppLaunch")]
				OnApplicationLaunch = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Application Of Fetched Values
			/// </summary>
			public static class ApplicationOfFetchedValues_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Immediately = "idApplicationImmediately";
				/// <summary>
				/// Accepted value. Its text differs from FetchingOfRemoteValues'
				/// "idFetchingManual".
				/// </summary>
				public const string Manual = "idApplicationManual";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string OnApplicationLaunch = "idApplicationOnAppLaunch";
			}

			//-------------------------------------------
			// END Accessible Application Of Fetched Values
			//-------------------------------------------

			//----------------------------------------
			// BEGIN Accessible Fetching Of Remote Values
			//----------------------------------------

			public const string FetchingOfRemoteValues = "RemoteConfigValuesFetching";

			/// <summary>
			/// The key is "RemoteConfigValuesFetching".
			/// </summary>
			public static string FetchingOfRemoteValues_DisplayName
			{
				get { return "Fetching of Remote Values"; }
			}

			/// <summary>
			/// Returns one of three "idFetching" texts.
			/// </summary>
			public static string GetFetchingOfRemoteValues(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FetchingOfRemoteValues);
			}

			/// <summary>
			/// Only those texts pass. For example, "idApplicationManual" from the sibling setting
			/// throws here.
			/// </summary>
			public static void SetFetchingOfRemoteValues(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(FetchingOfRemoteValues_Values));
				properties.SetPropertyValue(FetchingOfRemoteValues, value);
			}

			/// <summary>
			/// AfterElapsedTime = 0, Manual = 1 and OnApplicationActivation = 2.
			/// </summary>
			public enum FetchingOfRemoteValues_Enum
			{
				/// <summary>
				/// AfterElapsedTime is stored as "idFetchingAfterTime".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idFetchingAfterTime")]
				AfterElapsedTime = 0,
				/// <summary>
				/// Manual is stored as "idFetchingManual".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idFetchingManual")]
				Manual = 1,
				/// <summary>
				/// OnApplicationActivation is stored as "idFetchingOnAppActivation".
				/// </summary>
				[Jalnora.Common.EnumerationValue("idFetchingOnAppActivation")]
				OnApplicationActivation = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Fetching Of Remote Values
			/// </summary>
			public static class FetchingOfRemoteValues_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string AfterElapsedTime = "idFetchingAfterTime";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Manual = "idFetchingManual";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string OnApplicationActivation = "idFetchingOnAppActivation";
			}

			//----------------------------------------
			// END Accessible Fetching Of Remote Values
			//----------------------------------------

			//----------------------------------
			// BEGIN Accessible Share Session To Webview
			//----------------------------------

			public const string ShareSessionToWebview = "ShareSessionToWebview";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string ShareSessionToWebview_DisplayName
			{
				get { return "Share session to Webview"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetShareSessionToWebview(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShareSessionToWebview);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetShareSessionToWebview(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShareSessionToWebview, value);
			}

			//----------------------------------
			// END Accessible Share Session To Webview
			//----------------------------------

			//-----------------
			// BEGIN Accessible Show Ads
			//-----------------

			public const string ShowAds = "showAds";

			/// <summary>
			/// The key is "showAds". It is distinct from "AppEnableAds".
			/// </summary>
			public static string ShowAds_DisplayName
			{
				get { return "Show Ads"; }
			}

			/// <summary>
			/// Reads only this flag.
			/// </summary>
			public static bool GetShowAds(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowAds);
			}

			/// <summary>
			/// Stores only this flag.
			/// </summary>
			public static void SetShowAds(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowAds, value);
			}

			//-----------------
			// END Accessible Show Ads
			//-----------------

			//-------------------------------
			// BEGIN Accessible Show Application Bars
			//-------------------------------

			public const string ShowApplicationBars = "showApplicationBars";

			/// <summary>
			/// The key is "showApplicationBars".
			/// </summary>
			public static string ShowApplicationBars_DisplayName
			{
				get { return "Show Application Bars"; }
			}

			/// <summary>
			/// Reads the flag. ApplicationBarsClass is separate.
			/// </summary>
			public static bool GetShowApplicationBars(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowApplicationBars);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetShowApplicationBars(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowApplicationBars, value);
			}

			//-------------------------------
			// END Accessible Show Application Bars
			//-------------------------------

			//------------------------------------
			// BEGIN Accessible Show Title On Square Tile
			//------------------------------------

			public const string ShowTitleOnSquareTile = "ShowTitleSquare150";

			/// <summary>
			/// The key is "ShowTitleSquare150", which matches the Square150 image setting in name
			/// only.
			/// </summary>
			public static string ShowTitleOnSquareTile_DisplayName
			{
				get { return "Show title on Square tile"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetShowTitleOnSquareTile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowTitleOnSquareTile);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetShowTitleOnSquareTile(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowTitleOnSquareTile, value);
			}

			//------------------------------------
			// END Accessible Show Title On Square Tile
			//------------------------------------

			//-----------------------------------
			// BEGIN Accessible Show Title On Large Tile
			//-----------------------------------

			public const string ShowTitleOnLargeTile = "ShowTitleSquare310";

			/// <summary>
			/// The key is "ShowTitleSquare310".
			/// </summary>
			public static string ShowTitleOnLargeTile_DisplayName
			{
				get { return "Show title on Large tile"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetShowTitleOnLargeTile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowTitleOnLargeTile);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetShowTitleOnLargeTile(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowTitleOnLargeTile, value);
			}

			//-----------------------------------
			// END Accessible Show Title On Large Tile
			//-----------------------------------

			//-----------------------------------
			// BEGIN Accessible Show Title On Wide Tile
			//-----------------------------------

			public const string ShowTitleOnWideTile = "ShowTitleWide310";

			/// <summary>
			/// The key is "ShowTitleWide310".
			/// </summary>
			public static string ShowTitleOnWideTile_DisplayName
			{
				get { return "Show title on Wide tile"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetShowTitleOnWideTile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowTitleOnWideTile);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetShowTitleOnWideTile(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowTitleOnWideTile, value);
			}

			//-----------------------------------
			// END Accessible Show Title On Wide Tile
			//-----------------------------------

			//------------------
			// BEGIN Accessible Signatures
			//------------------

			public const string Signatures = "Signatures";

			/// <summary>
			/// Returns the key constant "Signatures" itself.
			/// </summary>
			public static string Signatures_DisplayName
			{
				get { return Signatures; }
			}

			/// <summary>
			/// Returns the text unchanged.
			/// </summary>
			public static string GetSignatures(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}

			/// <summary>
			/// Stores any string.
			/// </summary>
			public static void SetSignatures(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Signatures, value);
			}

			//------------------
			// END Accessible Signatures
			//------------------

			//---------------------------------
			// BEGIN Accessible Disabled Warnings
			//---------------------------------

			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";

			/// <summary>
			/// The key is "SPC_WARNINGS_DISABLED".
			/// </summary>
			public static string DisabledWarnings_DisplayName
			{
				get { return "Disabled warnings"; }
			}

			/// <summary>
			/// Returns the list as a single string.
			/// </summary>
			public static string GetDisabledWarnings(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}

			/// <summary>
			/// Stores the text unparsed.
			/// </summary>
			public static void SetDisabledWarnings(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}

			//---------------------------------
			// END Accessible Disabled Warnings
			//---------------------------------

			//---------------------------------
			// BEGIN Accessible Standard Functions
			//---------------------------------

			public const string StandardFunctions = "STD_FUNC_OBJECT";

			/// <summary>
			/// The key is "STD_FUNC_OBJECT".
			/// </summary>
			public static string StandardFunctions_DisplayName
			{
				get { return "Standard Functions"; }
			}

			/// <summary>
			/// Returns "No", "UMPV" or "Yes" when written through the setter.
			/// </summary>
			public static string GetStandardFunctions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}

			/// <summary>
			/// Accepts "No", "UMPV" or "Yes". Here "No" means AllowNonStandardFunctions and "Yes"
			/// means OnlyStandardFunctions.
			/// </summary>
			public static void SetStandardFunctions(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}

			/// <summary>
			/// AllowNonStandardFunctions = 0, UseEnvironmentPropertyValue = 1 and
			/// OnlyStandardFunctions = 2.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				/// <summary>
				/// AllowNonStandardFunctions is stored as "No".
				/// </summary>
				[Jalnora.Common.EnumerationValue("No")]
				AllowNonStandardFunctions = 0,
				/// <summary>
				/// UseEnvironmentPropertyValue is stored as "UMPV".
				/// </summary>
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				/// <summary>
				/// OnlyStandardFunctions is stored as "Yes".
				/// </summary>
				[Jalnora.Common.EnumerationValue("Yes")]
				OnlyStandardFunctions = 2,
			}
			
			/// <summary>
			/// Provides the constant values for the property Standard Functions
			/// </summary>
			public static class StandardFunctions_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string AllowNonStandardFunctions = "No";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string OnlyStandardFunctions = "Yes";
			}

			//---------------------------------
			// END Accessible Standard Functions
			//---------------------------------

			//------------------
			// BEGIN Accessible Offline Database
			//------------------

			public const string OfflineDatabase = "Synchronizer";

			/// <summary>
			/// Returns "OfflineDatabase" without a space, while the key is "Synchronizer".
			/// </summary>
			public static string OfflineDatabase_DisplayName
			{
				get { return "OfflineDatabase"; }
			}

			/// <summary>
			/// Returns the KBObjectReference under "Synchronizer".
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetOfflineDatabase(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(OfflineDatabase);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetOfflineDatabase(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(OfflineDatabase, value);
			}

			//------------------
			// END Accessible Offline Database
			//------------------

			//--------------
			// BEGIN Accessible Source Dp
			//--------------

			public const string SourceDp = "tileObject";

			/// <summary>
			/// The key "tileObject" differs from the member name SourceDp.
			/// </summary>
			public static string SourceDp_DisplayName
			{
				get { return "Source DP"; }
			}

			/// <summary>
			/// Returns the reference under "tileObject".
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetSourceDp(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(SourceDp);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetSourceDp(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(SourceDp, value);
			}

			//--------------
			// END Accessible Source Dp
			//--------------

			//-------------------------------------
			// BEGIN Accessible Apple Tv Top Shelf Image
			//-------------------------------------

			public const string AppleTvTopShelfImage = "tvOSTopShelfImage";

			/// <summary>
			/// The key is "tvOSTopShelfImage".
			/// </summary>
			public static string AppleTvTopShelfImage_DisplayName
			{
				get { return "Apple TV Top Shelf Image"; }
			}

			/// <summary>
			/// Returns this image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAppleTvTopShelfImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AppleTvTopShelfImage);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetAppleTvTopShelfImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AppleTvTopShelfImage, value);
			}

			//-------------------------------------
			// END Accessible Apple Tv Top Shelf Image
			//-------------------------------------

			//------------------------------------------
			// BEGIN Accessible Apple Tv Top Shelf Wide Image
			//------------------------------------------

			public const string AppleTvTopShelfWideImage = "tvOSTopShelfWideImage";

			/// <summary>
			/// The key is "tvOSTopShelfWideImage".
			/// </summary>
			public static string AppleTvTopShelfWideImage_DisplayName
			{
				get { return "Apple TV Top Shelf Wide Image"; }
			}

			/// <summary>
			/// Returns the wide image only.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetAppleTvTopShelfWideImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(AppleTvTopShelfWideImage);
			}

			/// <summary>
			/// Stores the reference as given.
			/// </summary>
			public static void SetAppleTvTopShelfWideImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(AppleTvTopShelfWideImage, value);
			}

			//------------------------------------------
			// END Accessible Apple Tv Top Shelf Wide Image
			//------------------------------------------

			//------------------------------------
			// BEGIN Accessible Tv Provider Usage Description
			//------------------------------------

			public const string TvProviderUsageDescription = "tvOSVideoSubscriberAccountUsageDescription";

			/// <summary>
			/// The key is "tvOSVideoSubscriberAccountUsageDescription".
			/// </summary>
			public static string TvProviderUsageDescription_DisplayName
			{
				get { return "TV Provider Usage Description"; }
			}

			/// <summary>
			/// Returns the text.
			/// </summary>
			public static string GetTvProviderUsageDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TvProviderUsageDescription);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetTvProviderUsageDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TvProviderUsageDescription, value);
			}

			//------------------------------------
			// END Accessible Tv Provider Usage Description
			//------------------------------------

			//-------------------------------------
			// BEGIN Accessible Use Background Location
			//-------------------------------------

			public const string UseBackgroundLocation = "UseBackgroundLocation";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseBackgroundLocation_DisplayName
			{
				get { return "Use Background Location"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseBackgroundLocation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseBackgroundLocation);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseBackgroundLocation(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseBackgroundLocation, value);
			}

			//-------------------------------------
			// END Accessible Use Background Location
			//-------------------------------------

			//--------------------------------------
			// BEGIN Accessible Use Geography Data Types
			//--------------------------------------

			public const string UseGeographyDataTypes = "UseGeographyDataTypes";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseGeographyDataTypes_DisplayName
			{
				get { return "Use Geography Data Types"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseGeographyDataTypes(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseGeographyDataTypes);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseGeographyDataTypes(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseGeographyDataTypes, value);
			}

			//--------------------------------------
			// END Accessible Use Geography Data Types
			//--------------------------------------

			//------------------------------
			// BEGIN Accessible Use Huawei Analytics
			//------------------------------

			public const string UseHuaweiAnalytics = "UseHuaweiAnalytics";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseHuaweiAnalytics_DisplayName
			{
				get { return "Use Huawei Analytics"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseHuaweiAnalytics(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseHuaweiAnalytics);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseHuaweiAnalytics(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseHuaweiAnalytics, value);
			}

			//------------------------------
			// END Accessible Use Huawei Analytics
			//------------------------------

			//---------------------------------
			// BEGIN Accessible Use Huawei In App Billing
			//---------------------------------

			public const string UseHuaweiInAppBilling = "UseHuaweiInAppBilling";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseHuaweiInAppBilling_DisplayName
			{
				get { return "Use Huawei In-App Billing"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseHuaweiInAppBilling(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseHuaweiInAppBilling);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseHuaweiInAppBilling(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseHuaweiInAppBilling, value);
			}

			//---------------------------------
			// END Accessible Use Huawei In App Billing
			//---------------------------------

			//---------------------------
			// BEGIN Accessible Use Huawei Maps
			//---------------------------

			public const string UseHuaweiMaps = "UseHuaweiMaps";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseHuaweiMaps_DisplayName
			{
				get { return "Use Huawei Maps "; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseHuaweiMaps(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseHuaweiMaps);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseHuaweiMaps(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseHuaweiMaps, value);
			}

			//---------------------------
			// END Accessible Use Huawei Maps
			//---------------------------

			//-----------------------------------
			// BEGIN Accessible Use Huawei Notifications
			//-----------------------------------

			public const string UseHuaweiNotifications = "UseHuaweiNotifications";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseHuaweiNotifications_DisplayName
			{
				get { return "Use Huawei Notifications"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseHuaweiNotifications(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseHuaweiNotifications);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseHuaweiNotifications(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseHuaweiNotifications, value);
			}

			//-----------------------------------
			// END Accessible Use Huawei Notifications
			//-----------------------------------

			//------------------------
			// BEGIN Accessible Use Pdf Reports
			//------------------------

			public const string UsePdfReports = "UsePdfReports";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UsePdfReports_DisplayName
			{
				get { return "Use Pdf Reports"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUsePdfReports(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UsePdfReports);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUsePdfReports(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UsePdfReports, value);
			}

			//------------------------
			// END Accessible Use Pdf Reports
			//------------------------

			//--------------------------------
			// BEGIN Accessible Use Proximity Alerts
			//--------------------------------

			public const string UseProximityAlerts = "UseProximityAlerts";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string UseProximityAlerts_DisplayName
			{
				get { return "Use Proximity Alerts"; }
			}

			/// <summary>
			/// Reads the flag.
			/// </summary>
			public static bool GetUseProximityAlerts(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UseProximityAlerts);
			}

			/// <summary>
			/// Stores the flag.
			/// </summary>
			public static void SetUseProximityAlerts(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseProximityAlerts, value);
			}

			//--------------------------------
			// END Accessible Use Proximity Alerts
			//--------------------------------

			//-----------------------------
			// BEGIN Accessible Windows Base Style
			//-----------------------------

			public const string WindowsBaseStyle = "WindowsBaseStyle";

			/// <summary>
			/// The key equals the member name.
			/// </summary>
			public static string WindowsBaseStyle_DisplayName
			{
				get { return "Windows Base Style"; }
			}

			/// <summary>
			/// Returns one of two "WinPhoneBaseStyle" texts.
			/// </summary>
			public static string GetWindowsBaseStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WindowsBaseStyle);
			}

			/// <summary>
			/// Only "WinPhoneBaseStyleDark" and "WinPhoneBaseStyleLight" pass. For example, "Dark"
			/// throws.
			/// </summary>
			public static void SetWindowsBaseStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write.
				ValueInConstants(value, typeof(WindowsBaseStyle_Values));
				properties.SetPropertyValue(WindowsBaseStyle, value);
			}

			/// <summary>
			/// Dark = 0 and Light = 1.
			/// </summary>
			public enum WindowsBaseStyle_Enum
			{
				/// <summary>
				/// Dark is stored as "WinPhoneBaseStyleDark".
				/// </summary>
				[Jalnora.Common.EnumerationValue("WinPhoneBaseStyleDark")]
				Dark = 0,
				/// <summary>
				/// Light is stored as "WinPhoneBaseStyleLight".
				/// </summary>
				[Jalnora.Common.EnumerationValue("WinPhoneBaseStyleLight")]
				Light = 1,
			}
			
			/// <summary>
			/// Provides the constant values for the property Windows Base Style
			/// </summary>
			public static class WindowsBaseStyle_Values
			{
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Dark = "WinPhoneBaseStyleDark";
				/// <summary>
				/// Accepted value.
				/// </summary>
				public const string Light = "WinPhoneBaseStyleLight";
			}

			//-----------------------------
			// END Accessible Windows Base Style
			//-----------------------------

			//------------------------------
			// BEGIN Accessible Cortana Integration
			//------------------------------

			public const string CortanaIntegration = "WinPhoneCortana";

			/// <summary>
			/// The key is "WinPhoneCortana".
			/// </summary>
			public static string CortanaIntegration_DisplayName
			{
				get { return "Cortana integration"; }
			}

			/// <summary>
			/// Returns a CortanaCommands value.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.CortanaCommands GetCortanaIntegration(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CortanaCommands>(CortanaIntegration);
			}

			/// <summary>
			/// Stores the value as given.
			/// </summary>
			public static void SetCortanaIntegration(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CortanaCommands value)
			{
				properties.SetPropertyValue(CortanaIntegration, value);
			}

			//------------------------------
			// END Accessible Cortana Integration
			//------------------------------

			//----------------------------------
			// BEGIN Accessible Wns Client Secret
			//----------------------------------

			public const string WnsClientSecret = "WNSClientSecret";

			/// <summary>
			/// The key is "WNSClientSecret".
			/// </summary>
			public static string WnsClientSecret_DisplayName
			{
				get { return "WNS Client Secret"; }
			}

			/// <summary>
			/// Returns the stored text.
			/// </summary>
			public static string GetWnsClientSecret(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WnsClientSecret);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetWnsClientSecret(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WnsClientSecret, value);
			}

			//----------------------------------
			// END Accessible Wns Client Secret
			//----------------------------------

			//-------------------------------------------
			// BEGIN Accessible Wns Package Security Identifier
			//-------------------------------------------

			public const string WnsPackageSecurityIdentifier = "WNSPackageSecurityIdentifier";

			/// <summary>
			/// The key is "WNSPackageSecurityIdentifier".
			/// </summary>
			public static string WnsPackageSecurityIdentifier_DisplayName
			{
				get { return "WNS Package Security Identifier"; }
			}

			/// <summary>
			/// Returns the identifier text.
			/// </summary>
			public static string GetWnsPackageSecurityIdentifier(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WnsPackageSecurityIdentifier);
			}

			/// <summary>
			/// Stores it as given.
			/// </summary>
			public static void SetWnsPackageSecurityIdentifier(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WnsPackageSecurityIdentifier, value);
			}

			//-------------------------------------------
			// END Accessible Wns Package Security Identifier
			//-------------------------------------------

		}
	}
}

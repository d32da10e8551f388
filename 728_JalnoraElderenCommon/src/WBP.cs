/*
 * Defines the WBP group of the Properties partial class: typed accessors that read and write named
 * entries in an IPropertyBag, plus enum and constant pairs listing the string codes that some
 * entries take. Each property has the same three parts: a _DisplayName getter giving its label, a
 * Get method that calls GetPropertyValue<T> with the property's key, and a Set method that calls
 * SetPropertyValue with that same key. Setters for coded properties first pass the value and the
 * matching _Values class to ValueInConstants, and only then store it. The members here keep no
 * state of their own, so every read and write goes straight to the bag the caller passes in.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class WBP
		{
			/// <summary>
			/// Each member is tagged through EnumerationValue with the string code that stands for
			/// it. These codes are the same strings listed in
			/// AssignFunctionKeysToStandardEvents_Values below, so the two types must be changed
			/// together.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			/// <summary>
			/// The same codes as plain string constants. Unlike enum members, these can be used
			/// directly as switch labels and compared with stored strings. "UMPV" matches the
			/// UseEnvironmentPropertyValue tag in the enum above.
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// The label is a literal kept apart from the PreferRelatedApplications key that the
			/// accessors use, so changing one does not change the other.
			/// </summary>
			public static string PreferRelatedApplications_DisplayName { get { return "Prefer Related Applications"; } }
			/// <summary>
			/// Reads with the same key that SetPreferRelatedApplications writes, so a value stored
			/// there comes back here typed as bool.
			/// </summary>
			public static bool GetPreferRelatedApplications(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(PreferRelatedApplications);
			}

			/// <summary>
			/// There is no ValueInConstants call here, unlike the string-coded setters, because the
			/// parameter type already limits the value to true or false.
			/// </summary>
			public static void SetPreferRelatedApplications(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(PreferRelatedApplications, value);
			}

			/// <summary>
			/// Has the same three codes as AssignFunctionKeysToStandardEvents_Enum, "No", "UMPV"
			/// and "Yes", but is a separate type, so values of one cannot be assigned to the other
			/// without a conversion.
			/// </summary>
			public enum AutoCompressHttpTraffic_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}
			public static class AutoCompressHttpTraffic_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// The stored codes do not follow the member names. No is tagged "NO", in upper case
			/// unlike the "No" of the three-state enums, and Yes is tagged "VARS_CHANGE".
			/// Comparisons against stored values must use these codes, not the names.
			/// </summary>
			public enum AutomaticRefresh_Enum
			{
				[Jalnora.Common.EnumerationValue("NO")]
				No,
				[Jalnora.Common.EnumerationValue("VARS_CHANGE")]
				Yes,
			}
			/// <summary>
			/// Mirrors AutomaticRefresh_Enum. For example, a stored value of "VARS_CHANGE"
			/// corresponds to Yes.
			/// </summary>
			public static class AutomaticRefresh_Values
			{
				public const string No = "NO";
				public const string Yes = "VARS_CHANGE";
			}
			public static string PrimaryTextDirection_DisplayName { get { return "Primary Text Direction"; } }
			/// <summary>
			/// Returns whatever string is stored under the key. It is not checked against
			/// PrimaryTextDirection_Values on the way out.
			/// </summary>
			public static string GetPrimaryTextDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PrimaryTextDirection);
			}

			/// <summary>
			/// ValueInConstants receives the value together with the type of
			/// PrimaryTextDirection_Values before the bag is touched. Whatever it does with a value
			/// outside those constants therefore happens before anything is stored.
			/// </summary>
			public static void SetPrimaryTextDirection(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.PrimaryTextDirection_Values));
				properties.SetPropertyValue(PrimaryTextDirection, value);
			}

			public static string ThemeColor_DisplayName { get { return "Theme Color"; } }
			/// <summary>
			/// The generic argument asks the bag for a ColorType2, the same type that SetThemeColor
			/// stores.
			/// </summary>
			public static ColorType2 GetThemeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ThemeColor);
			}

			public static void SetThemeColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(ThemeColor, value);
			}

			/// <summary>
			/// Members are declared in the sort order of their string codes, so "10" to "19" come
			/// between "1" and "2". As a result the integer values of the members do not match the
			/// key numbers. Counting from Disabled = 0: F1 = 1, F10 = 2, F19ShiftF7 = 11, F2 = 12
			/// and F9 = 24. Converting a member to int therefore does not give its key number; the
			/// EnumerationValue code does.
			/// </summary>
			public enum CancelKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled,
				[Jalnora.Common.EnumerationValue("1")]
				F1,
				[Jalnora.Common.EnumerationValue("10")]
				F10,
				[Jalnora.Common.EnumerationValue("11")]
				F11,
				[Jalnora.Common.EnumerationValue("12")]
				F12,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValue("2")]
				F2,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValue("3")]
				F3,
				[Jalnora.Common.EnumerationValue("4")]
				F4,
				[Jalnora.Common.EnumerationValue("5")]
				F5,
				[Jalnora.Common.EnumerationValue("6")]
				F6,
				[Jalnora.Common.EnumerationValue("7")]
				F7,
				[Jalnora.Common.EnumerationValue("8")]
				F8,
				[Jalnora.Common.EnumerationValue("9")]
				F9,
				[Jalnora.Common.EnumerationValue("N")]
				None,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// The cancel-key setter takes these strings, not the enum, so SetCancelKey(bag,
			/// CancelKey_Values.F2) stores "2". "0" (Disabled) and "N" (None) are two distinct
			/// codes, and "UMPV" is a third value that is not a key.
			/// </summary>
			public static class CancelKey_Values
			{
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				public const string F13ShiftF1 = "13";
				public const string F14ShiftF2 = "14";
				public const string F15ShiftF3 = "15";
				public const string F16ShiftF4 = "16";
				public const string F17ShiftF5 = "17";
				public const string F18ShiftF6 = "18";
				public const string F19ShiftF7 = "19";
				public const string F2 = "2";
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Every code carries an "id" prefix that the member names drop, and Minimal's code is
			/// "idMinimalUI", so the stored text cannot be rebuilt from a member name.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue("idBrowser")]
				Browser,
				[Jalnora.Common.EnumerationValue("idFullscreen")]
				Fullscreen,
				[Jalnora.Common.EnumerationValue("idMinimalUI")]
				Minimal,
				[Jalnora.Common.EnumerationValue("idStandalone")]
				Standalone,
			}
			/// <summary>
			/// String forms of the Display_Enum codes, member for member.
			/// </summary>
			public static class Display_Values
			{
				public const string Browser = "idBrowser";
				public const string Fullscreen = "idFullscreen";
				public const string Minimal = "idMinimalUI";
				public const string Standalone = "idStandalone";
			}
			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker"; } }
			/// <summary>
			/// Returns the stored string code as it is, with no mapping to an enum.
			/// </summary>
			public static string GetEnableDatepicker(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableDatepicker);
			}

			/// <summary>
			/// Passes the value and EnableDatepicker_Values to ValueInConstants first, then writes
			/// it under the EnableDatepicker key.
			/// </summary>
			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.EnableDatepicker_Values));
				properties.SetPropertyValue(EnableDatepicker, value);
			}

			public static string WebApplicationDescription_DisplayName { get { return "Web Application Description"; } }
			/// <summary>
			/// Free text: neither this getter nor the setter below checks the content.
			/// </summary>
			public static string GetWebApplicationDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebApplicationDescription);
			}

			/// <summary>
			/// Stores any string, since no constants class is tied to this property.
			/// </summary>
			public static void SetWebApplicationDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebApplicationDescription, value);
			}

			public static string WebApplicationName_DisplayName { get { return "Web Application Name"; } }
			/// <summary>
			/// Plain string property, read and written without a code check, like the description
			/// above it.
			/// </summary>
			public static string GetWebApplicationName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebApplicationName);
			}

			public static void SetWebApplicationName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebApplicationName, value);
			}

			public static string WebApplicationShortName_DisplayName { get { return "Web Application Short Name"; } }
			/// <summary>
			/// The short name is a separate key from WebApplicationName, so setting one leaves the
			/// other unchanged.
			/// </summary>
			public static string GetWebApplicationShortName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebApplicationShortName);
			}

			public static void SetWebApplicationShortName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WebApplicationShortName, value);
			}

			public static string IntegratedSecurityLevel_DisplayName { get { return "Integrated Security Level"; } }
			/// <summary>
			/// Returns the stored code, which SetIntegratedSecurityLevel checks against
			/// IntegratedSecurityLevel_Values when it is written.
			/// </summary>
			public static string GetIntegratedSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
			}

			/// <summary>
			/// The ValueInConstants call comes before the write, so the bag is only reached after
			/// the value has been passed through that call.
			/// </summary>
			public static void SetIntegratedSecurityLevel(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.IntegratedSecurityLevel_Values));
				properties.SetPropertyValue(IntegratedSecurityLevel, value);
			}

			public static string SecurityClientEncriptionKey_DisplayName { get { return "Security Client Encription Key"; } }
			/// <summary>
			/// The value goes through the bag as a plain string with no code check. Whatever text
			/// was stored is returned unchanged.
			/// </summary>
			public static string GetSecurityClientEncriptionKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientEncriptionKey);
			}

			public static void SetSecurityClientEncriptionKey(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientEncriptionKey, value);
			}

			public static string SecurityClientId_DisplayName { get { return "Security Client ID"; } }
			/// <summary>
			/// Same plain string pattern as the key above, under its own SecurityClientId key.
			/// </summary>
			public static string GetSecurityClientId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientId);
			}

			public static void SetSecurityClientId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientId, value);
			}

			public static string SecurityClientSecret_DisplayName { get { return "Security Client Secret"; } }
			/// <summary>
			/// Third of the three security client entries. Each uses a separate key, so each must
			/// be set on its own.
			/// </summary>
			public static string GetSecurityClientSecret(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientSecret);
			}

			public static void SetSecurityClientSecret(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientSecret, value);
			}

			public static string PermissionPrefix_DisplayName { get { return "Permission Prefix"; } }
			/// <summary>
			/// Plain string with no constants class, so any prefix text is stored.
			/// </summary>
			public static string GetPermissionPrefix(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PermissionPrefix);
			}

			public static void SetPermissionPrefix(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PermissionPrefix, value);
			}

			public static string MainProgram_DisplayName { get { return "Main program"; } }
			/// <summary>
			/// Read as bool under the MainProgram key. The label "Main program" is a separate
			/// literal.
			/// </summary>
			public static bool GetMainProgram(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainProgram);
			}

			public static void SetMainProgram(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainProgram, value);
			}

			/// <summary>
			/// Returns the key constant itself, so the label and the key are the same string, and
			/// changing IsPrompt changes both.
			/// </summary>
			public static string IsPrompt_DisplayName { get { return IsPrompt; } }
			public static bool GetIsPrompt(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsPrompt);
			}

			public static void SetIsPrompt(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsPrompt, value);
			}

			public static string IsUserPrompt_DisplayName { get { return "Is User Prompt"; } }
			/// <summary>
			/// Uses its own IsUserPrompt key, independent of the IsPrompt entry above.
			/// </summary>
			public static bool GetIsUserPrompt(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsUserPrompt);
			}

			public static void SetIsUserPrompt(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsUserPrompt, value);
			}

			public static string JoinType_DisplayName { get { return "Join type"; } }
			public static string GetJoinType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(JoinType);
			}

			/// <summary>
			/// Checks against JoinType_Values first, then stores the value as a string.
			/// </summary>
			public static void SetJoinType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.JoinType_Values));
				properties.SetPropertyValue(JoinType, value);
			}

			public static string ObjId_DisplayName { get { return "ObjId"; } }
			/// <summary>
			/// Read as int. The label "ObjId" is a literal that may not be the same as the key
			/// constant.
			/// </summary>
			public static int GetObjId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ObjId);
			}

			public static void SetObjId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ObjId, value);
			}

			public static string CancelKey_DisplayName { get { return "Cancel key"; } }
			public static string GetCancelKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CancelKey);
			}

			/// <summary>
			/// Callers pass CancelKey_Values strings such as "12" or "UMPV". CancelKey_Enum is a
			/// separate typed view of the same codes and is not accepted here.
			/// </summary>
			public static void SetCancelKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.CancelKey_Values));
				properties.SetPropertyValue(CancelKey, value);
			}

			public static string EnterKey_DisplayName { get { return "Enter key"; } }
			public static string GetEnterKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKey);
			}

			/// <summary>
			/// Same pattern as SetCancelKey but checked against EnterKey_Values, so the accepted
			/// codes for each key property come from that property's own constants class.
			/// </summary>
			public static void SetEnterKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.EnterKey_Values));
				properties.SetPropertyValue(EnterKey, value);
			}

			public static string HelpKey_DisplayName { get { return "Help key"; } }
			public static string GetHelpKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HelpKey);
			}

			/// <summary>
			/// Checked against HelpKey_Values before the write.
			/// </summary>
			public static void SetHelpKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.HelpKey_Values));
				properties.SetPropertyValue(HelpKey, value);
			}

			public static string RefreshKey_DisplayName { get { return "Refresh key"; } }
			public static string GetRefreshKey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RefreshKey);
			}

			/// <summary>
			/// Checked against RefreshKey_Values before the write. This is the last of the four key
			/// setters that follow one shape.
			/// </summary>
			public static void SetRefreshKey(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.RefreshKey_Values));
				properties.SetPropertyValue(RefreshKey, value);
			}

			public static string MasterPage_DisplayName { get { return "Master Page"; } }
			/// <summary>
			/// Returns the stored WebPanelReference. The type parameter must match what
			/// SetMasterPage stores under this key.
			/// </summary>
			public static WebPanelReference GetMasterPage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<WebPanelReference>(MasterPage);
			}

			public static void SetMasterPage(IPropertyBag properties, WebPanelReference value)
			{
				properties.SetPropertyValue(MasterPage, value);
			}

			/// <summary>
			/// Like IsPrompt_DisplayName, the label is the key constant Name itself.
			/// </summary>
			public static string Name_DisplayName { get { return Name; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The label is the key constant ObjIsInterface, not a separate literal.
			/// </summary>
			public static string ObjIsInterface_DisplayName { get { return ObjIsInterface; } }
			public static bool GetObjIsInterface(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ObjIsInterface);
			}

			public static void SetObjIsInterface(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ObjIsInterface, value);
			}

			public static string WasPrivateObject_DisplayName { get { return "Was private object"; } }
			/// <summary>
			/// WasPrivateObject and PrivateObject use different keys, so setting one does not
			/// change the other.
			/// </summary>
			public static bool GetWasPrivateObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(WasPrivateObject);
			}

			public static void SetWasPrivateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(WasPrivateObject, value);
			}

			public static string Buyer_DisplayName { get { return "Buyer"; } }
			public static string GetBuyer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Buyer);
			}

			public static void SetBuyer(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Buyer, value);
			}

			public static string Copyright_DisplayName { get { return "Copyright"; } }
			public static string GetCopyright(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Copyright);
			}

			public static void SetCopyright(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Copyright, value);
			}

			public static string ObjectMetadata_DisplayName { get { return "ObjectMetadata"; } }
			/// <summary>
			/// The metadata is held as a single string, and any parsing is left to the caller.
			/// </summary>
			public static string GetObjectMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectMetadata);
			}

			public static void SetObjectMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ObjectMetadata, value);
			}

			public static string IsStyle_DisplayName { get { return "IsStyle"; } }
			/// <summary>
			/// Bool flag under the IsStyle key, read and written without extra steps.
			/// </summary>
			public static bool GetIsStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsStyle);
			}

			public static void SetIsStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsStyle, value);
			}

			public static string Purpose_DisplayName { get { return "Purpose"; } }
			public static string GetPurpose(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Purpose);
			}

			public static void SetPurpose(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Purpose, value);
			}

			public static string OfflineObject_DisplayName { get { return "Offline Object"; } }
			/// <summary>
			/// The type is written with its full namespace in both accessors, and both must name
			/// the same KBObjectReference type.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetOfflineObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(OfflineObject);
			}

			public static void SetOfflineObject(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(OfflineObject, value);
			}

			public static string OnSessionTimeout_DisplayName { get { return "On session timeout"; } }
			public static string GetOnSessionTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OnSessionTimeout);
			}

			/// <summary>
			/// Checked against OnSessionTimeout_Values before being stored as a string.
			/// </summary>
			public static void SetOnSessionTimeout(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.OnSessionTimeout_Values));
				properties.SetPropertyValue(OnSessionTimeout, value);
			}

			public static string AssociatedTable_DisplayName { get { return "Associated table"; } }
			/// <summary>
			/// Same KBObjectReference pattern as OfflineObject, under the AssociatedTable key.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetAssociatedTable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(AssociatedTable);
			}

			public static void SetAssociatedTable(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(AssociatedTable, value);
			}

			public static string PrivateObject_DisplayName { get { return "Private object"; } }
			/// <summary>
			/// This is the current private flag, kept separately from WasPrivateObject.
			/// </summary>
			public static bool GetPrivateObject(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(PrivateObject);
			}

			public static void SetPrivateObject(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(PrivateObject, value);
			}

			public static string PublicMethods_DisplayName { get { return "Public Methods"; } }
			/// <summary>
			/// Stored as one string, so any list structure inside it is not seen at this level.
			/// </summary>
			public static string GetPublicMethods(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PublicMethods);
			}

			public static void SetPublicMethods(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PublicMethods, value);
			}

			public static string Lapse_DisplayName { get { return "Lapse"; } }
			/// <summary>
			/// Stored as a plain string with no check, so nothing here parses or validates a time
			/// amount.
			/// </summary>
			public static string GetLapse(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Lapse);
			}

			public static void SetLapse(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Lapse, value);
			}

			public static string Triggers_DisplayName { get { return "Triggers"; } }
			public static string GetTriggers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Triggers);
			}

			/// <summary>
			/// Checked against Triggers_Values before the write.
			/// </summary>
			public static void SetTriggers(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.Triggers_Values));
				properties.SetPropertyValue(Triggers, value);
			}

			public static string SessionType_DisplayName { get { return "Session Type"; } }
			public static string GetSessionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SessionType);
			}

			/// <summary>
			/// Checked against SessionType_Values before the write.
			/// </summary>
			public static void SetSessionType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.SessionType_Values));
				properties.SetPropertyValue(SessionType, value);
			}

			public static string ShowMasterPageWhenPopUp_DisplayName { get { return "Show Master Page when Pop-up"; } }
			/// <summary>
			/// Bool flag stored under the ShowMasterPageWhenPopUp key.
			/// </summary>
			public static bool GetShowMasterPageWhenPopUp(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowMasterPageWhenPopUp);
			}

			public static void SetShowMasterPageWhenPopUp(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowMasterPageWhenPopUp, value);
			}

			/// <summary>
			/// The label is the key constant Signatures itself.
			/// </summary>
			public static string Signatures_DisplayName { get { return Signatures; } }
			public static string GetSignatures(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Signatures);
			}

			public static void SetSignatures(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Signatures, value);
			}

			public static string DisabledWarnings_DisplayName { get { return "Disabled warnings"; } }
			/// <summary>
			/// Plain string with no constants class, so the whole list is stored as given.
			/// </summary>
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}

			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}

			public static string StandardFunctions_DisplayName { get { return "Standard Functions"; } }
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}

			/// <summary>
			/// Checked against StandardFunctions_Values before the write.
			/// </summary>
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}

			public static string Theme_DisplayName { get { return "Theme"; } }
			/// <summary>
			/// Unlike the other accessors, this one and SetTheme spell the key as the literal
			/// "Theme" rather than using a constant. The two literals must stay identical, or the
			/// setter would write an entry that the getter never reads.
			/// </summary>
			public static ThemeWebReference GetTheme(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeWebReference>("Theme");
			}

			public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
			{
				properties.SetPropertyValue("Theme", value);
			}

			public static string UrlAccess_DisplayName { get { return "URL access"; } }
			public static string GetUrlAccess(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UrlAccess);
			}

			/// <summary>
			/// Checked against UrlAccess_Values before the write.
			/// </summary>
			public static void SetUrlAccess(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.UrlAccess_Values));
				properties.SetPropertyValue(UrlAccess, value);
			}

			public static string EncryptUrlParameters_DisplayName { get { return "Encrypt URL parameters"; } }
			/// <summary>
			/// Returns a string code, not a bool, so callers compare it with
			/// EncryptUrlParameters_Values.
			/// </summary>
			public static string GetEncryptUrlParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EncryptUrlParameters);
			}

			/// <summary>
			/// Checked against EncryptUrlParameters_Values before the write.
			/// </summary>
			public static void SetEncryptUrlParameters(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.EncryptUrlParameters_Values));
				properties.SetPropertyValue(EncryptUrlParameters, value);
			}

			public static string UserMetadata_DisplayName { get { return "UserMetadata"; } }
			/// <summary>
			/// Plain metadata string, like ObjectMetadata and WorkflowMetadata.
			/// </summary>
			public static string GetUserMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UserMetadata);
			}

			public static void SetUserMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UserMetadata, value);
			}

			public static string FocusControl_DisplayName { get { return "Focus control"; } }
			public static string GetFocusControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FocusControl);
			}

			/// <summary>
			/// Checked against FocusControl_Values before the write.
			/// </summary>
			public static void SetFocusControl(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.FocusControl_Values));
				properties.SetPropertyValue(FocusControl, value);
			}

			public static string Type_DisplayName { get { return "Type"; } }
			/// <summary>
			/// This is a static overload that takes a bag, so it does not hide object.GetType(). A
			/// call with a bag argument reaches this method, and a call without arguments still
			/// reaches the runtime type getter.
			/// </summary>
			public static string GetType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Type);
			}

			/// <summary>
			/// Checked against Type_Values before being stored under the Type key.
			/// </summary>
			public static void SetType(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.Type_Values));
				properties.SetPropertyValue(Type, value);
			}

			public static string WebSecurityLevel_DisplayName { get { return "Web Security Level"; } }
			public static string GetWebSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebSecurityLevel);
			}

			/// <summary>
			/// Checked against WebSecurityLevel_Values, which is a separate list from
			/// IntegratedSecurityLevel_Values.
			/// </summary>
			public static void SetWebSecurityLevel(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.WebSecurityLevel_Values));
				properties.SetPropertyValue(WebSecurityLevel, value);
			}

			public static string WebApplication_DisplayName { get { return "Web Application"; } }
			public static string GetWebApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebApplication);
			}

			/// <summary>
			/// Checked against WebApplication_Values before the write.
			/// </summary>
			public static void SetWebApplication(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.WebApplication_Values));
				properties.SetPropertyValue(WebApplication, value);
			}

			public static string WebApplicationIcon_DisplayName { get { return "Web Application Icon"; } }
			/// <summary>
			/// Returns the stored LocalizableImageReference, the same type that
			/// SetWebApplicationIcon writes.
			/// </summary>
			public static LocalizableImageReference GetWebApplicationIcon(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(WebApplicationIcon);
			}

			public static void SetWebApplicationIcon(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(WebApplicationIcon, value);
			}

			public static string WebUserExperience_DisplayName { get { return "Web User Experience"; } }
			public static string GetWebUserExperience(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebUserExperience);
			}

			public static void SetWebUserExperience(IPropertyBag properties, string value)
			{
				// Checked against WebUserExperience_Values before the write.
				ValueInConstants<string>(value, typeof(WBP.WebUserExperience_Values));
				properties.SetPropertyValue(WebUserExperience, value);
			}

			public static string ShowWeekNumbers_DisplayName { get { return "Show week numbers"; } }
			/// <summary>
			/// Returns a string code, not a bool, so the stored text is one of the
			/// ShowWeekNumbers_Values strings that the setter accepts.
			/// </summary>
			public static string GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowWeekNumbers);
			}

			/// <summary>
			/// Checked against ShowWeekNumbers_Values before the write.
			/// </summary>
			public static void SetShowWeekNumbers(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(WBP.ShowWeekNumbers_Values));
				properties.SetPropertyValue(ShowWeekNumbers, value);
			}

			public static string WorkflowMetadata_DisplayName { get { return "WorkflowMetadata"; } }
			/// <summary>
			/// Plain string read with no check, like the other metadata properties.
			/// </summary>
			public static string GetWorkflowMetadata(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WorkflowMetadata);
			}

			public static void SetWorkflowMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WorkflowMetadata, value);
			}

		}
	}
}

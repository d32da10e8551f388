/*
 * Holds, for a set of settings kept in a property bag, the fixed text codes each choice setting
 * accepts, plus typed get and set wrappers around that bag. Each choice setting is described
 * twice: an enum whose members carry the stored code in an EnumerationValue attribute, and a
 * static class of string constants with the same codes under the same member names. Getters read a
 * key from the IPropertyBag passed in through GetPropertyValue<T>. Setters for choice settings
 * first hand the value and the matching _Values class to ValueInConstants and only then call
 * SetPropertyValue, while text, path, number and flag setters store the value directly. The
 * members shown keep no state of their own; every value lives in the bag the caller supplies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class JAVA
        {
			/// <summary>
			/// The numbers on these enum members are positions only, not the stored codes. The
			/// shown setters take the attribute text, so code that moves between this enum and the
			/// bag must use the EnumerationValue text ("No" or "Yes") rather than cast the member
			/// to int.
			/// </summary>
			public enum AllowColumnResizing_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Mirrors the enum attributes name for name. SetAllowColumnResizing hands this class
			/// to ValueInConstants, so a choice added to the enum but not here would not be among
			/// the constants that call receives.
			/// </summary>
			public static class AllowColumnResizing_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Two-state choice with codes "No" and "Yes"; it has no UMPV member, unlike several of
			/// the settings below.
			/// </summary>
			public enum AlwaysOnTop_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Passed to ValueInConstants by SetAlwaysOnTop before the value is written to the bag.
			/// </summary>
			public static class AlwaysOnTop_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Unlike most yes/no settings here, the codes are "0" and "1", not "No" and "Yes". A
			/// caller that writes the text "Yes" for this setting holds a string equal to neither
			/// constant below.
			/// </summary>
			public enum ApplicationServerLogsToConsole_Enum {
				[EnumerationValue(@"0")]
				No = 0,
				[EnumerationValue(@"1")]
				Yes = 1
			}
			/// <summary>
			/// Same "0"/"1" codes as the enum attributes; read values should be compared with these
			/// constants, not with "Yes" or "No".
			/// </summary>
			public static class ApplicationServerLogsToConsole_Values
			{
				public const string No = @"0";
				public const string Yes = @"1";
			}

			/// <summary>
			/// Three-state choice in which the code "UMPV" stands for UseEnvironmentPropertyValue.
			/// The ordinals follow the alphabetical order of the codes ("No" &lt; "UMPV" &lt;
			/// "Yes"), so the middle number 1 is the UMPV choice, not a step between no and yes.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				/// <summary>
				/// The enum member name and its stored code differ: the bag holds "UMPV", never the
				/// text "UseEnvironmentPropertyValue".
				/// </summary>
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue(@"Yes")]
				Yes = 2
			}
			/// <summary>
			/// String side of the three-state choice; a value read from the bag can be compared
			/// directly with these constants, for example "UMPV" against
			/// UseEnvironmentPropertyValue.
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const string No = @"No";
				public const string UseEnvironmentPropertyValue = @"UMPV";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Plain two-state choice; stored codes are "No" and "Yes".
			/// </summary>
			public enum AuthenticateUsersUsingLdap_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Codes for the LDAP choice, one constant per enum member.
			/// </summary>
			public static class AuthenticateUsersUsingLdap_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Three-state choice like AssignFunctionKeysToStandardEvents: "No", "UMPV" and "Yes",
			/// numbered 0, 1 and 2 in that alphabetical order.
			/// </summary>
			public enum AutoCompressHttpTraffic_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue(@"Yes")]
				Yes = 2
			}
			/// <summary>
			/// Constants matching the three attribute codes above.
			/// </summary>
			public static class AutoCompressHttpTraffic_Values
			{
				public const string No = @"No";
				public const string UseEnvironmentPropertyValue = @"UMPV";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Three-state choice with the same "No"/"UMPV"/"Yes" codes and ordinals as the other
			/// three-state settings in this class.
			/// </summary>
			public enum AutocenterObjectsIn00_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue(@"Yes")]
				Yes = 2
			}
			/// <summary>
			/// Constants matching the three codes of the enum above.
			/// </summary>
			public static class AutocenterObjectsIn00_Values
			{
				public const string No = @"No";
				public const string UseEnvironmentPropertyValue = @"UMPV";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// The member names carry a V_ prefix because a C# identifier cannot start with a
			/// digit; the stored codes are just "1" and "2". Here UMPV sorts after the digits, so
			/// UseEnvironmentPropertyValue has ordinal 2, unlike the No/UMPV/Yes enums where it is
			/// 1.
			/// </summary>
			public enum AutomaticWidthScaleFactor_Enum {
				[EnumerationValue(@"1")]
				V_1x = 0,
				[EnumerationValue(@"2")]
				V_2x = 1,
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 2
			}
			/// <summary>
			/// V_1x is the text "1", not the number 1; a getter result must be compared as a string
			/// or parsed first.
			/// </summary>
			public static class AutomaticWidthScaleFactor_Values
			{
				public const string V_1x = @"1";
				public const string V_2x = @"2";
				public const string UseEnvironmentPropertyValue = @"UMPV";
			}

			/// <summary>
			/// Two-state "No"/"Yes" choice.
			/// </summary>
			public enum AutomaticallyReloadServerClasses_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Constants for the two-state choice above.
			/// </summary>
			public static class AutomaticallyReloadServerClasses_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Single-member enum: "INPROC" is the only code listed, with ordinal 0.
			/// </summary>
			public enum CacheProvider_Enum {
				[EnumerationValue(@"INPROC")]
				InProcess = 0
			}
			/// <summary>
			/// One constant, so the only text that matches a member of this class is "INPROC".
			/// </summary>
			public static class CacheProvider_Values
			{
				public const string InProcess = @"INPROC";
			}

			/// <summary>
			/// Two-state "No"/"Yes" choice.
			/// </summary>
			public enum CalculatorOnNumericFields_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Constants for the calculator choice, same codes as the enum attributes.
			/// </summary>
			public static class CalculatorOnNumericFields_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Two-state "No"/"Yes" choice.
			/// </summary>
			public enum CalendarOnDateFields_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Constants for the calendar choice, same codes as the enum attributes.
			/// </summary>
			public static class CalendarOnDateFields_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Ordinals follow ordinal string order of the codes, not key numbers: after "1" (F1,
			/// ordinal 1) come "10" to "19" (ordinals 2 to 11), then "2" (F2, ordinal 12). Casting
			/// a member to int therefore never gives the function-key number; use the attribute
			/// text instead.
			/// </summary>
			public enum CancelKey_Enum {
				[EnumerationValue(@"0")]
				Disabled = 0,
				[EnumerationValue(@"1")]
				F1 = 1,
				/// <summary>
				/// Worked case: F10 has ordinal 2 but code "10", because "10" sorts directly after
				/// "1" as text.
				/// </summary>
				[EnumerationValue(@"10")]
				F10 = 2,
				[EnumerationValue(@"11")]
				F11 = 3,
				[EnumerationValue(@"12")]
				F12 = 4,
				/// <summary>
				/// Codes 13 to 24 name both the high function key and its Shift+F1 to Shift+F12
				/// equivalent; the code is a single number, for example "13" for F13ShiftF1.
				/// </summary>
				[EnumerationValue(@"13")]
				F13ShiftF1 = 5,
				[EnumerationValue(@"14")]
				F14ShiftF2 = 6,
				[EnumerationValue(@"15")]
				F15ShiftF3 = 7,
				[EnumerationValue(@"16")]
				F16ShiftF4 = 8,
				[EnumerationValue(@"17")]
				F17ShiftF5 = 9,
				[EnumerationValue(@"18")]
				F18ShiftF6 = 10,
				[EnumerationValue(@"19")]
				F19ShiftF7 = 11,
				/// <summary>
				/// Worked case: F2 has ordinal 12 with code "2", since the text "2" sorts after
				/// "19".
				/// </summary>
				[EnumerationValue(@"2")]
				F2 = 12,
				[EnumerationValue(@"20")]
				F20ShiftF8 = 13,
				[EnumerationValue(@"21")]
				F21ShiftF9 = 14,
				[EnumerationValue(@"22")]
				F22ShiftF10 = 15,
				[EnumerationValue(@"23")]
				F23ShiftF11 = 16,
				[EnumerationValue(@"24")]
				F24ShiftF12 = 17,
				[EnumerationValue(@"3")]
				F3 = 18,
				[EnumerationValue(@"4")]
				F4 = 19,
				[EnumerationValue(@"5")]
				F5 = 20,
				[EnumerationValue(@"6")]
				F6 = 21,
				[EnumerationValue(@"7")]
				F7 = 22,
				[EnumerationValue(@"8")]
				F8 = 23,
				[EnumerationValue(@"9")]
				F9 = 24,
				/// <summary>
				/// Disabled ("0") and None ("N") are two separate codes with separate members; a
				/// check for "no key" must decide which of the two it means.
				/// </summary>
				[EnumerationValue(@"N")]
				None = 25,
				/// <summary>
				/// "UMPV" sorts last among these codes, so UseEnvironmentPropertyValue has the
				/// highest ordinal, 26.
				/// </summary>
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 26
			}
			/// <summary>
			/// Holds the 27 codes of the enum, one per member; the function-key codes are decimal
			/// text, so F12 is "12", not "F12".
			/// </summary>
			public static class CancelKey_Values
			{
				public const string Disabled = @"0";
				public const string F1 = @"1";
				public const string F10 = @"10";
				public const string F11 = @"11";
				public const string F12 = @"12";
				public const string F13ShiftF1 = @"13";
				public const string F14ShiftF2 = @"14";
				public const string F15ShiftF3 = @"15";
				public const string F16ShiftF4 = @"16";
				public const string F17ShiftF5 = @"17";
				public const string F18ShiftF6 = @"18";
				public const string F19ShiftF7 = @"19";
				public const string F2 = @"2";
				public const string F20ShiftF8 = @"20";
				public const string F21ShiftF9 = @"21";
				public const string F22ShiftF10 = @"22";
				public const string F23ShiftF11 = @"23";
				public const string F24ShiftF12 = @"24";
				public const string F3 = @"3";
				public const string F4 = @"4";
				public const string F5 = @"5";
				public const string F6 = @"6";
				public const string F7 = @"7";
				public const string F8 = @"8";
				public const string F9 = @"9";
				public const string None = @"N";
				public const string UseEnvironmentPropertyValue = @"UMPV";
			}

			/// <summary>
			/// Same 27 members, codes and ordinals as CancelKey_Enum, including the split between
			/// Disabled "0" and None "N" and the text-sorted ordinals such as F2 = 12.
			/// </summary>
			public enum CheckKey_Enum {
				[EnumerationValue(@"0")]
				Disabled = 0,
				[EnumerationValue(@"1")]
				F1 = 1,
				/// <summary>
				/// As in the cancel-key enum, F10 sits at ordinal 2 because its code "10" sorts
				/// right after "1".
				/// </summary>
				[EnumerationValue(@"10")]
				F10 = 2,
				[EnumerationValue(@"11")]
				F11 = 3,
				[EnumerationValue(@"12")]
				F12 = 4,
				[EnumerationValue(@"13")]
				F13ShiftF1 = 5,
				[EnumerationValue(@"14")]
				F14ShiftF2 = 6,
				[EnumerationValue(@"15")]
				F15ShiftF3 = 7,
				[EnumerationValue(@"16")]
				F16ShiftF4 = 8,
				[EnumerationValue(@"17")]
				F17ShiftF5 = 9,
				[EnumerationValue(@"18")]
				F18ShiftF6 = 10,
				[EnumerationValue(@"19")]
				F19ShiftF7 = 11,
				[EnumerationValue(@"2")]
				F2 = 12,
				[EnumerationValue(@"20")]
				F20ShiftF8 = 13,
				[EnumerationValue(@"21")]
				F21ShiftF9 = 14,
				[EnumerationValue(@"22")]
				F22ShiftF10 = 15,
				[EnumerationValue(@"23")]
				F23ShiftF11 = 16,
				[EnumerationValue(@"24")]
				F24ShiftF12 = 17,
				[EnumerationValue(@"3")]
				F3 = 18,
				[EnumerationValue(@"4")]
				F4 = 19,
				[EnumerationValue(@"5")]
				F5 = 20,
				[EnumerationValue(@"6")]
				F6 = 21,
				[EnumerationValue(@"7")]
				F7 = 22,
				[EnumerationValue(@"8")]
				F8 = 23,
				[EnumerationValue(@"9")]
				F9 = 24,
				/// <summary>
				/// None ("N") differs from Disabled ("0") here too.
				/// </summary>
				[EnumerationValue(@"N")]
				None = 25,
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 26
			}
			/// <summary>
			/// Codes match the CancelKey_Values constants one for one, so a value valid for one key
			/// setting is also one of the listed codes for the other.
			/// </summary>
			public static class CheckKey_Values
			{
				public const string Disabled = @"0";
				public const string F1 = @"1";
				public const string F10 = @"10";
				public const string F11 = @"11";
				public const string F12 = @"12";
				public const string F13ShiftF1 = @"13";
				public const string F14ShiftF2 = @"14";
				public const string F15ShiftF3 = @"15";
				public const string F16ShiftF4 = @"16";
				public const string F17ShiftF5 = @"17";
				public const string F18ShiftF6 = @"18";
				public const string F19ShiftF7 = @"19";
				public const string F2 = @"2";
				public const string F20ShiftF8 = @"20";
				public const string F21ShiftF9 = @"21";
				public const string F22ShiftF10 = @"22";
				public const string F23ShiftF11 = @"23";
				public const string F24ShiftF12 = @"24";
				public const string F3 = @"3";
				public const string F4 = @"4";
				public const string F5 = @"5";
				public const string F6 = @"6";
				public const string F7 = @"7";
				public const string F8 = @"8";
				public const string F9 = @"9";
				public const string None = @"N";
				public const string UseEnvironmentPropertyValue = @"UMPV";
			}

			/// <summary>
			/// Two-state "No"/"Yes" choice.
			/// </summary>
			public enum CheckTypeErrors_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"Yes")]
				Yes = 1
			}
			/// <summary>
			/// Passed to ValueInConstants by SetCheckTypeErrors below.
			/// </summary>
			public static class CheckTypeErrors_Values
			{
				public const string No = @"No";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Member names are Disabled/Enabled but the codes are the single letters "N" and "Y",
			/// not "No"/"Yes". Ordinals follow the code order "N" &lt; "UMPV" &lt; "Y".
			/// </summary>
			public enum ClickToSortInGrid_Enum {
				[EnumerationValue(@"N")]
				Disabled = 0,
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue(@"Y")]
				Enabled = 2
			}
			/// <summary>
			/// Compare a value read with GetClickToSortInGrid against these single-letter
			/// constants; the text "Yes" matches none of them.
			/// </summary>
			public static class ClickToSortInGrid_Values
			{
				public const string Disabled = @"N";
				public const string UseEnvironmentPropertyValue = @"UMPV";
				public const string Enabled = @"Y";
			}

			/// <summary>
			/// Three-state "No"/"UMPV"/"Yes" choice with ordinals 0, 1 and 2.
			/// </summary>
			public enum ClientSideValidation_Enum {
				[EnumerationValue(@"No")]
				No = 0,
				[EnumerationValue(@"UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue(@"Yes")]
				Yes = 2
			}
			/// <summary>
			/// Constants for the three client-side validation codes.
			/// </summary>
			public static class ClientSideValidation_Values
			{
				public const string No = @"No";
				public const string UseEnvironmentPropertyValue = @"UMPV";
				public const string Yes = @"Yes";
			}

			/// <summary>
			/// Codes are upper-case words: "GRAYED" for GrayedWindowsDefault and "ORIGINAL" for
			/// Original.
			/// </summary>
			public enum ColorInReadOnlyFields_Enum {
				[EnumerationValue(@"GRAYED")]
				GrayedWindowsDefault = 0,
				[EnumerationValue(@"ORIGINAL")]
				Original = 1
			}
			/// <summary>
			/// Constants with the exact upper-case codes; a string comparison that is
			/// case-sensitive will not match a mixed-case value.
			/// </summary>
			public static class ColorInReadOnlyFields_Values
			{
				public const string GrayedWindowsDefault = @"GRAYED";
				public const string Original = @"ORIGINAL";
			}

            /// <summary>
            /// SetAlwaysOnTop
            /// </summary>
            public static void SetAlwaysOnTop(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Runs before the store, so if ValueInConstants throws, the bag is left as it was
                // and the old value stays in place.
                ValueInConstants(value, typeof(AlwaysOnTop_Values));
                // Stores the raw string, not an enum member, under the AlwaysOnTop key.
                properties.SetPropertyValue(AlwaysOnTop, value);
            }

            /// <summary>
            /// ShowInTaskbarSdi
            /// </summary>
            public static string ShowInTaskbarSdi_DisplayName => "Show in taskBar (SDI)";
            /// <summary>
            /// Returns the stored code as text, for example "No" or "Yes", which callers compare
            /// against the ShowInTaskbarSdi_Values constants.
            /// </summary>
            public static System.String GetShowInTaskbarSdi(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(ShowInTaskbarSdi);
            }
            /// <summary>
            /// SetShowInTaskbarSdi
            /// </summary>
            public static void SetShowInTaskbarSdi(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // The value is checked against the ShowInTaskbarSdi_Values class before it is
                // written.
                ValueInConstants(value, typeof(ShowInTaskbarSdi_Values));
                // Written only after the ValueInConstants call returns.
                properties.SetPropertyValue(ShowInTaskbarSdi, value);
            }

            /// <summary>
            /// SearchEngine
            /// </summary>
            public static string SearchEngine_DisplayName => "Search engine";
            /// <summary>
            /// Reads the search engine code as a string from the bag passed in.
            /// </summary>
            public static System.String GetSearchEngine(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(SearchEngine);
            }
            /// <summary>
            /// SetSearchEngine
            /// </summary>
            public static void SetSearchEngine(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // ValueInConstants receives the SearchEngine_Values class, pairing the setting
                // with its own list of codes.
                ValueInConstants(value, typeof(SearchEngine_Values));
                properties.SetPropertyValue(SearchEngine, value);
            }

            /// <summary>
            /// Searchable
            /// </summary>
            public static string Searchable_DisplayName => "Searchable";
            /// <summary>
            /// Returns the Searchable value as text.
            /// </summary>
            public static System.String GetSearchable(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(Searchable);
            }
            /// <summary>
            /// SetSearchable
            /// </summary>
            public static void SetSearchable(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Same check-then-store order as the other choice setters.
                ValueInConstants(value, typeof(Searchable_Values));
                properties.SetPropertyValue(Searchable, value);
            }

            /// <summary>
            /// ServletDirectory
            /// </summary>
            public static string ServletDirectory_DisplayName => "Servlet directory";
            /// <summary>
            /// Typed getter: the bag is asked for a DirectoryType, not a string, so the stored
            /// value must be of that type.
            /// </summary>
            public static DirectoryType GetServletDirectory(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<DirectoryType>(ServletDirectory);
            }
            /// <summary>
            /// SetServletDirectory
            /// </summary>
            public static void SetServletDirectory(Jalnora.Common.Properties.IPropertyBag properties, DirectoryType value)
            {
                // No ValueInConstants call: a directory is not one of a fixed set of codes, so the
                // DirectoryType object goes straight to the bag.
                properties.SetPropertyValue(ServletDirectory, value);
            }

            /// <summary>
            /// ShowForm
            /// </summary>
            public static string ShowForm_DisplayName => "Show form";
            /// <summary>
            /// Returns the show-form code as text.
            /// </summary>
            public static System.String GetShowForm(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(ShowForm);
            }
            /// <summary>
            /// SetShowForm
            /// </summary>
            public static void SetShowForm(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against ShowForm_Values before storing.
                ValueInConstants(value, typeof(ShowForm_Values));
                properties.SetPropertyValue(ShowForm, value);
            }

            /// <summary>
            /// SmtpServerForMailFunctions
            /// </summary>
            public static string SmtpServerForMailFunctions_DisplayName => "SMTP server (for mail functions)";
            /// <summary>
            /// Returns the SMTP server setting as free text.
            /// </summary>
            public static System.String GetSmtpServerForMailFunctions(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(SmtpServerForMailFunctions);
            }
            /// <summary>
            /// SetSmtpServerForMailFunctions
            /// </summary>
            public static void SetSmtpServerForMailFunctions(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Free text: there is no constants class for this setting, so any string the
                // caller passes is stored as given.
                properties.SetPropertyValue(SmtpServerForMailFunctions, value);
            }

            /// <summary>
            /// WarningsTreatedAsErrors
            /// </summary>
            public static string WarningsTreatedAsErrors_DisplayName => "Warnings treated as errors";
            /// <summary>
            /// Returned as a string even though the name reads like a flag; there is no constants
            /// class for it, so the text is not limited to a fixed set.
            /// </summary>
            public static System.String GetWarningsTreatedAsErrors(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(WarningsTreatedAsErrors);
            }
            /// <summary>
            /// SetWarningsTreatedAsErrors
            /// </summary>
            public static void SetWarningsTreatedAsErrors(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Stored directly, with no ValueInConstants call, so any text is accepted.
                properties.SetPropertyValue(WarningsTreatedAsErrors, value);
            }

            /// <summary>
            /// DisabledWarnings
            /// </summary>
            public static string DisabledWarnings_DisplayName => "Disabled warnings";
            /// <summary>
            /// Returned as one string; any splitting of a list of warnings is left to the caller.
            /// </summary>
            public static System.String GetDisabledWarnings(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(DisabledWarnings);
            }
            /// <summary>
            /// SetDisabledWarnings
            /// </summary>
            public static void SetDisabledWarnings(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Stored as given, with no check against a set of codes.
                properties.SetPropertyValue(DisabledWarnings, value);
            }

            /// <summary>
            /// StandardClassesSpecificVersion
            /// </summary>
            public static string StandardClassesSpecificVersion_DisplayName => "Standard classes specific version";
            /// <summary>
            /// Returns the version text for the standard classes.
            /// </summary>
            public static System.String GetStandardClassesSpecificVersion(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(StandardClassesSpecificVersion);
            }
            /// <summary>
            /// SetStandardClassesSpecificVersion
            /// </summary>
            public static void SetStandardClassesSpecificVersion(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Free text with no constants check, unlike SetStandardClassesUpdatePolicy just
                // below.
                properties.SetPropertyValue(StandardClassesSpecificVersion, value);
            }

            /// <summary>
            /// StandardClassesUpdatePolicy
            /// </summary>
            public static string StandardClassesUpdatePolicy_DisplayName => "Standard classes update policy";
            /// <summary>
            /// Returns the update policy code as text.
            /// </summary>
            public static System.String GetStandardClassesUpdatePolicy(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(StandardClassesUpdatePolicy);
            }
            /// <summary>
            /// SetStandardClassesUpdatePolicy
            /// </summary>
            public static void SetStandardClassesUpdatePolicy(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // The policy is limited by the StandardClassesUpdatePolicy_Values check, while the
                // specific version above is not.
                ValueInConstants(value, typeof(StandardClassesUpdatePolicy_Values));
                properties.SetPropertyValue(StandardClassesUpdatePolicy, value);
            }

            /// <summary>
            /// ShowStatusBar
            /// </summary>
            public static string ShowStatusBar_DisplayName => "Show status bar";
            /// <summary>
            /// Returns the status-bar choice as its code string.
            /// </summary>
            public static System.String GetShowStatusBar(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(ShowStatusBar);
            }
            /// <summary>
            /// SetShowStatusBar
            /// </summary>
            public static void SetShowStatusBar(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against ShowStatusBar_Values before the bag is changed.
                ValueInConstants(value, typeof(ShowStatusBar_Values));
                properties.SetPropertyValue(ShowStatusBar, value);
            }

            /// <summary>
            /// StandardFunctions
            /// </summary>
            public static string StandardFunctions_DisplayName => "Standard Functions";
            /// <summary>
            /// Returns the standard functions setting as its code string.
            /// </summary>
            public static System.String GetStandardFunctions(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(StandardFunctions);
            }
            /// <summary>
            /// SetStandardFunctions
            /// </summary>
            public static void SetStandardFunctions(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Same check-then-store order as the other choice setters.
                ValueInConstants(value, typeof(StandardFunctions_Values));
                properties.SetPropertyValue(StandardFunctions, value);
            }

            /// <summary>
            /// StorageProvider
            /// </summary>
            public static string StorageProvider_DisplayName => "Storage Provider";
            /// <summary>
            /// Returns the storage provider code as text.
            /// </summary>
            public static System.String GetStorageProvider(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(StorageProvider);
            }
            /// <summary>
            /// SetStorageProvider
            /// </summary>
            public static void SetStorageProvider(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Only the StorageProvider_Values class is checked; the cache provider codes above
                // belong to a separate setting.
                ValueInConstants(value, typeof(StorageProvider_Values));
                properties.SetPropertyValue(StorageProvider, value);
            }

            /// <summary>
            /// ClickToSortInGrid
            /// </summary>
            public static string ClickToSortInGrid_DisplayName => "Click to sort in grid";
            /// <summary>
            /// Returns "N", "UMPV" or "Y" when the bag holds one of the ClickToSortInGrid_Values
            /// codes.
            /// </summary>
            public static System.String GetClickToSortInGrid(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(ClickToSortInGrid);
            }
            /// <summary>
            /// SetClickToSortInGrid
            /// </summary>
            public static void SetClickToSortInGrid(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against the single-letter codes, so the setter expects "Y" rather than
                // "Yes" for the enabled case.
                ValueInConstants(value, typeof(ClickToSortInGrid_Values));
                // The code string, not the Disabled/Enabled enum member, is what the bag stores.
                properties.SetPropertyValue(ClickToSortInGrid, value);
            }

            /// <summary>
            /// BaseClasspath
            /// </summary>
            public static string BaseClasspath_DisplayName => "BaseClasspath";
            /// <summary>
            /// Typed getter returning a ReadonlyClassPathType from the bag.
            /// </summary>
            public static ReadonlyClassPathType GetBaseClasspath(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<ReadonlyClassPathType>(BaseClasspath);
            }
            /// <summary>
            /// SetBaseClasspath
            /// </summary>
            public static void SetBaseClasspath(Jalnora.Common.Properties.IPropertyBag properties, ReadonlyClassPathType value)
            {
                // No constants check; the class-path object is stored as passed.
                properties.SetPropertyValue(BaseClasspath, value);
            }

            /// <summary>
            /// TextReportOutput
            /// </summary>
            public static string TextReportOutput_DisplayName => "Text report output";
            /// <summary>
            /// Returns the text report output code.
            /// </summary>
            public static System.String GetTextReportOutput(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(TextReportOutput);
            }
            /// <summary>
            /// SetTextReportOutput
            /// </summary>
            public static void SetTextReportOutput(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against TextReportOutput_Values before storing.
                ValueInConstants(value, typeof(TextReportOutput_Values));
                properties.SetPropertyValue(TextReportOutput, value);
            }

            /// <summary>
            /// LogLevel
            /// </summary>
            public static string LogLevel_DisplayName => "Log level";
            /// <summary>
            /// Returns the log level code as text.
            /// </summary>
            public static System.String GetLogLevel(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(LogLevel);
            }
            /// <summary>
            /// SetLogLevel
            /// </summary>
            public static void SetLogLevel(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // The level must get past the LogLevel_Values check before it is stored.
                ValueInConstants(value, typeof(LogLevel_Values));
                properties.SetPropertyValue(LogLevel, value);
            }

            /// <summary>
            /// TimeToTimeTtlMins
            /// </summary>
            public static string TimeToTimeTtlMins_DisplayName => "Time to Time TTL(mins)";
            /// <summary>
            /// Read back as an Int32; the key holds a number of minutes, not text.
            /// </summary>
            public static System.Int32 GetTimeToTimeTtlMins(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Int32>(TimeToTimeTtlMins);
            }
            /// <summary>
            /// SetTimeToTimeTtlMins
            /// </summary>
            public static void SetTimeToTimeTtlMins(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
            {
                // Any Int32 passes straight to the bag; this method makes no range check, so zero
                // or a negative value is stored as given.
                properties.SetPropertyValue(TimeToTimeTtlMins, value);
            }

            /// <summary>
            /// TempMediaDirectory
            /// </summary>
            public static string TempMediaDirectory_DisplayName => "Temp media directory";
            /// <summary>
            /// Returns the temporary media directory as a plain string, unlike the DirectoryType
            /// getters in this class.
            /// </summary>
            public static System.String GetTempMediaDirectory(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(TempMediaDirectory);
            }
            /// <summary>
            /// SetTempMediaDirectory
            /// </summary>
            public static void SetTempMediaDirectory(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Stored as free text with no constants check.
                properties.SetPropertyValue(TempMediaDirectory, value);
            }

            /// <summary>
            /// TomcatPath
            /// </summary>
            public static string TomcatPath_DisplayName => "Tomcat path";
            /// <summary>
            /// Typed getter: returns a DirectoryType, as GetServletDirectory does.
            /// </summary>
            public static DirectoryType GetTomcatPath(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<DirectoryType>(TomcatPath);
            }
            /// <summary>
            /// SetTomcatPath
            /// </summary>
            public static void SetTomcatPath(Jalnora.Common.Properties.IPropertyBag properties, DirectoryType value)
            {
                // The directory object is stored unchanged, with no check against constants.
                properties.SetPropertyValue(TomcatPath, value);
            }

            /// <summary>
            /// TomcatVersion
            /// </summary>
            public static string TomcatVersion_DisplayName => "Tomcat version";
            /// <summary>
            /// Returns the Tomcat version code as text, limited to the constants when written
            /// through SetTomcatVersion.
            /// </summary>
            public static System.String GetTomcatVersion(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(TomcatVersion);
            }
            /// <summary>
            /// SetTomcatVersion
            /// </summary>
            public static void SetTomcatVersion(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Versions are restricted to the TomcatVersion_Values constants, unlike
                // StandardClassesSpecificVersion, which takes free text.
                ValueInConstants(value, typeof(TomcatVersion_Values));
                properties.SetPropertyValue(TomcatVersion, value);
            }

            /// <summary>
            /// CheckTypeErrors
            /// </summary>
            public static string CheckTypeErrors_DisplayName => "Check type errors";
            /// <summary>
            /// Returns "No" or "Yes" as stored, not a bool.
            /// </summary>
            public static System.String GetCheckTypeErrors(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(CheckTypeErrors);
            }
            /// <summary>
            /// SetCheckTypeErrors
            /// </summary>
            public static void SetCheckTypeErrors(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against CheckTypeErrors_Values, whose codes are "No" and "Yes".
                ValueInConstants(value, typeof(CheckTypeErrors_Values));
                properties.SetPropertyValue(CheckTypeErrors, value);
            }

            /// <summary>
            /// UseAnnotationsForServletDefinition
            /// </summary>
            public static string UseAnnotationsForServletDefinition_DisplayName => "Use annotations for servlet definition";
            /// <summary>
            /// Returns the annotations choice as its code string.
            /// </summary>
            public static System.String GetUseAnnotationsForServletDefinition(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(UseAnnotationsForServletDefinition);
            }
            /// <summary>
            /// SetUseAnnotationsForServletDefinition
            /// </summary>
            public static void SetUseAnnotationsForServletDefinition(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Same check-then-store order as the other choice setters.
                ValueInConstants(value, typeof(UseAnnotationsForServletDefinition_Values));
                properties.SetPropertyValue(UseAnnotationsForServletDefinition, value);
            }

            /// <summary>
            /// UseDefaultBrowser
            /// </summary>
            public static string UseDefaultBrowser_DisplayName => "Use Default Browser";
            /// <summary>
            /// One of the few settings held as a real Boolean; compare it as true or false, not
            /// against "Yes" text.
            /// </summary>
            public static System.Boolean GetUseDefaultBrowser(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Boolean>(UseDefaultBrowser);
            }
            /// <summary>
            /// SetUseDefaultBrowser
            /// </summary>
            public static void SetUseDefaultBrowser(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
            {
                // A bool has only two values, so no constants check is needed before storing.
                properties.SetPropertyValue(UseDefaultBrowser, value);
            }

            /// <summary>
            /// ViewerPath
            /// </summary>
            public static string ViewerPath_DisplayName => "Viewer Path";
            /// <summary>
            /// Returns the viewer path as a plain string.
            /// </summary>
            public static System.String GetViewerPath(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(ViewerPath);
            }
            /// <summary>
            /// SetViewerPath
            /// </summary>
            public static void SetViewerPath(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Stored as free text with no check.
                properties.SetPropertyValue(ViewerPath, value);
            }

            /// <summary>
            /// FocusControl
            /// </summary>
            public static string FocusControl_DisplayName => "Focus control";
            /// <summary>
            /// Returns the focus control code as text.
            /// </summary>
            public static System.String GetFocusControl(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(FocusControl);
            }
            /// <summary>
            /// SetFocusControl
            /// </summary>
            public static void SetFocusControl(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against FocusControl_Values before storing.
                ValueInConstants(value, typeof(FocusControl_Values));
                properties.SetPropertyValue(FocusControl, value);
            }

            /// <summary>
            /// StaticContentBaseUrl
            /// </summary>
            public static string StaticContentBaseUrl_DisplayName => "Static content base URL";
            /// <summary>
            /// Returns the base URL as a plain string; nothing here parses it as a URI.
            /// </summary>
            public static System.String GetStaticContentBaseUrl(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(StaticContentBaseUrl);
            }
            /// <summary>
            /// SetStaticContentBaseUrl
            /// </summary>
            public static void SetStaticContentBaseUrl(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Stored as given, with no constants check.
                properties.SetPropertyValue(StaticContentBaseUrl, value);
            }

            /// <summary>
            /// WebNotificationsProvider
            /// </summary>
            public static string WebNotificationsProvider_DisplayName => "Web Notifications Provider";
            /// <summary>
            /// Returns the notifications provider code as text.
            /// </summary>
            public static System.String GetWebNotificationsProvider(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(WebNotificationsProvider);
            }
            /// <summary>
            /// SetWebNotificationsProvider
            /// </summary>
            public static void SetWebNotificationsProvider(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // The provider code is checked against WebNotificationsProvider_Values before it
                // is stored.
                ValueInConstants(value, typeof(WebNotificationsProvider_Values));
                properties.SetPropertyValue(WebNotificationsProvider, value);
            }

            /// <summary>
            /// WebRoot
            /// </summary>
            public static string WebRoot_DisplayName => "Web Root";
            /// <summary>
            /// Returns the web root as a plain string rather than a DirectoryType.
            /// </summary>
            public static System.String GetWebRoot(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(WebRoot);
            }
            /// <summary>
            /// SetWebRoot
            /// </summary>
            public static void SetWebRoot(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Stored as free text with no check.
                properties.SetPropertyValue(WebRoot, value);
            }

            /// <summary>
            /// ShowWeekNumbers
            /// </summary>
            public static string ShowWeekNumbers_DisplayName => "Show week numbers";
            /// <summary>
            /// Returns the week-number choice as its code string.
            /// </summary>
            public static System.String GetShowWeekNumbers(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(ShowWeekNumbers);
            }
            /// <summary>
            /// SetShowWeekNumbers
            /// </summary>
            public static void SetShowWeekNumbers(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Checked against ShowWeekNumbers_Values first.
                ValueInConstants(value, typeof(ShowWeekNumbers_Values));
                properties.SetPropertyValue(ShowWeekNumbers, value);
            }

            /// <summary>
            /// MaximumWorkfileLines
            /// </summary>
            public static string MaximumWorkfileLines_DisplayName => "Maximum workFile lines";
            /// <summary>
            /// Read as an Int32 line count.
            /// </summary>
            public static System.Int32 GetMaximumWorkfileLines(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Int32>(MaximumWorkfileLines);
            }
            /// <summary>
            /// SetMaximumWorkfileLines
            /// </summary>
            public static void SetMaximumWorkfileLines(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
            {
                // The count is passed through unchanged; zero or a negative number is not rejected
                // by this method.
                properties.SetPropertyValue(MaximumWorkfileLines, value);
            }

            /// <summary>
            /// AllowColumnResizing
            /// </summary>
            public static string AllowColumnResizing_DisplayName => "Allow column resizing";
            /// <summary>
            /// Returns "No" or "Yes" as stored, matching the AllowColumnResizing_Values constants.
            /// </summary>
            public static System.String GetAllowColumnResizing(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.String>(AllowColumnResizing);
            }
            /// <summary>
            /// SetAllowColumnResizing
            /// </summary>
            public static void SetAllowColumnResizing(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
            {
                // Uses the AllowColumnResizing_Values class declared at the top of this class.
                ValueInConstants(value, typeof(AllowColumnResizing_Values));
                properties.SetPropertyValue(AllowColumnResizing, value);
            }

            /// <summary>
            /// FirstYearOf20thCentury
            /// </summary>
            public static string FirstYearOf20thCentury_DisplayName => "First year of 20th century";
            /// <summary>
            /// Returns the stored year as an Int32, in whatever form it was written; this getter
            /// does not widen or convert it.
            /// </summary>
            public static System.Int32 GetFirstYearOf20thCentury(Jalnora.Common.Properties.IPropertyBag properties)
            {
                return properties.GetPropertyValue<System.Int32>(FirstYearOf20thCentury);
            }
            /// <summary>
            /// SetFirstYearOf20thCentury
            /// </summary>
            public static void SetFirstYearOf20thCentury(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
            {
                // Stored as given; this method applies no range or century rule.
                properties.SetPropertyValue(FirstYearOf20thCentury, value);
            }
        }
	}
}

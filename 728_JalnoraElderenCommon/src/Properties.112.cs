/*
 * Defines the allowed values of a set of settings, nested in the partial Properties.RUBY class.
 * Each setting comes as a pair. An enum carries each option's stored text in an EnumerationValue
 * attribute, and a matching static _Values class repeats the same text as string constants. The
 * two halves of a pair are not linked by the compiler, so a new or changed option has to be
 * written into both with identical text. Within each enum, members are ordered by an ordinal sort
 * of their stored text, not by meaning. Their underlying integers therefore follow that text
 * order.
 */
using System.Diagnostics;

using Jalnora.Common;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RUBY
		{
			#region AssignFunctionKeysToStandardEvents

			/// <summary>
			/// Three-state pattern shared by several settings: No and Yes, plus
			/// UseEnvironmentPropertyValue stored as "UMPV". Because members are sorted by stored
			/// text, UseEnvironmentPropertyValue lies between No (0) and Yes (2) with integer value
			/// 1. So default(AssignFunctionKeysToStandardEvents_Enum) is No.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// Constants mirror the attribute texts above. Being const, they can appear in switch
			/// case labels and attribute arguments, where the enum's attribute text cannot be read
			/// directly.
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			#endregion
			#region AutoCompressHTTPTraffic

			/// <summary>
			/// Same No/UMPV/Yes layout as AssignFunctionKeysToStandardEvents, so No is 0,
			/// UseEnvironmentPropertyValue is 1 and Yes is 2.
			/// </summary>
			public enum AutoCompressHttpTraffic_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class AutoCompressHttpTraffic_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			#endregion
			#region CancelKey

			/// <summary>
			/// Options for a function-key setting. "0" means Disabled, "1" to "24" name the keys
			/// and "N" means None, with "UMPV" as the last option. Members follow the ordinal order
			/// of their text, so the enum's integer is not the key number. For example, F1 is 1,
			/// but F10 is 2 and F2 is 12. Casting this enum to int will not yield the key number;
			/// the stored text has to be used instead.
			/// </summary>
			public enum CancelKey_Enum
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are separate options with different stored text,
				/// so code that tests for either must check both.
				/// </summary>
				[EnumerationValue("0")]
				Disabled,
				[EnumerationValue("1")]
				F1,
				[EnumerationValue("10")]
				F10,
				[EnumerationValue("11")]
				F11,
				[EnumerationValue("12")]
				F12,
				/// <summary>
				/// Keys 13 to 24 are named with their Shift equivalent: key number minus 12, for
				/// example 13 is Shift+F1 and 24 is Shift+F12.
				/// </summary>
				[EnumerationValue("13")]
				F13ShiftF1,
				[EnumerationValue("14")]
				F14ShiftF2,
				[EnumerationValue("15")]
				F15ShiftF3,
				[EnumerationValue("16")]
				F16ShiftF4,
				[EnumerationValue("17")]
				F17ShiftF5,
				[EnumerationValue("18")]
				F18ShiftF6,
				[EnumerationValue("19")]
				F19ShiftF7,
				/// <summary>
				/// F2 comes after F19 because "2" sorts after "19" when compared character by
				/// character. Inserting a new member anywhere in this list renumbers every member
				/// that follows it.
				/// </summary>
				[EnumerationValue("2")]
				F2,
				[EnumerationValue("20")]
				F20ShiftF8,
				[EnumerationValue("21")]
				F21ShiftF9,
				[EnumerationValue("22")]
				F22ShiftF10,
				[EnumerationValue("23")]
				F23ShiftF11,
				[EnumerationValue("24")]
				F24ShiftF12,
				[EnumerationValue("3")]
				F3,
				[EnumerationValue("4")]
				F4,
				[EnumerationValue("5")]
				F5,
				[EnumerationValue("6")]
				F6,
				[EnumerationValue("7")]
				F7,
				[EnumerationValue("8")]
				F8,
				[EnumerationValue("9")]
				F9,
				[EnumerationValue("N")]
				None,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// String twins of CancelKey_Enum, kept in the same order and with identical text. The
			/// same 27 values recur unchanged for EnterKey, HelpKey and RefreshKey below.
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

			#endregion
			#region CheckTypeErrors

			/// <summary>
			/// Two-state setting with no "UMPV" option, so it cannot take
			/// UseEnvironmentPropertyValue. No is 0 and Yes is 1.
			/// </summary>
			public enum CheckTypeErrors_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class CheckTypeErrors_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			#endregion
			#region Confirmation

			/// <summary>
			/// Member names describe prompting behaviour, while the stored text is "All", "NoFirst"
			/// or "None". A stored "None" therefore means NeverPrompt. default(Confirmation_Enum)
			/// is AlwaysPrompt, the member with integer 0.
			/// </summary>
			public enum Confirmation_Enum
			{
				[EnumerationValue("All")]
				AlwaysPrompt,
				[EnumerationValue("NoFirst")]
				DoNotPromptOnFirstLevel,
				[EnumerationValue("None")]
				NeverPrompt,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			#endregion
			#region CopyTableGroups

			public enum CopyTableGroups_Enum
			{
				/// <summary>
				/// The stored text for Always is "Alway", not "Always". Any comparison has to use
				/// the constant or attribute text, never the member name.
				/// </summary>
				[EnumerationValue("Alway")]
				Always,
				[EnumerationValue("IfNoUniqueIndex")]
				IfNoUniqueIndex,
				[EnumerationValue("Never")]
				Never,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			public static class CopyTableGroups_Values
			{
				/// <summary>
				/// Holds the same "Alway" text as the enum attribute, so matching stored data
				/// against this constant stays consistent with the enum.
				/// </summary>
				public const string Always = "Alway";
				public const string IfNoUniqueIndex = "IfNoUniqueIndex";
				public const string Never = "Never";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			#endregion
			#region DateFormatInCtodFunction

			/// <summary>
			/// Options for the date order used by the CtoD conversion. The names spell the order,
			/// and the stored codes are "ENG"/"ENG4" for month first, "SPA"/"SPA4" for day first,
			/// "YMD"/"Y4MD" for year first, and "L" for LanguageDependent. A trailing 4 in a code
			/// selects a four-digit year. There is no "UMPV" option here.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{
				[EnumerationValue("ENG")]
				MmDdYy,
				[EnumerationValue("ENG4")]
				MmDdYyyy,
				[EnumerationValue("L")]
				LanguageDependent,
				[EnumerationValue("SPA")]
				DdMmYy,
				[EnumerationValue("SPA4")]
				DdMmYyyy,
				[EnumerationValue("Y4MD")]
				YyyyMmDd,
				[EnumerationValue("YMD")]
				YyMmDd,
			}

			/// <summary>
			/// A stored "SPA" maps to DdMmYy and "ENG" maps to MmDdYy, so reading these constants
			/// by name gives the meaning, not the code text.
			/// </summary>
			public static class DateFormatInCtodFunction_Values
			{
				public const string MmDdYy = "ENG";
				public const string MmDdYyyy = "ENG4";
				public const string LanguageDependent = "L";
				public const string DdMmYy = "SPA";
				public const string DdMmYyyy = "SPA4";
				public const string YyyyMmDd = "Y4MD";
				public const string YyMmDd = "YMD";
			}

			#endregion
			#region DeployToCloud

			/// <summary>
			/// Two-state Yes/No setting without an environment option.
			/// </summary>
			public enum DeployToCloud_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class DeployToCloud_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			#endregion
			#region EnableDatepicker

			/// <summary>
			/// Three-state setting laid out like AssignFunctionKeysToStandardEvents.
			/// </summary>
			public enum EnableDatepicker_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			#endregion
			#region EnterKey

			/// <summary>
			/// Same members and stored text as CancelKey_Enum, declared as a separate type. A
			/// CancelKey_Enum value therefore cannot be assigned here without a cast, although the
			/// integers line up member for member.
			/// </summary>
			public enum EnterKey_Enum
			{
				[EnumerationValue("0")]
				Disabled,
				[EnumerationValue("1")]
				F1,
				[EnumerationValue("10")]
				F10,
				[EnumerationValue("11")]
				F11,
				[EnumerationValue("12")]
				F12,
				[EnumerationValue("13")]
				F13ShiftF1,
				[EnumerationValue("14")]
				F14ShiftF2,
				[EnumerationValue("15")]
				F15ShiftF3,
				[EnumerationValue("16")]
				F16ShiftF4,
				[EnumerationValue("17")]
				F17ShiftF5,
				[EnumerationValue("18")]
				F18ShiftF6,
				[EnumerationValue("19")]
				F19ShiftF7,
				[EnumerationValue("2")]
				F2,
				[EnumerationValue("20")]
				F20ShiftF8,
				[EnumerationValue("21")]
				F21ShiftF9,
				[EnumerationValue("22")]
				F22ShiftF10,
				[EnumerationValue("23")]
				F23ShiftF11,
				[EnumerationValue("24")]
				F24ShiftF12,
				[EnumerationValue("3")]
				F3,
				[EnumerationValue("4")]
				F4,
				[EnumerationValue("5")]
				F5,
				[EnumerationValue("6")]
				F6,
				[EnumerationValue("7")]
				F7,
				[EnumerationValue("8")]
				F8,
				[EnumerationValue("9")]
				F9,
				[EnumerationValue("N")]
				None,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Must stay text-for-text equal to EnterKey_Enum; its values duplicate
			/// CancelKey_Values.
			/// </summary>
			public static class EnterKey_Values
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

			#endregion
			#region ExpandDynamicCalls

			/// <summary>
			/// Two-state setting with no "UMPV" option.
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class ExpandDynamicCalls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			#endregion
			#region FieldExit

			/// <summary>
			/// Each option lists the keys that leave a field, except FoxPro26Generator ("fpw_comp")
			/// and PassingLastChar ("last_char"). The stored text mixes symbols and casing: "+" and
			/// "Only+" differ only by the prefix. The set has no environment option, and
			/// default(FieldExit_Enum) is KeyDownArrowUpArrowTabShiftTab, whose "+" sorts first.
			/// </summary>
			public enum FieldExit_Enum
			{
				[EnumerationValue("+")]
				KeyDownArrowUpArrowTabShiftTab,
				[EnumerationValue("Enter")]
				EnterDownArrowUpArrowTabShiftTab,
				[EnumerationValue("fpw_comp")]
				FoxPro26Generator,
				[EnumerationValue("last_char")]
				PassingLastChar,
				[EnumerationValue("Only+")]
				KeyTabShiftTab,
				[EnumerationValue("Tab")]
				TabShiftTab,
				[EnumerationValue("TabEnter")]
				EnterTabShiftTab,
			}

			/// <summary>
			/// Constants for FieldExit_Enum. "+" stands for the plus key in member names such as
			/// KeyTabShiftTab ("Only+").
			/// </summary>
			public static class FieldExit_Values
			{
				public const string KeyDownArrowUpArrowTabShiftTab = "+";
				public const string EnterDownArrowUpArrowTabShiftTab = "Enter";
				public const string FoxPro26Generator = "fpw_comp";
				public const string PassingLastChar = "last_char";
				public const string KeyTabShiftTab = "Only+";
				public const string TabShiftTab = "Tab"; // Tab and ShiftTab
				public const string EnterTabShiftTab = "TabEnter"; // Enter, Tab and ShiftTab
			}

			#endregion
			#region FirstDayOfWeek

			/// <summary>
			/// Monday is 0, Sunday 1 and UseEnvironmentPropertyValue 2. The integers do not match
			/// System.DayOfWeek, where Sunday is 0, so these values cannot be cast between the two
			/// types.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{
				[EnumerationValue("Monday")]
				Monday,
				[EnumerationValue("Sunday")]
				Sunday,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			#endregion
			#region GenerateNullForNullvalue

			/// <summary>
			/// Three-state No/UMPV/Yes setting; No is the default at integer 0.
			/// </summary>
			public enum GenerateNullForNullvalue_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GenerateNullForNullvalue_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			#endregion
			#region GeneratePromptPrograms

			/// <summary>
			/// Two-state setting without an environment option.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			#endregion
			#region HelpKey

			/// <summary>
			/// Another copy of the function-key option set. HelpKey_Enum.F2 is likewise 12, not 2.
			/// </summary>
			public enum HelpKey_Enum
			{
				[EnumerationValue("0")]
				Disabled,
				[EnumerationValue("1")]
				F1,
				[EnumerationValue("10")]
				F10,
				[EnumerationValue("11")]
				F11,
				[EnumerationValue("12")]
				F12,
				[EnumerationValue("13")]
				F13ShiftF1,
				[EnumerationValue("14")]
				F14ShiftF2,
				[EnumerationValue("15")]
				F15ShiftF3,
				[EnumerationValue("16")]
				F16ShiftF4,
				[EnumerationValue("17")]
				F17ShiftF5,
				[EnumerationValue("18")]
				F18ShiftF6,
				[EnumerationValue("19")]
				F19ShiftF7,
				[EnumerationValue("2")]
				F2,
				[EnumerationValue("20")]
				F20ShiftF8,
				[EnumerationValue("21")]
				F21ShiftF9,
				[EnumerationValue("22")]
				F22ShiftF10,
				[EnumerationValue("23")]
				F23ShiftF11,
				[EnumerationValue("24")]
				F24ShiftF12,
				[EnumerationValue("3")]
				F3,
				[EnumerationValue("4")]
				F4,
				[EnumerationValue("5")]
				F5,
				[EnumerationValue("6")]
				F6,
				[EnumerationValue("7")]
				F7,
				[EnumerationValue("8")]
				F8,
				[EnumerationValue("9")]
				F9,
				[EnumerationValue("N")]
				None,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Keep equal to HelpKey_Enum's attribute texts.
			/// </summary>
			public static class HelpKey_Values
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

			#endregion
			#region InitializeNotReferencedAttributes

			/// <summary>
			/// Three-state No/UMPV/Yes setting.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			#endregion
			#region JavascriptDebugMode

			/// <summary>
			/// Two-state setting without an environment option.
			/// </summary>
			public enum JavascriptDebugMode_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class JavascriptDebugMode_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			#endregion
			#region JoinManagement

			/// <summary>
			/// The stored text is a plain "No"/"Yes", while the member names give the meaning. "No"
			/// selects JoinTablesOnTheClient and "Yes" selects JoinTablesOnTheServer. Code reading
			/// the raw text should map it through this enum rather than treat it as a boolean flag.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")]
				JoinTablesOnTheClient,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				JoinTablesOnTheServer,
			}

			/// <summary>
			/// These constants have the same text as the generic No/Yes constants elsewhere in this
			/// class, but the names here carry the join-location meaning.
			/// </summary>
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}

			#endregion
			#region JoinType

			/// <summary>
			/// UseDefaultForServer ("Default") is distinct from UseEnvironmentPropertyValue
			/// ("UMPV"). default(JoinType_Enum) is UseDefaultForServer at integer 0.
			/// </summary>
			public enum JoinType_Enum
			{
				[EnumerationValue("Default")]
				UseDefaultForServer,
				[EnumerationValue("Natural")]
				NaturalJoin,
				[EnumerationValue("Outer")]
				OuterJoin,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			#endregion
			#region LogLevel

			/// <summary>
			/// Stored in upper case. The order is alphabetical, not by severity, giving Debug 0,
			/// Error 1, Fatal 2, Info 3, None 4 and Warn 5. Comparing these integers, for example
			/// level &gt;= Warn, does not rank severity: Warn (5) is higher than Fatal (2).
			/// </summary>
			public enum LogLevel_Enum
			{
				[EnumerationValue("DEBUG")]
				Debug,
				[EnumerationValue("ERROR")]
				Error,
				[EnumerationValue("FATAL")]
				Fatal,
				[EnumerationValue("INFO")]
				Info,
				[EnumerationValue("NONE")]
				None,
				[EnumerationValue("WARN")]
				Warn,
			}

			/// <summary>
			/// Upper-case constants for LogLevel_Enum. They have no environment option, unlike most
			/// three-state settings here.
			/// </summary>
			public static class LogLevel_Values
			{
				public const string Debug = "DEBUG";
				public const string Error = "ERROR";
				public const string Fatal = "FATAL";
				public const string Info = "INFO";
				public const string None = "NONE";
				public const string Warn = "WARN";
			}

			#endregion
			#region RefreshKey

			/// <summary>
			/// Fourth copy of the function-key option set, numbered the same way as CancelKey_Enum.
			/// </summary>
			public enum RefreshKey_Enum
			{
				[EnumerationValue("0")]
				Disabled,
				[EnumerationValue("1")]
				F1,
				[EnumerationValue("10")]
				F10,
				[EnumerationValue("11")]
				F11,
				[EnumerationValue("12")]
				F12,
				[EnumerationValue("13")]
				F13ShiftF1,
				[EnumerationValue("14")]
				F14ShiftF2,
				[EnumerationValue("15")]
				F15ShiftF3,
				[EnumerationValue("16")]
				F16ShiftF4,
				[EnumerationValue("17")]
				F17ShiftF5,
				[EnumerationValue("18")]
				F18ShiftF6,
				[EnumerationValue("19")]
				F19ShiftF7,
				[EnumerationValue("2")]
				F2,
				[EnumerationValue("20")]
				F20ShiftF8,
				[EnumerationValue("21")]
				F21ShiftF9,
				[EnumerationValue("22")]
				F22ShiftF10,
				[EnumerationValue("23")]
				F23ShiftF11,
				[EnumerationValue("24")]
				F24ShiftF12,
				[EnumerationValue("3")]
				F3,
				[EnumerationValue("4")]
				F4,
				[EnumerationValue("5")]
				F5,
				[EnumerationValue("6")]
				F6,
				[EnumerationValue("7")]
				F7,
				[EnumerationValue("8")]
				F8,
				[EnumerationValue("9")]
				F9,
				[EnumerationValue("N")]
				None,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Must match RefreshKey_Enum text-for-text.
			/// </summary>
			public static class RefreshKey_Values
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

			#endregion
			#region ReorganizeServerTables

			/// <summary>
			/// Two-state setting without an environment option.
			/// </summary>
			public enum ReorganizeServerTables_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class ReorganizeServerTables_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			#endregion
			#region SearchEngine

			/// <summary>
			/// Single-member enum. Lucene is integer 0, so it is also the default value of any
			/// uninitialized SearchEngine_Enum field.
			/// </summary>
			public enum SearchEngine_Enum
			{
				[EnumerationValue("SEARCH_ENGINE_LUCENE")]
				Lucene,
			}

			/// <summary>
			/// The only accepted stored text for SearchEngine is "SEARCH_ENGINE_LUCENE".
			/// </summary>
			public static class SearchEngine_Values
			{
				public const string Lucene = "SEARCH_ENGINE_LUCENE";
			}

			#endregion
		}
	}
}

/*
 * Defines the allowed values for a group of settings, mostly as pairs: an enum whose members carry
 * their stored value in a Jalnora.Common.EnumerationValue attribute, and a static _Values class
 * that repeats the same stored values as constants. Nothing here ties an enum member to its
 * constant except matching names and equal literals, so both halves of a pair must be edited
 * together. All settings but one store strings. The enum's integer numbering follows the stored
 * strings sorted alphabetically, ignoring case, not the member's meaning, so the number is not the
 * stored value.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class NETCORE
		{
			#region Enumerations

			/// <summary>
			/// The only setting in this file with a _Values class and no matching enum, so callers
			/// can compare against these strings but have no typed member for them. Its disabled
			/// value is "N", not the "No" used by the Yes/No settings elsewhere in this file.
			/// </summary>
			public static class ClickToSortInGrid_Values
			{
				public const string Disabled = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
				/// <summary>
				/// Enabled is the single letter "Y", so a comparison against "Yes" does not match
				/// it.
				/// </summary>
				public const string Enabled = "Y";
			}

			/// <summary>
			/// The only enum here whose attribute arguments are integers; each stored value equals
			/// the member's own number, 0 for False and 1 for True.
			/// </summary>
			public enum ClrStoredProcedureGeneration_Enum
			{
				[Jalnora.Common.EnumerationValue(0)]
				False = 0,
				[Jalnora.Common.EnumerationValue(1)]
				True = 1
			}

			/// <summary>
			/// These constants are int, not string, matching the integer attribute arguments above;
			/// comparing a string to them with == does not compile, so this setting cannot be
			/// handled the same way as the string-valued _Values classes.
			/// </summary>
			public static class ClrStoredProcedureGeneration_Values
			{
				public const int False = 0;
				public const int True = 1;
			}

			/// <summary>
			/// Three-way setting: No, Yes, and the member named UseEnvironmentPropertyValue stored
			/// as "UMPV". Sorting "No", "UMPV", "Yes" gives Yes the number 2. In two-way settings
			/// such as DeployToCloud_Enum, Yes is 1.
			/// </summary>
			public enum CompatibilityConfirmation_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			/// <summary>
			/// Same three literals as the attributes above, in the same order; changing one side
			/// alone leaves the enum and the constants disagreeing.
			/// </summary>
			public static class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stored strings do not spell out the member names: AlwaysPrompt is "All",
			/// DoNotPromptOnFirstLevel is "NoFirst" and NeverPrompt is "None". "NoFirst" sorts
			/// before "None" because f precedes n when case is ignored, so they are numbered 1 and
			/// 2.
			/// </summary>
			public enum Confirmation_Enum
			{
				[Jalnora.Common.EnumerationValue("All")]
				AlwaysPrompt = 0,
				[Jalnora.Common.EnumerationValue("NoFirst")]
				DoNotPromptOnFirstLevel = 1,
				[Jalnora.Common.EnumerationValue("None")]
				NeverPrompt = 2,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3
			}

			/// <summary>
			/// Constants mirror the enum's attributes one for one, including the shortened codes,
			/// so code may compare a stored string against either form.
			/// </summary>
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Always is stored as the five-letter "Alway", both in its attribute and in the
			/// matching constant below; the two literals have to stay identical.
			/// </summary>
			public enum CopyTableGroups_Enum
			{
				[Jalnora.Common.EnumerationValue("Alway")]
				Always = 0,
				[Jalnora.Common.EnumerationValue("IfNoUniqueIndex")]
				IfNoUniqueIndex = 1,
				[Jalnora.Common.EnumerationValue("Never")]
				Never = 2,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3
			}

			/// <summary>
			/// Four constants, matching the four enum members and their numbering order.
			/// </summary>
			public static class CopyTableGroups_Values
			{
				public const string Always = "Alway";
				public const string IfNoUniqueIndex = "IfNoUniqueIndex";
				public const string Never = "Never";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Same three-way shape and numbering as CompatibilityConfirmation_Enum: No 0,
			/// UseEnvironmentPropertyValue 1, Yes 2.
			/// </summary>
			public enum CustomizableLayout_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			public static class CustomizableLayout_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stores the digits "0" and "1" as strings, where ClrStoredProcedureGeneration stores
			/// the same numbers as integers. No and Yes are 0 and 1 both as enum numbers and as
			/// stored text.
			/// </summary>
			public enum DatabaseAccessCaching_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				No = 0,
				[Jalnora.Common.EnumerationValue("1")]
				Yes = 1
			}

			/// <summary>
			/// String constants, so they compare against text values, not against the enum's
			/// integers.
			/// </summary>
			public static class DatabaseAccessCaching_Values
			{
				public const string No = "0";
				public const string Yes = "1";
			}

			/// <summary>
			/// Member names give the date layout, while the stored codes are short tags. A "4"
			/// suffix marks the four-digit-year form: "ENG" is MmDdYy and "ENG4" is MmDdYyyy, "SPA"
			/// is DdMmYy and "SPA4" is DdMmYyyy.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{
				[Jalnora.Common.EnumerationValue("ENG")]
				MmDdYy = 0,
				[Jalnora.Common.EnumerationValue("ENG4")]
				MmDdYyyy = 1,
				/// <summary>
				/// "L" is the only one-letter code in this setting and names no fixed layout.
				/// </summary>
				[Jalnora.Common.EnumerationValue("L")]
				LanguageDependent = 2,
				[Jalnora.Common.EnumerationValue("SPA")]
				DdMmYy = 3,
				[Jalnora.Common.EnumerationValue("SPA4")]
				DdMmYyyy = 4,
				/// <summary>
				/// "Y4MD" sorts before "YMD" because the digit 4 precedes M, so YyyyMmDd is 5 and
				/// YyMmDd is 6.
				/// </summary>
				[Jalnora.Common.EnumerationValue("Y4MD")]
				YyyyMmDd = 5,
				[Jalnora.Common.EnumerationValue("YMD")]
				YyMmDd = 6
			}

			/// <summary>
			/// Seven constants, one per enum member, carrying the same codes.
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

			/// <summary>
			/// Each stored value is the function key number as text. F13 to F24 are also named
			/// Shift+F1 to Shift+F12, so F13ShiftF1 is "13". "0" (Disabled) and "N" (None) are two
			/// distinct members. Enum numbers come from sorting the strings, so they differ from
			/// the key number: "2" sorts after "19", which makes F2 number 12, and F10 number 2.
			/// </summary>
			public enum DeleteKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue("1")]
				F1 = 1,
				[Jalnora.Common.EnumerationValue("10")]
				F10 = 2,
				[Jalnora.Common.EnumerationValue("11")]
				F11 = 3,
				[Jalnora.Common.EnumerationValue("12")]
				F12 = 4,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue("2")]
				F2 = 12,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue("3")]
				F3 = 18,
				[Jalnora.Common.EnumerationValue("4")]
				F4 = 19,
				[Jalnora.Common.EnumerationValue("5")]
				F5 = 20,
				[Jalnora.Common.EnumerationValue("6")]
				F6 = 21,
				[Jalnora.Common.EnumerationValue("7")]
				F7 = 22,
				[Jalnora.Common.EnumerationValue("8")]
				F8 = 23,
				[Jalnora.Common.EnumerationValue("9")]
				F9 = 24,
				[Jalnora.Common.EnumerationValue("N")]
				None = 25,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26
			}

			/// <summary>
			/// The same 27 stored strings as the enum, in the same order: Disabled, F1 to F24, None
			/// and UseEnvironmentPropertyValue. A key added to one list has to be added to the
			/// other.
			/// </summary>
			public static class DeleteKey_Values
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

			public enum DeployToCloud_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 1
			}

			public static class DeployToCloud_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same 27 members, stored strings and numbering as DeleteKey_Enum. The two enums are
			/// separate types, so a value of one cannot be assigned to the other without a cast.
			/// </summary>
			public enum DisplayKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue("1")]
				F1 = 1,
				[Jalnora.Common.EnumerationValue("10")]
				F10 = 2,
				[Jalnora.Common.EnumerationValue("11")]
				F11 = 3,
				[Jalnora.Common.EnumerationValue("12")]
				F12 = 4,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue("2")]
				F2 = 12,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue("3")]
				F3 = 18,
				[Jalnora.Common.EnumerationValue("4")]
				F4 = 19,
				[Jalnora.Common.EnumerationValue("5")]
				F5 = 20,
				[Jalnora.Common.EnumerationValue("6")]
				F6 = 21,
				[Jalnora.Common.EnumerationValue("7")]
				F7 = 22,
				[Jalnora.Common.EnumerationValue("8")]
				F8 = 23,
				[Jalnora.Common.EnumerationValue("9")]
				F9 = 24,
				[Jalnora.Common.EnumerationValue("N")]
				None = 25,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26
			}

			/// <summary>
			/// Literals are identical to DeleteKey_Values but declared separately, so editing a
			/// code here leaves the other key settings unchanged.
			/// </summary>
			public static class DisplayKey_Values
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

			public enum EnableDatepicker_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Third key enum with the same layout. For example, F24ShiftF12 is stored as "24" and
			/// numbered 17, because "24" comes after "20" to "23" and before "3".
			/// </summary>
			public enum EnterKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue("1")]
				F1 = 1,
				[Jalnora.Common.EnumerationValue("10")]
				F10 = 2,
				[Jalnora.Common.EnumerationValue("11")]
				F11 = 3,
				[Jalnora.Common.EnumerationValue("12")]
				F12 = 4,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue("2")]
				F2 = 12,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue("3")]
				F3 = 18,
				[Jalnora.Common.EnumerationValue("4")]
				F4 = 19,
				[Jalnora.Common.EnumerationValue("5")]
				F5 = 20,
				[Jalnora.Common.EnumerationValue("6")]
				F6 = 21,
				[Jalnora.Common.EnumerationValue("7")]
				F7 = 22,
				[Jalnora.Common.EnumerationValue("8")]
				F8 = 23,
				[Jalnora.Common.EnumerationValue("9")]
				F9 = 24,
				[Jalnora.Common.EnumerationValue("N")]
				None = 25,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26
			}

			/// <summary>
			/// Constants for the Enter key setting, matching the enum above string for string.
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

			/// <summary>
			/// Fourth key enum with the same layout. UseEnvironmentPropertyValue comes last at 26
			/// because "UMPV" sorts after "N".
			/// </summary>
			public enum ExitKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue("1")]
				F1 = 1,
				[Jalnora.Common.EnumerationValue("10")]
				F10 = 2,
				[Jalnora.Common.EnumerationValue("11")]
				F11 = 3,
				[Jalnora.Common.EnumerationValue("12")]
				F12 = 4,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue("2")]
				F2 = 12,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue("3")]
				F3 = 18,
				[Jalnora.Common.EnumerationValue("4")]
				F4 = 19,
				[Jalnora.Common.EnumerationValue("5")]
				F5 = 20,
				[Jalnora.Common.EnumerationValue("6")]
				F6 = 21,
				[Jalnora.Common.EnumerationValue("7")]
				F7 = 22,
				[Jalnora.Common.EnumerationValue("8")]
				F8 = 23,
				[Jalnora.Common.EnumerationValue("9")]
				F9 = 24,
				[Jalnora.Common.EnumerationValue("N")]
				None = 25,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26
			}

			/// <summary>
			/// Same 27 literals as the other key _Values classes; each class is edited on its own.
			/// </summary>
			public static class ExitKey_Values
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
			/// Two-way setting with no UseEnvironmentPropertyValue member, so Yes is numbered 1
			/// rather than 2.
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 1
			}

			public static class ExpandDynamicCalls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Two-way like ExpandDynamicCalls_Enum: only "No" and "Yes" are valid here, and "UMPV"
			/// is not.
			/// </summary>
			public enum ExposeDescriptiveMetadata_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 1
			}

			public static class ExposeDescriptiveMetadata_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Three-way setting numbered No 0, UseEnvironmentPropertyValue 1, Yes 2, like the
			/// other "UMPV" settings.
			/// </summary>
			public enum FastFirstRows_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			public static class FastFirstRows_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stored codes are mixed: a symbol ("+"), capitalised words and lowercase names
			/// ("fpw_comp", "last_char"). Numbering follows them sorted ignoring case, so
			/// "fpw_comp" is 2 and "Only+" is 4, although a case-sensitive sort would put the
			/// uppercase "O" before the lowercase "f". This setting has no "UMPV" member.
			/// </summary>
			public enum FieldExit_Enum
			{
				[Jalnora.Common.EnumerationValue("+")]
				KeyDownArrowUpArrowTabShiftTab = 0,
				[Jalnora.Common.EnumerationValue("Enter")]
				EnterDownArrowUpArrowTabShiftTab = 1,
				[Jalnora.Common.EnumerationValue("fpw_comp")]
				FoxPro26Generator = 2,
				[Jalnora.Common.EnumerationValue("last_char")]
				PassingLastChar = 3,
				[Jalnora.Common.EnumerationValue("Only+")]
				KeyTabShiftTab = 4,
				[Jalnora.Common.EnumerationValue("Tab")]
				TabShiftTab = 5,
				[Jalnora.Common.EnumerationValue("TabEnter")]
				EnterTabShiftTab = 6
			}

			/// <summary>
			/// Constants keep the exact case of each code. "TabEnter" belongs to EnterTabShiftTab,
			/// and "Tab" to TabShiftTab, so names and codes read in different orders.
			/// </summary>
			public static class FieldExit_Values
			{
				public const string KeyDownArrowUpArrowTabShiftTab = "+";
				public const string EnterDownArrowUpArrowTabShiftTab = "Enter";
				public const string FoxPro26Generator = "fpw_comp";
				public const string PassingLastChar = "last_char";
				public const string KeyTabShiftTab = "Only+";
				public const string TabShiftTab = "Tab";
				public const string EnterTabShiftTab = "TabEnter";
			}

			/// <summary>
			/// Three members, numbered Monday 0, Sunday 1 and UseEnvironmentPropertyValue 2,
			/// following their sorted stored strings.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{
				[Jalnora.Common.EnumerationValue("Monday")]
				Monday = 0,
				[Jalnora.Common.EnumerationValue("Sunday")]
				Sunday = 1,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2
			}

			/// <summary>
			/// Day names are stored in full and capitalised, unlike the short codes of most other
			/// settings.
			/// </summary>
			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Fifth key enum with the same 27 members and numbering as the other key settings; "0"
			/// and "N" again stay separate members.
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue("1")]
				F1 = 1,
				[Jalnora.Common.EnumerationValue("10")]
				F10 = 2,
				[Jalnora.Common.EnumerationValue("11")]
				F11 = 3,
				[Jalnora.Common.EnumerationValue("12")]
				F12 = 4,
				[Jalnora.Common.EnumerationValue("13")]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue("14")]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue("15")]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue("16")]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue("17")]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue("18")]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue("19")]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue("2")]
				F2 = 12,
				[Jalnora.Common.EnumerationValue("20")]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue("21")]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue("22")]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue("23")]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue("24")]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue("3")]
				F3 = 18,
				[Jalnora.Common.EnumerationValue("4")]
				F4 = 19,
				[Jalnora.Common.EnumerationValue("5")]
				F5 = 20,
				[Jalnora.Common.EnumerationValue("6")]
				F6 = 21,
				[Jalnora.Common.EnumerationValue("7")]
				F7 = 22,
				[Jalnora.Common.EnumerationValue("8")]
				F8 = 23,
				[Jalnora.Common.EnumerationValue("9")]
				F9 = 24,
				[Jalnora.Common.EnumerationValue("N")]
				None = 25,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26
			}

			/// <summary>
			/// Same literals as the other key _Values classes, declared again for this setting.
			/// </summary>
			public static class FirstRecordKey_Values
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
			/// The stored strings reuse "No" and "Yes", but the members are named by effect: "No"
			/// is BrowserDependent and "Yes" is FirstInputAttVarOnThePage. "YES_NOT_EMBEDDED" sorts
			/// right after "Yes" when case is ignored, so it is number 3.
			/// </summary>
			public enum FocusControl_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				BrowserDependent = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				FirstInputAttVarOnThePage = 2,
				[Jalnora.Common.EnumerationValue("YES_NOT_EMBEDDED")]
				FirstInputAttVarOnThePageOnlyIfNotEmbedded = 3
			}

			/// <summary>
			/// "Yes" and "YES_NOT_EMBEDDED" differ in case and length, so both constants are needed
			/// to tell the two focus options apart.
			/// </summary>
			public static class FocusControl_Values
			{
				public const string BrowserDependent = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string FirstInputAttVarOnThePage = "Yes";
				public const string FirstInputAttVarOnThePageOnlyIfNotEmbedded = "YES_NOT_EMBEDDED";
			}

			/// <summary>
			/// Stores upper-case "NO" and "YES", unlike the "No" and "Yes" of most settings here; a
			/// case-sensitive comparison treats them as different strings.
			/// </summary>
			public enum GenerateDeveloperMenuMakefile_Enum
			{
				[Jalnora.Common.EnumerationValue("NO")]
				No = 0,
				[Jalnora.Common.EnumerationValue("YES")]
				Yes = 1
			}

			public static class GenerateDeveloperMenuMakefile_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Three-way setting with the usual No, "UMPV", Yes numbering 0, 1, 2.
			/// </summary>
			public enum GenerateNullForNullvalue_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			public static class GenerateNullForNullvalue_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Three-way setting like the one above, with no value beyond No, Yes and "UMPV".
			/// </summary>
			public enum GenerateOdataInterface_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			public static class GenerateOdataInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same shape and numbering as GenerateOdataInterface_Enum, kept as its own type.
			/// </summary>
			public enum GenerateOpenAPIInterface_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 2
			}

			public static class GenerateOpenAPIInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Two-way setting in mixed case, "No" and "Yes", so Yes is 1.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No = 0,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes = 1
			}

			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Upper-case two-way setting like GenerateDeveloperMenuMakefile_Enum: "NO" is 0 and
			/// "YES" is 1.
			/// </summary>
			public enum GenerateStrongNamedAssemblies_Enum
			{
				[Jalnora.Common.EnumerationValue("NO")]
				No = 0,
				[Jalnora.Common.EnumerationValue("YES")]
				Yes = 1
			}

			/// <summary>
			/// Upper-case constants that match the attributes above, and not the mixed-case "No"
			/// and "Yes" used by most other settings in this file.
			/// </summary>
			public static class GenerateStrongNamedAssemblies_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			#endregion
		}
	}
}

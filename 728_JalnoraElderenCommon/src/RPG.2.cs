/*
 * Defines, for a group of RPG settings, each closed set of allowed values in two matching forms:
 * an enum whose members carry the stored value in an EnumerationValueAttribute, and a static class
 * of constants that hold the same values under the same member names. For example,
 * SelectKey_Enum.F10 carries "10" and SelectKey_Values.F10 is "10". These types only declare
 * values and convert nothing. Six settings share one 27-member function-key list. The others are
 * Yes/No-style switches, a target release list and a transfer mode, the only one stored as
 * integers. Because nothing links an attribute to its constant at compile time, a changed value
 * must be edited in both places.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPG
		{
			/// <summary>
			/// Members are listed in string order of their stored values ("1", "10", "11", …, "19",
			/// "2", "20", …), not in numeric order, and none has an explicit number. Each member's
			/// integer is therefore its position: Disabled is 0, F1 is 1, F10 is 2, F2 is 12, F3 is
			/// 18, F9 is 24, None is 25 and UseEnvironmentPropertyValue is 26. Casting to int gives
			/// that position, not the key number, which lives only in the attribute.
			/// default(MoreKeysKey_Enum) is Disabled.
			/// </summary>
			public enum MoreKeysKey_Enum
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are separate members with different stored values,
				/// so code that tests for "no key" has to decide which of the two, or both, it
				/// accepts.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1,
				/// <summary>
				/// As a worked position, F10 is third in the list, so (int)MoreKeysKey_Enum.F10 is
				/// 2 while its stored value is "10". Inserting a member above it would shift that
				/// integer and every one after it.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("10")] F10,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12,
				/// <summary>
				/// Keys 13 to 24 each pair two names in a single member, so F13ShiftF1 stores "13"
				/// and there is no separate member for the shifted form.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9,
				[Jalnora.Common.EnumerationValueAttribute("N")] None,
				/// <summary>
				/// UseEnvironmentPropertyValue stores "UMPV" and is the only choice in this list
				/// that is neither a key nor an off value. It appears in every key enum here and in
				/// PrintUsingDdss_Enum, but not in the Yes/No switches, the target release or the
				/// transfer mode.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
			};
			/// <summary>
			/// Matches MoreKeysKey_Enum attribute for attribute. Each member is const, so its value
			/// is copied into calling assemblies when they compile, and a change here does not
			/// reach already-built callers until they are rebuilt.
			/// </summary>
			public static class MoreKeysKey_Values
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
			/// Holds the same 27 members in the same order as MoreKeysKey_Enum, so the same integer
			/// positions apply (F2 is 12, None is 25). The two enums are distinct types with no
			/// implicit conversion between them. An int cast from one to the other keeps the same
			/// member only while their orders stay identical.
			/// </summary>
			public enum NextRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9,
				[Jalnora.Common.EnumerationValueAttribute("N")] None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
			};
			/// <summary>
			/// Holds the same strings as MoreKeysKey_Values, but as separate constants, so a value
			/// can be changed for this setting without touching the other.
			/// </summary>
			public static class NextRecordKey_Values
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
			/// Repeats the key list once more. A new member has to go into each of the six key
			/// enums at the same relative position, or int casts between them and any stored
			/// positions stop lining up.
			/// </summary>
			public enum PreviousRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9,
				[Jalnora.Common.EnumerationValueAttribute("N")] None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
			};
			/// <summary>
			/// Holds string constants matching the attributes of PreviousRecordKey_Enum. Comparing
			/// a raw setting string against these needs an exact, case-sensitive match, such as "N"
			/// rather than "n".
			/// </summary>
			public static class PreviousRecordKey_Values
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
			/// Is a three-way switch whose members are in alphabetical order of their stored
			/// strings, so No is 0, UseEnvironmentPropertyValue is 1 and Yes is 2. A field of this
			/// type that is never set reads as No.
			/// </summary>
			public enum PrintUsingDdss_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] No,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] Yes,
			};
			/// <summary>
			/// Pairs with PrintUsingDdss_Enum. "UMPV" is the same string used by the key lists, so
			/// one comparison against it covers this setting and the six key settings alike.
			/// </summary>
			public static class PrintUsingDdss_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Member names differ from the stored values here: "No" is CheckUpdatedTablesOnly and
			/// "Yes" is CheckAllAccessedTables. A raw comparison against "Yes" therefore selects
			/// checking all accessed tables, and an unset field reads as CheckUpdatedTablesOnly.
			/// </summary>
			public enum PseudoConversationalDialog_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] CheckUpdatedTablesOnly,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] CheckAllAccessedTables,
			};
			/// <summary>
			/// Keeps the descriptive names, so callers that use these constants never compare
			/// against "Yes" or "No" directly and cannot swap the two meanings by mistake.
			/// </summary>
			public static class PseudoConversationalDialog_Values
			{
				public const string CheckUpdatedTablesOnly = "No";
				public const string CheckAllAccessedTables = "Yes";
			}
			/// <summary>
			/// Is another copy of the 27-member key list, with the same positions, so
			/// (int)RetrieveKey_Enum.F12 is 4 and its stored value is "12".
			/// </summary>
			public enum RetrieveKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9,
				[Jalnora.Common.EnumerationValueAttribute("N")] None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
			};
			/// <summary>
			/// Holds the constants for RetrieveKey. A stored value outside this set, such as "25"
			/// or an empty string, has no matching constant or member here.
			/// </summary>
			public static class RetrieveKey_Values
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
			/// Is a plain two-value switch with no UseEnvironmentPropertyValue member, so this
			/// setting cannot defer to an environment value through this type.
			/// default(RightAlign_Enum) is No.
			/// </summary>
			public enum RightAlign_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] No,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] Yes,
			};
			/// <summary>
			/// Matches RightAlign_Enum, where "No" is 0 and "Yes" is 1 by position. Those integers
			/// happen to look like a boolean, but they come only from declaration order.
			/// </summary>
			public static class RightAlign_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Is another copy of the key list. default(SelectKey_Enum) is Disabled, and None sits
			/// at 25, after F9 at 24.
			/// </summary>
			public enum SelectKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9,
				[Jalnora.Common.EnumerationValueAttribute("N")] None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
			};
			/// <summary>
			/// Holds the constants for SelectKey, identical in name and string to the other five
			/// key constant classes.
			/// </summary>
			public static class SelectKey_Values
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
			/// Stores "No" when nonstandard functions are allowed and "Yes" when they are an error,
			/// as the member names state. The first member, the allowing one, is the default of an
			/// unset field.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] AllowsNonStandardFunctionsWhenSpecifying,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] ErrorOnNonStandardFunctionsWhenSpecifying,
			};
			/// <summary>
			/// Keeps the member names of StandardFunctions_Enum, so "Yes" here means
			/// ErrorOnNonStandardFunctionsWhenSpecifying.
			/// </summary>
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}
			/// <summary>
			/// Stores release strings. The two special values come first, so Current is 0 and
			/// Previous is 1, and the 23 release members follow at 2 to 24 in ascending release
			/// order. Ordering comparisons on the integers follow release order only among release
			/// members, since Current and Previous rank below every release.
			/// default(TargetRelease_Enum) is Current.
			/// </summary>
			public enum TargetRelease_Enum
			{
				/// <summary>
				/// "*CURRENT" and "*PRV" begin with an asterisk and do not follow the V…R…M…
				/// pattern of the rest, so code that reads version and release digits out of the
				/// stored string has to treat these two separately.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("*CURRENT")] Current,
				[Jalnora.Common.EnumerationValueAttribute("*PRV")] Previous,
				[Jalnora.Common.EnumerationValueAttribute("V2R2M0")] Version2Release2M0,
				[Jalnora.Common.EnumerationValueAttribute("V2R3M0")] Version2Release3M0,
				[Jalnora.Common.EnumerationValueAttribute("V3R0M0")] Version3Release0M5,
				[Jalnora.Common.EnumerationValueAttribute("V3R1M0")] Version3Release1M0,
				[Jalnora.Common.EnumerationValueAttribute("V3R2M0")] Version3Release2M0,
				[Jalnora.Common.EnumerationValueAttribute("V3R4M0")] Version3Release4M0,
				[Jalnora.Common.EnumerationValueAttribute("V3R6M0")] Version3Release6M0,
				[Jalnora.Common.EnumerationValueAttribute("V3R7M0")] Version3Release7M0,
				[Jalnora.Common.EnumerationValueAttribute("V4R1M0")] Version4Release1M0,
				[Jalnora.Common.EnumerationValueAttribute("V4R2M0")] Version4Release2M0,
				[Jalnora.Common.EnumerationValueAttribute("V4R3M0")] Version4Release3M0,
				[Jalnora.Common.EnumerationValueAttribute("V4R4M0")] Version4Release4M0,
				[Jalnora.Common.EnumerationValueAttribute("V4R5M0")] Version4Release5M0,
				[Jalnora.Common.EnumerationValueAttribute("V5R1M0")] Version5Release1M0,
				[Jalnora.Common.EnumerationValueAttribute("V5R2M0")] Version5Release2M0,
				[Jalnora.Common.EnumerationValueAttribute("V5R3M0")] Version5Release3M0,
				[Jalnora.Common.EnumerationValueAttribute("V5R4M0")] Version5Release4M0,
				[Jalnora.Common.EnumerationValueAttribute("V6R1M0")] Version6Release1M0,
				[Jalnora.Common.EnumerationValueAttribute("V7R1M0")] Version7Release1M0,
				[Jalnora.Common.EnumerationValueAttribute("V7R2M0")] Version7Release2M0,
				[Jalnora.Common.EnumerationValueAttribute("V7R3M0")] Version7Release3M0,
				[Jalnora.Common.EnumerationValueAttribute("V7R4M0")] Version7Release4M0,
				[Jalnora.Common.EnumerationValueAttribute("V7R5M0")] Version7Release5M0,
			};
			/// <summary>
			/// Matches TargetRelease_Enum name for name. A new release needs a member at the
			/// matching spot in both places to keep ascending order in the enum integers.
			/// </summary>
			public static class TargetRelease_Values
			{
				public const string Current = "*CURRENT";
				public const string Previous = "*PRV";
				public const string Version2Release2M0 = "V2R2M0";
				public const string Version2Release3M0 = "V2R3M0";
				public const string Version3Release0M5 = "V3R0M0";
				public const string Version3Release1M0 = "V3R1M0";
				public const string Version3Release2M0 = "V3R2M0";
				public const string Version3Release4M0 = "V3R4M0";
				public const string Version3Release6M0 = "V3R6M0";
				public const string Version3Release7M0 = "V3R7M0";
				public const string Version4Release1M0 = "V4R1M0";
				public const string Version4Release2M0 = "V4R2M0";
				public const string Version4Release3M0 = "V4R3M0";
				public const string Version4Release4M0 = "V4R4M0";
				public const string Version4Release5M0 = "V4R5M0";
				public const string Version5Release1M0 = "V5R1M0";
				public const string Version5Release2M0 = "V5R2M0";
				public const string Version5Release3M0 = "V5R3M0";
				public const string Version5Release4M0 = "V5R4M0";
				public const string Version6Release1M0 = "V6R1M0";
				public const string Version7Release1M0 = "V7R1M0";
				public const string Version7Release2M0 = "V7R2M0";
				public const string Version7Release3M0 = "V7R3M0";
				public const string Version7Release4M0 = "V7R4M0";
				public const string Version7Release5M0 = "V7R5M0";
			}
			/// <summary>
			/// The first member is AllFilesExceptDataViews ("GX"), so it gets integer 0 and a field
			/// of this type that is never set reads as that choice, not as No.
			/// </summary>
			public enum TransactionalIntegrity_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("GX")] AllFilesExceptDataViews,
				[Jalnora.Common.EnumerationValueAttribute("No")] No,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] Yes,
			};
			/// <summary>
			/// Unlike the Yes/No switches, this setting has a third stored string, "GX", so a check
			/// for "Yes" alone does not cover every value that is not "No".
			/// </summary>
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// The only setting here whose attribute and constants are integers. Each member has an
			/// explicit number equal to its attribute, so casting to int yields the stored value,
			/// for example SecureFtp gives 5. The values 1, 3 and 4 are not members:
			/// (TransferMode_Enum)3 compiles, but Enum.IsDefined returns false for it.
			/// </summary>
			public enum TransferMode_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute(0)] FtpOverTcpIp = 0,
				[Jalnora.Common.EnumerationValueAttribute(2)] ClientAccessNative = 2,
				[Jalnora.Common.EnumerationValueAttribute(5)] SecureFtp = 5,
			};
			/// <summary>
			/// Uses int constants to match the integer attributes, so comparisons against a stored
			/// setting are numeric here, not string comparisons.
			/// </summary>
			public static class TransferMode_Values
			{
				public const int FtpOverTcpIp = 0;
				public const int ClientAccessNative = 2;
				public const int SecureFtp = 5;
			}
			/// <summary>
			/// Stores "No" as Standard and "Yes" as InFormOrder, and an unset field reads as
			/// Standard because it is the first member.
			/// </summary>
			public enum TriggerRules_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] Standard,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] InFormOrder,
			};
			/// <summary>
			/// Keeps the member names of TriggerRules_Enum, so callers compare against InFormOrder
			/// rather than the bare "Yes".
			/// </summary>
			public static class TriggerRules_Values
			{
				public const string Standard = "No";
				public const string InFormOrder = "Yes";
			}
			/// <summary>
			/// Is the sixth copy of the key list, with the same members, order and integer
			/// positions as the other five key enums.
			/// </summary>
			public enum UpdateKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9,
				[Jalnora.Common.EnumerationValueAttribute("N")] None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue,
			};
			/// <summary>
			/// Holds the constants for UpdateKey. Like every constant class here, it has no members
			/// beyond the enum's, so the two must be edited together.
			/// </summary>
			public static class UpdateKey_Values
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
				/// <summary>
				/// This is the last member in each of the key lists. Its stored string "UMPV" sorts
				/// after "N", which places it at integer 26.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}

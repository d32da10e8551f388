/*
 * Declares the allowed stored strings for a set of settings nested under Properties.CBL. Each
 * setting gets a pair: an enum whose members carry their stored string through the
 * EnumerationValue attribute from Jalnora.Common, and a static class of string constants that
 * repeats the same strings under the same member names. Eight pairs share one identical list of
 * twenty-seven key choices: Disabled, F1 through F24, None and UseEnvironmentPropertyValue.
 * DisplaySize has three choices, and ExpandDynamicCalls and GeneratePromptPrograms are No/Yes.
 * Nothing here has methods or state, so the only rule is that both halves of each pair are edited
 * together.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CBL
		{
#region Enumerations

			/// <summary>
			/// Members are declared in ordinal order of their attribute strings, so "10" sorts
			/// before "2", and the letter strings come after all digit strings. No integer values
			/// are given, so each member's underlying value is its position: Disabled is 0, F1 is
			/// 1, F10 is 2, F2 is 12 and F9 is 24. Casting a member to int therefore does not give
			/// its key number. Inserting or reordering members shifts the integers of every later
			/// member, while their strings stay the same.
			/// </summary>
			public enum DisplayKey_Enum
			{
				/// <summary>
				/// Disabled stores "0" and None stores "N". These are two distinct strings, so a
				/// comparison against one never matches the other.
				/// </summary>
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				/// <summary>
				/// From here each name pairs key number n with ShiftF(n − 12): 13 with ShiftF1, 17
				/// with ShiftF5 and 24 with ShiftF12. The stored string is n alone, with no shift
				/// part.
				/// </summary>
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				/// <summary>
				/// The stored string for this member is a short code that does not spell out the
				/// member name. To find this choice in stored data, search for the literal in the
				/// attribute or in the matching constant, not for the name.
				/// </summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Repeats each DisplayKey_Enum string as a const under the same member name. Because
			/// they are const, these values can be used in switch case labels and attribute
			/// arguments, where a lookup of an enum attribute cannot. C# copies const values into
			/// every assembly that uses them at compile time. A change here therefore reaches those
			/// assemblies only after they are rebuilt.
			/// </summary>
			public static class DisplayKey_Values
			{
				/// <summary>
				/// Each constant must equal the attribute string of its same-named enum member.
				/// Here, Disabled must be "0" in both places, or code using the two forms will
				/// disagree.
				/// </summary>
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
			/// Three display size choices, again in ordinal string order, with the digit strings
			/// before "Auto". The underlying values are V_24x80 = 0, V_27x132 = 1 and Auto = 2, so
			/// V_24x80 is the default value of this type.
			/// </summary>
			public enum DisplaySize_Enum
			{
				/// <summary>
				/// A C# identifier cannot begin with a digit, which is why the name has the V_
				/// prefix. The stored string keeps the bare form without the prefix.
				/// </summary>
				[EnumerationValue("24x80")] V_24x80,
				[EnumerationValue("27x132")] V_27x132,
				[EnumerationValue("Auto")] Auto,
			}
			/// <summary>
			/// The constant names keep the V_ prefix while their strings drop it. Mapping between a
			/// member and its stored text therefore needs the attribute or these constants;
			/// ToString on the enum would give "V_24x80", not "24x80".
			/// </summary>
			public static class DisplaySize_Values
			{
				public const string V_24x80 = "24x80";
				public const string V_27x132 = "27x132";
				public const string Auto = "Auto";
			}

			/// <summary>
			/// This enum has the same twenty-seven members, strings and declaration order as
			/// DisplayKey_Enum, but it is a separate type. A DisplayKey_Enum value cannot be
			/// assigned to an EnterKey_Enum variable without a cast. A cast keeps the integer, so
			/// it picks the same-named member only while both lists stay in the same order.
			/// </summary>
			public enum EnterKey_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for EnterKey_Enum. As with DisplayKey_Values, each string must match the
			/// attribute on the same-named member.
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
			/// A two-choice setting stored as "No" or "Yes". No is declared first, so it has the
			/// value 0 and is what an uninitialised field of this type holds.
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes,
			}
			/// <summary>
			/// Mirror of ExpandDynamicCalls_Enum. Default and ordinal string equality are
			/// case-sensitive, so "yes" is not equal to the Yes constant.
			/// </summary>
			public static class ExpandDynamicCalls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Another copy of the twenty-seven-member key list. Disabled is first, so the default
			/// (0) of this type is Disabled, not None.
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for FirstRecordKey_Enum. Each must stay equal, member by member, to the
			/// attribute strings above.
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
			/// Same layout as ExpandDynamicCalls_Enum: No = 0 is the default and Yes = 1. Keeping
			/// No first matters if any stored integer of this type exists, because swapping the
			/// members would flip its meaning.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes,
			}
			/// <summary>
			/// Mirror of GeneratePromptPrograms_Enum. These strings are equal in text to
			/// ExpandDynamicCalls_Values but are distinct members of a separate class.
			/// </summary>
			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The same key list again, in the same order. A given key has the same underlying
			/// integer here as in every other key enum in this file; for example, F12 is 4 in each.
			/// </summary>
			public enum HelpKey_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for HelpKey_Enum, matching the attribute strings above one for one.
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

			/// <summary>
			/// The same key list and order as the other key enums. A member added here but not to
			/// its constants class, or the reverse, leaves one form of the setting without a
			/// counterpart in the other.
			/// </summary>
			public enum InsertKey_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for InsertKey_Enum. Each value must equal the attribute string of the enum
			/// member with the same name.
			/// </summary>
			public static class InsertKey_Values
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
			/// The same twenty-seven key choices. None ("N") and Disabled ("0") remain separate
			/// choices here as in the other key enums.
			/// </summary>
			public enum KeyExit_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for KeyExit_Enum, kept equal to its attribute strings, including the
			/// letter codes for None and UseEnvironmentPropertyValue.
			/// </summary>
			public static class KeyExit_Values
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
			/// The same key list and declaration order. F9 is the last numeric member, with value
			/// 24, followed by None = 25 and UseEnvironmentPropertyValue = 26.
			/// </summary>
			public enum KeyPrompt_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for KeyPrompt_Enum. As const fields, their values are compiled into the
			/// code that reads them, so any edit requires rebuilding the projects that use them.
			/// </summary>
			public static class KeyPrompt_Values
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
			/// The last of the eight identical key enums, with the same strings and order as
			/// DisplayKey_Enum. Any change made to one key list has to be repeated here and in the
			/// other seven to keep them identical.
			/// </summary>
			public enum KeyRefresh_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				[EnumerationValue("13")] F13ShiftF1,
				[EnumerationValue("14")] F14ShiftF2,
				[EnumerationValue("15")] F15ShiftF3,
				[EnumerationValue("16")] F16ShiftF4,
				[EnumerationValue("17")] F17ShiftF5,
				[EnumerationValue("18")] F18ShiftF6,
				[EnumerationValue("19")] F19ShiftF7,
				[EnumerationValue("2")] F2,
				[EnumerationValue("20")] F20ShiftF8,
				[EnumerationValue("21")] F21ShiftF9,
				[EnumerationValue("22")] F22ShiftF10,
				[EnumerationValue("23")] F23ShiftF11,
				[EnumerationValue("24")] F24ShiftF12,
				[EnumerationValue("3")] F3,
				[EnumerationValue("4")] F4,
				[EnumerationValue("5")] F5,
				[EnumerationValue("6")] F6,
				[EnumerationValue("7")] F7,
				[EnumerationValue("8")] F8,
				[EnumerationValue("9")] F9,
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			/// <summary>
			/// Constants for KeyRefresh_Enum, closing the set. Each string must equal the attribute
			/// of the same-named enum member.
			/// </summary>
			public static class KeyRefresh_Values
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
#endregion Enumerations
		}
	}
}

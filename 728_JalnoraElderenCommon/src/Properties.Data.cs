#pragma warning disable 1591
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class VFPCS
		{
			/// <summary>
			/// Function-key choice for the LastRecordKey property, with 27 members: Disabled, F1
			/// through F24, None and UseEnvironmentPropertyValue. The integers 0 to 26 come from
			/// sorting the codes as text, digits before letters: "0", "1", "10" to "19", "2", "20"
			/// to "24", "3" to "9", "N", "UMPV". MenuKey, MoreKeysKey, NextRecordKey,
			/// PreviousRecordKey, PromptKey, RefreshKey and RetrieveKey repeat this exact layout
			/// and numbering.
			/// </summary>
			public enum LastRecordKey_Enum
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are separate members with separate codes, so a
				/// check against one of them does not match the other.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				/// <summary>
				/// From this member on, the integer is not the key number. F1 is 1, but the next
				/// member is F10 with 2, because "10" sorts directly after "1".
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				/// <summary>
				/// Worked example: casting the integer 2 to this enum gives F10, not F2, and
				/// casting F2 to int gives 12. Arithmetic such as key number minus one, or a loop
				/// from 1 to 24, does not line up with these members.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				/// <summary>
				/// Each member from here to F24ShiftF12 names both an F13 to F24 key and a Shift+F1
				/// to F12 combination. Its code is the F13 to F24 number, so "13" stands for both
				/// readings of this member.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				/// <summary>
				/// F2 sits at 12, after all ten two-digit codes that start with "1", because "2"
				/// sorts after "19" as text.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				/// <summary>
				/// F3 through F9 take 18 to 24, the last of the digit codes, because every single
				/// digit from "3" to "9" sorts after "24".
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				/// <summary>
				/// The code "N" sorts after every digit code, so None takes 25.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				/// <summary>
				/// The code "UMPV" does not spell the member name, so parsing or matching must use
				/// the code string, not the enum name. It is last, at 26, because "U" sorts after
				/// "N".
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants that match LastRecordKey_Enum member for member. Each value must
			/// equal the EnumerationValueAttribute code of the enum member with the same name.
			/// Changing a code in only one place leaves the enum and these constants disagreeing.
			/// </summary>
			public static class LastRecordKey_Values
			{
				/// <summary>
				/// Codes are unpadded text, so "1" and "01" are different strings. C# string
				/// equality is ordinal and case-sensitive, so comparisons against these constants
				/// are exact matches.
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
				/// <summary>
				/// None is "N" in upper case, so with the ordinal, case-sensitive comparison done
				/// by ==, "n" does not match it.
				/// </summary>
				public const string None = "N";
				/// <summary>
				/// Holds the same "UMPV" code as the last enum member. Code that stores this string
				/// and code that switches on the enum therefore refer to the same choice.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Two display styles for a list box, numbered 0 and 1 by the text order of their
			/// codes, with "DD_LB" before "NC_LB".
			/// </summary>
			public enum ListboxStyle_Enum
			{
				/// <summary>
				/// The code "DD_LB" is unrelated to the member name, so a lookup by name would not
				/// find this value.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("DD_LB")] ShowValuesAndDescriptions = 0,
				[Jalnora.Common.EnumerationValueAttribute("NC_LB")] ShowDescriptionsOnly = 1,
			}
			/// <summary>
			/// Plain string copies of the ListboxStyle codes, for places that work with the raw
			/// property text instead of the enum.
			/// </summary>
			public static class ListboxStyle_Values
			{
				public const string ShowValuesAndDescriptions = "DD_LB";
				public const string ShowDescriptionsOnly = "NC_LB";
			}

			/// <summary>
			/// Two build choices, with "Dir" at 0 and "No" at 1, again following the text order of
			/// the codes. The code "No" belongs to CallAsExternal here, so the same string means a
			/// different member than "No" in the Yes/No enums below.
			/// </summary>
			public enum MainObjectsBuild_Enum
			{
				/// <summary>
				/// IncludeWithCaller's code is "Dir", not its name, and it is 0 only because "D"
				/// sorts before "N".
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("Dir")] IncludeWithCaller = 0,
				[Jalnora.Common.EnumerationValueAttribute("No")] CallAsExternal = 1,
			}
			/// <summary>
			/// Must stay in step with MainObjectsBuild_Enum. Reading "No" from this class gives
			/// CallAsExternal's code, not a Yes/No flag.
			/// </summary>
			public static class MainObjectsBuild_Values
			{
				public const string IncludeWithCaller = "Dir";
				public const string CallAsExternal = "No";
			}

			/// <summary>
			/// Yes/No flag with "No" at 0 and "Yes" at 1. Modal_Enum and
			/// ReorganizeServerTables_Enum use the same codes and numbering.
			/// </summary>
			public enum Maximized_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] No = 0,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] Yes = 1,
			}
			/// <summary>
			/// The codes are the words "No" and "Yes" with exactly this casing. "yes" or "YES" does
			/// not equal them under C# string comparison.
			/// </summary>
			public static class Maximized_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// MenuKey uses the same 27 codes and the same 0 to 26 numbering as LastRecordKey_Enum.
			/// While both lists stay identical, equal integers carry equal codes, so an integer
			/// cast from one enum to the other keeps the key.
			/// </summary>
			public enum MenuKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				/// <summary>
				/// As in every key enum here, F10 is 2 because "10" sorts directly after "1".
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				/// <summary>
				/// F2 is 12 here too, so casting int 2 to MenuKey_Enum yields F10.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				/// <summary>
				/// Last member at 26, with code "UMPV" rather than its name.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for MenuKey, equal value for value to the LastRecordKey constants.
			/// Both classes must be edited together with their enums to keep each pair matching.
			/// </summary>
			public static class MenuKey_Values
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
			/// Yes/No flag laid out like Maximized_Enum: "No" is 0 and "Yes" is 1.
			/// </summary>
			public enum Modal_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] No = 0,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] Yes = 1,
			}
			/// <summary>
			/// String codes for Modal, matching Modal_Enum's attribute values exactly, including
			/// case.
			/// </summary>
			public static class Modal_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Key choice for MoreKeysKey with the same 27 members, codes and text-sorted numbering
			/// as the other key enums.
			/// </summary>
			public enum MoreKeysKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				/// <summary>
				/// F10 again takes 2 and F2 takes 12, so the integer does not give the key number.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				/// <summary>
				/// None ("N") is 25, separate from Disabled ("0") at 0.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for MoreKeysKey. Each must equal the attribute code of the enum
			/// member with the same name.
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
			/// Key choice for NextRecordKey, numbered 0 to 26 by the text order of the same codes
			/// the other key enums use.
			/// </summary>
			public enum NextRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				/// <summary>
				/// "2" sorts after "19", so F2 lands at 12 rather than 2.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for NextRecordKey, kept identical to the enum's codes.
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
			/// Key choice for PreviousRecordKey with the same members and numbering as
			/// NextRecordKey_Enum, so a value of either enum maps to the same code for the same
			/// integer.
			/// </summary>
			public enum PreviousRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				/// <summary>
				/// F2 sits at 12, after F10 to F19 and before F20ShiftF8.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for PreviousRecordKey. Each one must match the attribute on the
			/// enum member with the same name.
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
			/// Three printing choices, numbered 0 to 2 by the text order of "DLL", "Native" and
			/// "RV".
			/// </summary>
			public enum PrintMethod_Enum
			{
				/// <summary>
				/// UseDll is 0 because "D" sorts before "N" and "R". Adding a code that sorts
				/// earlier would, if the numbering rule is kept, shift every later member.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("DLL")] UseDll = 0,
				[Jalnora.Common.EnumerationValueAttribute("Native")] NativePrinting = 1,
				/// <summary>
				/// The code "RV" is shorter than the member name ReportViewer, so the name cannot
				/// stand in for the code.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("RV")] ReportViewer = 2,
			}
			/// <summary>
			/// The codes mix case ("DLL", "Native", "RV") and matching is exact, so "native" or
			/// "dll" does not match.
			/// </summary>
			public static class PrintMethod_Values
			{
				public const string UseDll = "DLL";
				public const string NativePrinting = "Native";
				public const string ReportViewer = "RV";
			}

			/// <summary>
			/// Key choice for PromptKey: the same 27 members, codes and numbering as the other key
			/// enums.
			/// </summary>
			public enum PromptKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				/// <summary>
				/// F2 is 12 here as well, because text order puts "2" after every code that begins
				/// with "1".
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for PromptKey, matching PromptKey_Enum member for member.
			/// </summary>
			public static class PromptKey_Values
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
			/// Key choice for RefreshKey with the same layout, in which 0 is Disabled, 25 is None
			/// and 26 is UseEnvironmentPropertyValue.
			/// </summary>
			public enum RefreshKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				/// <summary>
				/// F10 follows F1 at 2 because the numbering follows text order, not key order.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for RefreshKey, identical to the enum's attribute codes.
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

			/// <summary>
			/// Yes/No flag with "No" at 0 and "Yes" at 1, the same as Maximized_Enum and
			/// Modal_Enum.
			/// </summary>
			public enum ReorganizeServerTables_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")] No = 0,
				[Jalnora.Common.EnumerationValueAttribute("Yes")] Yes = 1,
			}
			/// <summary>
			/// String codes for ReorganizeServerTables, matching the enum including case.
			/// </summary>
			public static class ReorganizeServerTables_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Key choice for RetrieveKey, the last of the eight key enums, with the same 27 codes
			/// and text-sorted numbering.
			/// </summary>
			public enum RetrieveKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")] Disabled = 0,
				[Jalnora.Common.EnumerationValueAttribute("1")] F1 = 1,
				[Jalnora.Common.EnumerationValueAttribute("10")] F10 = 2,
				[Jalnora.Common.EnumerationValueAttribute("11")] F11 = 3,
				[Jalnora.Common.EnumerationValueAttribute("12")] F12 = 4,
				[Jalnora.Common.EnumerationValueAttribute("13")] F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValueAttribute("14")] F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValueAttribute("15")] F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValueAttribute("16")] F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValueAttribute("17")] F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValueAttribute("18")] F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValueAttribute("19")] F19ShiftF7 = 11,
				/// <summary>
				/// F2 at 12 and F3 at 18 show the gap that the two-digit codes leave in the
				/// numbering.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")] F2 = 12,
				[Jalnora.Common.EnumerationValueAttribute("20")] F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValueAttribute("21")] F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValueAttribute("22")] F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValueAttribute("23")] F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValueAttribute("24")] F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValueAttribute("3")] F3 = 18,
				[Jalnora.Common.EnumerationValueAttribute("4")] F4 = 19,
				[Jalnora.Common.EnumerationValueAttribute("5")] F5 = 20,
				[Jalnora.Common.EnumerationValueAttribute("6")] F6 = 21,
				[Jalnora.Common.EnumerationValueAttribute("7")] F7 = 22,
				[Jalnora.Common.EnumerationValueAttribute("8")] F8 = 23,
				[Jalnora.Common.EnumerationValueAttribute("9")] F9 = 24,
				/// <summary>
				/// None is "N" at 25, and Disabled is "0" at 0.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("N")] None = 25,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")] UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants for RetrieveKey. Each must equal the EnumerationValueAttribute code
			/// of the enum member with the same name.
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
				/// <summary>
				/// Like every key _Values class here, this one ends with None and
				/// UseEnvironmentPropertyValue, mirroring members 25 and 26 of its enum.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}

/*
 * Defines, inside the nested static class Properties.CBL, pairs of enums and string-constant
 * classes that give each setting a fixed list of choices. Each enum member carries a
 * Jalnora.Common.EnumerationValue attribute whose string argument comes from the same-named
 * constant in the matching _Values class, so every choice has both an integer form and a text
 * form. Seven of the enums list the same function-key choices, and four are two-way choices stored
 * as "No" and "Yes". TargetRelease_Enum writes its strings inline instead of using a constants
 * class. No methods or mutable state are declared; the types are pure data.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CBL
		{
			/// <summary>
			/// The integers run from 0 to 26 in the order the members are written, and that order
			/// sorts the key names as text rather than by key number, so F1 is 1 but F2 is 12.
			/// Never derive a key number from the integer; use the attribute string or the member
			/// name instead.
			/// </summary>
			public enum LastRecordKey_Enum : int
			{
				/// <summary>
				/// Disabled maps to the integer 0 and the text "0". Only this member and F1 have an
				/// integer that equals their string; every other member differs.
				/// </summary>
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F1)]
				F1 = 1,
				/// <summary>
				/// Worked example: F10 sorts right after F1 as text, so it gets the integer 2 while
				/// its string stays "10". F11 and F12 then take 3 and 4.
				/// </summary>
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F12)]
				F12 = 4,
				/// <summary>
				/// F13ShiftF1 through F19ShiftF7 take 5 through 11 because "F1x" sorts before "F2".
				/// Their strings are only the plain key number, such as "13", and drop the Shift
				/// part of the name.
				/// </summary>
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				/// <summary>
				/// F2 gets 12, right after F19ShiftF7 at 11, because of the same text ordering.
				/// F20ShiftF8 through F24ShiftF12 then take 13 to 17, and F3 through F9 take 18 to
				/// 24.
				/// </summary>
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.F9)]
				F9 = 24,
				/// <summary>
				/// None stores "N", not a digit, which keeps it apart from Disabled, which stores
				/// "0". A numeric parse of these strings succeeds only for Disabled and the F1 to
				/// F24 members.
				/// </summary>
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.None)]
				None = 25,
				/// <summary>
				/// UseEnvironmentPropertyValue is the last member, at 26, and maps to "UMPV".
				/// Appending a new member after it leaves every existing integer unchanged.
				/// Inserting one earlier would shift the integer of every member below it.
				/// </summary>
				[Jalnora.Common.EnumerationValue(LastRecordKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // LastRecordKey_Enum
			/// <summary>
			/// These must be const fields because C# attribute arguments have to be compile-time
			/// constants. The enum above reads each constant by name, so renaming a constant here
			/// breaks the matching attribute at compile time. Changing a constant's text silently
			/// changes the string attached to that enum member.
			/// </summary>
			public static class LastRecordKey_Values
			{
				/// <summary>
				/// Here the strings "0" to "24" follow the key number, unlike the enum integers.
				/// For example, F2 is "2" here but 12 in LastRecordKey_Enum.
				/// </summary>
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				/// <summary>
				/// F13ShiftF1 is "13" here, while the enum gives it 5. Storing the integer or the
				/// string for the same choice therefore yields different values.
				/// </summary>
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
				/// This text is shared with the UseEnvironmentPropertyValue constant of every other
				/// key setting class, as well as PrintUsingDdss_Values.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			} // LastRecordKey_Values
			/// <summary>
			/// Has the same 27 members, integers and strings as LastRecordKey_Enum, but is a
			/// separate type. A value of one enum cannot be assigned to the other without a cast
			/// through int or a lookup by string, and the two lists stay aligned only if they are
			/// edited in step.
			/// </summary>
			public enum MenuKey_Enum : int
			{
				[Jalnora.Common.EnumerationValue(MenuKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F1)]
				F1 = 1,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F12)]
				F12 = 4,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.F9)]
				F9 = 24,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.None)]
				None = 25,
				[Jalnora.Common.EnumerationValue(MenuKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // MenuKey_Enum
			/// <summary>
			/// Holds the same text as LastRecordKey_Values, constant for constant. Each enum reads
			/// only its own class, so editing this class changes only MenuKey_Enum's strings.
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
			} // MenuKey_Values
			/// <summary>
			/// A two-way choice: No is 0 with the text "No", and Yes is 1 with "Yes". There is no
			/// UseEnvironmentPropertyValue member here, unlike the key enums, so
			/// default(MenusHaveCommandLine_Enum) is No.
			/// </summary>
			public enum MenusHaveCommandLine_Enum : int
			{
				[Jalnora.Common.EnumerationValue(MenusHaveCommandLine_Values.No)]
				No = 0,
				[Jalnora.Common.EnumerationValue(MenusHaveCommandLine_Values.Yes)]
				Yes = 1,
			} // MenusHaveCommandLine_Enum
			/// <summary>
			/// The text is capitalised exactly as "No" and "Yes", matching the other two-way
			/// constant classes in this type.
			/// </summary>
			public static class MenusHaveCommandLine_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			} // MenusHaveCommandLine_Values
			/// <summary>
			/// Another copy of the 27 function-key choices in the same integer order.
			/// MoreKeysKey_Enum.F2 is 12 and maps to "2", just as in the other key enums.
			/// </summary>
			public enum MoreKeysKey_Enum : int
			{
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F1)]
				F1 = 1,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F12)]
				F12 = 4,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.F9)]
				F9 = 24,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.None)]
				None = 25,
				[Jalnora.Common.EnumerationValue(MoreKeysKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // MoreKeysKey_Enum
			/// <summary>
			/// Paired with MoreKeysKey_Enum. Because the seven key classes share their strings, "5"
			/// denotes F5 in every one of them, even though the enum integer for F5 is 20.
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
			} // MoreKeysKey_Values
			/// <summary>
			/// Same layout as the other key enums. For example, NextRecordKey_Enum.F24ShiftF12 is
			/// 17 and maps to "24".
			/// </summary>
			public enum NextRecordKey_Enum : int
			{
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F1)]
				F1 = 1,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F12)]
				F12 = 4,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.F9)]
				F9 = 24,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.None)]
				None = 25,
				[Jalnora.Common.EnumerationValue(NextRecordKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // NextRecordKey_Enum
			/// <summary>
			/// As in every key constant class, each name maps to its bare key number. The
			/// exceptions are "0" for Disabled, "N" for None and "UMPV" for the environment choice.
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
			} // NextRecordKey_Values
			/// <summary>
			/// Has the same 27 choices. PreviousRecordKey_Enum.None is 25 and maps to "N", so
			/// default(PreviousRecordKey_Enum), which is 0, is Disabled rather than None; this
			/// holds for all seven key enums.
			/// </summary>
			public enum PreviousRecordKey_Enum : int
			{
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F1)]
				F1 = 1,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F12)]
				F12 = 4,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.F9)]
				F9 = 24,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.None)]
				None = 25,
				[Jalnora.Common.EnumerationValue(PreviousRecordKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // PreviousRecordKey_Enum
			/// <summary>
			/// As in the other key constant classes, Disabled is "0" and
			/// UseEnvironmentPropertyValue is "UMPV", so the two never collide with a key number.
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
			} // PreviousRecordKey_Values
			/// <summary>
			/// A three-way choice written in text order No, UseEnvironmentPropertyValue, Yes, so
			/// Yes is 2 here, while in MenusHaveCommandLine_Enum and RightAlign_Enum Yes is 1.
			/// Casting RightAlign_Enum.Yes to this enum through its integer would give
			/// UseEnvironmentPropertyValue.
			/// </summary>
			public enum PrintUsingDdss_Enum : int
			{
				[Jalnora.Common.EnumerationValue(PrintUsingDdss_Values.No)]
				No = 0,
				[Jalnora.Common.EnumerationValue(PrintUsingDdss_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 1,
				/// <summary>
				/// Yes is 2 and maps to "Yes", and default(PrintUsingDdss_Enum) is No. Only the
				/// strings, not the integers, line up with the other Yes/No enums.
				/// </summary>
				[Jalnora.Common.EnumerationValue(PrintUsingDdss_Values.Yes)]
				Yes = 2,
			} // PrintUsingDdss_Enum
			/// <summary>
			/// The UseEnvironmentPropertyValue text is "UMPV", the same as in the key constant
			/// classes, so the environment choice is written alike across these settings.
			/// </summary>
			public static class PrintUsingDdss_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			} // PrintUsingDdss_Values
			/// <summary>
			/// The member names describe which tables are checked, but the attached strings are
			/// "No" and "Yes". CheckUpdatedTablesOnly is 0 and "No", and CheckAllAccessedTables is
			/// 1 and "Yes", so the default is CheckUpdatedTablesOnly.
			/// </summary>
			public enum PseudoConversationalDialog_Enum : int
			{
				[Jalnora.Common.EnumerationValue(PseudoConversationalDialog_Values.CheckUpdatedTablesOnly)]
				CheckUpdatedTablesOnly = 0,
				[Jalnora.Common.EnumerationValue(PseudoConversationalDialog_Values.CheckAllAccessedTables)]
				CheckAllAccessedTables = 1,
			} // PseudoConversationalDialog_Enum
			/// <summary>
			/// The constant names match the enum member names, not their text. Renaming a constant
			/// needs the same change in the attribute above, while its text stays "No" or "Yes".
			/// </summary>
			public static class PseudoConversationalDialog_Values
			{
				public const string CheckUpdatedTablesOnly = "No";
				public const string CheckAllAccessedTables = "Yes";
			} // PseudoConversationalDialog_Values
			/// <summary>
			/// Repeats the function-key list. RetrieveKey_Enum.F9 is 24 and maps to "9", making it
			/// the last key member before None at 25.
			/// </summary>
			public enum RetrieveKey_Enum : int
			{
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F1)]
				F1 = 1,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F12)]
				F12 = 4,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.F9)]
				F9 = 24,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.None)]
				None = 25,
				[Jalnora.Common.EnumerationValue(RetrieveKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // RetrieveKey_Enum
			/// <summary>
			/// Each constant shares its text with the same-named constant in the other six key
			/// setting classes.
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
			} // RetrieveKey_Values
			/// <summary>
			/// A two-way choice laid out like MenusHaveCommandLine_Enum: No is 0 with "No", and Yes
			/// is 1 with "Yes", so the default value is No.
			/// </summary>
			public enum RightAlign_Enum : int
			{
				[Jalnora.Common.EnumerationValue(RightAlign_Values.No)]
				No = 0,
				[Jalnora.Common.EnumerationValue(RightAlign_Values.Yes)]
				Yes = 1,
			} // RightAlign_Enum
			/// <summary>
			/// Holds the same strings as MenusHaveCommandLine_Values but is a separate class, so
			/// RightAlign_Enum depends only on these constants.
			/// </summary>
			public static class RightAlign_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			} // RightAlign_Values
			/// <summary>
			/// The seventh copy of the function-key list. SelectKey_Enum.F12 is 4 and maps to "12".
			/// </summary>
			public enum SelectKey_Enum : int
			{
				[Jalnora.Common.EnumerationValue(SelectKey_Values.Disabled)]
				Disabled = 0,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F1)]
				F1 = 1,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F10)]
				F10 = 2,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F11)]
				F11 = 3,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F12)]
				F12 = 4,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F13ShiftF1)]
				F13ShiftF1 = 5,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F14ShiftF2)]
				F14ShiftF2 = 6,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F15ShiftF3)]
				F15ShiftF3 = 7,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F16ShiftF4)]
				F16ShiftF4 = 8,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F17ShiftF5)]
				F17ShiftF5 = 9,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F18ShiftF6)]
				F18ShiftF6 = 10,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F19ShiftF7)]
				F19ShiftF7 = 11,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F2)]
				F2 = 12,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F20ShiftF8)]
				F20ShiftF8 = 13,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F21ShiftF9)]
				F21ShiftF9 = 14,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F22ShiftF10)]
				F22ShiftF10 = 15,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F23ShiftF11)]
				F23ShiftF11 = 16,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F24ShiftF12)]
				F24ShiftF12 = 17,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F3)]
				F3 = 18,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F4)]
				F4 = 19,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F5)]
				F5 = 20,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F6)]
				F6 = 21,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F7)]
				F7 = 22,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F8)]
				F8 = 23,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.F9)]
				F9 = 24,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.None)]
				None = 25,
				[Jalnora.Common.EnumerationValue(SelectKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue = 26,
			} // SelectKey_Enum
			/// <summary>
			/// The values match the other key constant classes exactly, from "0" for Disabled to
			/// "24" for F24ShiftF12.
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
			} // SelectKey_Values
			/// <summary>
			/// The names describe how non-standard functions are handled, but the strings are "No"
			/// for the allowing choice (0) and "Yes" for the error choice (1).
			/// default(StandardFunctions_Enum) is therefore the allowing choice.
			/// </summary>
			public enum StandardFunctions_Enum : int
			{
				[Jalnora.Common.EnumerationValue(StandardFunctions_Values.AllowsNonStandardFunctionsWhenSpecifying)]
				AllowsNonStandardFunctionsWhenSpecifying = 0,
				[Jalnora.Common.EnumerationValue(StandardFunctions_Values.ErrorOnNonStandardFunctionsWhenSpecifying)]
				ErrorOnNonStandardFunctionsWhenSpecifying = 1,
			} // StandardFunctions_Enum
			/// <summary>
			/// As in PseudoConversationalDialog_Values, the constant names differ from their text,
			/// which is only "No" or "Yes".
			/// </summary>
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			} // StandardFunctions_Values
			/// <summary>
			/// Unlike the other enums, the strings here are literals written directly in the
			/// attributes, with no _Values class. Code that needs the text of a member has to read
			/// the attribute or repeat the literal.
			/// </summary>
			public enum TargetRelease_Enum : int
			{
				/// <summary>
				/// Current is 0 and maps to "*CURRENT", so default(TargetRelease_Enum) is Current.
				/// Previous is 1 and maps to "*PRV".
				/// </summary>
				[Jalnora.Common.EnumerationValue("*CURRENT")]
				Current = 0,
				[Jalnora.Common.EnumerationValue("*PRV")]
				Previous = 1,
				/// <summary>
				/// From 2 upward the integers follow the release strings in ascending order, from
				/// "V2R2M0" at 2 to "V7R5M0" at 24. A higher integer in that range therefore
				/// denotes a later release string.
				/// </summary>
				[Jalnora.Common.EnumerationValue("V2R2M0")]
				Version2Release2M0 = 2,
				[Jalnora.Common.EnumerationValue("V2R3M0")]
				Version2Release3M0 = 3,
				[Jalnora.Common.EnumerationValue("V3R0M0")]
				Version3Release0M5 = 4,
				[Jalnora.Common.EnumerationValue("V3R1M0")]
				Version3Release1M0 = 5,
				[Jalnora.Common.EnumerationValue("V3R2M0")]
				Version3Release2M0 = 6,
				[Jalnora.Common.EnumerationValue("V3R4M0")]
				Version3Release4M0 = 7,
				[Jalnora.Common.EnumerationValue("V3R6M0")]
				Version3Release6M0 = 8,
				[Jalnora.Common.EnumerationValue("V3R7M0")]
				Version3Release7M0 = 9,
				[Jalnora.Common.EnumerationValue("V4R1M0")]
				Version4Release1M0 = 10,
				[Jalnora.Common.EnumerationValue("V4R2M0")]
				Version4Release2M0 = 11,
				[Jalnora.Common.EnumerationValue("V4R3M0")]
				Version4Release3M0 = 12,
				[Jalnora.Common.EnumerationValue("V4R4M0")]
				Version4Release4M0 = 13,
				[Jalnora.Common.EnumerationValue("V4R5M0")]
				Version4Release5M0 = 14,
				[Jalnora.Common.EnumerationValue("V5R1M0")]
				Version5Release1M0 = 15,
				[Jalnora.Common.EnumerationValue("V5R2M0")]
				Version5Release2M0 = 16,
				[Jalnora.Common.EnumerationValue("V5R3M0")]
				Version5Release3M0 = 17,
				[Jalnora.Common.EnumerationValue("V5R4M0")]
				Version5Release4M0 = 18,
				/// <summary>
				/// Version6Release1M0 is 19 and maps to "V6R1M0". The next member maps to "V7R1M0"
				/// at 20, so consecutive integers need not mean adjacent release strings.
				/// </summary>
				[Jalnora.Common.EnumerationValue("V6R1M0")]
				Version6Release1M0 = 19,
				[Jalnora.Common.EnumerationValue("V7R1M0")]
				Version7Release1M0 = 20,
				[Jalnora.Common.EnumerationValue("V7R2M0")]
				Version7Release2M0 = 21,
				[Jalnora.Common.EnumerationValue("V7R3M0")]
				Version7Release3M0 = 22,
				[Jalnora.Common.EnumerationValue("V7R4M0")]
				Version7Release4M0 = 23,
				/// <summary>
				/// Version7Release5M0 is the last member, at 24. Appending a newer release after it
				/// keeps every existing integer, whereas inserting one earlier would renumber all
				/// the members after it.
				/// </summary>
				[Jalnora.Common.EnumerationValue("V7R5M0")]
				Version7Release5M0 = 24,
			} // TargetRelease_Enum
		} // CBL
	}
}

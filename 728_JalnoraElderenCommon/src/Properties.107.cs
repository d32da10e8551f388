/*
 * Defines string codes for a set of RPG settings by pairing each enum with a static class of
 * constant codes, where every enum member carries an EnumerationValue attribute naming the
 * constant that stands for it. The enum gives code a typed choice and the constant gives its text
 * form, and the two are tied together only through that attribute. Eight of the enums share one
 * layout: a Disabled member coded "0", one member per function key from F1 to F24 coded "1" to
 * "24", a None member coded "N" and a member coded "UMPV". Everything is nested in partial static
 * classes, so other partial declarations can add more settings to Properties and RPG.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPG
		{
			/// <summary>
			/// Three-way choice whose members get implicit integer values 0, 1 and 2 in declaration
			/// order, so default(GenerateIleRpgForIseries_Enum) and any unset field of this type is
			/// No, coded "No". The integers and the string codes are unrelated: reordering the
			/// members changes the integers but not which code each attribute names.
			/// </summary>
			public enum GenerateIleRpgForIseries_Enum
			{
				/// <summary>
				/// An attribute argument must be a compile-time constant, which is why the codes
				/// are const strings and not static readonly fields. A const is copied into each
				/// assembly that uses it when that assembly is compiled, so a changed code reaches
				/// another assembly only after that assembly is rebuilt.
				/// </summary>
				[EnumerationValue( GenerateIleRpgForIseries_Values.No)]
				No,
				/// <summary>
				/// Coded "UMPV", the same text every UseEnvironmentPropertyValue member in this
				/// file uses, so a stored "UMPV" alone does not say which setting it belongs to.
				/// </summary>
				[EnumerationValue( GenerateIleRpgForIseries_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
				[EnumerationValue( GenerateIleRpgForIseries_Values.Yes)]
				Yes,
			}

			/// <summary>
			/// Text codes for GenerateIleRpgForIseries_Enum; No and Yes use their own names as
			/// codes, while UseEnvironmentPropertyValue uses a short code that differs from its
			/// member name.
			/// </summary>
			public static class GenerateIleRpgForIseries_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				/// <summary>
				/// Codes are compared as text, so "Yes" and "YES" are different strings to any
				/// ordinal comparison against this constant.
				/// </summary>
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Unlike the setting above, this one offers only No and Yes, with no member that takes
			/// the environment property value; No is member 0 and therefore the default of the
			/// type.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[EnumerationValue( GeneratePromptPrograms_Values.No)]
				No,
				[EnumerationValue( GeneratePromptPrograms_Values.Yes)]
				Yes,
			}

			/// <summary>
			/// Each code here equals its member's name, so for this setting the code and the enum
			/// member's ToString() give the same text; that does not hold for the key settings
			/// below, where F1's name is "F1" but its code is "1".
			/// </summary>
			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same two-member layout as GeneratePromptPrograms_Enum but a separate type, so a
			/// value of one cannot be passed where the other is expected without an explicit cast.
			/// </summary>
			public enum MenusHaveCommandLine_Enum
			{
				[EnumerationValue( MenusHaveCommandLine_Values.No)]
				No,
				[EnumerationValue( MenusHaveCommandLine_Values.Yes)]
				Yes,
			}

			/// <summary>
			/// A separate copy of "No" and "Yes"; changing these constants leaves the codes of the
			/// other settings unchanged.
			/// </summary>
			public static class MenusHaveCommandLine_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Members are declared in the ordinal text order of their codes ("0", "1", "10" to
			/// "19", "2", "20" to "24", "3" to "9", "N", "UMPV"), not in key order, so the implicit
			/// integers don't match key numbers: Disabled is 0 and F1 is 1, but F10 is 2, F2 is 12
			/// and F9 is 24. Inserting a member renumbers every member after it while the string
			/// codes stay the same.
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				/// <summary>
				/// Disabled is member 0, so an unset field of this type reads as Disabled, coded
				/// "0", and not as None.
				/// </summary>
				[EnumerationValue(FirstRecordKey_Values.Disabled)]
				Disabled,
				/// <summary>
				/// F1 is coded "1" with no padding, so a code is never "01"; the same holds for F2
				/// to F9.
				/// </summary>
				[EnumerationValue(FirstRecordKey_Values.F1)]
				F1,
				[EnumerationValue(FirstRecordKey_Values.F10)]
				F10,
				[EnumerationValue(FirstRecordKey_Values.F11)]
				F11,
				[EnumerationValue(FirstRecordKey_Values.F12)]
				F12,
				/// <summary>
				/// F13ShiftF1 through F24ShiftF12 are coded "13" to "24"; each name pairs the key
				/// number with a shifted F1 to F12 key, and the code follows the first number, so
				/// F13ShiftF1 is "13".
				/// </summary>
				[EnumerationValue(FirstRecordKey_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(FirstRecordKey_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(FirstRecordKey_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(FirstRecordKey_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(FirstRecordKey_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(FirstRecordKey_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(FirstRecordKey_Values.F19ShiftF7)]
				F19ShiftF7,
				/// <summary>
				/// F2 comes after F19ShiftF7 because its code "2" sorts after "19" as text; its
				/// integer value is 12 although its code is "2".
				/// </summary>
				[EnumerationValue(FirstRecordKey_Values.F2)]
				F2,
				[EnumerationValue(FirstRecordKey_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(FirstRecordKey_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(FirstRecordKey_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(FirstRecordKey_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(FirstRecordKey_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(FirstRecordKey_Values.F3)]
				F3,
				[EnumerationValue(FirstRecordKey_Values.F4)]
				F4,
				[EnumerationValue(FirstRecordKey_Values.F5)]
				F5,
				[EnumerationValue(FirstRecordKey_Values.F6)]
				F6,
				[EnumerationValue(FirstRecordKey_Values.F7)]
				F7,
				[EnumerationValue(FirstRecordKey_Values.F8)]
				F8,
				[EnumerationValue(FirstRecordKey_Values.F9)]
				F9,
				/// <summary>
				/// None is coded "N", separate from Disabled's "0"; the two are distinct members
				/// with distinct codes.
				/// </summary>
				[EnumerationValue(FirstRecordKey_Values.None)]
				None,
				/// <summary>
				/// Last member, with integer value 26; its code matches the
				/// UseEnvironmentPropertyValue code of every other setting that has such a member.
				/// </summary>
				[EnumerationValue(FirstRecordKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Maps each FirstRecordKey_Enum member to its code: for function keys the code is the
			/// key number in decimal, so the numeric codes run from "0" for Disabled to "24" for
			/// F24ShiftF12 with none missing.
			/// </summary>
			public static class FirstRecordKey_Values
			{
				/// <summary>
				/// "0" sits one below F1's "1", which keeps every numeric code in the range 0 to
				/// 24.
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
				/// <summary>
				/// Constants are listed in the same text order as the enum members, so "2" follows
				/// "19" here too.
				/// </summary>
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
				/// "N" and "UMPV" are the only codes in this table that are not decimal numbers.
				/// </summary>
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Same 27 members in the same order as FirstRecordKey_Enum, so both types give each
			/// key the same integer (F10 is 2 in each); a cast between them keeps the integer, and
			/// so keeps the meaning only while the two member orders stay identical.
			/// </summary>
			public enum HelpKey_Enum
			{
				[EnumerationValue(HelpKey_Values.Disabled)]
				Disabled,
				[EnumerationValue(HelpKey_Values.F1)]
				F1,
				[EnumerationValue(HelpKey_Values.F10)]
				F10,
				[EnumerationValue(HelpKey_Values.F11)]
				F11,
				[EnumerationValue(HelpKey_Values.F12)]
				F12,
				[EnumerationValue(HelpKey_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(HelpKey_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(HelpKey_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(HelpKey_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(HelpKey_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(HelpKey_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(HelpKey_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(HelpKey_Values.F2)]
				F2,
				[EnumerationValue(HelpKey_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(HelpKey_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(HelpKey_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(HelpKey_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(HelpKey_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(HelpKey_Values.F3)]
				F3,
				[EnumerationValue(HelpKey_Values.F4)]
				F4,
				[EnumerationValue(HelpKey_Values.F5)]
				F5,
				[EnumerationValue(HelpKey_Values.F6)]
				F6,
				[EnumerationValue(HelpKey_Values.F7)]
				F7,
				[EnumerationValue(HelpKey_Values.F8)]
				F8,
				[EnumerationValue(HelpKey_Values.F9)]
				F9,
				[EnumerationValue(HelpKey_Values.None)]
				None,
				[EnumerationValue(HelpKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Holds the same codes as FirstRecordKey_Values as its own set of constants;
			/// HelpKey_Enum's attributes name only these, so editing a code here leaves the other
			/// key settings untouched.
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
				/// <summary>
				/// As in every key table, None is "N" and Disabled is "0", two different codes.
				/// </summary>
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Another 27-member key choice laid out like FirstRecordKey_Enum; its integer values
			/// follow the same text order, so F3 is 18 while its code is "3".
			/// </summary>
			public enum InsertKey_Enum
			{
				[EnumerationValue(InsertKey_Values.Disabled)]
				Disabled,
				[EnumerationValue(InsertKey_Values.F1)]
				F1,
				[EnumerationValue(InsertKey_Values.F10)]
				F10,
				[EnumerationValue(InsertKey_Values.F11)]
				F11,
				[EnumerationValue(InsertKey_Values.F12)]
				F12,
				[EnumerationValue(InsertKey_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(InsertKey_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(InsertKey_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(InsertKey_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(InsertKey_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(InsertKey_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(InsertKey_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(InsertKey_Values.F2)]
				F2,
				[EnumerationValue(InsertKey_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(InsertKey_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(InsertKey_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(InsertKey_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(InsertKey_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(InsertKey_Values.F3)]
				F3,
				[EnumerationValue(InsertKey_Values.F4)]
				F4,
				[EnumerationValue(InsertKey_Values.F5)]
				F5,
				[EnumerationValue(InsertKey_Values.F6)]
				F6,
				[EnumerationValue(InsertKey_Values.F7)]
				F7,
				[EnumerationValue(InsertKey_Values.F8)]
				F8,
				[EnumerationValue(InsertKey_Values.F9)]
				F9,
				[EnumerationValue(InsertKey_Values.None)]
				None,
				[EnumerationValue(InsertKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Codes for InsertKey_Enum, identical in text to the other key tables but declared
			/// separately.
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
				/// <summary>
				/// Shares "UMPV" with the UseEnvironmentPropertyValue code of every other setting
				/// that has such a member.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Key choice with the same members and order as the other key enums; casting
			/// KeyExit_Enum.F12 to int gives 4, while its code is "12".
			/// </summary>
			public enum KeyExit_Enum
			{
				[EnumerationValue(KeyExit_Values.Disabled)]
				Disabled,
				[EnumerationValue(KeyExit_Values.F1)]
				F1,
				[EnumerationValue(KeyExit_Values.F10)]
				F10,
				[EnumerationValue(KeyExit_Values.F11)]
				F11,
				[EnumerationValue(KeyExit_Values.F12)]
				F12,
				[EnumerationValue(KeyExit_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(KeyExit_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(KeyExit_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(KeyExit_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(KeyExit_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(KeyExit_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(KeyExit_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(KeyExit_Values.F2)]
				F2,
				[EnumerationValue(KeyExit_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(KeyExit_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(KeyExit_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(KeyExit_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(KeyExit_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(KeyExit_Values.F3)]
				F3,
				[EnumerationValue(KeyExit_Values.F4)]
				F4,
				[EnumerationValue(KeyExit_Values.F5)]
				F5,
				[EnumerationValue(KeyExit_Values.F6)]
				F6,
				[EnumerationValue(KeyExit_Values.F7)]
				F7,
				[EnumerationValue(KeyExit_Values.F8)]
				F8,
				[EnumerationValue(KeyExit_Values.F9)]
				F9,
				[EnumerationValue(KeyExit_Values.None)]
				None,
				[EnumerationValue(KeyExit_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Codes for KeyExit_Enum; the function-key codes are the key numbers as text, from "1"
			/// to "24".
			/// </summary>
			public static class KeyExit_Values
			{
				/// <summary>
				/// Disabled is "0" here as in each key table, and is also the value an unset
				/// KeyExit_Enum field yields.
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
			/// Same 27-member layout as the other key enums; being a separate type, a
			/// KeyPrompt_Enum value is not accepted where a KeyExit_Enum is expected without a
			/// cast.
			/// </summary>
			public enum KeyPrompt_Enum
			{
				[EnumerationValue(KeyPrompt_Values.Disabled)]
				Disabled,
				[EnumerationValue(KeyPrompt_Values.F1)]
				F1,
				[EnumerationValue(KeyPrompt_Values.F10)]
				F10,
				[EnumerationValue(KeyPrompt_Values.F11)]
				F11,
				[EnumerationValue(KeyPrompt_Values.F12)]
				F12,
				[EnumerationValue(KeyPrompt_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(KeyPrompt_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(KeyPrompt_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(KeyPrompt_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(KeyPrompt_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(KeyPrompt_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(KeyPrompt_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(KeyPrompt_Values.F2)]
				F2,
				[EnumerationValue(KeyPrompt_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(KeyPrompt_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(KeyPrompt_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(KeyPrompt_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(KeyPrompt_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(KeyPrompt_Values.F3)]
				F3,
				[EnumerationValue(KeyPrompt_Values.F4)]
				F4,
				[EnumerationValue(KeyPrompt_Values.F5)]
				F5,
				[EnumerationValue(KeyPrompt_Values.F6)]
				F6,
				[EnumerationValue(KeyPrompt_Values.F7)]
				F7,
				[EnumerationValue(KeyPrompt_Values.F8)]
				F8,
				[EnumerationValue(KeyPrompt_Values.F9)]
				F9,
				[EnumerationValue(KeyPrompt_Values.None)]
				None,
				[EnumerationValue(KeyPrompt_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Codes for KeyPrompt_Enum, a separate copy of the same text used by the other key
			/// tables.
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
			/// Key choice with the same members and text-sorted order as the others; F9 is its
			/// member 24 and is coded "9".
			/// </summary>
			public enum KeyRefresh_Enum
			{
				[EnumerationValue(KeyRefresh_Values.Disabled)]
				Disabled,
				[EnumerationValue(KeyRefresh_Values.F1)]
				F1,
				[EnumerationValue(KeyRefresh_Values.F10)]
				F10,
				[EnumerationValue(KeyRefresh_Values.F11)]
				F11,
				[EnumerationValue(KeyRefresh_Values.F12)]
				F12,
				[EnumerationValue(KeyRefresh_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(KeyRefresh_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(KeyRefresh_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(KeyRefresh_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(KeyRefresh_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(KeyRefresh_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(KeyRefresh_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(KeyRefresh_Values.F2)]
				F2,
				[EnumerationValue(KeyRefresh_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(KeyRefresh_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(KeyRefresh_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(KeyRefresh_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(KeyRefresh_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(KeyRefresh_Values.F3)]
				F3,
				[EnumerationValue(KeyRefresh_Values.F4)]
				F4,
				[EnumerationValue(KeyRefresh_Values.F5)]
				F5,
				[EnumerationValue(KeyRefresh_Values.F6)]
				F6,
				[EnumerationValue(KeyRefresh_Values.F7)]
				F7,
				[EnumerationValue(KeyRefresh_Values.F8)]
				F8,
				[EnumerationValue(KeyRefresh_Values.F9)]
				F9,
				[EnumerationValue(KeyRefresh_Values.None)]
				None,
				[EnumerationValue(KeyRefresh_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Codes for KeyRefresh_Enum; as in each key table, the shifted keys continue the
			/// count, so F20ShiftF8 is "20".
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

			/// <summary>
			/// Same 27-member layout; LastRecordKey_Enum and FirstRecordKey_Enum are separate types
			/// with identical member lists and codes.
			/// </summary>
			public enum LastRecordKey_Enum
			{
				[EnumerationValue(LastRecordKey_Values.Disabled)]
				Disabled,
				[EnumerationValue(LastRecordKey_Values.F1)]
				F1,
				[EnumerationValue(LastRecordKey_Values.F10)]
				F10,
				[EnumerationValue(LastRecordKey_Values.F11)]
				F11,
				[EnumerationValue(LastRecordKey_Values.F12)]
				F12,
				[EnumerationValue(LastRecordKey_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(LastRecordKey_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(LastRecordKey_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(LastRecordKey_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(LastRecordKey_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(LastRecordKey_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(LastRecordKey_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(LastRecordKey_Values.F2)]
				F2,
				[EnumerationValue(LastRecordKey_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(LastRecordKey_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(LastRecordKey_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(LastRecordKey_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(LastRecordKey_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(LastRecordKey_Values.F3)]
				F3,
				[EnumerationValue(LastRecordKey_Values.F4)]
				F4,
				[EnumerationValue(LastRecordKey_Values.F5)]
				F5,
				[EnumerationValue(LastRecordKey_Values.F6)]
				F6,
				[EnumerationValue(LastRecordKey_Values.F7)]
				F7,
				[EnumerationValue(LastRecordKey_Values.F8)]
				F8,
				[EnumerationValue(LastRecordKey_Values.F9)]
				F9,
				[EnumerationValue(LastRecordKey_Values.None)]
				None,
				[EnumerationValue(LastRecordKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Codes for LastRecordKey_Enum, matching the text of FirstRecordKey_Values entry for
			/// entry but declared on their own.
			/// </summary>
			public static class LastRecordKey_Values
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
			/// Last key choice in this group, with the same members, order and integer values as
			/// the other seven key enums.
			/// </summary>
			public enum MenuKey_Enum
			{
				[EnumerationValue(MenuKey_Values.Disabled)]
				Disabled,
				[EnumerationValue(MenuKey_Values.F1)]
				F1,
				[EnumerationValue(MenuKey_Values.F10)]
				F10,
				[EnumerationValue(MenuKey_Values.F11)]
				F11,
				[EnumerationValue(MenuKey_Values.F12)]
				F12,
				[EnumerationValue(MenuKey_Values.F13ShiftF1)]
				F13ShiftF1,
				[EnumerationValue(MenuKey_Values.F14ShiftF2)]
				F14ShiftF2,
				[EnumerationValue(MenuKey_Values.F15ShiftF3)]
				F15ShiftF3,
				[EnumerationValue(MenuKey_Values.F16ShiftF4)]
				F16ShiftF4,
				[EnumerationValue(MenuKey_Values.F17ShiftF5)]
				F17ShiftF5,
				[EnumerationValue(MenuKey_Values.F18ShiftF6)]
				F18ShiftF6,
				[EnumerationValue(MenuKey_Values.F19ShiftF7)]
				F19ShiftF7,
				[EnumerationValue(MenuKey_Values.F2)]
				F2,
				[EnumerationValue(MenuKey_Values.F20ShiftF8)]
				F20ShiftF8,
				[EnumerationValue(MenuKey_Values.F21ShiftF9)]
				F21ShiftF9,
				[EnumerationValue(MenuKey_Values.F22ShiftF10)]
				F22ShiftF10,
				[EnumerationValue(MenuKey_Values.F23ShiftF11)]
				F23ShiftF11,
				[EnumerationValue(MenuKey_Values.F24ShiftF12)]
				F24ShiftF12,
				[EnumerationValue(MenuKey_Values.F3)]
				F3,
				[EnumerationValue(MenuKey_Values.F4)]
				F4,
				[EnumerationValue(MenuKey_Values.F5)]
				F5,
				[EnumerationValue(MenuKey_Values.F6)]
				F6,
				[EnumerationValue(MenuKey_Values.F7)]
				F7,
				[EnumerationValue(MenuKey_Values.F8)]
				F8,
				[EnumerationValue(MenuKey_Values.F9)]
				F9,
				[EnumerationValue(MenuKey_Values.None)]
				None,
				[EnumerationValue(MenuKey_Values.UseEnvironmentPropertyValue)]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Codes for MenuKey_Enum; like every key table it holds 27 constants, one per enum
			/// member, and each attribute on MenuKey_Enum names one of them.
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
				/// <summary>
				/// The final code, "UMPV", is the same text as the UseEnvironmentPropertyValue code
				/// of every setting in this file that has such a member.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}
}

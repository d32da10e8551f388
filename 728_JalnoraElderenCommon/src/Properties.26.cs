/*
 * Declares pairs of setting types inside the nested partial class CSHARPWIN. Each pair is an enum
 * whose members carry a Jalnora.Common.EnumerationValueAttribute with a short string code, plus a
 * static _Values class whose string constants repeat those codes. The enum gives typed choices,
 * and its attributes tie each choice to its stored text. The constants give the same text where
 * raw strings are assigned or compared. Nothing here converts between the two or links them beyond
 * matching member names and literals, so both halves must be edited together. Enum members have no
 * explicit numbers, so each one's integer is its position, starting at 0.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARPWIN
		{
			/// <summary>
			/// Three-way setting in which UseEnvironmentPropertyValue maps to the code "UMPV".
			/// Every enum in this file that has that member uses the same code, so the stored text
			/// alone does not say which setting it came from.
			/// </summary>
			public enum EnableDatepicker_Enum
			{
				/// <summary>
				/// Members follow the sort order of their codes ("No", "UMPV", "Yes"), so No is 0,
				/// UseEnvironmentPropertyValue 1 and Yes 2. The integer is only the position; the
				/// stored text comes from the attribute.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			/// <summary>
			/// String mirror of EnableDatepicker_Enum. Each constant must equal the attribute text
			/// on the enum member of the same name, and no code checks that they match.
			/// </summary>
			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				/// <summary>
				/// Being const, these literals are copied into every assembly that reads them, so a
				/// changed value only reaches other assemblies after they are rebuilt.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Two-state setting whose codes are upper case "NO" and "YES", unlike the "No" and
			/// "Yes" of EnableDatepicker_Enum. A case-sensitive comparison such as string == treats
			/// "NO" and "No" as different, so only this setting's own constants match its stored
			/// text.
			/// </summary>
			public enum EnableManagement_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("NO")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("YES")]
				Yes
			}
			/// <summary>
			/// Same upper-case codes as EnableManagement_Enum: No is "NO", Yes is "YES".
			/// </summary>
			public static class EnableManagement_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Function-key setting with 27 members: Disabled ("0"), F1 to F24 ("1" to "24"), None
			/// ("N") and UseEnvironmentPropertyValue ("UMPV"). Members are ordered by the text sort
			/// of their codes, so "10" to "19" come before "2", and a member's integer is not its
			/// key number.
			/// </summary>
			public enum EnterKey_Enum
			{
				/// <summary>
				/// Worked positions: Disabled 0, F1 1, F10 2, F19ShiftF7 11, F2 12, F9 24, None 25,
				/// UseEnvironmentPropertyValue 26. Casting the number 2 to this enum gives F10, not
				/// F2; the key number is carried by the attribute string.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]
				F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]
				F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]
				F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]
				F12,
				/// <summary>
				/// Codes 13 to 24 each name two keys, pairing F13 to F24 with Shift+F1 to
				/// Shift+F12, so the code is 12 plus the shifted key's number. For example, "17" is
				/// F17ShiftF5 because 12 + 5 = 17.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]
				F19ShiftF7,
				/// <summary>
				/// F2 sits here, after all the "1x" codes, because "2" sorts after "19" as text.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("2")]
				F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]
				F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]
				F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]
				F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]
				F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]
				F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]
				F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]
				F9,
				/// <summary>
				/// Disabled ("0") and None ("N") are separate members with separate codes; nothing
				/// in the enum treats them as the same choice.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				/// <summary>
				/// UseEnvironmentPropertyValue is last because "UMPV" sorts after "N" and after
				/// every digit code.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// These constants are strings, not numbers. Getting a key number takes a parse such as
			/// int.Parse, which throws a FormatException on None ("N") or
			/// UseEnvironmentPropertyValue ("UMPV").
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
			/// Esc-key setting with underscore codes "Change_level" and "Exit_form". The member
			/// names drop the underscore, so Enum.ToString() gives "ChangeLevel" rather than the
			/// stored code. This setting has no UseEnvironmentPropertyValue member.
			/// </summary>
			public enum EscKeyAction_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("Change_level")]
				ChangeLevel,
				[Jalnora.Common.EnumerationValueAttribute("Exit_form")]
				ExitForm,
				[Jalnora.Common.EnumerationValueAttribute("None")]
				None
			}
			/// <summary>
			/// Here None is stored as the whole word "None", while the function-key settings store
			/// None as "N", so a None code cannot be moved from one setting to another.
			/// </summary>
			public static class EscKeyAction_Values
			{
				public const string ChangeLevel = "Change_level";
				public const string ExitForm = "Exit_form";
				public const string None = "None";
			}
			/// <summary>
			/// Same 27 members, codes and order as EnterKey_Enum, so the numbering is the same (F2
			/// is 12, None is 25). The two are still distinct types; an explicit cast between them
			/// keeps the meaning only because their layouts match member for member.
			/// </summary>
			public enum ExitKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]
				F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]
				F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]
				F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]
				F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]
				F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]
				F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]
				F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]
				F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]
				F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]
				F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]
				F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]
				F9,
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Repeats the EnterKey_Values literals, so a change to one key list is not picked up
			/// by the others.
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
			/// Two-state setting with "No" and "Yes" codes and no UseEnvironmentPropertyValue
			/// member, so No is 0 and Yes is 1.
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			public static class ExpandDynamicCalls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Three-state setting with the same codes and numbering as EnableDatepicker_Enum: No
			/// 0, UseEnvironmentPropertyValue 1, Yes 2.
			/// </summary>
			public enum FastFirstRows_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			public static class FastFirstRows_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Seven field-exit modes whose codes mix symbols, words and lower-case identifiers.
			/// Members follow a case-insensitive alphabetical order of the codes, so lower-case
			/// "fpw_comp" and "last_char" sit between "Enter" and "Only+".
			/// </summary>
			public enum FieldExit_Enum
			{
				/// <summary>
				/// Positions: KeyDownArrowUpArrowTabShiftTab 0, EnterDownArrowUpArrowTabShiftTab 1,
				/// FoxPro26Generator 2, PassingLastChar 3, KeyTabShiftTab 4, TabShiftTab 5,
				/// EnterTabShiftTab 6.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("+")]
				KeyDownArrowUpArrowTabShiftTab,
				[Jalnora.Common.EnumerationValueAttribute("Enter")]
				EnterDownArrowUpArrowTabShiftTab,
				[Jalnora.Common.EnumerationValueAttribute("fpw_comp")]
				FoxPro26Generator,
				[Jalnora.Common.EnumerationValueAttribute("last_char")]
				PassingLastChar,
				/// <summary>
				/// "Only+" ends with the "+" code, and "TabEnter" begins with "Tab". Matching these
				/// codes by prefix, suffix or Contains instead of whole-string equality would mix
				/// up those pairs of modes.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("Only+")]
				KeyTabShiftTab,
				[Jalnora.Common.EnumerationValueAttribute("Tab")]
				TabShiftTab,
				[Jalnora.Common.EnumerationValueAttribute("TabEnter")]
				EnterTabShiftTab
			}
			/// <summary>
			/// The constants keep the codes' exact case: "fpw_comp" and "last_char" are lower case,
			/// while the others begin with an upper-case letter or are a symbol.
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
			/// Week-start setting where Monday is 0, Sunday 1 and UseEnvironmentPropertyValue 2.
			/// This does not line up with System.DayOfWeek, where Sunday is 0 and Monday is 1, so a
			/// direct cast between the two types swaps the days.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("Monday")]
				Monday,
				[Jalnora.Common.EnumerationValueAttribute("Sunday")]
				Sunday,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// For the two days, the codes equal the member names, so Enum.ToString() gives
			/// "Monday" and "Sunday". It does not give "UMPV" for the third member.
			/// </summary>
			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Another copy of the 27-member function-key layout. By position F13ShiftF1 is 5 and
			/// F24ShiftF12 is 17, while their codes are "13" and "24".
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]
				F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]
				F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]
				F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]
				F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]
				F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]
				F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]
				F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]
				F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]
				F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]
				F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]
				F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]
				F9,
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// In this key setting, as in the others, "0" stands for Disabled and "N" for None.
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
			/// Upper-case "NO" and "YES" setting like EnableManagement_Enum; No is 0 and Yes is 1.
			/// </summary>
			public enum GenerateDeveloperMenuMakefile_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("NO")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("YES")]
				Yes
			}
			public static class GenerateDeveloperMenuMakefile_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Mixed-case "No" and "Yes" two-state setting; No is 0 and Yes is 1.
			/// </summary>
			public enum GenerateMdiApplication_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			public static class GenerateMdiApplication_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Three-state setting laid out like EnableDatepicker_Enum; only
			/// UseEnvironmentPropertyValue carries "UMPV".
			/// </summary>
			public enum GenerateNullForNullvalue_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			public static class GenerateNullForNullvalue_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Two-state setting with mixed-case codes, unlike GenerateStrongNamedAssemblies_Enum
			/// below.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Upper-case codes again. This setting and GeneratePromptPrograms_Enum are both
			/// two-state but differ in case, so under a case-sensitive comparison the text "Yes"
			/// matches one and not the other.
			/// </summary>
			public enum GenerateStrongNamedAssemblies_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("NO")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("YES")]
				Yes
			}
			public static class GenerateStrongNamedAssemblies_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Function-key setting with the same codes as the other key lists. Because codes
			/// repeat across settings, "1" means F1 only within the setting it is stored under.
			/// </summary>
			public enum HelpKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]
				F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]
				F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]
				F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]
				F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]
				F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]
				F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]
				F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]
				F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]
				F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]
				F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]
				F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]
				F9,
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Constants for HelpKey_Enum, in the same text-sorted order as the enum members.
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
			/// Two help modes with upper-case codes "WEBHTML" and "WINHTML". WebHtmlHelp is 0 and
			/// WindowsHtmlHelp is 1, and there is no UseEnvironmentPropertyValue member.
			/// </summary>
			public enum HelpMode_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("WEBHTML")]
				WebHtmlHelp,
				[Jalnora.Common.EnumerationValueAttribute("WINHTML")]
				WindowsHtmlHelp
			}
			public static class HelpMode_Values
			{
				public const string WebHtmlHelp = "WEBHTML";
				public const string WindowsHtmlHelp = "WINHTML";
			}
			/// <summary>
			/// Three-state setting whose members sit in the sort order of "No", "UMPV" and "Yes",
			/// giving 0, 1 and 2.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				No,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				Yes
			}
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Function-key layout again. F10 has integer 2 and F2 has integer 12, so comparing
			/// members with &lt; or &gt; does not follow key number.
			/// </summary>
			public enum InsertKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]
				F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]
				F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]
				F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]
				F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]
				F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]
				F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]
				F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]
				F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]
				F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]
				F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]
				F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]
				F9,
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Constants for InsertKey_Enum. UseEnvironmentPropertyValue shares "UMPV" with every
			/// other setting that offers that member.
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
			/// Two isolation choices with two-letter codes: ReadCommitted is "CR" and
			/// ReadUncommitted is "UR". This is a type separate from System.Data.IsolationLevel,
			/// and its integers 0 and 1 do not equal that type's values, so a cast between them
			/// does not carry the meaning.
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("CR")]
				ReadCommitted,
				[Jalnora.Common.EnumerationValueAttribute("UR")]
				ReadUncommitted
			}
			/// <summary>
			/// Codes are compared as text, so "cr" in lower case would not equal ReadCommitted
			/// under ordinal comparison.
			/// </summary>
			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string ReadUncommitted = "UR";
			}
			/// <summary>
			/// Member names and codes differ in kind: JoinTablesOnTheClient is stored as "No" and
			/// JoinTablesOnTheServer as "Yes". The raw string looks like a yes/no flag even though
			/// the enum names a location; the positions are client 0, UseEnvironmentPropertyValue
			/// 1, server 2.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("No")]
				JoinTablesOnTheClient,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValueAttribute("Yes")]
				JoinTablesOnTheServer
			}
			/// <summary>
			/// JoinManagement_Values.JoinTablesOnTheServer holds the same text as the plain Yes
			/// constants elsewhere in this file, so the string by itself does not show which
			/// setting it belongs to.
			/// </summary>
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}
			/// <summary>
			/// Four join choices by position: UseDefaultForServer ("Default") 0, NaturalJoin
			/// ("Natural") 1, OuterJoin ("Outer") 2, UseEnvironmentPropertyValue ("UMPV") 3.
			/// </summary>
			public enum JoinType_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("Default")]
				UseDefaultForServer,
				[Jalnora.Common.EnumerationValueAttribute("Natural")]
				NaturalJoin,
				[Jalnora.Common.EnumerationValueAttribute("Outer")]
				OuterJoin,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Each constant equals the attribute text on the JoinType_Enum member of the same
			/// name.
			/// </summary>
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Last of the function-key settings here, with the same 27 codes and numbering as
			/// EnterKey_Enum.
			/// </summary>
			public enum LastRecordKey_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("0")]
				Disabled,
				[Jalnora.Common.EnumerationValueAttribute("1")]
				F1,
				[Jalnora.Common.EnumerationValueAttribute("10")]
				F10,
				[Jalnora.Common.EnumerationValueAttribute("11")]
				F11,
				[Jalnora.Common.EnumerationValueAttribute("12")]
				F12,
				[Jalnora.Common.EnumerationValueAttribute("13")]
				F13ShiftF1,
				[Jalnora.Common.EnumerationValueAttribute("14")]
				F14ShiftF2,
				[Jalnora.Common.EnumerationValueAttribute("15")]
				F15ShiftF3,
				[Jalnora.Common.EnumerationValueAttribute("16")]
				F16ShiftF4,
				[Jalnora.Common.EnumerationValueAttribute("17")]
				F17ShiftF5,
				[Jalnora.Common.EnumerationValueAttribute("18")]
				F18ShiftF6,
				[Jalnora.Common.EnumerationValueAttribute("19")]
				F19ShiftF7,
				[Jalnora.Common.EnumerationValueAttribute("2")]
				F2,
				[Jalnora.Common.EnumerationValueAttribute("20")]
				F20ShiftF8,
				[Jalnora.Common.EnumerationValueAttribute("21")]
				F21ShiftF9,
				[Jalnora.Common.EnumerationValueAttribute("22")]
				F22ShiftF10,
				[Jalnora.Common.EnumerationValueAttribute("23")]
				F23ShiftF11,
				[Jalnora.Common.EnumerationValueAttribute("24")]
				F24ShiftF12,
				[Jalnora.Common.EnumerationValueAttribute("3")]
				F3,
				[Jalnora.Common.EnumerationValueAttribute("4")]
				F4,
				[Jalnora.Common.EnumerationValueAttribute("5")]
				F5,
				[Jalnora.Common.EnumerationValueAttribute("6")]
				F6,
				[Jalnora.Common.EnumerationValueAttribute("7")]
				F7,
				[Jalnora.Common.EnumerationValueAttribute("8")]
				F8,
				[Jalnora.Common.EnumerationValueAttribute("9")]
				F9,
				[Jalnora.Common.EnumerationValueAttribute("N")]
				None,
				[Jalnora.Common.EnumerationValueAttribute("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Constants for LastRecordKey_Enum. Like the other key lists these are text, so "24"
			/// and "3" compare by characters, not by value.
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
			/// Seven log levels with upper-case codes ALL, DEBUG, ERROR, FATAL, INFO, OFF and WARN,
			/// declared in alphabetical order of the codes. The digit in each member name does not
			/// match the member's integer: V_6All 0, V_5Debug 1, V_2Error 2, V_1Fatal 3, V_4Info 4,
			/// V_0Off 5, V_3Warn 6.
			/// </summary>
			public enum LogLevel_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("ALL")]
				V_6All,
				[Jalnora.Common.EnumerationValueAttribute("DEBUG")]
				V_5Debug,
				[Jalnora.Common.EnumerationValueAttribute("ERROR")]
				V_2Error,
				[Jalnora.Common.EnumerationValueAttribute("FATAL")]
				V_1Fatal,
				[Jalnora.Common.EnumerationValueAttribute("INFO")]
				V_4Info,
				/// <summary>
				/// Because positions follow the codes' alphabet, V_0Off (5) compares greater than
				/// V_1Fatal (3). Ordering members by integer therefore does not order them by the
				/// digit in their names.
				/// </summary>
				[Jalnora.Common.EnumerationValueAttribute("OFF")]
				V_0Off,
				[Jalnora.Common.EnumerationValueAttribute("WARN")]
				V_3Warn
			}
		}
	}
}

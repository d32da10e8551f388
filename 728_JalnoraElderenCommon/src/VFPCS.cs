/*
 * Defines the allowed values of a group of VFPCS properties. Each property has an enum whose
 * members carry, through EnumerationValue, the short string code that is actually stored, and a
 * static _Values class of string constants with the same codes for code that works with raw text.
 * The enum member and the constant of the same name in the matching _Values class hold identical
 * text: EnterKey_Enum.F5 and EnterKey_Values.F5 are both "5". The two tables are kept in step by
 * hand, so a code changed in one place must be changed in the other. Many properties accept "UMPV"
 * as UseEnvironmentPropertyValue; several others do not, and a stored "UMPV" matches none of their
 * members.
 */
using Jalnora.Common;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class VFPCS
		{
			/// <summary>
			/// String codes for the delete-key setting. It uses the same 27 codes as every key
			/// table below: "0", "1" through "24", "N" and "UMPV", each distinct, so a stored value
			/// matches at most one constant.
			/// </summary>
			public static class DeleteKey_Values
			{
				/// <summary>
				/// "0" (Disabled) and "N" (None) are separate codes, so a test against "0" leaves
				/// "N" unmatched and the two cases must be handled apart.
				/// </summary>
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				/// <summary>
				/// Codes 13 to 24 pair each key with the shifted key twelve lower: "17" is
				/// F17ShiftF5 because 17 - 12 = 5, and "24" is F24ShiftF12.
				/// </summary>
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				/// <summary>
				/// Not every key code is numeric. int.Parse on "N" or "UMPV" throws
				/// FormatException, so these two must be matched as strings before any numeric
				/// conversion.
				/// </summary>
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// Members are declared in the text order of their codes, not in key order, so the
			/// underlying integers are not the key numbers: Disabled is 0, F1 is 1, F10 is 2,
			/// F19ShiftF7 is 11 and F2 is 12. Casting to int, comparing with &lt; or &gt; or
			/// sorting therefore does not follow the F-key number.
			/// </summary>
			public enum DisplayKey_Enum
			{
				/// <summary>
				/// The attribute text, not the member name or its integer, is the stored code, and
				/// it must equal the DisplayKey_Values constant of the same name.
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
				/// F2 comes after F19ShiftF7 because "2" sorts after "19" as text. Moving it into
				/// key order would renumber every member after it, and any integer already stored
				/// would then name a different key.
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

				/// <summary>
				/// "N" sorts after the digits, which puts None at integer 25 and
				/// UseEnvironmentPropertyValue at 26.
				/// </summary>
				[EnumerationValue("N")]
				None,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// These constants mirror the DisplayKey_Enum attribute texts. Because they are const,
			/// each caller has the string compiled in, so a changed code reaches other assemblies
			/// only when they are rebuilt.
			/// </summary>
			public static class DisplayKey_Values
			{
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// A three-way setting: No, Yes, or "UMPV". A plain bool cannot hold it, so a
			/// conversion to bool must deal with UseEnvironmentPropertyValue first.
			/// </summary>
			public enum EnableDatepicker_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,

				[EnumerationValue("Yes")]
				Yes
			};

			/// <summary>
			/// Comparing strings with == is ordinal and case-sensitive, so "yes" or "YES" matches
			/// none of these codes.
			/// </summary>
			public static class EnableDatepicker_Values
			{
				public const string No								= "No";
				public const string UseEnvironmentPropertyValue		= "UMPV";
				public const string Yes								= "Yes";
			}

			/// <summary>
			/// Only two choices, and no "UMPV". Each code is lowercase with an underscore, such as
			/// "exit_tab", and must be matched exactly.
			/// </summary>
			public enum EndTabPageAction_Enum
			{
				[EnumerationValue("exit_tab")]
				ExitTab,

				[EnumerationValue("next_page")]
				JumpToNextPage
			};

			public static class EndTabPageAction_Values
			{
				public const string ExitTab				= "exit_tab";
				public const string JumpToNextPage		= "next_page";
			}

			/// <summary>
			/// Same layout as DisplayKey_Enum, so EnterKey_Enum.F2 is also integer 12 while its
			/// code is "2".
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
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// Mirrors the EnterKey_Enum attribute texts one for one.
			/// </summary>
			public static class EnterKey_Values
			{
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// Only "No" and "Yes" are valid here. There is no UseEnvironmentPropertyValue member.
			/// </summary>
			public enum ErrorIfControlValueInvalid_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("Yes")]
				Yes
			};

			public static class ErrorIfControlValueInvalid_Values
			{
				public const string No		= "No";
				public const string Yes		= "Yes";
			}

			/// <summary>
			/// These codes mix case and underscores, as in "Change_level" and "Exit_form". None is
			/// stored as the word "None", unlike the key tables, where None is "N".
			/// </summary>
			public enum EscKeyAction_Enum
			{
				[EnumerationValue("Change_level")]
				ChangeLevel,

				[EnumerationValue("Exit_form")]
				ExitForm,

				[EnumerationValue("None")]
				None
			};

			public static class EscKeyAction_Values
			{
				public const string ChangeLevel		= "Change_level";
				public const string ExitForm		= "Exit_form";
				public const string None			= "None";
			}

			/// <summary>
			/// Same key layout, so ExitKey_Enum.F9 has integer 24 while its code is "9".
			/// </summary>
			public enum ExitKey_Enum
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
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// Mirrors the ExitKey_Enum attribute texts.
			/// </summary>
			public static class ExitKey_Values
			{
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// A two-way setting with no "UMPV" choice.
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("Yes")]
				Yes
			};

			public static class ExpandDynamicCalls_Values
			{
				public const string No		= "No";
				public const string Yes		= "Yes";
			}

			/// <summary>
			/// The integers run No = 0, UseEnvironmentPropertyValue = 1, Yes = 2. The middle value
			/// is neither yes nor no, so treating nonzero as true would count "UMPV" as Yes.
			/// </summary>
			public enum FastFirstRows_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,

				[EnumerationValue("Yes")]
				Yes
			};

			public static class FastFirstRows_Values
			{
				public const string No								= "No";
				public const string UseEnvironmentPropertyValue		= "UMPV";
				public const string Yes								= "Yes";
			}

			/// <summary>
			/// Seven codes, none of them "UMPV". Several codes share nothing with the member names,
			/// so Enum.Parse on stored text such as "+" or "Enter" finds no member. Conversion has
			/// to go through the attribute text or the FieldExit_Values constants.
			/// </summary>
			public enum FieldExit_Enum
			{
				/// <summary>
				/// "+" and "Only+" are different codes, but Contains("+") matches both. Compare
				/// whole strings.
				/// </summary>
				[EnumerationValue("+")]
				KeyDownArrowUpArrowTabShiftTab,

				/// <summary>
				/// "Enter" and "TabEnter" both end in "Enter", so a suffix test cannot tell them
				/// apart.
				/// </summary>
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
				EnterTabShiftTab
			};

			/// <summary>
			/// Mirrors the FieldExit_Enum attribute texts, including the punctuation codes.
			/// </summary>
			public static class FieldExit_Values
			{
				public const string KeyDownArrowUpArrowTabShiftTab	= "+";
				public const string EnterDownArrowUpArrowTabShiftTab= "Enter";
				public const string FoxPro26Generator				= "fpw_comp";
				public const string PassingLastChar					= "last_char";
				public const string KeyTabShiftTab					= "Only+";
				public const string TabShiftTab						= "Tab";
				public const string EnterTabShiftTab				= "TabEnter";
			}

			/// <summary>
			/// Only Monday and Sunday are offered, plus "UMPV". The codes are the full day names
			/// with a capital first letter.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{
				[EnumerationValue("Monday")]
				Monday,

				[EnumerationValue("Sunday")]
				Sunday,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			};

			public static class FirstDayOfWeek_Values
			{
				public const string Monday							= "Monday";
				public const string Sunday							= "Sunday";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// Same 27-code key layout as the other key settings. FirstRecordKey_Enum.None is 25.
			/// </summary>
			public enum FirstRecordKey_Enum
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
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// Mirrors the FirstRecordKey_Enum attribute texts.
			/// </summary>
			public static class FirstRecordKey_Values
			{
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// The same No/UMPV/Yes triple, with the same integers 0, 1 and 2.
			/// </summary>
			public enum GenerateNullForNullvalue_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,

				[EnumerationValue("Yes")]
				Yes
			};

			public static class GenerateNullForNullvalue_Values
			{
				public const string No								= "No";
				public const string UseEnvironmentPropertyValue		= "UMPV";
				public const string Yes								= "Yes";
			}

			/// <summary>
			/// A two-way setting. "UMPV" is not a valid value here.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("Yes")]
				Yes
			};

			public static class GeneratePromptPrograms_Values
			{
				public const string No		= "No";
				public const string Yes		= "Yes";
			}

			/// <summary>
			/// Same key layout. Like every key enum, HelpKey_Enum.F1 is integer 1, but from F10
			/// onward the integers no longer track the key.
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
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// Mirrors the HelpKey_Enum attribute texts.
			/// </summary>
			public static class HelpKey_Values
			{
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// Upper-case three-letter codes and no "UMPV". Any casing other than "CDX" or "IDX"
			/// matches neither constant.
			/// </summary>
			public enum IndexTypeForLocalTables_Enum
			{
				[EnumerationValue("CDX")]
				UseCdxIndexes,

				[EnumerationValue("IDX")]
				UseIdxIndexes
			};

			public static class IndexTypeForLocalTables_Values
			{
				public const string UseCdxIndexes	= "CDX";
				public const string UseIdxIndexes	= "IDX";
			}

			/// <summary>
			/// A three-way setting, where "UMPV" sits between No and Yes in integer order.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,

				[EnumerationValue("Yes")]
				Yes
			};

			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No								= "No";
				public const string UseEnvironmentPropertyValue		= "UMPV";
				public const string Yes								= "Yes";
			}

			/// <summary>
			/// Same key layout, with the same integers as the other key enums.
			/// </summary>
			public enum InsertKey_Enum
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
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// Mirrors the InsertKey_Enum attribute texts.
			/// </summary>
			public static class InsertKey_Values
			{
				public const string Disabled						= "0";
				public const string F1								= "1";
				public const string F10								= "10";
				public const string F11								= "11";
				public const string F12								= "12";
				public const string F13ShiftF1						= "13";
				public const string F14ShiftF2						= "14";
				public const string F15ShiftF3						= "15";
				public const string F16ShiftF4						= "16";
				public const string F17ShiftF5						= "17";
				public const string F18ShiftF6						= "18";
				public const string F19ShiftF7						= "19";
				public const string F2								= "2";
				public const string F20ShiftF8						= "20";
				public const string F21ShiftF9						= "21";
				public const string F22ShiftF10						= "22";
				public const string F23ShiftF11						= "23";
				public const string F24ShiftF12						= "24";
				public const string F3								= "3";
				public const string F4								= "4";
				public const string F5								= "5";
				public const string F6								= "6";
				public const string F7								= "7";
				public const string F8								= "8";
				public const string F9								= "9";
				public const string None							= "N";
				public const string UseEnvironmentPropertyValue		= "UMPV";
			}

			/// <summary>
			/// ArrangeToFitFontsInControls is stored as "Fit", so a lookup by member name fails for
			/// it, while Normal happens to match its code.
			/// </summary>
			public enum InterfaceSize_Enum
			{
				[EnumerationValue("Fit")]
				ArrangeToFitFontsInControls,

				[EnumerationValue("Normal")]
				Normal
			};

			public static class InterfaceSize_Values
			{
				public const string ArrangeToFitFontsInControls		= "Fit";
				public const string Normal							= "Normal";
			}

			/// <summary>
			/// Only the two-letter codes "CR" and "UR" are accepted, with no "UMPV" choice.
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[EnumerationValue("CR")]
				ReadCommitted,

				[EnumerationValue("UR")]
				ReadUncommitted
			};

			public static class IsolationLevel_Values
			{
				public const string ReadCommitted		= "CR";
				public const string ReadUncommitted		= "UR";
			}

			/// <summary>
			/// The generic codes "No" and "Yes" are stored, but the members are named for the
			/// choice they make: "No" is JoinTablesOnTheClient and "Yes" is JoinTablesOnTheServer.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")]
				JoinTablesOnTheClient,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,

				/// <summary>
				/// A stored "Yes" for this property maps to JoinTablesOnTheServer, not to a member
				/// named Yes.
				/// </summary>
				[EnumerationValue("Yes")]
				JoinTablesOnTheServer
			};

			/// <summary>
			/// These codes share the text "No", "Yes" and "UMPV" with other properties, so a raw
			/// string alone does not tell which property it came from.
			/// </summary>
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient			= "No";
				public const string UseEnvironmentPropertyValue		= "UMPV";
				public const string JoinTablesOnTheServer			= "Yes";
			}

			/// <summary>
			/// Four choices. UseDefaultForServer is stored as "Default", and
			/// UseEnvironmentPropertyValue comes last, at integer 3.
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
				UseEnvironmentPropertyValue
			};

			/// <summary>
			/// Mirrors the JoinType_Enum attribute texts, with each constant equal to the code of
			/// the member of the same name.
			/// </summary>
			public static class JoinType_Values
			{
				public const string UseDefaultForServer			= "Default";
				public const string NaturalJoin					= "Natural";
				public const string OuterJoin					= "Outer";
				public const string UseEnvironmentPropertyValue	= "UMPV";
			}
		}
	}
}

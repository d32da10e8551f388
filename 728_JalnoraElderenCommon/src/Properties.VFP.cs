/*
 * Defines fourteen VFP settings, each as a pair of types: an enum whose members carry their stored
 * string code in an EnumerationValue attribute, and a static _Values class that repeats the same
 * codes as const strings. The pairs appear in alphabetical order of setting name. Within each
 * enum, the integer values run 0, 1, 2… in ordinal sort order of the string codes, so an enum's
 * number is a position, not the code itself. Eight settings share one function-key code list, and
 * the other six are two-choice switches. The alias lets the attributes name the EnumerationValue
 * type from the Jalnora.Common namespace.
 */
using JalnoraCommon=Jalnora.Common;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class VFP
		{
			#region Enums
			/// <summary>
			/// Key setting with 27 members, from 0x0 to 0x1A. The stored form of each member is the
			/// string in its attribute, not its integer. For example, F2 has the integer 0xC (12)
			/// but the code "2", so casting this enum to int never gives the key number.
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				/// <summary>
				/// Code "0" sorts first among the ordinal strings, so Disabled takes the integer
				/// 0x0. Its code is distinct from None's "N"; both must stay as separate members.
				/// </summary>
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				/// <summary>
				/// F10 takes 0x2 because "10" sorts directly after "1" and before "11" when the
				/// codes are compared character by character. The integers follow that string
				/// order, not the numeric order of the keys.
				/// </summary>
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				/// <summary>
				/// Codes "13" to "24" belong to the members that pair F13 to F24 with Shift+F1 to
				/// Shift+F12. Code "13" is F13ShiftF1, and each later code steps both numbers by
				/// one, up to "24" for F24ShiftF12.
				/// </summary>
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				/// <summary>
				/// "2" sorts after every code that starts with "1", from "1" to "19", which is 11
				/// codes after "0". That places F2 at 0xC, twelve entries in.
				/// </summary>
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				/// <summary>
				/// "N" sorts after all digit codes because 'N' (0x4E) is above '9' (0x39) in
				/// ordinal comparison, so None follows F9 (0x18) at 0x19.
				/// </summary>
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				/// <summary>
				/// "UMPV" starts with 'U' (0x55), which sorts after 'N' (0x4E), so this member is
				/// last at 0x1A. Inserting a new code in sort order would shift the integer of
				/// every later member.
				/// </summary>
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// Holds the same 27 codes as compile-time string constants, so a code can appear in a
			/// switch case or attribute argument. Each constant must equal the attribute string on
			/// the same-named member of FirstRecordKey_Enum, or the two forms disagree.
			/// </summary>
			public static class FirstRecordKey_Values
			{
				/// <summary>
				/// Same code as the Disabled enum member; "0" is a string, not the number zero.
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
				/// "N" is the code for None and is distinct from Disabled's "0"; code that checks
				/// one does not match the other.
				/// </summary>
				public const string None = "N";
				/// <summary>
				/// The last constant, matching the member at 0x1A; its code is used as it stands.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Two-choice setting whose codes are the words "No" and "Yes". "No" sorts before "Yes"
			/// ('N' 0x4E below 'Y' 0x59), so No is 0x0 and Yes is 0x1, which matches the attribute
			/// order.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[JalnoraCommon.EnumerationValue("No")]
				No = 0x0, 
				[JalnoraCommon.EnumerationValue("Yes")]
				Yes = 0x1
			}
			/// <summary>
			/// Constants repeating the two attribute codes of GeneratePromptPrograms_Enum, with the
			/// same member names; both forms must change together.
			/// </summary>
			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Same 27 codes, member names and integer order as FirstRecordKey_Enum, from Disabled
			/// at 0x0 to UseEnvironmentPropertyValue at 0x1A. The integers are sort positions; for
			/// example, F9 is 0x18 because "9" is the last digit code.
			/// </summary>
			public enum HelpKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String forms of the HelpKey_Enum codes. A value such as "13" is the same for
			/// F13ShiftF1 here as in every other key _Values class.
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
			/// Function-key setting laid out exactly like the other key enums. A member's integer
			/// is its code's position in ordinal string order, so F3 ("3") is 0x12 and comes after
			/// F24ShiftF12 ("24") at 0x11.
			/// </summary>
			public enum InsertKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String codes for InsertKey_Enum; each must stay equal to the attribute on the member
			/// with the same name.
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
			/// The member names differ from their codes here: ArrangeToFitFontsInControls is stored
			/// as "Fit" and Normal as "Normal". "Fit" sorts before "Normal" ('F' 0x46 below 'N'
			/// 0x4E), which gives ArrangeToFitFontsInControls 0x0.
			/// </summary>
			public enum InterfaceSize_Enum
			{
				[JalnoraCommon.EnumerationValue("Fit")]
				ArrangeToFitFontsInControls = 0x0, 
				[JalnoraCommon.EnumerationValue("Normal")]
				Normal = 0x1
			}
			/// <summary>
			/// The constant names follow the enum member names, so the code "Fit" is reached as
			/// ArrangeToFitFontsInControls, not as Fit.
			/// </summary>
			public static class InterfaceSize_Values
			{
				public const string ArrangeToFitFontsInControls = "Fit";
				public const string Normal = "Normal";
			}
			/// <summary>
			/// Key setting that repeats the shared layout. F20ShiftF8 is 0xD because "20" sorts
			/// right after "2" (0xC) and before "21".
			/// </summary>
			public enum LastRecordKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String codes for LastRecordKey_Enum. The constants are listed in the same ordinal
			/// order as the enum, which keeps the two types easy to check side by side.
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
			/// Codes are short tokens: "DD_LB" for ShowValuesAndDescriptions and "NC_LB" for
			/// ShowDescriptionsOnly. 'D' (0x44) sorts below 'N' (0x4E), so
			/// ShowValuesAndDescriptions is 0x0.
			/// </summary>
			public enum ListboxStyle_Enum
			{
				[JalnoraCommon.EnumerationValue("DD_LB")]
				ShowValuesAndDescriptions = 0x0, 
				[JalnoraCommon.EnumerationValue("NC_LB")]
				ShowDescriptionsOnly = 0x1
			}
			/// <summary>
			/// Tokens matching the ListboxStyle_Enum attributes. The stored string is the token,
			/// not the member name.
			/// </summary>
			public static class ListboxStyle_Values
			{
				public const string ShowValuesAndDescriptions = "DD_LB";
				public const string ShowDescriptionsOnly = "NC_LB";
			}
			/// <summary>
			/// "No" stands here for CallAsExternal, while in other settings "No" is the negative
			/// answer of a No/Yes pair. A code string only has meaning together with its setting.
			/// "Dir" sorts before "No", so IncludeWithCaller is 0x0.
			/// </summary>
			public enum MainObjectsBuild_Enum
			{
				[JalnoraCommon.EnumerationValue("Dir")]
				IncludeWithCaller = 0x0, 
				[JalnoraCommon.EnumerationValue("No")]
				CallAsExternal = 0x1
			}
			/// <summary>
			/// "Dir" and "No" are the stored codes for IncludeWithCaller and CallAsExternal; a bare
			/// string comparison with "No" cannot tell this setting from Maximized or Modal.
			/// </summary>
			public static class MainObjectsBuild_Values
			{
				public const string IncludeWithCaller = "Dir";
				public const string CallAsExternal = "No";
			}
			/// <summary>
			/// Yes/No setting with the same codes and integers as GeneratePromptPrograms_Enum. The
			/// two enums are still separate types, so a value of one cannot be assigned to the
			/// other without a cast.
			/// </summary>
			public enum Maximized_Enum
			{
				[JalnoraCommon.EnumerationValue("No")]
				No = 0x0, 
				[JalnoraCommon.EnumerationValue("Yes")]
				Yes = 0x1
			}
			/// <summary>
			/// String codes for Maximized_Enum; they are the same text as in Modal_Values and
			/// GeneratePromptPrograms_Values.
			/// </summary>
			public static class Maximized_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Key setting with the shared 27-code list. F11 is 0x3 and F12 is 0x4 because "11" and
			/// "12" sort directly after "10".
			/// </summary>
			public enum MenuKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String forms of MenuKey_Enum codes. Each constant must keep the same text as the
			/// attribute on the matching member.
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
			/// Two-choice setting stored as "No" or "Yes", with the integers 0x0 and 0x1 given by
			/// that sort order.
			/// </summary>
			public enum Modal_Enum
			{
				[JalnoraCommon.EnumerationValue("No")]
				No = 0x0, 
				[JalnoraCommon.EnumerationValue("Yes")]
				Yes = 0x1
			}
			/// <summary>
			/// Constants repeating the Modal_Enum attribute codes.
			/// </summary>
			public static class Modal_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Key setting with the shared code list. For example, F19ShiftF7 has the code "19" and
			/// the integer 0xB, because it is the last code that starts with "1".
			/// </summary>
			public enum MoreKeysKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String codes for MoreKeysKey_Enum, from "0" to "UMPV".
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
			/// Key setting with the same ordering rule: the integer is a position in ordinal string
			/// order. F4 ("4") is 0x13 because it follows "3" at 0x12.
			/// </summary>
			public enum NextRecordKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String codes for NextRecordKey_Enum. The same text appears in each key _Values
			/// class, so the setting, not the string, tells which key role is meant.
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
			/// Last of the eight key settings, with the same 27 members. Any code added to one key
			/// list while the others are left unchanged would end the one-to-one match between
			/// these enums.
			/// </summary>
			public enum PreviousRecordKey_Enum
			{
				[JalnoraCommon.EnumerationValue("0")]
				Disabled = 0x0, 
				[JalnoraCommon.EnumerationValue("1")]
				F1 = 0x1, 
				[JalnoraCommon.EnumerationValue("10")]
				F10 = 0x2, 
				[JalnoraCommon.EnumerationValue("11")]
				F11 = 0x3, 
				[JalnoraCommon.EnumerationValue("12")]
				F12 = 0x4, 
				[JalnoraCommon.EnumerationValue("13")]
				F13ShiftF1 = 0x5, 
				[JalnoraCommon.EnumerationValue("14")]
				F14ShiftF2 = 0x6, 
				[JalnoraCommon.EnumerationValue("15")]
				F15ShiftF3 = 0x7, 
				[JalnoraCommon.EnumerationValue("16")]
				F16ShiftF4 = 0x8, 
				[JalnoraCommon.EnumerationValue("17")]
				F17ShiftF5 = 0x9, 
				[JalnoraCommon.EnumerationValue("18")]
				F18ShiftF6 = 0xA, 
				[JalnoraCommon.EnumerationValue("19")]
				F19ShiftF7 = 0xB, 
				[JalnoraCommon.EnumerationValue("2")]
				F2 = 0xC, 
				[JalnoraCommon.EnumerationValue("20")]
				F20ShiftF8 = 0xD, 
				[JalnoraCommon.EnumerationValue("21")]
				F21ShiftF9 = 0xE, 
				[JalnoraCommon.EnumerationValue("22")]
				F22ShiftF10 = 0xF, 
				[JalnoraCommon.EnumerationValue("23")]
				F23ShiftF11 = 0x10, 
				[JalnoraCommon.EnumerationValue("24")]
				F24ShiftF12 = 0x11, 
				[JalnoraCommon.EnumerationValue("3")]
				F3 = 0x12, 
				[JalnoraCommon.EnumerationValue("4")]
				F4 = 0x13, 
				[JalnoraCommon.EnumerationValue("5")]
				F5 = 0x14, 
				[JalnoraCommon.EnumerationValue("6")]
				F6 = 0x15, 
				[JalnoraCommon.EnumerationValue("7")]
				F7 = 0x16, 
				[JalnoraCommon.EnumerationValue("8")]
				F8 = 0x17, 
				[JalnoraCommon.EnumerationValue("9")]
				F9 = 0x18, 
				[JalnoraCommon.EnumerationValue("N")]
				None = 0x19, 
				[JalnoraCommon.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 0x1A
			}
			/// <summary>
			/// String codes for PreviousRecordKey_Enum; each must equal the attribute on the member
			/// of the same name.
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
				/// <summary>
				/// "UMPV" is the final code, matching PreviousRecordKey_Enum's member at 0x1A.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			#endregion
		}
	}
}

/*
 * Declares, for each WKP option, an enum whose members carry an EnumerationValue attribute holding
 * a string code, paired with a _Values class of string constants that repeat the same codes.
 * Callers can use either the typed member or the raw string. Nothing in the code links the two
 * forms, because each constant is its own literal. Many options add a UseEnvironmentPropertyValue
 * member coded "UMPV" beside their own choices. Casing differs between options ("NO"/"YES" in
 * some, "No"/"Yes" in others), so a code taken from one option's class may not match another
 * option's code. The one method writes a workflow metadata string into a property bag.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class WKP
		{
			/// <summary>
			/// Stores value under the WorkflowMetadata key of the given bag by delegating to
			/// SetPropertyValue. It does no checking or conversion of either argument, so what a
			/// null bag, a null value or an empty string does is up to SetPropertyValue.
			/// </summary>
			public static void SetWorkflowMetadata(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WorkflowMetadata, value);
			}

			/// <summary>
			/// Uses upper-case codes "NO" and "YES" and has no UseEnvironmentPropertyValue member,
			/// so this option can only be set explicitly.
			/// </summary>
			public enum AllowUserToCancelProcessing_Enum
			{
				[EnumerationValue("NO")] No,
				[EnumerationValue("YES")] Yes
			}
			/// <summary>
			/// These constants must stay equal to the EnumerationValue strings on the enum above.
			/// If one side is edited alone, the typed member and the raw string stop naming the
			/// same stored value.
			/// </summary>
			public static class AllowUserToCancelProcessing_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Has three states, and the third, UseEnvironmentPropertyValue coded "UMPV", is the
			/// same code used by many other options in this class.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes
			}
			/// <summary>
			/// Uses mixed-case "No"/"Yes", unlike AllowUserToCancelProcessing_Values. Comparing
			/// against "NO" here would therefore not match a stored "No".
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Follows the same three-state No/UseEnvironmentPropertyValue/Yes pattern and codes as
			/// AssignFunctionKeysToStandardEvents_Enum.
			/// </summary>
			public enum AutocenterObjectsIn00_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes
			}
			public static class AutocenterObjectsIn00_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Follows the same three-state pattern as the options above, with mixed-case
			/// "No"/"Yes" codes.
			/// </summary>
			public enum AutomaticEnter_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes
			}
			public static class AutomaticEnter_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Is one of the few options here whose codes are not yes/no words: "ALL" and "COND".
			/// It offers no UseEnvironmentPropertyValue member.
			/// </summary>
			public enum AutomaticRefresh_Enum
			{
				[EnumerationValue("ALL")] WhenAnyVariableChanges,
				[EnumerationValue("COND")] OnlyWhenVariablesInConditionsChange
			}
			public static class AutomaticRefresh_Values
			{
				public const string WhenAnyVariableChanges = "ALL";
				public const string OnlyWhenVariablesInConditionsChange = "COND";
			}

			/// <summary>
			/// Follows the three-state pattern again, and its codes are the same strings as
			/// AutomaticEnter_Values.
			/// </summary>
			public enum BeepOnMessages_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes
			}
			public static class BeepOnMessages_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Codes are the digit strings "0" to "3" in declaration order, so each member's
			/// underlying integer currently equals its code. Reordering or inserting members would
			/// break that match, so convert through the attribute or the constants rather than
			/// casting.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("0")] None,
				[EnumerationValue("1")] FixedSingle,
				[EnumerationValue("2")] Sizable,
				[EnumerationValue("3")] FixedDialog
			}
			public static class BorderStyle_Values
			{
				public const string None = "0";
				public const string FixedSingle = "1";
				public const string Sizable = "2";
				public const string FixedDialog = "3";
			}

			/// <summary>
			/// Members are ordered by their codes sorted as text ("1", "10", "11" … "19", "2", "20"
			/// …), not by key number. As a result the underlying integer is not the key. Tracing
			/// the order: Disabled is 0, F1 is 1, F10 is 2, and F2 is 12. "N" (None) and "0"
			/// (Disabled) are separate codes.
			/// </summary>
			public enum CancelKey_Enum
			{
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				/// <summary>
				/// Codes 13 to 24 each name a second key as Shift plus a lower one, found by
				/// subtracting 12. For example, code "17" is F17ShiftF5 because 17 − 12 = 5.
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Mirrors every CancelKey_Enum code as a constant. The same 27 strings recur in
			/// EnterKey_Values, ExitKey_Values, HelpKey_Values and MenuKey_Values, so these five
			/// options share one code space.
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

			/// <summary>
			/// Uses single letters "N" and "Y" rather than the "No"/"Yes" words of most other
			/// options. A comparison written against "No" would therefore never match here.
			/// </summary>
			public enum ClickToSortInGrid_Enum
			{
				[EnumerationValue("N")] Disabled,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Y")] Enabled,
			}
			public static class ClickToSortInGrid_Values
			{
				public const string Disabled = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Enabled = "Y";
			}

			/// <summary>
			/// Color codes are short uppercase tags whose text does not always follow the member
			/// name: Magenta is "PNK" and Cyan is "TRQ". Look them up by member, not by spelling
			/// the colour. DefaultToColorRule uses a lowercase "none".
			/// </summary>
			public enum Color_Enum
			{
				[EnumerationValue("BLU")] Blue,
				[EnumerationValue("GRN")] Green,
				[EnumerationValue("none")] DefaultToColorRule,
				[EnumerationValue("PNK")] Magenta,
				[EnumerationValue("RED")] Red,
				[EnumerationValue("TRQ")] Cyan,
				[EnumerationValue("WHT")] White,
				[EnumerationValue("YLW")] Yellow
			}
			public static class Color_Values
			{
				public const string Blue = "BLU";
				public const string Green = "GRN";
				public const string DefaultToColorRule = "none";
				public const string Magenta = "PNK";
				public const string Red = "RED";
				public const string Cyan = "TRQ";
				public const string White = "WHT";
				public const string Yellow = "YLW";
			}

			/// <summary>
			/// Has only No and Yes in mixed case, with no UseEnvironmentPropertyValue option.
			/// </summary>
			public enum ConfirmTransactions_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes
			}
			public static class ConfirmTransactions_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The code "None" here is a stored string that maps to NeverPrompt. It is distinct
			/// from the None members of the key enums, whose code is "N".
			/// </summary>
			public enum Confirmation_Enum
			{
				[EnumerationValue("All")] AlwaysPrompt,
				[EnumerationValue("NoFirst")] DoNotPromptOnFirstLevel,
				[EnumerationValue("None")] NeverPrompt,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Uses the upper-case "NO"/"YES" pair, the same as AllowUserToCancelProcessing_Enum.
			/// </summary>
			public enum ControlBox_Enum
			{
				[EnumerationValue("NO")] No,
				[EnumerationValue("YES")] Yes
			}
			public static class ControlBox_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Codes are mostly symbols: "*" for Blinking, "+" for High, "X" for NoDisplay and "RI"
			/// for ReverseImage. DefaultToColorRule shares the lowercase "none" code with
			/// Color_Enum.
			/// </summary>
			public enum DisplayAttribute_Enum
			{
				[EnumerationValue("*")] Blinking,
				[EnumerationValue("+")] High,
				[EnumerationValue("none")] DefaultToColorRule,
				[EnumerationValue("RI")] ReverseImage,
				[EnumerationValue("X")] NoDisplay
			}
			public static class DisplayAttribute_Values
			{
				public const string Blinking = "*";
				public const string High = "+";
				public const string DefaultToColorRule = "none";
				public const string ReverseImage = "RI";
				public const string NoDisplay = "X";
			}
			
			/// <summary>
			/// Declares the same 27 members, codes and text-sorted order as CancelKey_Enum. For
			/// example, EnterKey_Enum.F2 has underlying value 12 while its code is "2".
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Repeats the key code table. Any change to one key option's codes would have to be
			/// made to each key enum and _Values pair separately.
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
			/// Has only No and Yes in mixed case, so this option cannot defer to an environment
			/// value.
			/// </summary>
			public enum ExecuteLoadEventsInApplicationServer_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes
			}
			public static class ExecuteLoadEventsInApplicationServer_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Declares the same key code table and member order as CancelKey_Enum, including the
			/// separate "0" Disabled and "N" None codes.
			/// </summary>
			public enum ExitKey_Enum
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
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
			/// Follows the three-state No/UseEnvironmentPropertyValue/Yes pattern with mixed-case
			/// codes.
			/// </summary>
			public enum FastFirstRows_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes
			}
			public static class FastFirstRows_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Has two distinct "yes" codes. "CMP" is YesAutomaticBorder and "YES" is
			/// YesUserDefinedBorder, so a test that checks only for "YES" misses the "CMP" case.
			/// </summary>
			public enum GenerateAsAPopupWindow_Enum
			{
				[EnumerationValue("CMP")] YesAutomaticBorder,
				[EnumerationValue("NO")] No,
				[EnumerationValue("YES")] YesUserDefinedBorder
			}
			public static class GenerateAsAPopupWindow_Values
			{
				public const string YesAutomaticBorder = "CMP";
				public const string No = "NO";
				public const string YesUserDefinedBorder = "YES";
			}

			/// <summary>
			/// Follows the three-state mixed-case pattern.
			/// </summary>
			public enum GenerateIleRpgForIseries_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes
			}
			public static class GenerateIleRpgForIseries_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
	
			/// <summary>
			/// Declares the same key code table as CancelKey_Enum. Codes "13" to "24" pair each key
			/// with its Shift form, and underlying values follow text order.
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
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
			/// Reuses "No" and "Yes" as codes but gives them other meanings. "No" maps to
			/// JoinTablesOnTheClient and "Yes" to JoinTablesOnTheServer, so read it by member name
			/// rather than as a plain boolean.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")] JoinTablesOnTheClient,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] JoinTablesOnTheServer
			}
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}

			/// <summary>
			/// Codes are whole words ("Default", "Natural", "Outer") plus the shared "UMPV".
			/// </summary>
			public enum JoinType_Enum
			{
				[EnumerationValue("Default")] UseDefaultForServer,
				[EnumerationValue("Natural")] NaturalJoin,
				[EnumerationValue("Outer")] OuterJoin,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Uses the upper-case "NO"/"YES" pair with no environment option.
			/// </summary>
			public enum LoadAtStartup_Enum
			{
				[EnumerationValue("NO")] No,
				[EnumerationValue("YES")] Yes
			}
			public static class LoadAtStartup_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Stores upper-case "NO" for LoadOnRequest and "YES" for LoadAllRecords, so the yes/no
			/// code stands for a loading mode.
			/// </summary>
			public enum LoadRecords_Enum
			{
				[EnumerationValue("NO")] LoadOnRequest,
				[EnumerationValue("YES")] LoadAllRecords
			}
			public static class LoadRecords_Values
			{
				public const string LoadOnRequest = "NO";
				public const string LoadAllRecords = "YES";
			}

			/// <summary>
			/// Uses the upper-case "NO"/"YES" pair, the same as MinimizeButton_Enum and
			/// ControlBox_Enum.
			/// </summary>
			public enum MaximizeButton_Enum
			{
				[EnumerationValue("NO")] No,
				[EnumerationValue("YES")] Yes
			}
			public static class MaximizeButton_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			
			/// <summary>
			/// Declares the same key code table and text-sorted order as the other key enums. For
			/// example, MenuKey_Enum.F24ShiftF12 has underlying value 17, not 24.
			/// </summary>
			public enum MenuKey_Enum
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue
			}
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
			/// Uses the upper-case "NO"/"YES" pair.
			/// </summary>
			public enum MinimizeButton_Enum
			{
				[EnumerationValue("NO")] No,
				[EnumerationValue("YES")] Yes
			}
			public static class MinimizeButton_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Adds a third state between no and yes. "PARM" maps to YesIfParametersSpecified,
			/// alongside the upper-case "NO" and "YES".
			/// </summary>
			public enum ModalDialog_Enum
			{
				[EnumerationValue("NO")] No,
				[EnumerationValue("PARM")] YesIfParametersSpecified,
				[EnumerationValue("YES")] Yes
			}
			public static class ModalDialog_Values
			{
				public const string No = "NO";
				public const string YesIfParametersSpecified = "PARM";
				public const string Yes = "YES";
			}
		}
	}
}

/*
 * Provides the CSHARPCF group of settings: for each setting that has a fixed list of choices, it
 * gives the allowed stored strings in two parallel forms, plus static get and set accessors that
 * work on an IPropertyBag. In each pair, the enum carries each choice's string in an
 * EnumerationValue attribute, and the matching _Values class holds the same strings as constants.
 * Those strings, not the enum integers, are what the accessors read and write. Most setters hand
 * the new value and a _Values type to ValueInConstants before storing it, while a few store
 * whatever they are given. In every enum shown, the integers number the members in
 * case-insensitive alphabetical order of their strings, so an integer is almost never the number
 * or word it seems to stand for.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Policy;
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	static public partial class Properties
	{
		static public partial class CSHARPCF
		{
			/// <summary>
			/// Two choices, stored as "FOLDERS" (ByFolder = 0) and "MAIN" (ByMain = 1). Each
			/// attribute string must stay identical to the same-named constant in
			/// AssembliesStructure_Values, because the enum and the constant class describe the
			/// same setting.
			/// </summary>
			public enum AssembliesStructure_Enum : int
			{
				/// <summary>By folder</summary>
				[EnumerationValue("FOLDERS")] ByFolder = 0,
				
				/// <summary>By main</summary>
				[EnumerationValue("MAIN")] ByMain = 1,
			};
			
			/// <summary>
			/// String twin of AssembliesStructure_Enum. If you add or rename a choice, change the
			/// attribute in the enum and the constant here together, or the two lists drift apart.
			/// </summary>
			public static class AssembliesStructure_Values
			{
				/// <summary>By folder</summary>
				public const string ByFolder = "FOLDERS";
				
				/// <summary>By main</summary>
				public const string ByMain = "MAIN";
			};
			
			/// <summary>
			/// Three-way switch. The member labelled "Use environment property value" has the
			/// string "UMPV", the same string used by the like-named member of the other enums in
			/// this class. Integers follow the string order "No", "UMPV", "Yes", which is why that
			/// member sits at 1, between No and Yes.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 2,
			};
			
			/// <summary>
			/// Constants for the three AssignFunctionKeysToStandardEvents_Enum choices. A caller
			/// that reads this setting may get "UMPV" back and must resolve it itself, since the
			/// accessors here return the raw string.
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// The stored strings are the bare digits "1" and "2", while the integers are 0 and 1.
			/// For example, V_2x has integer 1 but string "2", so casting a member to int does not
			/// give the scale factor; use the attribute string or AutomaticWidthScaleFactor_Values
			/// instead.
			/// </summary>
			public enum AutomaticWidthScaleFactor_Enum : int
			{
				/// <summary>1X</summary>
				[EnumerationValue("1")] V_1x = 0,
				
				/// <summary>2X</summary>
				[EnumerationValue("2")] V_2x = 1,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 2,
			};
			
			/// <summary>
			/// Constants for the scale factor. The digit strings "1" and "2" are the values kept in
			/// the property bag; "UMPV" defers to the environment value.
			/// </summary>
			public static class AutomaticWidthScaleFactor_Values
			{
				/// <summary>1X</summary>
				public const string V_1x = "1";
				
				/// <summary>2X</summary>
				public const string V_2x = "2";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// Key choice with 27 members numbered 0 to 26 in the text order of their strings, so
			/// the integer is not the function key number. Worked example: F2 has integer 12 but
			/// string "2", F10 has integer 2 but string "10", and F13ShiftF1 has integer 5 with
			/// string "13". Disabled ("0") and None ("N") are two separate strings and must not be
			/// treated as one value.
			/// </summary>
			public enum CancelKey_Enum : int
			{
				/// <summary>Disabled</summary>
				[EnumerationValue("0")] Disabled = 0,
				
				/// <summary>F1</summary>
				[EnumerationValue("1")] F1 = 1,
				
				/// <summary>F10</summary>
				[EnumerationValue("10")] F10 = 2,
				
				/// <summary>F11</summary>
				[EnumerationValue("11")] F11 = 3,
				
				/// <summary>F12</summary>
				[EnumerationValue("12")] F12 = 4,
				
				/// <summary>F13/Shift+F1</summary>
				[EnumerationValue("13")] F13ShiftF1 = 5,
				
				/// <summary>F14/Shift+F2</summary>
				[EnumerationValue("14")] F14ShiftF2 = 6,
				
				/// <summary>F15/Shift+F3</summary>
				[EnumerationValue("15")] F15ShiftF3 = 7,
				
				/// <summary>F16/Shift+F4</summary>
				[EnumerationValue("16")] F16ShiftF4 = 8,
				
				/// <summary>F17/Shift+F5</summary>
				[EnumerationValue("17")] F17ShiftF5 = 9,
				
				/// <summary>F18/Shift+F6</summary>
				[EnumerationValue("18")] F18ShiftF6 = 10,
				
				/// <summary>F19/Shift+F7</summary>
				[EnumerationValue("19")] F19ShiftF7 = 11,
				
				/// <summary>F2</summary>
				[EnumerationValue("2")] F2 = 12,
				
				/// <summary>F20/Shift+F8</summary>
				[EnumerationValue("20")] F20ShiftF8 = 13,
				
				/// <summary>F21/Shift+F9</summary>
				[EnumerationValue("21")] F21ShiftF9 = 14,
				
				/// <summary>F22/Shift+F10</summary>
				[EnumerationValue("22")] F22ShiftF10 = 15,
				
				/// <summary>F23/Shift+F11</summary>
				[EnumerationValue("23")] F23ShiftF11 = 16,
				
				/// <summary>F24/Shift+F12</summary>
				[EnumerationValue("24")] F24ShiftF12 = 17,
				
				/// <summary>F3</summary>
				[EnumerationValue("3")] F3 = 18,
				
				/// <summary>F4</summary>
				[EnumerationValue("4")] F4 = 19,
				
				/// <summary>F5</summary>
				[EnumerationValue("5")] F5 = 20,
				
				/// <summary>F6</summary>
				[EnumerationValue("6")] F6 = 21,
				
				/// <summary>F7</summary>
				[EnumerationValue("7")] F7 = 22,
				
				/// <summary>F8</summary>
				[EnumerationValue("8")] F8 = 23,
				
				/// <summary>F9</summary>
				[EnumerationValue("9")] F9 = 24,
				
				/// <summary>None</summary>
				[EnumerationValue("N")] None = 25,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 26,
			};
			
			/// <summary>
			/// String forms of CancelKey_Enum. The digits are the key numbers 1 to 24, with 13 to
			/// 24 also standing for Shift+F1 to Shift+F12 as the labels show. "0" is Disabled, "N"
			/// is None, and "UMPV" defers to the environment value.
			/// </summary>
			public static class CancelKey_Values
			{
				/// <summary>Disabled</summary>
				public const string Disabled = "0";
				
				/// <summary>F1</summary>
				public const string F1 = "1";
				
				/// <summary>F10</summary>
				public const string F10 = "10";
				
				/// <summary>F11</summary>
				public const string F11 = "11";
				
				/// <summary>F12</summary>
				public const string F12 = "12";
				
				/// <summary>F13/Shift+F1</summary>
				public const string F13ShiftF1 = "13";
				
				/// <summary>F14/Shift+F2</summary>
				public const string F14ShiftF2 = "14";
				
				/// <summary>F15/Shift+F3</summary>
				public const string F15ShiftF3 = "15";
				
				/// <summary>F16/Shift+F4</summary>
				public const string F16ShiftF4 = "16";
				
				/// <summary>F17/Shift+F5</summary>
				public const string F17ShiftF5 = "17";
				
				/// <summary>F18/Shift+F6</summary>
				public const string F18ShiftF6 = "18";
				
				/// <summary>F19/Shift+F7</summary>
				public const string F19ShiftF7 = "19";
				
				/// <summary>F2</summary>
				public const string F2 = "2";
				
				/// <summary>F20/Shift+F8</summary>
				public const string F20ShiftF8 = "20";
				
				/// <summary>F21/Shift+F9</summary>
				public const string F21ShiftF9 = "21";
				
				/// <summary>F22/Shift+F10</summary>
				public const string F22ShiftF10 = "22";
				
				/// <summary>F23/Shift+F11</summary>
				public const string F23ShiftF11 = "23";
				
				/// <summary>F24/Shift+F12</summary>
				public const string F24ShiftF12 = "24";
				
				/// <summary>F3</summary>
				public const string F3 = "3";
				
				/// <summary>F4</summary>
				public const string F4 = "4";
				
				/// <summary>F5</summary>
				public const string F5 = "5";
				
				/// <summary>F6</summary>
				public const string F6 = "6";
				
				/// <summary>F7</summary>
				public const string F7 = "7";
				
				/// <summary>F8</summary>
				public const string F8 = "8";
				
				/// <summary>F9</summary>
				public const string F9 = "9";
				
				/// <summary>None</summary>
				public const string None = "N";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// Plain yes/no choice with no environment-value member. Integers are No = 0 and Yes =
			/// 1, with strings "No" and "Yes".
			/// </summary>
			public enum CheckTypeErrors_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 1,
			};
			
			/// <summary>
			/// Constants passed to ValueInConstants by SetCheckTypeErrors. Only "No" and "Yes" are
			/// listed here.
			/// </summary>
			public static class CheckTypeErrors_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};

			/// <summary>
			/// Unlike most switches here, this one uses "N" and "Y" rather than "No" and "Yes".
			/// Because integers follow the string order "N", "UMPV", "Y", Enabled comes last at 2,
			/// after the environment-value member at 1.
			/// </summary>
			public enum ClickToSortInGrid_Enum : int
			{
				/// <summary>Disabled</summary>
				[EnumerationValue("N")] Disabled = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Enabled</summary>
				[EnumerationValue("Y")] Enabled = 2,
			};
			
			/// <summary>
			/// Constants for ClickToSortInGrid. A caller setting this property must pass "N",
			/// "UMPV" or "Y", for example ClickToSortInGrid_Values.Enabled, not the "Yes" that
			/// other settings use.
			/// </summary>
			public static class ClickToSortInGrid_Values
			{
				/// <summary>Disabled</summary>
				public const string Disabled = "N";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Enabled</summary>
				public const string Enabled = "Y";
			};
			
			/// <summary>
			/// Three-way switch with the same layout as AssignFunctionKeysToStandardEvents_Enum: No
			/// = 0, UseEnvironmentPropertyValue = 1, Yes = 2.
			/// </summary>
			public enum ClientSideValidation_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 2,
			};
			
			/// <summary>
			/// String twin of ClientSideValidation_Enum. Keep its three constants in step with the
			/// enum's attribute strings.
			/// </summary>
			public static class ClientSideValidation_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Two colour modes stored in upper case, "GRAYED" (0) and "ORIGINAL" (1). There is no
			/// environment-value member.
			/// </summary>
			public enum ColorInReadOnlyFields_Enum : int
			{
				/// <summary>Grayed (Windows default)</summary>
				[EnumerationValue("GRAYED")] GrayedWindowsDefault = 0,
				
				/// <summary>Original</summary>
				[EnumerationValue("ORIGINAL")] Original = 1,
			};
			
			/// <summary>
			/// Constants for ColorInReadOnlyFields_Enum. Upper case is part of the stored value.
			/// </summary>
			public static class ColorInReadOnlyFields_Values
			{
				/// <summary>Grayed (Windows default)</summary>
				public const string GrayedWindowsDefault = "GRAYED";
				
				/// <summary>Original</summary>
				public const string Original = "ORIGINAL";
			};
			
			/// <summary>
			/// Three-way switch: No = 0, UseEnvironmentPropertyValue = 1, Yes = 2.
			/// </summary>
			public enum CompatibilityConfirmation_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 2,
			};
			
			/// <summary>
			/// String twin of CompatibilityConfirmation_Enum.
			/// </summary>
			public static class CompatibilityConfirmation_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Prompting levels stored as "All", "NoFirst", "None" and "UMPV". NoFirst (1) sorts
			/// before None (2) because the comparison ignores case and "f" comes before "n". Here
			/// "None" means never prompt; it is a different string from the "N" used for None in
			/// the key enums.
			/// </summary>
			public enum Confirmation_Enum : int
			{
				/// <summary>Always Prompt</summary>
				[EnumerationValue("All")] AlwaysPrompt = 0,
				
				/// <summary>Do not prompt on first level</summary>
				[EnumerationValue("NoFirst")] DoNotPromptOnFirstLevel = 1,
				
				/// <summary>Never Prompt</summary>
				[EnumerationValue("None")] NeverPrompt = 2,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 3,
			};
			
			/// <summary>
			/// Constants for Confirmation_Enum. These are the four strings this setting can hold.
			/// </summary>
			public static class Confirmation_Values
			{
				/// <summary>Always Prompt</summary>
				public const string AlwaysPrompt = "All";
				
				/// <summary>Do not prompt on first level</summary>
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				
				/// <summary>Never Prompt</summary>
				public const string NeverPrompt = "None";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// Four choices numbered in the order of their strings: Always = 0, IfNoUniqueIndex =
			/// 1, Never = 2, UseEnvironmentPropertyValue = 3. The stored text of each choice is its
			/// attribute string, which is also the matching CopyTableGroups_Values constant.
			/// </summary>
			public enum CopyTableGroups_Enum : int
			{
				/// <summary>Always</summary>
				[EnumerationValue("Alway")] Always = 0,
				
				/// <summary>If no unique index</summary>
				[EnumerationValue("IfNoUniqueIndex")] IfNoUniqueIndex = 1,
				
				/// <summary>Never</summary>
				[EnumerationValue("Never")] Never = 2,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 3,
			};
			
			/// <summary>
			/// Constants passed to ValueInConstants by SetCopyTableGroups. Compare stored values
			/// against these constants rather than against the labels in the summaries.
			/// </summary>
			public static class CopyTableGroups_Values
			{
				/// <summary>Always</summary>
				public const string Always = "Alway";
				
				/// <summary>If no unique index</summary>
				public const string IfNoUniqueIndex = "IfNoUniqueIndex";
				
				/// <summary>Never</summary>
				public const string Never = "Never";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// The stored strings are short codes, not the date patterns themselves; each summary
			/// gives the pattern. For example, "ENG" is MM/DD/YY and "ENG4" is the same with a
			/// four-digit year. LanguageDependent ("L") has integer 2 because "L" sorts between
			/// "ENG4" and "SPA".
			/// </summary>
			public enum DateFormatInCtodFunction_Enum : int
			{
				/// <summary>MM/DD/YY</summary>
				[EnumerationValue("ENG")] MmDdYy = 0,
				
				/// <summary>MM/DD/YYYY</summary>
				[EnumerationValue("ENG4")] MmDdYyyy = 1,
				
				/// <summary>Language dependent</summary>
				[EnumerationValue("L")] LanguageDependent = 2,
				
				/// <summary>DD/MM/YY</summary>
				[EnumerationValue("SPA")] DdMmYy = 3,
				
				/// <summary>DD/MM/YYYY</summary>
				[EnumerationValue("SPA4")] DdMmYyyy = 4,
				
				/// <summary>YYYY/MM/DD</summary>
				[EnumerationValue("Y4MD")] YyyyMmDd = 5,
				
				/// <summary>YY/MM/DD</summary>
				[EnumerationValue("YMD")] YyMmDd = 6,
			};
			
			/// <summary>
			/// Constants for DateFormatInCtodFunction_Enum. A caller turning a stored code into a
			/// date pattern needs a mapping like the summaries, since the codes do not spell out
			/// the pattern.
			/// </summary>
			public static class DateFormatInCtodFunction_Values
			{
				/// <summary>MM/DD/YY</summary>
				public const string MmDdYy = "ENG";
				
				/// <summary>MM/DD/YYYY</summary>
				public const string MmDdYyyy = "ENG4";
				
				/// <summary>Language dependent</summary>
				public const string LanguageDependent = "L";
				
				/// <summary>DD/MM/YY</summary>
				public const string DdMmYy = "SPA";
				
				/// <summary>DD/MM/YYYY</summary>
				public const string DdMmYyyy = "SPA4";
				
				/// <summary>YYYY/MM/DD</summary>
				public const string YyyyMmDd = "Y4MD";
				
				/// <summary>YY/MM/DD</summary>
				public const string YyMmDd = "YMD";
			};
			
			/// <summary>
			/// Yes/no choice stored as "0" and "1". This is the one enum here where each integer
			/// matches its string: No = 0 is "0" and Yes = 1 is "1".
			/// </summary>
			public enum DeployRequiredSdks_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("0")] No = 0,
				
				/// <summary>Yes</summary>
				[EnumerationValue("1")] Yes = 1,
			};
			
			/// <summary>
			/// Constants for DeployRequiredSdks_Enum. The digit strings, not "No" and "Yes", are
			/// the stored values.
			/// </summary>
			public static class DeployRequiredSdks_Values
			{
				/// <summary>No</summary>
				public const string No = "0";
				
				/// <summary>Yes</summary>
				public const string Yes = "1";
			};

			/// <summary>
			/// Three-way switch: No = 0, UseEnvironmentPropertyValue = 1, Yes = 2.
			/// </summary>
			public enum EnableDatepicker_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 2,
			};
			
			/// <summary>
			/// String twin of EnableDatepicker_Enum.
			/// </summary>
			public static class EnableDatepicker_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Same 27-member layout as CancelKey_Enum and HelpKey_Enum. For instance, F9 is
			/// integer 24 with string "9", and None is integer 25 with string "N". A change to the
			/// key list should be made in all three enums and their _Values classes.
			/// </summary>
			public enum EnterKey_Enum : int
			{
				/// <summary>Disabled</summary>
				[EnumerationValue("0")] Disabled = 0,
				
				/// <summary>F1</summary>
				[EnumerationValue("1")] F1 = 1,
				
				/// <summary>F10</summary>
				[EnumerationValue("10")] F10 = 2,
				
				/// <summary>F11</summary>
				[EnumerationValue("11")] F11 = 3,
				
				/// <summary>F12</summary>
				[EnumerationValue("12")] F12 = 4,
				
				/// <summary>F13/Shift+F1</summary>
				[EnumerationValue("13")] F13ShiftF1 = 5,
				
				/// <summary>F14/Shift+F2</summary>
				[EnumerationValue("14")] F14ShiftF2 = 6,
				
				/// <summary>F15/Shift+F3</summary>
				[EnumerationValue("15")] F15ShiftF3 = 7,
				
				/// <summary>F16/Shift+F4</summary>
				[EnumerationValue("16")] F16ShiftF4 = 8,
				
				/// <summary>F17/Shift+F5</summary>
				[EnumerationValue("17")] F17ShiftF5 = 9,
				
				/// <summary>F18/Shift+F6</summary>
				[EnumerationValue("18")] F18ShiftF6 = 10,
				
				/// <summary>F19/Shift+F7</summary>
				[EnumerationValue("19")] F19ShiftF7 = 11,
				
				/// <summary>F2</summary>
				[EnumerationValue("2")] F2 = 12,
				
				/// <summary>F20/Shift+F8</summary>
				[EnumerationValue("20")] F20ShiftF8 = 13,
				
				/// <summary>F21/Shift+F9</summary>
				[EnumerationValue("21")] F21ShiftF9 = 14,
				
				/// <summary>F22/Shift+F10</summary>
				[EnumerationValue("22")] F22ShiftF10 = 15,
				
				/// <summary>F23/Shift+F11</summary>
				[EnumerationValue("23")] F23ShiftF11 = 16,
				
				/// <summary>F24/Shift+F12</summary>
				[EnumerationValue("24")] F24ShiftF12 = 17,
				
				/// <summary>F3</summary>
				[EnumerationValue("3")] F3 = 18,
				
				/// <summary>F4</summary>
				[EnumerationValue("4")] F4 = 19,
				
				/// <summary>F5</summary>
				[EnumerationValue("5")] F5 = 20,
				
				/// <summary>F6</summary>
				[EnumerationValue("6")] F6 = 21,
				
				/// <summary>F7</summary>
				[EnumerationValue("7")] F7 = 22,
				
				/// <summary>F8</summary>
				[EnumerationValue("8")] F8 = 23,
				
				/// <summary>F9</summary>
				[EnumerationValue("9")] F9 = 24,
				
				/// <summary>None</summary>
				[EnumerationValue("N")] None = 25,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 26,
			};
			
			/// <summary>
			/// String forms of EnterKey_Enum. They are the same strings as CancelKey_Values, so a
			/// stored value can be compared against either class.
			/// </summary>
			public static class EnterKey_Values
			{
				/// <summary>Disabled</summary>
				public const string Disabled = "0";
				
				/// <summary>F1</summary>
				public const string F1 = "1";
				
				/// <summary>F10</summary>
				public const string F10 = "10";
				
				/// <summary>F11</summary>
				public const string F11 = "11";
				
				/// <summary>F12</summary>
				public const string F12 = "12";
				
				/// <summary>F13/Shift+F1</summary>
				public const string F13ShiftF1 = "13";
				
				/// <summary>F14/Shift+F2</summary>
				public const string F14ShiftF2 = "14";
				
				/// <summary>F15/Shift+F3</summary>
				public const string F15ShiftF3 = "15";
				
				/// <summary>F16/Shift+F4</summary>
				public const string F16ShiftF4 = "16";
				
				/// <summary>F17/Shift+F5</summary>
				public const string F17ShiftF5 = "17";
				
				/// <summary>F18/Shift+F6</summary>
				public const string F18ShiftF6 = "18";
				
				/// <summary>F19/Shift+F7</summary>
				public const string F19ShiftF7 = "19";
				
				/// <summary>F2</summary>
				public const string F2 = "2";
				
				/// <summary>F20/Shift+F8</summary>
				public const string F20ShiftF8 = "20";
				
				/// <summary>F21/Shift+F9</summary>
				public const string F21ShiftF9 = "21";
				
				/// <summary>F22/Shift+F10</summary>
				public const string F22ShiftF10 = "22";
				
				/// <summary>F23/Shift+F11</summary>
				public const string F23ShiftF11 = "23";
				
				/// <summary>F24/Shift+F12</summary>
				public const string F24ShiftF12 = "24";
				
				/// <summary>F3</summary>
				public const string F3 = "3";
				
				/// <summary>F4</summary>
				public const string F4 = "4";
				
				/// <summary>F5</summary>
				public const string F5 = "5";
				
				/// <summary>F6</summary>
				public const string F6 = "6";
				
				/// <summary>F7</summary>
				public const string F7 = "7";
				
				/// <summary>F8</summary>
				public const string F8 = "8";
				
				/// <summary>F9</summary>
				public const string F9 = "9";
				
				/// <summary>None</summary>
				public const string None = "N";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// Three actions with no environment-value member. The strings use underscores, as in
			/// "Change_level" and "Exit_form", and "None" here is a separate meaning from the key
			/// enums' "N".
			/// </summary>
			public enum EscKeyAction_Enum : int
			{
				/// <summary>Change level</summary>
				[EnumerationValue("Change_level")] ChangeLevel = 0,
				
				/// <summary>Exit form</summary>
				[EnumerationValue("Exit_form")] ExitForm = 1,
				
				/// <summary>None</summary>
				[EnumerationValue("None")] None = 2,
			};
			
			/// <summary>
			/// Constants for EscKeyAction_Enum. The underscores and capitals are part of the exact
			/// stored text.
			/// </summary>
			public static class EscKeyAction_Values
			{
				/// <summary>Change level</summary>
				public const string ChangeLevel = "Change_level";
				
				/// <summary>Exit form</summary>
				public const string ExitForm = "Exit_form";
				
				/// <summary>None</summary>
				public const string None = "None";
			};
			
			/// <summary>
			/// Plain yes/no choice: No = 0, Yes = 1.
			/// </summary>
			public enum ExpandDynamicCalls_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 1,
			};
			
			/// <summary>
			/// String twin of ExpandDynamicCalls_Enum.
			/// </summary>
			public static class ExpandDynamicCalls_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Three-way switch: No = 0, UseEnvironmentPropertyValue = 1, Yes = 2.
			/// </summary>
			public enum FastFirstRows_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 2,
			};
			
			/// <summary>
			/// String twin of FastFirstRows_Enum.
			/// </summary>
			public static class FastFirstRows_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Seven field-exit modes with mixed-case strings. Integers follow the case-insensitive
			/// string order, so "fpw_comp" (2) and "last_char" (3) come before "Only+" (4). "+" and
			/// "Only+" are distinct values: the summaries show "+" also allows the arrow keys.
			/// </summary>
			public enum FieldExit_Enum : int
			{
				/// <summary>Key/Down Arrow/Up Arrow/Tab/Shift+Tab</summary>
				[EnumerationValue("+")] KeyDownArrowUpArrowTabShiftTab = 0,
				
				/// <summary>Enter/Down Arrow/Up Arrow/Tab/Shift+Tab</summary>
				[EnumerationValue("Enter")] EnterDownArrowUpArrowTabShiftTab = 1,
				
				/// <summary>FoxPro 2.6 generator</summary>
				[EnumerationValue("fpw_comp")] FoxPro26Generator = 2,
				
				/// <summary>Passing last char</summary>
				[EnumerationValue("last_char")] PassingLastChar = 3,
				
				/// <summary>Key/Tab/Shift+Tab</summary>
				[EnumerationValue("Only+")] KeyTabShiftTab = 4,
				
				/// <summary>Tab/Shift+Tab</summary>
				[EnumerationValue("Tab")] TabShiftTab = 5,
				
				/// <summary>Enter/Tab/Shift+Tab</summary>
				[EnumerationValue("TabEnter")] EnterTabShiftTab = 6,
			};
			
			/// <summary>
			/// Constants for FieldExit_Enum. The exact case and symbols, such as "+" and "Only+",
			/// are the stored values.
			/// </summary>
			public static class FieldExit_Values
			{
				/// <summary>Key/Down Arrow/Up Arrow/Tab/Shift+Tab</summary>
				public const string KeyDownArrowUpArrowTabShiftTab = "+";
				
				/// <summary>Enter/Down Arrow/Up Arrow/Tab/Shift+Tab</summary>
				public const string EnterDownArrowUpArrowTabShiftTab = "Enter";
				
				/// <summary>FoxPro 2.6 generator</summary>
				public const string FoxPro26Generator = "fpw_comp";
				
				/// <summary>Passing last char</summary>
				public const string PassingLastChar = "last_char";
				
				/// <summary>Key/Tab/Shift+Tab</summary>
				public const string KeyTabShiftTab = "Only+";
				
				/// <summary>Tab/Shift+Tab</summary>
				public const string TabShiftTab = "Tab";
				
				/// <summary>Enter/Tab/Shift+Tab</summary>
				public const string EnterTabShiftTab = "TabEnter";
			};
			
			/// <summary>
			/// Week start stored as the day name "Monday" (0) or "Sunday" (1), or "UMPV" (2) to
			/// defer to the environment value.
			/// </summary>
			public enum FirstDayOfWeek_Enum : int
			{
				/// <summary>Monday</summary>
				[EnumerationValue("Monday")] Monday = 0,
				
				/// <summary>Sunday</summary>
				[EnumerationValue("Sunday")] Sunday = 1,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 2,
			};
			
			/// <summary>
			/// String twin of FirstDayOfWeek_Enum.
			/// </summary>
			public static class FirstDayOfWeek_Values
			{
				/// <summary>Monday</summary>
				public const string Monday = "Monday";
				
				/// <summary>Sunday</summary>
				public const string Sunday = "Sunday";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// Yes/no choice stored in upper case as "NO" and "YES", not the "No" and "Yes" of most
			/// yes/no settings here. Use this class's own constants rather than borrowing another
			/// setting's.
			/// </summary>
			public enum GenerateDeveloperMenuMakefile_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("NO")] No = 0,
				
				/// <summary>Yes</summary>
				[EnumerationValue("YES")] Yes = 1,
			};
			
			/// <summary>
			/// Constants for GenerateDeveloperMenuMakefile_Enum, in upper case.
			/// </summary>
			public static class GenerateDeveloperMenuMakefile_Values
			{
				/// <summary>No</summary>
				public const string No = "NO";
				
				/// <summary>Yes</summary>
				public const string Yes = "YES";
			};
			
			/// <summary>
			/// Three-way switch: No = 0, UseEnvironmentPropertyValue = 1, Yes = 2.
			/// </summary>
			public enum GenerateNullForNullvalue_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 2,
			};
			
			/// <summary>
			/// Constants passed to ValueInConstants by SetGenerateNullForNullvalue.
			/// </summary>
			public static class GenerateNullForNullvalue_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Plain yes/no choice: No = 0, Yes = 1.
			/// </summary>
			public enum GeneratePromptPrograms_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("No")] No = 0,
				
				/// <summary>Yes</summary>
				[EnumerationValue("Yes")] Yes = 1,
			};
			
			/// <summary>
			/// String twin of GeneratePromptPrograms_Enum.
			/// </summary>
			public static class GeneratePromptPrograms_Values
			{
				/// <summary>No</summary>
				public const string No = "No";
				
				/// <summary>Yes</summary>
				public const string Yes = "Yes";
			};
			
			/// <summary>
			/// Yes/no choice stored in upper case, "NO" and "YES", like
			/// GenerateDeveloperMenuMakefile_Enum.
			/// </summary>
			public enum GenerateStrongNamedAssemblies_Enum : int
			{
				/// <summary>No</summary>
				[EnumerationValue("NO")] No = 0,
				
				/// <summary>Yes</summary>
				[EnumerationValue("YES")] Yes = 1,
			};
			
			/// <summary>
			/// Constants passed to ValueInConstants by SetGenerateStrongNamedAssemblies, so only
			/// these two upper-case strings are listed for that setter.
			/// </summary>
			public static class GenerateStrongNamedAssemblies_Values
			{
				/// <summary>No</summary>
				public const string No = "NO";
				
				/// <summary>Yes</summary>
				public const string Yes = "YES";
			};

			/// <summary>
			/// Third copy of the key layout used by CancelKey_Enum and EnterKey_Enum. For example,
			/// F1 is 1 with string "1", but F11 is 3 with string "11".
			/// </summary>
			public enum HelpKey_Enum : int
			{
				/// <summary>Disabled</summary>
				[EnumerationValue("0")] Disabled = 0,
				
				/// <summary>F1</summary>
				[EnumerationValue("1")] F1 = 1,
				
				/// <summary>F10</summary>
				[EnumerationValue("10")] F10 = 2,
				
				/// <summary>F11</summary>
				[EnumerationValue("11")] F11 = 3,
				
				/// <summary>F12</summary>
				[EnumerationValue("12")] F12 = 4,
				
				/// <summary>F13/Shift+F1</summary>
				[EnumerationValue("13")] F13ShiftF1 = 5,
				
				/// <summary>F14/Shift+F2</summary>
				[EnumerationValue("14")] F14ShiftF2 = 6,
				
				/// <summary>F15/Shift+F3</summary>
				[EnumerationValue("15")] F15ShiftF3 = 7,
				
				/// <summary>F16/Shift+F4</summary>
				[EnumerationValue("16")] F16ShiftF4 = 8,
				
				/// <summary>F17/Shift+F5</summary>
				[EnumerationValue("17")] F17ShiftF5 = 9,
				
				/// <summary>F18/Shift+F6</summary>
				[EnumerationValue("18")] F18ShiftF6 = 10,
				
				/// <summary>F19/Shift+F7</summary>
				[EnumerationValue("19")] F19ShiftF7 = 11,
				
				/// <summary>F2</summary>
				[EnumerationValue("2")] F2 = 12,
				
				/// <summary>F20/Shift+F8</summary>
				[EnumerationValue("20")] F20ShiftF8 = 13,
				
				/// <summary>F21/Shift+F9</summary>
				[EnumerationValue("21")] F21ShiftF9 = 14,
				
				/// <summary>F22/Shift+F10</summary>
				[EnumerationValue("22")] F22ShiftF10 = 15,
				
				/// <summary>F23/Shift+F11</summary>
				[EnumerationValue("23")] F23ShiftF11 = 16,
				
				/// <summary>F24/Shift+F12</summary>
				[EnumerationValue("24")] F24ShiftF12 = 17,
				
				/// <summary>F3</summary>
				[EnumerationValue("3")] F3 = 18,
				
				/// <summary>F4</summary>
				[EnumerationValue("4")] F4 = 19,
				
				/// <summary>F5</summary>
				[EnumerationValue("5")] F5 = 20,
				
				/// <summary>F6</summary>
				[EnumerationValue("6")] F6 = 21,
				
				/// <summary>F7</summary>
				[EnumerationValue("7")] F7 = 22,
				
				/// <summary>F8</summary>
				[EnumerationValue("8")] F8 = 23,
				
				/// <summary>F9</summary>
				[EnumerationValue("9")] F9 = 24,
				
				/// <summary>None</summary>
				[EnumerationValue("N")] None = 25,
				
				/// <summary>Use environment property value</summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 26,
			};
			
			/// <summary>
			/// String forms of HelpKey_Enum. They are identical to the strings of the other two key
			/// classes.
			/// </summary>
			public static class HelpKey_Values
			{
				/// <summary>Disabled</summary>
				public const string Disabled = "0";
				
				/// <summary>F1</summary>
				public const string F1 = "1";
				
				/// <summary>F10</summary>
				public const string F10 = "10";
				
				/// <summary>F11</summary>
				public const string F11 = "11";
				
				/// <summary>F12</summary>
				public const string F12 = "12";
				
				/// <summary>F13/Shift+F1</summary>
				public const string F13ShiftF1 = "13";
				
				/// <summary>F14/Shift+F2</summary>
				public const string F14ShiftF2 = "14";
				
				/// <summary>F15/Shift+F3</summary>
				public const string F15ShiftF3 = "15";
				
				/// <summary>F16/Shift+F4</summary>
				public const string F16ShiftF4 = "16";
				
				/// <summary>F17/Shift+F5</summary>
				public const string F17ShiftF5 = "17";
				
				/// <summary>F18/Shift+F6</summary>
				public const string F18ShiftF6 = "18";
				
				/// <summary>F19/Shift+F7</summary>
				public const string F19ShiftF7 = "19";
				
				/// <summary>F2</summary>
				public const string F2 = "2";
				
				/// <summary>F20/Shift+F8</summary>
				public const string F20ShiftF8 = "20";
				
				/// <summary>F21/Shift+F9</summary>
				public const string F21ShiftF9 = "21";
				
				/// <summary>F22/Shift+F10</summary>
				public const string F22ShiftF10 = "22";
				
				/// <summary>F23/Shift+F11</summary>
				public const string F23ShiftF11 = "23";
				
				/// <summary>F24/Shift+F12</summary>
				public const string F24ShiftF12 = "24";
				
				/// <summary>F3</summary>
				public const string F3 = "3";
				
				/// <summary>F4</summary>
				public const string F4 = "4";
				
				/// <summary>F5</summary>
				public const string F5 = "5";
				
				/// <summary>F6</summary>
				public const string F6 = "6";
				
				/// <summary>F7</summary>
				public const string F7 = "7";
				
				/// <summary>F8</summary>
				public const string F8 = "8";
				
				/// <summary>F9</summary>
				public const string F9 = "9";
				
				/// <summary>None</summary>
				public const string None = "N";
				
				/// <summary>Use environment property value</summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			};
			
			/// <summary>
			/// Hands the value and TargetPlatform_Values to ValueInConstants before storing it
			/// under TargetPlatform. Because the check comes first, an exception from it stops the
			/// call before the bag is written.
			/// </summary>
			public static void SetTargetPlatform(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TargetPlatform_Values));
				properties.SetPropertyValue(TargetPlatform, value);
			}
			/// <summary>Generate null for nullvalue()</summary>
			static public string GenerateNullForNullvalue_DisplayName { get { return "Generate null for nullvalue()"; } }
			
			/// <summary>
			/// Returns the raw stored string. It may be "UMPV", which this method does not resolve
			/// to an environment value.
			/// </summary>
			public static string GetGenerateNullForNullvalue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateNullForNullvalue);
			}
			/// <summary>
			/// Checks against GenerateNullForNullvalue_Values, which lists "No", "UMPV" and "Yes",
			/// then stores the string unchanged.
			/// </summary>
			public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GenerateNullForNullvalue_Values));
				properties.SetPropertyValue(GenerateNullForNullvalue, value);
			}
			/// <summary>Ok button</summary>
			static public string OkButton_DisplayName { get { return "Ok button"; } }
			
			/// <summary>
			/// Reads the OkButton property as a string, with no conversion.
			/// </summary>
			public static string GetOkButton(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OkButton);
			}
			/// <summary>
			/// Hands the value and OkButton_Values to ValueInConstants, then stores it. The same
			/// check-then-store order applies to each checked setter in this class.
			/// </summary>
			public static void SetOkButton(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(OkButton_Values));
				properties.SetPropertyValue(OkButton, value);
			}
			/// <summary>Copy table groups</summary>
			static public string CopyTableGroups_DisplayName { get { return "Copy table groups"; } }
			
			/// <summary>
			/// Returns the stored string, one of the CopyTableGroups_Values constants if it was
			/// written through SetCopyTableGroups.
			/// </summary>
			public static string GetCopyTableGroups(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CopyTableGroups);
			}
			/// <summary>
			/// Checks against CopyTableGroups_Values before storing, so pass a constant from that
			/// class, for example CopyTableGroups_Values.IfNoUniqueIndex.
			/// </summary>
			public static void SetCopyTableGroups(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CopyTableGroups_Values));
				properties.SetPropertyValue(CopyTableGroups, value);
			}
			/// <summary>Reorganization Options</summary>
			static public string ReorganizationOptions_DisplayName { get { return "Reorganization Options"; } }
			
			/// <summary>
			/// Reads the ReorganizationOptions property as a string.
			/// </summary>
			public static string GetReorganizationOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizationOptions);
			}
			/// <summary>
			/// Stores the value with no ValueInConstants call, so any string, including an empty
			/// one, goes straight into the bag.
			/// </summary>
			public static void SetReorganizationOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReorganizationOptions, value);
			}
			/// <summary>Show form</summary>
			static public string ShowForm_DisplayName { get { return "Show form"; } }
			
			/// <summary>
			/// Reads the ShowForm property as a string.
			/// </summary>
			public static string GetShowForm(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowForm);
			}
			/// <summary>
			/// Checks against ShowForm_Values, then stores the string.
			/// </summary>
			public static void SetShowForm(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowForm_Values));
				properties.SetPropertyValue(ShowForm, value);
			}
			/// <summary>Simple input panel activation</summary>
			static public string SimpleInputPanelActivation_DisplayName { get { return "Simple input panel activation"; } }
			
			/// <summary>
			/// Reads the SimpleInputPanelActivation property as a string.
			/// </summary>
			public static string GetSimpleInputPanelActivation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SimpleInputPanelActivation);
			}
			/// <summary>
			/// Checks against SimpleInputPanelActivation_Values, then stores the string.
			/// </summary>
			public static void SetSimpleInputPanelActivation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(SimpleInputPanelActivation_Values));
				properties.SetPropertyValue(SimpleInputPanelActivation, value);
			}
			/// <summary>Warnings treated as errors</summary>
			static public string WarningsTreatedAsErrors_DisplayName { get { return "Warnings treated as errors"; } }
			
			/// <summary>
			/// Reads the WarningsTreatedAsErrors property as a string.
			/// </summary>
			public static string GetWarningsTreatedAsErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WarningsTreatedAsErrors);
			}
			/// <summary>
			/// Stores the text unchecked. No _Values class is consulted for this setting, so
			/// callers own the format of what they write.
			/// </summary>
			public static void SetWarningsTreatedAsErrors(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WarningsTreatedAsErrors, value);
			}
			/// <summary>Disabled warnings</summary>
			static public string DisabledWarnings_DisplayName { get { return "Disabled warnings"; } }
			
			/// <summary>
			/// Reads the DisabledWarnings property as a string.
			/// </summary>
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			/// <summary>
			/// Stores the text unchecked, like SetWarningsTreatedAsErrors.
			/// </summary>
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}
			/// <summary>Show status bar</summary>
			static public string ShowStatusBar_DisplayName { get { return "Show status bar"; } }
			
			/// <summary>
			/// Reads the ShowStatusBar property as a string.
			/// </summary>
			public static string GetShowStatusBar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowStatusBar);
			}
			/// <summary>
			/// Checks against ShowStatusBar_Values, then stores the string.
			/// </summary>
			public static void SetShowStatusBar(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowStatusBar_Values));
				properties.SetPropertyValue(ShowStatusBar, value);
			}
			/// <summary>Standard Functions</summary>
			static public string StandardFunctions_DisplayName { get { return "Standard Functions"; } }
			
			/// <summary>
			/// Reads the StandardFunctions property as a string.
			/// </summary>
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			/// <summary>
			/// Checks against StandardFunctions_Values, then stores the string.
			/// </summary>
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}
			/// <summary>Generate strong named assemblies</summary>
			static public string GenerateStrongNamedAssemblies_DisplayName { get { return "Generate strong named assemblies"; } }
			
			/// <summary>
			/// Returns the stored "NO" or "YES", or whatever else the bag holds for this key.
			/// </summary>
			public static string GetGenerateStrongNamedAssemblies(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateStrongNamedAssemblies);
			}
			/// <summary>
			/// Checks against GenerateStrongNamedAssemblies_Values, whose constants are the
			/// upper-case "NO" and "YES", then stores the value.
			/// </summary>
			public static void SetGenerateStrongNamedAssemblies(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(GenerateStrongNamedAssemblies_Values));
				properties.SetPropertyValue(GenerateStrongNamedAssemblies, value);
			}
			/// <summary>Click to sort in grid</summary>
			static public string ClickToSortInGrid_DisplayName { get { return "Click to sort in grid"; } }
			
			/// <summary>
			/// Returns the stored string for click-to-sort: "N", "UMPV" or "Y" when written through
			/// the setter below.
			/// </summary>
			public static string GetClickToSortInGrid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ClickToSortInGrid);
			}
			/// <summary>
			/// Checks against ClickToSortInGrid_Values, so "Yes" or "No" are not values from that
			/// class. Pass "Y", "N" or "UMPV" through the constants.
			/// </summary>
			public static void SetClickToSortInGrid(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ClickToSortInGrid_Values));
				properties.SetPropertyValue(ClickToSortInGrid, value);
			}
			/// <summary>Check type errors</summary>
			static public string CheckTypeErrors_DisplayName { get { return "Check type errors"; } }
			
			/// <summary>
			/// Reads the CheckTypeErrors property as a string.
			/// </summary>
			public static string GetCheckTypeErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CheckTypeErrors);
			}
			/// <summary>
			/// Checks against CheckTypeErrors_Values, which has only "No" and "Yes", then stores
			/// the value.
			/// </summary>
			public static void SetCheckTypeErrors(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(CheckTypeErrors_Values));
				properties.SetPropertyValue(CheckTypeErrors, value);
			}
			/// <summary>Show week numbers</summary>
			static public string ShowWeekNumbers_DisplayName { get { return "Show week numbers"; } }
			
			/// <summary>
			/// Reads the ShowWeekNumbers property as a string.
			/// </summary>
			public static string GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowWeekNumbers);
			}
			/// <summary>
			/// Checks against ShowWeekNumbers_Values, then stores the string.
			/// </summary>
			public static void SetShowWeekNumbers(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowWeekNumbers_Values));
				properties.SetPropertyValue(ShowWeekNumbers, value);
			}
			/// <summary>First year of 20th century</summary>
			static public string FirstYearOf20thCentury_DisplayName { get { return "First year of 20th century"; } }
			
			/// <summary>
			/// The only getter here that reads its property as an int, through
			/// GetPropertyValue&lt;int&gt;.
			/// </summary>
			public static int GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
			}
			/// <summary>
			/// Stores the int with no range or ValueInConstants check, so any int value, including
			/// zero or a negative one, is written as given.
			/// </summary>
			public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FirstYearOf20thCentury, value);
			}
		}
	}
}

/*
 * Declares, for the CSHARPWIN group of settings, the allowed stored strings of several enumerated
 * properties, and typed accessors that read and write properties in an IPropertyBag. Each option
 * set appears twice: a static class of string constants, which setters hand to
 * Properties.ValueInConstants along with the value, and an enum whose EnumerationValue attributes
 * carry the same strings, so the two must be edited together. Accessors come in groups: a
 * _DisplayName property returning a fixed label, a Get method that reads the bag by key, and a Set
 * method that writes it. For enumerated settings the Set method makes the ValueInConstants call
 * before writing; free-text and integer settings are written without it. No state is held here;
 * every value lives in the bag passed to each call.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class CSHARPWIN
        {
            #region 0
            /// <summary>
            /// String constants for AllowColumnResizing. SetAllowColumnResizing passes this class's
            /// type to ValueInConstants, so these are the strings the setter is checked against.
            /// They are also the exact text stored in the bag.
            /// </summary>
            public static class AllowColumnResizing_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            /// <summary>
            /// Typed mirror of AllowColumnResizing_Values. Each member's EnumerationValue string
            /// must equal the matching constant, because the bag stores the string and not the
            /// member name or ordinal.
            /// </summary>
            public enum AllowColumnResizing_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Constants and enum for AlwaysOnTop. They follow the same "No"/"Yes" pattern as
            /// AllowColumnResizing but are a separate type, so each property's option set can
            /// change on its own.
            /// </summary>
            public static class AlwaysOnTop_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            public enum AlwaysOnTop_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Member names here differ from the stored text: ByFolder is stored as "FOLDERS" and
            /// ByMain as "MAIN". Compare raw bag values against these constants, never against the
            /// member names.
            /// </summary>
            public static class AssembliesStructure_Values
            {
                public const string ByFolder = "FOLDERS";
                public const string ByMain = "MAIN";
            }
            /// <summary>
            /// Members are declared in order of their stored strings ("FOLDERS" before "MAIN"), as
            /// in every enum here. Ordinals therefore follow string order, not meaning.
            /// </summary>
            public enum AssembliesStructure_Enum
            {
                [EnumerationValue("FOLDERS")]
                ByFolder,
                [EnumerationValue("MAIN")]
                ByMain,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Three-way option: besides "No" and "Yes", a property may hold "UMPV", the stored
            /// string of UseEnvironmentPropertyValue. Code reading this setting has to handle that
            /// third string as well as the two literal answers.
            /// </summary>
            public static class AssignFunctionKeysToStandardEvents_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            public enum AssignFunctionKeysToStandardEvents_Enum
            {
                [EnumerationValue("No")]
                No,
                /// <summary>
                /// Stored as "UMPV". The same string is reused by every UseEnvironmentPropertyValue
                /// member in this file, so the raw value alone does not reveal which property it
                /// came from.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Same three strings as AssignFunctionKeysToStandardEvents_Values, but a distinct
            /// type. A setter that validates against this class accepts exactly its own constants,
            /// whatever other classes hold.
            /// </summary>
            public static class AutocenterObjectsIn00_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            public enum AutocenterObjectsIn00_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// C# identifiers cannot begin with a digit, so the stored strings "1" and "2" are
            /// named V_1x and V_2x. The stored value is the bare digit, with no "x" suffix.
            /// </summary>
            public static class AutomaticWidthScaleFactor_Values
            {
                public const string V_1x = "1";
                public const string V_2x = "2";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            /// <summary>
            /// V_1x is ordinal 0 and V_2x is ordinal 1, so casting the enum to int does not produce
            /// the scale factor. Read the EnumerationValue string ("1" or "2") instead.
            /// </summary>
            public enum AutomaticWidthScaleFactor_Enum
            {
                [EnumerationValue("1")]
                V_1x,
                [EnumerationValue("2")]
                V_2x,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Two-state Yes/No option with no UseEnvironmentPropertyValue entry. "UMPV" is
            /// therefore not one of its constants.
            /// </summary>
            public static class CalculatorOnNumericFields_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            public enum CalculatorOnNumericFields_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Two-state Yes/No option like CalculatorOnNumericFields, with the same strings but a
            /// separate type.
            /// </summary>
            public static class CalendarOnDateFields_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            public enum CalendarOnDateFields_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Key codes for CancelKey. "1" to "24" are function keys; by the member names, 13 to
            /// 24 pair with Shift+F1 to Shift+F12 (for example "13" gives 13 - 12 = 1, so
            /// Shift+F1). "0" (Disabled) and "N" (None) are two distinct stored strings, and "UMPV"
            /// is a third non-key value.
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
            /// Members are ordered by their stored strings, not numerically, so "10" to "19" come
            /// before "2". The ordinal is therefore not the key number: Disabled is 0, F1 is 1, F10
            /// is 2 and F19 is 11.
            /// </summary>
            public enum CancelKey_Enum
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
                /// <summary>
                /// Continuing the string order from F19 at ordinal 11, F2 lands at ordinal 12,
                /// although its stored code is "2". Convert through the EnumerationValue string
                /// whenever a number is needed.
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
                /// None stores "N", a letter rather than a number. Parsing CancelKey values as
                /// integers fails for this member and for UseEnvironmentPropertyValue.
                /// </summary>
                [EnumerationValue("N")]
                None,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Same codes and member names as CancelKey_Values, but kept as a separate class. Each
            /// key property's setter can then be checked against its own set, and a change to one
            /// set leaves the others untouched.
            /// </summary>
            public static class CheckKey_Values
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
            /// Ordinals follow the same string order as CancelKey_Enum: F1 is 1, F10 is 2, F2 is 12
            /// and F3 is 19. An int cast never yields the function-key number for these members.
            /// </summary>
            public enum CheckKey_Enum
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
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Constants that SetCheckTypeErrors passes to ValueInConstants before it writes to the
            /// bag.
            /// </summary>
            public static class CheckTypeErrors_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }
            public enum CheckTypeErrors_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Stores single letters: "N" for Disabled and "Y" for Enabled, not "No"/"Yes". A value
            /// taken from a Yes/No class does not match these constants.
            /// </summary>
            public static class ClickToSortInGrid_Values
            {
                public const string Disabled = "N";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Enabled = "Y";
            }
            /// <summary>
            /// Ordinals are Disabled 0, UseEnvironmentPropertyValue 1 and Enabled 2, following
            /// string order ("N" &lt; "UMPV" &lt; "Y"). Enabled is therefore not ordinal 1.
            /// </summary>
            public enum ClickToSortInGrid_Enum
            {
                [EnumerationValue("N")]
                Disabled,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Y")]
                Enabled,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Three-way Yes/No/UMPV option, the same pattern as
            /// AssignFunctionKeysToStandardEvents.
            /// </summary>
            public static class ClientSideValidation_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            public enum ClientSideValidation_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Two options only, stored as the uppercase words "GRAYED" and "ORIGINAL". The
            /// comparison is against these exact strings, so "Grayed" is a different value.
            /// </summary>
            public static class ColorInReadOnlyFields_Values
            {
                public const string GrayedWindowsDefault = "GRAYED";
                public const string Original = "ORIGINAL";
            }
            public enum ColorInReadOnlyFields_Enum
            {
                [EnumerationValue("GRAYED")]
                GrayedWindowsDefault,
                [EnumerationValue("ORIGINAL")]
                Original,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Three-way Yes/No/UMPV option, like ClientSideValidation.
            /// </summary>
            public static class CompatibilityConfirmation_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            public enum CompatibilityConfirmation_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Stored strings differ from member names: AlwaysPrompt is "All",
            /// DoNotPromptOnFirstLevel is "NoFirst" and NeverPrompt is "None". Note that "None"
            /// here is a full word, unlike the "N" used by the key classes.
            /// </summary>
            public static class Confirmation_Values
            {
                public const string AlwaysPrompt = "All";
                public const string DoNotPromptOnFirstLevel = "NoFirst";
                public const string NeverPrompt = "None";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            public enum Confirmation_Enum
            {
                [EnumerationValue("All")]
                AlwaysPrompt,
                [EnumerationValue("NoFirst")]
                DoNotPromptOnFirstLevel,
                [EnumerationValue("None")]
                NeverPrompt,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Stored strings are "Alway", "IfNoUniqueIndex", "Never" and "UMPV". The Always member
            /// maps to "Alway" exactly as written, and constant and attribute must stay identical
            /// character for character.
            /// </summary>
            public static class CopyTableGroups_Values
            {
                public const string Always = "Alway";
                public const string IfNoUniqueIndex = "IfNoUniqueIndex";
                public const string Never = "Never";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }
            public enum CopyTableGroups_Enum
            {
                [EnumerationValue("Alway")]
                Always,
                [EnumerationValue("IfNoUniqueIndex")]
                IfNoUniqueIndex,
                [EnumerationValue("Never")]
                Never,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Three-way Yes/No/UMPV option.
            /// </summary>
            public static class CustomizableLayout_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            public enum CustomizableLayout_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Stored strings are short codes, not the patterns in the member names: MmDdYy is
            /// "ENG", MmDdYyyy is "ENG4", DdMmYy is "SPA", YyyyMmDd is "Y4MD" and YyMmDd is "YMD".
            /// LanguageDependent stores "L".
            /// </summary>
            public static class DateFormatInCtodFunction_Values
            {
                public const string MmDdYy = "ENG";
                public const string MmDdYyyy = "ENG4";
                public const string LanguageDependent = "L";
                public const string DdMmYy = "SPA";
                public const string DdMmYyyy = "SPA4";
                public const string YyyyMmDd = "Y4MD";
                public const string YyMmDd = "YMD";
            }
            /// <summary>
            /// Ordinals follow string order ("ENG", "ENG4", "L", "SPA", "SPA4", "Y4MD", "YMD").
            /// YyyyMmDd is therefore 5 and YyMmDd is 6, even though the two formats only differ in
            /// year width.
            /// </summary>
            public enum DateFormatInCtodFunction_Enum
            {
                [EnumerationValue("ENG")]
                MmDdYy,
                [EnumerationValue("ENG4")]
                MmDdYyyy,
                [EnumerationValue("L")]
                LanguageDependent,
                [EnumerationValue("SPA")]
                DdMmYy,
                [EnumerationValue("SPA4")]
                DdMmYyyy,
                [EnumerationValue("Y4MD")]
                YyyyMmDd,
                [EnumerationValue("YMD")]
                YyMmDd,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Same 27 codes as CancelKey_Values ("0", "1" to "24", "N", "UMPV"), in a separate
            /// class for the delete-key property.
            /// </summary>
            public static class DeleteKey_Values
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
            /// Same ordinal layout as the other key enums: Disabled 0, F1 1, F10 2, F2 12, None 25,
            /// UseEnvironmentPropertyValue 26.
            /// </summary>
            public enum DeleteKey_Enum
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
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            #region 0
            /// <summary>
            /// Same 27 codes as the other key classes, for the display-key property.
            /// </summary>
            public static class DisplayKey_Values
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
            /// Same ordinal layout as CancelKey_Enum; convert through the EnumerationValue string,
            /// not the ordinal.
            /// </summary>
            public enum DisplayKey_Enum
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
                UseEnvironmentPropertyValue,
            }
            #endregion 0
            /// <summary>
            /// Property keys for this generator. These strings are the lookup names in the property
            /// bag, so changing one orphans values stored under the old key. Several keys, such as
            /// "WP_RESIZE", "STATUSBAR" and "WNUM_DATEPICKER", do not follow the member name.
            /// </summary>
            /// <summary>
            /// The stored key is "SUBFILE_ORDER", not a spelling of the member name. Search for
            /// this string when looking for the setting in stored property data.
            /// </summary>
            /// <summary>
            /// This key is all lowercase, unlike the other keys in this class. It is passed to the
            /// bag exactly as written.
            /// </summary>
            /// <summary>
            /// Returns the raw stored string; the read itself does no validation against
            /// ShowForm_Values.
            /// </summary>
            public static string GetShowForm(IPropertyBag properties)
            {
                // ShowForm here is the property key, distinct from the ShowForm_Values class that
                // the setter validates against.
                return properties.GetPropertyValue<string>(ShowForm);
            }
            
            /// <summary>
            /// The ValueInConstants call comes before the write. If that call throws, the bag keeps
            /// its previous value.
            /// </summary>
            public static void SetShowForm(IPropertyBag properties, string value)
            {
                // The second argument is a Type, so the check targets the constants of
                // ShowForm_Values only, not the enum or another property's class.
                Properties.ValueInConstants<string>(value, typeof(ShowForm_Values));
                // The cast to object matches the SetPropertyValue parameter. For a string it is
                // only a reference conversion, so no new string is made.
                properties.SetPropertyValue(ShowForm, (object)(value));
            }
            /// <summary>
            /// Fixed label text. Each access returns the same literal, and it plays no part in the
            /// bag key.
            /// </summary>
            public static string WarningsTreatedAsErrors_DisplayName
            {
                get
                {
                    return "Warnings treated as errors";
                }
            }
            
            /// <summary>
            /// Reads the key as a string with no check. Whatever a caller or older data put under
            /// the key comes back unchanged.
            /// </summary>
            public static string GetWarningsTreatedAsErrors(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WarningsTreatedAsErrors);
            }
            
            /// <summary>
            /// Makes no ValueInConstants call, so any string, including one that matches no
            /// constant set, is written as given.
            /// </summary>
            public static void SetWarningsTreatedAsErrors(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(WarningsTreatedAsErrors, (object)(value));
            }
            /// <summary>
            /// Label for the DisabledWarnings setting.
            /// </summary>
            public static string DisabledWarnings_DisplayName
            {
                get
                {
                    return "Disabled warnings";
                }
            }
            
            /// <summary>
            /// Plain string read. No parsing of the contents is done here.
            /// </summary>
            public static string GetDisabledWarnings(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DisabledWarnings);
            }
            
            /// <summary>
            /// Written without validation, like WarningsTreatedAsErrors; the content format is left
            /// to whoever reads it.
            /// </summary>
            public static void SetDisabledWarnings(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DisabledWarnings, (object)(value));
            }
            /// <summary>
            /// Label for the ShowStatusBar setting.
            /// </summary>
            public static string ShowStatusBar_DisplayName
            {
                get
                {
                    return "Show status bar";
                }
            }
            
            /// <summary>
            /// Returns the raw string. Callers compare it against ShowStatusBar_Values to interpret
            /// it.
            /// </summary>
            public static string GetShowStatusBar(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ShowStatusBar);
            }
            
            /// <summary>
            /// The check against ShowStatusBar_Values runs before the store, in the same order as
            /// the other enumerated setters.
            /// </summary>
            public static void SetShowStatusBar(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(ShowStatusBar_Values));
                properties.SetPropertyValue(ShowStatusBar, (object)(value));
            }
            /// <summary>
            /// Label for the StandardFunctions setting; note the capital F, unlike most labels
            /// here.
            /// </summary>
            public static string StandardFunctions_DisplayName
            {
                get
                {
                    return "Standard Functions";
                }
            }
            
            /// <summary>
            /// Raw string read; interpret it using StandardFunctions_Values.
            /// </summary>
            public static string GetStandardFunctions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(StandardFunctions);
            }
            
            /// <summary>
            /// The check against StandardFunctions_Values runs first, then the value is written.
            /// </summary>
            public static void SetStandardFunctions(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(StandardFunctions_Values));
                properties.SetPropertyValue(StandardFunctions, (object)(value));
            }
            /// <summary>
            /// Label for the GenerateStrongNamedAssemblies setting.
            /// </summary>
            public static string GenerateStrongNamedAssemblies_DisplayName
            {
                get
                {
                    return "Generate strong named assemblies";
                }
            }
            
            /// <summary>
            /// Raw string read for GenerateStrongNamedAssemblies.
            /// </summary>
            public static string GetGenerateStrongNamedAssemblies(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GenerateStrongNamedAssemblies);
            }
            
            /// <summary>
            /// Validated against GenerateStrongNamedAssemblies_Values before it is written.
            /// </summary>
            public static void SetGenerateStrongNamedAssemblies(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(GenerateStrongNamedAssemblies_Values));
                properties.SetPropertyValue(GenerateStrongNamedAssemblies, (object)(value));
            }
            /// <summary>
            /// Label for ClickToSortInGrid. The stored values are the single-letter codes declared
            /// in ClickToSortInGrid_Values.
            /// </summary>
            public static string ClickToSortInGrid_DisplayName
            {
                get
                {
                    return "Click to sort in grid";
                }
            }
            
            /// <summary>
            /// Returns "N", "Y", "UMPV" or whatever else was stored. Compare the result with
            /// ClickToSortInGrid_Values, not with a Yes/No class.
            /// </summary>
            public static string GetClickToSortInGrid(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ClickToSortInGrid);
            }
            
            /// <summary>
            /// Checked against ClickToSortInGrid_Values, so "Y", "N" and "UMPV" are its declared
            /// strings; "Yes" is not among them.
            /// </summary>
            public static void SetClickToSortInGrid(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(ClickToSortInGrid_Values));
                properties.SetPropertyValue(ClickToSortInGrid, (object)(value));
            }
            /// <summary>
            /// Label for the TextReportOutput setting.
            /// </summary>
            public static string TextReportOutput_DisplayName
            {
                get
                {
                    return "Text report output";
                }
            }
            
            /// <summary>
            /// Raw string read for TextReportOutput.
            /// </summary>
            public static string GetTextReportOutput(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextReportOutput);
            }
            
            /// <summary>
            /// Validated against TextReportOutput_Values before the write.
            /// </summary>
            public static void SetTextReportOutput(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(TextReportOutput_Values));
                properties.SetPropertyValue(TextReportOutput, (object)(value));
            }
            /// <summary>
            /// Label for the LogLevel setting.
            /// </summary>
            public static string LogLevel_DisplayName
            {
                get
                {
                    return "Log level";
                }
            }
            
            /// <summary>
            /// Returns the level as stored text. Nothing here converts it to a number or an enum.
            /// </summary>
            public static string GetLogLevel(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LogLevel);
            }
            
            /// <summary>
            /// Validated against LogLevel_Values before the write.
            /// </summary>
            public static void SetLogLevel(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(LogLevel_Values));
                properties.SetPropertyValue(LogLevel, (object)(value));
            }
            /// <summary>
            /// Label for the LogFile setting.
            /// </summary>
            public static string LogFile_DisplayName
            {
                get
                {
                    return "Log file";
                }
            }
            
            /// <summary>
            /// Returns the stored text as is. Nothing here resolves it as a path.
            /// </summary>
            public static string GetLogFile(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LogFile);
            }
            
            /// <summary>
            /// Written with no constant check, since it is free text; the path is neither checked
            /// nor normalized here.
            /// </summary>
            public static void SetLogFile(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(LogFile, (object)(value));
            }
            /// <summary>
            /// Label for CheckTypeErrors, whose options are the "No"/"Yes" pair declared in
            /// CheckTypeErrors_Values.
            /// </summary>
            public static string CheckTypeErrors_DisplayName
            {
                get
                {
                    return "Check type errors";
                }
            }
            
            /// <summary>
            /// Returns "No", "Yes" or any other stored string unchanged.
            /// </summary>
            public static string GetCheckTypeErrors(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CheckTypeErrors);
            }
            
            /// <summary>
            /// Validated against CheckTypeErrors_Values before the write.
            /// </summary>
            public static void SetCheckTypeErrors(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(CheckTypeErrors_Values));
                properties.SetPropertyValue(CheckTypeErrors, (object)(value));
            }
            /// <summary>
            /// Label for the ShowWeekNumbers setting.
            /// </summary>
            public static string ShowWeekNumbers_DisplayName
            {
                get
                {
                    return "Show week numbers";
                }
            }
            
            /// <summary>
            /// Raw string read for ShowWeekNumbers.
            /// </summary>
            public static string GetShowWeekNumbers(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ShowWeekNumbers);
            }
            
            /// <summary>
            /// Validated against ShowWeekNumbers_Values before the write.
            /// </summary>
            public static void SetShowWeekNumbers(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(ShowWeekNumbers_Values));
                properties.SetPropertyValue(ShowWeekNumbers, (object)(value));
            }
            /// <summary>
            /// The label text spells "workFile" with a capital F; it is display text only and not
            /// the bag key.
            /// </summary>
            public static string MaximumWorkfileLines_DisplayName
            {
                get
                {
                    return "Maximum workFile lines";
                }
            }
            
            /// <summary>
            /// Read with an int type argument, unlike the string reads around it. What comes back
            /// for a missing or non-integer entry depends on the bag implementation.
            /// </summary>
            public static int GetMaximumWorkfileLines(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(MaximumWorkfileLines);
            }
            
            /// <summary>
            /// No range check is made: 0, negative numbers and int.MaxValue are all written as
            /// given.
            /// </summary>
            public static void SetMaximumWorkfileLines(IPropertyBag properties, int value)
            {
                // The cast to object boxes the int, so the bag receives a boxed Int32 rather than
                // text.
                properties.SetPropertyValue(MaximumWorkfileLines, (object)(value));
            }
            /// <summary>
            /// Label for the AllowColumnResizing setting.
            /// </summary>
            public static string AllowColumnResizing_DisplayName
            {
                get
                {
                    return "Allow column resizing";
                }
            }
            
            /// <summary>
            /// Returns "No", "Yes" or any other stored string; the read does no check.
            /// </summary>
            public static string GetAllowColumnResizing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AllowColumnResizing);
            }
            
            /// <summary>
            /// Validated against AllowColumnResizing_Values, the class declared at the top of this
            /// file, before the write.
            /// </summary>
            public static void SetAllowColumnResizing(IPropertyBag properties, string value)
            {
                Properties.ValueInConstants<string>(value, typeof(AllowColumnResizing_Values));
                properties.SetPropertyValue(AllowColumnResizing, (object)(value));
            }
            /// <summary>
            /// Label for the FirstYearOf20thCentury setting.
            /// </summary>
            public static string FirstYearOf20thCentury_DisplayName
            {
                get
                {
                    return "First year of 20th century";
                }
            }
            
            /// <summary>
            /// Integer read, like MaximumWorkfileLines. The value comes back as stored, without any
            /// range adjustment.
            /// </summary>
            public static int GetFirstYearOf20thCentury(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
            }
            
            /// <summary>
            /// Any int is written as given: no bounds check and no constant check.
            /// </summary>
            public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(FirstYearOf20thCentury, (object)(value));
            }
        }
    }
}

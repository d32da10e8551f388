/*
 * Declares a set of JAVA-group property choices, each as an enum paired with a static class of
 * string constants. Each enum member carries an EnumerationValue attribute holding its string
 * code, and the matching _Values class repeats those same codes as const strings under the same
 * member names. A member's number and its code are separate: in the function-key enums, code "2"
 * belongs to F2, whose number is 12. Many enums also offer UseEnvironmentPropertyValue with code
 * "UMPV" alongside their concrete choices.
 */
using System;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class JAVA
        {
            /// <summary>
            /// Three-way setting whose numbers do not follow declaration order. No is 0, so
            /// default(CompatibilityConfirmation_Enum), or any unassigned field of this type, reads
            /// as No rather than as the first-listed UseEnvironmentPropertyValue.
            /// </summary>
            public enum CompatibilityConfirmation_Enum
            {

                /// <summary>
                /// The attribute string must stay equal to the same-named constant in
                /// CompatibilityConfirmation_Values; the number 1 has no part in the code.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }

            /// <summary>
            /// Const copies of the enum codes, usable where a compile-time string is required, such
            /// as switch case labels or attribute arguments. C# copies const values into every
            /// assembly that references them at compile time, so an edited string only reaches
            /// those assemblies once they are rebuilt.
            /// </summary>
            public static class CompatibilityConfirmation_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String Yes = "Yes";
                public const String No = "No";
            }
            /// <summary>
            /// Prompting levels numbered 0 to 2, with the environment fallback numbered 3 after
            /// them, so default(Confirmation_Enum) is AlwaysPrompt.
            /// </summary>
            public enum Confirmation_Enum
            {

                [EnumerationValue("All")]
                AlwaysPrompt = 0,

                [EnumerationValue("NoFirst")]
                DoNotPromptOnFirstLevel = 1,

                [EnumerationValue("None")]
                NeverPrompt = 2,

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 3,
            }

            /// <summary>
            /// Stored codes for Confirmation_Enum: "All", "NoFirst" and "None" are the short forms
            /// of the three prompting levels, and the member names spell them out.
            /// </summary>
            public static class Confirmation_Values
            {
                public const String AlwaysPrompt = "All";
                public const String DoNotPromptOnFirstLevel = "NoFirst";
                public const String NeverPrompt = "None";
                public const String UseEnvironmentPropertyValue = "UMPV";
            }
            /// <summary>
            /// UseEnvironmentPropertyValue is declared first here but numbered 3, after the
            /// concrete choices 0 to 2. Anything that orders or range-checks by number therefore
            /// sees it last, and default(CopyTableGroups_Enum) is Always.
            /// </summary>
            public enum CopyTableGroups_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 3,

                /// <summary>
                /// The code for Always is "Alway", and CopyTableGroups_Values.Always holds the same
                /// five letters, so the two stay in step only while both are edited together.
                /// </summary>
                [EnumerationValue("Alway")]
                Always = 0,

                [EnumerationValue("IfNoUniqueIndex")]
                IfNoUniqueIndex = 1,

                [EnumerationValue("Never")]
                Never = 2,
            }

            /// <summary>
            /// Matches CopyTableGroups_Enum code for code; the constants follow the enum's
            /// declaration order, not its numbers.
            /// </summary>
            public static class CopyTableGroups_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String Always = "Alway";
                public const String IfNoUniqueIndex = "IfNoUniqueIndex";
                public const String Never = "Never";
            }
            /// <summary>
            /// Same Yes/No/UMPV pattern and numbering as CompatibilityConfirmation_Enum: No = 0,
            /// UseEnvironmentPropertyValue = 1, Yes = 2. A cast such as (CustomizableLayout_Enum)1
            /// therefore yields UseEnvironmentPropertyValue, not Yes.
            /// </summary>
            public enum CustomizableLayout_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }

            /// <summary>
            /// Mixed-case codes "Yes" and "No", unlike the upper-case "YES" and "NO" of
            /// EnableManagement_Values.
            /// </summary>
            public static class CustomizableLayout_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String Yes = "Yes";
                public const String No = "No";
            }
            /// <summary>
            /// Two-state setting coded with the digit strings "0" and "1"; here each member's
            /// number and code coincide, No being 0 with "0" and Yes being 1 with "1".
            /// </summary>
            public enum DatabaseAccessCaching_Enum
            {

                [EnumerationValue("0")]
                No = 0,

                [EnumerationValue("1")]
                Yes = 1,
            }

            /// <summary>
            /// Yes is the string "1" here, not the word "Yes" used by flags such as
            /// DeployToCloud_Values, so codes from the two families are not interchangeable.
            /// </summary>
            public static class DatabaseAccessCaching_Values
            {
                public const String No = "0";
                public const String Yes = "1";
            }
            /// <summary>
            /// Date layouts for the Ctod function. The member names give the field order, and the
            /// numbers 0 to 6 follow the alphabetical order of the codes ("ENG" &lt; "ENG4" &lt;
            /// "L" &lt; "SPA" &lt; "SPA4" &lt; "Y4MD" &lt; "YMD"), so
            /// default(DateFormatInCtodFunction_Enum) is MmDdYy.
            /// </summary>
            public enum DateFormatInCtodFunction_Enum
            {

                [EnumerationValue("ENG")]
                MmDdYy = 0,

                [EnumerationValue("ENG4")]
                MmDdYyyy = 1,

                /// <summary>
                /// Only member whose name does not spell out a field order.
                /// </summary>
                [EnumerationValue("L")]
                LanguageDependent = 2,

                [EnumerationValue("SPA")]
                DdMmYy = 3,

                [EnumerationValue("SPA4")]
                DdMmYyyy = 4,

                /// <summary>
                /// "Y4MD" sorts before "YMD" because the character '4' precedes 'M', which is why
                /// YyyyMmDd is 5 and YyMmDd is 6.
                /// </summary>
                [EnumerationValue("Y4MD")]
                YyyyMmDd = 5,

                [EnumerationValue("YMD")]
                YyMmDd = 6,
            }

            /// <summary>
            /// Same strings as the attributes on DateFormatInCtodFunction_Enum, in the same order.
            /// </summary>
            public static class DateFormatInCtodFunction_Values
            {
                public const String MmDdYy = "ENG";
                public const String MmDdYyyy = "ENG4";
                public const String LanguageDependent = "L";
                public const String DdMmYy = "SPA";
                public const String DdMmYyyy = "SPA4";
                public const String YyyyMmDd = "Y4MD";
                public const String YyMmDd = "YMD";
            }
            /// <summary>
            /// User-interface choices numbered 0 to 3 in the alphabetical order of their codes.
            /// BestPossibleSwtWfcJfc is 0 and so also the default value. There is no environment
            /// fallback member here.
            /// </summary>
            public enum DefaultUserInterface_Enum
            {

                [EnumerationValue("BEST")]
                BestPossibleSwtWfcJfc = 0,

                [EnumerationValue("JFC")]
                JavaFoundationClassesJfc = 1,

                [EnumerationValue("SWT")]
                StandardWidgetToolkitSwt = 2,

                [EnumerationValue("WFC")]
                WindowsFoundationClassesWfc = 3,
            }

            /// <summary>
            /// Upper-case codes, one per DefaultUserInterface_Enum member.
            /// </summary>
            public static class DefaultUserInterface_Values
            {
                public const String BestPossibleSwtWfcJfc = "BEST";
                public const String JavaFoundationClassesJfc = "JFC";
                public const String StandardWidgetToolkitSwt = "SWT";
                public const String WindowsFoundationClassesWfc = "WFC";
            }
            /// <summary>
            /// Function-key assignment. Members take numbers 0 to 24 in the string order of their
            /// codes, not by key number: "0", "1", "10" … "19", "2", "20" … "24", "3" … "9". After
            /// those come None ("N") as 25 and UseEnvironmentPropertyValue ("UMPV") as 26. Casting
            /// a key number to this enum therefore lands on the wrong key.
            /// </summary>
            public enum DeleteKey_Enum
            {

                [EnumerationValue("0")]
                Disabled = 0,

                [EnumerationValue("1")]
                F1 = 1,

                /// <summary>
                /// Worked example of the ordering: "10" sorts directly after "1", so F10 is number
                /// 2.
                /// </summary>
                [EnumerationValue("10")]
                F10 = 2,

                [EnumerationValue("11")]
                F11 = 3,

                [EnumerationValue("12")]
                F12 = 4,

                /// <summary>
                /// From key 13 upward, each member names a key together with its shifted
                /// equivalent; code "13" is F13ShiftF1 with number 5.
                /// </summary>
                [EnumerationValue("13")]
                F13ShiftF1 = 5,

                [EnumerationValue("14")]
                F14ShiftF2 = 6,

                [EnumerationValue("15")]
                F15ShiftF3 = 7,

                [EnumerationValue("16")]
                F16ShiftF4 = 8,

                [EnumerationValue("17")]
                F17ShiftF5 = 9,

                [EnumerationValue("18")]
                F18ShiftF6 = 10,

                [EnumerationValue("19")]
                F19ShiftF7 = 11,

                /// <summary>
                /// F2 comes after all the "1x" codes and so is 12; (DeleteKey_Enum)2 is F10, not
                /// F2.
                /// </summary>
                [EnumerationValue("2")]
                F2 = 12,

                [EnumerationValue("20")]
                F20ShiftF8 = 13,

                [EnumerationValue("21")]
                F21ShiftF9 = 14,

                [EnumerationValue("22")]
                F22ShiftF10 = 15,

                [EnumerationValue("23")]
                F23ShiftF11 = 16,

                [EnumerationValue("24")]
                F24ShiftF12 = 17,

                [EnumerationValue("3")]
                F3 = 18,

                [EnumerationValue("4")]
                F4 = 19,

                [EnumerationValue("5")]
                F5 = 20,

                [EnumerationValue("6")]
                F6 = 21,

                [EnumerationValue("7")]
                F7 = 22,

                [EnumerationValue("8")]
                F8 = 23,

                [EnumerationValue("9")]
                F9 = 24,

                /// <summary>
                /// Declared before None but numbered after it, matching "N" sorting before "UMPV".
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 26,

                /// <summary>
                /// None ("N", 25) is a separate member from Disabled ("0", 0), with a different
                /// number and code.
                /// </summary>
                [EnumerationValue("N")]
                None = 25,
            }

            /// <summary>
            /// Each constant equals the attribute string of the same-named DeleteKey_Enum member,
            /// so F13ShiftF1 here is "13".
            /// </summary>
            public static class DeleteKey_Values
            {
                public const String Disabled = "0";
                public const String F1 = "1";
                public const String F10 = "10";
                public const String F11 = "11";
                public const String F12 = "12";
                public const String F13ShiftF1 = "13";
                public const String F14ShiftF2 = "14";
                public const String F15ShiftF3 = "15";
                public const String F16ShiftF4 = "16";
                public const String F17ShiftF5 = "17";
                public const String F18ShiftF6 = "18";
                public const String F19ShiftF7 = "19";
                public const String F2 = "2";
                public const String F20ShiftF8 = "20";
                public const String F21ShiftF9 = "21";
                public const String F22ShiftF10 = "22";
                public const String F23ShiftF11 = "23";
                public const String F24ShiftF12 = "24";
                public const String F3 = "3";
                public const String F4 = "4";
                public const String F5 = "5";
                public const String F6 = "6";
                public const String F7 = "7";
                public const String F8 = "8";
                public const String F9 = "9";
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String None = "N";
            }
            /// <summary>
            /// Yes/No flag with word codes and no environment fallback; No is 0 and so the default.
            /// </summary>
            public enum DeployToCloud_Enum
            {

                [EnumerationValue("No")]
                No = 0,

                [EnumerationValue("Yes")]
                Yes = 1,
            }

            public static class DeployToCloud_Values
            {
                public const String No = "No";
                public const String Yes = "Yes";
            }
            /// <summary>
            /// Detail levels where a lower number means more detail by name: High is 0 and Low is
            /// 2. The codes are the same digits written as strings.
            /// </summary>
            public enum Detail_Enum
            {

                [EnumerationValue("0")]
                High = 0,

                [EnumerationValue("1")]
                Medium = 1,

                [EnumerationValue("2")]
                Low = 2,
            }

            /// <summary>
            /// Digit-string codes for Detail_Enum; "0" is High, not an off or empty value.
            /// </summary>
            public static class Detail_Values
            {
                public const String High = "0";
                public const String Medium = "1";
                public const String Low = "2";
            }
            /// <summary>
            /// Same codes and numbers as DeleteKey_Enum, member for member, but a distinct type.
            /// Assigning a DisplayKey_Enum to a DeleteKey_Enum needs a cast, which keeps the number
            /// and, because both enums number alike, lands on the same key.
            /// </summary>
            public enum DisplayKey_Enum
            {

                [EnumerationValue("0")]
                Disabled = 0,

                [EnumerationValue("1")]
                F1 = 1,

                [EnumerationValue("10")]
                F10 = 2,

                [EnumerationValue("11")]
                F11 = 3,

                [EnumerationValue("12")]
                F12 = 4,

                [EnumerationValue("13")]
                F13ShiftF1 = 5,

                [EnumerationValue("14")]
                F14ShiftF2 = 6,

                [EnumerationValue("15")]
                F15ShiftF3 = 7,

                [EnumerationValue("16")]
                F16ShiftF4 = 8,

                [EnumerationValue("17")]
                F17ShiftF5 = 9,

                [EnumerationValue("18")]
                F18ShiftF6 = 10,

                [EnumerationValue("19")]
                F19ShiftF7 = 11,

                /// <summary>
                /// As in DeleteKey_Enum, code "2" sorts after "19", which gives F2 the number 12.
                /// </summary>
                [EnumerationValue("2")]
                F2 = 12,

                [EnumerationValue("20")]
                F20ShiftF8 = 13,

                [EnumerationValue("21")]
                F21ShiftF9 = 14,

                [EnumerationValue("22")]
                F22ShiftF10 = 15,

                [EnumerationValue("23")]
                F23ShiftF11 = 16,

                [EnumerationValue("24")]
                F24ShiftF12 = 17,

                [EnumerationValue("3")]
                F3 = 18,

                [EnumerationValue("4")]
                F4 = 19,

                [EnumerationValue("5")]
                F5 = 20,

                [EnumerationValue("6")]
                F6 = 21,

                [EnumerationValue("7")]
                F7 = 22,

                [EnumerationValue("8")]
                F8 = 23,

                [EnumerationValue("9")]
                F9 = 24,

                /// <summary>
                /// UseEnvironmentPropertyValue is 26 and None is 25 here too, so the two key enums
                /// stay number-compatible.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 26,

                [EnumerationValue("N")]
                None = 25,
            }

            /// <summary>
            /// Same strings under the same names as DeleteKey_Values.
            /// </summary>
            public static class DisplayKey_Values
            {
                public const String Disabled = "0";
                public const String F1 = "1";
                public const String F10 = "10";
                public const String F11 = "11";
                public const String F12 = "12";
                public const String F13ShiftF1 = "13";
                public const String F14ShiftF2 = "14";
                public const String F15ShiftF3 = "15";
                public const String F16ShiftF4 = "16";
                public const String F17ShiftF5 = "17";
                public const String F18ShiftF6 = "18";
                public const String F19ShiftF7 = "19";
                public const String F2 = "2";
                public const String F20ShiftF8 = "20";
                public const String F21ShiftF9 = "21";
                public const String F22ShiftF10 = "22";
                public const String F23ShiftF11 = "23";
                public const String F24ShiftF12 = "24";
                public const String F3 = "3";
                public const String F4 = "4";
                public const String F5 = "5";
                public const String F6 = "6";
                public const String F7 = "7";
                public const String F8 = "8";
                public const String F9 = "9";
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String None = "N";
            }
            /// <summary>
            /// Digit-coded flag like DatabaseAccessCaching_Enum, with both number and code 0 for No
            /// and 1 for Yes.
            /// </summary>
            public enum EnableApplicationServerLog_Enum
            {

                [EnumerationValue("0")]
                No = 0,

                [EnumerationValue("1")]
                Yes = 1,
            }

            public static class EnableApplicationServerLog_Values
            {
                public const String No = "0";
                public const String Yes = "1";
            }
            /// <summary>
            /// Yes/No/UMPV where No, listed last, holds number 0, so default(EnableDatepicker_Enum)
            /// is No.
            /// </summary>
            public enum EnableDatepicker_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }

            public static class EnableDatepicker_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String Yes = "Yes";
                public const String No = "No";
            }
            /// <summary>
            /// Digit-coded flag; as with the other "0"/"1" flags, code and number are equal.
            /// </summary>
            public enum EnableDistributedTransactions_Enum
            {

                [EnumerationValue("0")]
                No = 0,

                [EnumerationValue("1")]
                Yes = 1,
            }

            public static class EnableDistributedTransactions_Values
            {
                public const String No = "0";
                public const String Yes = "1";
            }
            /// <summary>
            /// Flag with upper-case codes "YES" and "NO", unlike the mixed-case codes of
            /// neighbouring flags. Yes is declared first, but No keeps number 0 and so is the
            /// default.
            /// </summary>
            public enum EnableManagement_Enum
            {

                [EnumerationValue("YES")]
                Yes = 1,

                [EnumerationValue("NO")]
                No = 0,
            }

            public static class EnableManagement_Values
            {
                public const String Yes = "YES";
                public const String No = "NO";
            }
            /// <summary>
            /// Another function-key enum with exactly DeleteKey_Enum's codes and numbers. For
            /// example, key 9 (code "9") is number 24.
            /// </summary>
            public enum EnterKey_Enum
            {

                [EnumerationValue("0")]
                Disabled = 0,

                [EnumerationValue("1")]
                F1 = 1,

                [EnumerationValue("10")]
                F10 = 2,

                [EnumerationValue("11")]
                F11 = 3,

                [EnumerationValue("12")]
                F12 = 4,

                [EnumerationValue("13")]
                F13ShiftF1 = 5,

                [EnumerationValue("14")]
                F14ShiftF2 = 6,

                [EnumerationValue("15")]
                F15ShiftF3 = 7,

                [EnumerationValue("16")]
                F16ShiftF4 = 8,

                [EnumerationValue("17")]
                F17ShiftF5 = 9,

                [EnumerationValue("18")]
                F18ShiftF6 = 10,

                [EnumerationValue("19")]
                F19ShiftF7 = 11,

                [EnumerationValue("2")]
                F2 = 12,

                [EnumerationValue("20")]
                F20ShiftF8 = 13,

                [EnumerationValue("21")]
                F21ShiftF9 = 14,

                [EnumerationValue("22")]
                F22ShiftF10 = 15,

                [EnumerationValue("23")]
                F23ShiftF11 = 16,

                [EnumerationValue("24")]
                F24ShiftF12 = 17,

                [EnumerationValue("3")]
                F3 = 18,

                [EnumerationValue("4")]
                F4 = 19,

                [EnumerationValue("5")]
                F5 = 20,

                [EnumerationValue("6")]
                F6 = 21,

                [EnumerationValue("7")]
                F7 = 22,

                [EnumerationValue("8")]
                F8 = 23,

                [EnumerationValue("9")]
                F9 = 24,

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 26,

                [EnumerationValue("N")]
                None = 25,
            }

            /// <summary>
            /// Constants identical to DeleteKey_Values, keyed by the same member names.
            /// </summary>
            public static class EnterKey_Values
            {
                public const String Disabled = "0";
                public const String F1 = "1";
                public const String F10 = "10";
                public const String F11 = "11";
                public const String F12 = "12";
                public const String F13ShiftF1 = "13";
                public const String F14ShiftF2 = "14";
                public const String F15ShiftF3 = "15";
                public const String F16ShiftF4 = "16";
                public const String F17ShiftF5 = "17";
                public const String F18ShiftF6 = "18";
                public const String F19ShiftF7 = "19";
                public const String F2 = "2";
                public const String F20ShiftF8 = "20";
                public const String F21ShiftF9 = "21";
                public const String F22ShiftF10 = "22";
                public const String F23ShiftF11 = "23";
                public const String F24ShiftF12 = "24";
                public const String F3 = "3";
                public const String F4 = "4";
                public const String F5 = "5";
                public const String F6 = "6";
                public const String F7 = "7";
                public const String F8 = "8";
                public const String F9 = "9";
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String None = "N";
            }
            /// <summary>
            /// Esc-key actions numbered 0 to 2 in the alphabetical order of their codes. Codes keep
            /// underscores, as in "Change_level", while member names drop them. There is no
            /// environment fallback member.
            /// </summary>
            public enum EscKeyAction_Enum
            {

                [EnumerationValue("Change_level")]
                ChangeLevel = 0,

                [EnumerationValue("Exit_form")]
                ExitForm = 1,

                [EnumerationValue("None")]
                None = 2,
            }

            /// <summary>
            /// Exact code strings, underscores included, for EscKeyAction_Enum.
            /// </summary>
            public static class EscKeyAction_Values
            {
                public const String ChangeLevel = "Change_level";
                public const String ExitForm = "Exit_form";
                public const String None = "None";
            }
            /// <summary>
            /// Function-key enum identical in codes and numbering to DeleteKey_Enum; ExitKey_Values
            /// below mirrors it.
            /// </summary>
            public enum ExitKey_Enum
            {

                [EnumerationValue("0")]
                Disabled = 0,

                [EnumerationValue("1")]
                F1 = 1,

                [EnumerationValue("10")]
                F10 = 2,

                [EnumerationValue("11")]
                F11 = 3,

                [EnumerationValue("12")]
                F12 = 4,

                [EnumerationValue("13")]
                F13ShiftF1 = 5,

                [EnumerationValue("14")]
                F14ShiftF2 = 6,

                [EnumerationValue("15")]
                F15ShiftF3 = 7,

                [EnumerationValue("16")]
                F16ShiftF4 = 8,

                [EnumerationValue("17")]
                F17ShiftF5 = 9,

                [EnumerationValue("18")]
                F18ShiftF6 = 10,

                [EnumerationValue("19")]
                F19ShiftF7 = 11,

                [EnumerationValue("2")]
                F2 = 12,

                [EnumerationValue("20")]
                F20ShiftF8 = 13,

                [EnumerationValue("21")]
                F21ShiftF9 = 14,

                [EnumerationValue("22")]
                F22ShiftF10 = 15,

                [EnumerationValue("23")]
                F23ShiftF11 = 16,

                [EnumerationValue("24")]
                F24ShiftF12 = 17,

                [EnumerationValue("3")]
                F3 = 18,

                [EnumerationValue("4")]
                F4 = 19,

                [EnumerationValue("5")]
                F5 = 20,

                [EnumerationValue("6")]
                F6 = 21,

                [EnumerationValue("7")]
                F7 = 22,

                [EnumerationValue("8")]
                F8 = 23,

                [EnumerationValue("9")]
                F9 = 24,

                /// <summary>
                /// Kept at 26, after None's 25, as in every function-key enum here.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 26,

                [EnumerationValue("N")]
                None = 25,
            }

            public static class ExitKey_Values
            {
                public const String Disabled = "0";
                public const String F1 = "1";
                public const String F10 = "10";
                public const String F11 = "11";
                public const String F12 = "12";
                public const String F13ShiftF1 = "13";
                public const String F14ShiftF2 = "14";
                public const String F15ShiftF3 = "15";
                public const String F16ShiftF4 = "16";
                public const String F17ShiftF5 = "17";
                public const String F18ShiftF6 = "18";
                public const String F19ShiftF7 = "19";
                public const String F2 = "2";
                public const String F20ShiftF8 = "20";
                public const String F21ShiftF9 = "21";
                public const String F22ShiftF10 = "22";
                public const String F23ShiftF11 = "23";
                public const String F24ShiftF12 = "24";
                public const String F3 = "3";
                public const String F4 = "4";
                public const String F5 = "5";
                public const String F6 = "6";
                public const String F7 = "7";
                public const String F8 = "8";
                public const String F9 = "9";
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String None = "N";
            }
            /// <summary>
            /// Two-state flag with word codes "No" and "Yes"; No = 0 is the default value.
            /// </summary>
            public enum ExpandDynamicCalls_Enum
            {

                [EnumerationValue("No")]
                No = 0,

                [EnumerationValue("Yes")]
                Yes = 1,
            }

            public static class ExpandDynamicCalls_Values
            {
                public const String No = "No";
                public const String Yes = "Yes";
            }
            /// <summary>
            /// Same word-coded Yes/No shape as ExpandDynamicCalls_Enum, No being 0.
            /// </summary>
            public enum ExposeDescriptiveMetadata_Enum
            {

                [EnumerationValue("No")]
                No = 0,

                [EnumerationValue("Yes")]
                Yes = 1,
            }

            public static class ExposeDescriptiveMetadata_Values
            {
                public const String No = "No";
                public const String Yes = "Yes";
            }
            /// <summary>
            /// Yes/No/UMPV numbered like CompatibilityConfirmation_Enum: No 0,
            /// UseEnvironmentPropertyValue 1, Yes 2.
            /// </summary>
            public enum FastFirstRows_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }

            /// <summary>
            /// Lists No before Yes, unlike the enum; each constant matches its enum member by name,
            /// so the order carries no meaning.
            /// </summary>
            public static class FastFirstRows_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String No = "No";
                public const String Yes = "Yes";
            }
            /// <summary>
            /// Ways a field is left. The numbers 0 to 6 follow the alphabetical order of the codes,
            /// ignoring case: "+" sorts first, so KeyDownArrowUpArrowTabShiftTab is 0, followed by
            /// "Enter", "fpw_comp", "last_char", "Only+", "Tab" and "TabEnter".
            /// </summary>
            public enum FieldExit_Enum
            {

                [EnumerationValue("+")]
                KeyDownArrowUpArrowTabShiftTab = 0,

                [EnumerationValue("Enter")]
                EnterDownArrowUpArrowTabShiftTab = 1,

                [EnumerationValue("fpw_comp")]
                FoxPro26Generator = 2,

                [EnumerationValue("last_char")]
                PassingLastChar = 3,

                [EnumerationValue("Only+")]
                KeyTabShiftTab = 4,

                [EnumerationValue("Tab")]
                TabShiftTab = 5,

                [EnumerationValue("TabEnter")]
                EnterTabShiftTab = 6,
            }

            /// <summary>
            /// Some codes are symbols rather than words, such as "+" and "Only+", and must be
            /// matched exactly as written.
            /// </summary>
            public static class FieldExit_Values
            {
                public const String KeyDownArrowUpArrowTabShiftTab = "+";
                public const String EnterDownArrowUpArrowTabShiftTab = "Enter";
                public const String FoxPro26Generator = "fpw_comp";
                public const String PassingLastChar = "last_char";
                public const String KeyTabShiftTab = "Only+";
                public const String TabShiftTab = "Tab";
                public const String EnterTabShiftTab = "TabEnter";
            }
            /// <summary>
            /// Monday is 0 and so the default. UseEnvironmentPropertyValue is 2 here, unlike the
            /// Yes/No/UMPV enums, where it is 1, so its number is not the same across enums.
            /// </summary>
            public enum FirstDayOfWeek_Enum
            {

                [EnumerationValue("Monday")]
                Monday = 0,

                [EnumerationValue("Sunday")]
                Sunday = 1,

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 2,
            }

            public static class FirstDayOfWeek_Values
            {
                public const String Monday = "Monday";
                public const String Sunday = "Sunday";
                public const String UseEnvironmentPropertyValue = "UMPV";
            }
            /// <summary>
            /// Another function-key enum sharing DeleteKey_Enum's codes and numbers, so
            /// (FirstRecordKey_Enum)12 is F2.
            /// </summary>
            public enum FirstRecordKey_Enum
            {

                [EnumerationValue("0")]
                Disabled = 0,

                [EnumerationValue("1")]
                F1 = 1,

                [EnumerationValue("10")]
                F10 = 2,

                [EnumerationValue("11")]
                F11 = 3,

                [EnumerationValue("12")]
                F12 = 4,

                [EnumerationValue("13")]
                F13ShiftF1 = 5,

                [EnumerationValue("14")]
                F14ShiftF2 = 6,

                [EnumerationValue("15")]
                F15ShiftF3 = 7,

                [EnumerationValue("16")]
                F16ShiftF4 = 8,

                [EnumerationValue("17")]
                F17ShiftF5 = 9,

                [EnumerationValue("18")]
                F18ShiftF6 = 10,

                [EnumerationValue("19")]
                F19ShiftF7 = 11,

                [EnumerationValue("2")]
                F2 = 12,

                [EnumerationValue("20")]
                F20ShiftF8 = 13,

                [EnumerationValue("21")]
                F21ShiftF9 = 14,

                [EnumerationValue("22")]
                F22ShiftF10 = 15,

                [EnumerationValue("23")]
                F23ShiftF11 = 16,

                [EnumerationValue("24")]
                F24ShiftF12 = 17,

                [EnumerationValue("3")]
                F3 = 18,

                [EnumerationValue("4")]
                F4 = 19,

                [EnumerationValue("5")]
                F5 = 20,

                [EnumerationValue("6")]
                F6 = 21,

                [EnumerationValue("7")]
                F7 = 22,

                [EnumerationValue("8")]
                F8 = 23,

                [EnumerationValue("9")]
                F9 = 24,

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 26,

                [EnumerationValue("N")]
                None = 25,
            }

            public static class FirstRecordKey_Values
            {
                public const String Disabled = "0";
                public const String F1 = "1";
                public const String F10 = "10";
                public const String F11 = "11";
                public const String F12 = "12";
                public const String F13ShiftF1 = "13";
                public const String F14ShiftF2 = "14";
                public const String F15ShiftF3 = "15";
                public const String F16ShiftF4 = "16";
                public const String F17ShiftF5 = "17";
                public const String F18ShiftF6 = "18";
                public const String F19ShiftF7 = "19";
                public const String F2 = "2";
                public const String F20ShiftF8 = "20";
                public const String F21ShiftF9 = "21";
                public const String F22ShiftF10 = "22";
                public const String F23ShiftF11 = "23";
                public const String F24ShiftF12 = "24";
                public const String F3 = "3";
                public const String F4 = "4";
                public const String F5 = "5";
                public const String F6 = "6";
                public const String F7 = "7";
                public const String F8 = "8";
                public const String F9 = "9";
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String None = "N";
            }
            /// <summary>
            /// Focus choices whose member names differ from their codes. "Yes" is
            /// FirstInputAttVarOnThePage (2) and "No" is BrowserDependent (0), so code "No" selects
            /// BrowserDependent rather than turning something off.
            /// FirstInputAttVarOnThePageOnlyIfNotEmbedded is declared first but numbered 3.
            /// </summary>
            public enum FocusControl_Enum
            {

                [EnumerationValue("YES_NOT_EMBEDDED")]
                FirstInputAttVarOnThePageOnlyIfNotEmbedded = 3,

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                FirstInputAttVarOnThePage = 2,

                [EnumerationValue("No")]
                BrowserDependent = 0,
            }

            /// <summary>
            /// Constants keyed by the long member names; FirstInputAttVarOnThePage here holds "Yes"
            /// and BrowserDependent holds "No".
            /// </summary>
            public static class FocusControl_Values
            {
                public const String FirstInputAttVarOnThePageOnlyIfNotEmbedded = "YES_NOT_EMBEDDED";
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String FirstInputAttVarOnThePage = "Yes";
                public const String BrowserDependent = "No";
            }
            /// <summary>
            /// Word-coded Yes/No flag without an environment fallback; No is 0.
            /// </summary>
            public enum GenerateMdiApplication_Enum
            {

                [EnumerationValue("No")]
                No = 0,

                [EnumerationValue("Yes")]
                Yes = 1,
            }

            public static class GenerateMdiApplication_Values
            {
                public const String No = "No";
                public const String Yes = "Yes";
            }
            /// <summary>
            /// Yes/No/UMPV with the usual numbering No = 0, UseEnvironmentPropertyValue = 1, Yes =
            /// 2.
            /// </summary>
            public enum GenerateNullForNullvalue_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }

            public static class GenerateNullForNullvalue_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String Yes = "Yes";
                public const String No = "No";
            }
            /// <summary>
            /// Same Yes/No/UMPV codes and numbers as GenerateNullForNullvalue_Enum.
            /// </summary>
            public enum GenerateOdataInterface_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }

            public static class GenerateOdataInterface_Values
            {
                public const String UseEnvironmentPropertyValue = "UMPV";
                public const String Yes = "Yes";
                public const String No = "No";
            }
            /// <summary>
            /// Same Yes/No/UMPV pattern and numbering; default(GenerateOpenAPIInterface_Enum) is
            /// No, not UseEnvironmentPropertyValue.
            /// </summary>
            public enum GenerateOpenAPIInterface_Enum
            {

                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue = 1,

                [EnumerationValue("Yes")]
                Yes = 2,

                [EnumerationValue("No")]
                No = 0,
            }
        }
    }
}

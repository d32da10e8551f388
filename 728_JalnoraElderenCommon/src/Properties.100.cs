/*
 * Declares the allowed stored values for a group of configuration settings, each as an enum paired
 * with a static class of constants. Every enum member carries a Jalnora.Common.EnumerationValue
 * attribute holding the string or integer it is stored as. The matching _Values class repeats the
 * same literals as constants, usable where a compile-time constant is required, such as a case
 * label. Nothing links a constant to its enum member, so the two must be edited together. There
 * are no methods or shared state, but members without explicit numbers are ordered by their stored
 * string rather than by meaning, which sets their ordinals.
 */
namespace Jalnora.Elderen.Common
{

    public static partial class Properties
    {

        public static partial class NETCORE
        {

            /// <summary>
            /// Selects a function key for this setting by storing its number as a string. Members
            /// are declared in string order of those numbers ("0", "1", "10", "11" … "19", "2",
            /// "20" …), so a member's ordinal is not its key number: F10 is ordinal 2 and F2 is
            /// ordinal 12. Read the EnumerationValue attribute or the matching constant instead of
            /// casting to int. Inserting a member anywhere but the end renumbers every ordinal
            /// after it.
            /// </summary>
            public enum PreviousRecordKey_Enum
            {
                /// <summary>
                /// Disabled stores "0" and, having ordinal 0, is also
                /// default(PreviousRecordKey_Enum). It is a separate choice from None, which stores
                /// "N".
                /// </summary>
                [Jalnora.Common.EnumerationValue("0")]
                Disabled,
                /// <summary>
                /// Keys F1 to F12 store their own number, so F1 stores "1".
                /// </summary>
                [Jalnora.Common.EnumerationValue("1")]
                F1,
                [Jalnora.Common.EnumerationValue("10")]
                F10,
                [Jalnora.Common.EnumerationValue("11")]
                F11,
                [Jalnora.Common.EnumerationValue("12")]
                F12,
                /// <summary>
                /// Numbers 13 to 24 also name a shifted key: 13 goes with Shift+F1, and so on up to
                /// 24 with Shift+F12. The stored number is the shifted key's number plus 12, so
                /// Shift+F5 is stored as "17".
                /// </summary>
                [Jalnora.Common.EnumerationValue("13")]
                F13ShiftF1,
                [Jalnora.Common.EnumerationValue("14")]
                F14ShiftF2,
                [Jalnora.Common.EnumerationValue("15")]
                F15ShiftF3,
                [Jalnora.Common.EnumerationValue("16")]
                F16ShiftF4,
                [Jalnora.Common.EnumerationValue("17")]
                F17ShiftF5,
                [Jalnora.Common.EnumerationValue("18")]
                F18ShiftF6,
                [Jalnora.Common.EnumerationValue("19")]
                F19ShiftF7,
                /// <summary>
                /// F2 comes after F19 because the string "2" sorts after "19". Its ordinal is
                /// therefore 12, not 2.
                /// </summary>
                [Jalnora.Common.EnumerationValue("2")]
                F2,
                [Jalnora.Common.EnumerationValue("20")]
                F20ShiftF8,
                [Jalnora.Common.EnumerationValue("21")]
                F21ShiftF9,
                [Jalnora.Common.EnumerationValue("22")]
                F22ShiftF10,
                [Jalnora.Common.EnumerationValue("23")]
                F23ShiftF11,
                [Jalnora.Common.EnumerationValue("24")]
                F24ShiftF12,
                [Jalnora.Common.EnumerationValue("3")]
                F3,
                [Jalnora.Common.EnumerationValue("4")]
                F4,
                [Jalnora.Common.EnumerationValue("5")]
                F5,
                [Jalnora.Common.EnumerationValue("6")]
                F6,
                [Jalnora.Common.EnumerationValue("7")]
                F7,
                [Jalnora.Common.EnumerationValue("8")]
                F8,
                [Jalnora.Common.EnumerationValue("9")]
                F9,
                /// <summary>
                /// None stores the letter "N". It is the only non-numeric key value apart from the
                /// UMPV token below.
                /// </summary>
                [Jalnora.Common.EnumerationValue("N")]
                None,
                /// <summary>
                /// UseEnvironmentPropertyValue stores "UMPV". Every setting in this file that
                /// offers this member uses that same token.
                /// </summary>
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// String constants that match PreviousRecordKey_Enum member for member. If a literal
            /// changes here, the attribute on the enum member must change the same way, and the
            /// reverse.
            /// </summary>
            public static class PreviousRecordKey_Values
            {
                /// <summary>
                /// Entries follow the enum's string order, so the two lists can be checked side by
                /// side.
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
                /// F2 again follows F19, matching the enum's order.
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
                public const string None = "N";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// Repeats the PreviousRecordKey_Enum layout exactly: the same 27 members, the same
            /// stored strings and the same ordinals, so F10 is again ordinal 2. It is still a
            /// distinct type, so assigning it to another key enum needs an explicit cast, and that
            /// cast goes by ordinal, not by stored string.
            /// </summary>
            public enum PromptKey_Enum
            {
                /// <summary>
                /// Disabled ("0") is ordinal 0 and the default value, separate from None ("N").
                /// </summary>
                [Jalnora.Common.EnumerationValue("0")]
                Disabled,
                [Jalnora.Common.EnumerationValue("1")]
                F1,
                [Jalnora.Common.EnumerationValue("10")]
                F10,
                [Jalnora.Common.EnumerationValue("11")]
                F11,
                [Jalnora.Common.EnumerationValue("12")]
                F12,
                [Jalnora.Common.EnumerationValue("13")]
                F13ShiftF1,
                [Jalnora.Common.EnumerationValue("14")]
                F14ShiftF2,
                [Jalnora.Common.EnumerationValue("15")]
                F15ShiftF3,
                [Jalnora.Common.EnumerationValue("16")]
                F16ShiftF4,
                [Jalnora.Common.EnumerationValue("17")]
                F17ShiftF5,
                [Jalnora.Common.EnumerationValue("18")]
                F18ShiftF6,
                [Jalnora.Common.EnumerationValue("19")]
                F19ShiftF7,
                /// <summary>
                /// F2 sits after F19 here too, at ordinal 12.
                /// </summary>
                [Jalnora.Common.EnumerationValue("2")]
                F2,
                [Jalnora.Common.EnumerationValue("20")]
                F20ShiftF8,
                [Jalnora.Common.EnumerationValue("21")]
                F21ShiftF9,
                [Jalnora.Common.EnumerationValue("22")]
                F22ShiftF10,
                [Jalnora.Common.EnumerationValue("23")]
                F23ShiftF11,
                [Jalnora.Common.EnumerationValue("24")]
                F24ShiftF12,
                [Jalnora.Common.EnumerationValue("3")]
                F3,
                [Jalnora.Common.EnumerationValue("4")]
                F4,
                [Jalnora.Common.EnumerationValue("5")]
                F5,
                [Jalnora.Common.EnumerationValue("6")]
                F6,
                [Jalnora.Common.EnumerationValue("7")]
                F7,
                [Jalnora.Common.EnumerationValue("8")]
                F8,
                [Jalnora.Common.EnumerationValue("9")]
                F9,
                [Jalnora.Common.EnumerationValue("N")]
                None,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// Constants for PromptKey_Enum. The literals equal those of PreviousRecordKey_Values,
            /// but each class is its own set, so editing one leaves the other unchanged.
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
                /// <summary>
                /// "N" is None here, unrelated to the "N" that means No in
                /// UseDecimalArithmetic_Values.
                /// </summary>
                public const string None = "N";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// A three-way choice stored as "No", "UMPV" or "Yes", with initial capitals on the
            /// words. No sorts first, so it is ordinal 0 and
            /// default(ReadUncommitedForBusinessComponent_Enum).
            /// </summary>
            public enum ReadUncommitedForBusinessComponent_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching the three stored strings of
            /// ReadUncommitedForBusinessComponent_Enum.
            /// </summary>
            public static class ReadUncommitedForBusinessComponent_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Same three stored values and order as ReadUncommitedForBusinessComponent_Enum, kept
            /// as a separate type for a separate setting.
            /// </summary>
            public enum ReadUncommitedForDataProvider_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching ReadUncommitedForDataProvider_Enum. The strings equal the
            /// business-component set but are declared independently.
            /// </summary>
            public static class ReadUncommitedForDataProvider_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Another function-key setting with the same 27 members, stored strings and
            /// string-sorted ordinals as PreviousRecordKey_Enum.
            /// </summary>
            public enum RefreshKey_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                Disabled,
                [Jalnora.Common.EnumerationValue("1")]
                F1,
                [Jalnora.Common.EnumerationValue("10")]
                F10,
                [Jalnora.Common.EnumerationValue("11")]
                F11,
                [Jalnora.Common.EnumerationValue("12")]
                F12,
                [Jalnora.Common.EnumerationValue("13")]
                F13ShiftF1,
                [Jalnora.Common.EnumerationValue("14")]
                F14ShiftF2,
                [Jalnora.Common.EnumerationValue("15")]
                F15ShiftF3,
                [Jalnora.Common.EnumerationValue("16")]
                F16ShiftF4,
                [Jalnora.Common.EnumerationValue("17")]
                F17ShiftF5,
                [Jalnora.Common.EnumerationValue("18")]
                F18ShiftF6,
                [Jalnora.Common.EnumerationValue("19")]
                F19ShiftF7,
                /// <summary>
                /// "2" sorts after "19", so F2 has ordinal 12.
                /// </summary>
                [Jalnora.Common.EnumerationValue("2")]
                F2,
                [Jalnora.Common.EnumerationValue("20")]
                F20ShiftF8,
                [Jalnora.Common.EnumerationValue("21")]
                F21ShiftF9,
                [Jalnora.Common.EnumerationValue("22")]
                F22ShiftF10,
                [Jalnora.Common.EnumerationValue("23")]
                F23ShiftF11,
                [Jalnora.Common.EnumerationValue("24")]
                F24ShiftF12,
                [Jalnora.Common.EnumerationValue("3")]
                F3,
                [Jalnora.Common.EnumerationValue("4")]
                F4,
                [Jalnora.Common.EnumerationValue("5")]
                F5,
                [Jalnora.Common.EnumerationValue("6")]
                F6,
                [Jalnora.Common.EnumerationValue("7")]
                F7,
                [Jalnora.Common.EnumerationValue("8")]
                F8,
                [Jalnora.Common.EnumerationValue("9")]
                F9,
                [Jalnora.Common.EnumerationValue("N")]
                None,
                /// <summary>
                /// UseEnvironmentPropertyValue is last, so appending a member after it is the only
                /// change that keeps existing ordinals.
                /// </summary>
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// Constants for RefreshKey_Enum. They have the same literals as the other key _Values
            /// classes but are a separate set.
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
            /// A two-way setting with no UMPV member, so the enum offers only "No" or "Yes". No is
            /// ordinal 0 and the default value.
            /// </summary>
            public enum ReorganizeServerTables_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching ReorganizeServerTables_Enum.
            /// </summary>
            public static class ReorganizeServerTables_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Function-key setting with the PreviousRecordKey_Enum layout. Disabled is the
            /// default, and F10 is ordinal 2 while F2 is ordinal 12.
            /// </summary>
            public enum RetrieveKey_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                Disabled,
                [Jalnora.Common.EnumerationValue("1")]
                F1,
                [Jalnora.Common.EnumerationValue("10")]
                F10,
                [Jalnora.Common.EnumerationValue("11")]
                F11,
                [Jalnora.Common.EnumerationValue("12")]
                F12,
                [Jalnora.Common.EnumerationValue("13")]
                F13ShiftF1,
                [Jalnora.Common.EnumerationValue("14")]
                F14ShiftF2,
                [Jalnora.Common.EnumerationValue("15")]
                F15ShiftF3,
                [Jalnora.Common.EnumerationValue("16")]
                F16ShiftF4,
                [Jalnora.Common.EnumerationValue("17")]
                F17ShiftF5,
                [Jalnora.Common.EnumerationValue("18")]
                F18ShiftF6,
                [Jalnora.Common.EnumerationValue("19")]
                F19ShiftF7,
                [Jalnora.Common.EnumerationValue("2")]
                F2,
                [Jalnora.Common.EnumerationValue("20")]
                F20ShiftF8,
                [Jalnora.Common.EnumerationValue("21")]
                F21ShiftF9,
                [Jalnora.Common.EnumerationValue("22")]
                F22ShiftF10,
                [Jalnora.Common.EnumerationValue("23")]
                F23ShiftF11,
                [Jalnora.Common.EnumerationValue("24")]
                F24ShiftF12,
                [Jalnora.Common.EnumerationValue("3")]
                F3,
                [Jalnora.Common.EnumerationValue("4")]
                F4,
                [Jalnora.Common.EnumerationValue("5")]
                F5,
                [Jalnora.Common.EnumerationValue("6")]
                F6,
                [Jalnora.Common.EnumerationValue("7")]
                F7,
                [Jalnora.Common.EnumerationValue("8")]
                F8,
                [Jalnora.Common.EnumerationValue("9")]
                F9,
                [Jalnora.Common.EnumerationValue("N")]
                None,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// Constants for RetrieveKey_Enum, in the same string order as the enum.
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
            }

            /// <summary>
            /// Single-member enum. Lucene, stored as "SEARCH_ENGINE_LUCENE", is the only listed
            /// value and also the default, since it has ordinal 0.
            /// </summary>
            public enum SearchEngine_Enum
            {
                [Jalnora.Common.EnumerationValue("SEARCH_ENGINE_LUCENE")]
                Lucene,
            }

            /// <summary>
            /// The one constant matching SearchEngine_Enum. The stored token differs from the
            /// member name, so look up stored settings by this string.
            /// </summary>
            public static class SearchEngine_Values
            {
                public const string Lucene = "SEARCH_ENGINE_LUCENE";
            }

            /// <summary>
            /// Stores "0" for False and "1" for True rather than words, plus the UMPV token. False
            /// has ordinal 0 and is the default value.
            /// </summary>
            public enum Searchable_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                False,
                [Jalnora.Common.EnumerationValue("1")]
                True,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// These are strings, not booleans or ints: Searchable_Values.True is "1", so compare
            /// it as text.
            /// </summary>
            public static class Searchable_Values
            {
                public const string False = "0";
                public const string True = "1";
                public const string UseEnvironmentPropertyValue = "UMPV";
            }

            /// <summary>
            /// Function-key setting with the same 27 members and string-sorted ordinals as
            /// PreviousRecordKey_Enum.
            /// </summary>
            public enum SelectKey_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                Disabled,
                [Jalnora.Common.EnumerationValue("1")]
                F1,
                [Jalnora.Common.EnumerationValue("10")]
                F10,
                [Jalnora.Common.EnumerationValue("11")]
                F11,
                [Jalnora.Common.EnumerationValue("12")]
                F12,
                [Jalnora.Common.EnumerationValue("13")]
                F13ShiftF1,
                [Jalnora.Common.EnumerationValue("14")]
                F14ShiftF2,
                [Jalnora.Common.EnumerationValue("15")]
                F15ShiftF3,
                [Jalnora.Common.EnumerationValue("16")]
                F16ShiftF4,
                [Jalnora.Common.EnumerationValue("17")]
                F17ShiftF5,
                [Jalnora.Common.EnumerationValue("18")]
                F18ShiftF6,
                [Jalnora.Common.EnumerationValue("19")]
                F19ShiftF7,
                /// <summary>
                /// F2 follows F19 here as well, at ordinal 12.
                /// </summary>
                [Jalnora.Common.EnumerationValue("2")]
                F2,
                [Jalnora.Common.EnumerationValue("20")]
                F20ShiftF8,
                [Jalnora.Common.EnumerationValue("21")]
                F21ShiftF9,
                [Jalnora.Common.EnumerationValue("22")]
                F22ShiftF10,
                [Jalnora.Common.EnumerationValue("23")]
                F23ShiftF11,
                [Jalnora.Common.EnumerationValue("24")]
                F24ShiftF12,
                [Jalnora.Common.EnumerationValue("3")]
                F3,
                [Jalnora.Common.EnumerationValue("4")]
                F4,
                [Jalnora.Common.EnumerationValue("5")]
                F5,
                [Jalnora.Common.EnumerationValue("6")]
                F6,
                [Jalnora.Common.EnumerationValue("7")]
                F7,
                [Jalnora.Common.EnumerationValue("8")]
                F8,
                [Jalnora.Common.EnumerationValue("9")]
                F9,
                [Jalnora.Common.EnumerationValue("N")]
                None,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// Constants for SelectKey_Enum, one per enum member.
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
            }

            /// <summary>
            /// Only one provider is listed. The member name InProcess differs from its stored token
            /// "DEFAULT", so search stored settings for "DEFAULT", not for the name.
            /// </summary>
            public enum SessionStateProvider_Enum
            {
                [Jalnora.Common.EnumerationValue("DEFAULT")]
                InProcess,
            }

            /// <summary>
            /// Constant matching SessionStateProvider_Enum's single stored token.
            /// </summary>
            public static class SessionStateProvider_Values
            {
                public const string InProcess = "DEFAULT";
            }

            /// <summary>
            /// Two-way Yes/No setting with no UMPV member. No is the default value.
            /// </summary>
            public enum ShowPrinterDialogOnReports_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching ShowPrinterDialogOnReports_Enum.
            /// </summary>
            public static class ShowPrinterDialogOnReports_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Three-way setting stored as "No", "UMPV" or "Yes", in the same order as the
            /// ReadUncommited enums, so No is again the default.
            /// </summary>
            public enum ShowWeekNumbers_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching ShowWeekNumbers_Enum.
            /// </summary>
            public static class ShowWeekNumbers_Values
            {
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Custom is stored as "SPECIFIC", not as its name, and DefinedByGenerator as
            /// "DEFINED_BY_GENERATOR". Enum.Parse works by member name, so it would throw on these
            /// stored tokens; convert through the EnumerationValue attribute instead.
            /// </summary>
            public enum StandardClassesUpdatePolicy_Enum
            {
                [Jalnora.Common.EnumerationValue("DEFINED_BY_GENERATOR")]
                DefinedByGenerator,
                [Jalnora.Common.EnumerationValue("SPECIFIC")]
                Custom,
            }

            /// <summary>
            /// Constants keyed by member name but holding the stored tokens, so
            /// StandardClassesUpdatePolicy_Values.Custom is "SPECIFIC".
            /// </summary>
            public static class StandardClassesUpdatePolicy_Values
            {
                public const string DefinedByGenerator = "DEFINED_BY_GENERATOR";
                public const string Custom = "SPECIFIC";
            }

            /// <summary>
            /// The stored Yes/No answers whether non-standard functions are an error. "No" means
            /// they are allowed and "Yes" means an error when specifying, so the member names, not
            /// the stored words, carry the meaning.
            /// </summary>
            public enum StandardFunctions_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                AllowsNonStandardFunctionsWhenSpecifying,
                [Jalnora.Common.EnumerationValue("Yes")]
                ErrorOnNonStandardFunctionsWhenSpecifying,
            }

            /// <summary>
            /// Here "Yes" is ErrorOnNonStandardFunctionsWhenSpecifying. Do not read it as a plain
            /// enable flag.
            /// </summary>
            public static class StandardFunctions_Values
            {
                public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
                public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
            }

            /// <summary>
            /// Single-member enum: Local, stored as "LOCAL", is the only value and the default.
            /// </summary>
            public enum StorageProvider_Enum
            {
                [Jalnora.Common.EnumerationValue("LOCAL")]
                Local,
            }

            /// <summary>
            /// Constant matching StorageProvider_Enum.
            /// </summary>
            public static class StorageProvider_Values
            {
                public const string Local = "LOCAL";
            }

            /// <summary>
            /// One of two integer-valued enums in this file. Its members carry explicit numbers
            /// equal to their attribute values, so a cast works here:
            /// (int)TargetFramework_Enum.NetCompactFramework is 2. No member is 0, so
            /// default(TargetFramework_Enum) is 0, a value that names no member.
            /// </summary>
            public enum TargetFramework_Enum
            {
                [Jalnora.Common.EnumerationValue(1)]
                NetFramework = 1,
                [Jalnora.Common.EnumerationValue(2)]
                NetCompactFramework = 2,
            }

            /// <summary>
            /// Int constants, not strings, equal to the enum's explicit numbers.
            /// </summary>
            public static class TargetFramework_Values
            {
                public const int NetFramework = 1;
                public const int NetCompactFramework = 2;
            }

            /// <summary>
            /// Three values. AllFilesExceptDataViews has its own token "GX" rather than a Yes/No
            /// word, and that token sorts first, so it is ordinal 0 and the default value.
            /// </summary>
            public enum TransactionalIntegrity_Enum
            {
                [Jalnora.Common.EnumerationValue("GX")]
                AllFilesExceptDataViews,
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching TransactionalIntegrity_Enum. Only AllFilesExceptDataViews uses a
            /// token other than "No" or "Yes".
            /// </summary>
            public static class TransactionalIntegrity_Values
            {
                public const string AllFilesExceptDataViews = "GX";
                public const string No = "No";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Function-key setting with the PreviousRecordKey_Enum layout: Disabled is the
            /// default, and ordinals follow string order, not key number.
            /// </summary>
            public enum UpdateKey_Enum
            {
                [Jalnora.Common.EnumerationValue("0")]
                Disabled,
                [Jalnora.Common.EnumerationValue("1")]
                F1,
                [Jalnora.Common.EnumerationValue("10")]
                F10,
                [Jalnora.Common.EnumerationValue("11")]
                F11,
                [Jalnora.Common.EnumerationValue("12")]
                F12,
                [Jalnora.Common.EnumerationValue("13")]
                F13ShiftF1,
                [Jalnora.Common.EnumerationValue("14")]
                F14ShiftF2,
                [Jalnora.Common.EnumerationValue("15")]
                F15ShiftF3,
                [Jalnora.Common.EnumerationValue("16")]
                F16ShiftF4,
                [Jalnora.Common.EnumerationValue("17")]
                F17ShiftF5,
                [Jalnora.Common.EnumerationValue("18")]
                F18ShiftF6,
                [Jalnora.Common.EnumerationValue("19")]
                F19ShiftF7,
                [Jalnora.Common.EnumerationValue("2")]
                F2,
                [Jalnora.Common.EnumerationValue("20")]
                F20ShiftF8,
                [Jalnora.Common.EnumerationValue("21")]
                F21ShiftF9,
                [Jalnora.Common.EnumerationValue("22")]
                F22ShiftF10,
                [Jalnora.Common.EnumerationValue("23")]
                F23ShiftF11,
                [Jalnora.Common.EnumerationValue("24")]
                F24ShiftF12,
                [Jalnora.Common.EnumerationValue("3")]
                F3,
                [Jalnora.Common.EnumerationValue("4")]
                F4,
                [Jalnora.Common.EnumerationValue("5")]
                F5,
                [Jalnora.Common.EnumerationValue("6")]
                F6,
                [Jalnora.Common.EnumerationValue("7")]
                F7,
                [Jalnora.Common.EnumerationValue("8")]
                F8,
                [Jalnora.Common.EnumerationValue("9")]
                F9,
                [Jalnora.Common.EnumerationValue("N")]
                None,
                [Jalnora.Common.EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
            }

            /// <summary>
            /// Constants for UpdateKey_Enum, in the enum's string order.
            /// </summary>
            public static class UpdateKey_Values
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
            /// Stores upper-case "NO" and "YES", unlike the "No"/"Yes" of most settings in this
            /// file. A case-sensitive comparison against "Yes" would not match, so compare with
            /// these constants.
            /// </summary>
            public enum UseClientLoginAsUseridServer_Enum
            {
                [Jalnora.Common.EnumerationValue("NO")]
                No,
                [Jalnora.Common.EnumerationValue("YES")]
                Yes,
            }

            /// <summary>
            /// Upper-case constants matching UseClientLoginAsUseridServer_Enum.
            /// </summary>
            public static class UseClientLoginAsUseridServer_Values
            {
                public const string No = "NO";
                public const string Yes = "YES";
            }

            /// <summary>
            /// Stored as the single letters "N" and "Y". Here "N" means No, while in the key enums
            /// "N" means None, so a stored "N" can only be read once you know its setting.
            /// </summary>
            public enum UseDecimalArithmetic_Enum
            {
                [Jalnora.Common.EnumerationValue("N")]
                No,
                [Jalnora.Common.EnumerationValue("Y")]
                Yes,
            }

            /// <summary>
            /// Single-letter constants matching UseDecimalArithmetic_Enum.
            /// </summary>
            public static class UseDecimalArithmetic_Values
            {
                public const string No = "N";
                public const string Yes = "Y";
            }

            /// <summary>
            /// Two-way Yes/No setting with no UMPV member. No is the default value.
            /// </summary>
            public enum UseNetControls_Enum
            {
                [Jalnora.Common.EnumerationValue("No")]
                No,
                [Jalnora.Common.EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Constants matching UseNetControls_Enum.
            /// </summary>
            public static class UseNetControls_Values
            {
                public const string No = "No";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Log levels whose names carry a digit from 0 to 6, declared in string order of their
            /// tokens. Ordinals therefore do not follow the digits: V_6All is 0, V_5Debug 1,
            /// V_2Error 2, V_1Fatal 3, V_4Info 4, V_0Off 5 and V_3Warn 6. Comparing members with
            /// &lt; or &gt; does not follow the digits either, and the default value is V_6All.
            /// </summary>
            public enum UserLogLevel_Enum
            {
                /// <summary>
                /// "ALL" sorts first among the tokens, so V_6All takes ordinal 0.
                /// </summary>
                [Jalnora.Common.EnumerationValue("ALL")]
                V_6All,
                [Jalnora.Common.EnumerationValue("DEBUG")]
                V_5Debug,
                [Jalnora.Common.EnumerationValue("ERROR")]
                V_2Error,
                [Jalnora.Common.EnumerationValue("FATAL")]
                V_1Fatal,
                [Jalnora.Common.EnumerationValue("INFO")]
                V_4Info,
                /// <summary>
                /// V_0Off has ordinal 5 despite the 0 in its name.
                /// </summary>
                [Jalnora.Common.EnumerationValue("OFF")]
                V_0Off,
                [Jalnora.Common.EnumerationValue("WARN")]
                V_3Warn,
            }

            /// <summary>
            /// Constants holding the upper-case level tokens, in the same order as
            /// UserLogLevel_Enum.
            /// </summary>
            public static class UserLogLevel_Values
            {
                public const string V_6All = "ALL";
                public const string V_5Debug = "DEBUG";
                public const string V_2Error = "ERROR";
                public const string V_1Fatal = "FATAL";
                public const string V_4Info = "INFO";
                public const string V_0Off = "OFF";
                public const string V_3Warn = "WARN";
            }

            /// <summary>
            /// Single integer member with the explicit value 2010, so (int)VsVersion_Enum.V_2010
            /// equals VsVersion_Values.V_2010. default(VsVersion_Enum) is 0, which names no member.
            /// </summary>
            public enum VsVersion_Enum
            {
                [Jalnora.Common.EnumerationValue(2010)]
                V_2010 = 2010,
            }

            /// <summary>
            /// Int constant matching VsVersion_Enum's only value.
            /// </summary>
            public static class VsVersion_Values
            {
                public const int V_2010 = 2010;
            }

            /// <summary>
            /// Single-member enum stored as the upper-case word "NONE", not the "N" used by None in
            /// the key enums.
            /// </summary>
            public enum WebNotificationsProvider_Enum
            {
                [Jalnora.Common.EnumerationValue("NONE")]
                None,
            }

            /// <summary>
            /// Constant matching WebNotificationsProvider_Enum.
            /// </summary>
            public static class WebNotificationsProvider_Values
            {
                public const string None = "NONE";
            }

            /// <summary>
            /// Web server choices stored as tokens with the "idWebServer_" prefix.
            /// InternetInformationServer sorts first, so it is ordinal 0 and the default value.
            /// </summary>
            public enum WebServer_Enum
            {
                [Jalnora.Common.EnumerationValue("idWebServer_IIS")]
                InternetInformationServer,
                [Jalnora.Common.EnumerationValue("idWebServer_KESTREL")]
                KestrelHttpServer,
                /// <summary>
                /// "idWebServer_WEBDEV" is a prefix of "idWebServer_WEBDEV2", so a StartsWith test
                /// for this value also matches WebDevWebServer2; compare whole strings.
                /// </summary>
                [Jalnora.Common.EnumerationValue("idWebServer_WEBDEV")]
                AspNetDevelopmentWebServer,
                [Jalnora.Common.EnumerationValue("idWebServer_WEBDEV2")]
                WebDevWebServer2,
            }

            /// <summary>
            /// Constants matching WebServer_Enum. As in the enum, the member names differ from the
            /// stored tokens.
            /// </summary>
            public static class WebServer_Values
            {
                public const string InternetInformationServer = "idWebServer_IIS";
                public const string KestrelHttpServer = "idWebServer_KESTREL";
                public const string AspNetDevelopmentWebServer = "idWebServer_WEBDEV";
                /// <summary>
                /// This token extends AspNetDevelopmentWebServer's token by one character, which is
                /// why whole-string comparison matters.
                /// </summary>
                public const string WebDevWebServer2 = "idWebServer_WEBDEV2";
            }
        }
    }
}

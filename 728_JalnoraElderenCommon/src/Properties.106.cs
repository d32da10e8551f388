/*
 * Typed helpers for reading and writing a group of RPG settings held in an IPropertyBag, plus the
 * closed sets of string codes some of those settings may take. Most settings here come as a
 * _DisplayName property with a fixed label, a Get method that reads the bag by the setting's key,
 * and a Set method that writes it. Some setters first hand the value and the matching _Values
 * class to ValueInConstants and only then store it; the rest store the value as given. Each enum
 * mirrors a _Values class member for member, its EnumerationValue strings equal to the constants,
 * so the bag holds strings while callers can still work with enum members.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class RPG
		{
			/// <summary>
			/// ValueInConstants runs before SetPropertyValue, so whatever check it makes against
			/// the RightAlign_Values constants happens before the bag changes; moving the write
			/// above it would let a value reach the bag before that check.
			/// </summary>
			public static void SetRightAlign(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(RightAlign_Values));
				properties.SetPropertyValue(RightAlign, value);
			}

			/// <summary>
			/// The label is a literal that does not depend on any bag, so it can be read without a
			/// properties instance.
			/// </summary>
			public static string WarningsTreatedAsErrors_DisplayName
			{
				get
				{
					return "Warnings treated as errors";
				}
			}
			/// <summary>
			/// Reads the string straight from the bag by its key, with no conversion or check in
			/// this class; what comes back for a setting never written is up to GetPropertyValue.
			/// </summary>
			public static string GetWarningsTreatedAsErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WarningsTreatedAsErrors);
			}
			/// <summary>
			/// Free-text setting: there is no ValueInConstants call, so any string, empty included,
			/// is handed to SetPropertyValue unchanged.
			/// </summary>
			public static void SetWarningsTreatedAsErrors(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(WarningsTreatedAsErrors, value);
			}

			public static string DisabledWarnings_DisplayName
			{
				get
				{
					return "Disabled warnings";
				}
			}
			public static string GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DisabledWarnings);
			}
			/// <summary>
			/// Stored without any check in this class, like SetWarningsTreatedAsErrors.
			/// </summary>
			public static void SetDisabledWarnings(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DisabledWarnings, value);
			}

			public static string StandardFunctions_DisplayName
			{
				get
				{
					return "Standard Functions";
				}
			}
			public static string GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StandardFunctions);
			}
			/// <summary>
			/// Restricted setting: the value is checked through ValueInConstants against
			/// StandardFunctions_Values before the write, in the same order as SetRightAlign.
			/// </summary>
			public static void SetStandardFunctions(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, value);
			}

			public static string PrefixForSubmitClPrograms_DisplayName
			{
				get
				{
					return "Prefix for submit CL programs";
				}
			}
			public static string GetPrefixForSubmitClPrograms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PrefixForSubmitClPrograms);
			}
			/// <summary>
			/// Prefix text is stored as given; no length or character rule is enforced in this
			/// class.
			/// </summary>
			public static void SetPrefixForSubmitClPrograms(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PrefixForSubmitClPrograms, value);
			}

			public static string TargetRelease_DisplayName
			{
				get
				{
					return "Target release";
				}
			}
			public static string GetTargetRelease(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TargetRelease);
			}
			/// <summary>
			/// Same check-then-write order as the other restricted setters, here against
			/// TargetRelease_Values.
			/// </summary>
			public static void SetTargetRelease(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TargetRelease_Values));
				properties.SetPropertyValue(TargetRelease, value);
			}

			public static string TriggerRules_DisplayName
			{
				get
				{
					return "Trigger rules";
				}
			}
			public static string GetTriggerRules(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TriggerRules);
			}
			/// <summary>
			/// Checked against TriggerRules_Values before it is written; the getter above returns
			/// the stored string without any check.
			/// </summary>
			public static void SetTriggerRules(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TriggerRules_Values));
				properties.SetPropertyValue(TriggerRules, value);
			}

			public static string FirstYearOf20thCentury_DisplayName
			{
				get
				{
					return "First year of 20th century";
				}
			}
			/// <summary>
			/// The only getter here that reads an int through GetPropertyValue&lt;int&gt;; it pairs
			/// with the int setter below, so getter and setter agree on the stored type.
			/// </summary>
			public static int GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
			}
			/// <summary>
			/// Any int is stored as given; no range is checked here, so negative or very large
			/// values reach the bag unchanged.
			/// </summary>
			public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FirstYearOf20thCentury, value);
			}

			/// <summary>
			/// Integer values are positions of the string codes in ordinal order (No, UMPV, Yes),
			/// which makes UseEnvironmentPropertyValue 1 and Yes 2. The bag stores the
			/// EnumerationValue string, so map a member to a stored value through that string, not
			/// through its integer.
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}

			/// <summary>
			/// One constant per enum member, with the same strings as the EnumerationValue
			/// attributes; a code added to only one of the two lists leaves the enum and constant
			/// forms disagreeing.
			/// </summary>
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const string
					No = "No",
					UseEnvironmentPropertyValue = "UMPV",
					Yes = "Yes";

			}

			/// <summary>
			/// Two-state setting with no UMPV option, so Yes is 1 here but 2 in the three-state
			/// enums such as AutomaticEnter_Enum; the same integer does not mean the same code
			/// across enums.
			/// </summary>
			public enum AutoSkip_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class AutoSkip_Values
			{
				public const string
					No = "No",
					Yes = "Yes";

			}

			/// <summary>
			/// Same three codes and numbering as AssignFunctionKeysToStandardEvents_Enum.
			/// </summary>
			public enum AutomaticEnter_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}

			public static class AutomaticEnter_Values
			{
				public const string
					No = "No",
					UseEnvironmentPropertyValue = "UMPV",
					Yes = "Yes";

			}

			/// <summary>
			/// Same three codes and numbering as AssignFunctionKeysToStandardEvents_Enum.
			/// </summary>
			public enum BeepOnErrors_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}

			public static class BeepOnErrors_Values
			{
				public const string
					No = "No",
					UseEnvironmentPropertyValue = "UMPV",
					Yes = "Yes";

			}

			public enum BeepOnMessages_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}

			public static class BeepOnMessages_Values
			{
				public const string
					No = "No",
					UseEnvironmentPropertyValue = "UMPV",
					Yes = "Yes";

			}

			/// <summary>
			/// Function-key choice stored as the key number in text, with "0" for Disabled, "N" for
			/// None and "UMPV" for UseEnvironmentPropertyValue. Integers follow the ordinal order
			/// of those strings, not the key number: "10" sorts right after "1", so F10 is 2, and
			/// "2" comes after "19", so F2 is 12. The key number is in the string code, not in the
			/// enum integer.
			/// </summary>
			public enum CancelKey_Enum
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}

			/// <summary>
			/// Constants listed in the same order as CancelKey_Enum, so a member's enum integer is
			/// its index here; for example F2 is the thirteenth entry and its enum value is 12.
			/// </summary>
			public static class CancelKey_Values
			{
				public const string
					Disabled = "0",
					F1 = "1",
					F10 = "10",
					F11 = "11",
					F12 = "12",
					F13ShiftF1 = "13",
					F14ShiftF2 = "14",
					F15ShiftF3 = "15",
					F16ShiftF4 = "16",
					F17ShiftF5 = "17",
					F18ShiftF6 = "18",
					F19ShiftF7 = "19",
					F2 = "2",
					F20ShiftF8 = "20",
					F21ShiftF9 = "21",
					F22ShiftF10 = "22",
					F23ShiftF11 = "23",
					F24ShiftF12 = "24",
					F3 = "3",
					F4 = "4",
					F5 = "5",
					F6 = "6",
					F7 = "7",
					F8 = "8",
					F9 = "9",
					None = "N",
					UseEnvironmentPropertyValue = "UMPV";

			}

			/// <summary>
			/// Yes/No only, numbered like AutoSkip_Enum.
			/// </summary>
			public enum CheckIseriesFileLevel_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class CheckIseriesFileLevel_Values
			{
				public const string
					No = "No",
					Yes = "Yes";

			}

			/// <summary>
			/// Same 27 codes and numbering as CancelKey_Enum; the key enums are separate types, so
			/// a member of one cannot be used where another is expected without a conversion.
			/// </summary>
			public enum CheckKey_Enum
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}

			public static class CheckKey_Values
			{
				public const string
					Disabled = "0",
					F1 = "1",
					F10 = "10",
					F11 = "11",
					F12 = "12",
					F13ShiftF1 = "13",
					F14ShiftF2 = "14",
					F15ShiftF3 = "15",
					F16ShiftF4 = "16",
					F17ShiftF5 = "17",
					F18ShiftF6 = "18",
					F19ShiftF7 = "19",
					F2 = "2",
					F20ShiftF8 = "20",
					F21ShiftF9 = "21",
					F22ShiftF10 = "22",
					F23ShiftF11 = "23",
					F24ShiftF12 = "24",
					F3 = "3",
					F4 = "4",
					F5 = "5",
					F6 = "6",
					F7 = "7",
					F8 = "8",
					F9 = "9",
					None = "N",
					UseEnvironmentPropertyValue = "UMPV";

			}

			/// <summary>
			/// Three-state setting with the same codes and numbering as AutomaticEnter_Enum.
			/// </summary>
			public enum CompatibilityConfirmation_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}

			public static class CompatibilityConfirmation_Values
			{
				public const string
					No = "No",
					UseEnvironmentPropertyValue = "UMPV",
					Yes = "Yes";

			}

			/// <summary>
			/// Four-state setting with its own codes. In ordinal order "NoFirst" comes before
			/// "None" because uppercase F sorts before lowercase n, which gives
			/// DoNotPromptOnFirstLevel 1 and NeverPrompt 2.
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
			/// Constant names describe the prompting behaviour while the stored codes are the short
			/// strings, so compare stored values against these constants rather than against the
			/// names.
			/// </summary>
			public static class Confirmation_Values
			{
				public const string
					AlwaysPrompt = "All",
					DoNotPromptOnFirstLevel = "NoFirst",
					NeverPrompt = "None",
					UseEnvironmentPropertyValue = "UMPV";

			}

			/// <summary>
			/// Date layouts for the DateFormatInCtodFunction setting, with no UMPV option. Ordinal
			/// order sets the numbering: "ENG4" follows "ENG", and "Y4MD" precedes "YMD" because
			/// the digit 4 sorts before the letter M, so YyyyMmDd is 5 and YyMmDd is 6.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{
				[EnumerationValue("ENG")]
				MmDdYy = 0,
				[EnumerationValue("ENG4")]
				MmDdYyyy = 1,
				[EnumerationValue("L")]
				LanguageDependent = 2,
				[EnumerationValue("SPA")]
				DdMmYy = 3,
				[EnumerationValue("SPA4")]
				DdMmYyyy = 4,
				[EnumerationValue("Y4MD")]
				YyyyMmDd = 5,
				[EnumerationValue("YMD")]
				YyMmDd = 6,
			}

			public static class DateFormatInCtodFunction_Values
			{
				public const string
					MmDdYy = "ENG",
					MmDdYyyy = "ENG4",
					LanguageDependent = "L",
					DdMmYy = "SPA",
					DdMmYyyy = "SPA4",
					YyyyMmDd = "Y4MD",
					YyMmDd = "YMD";

			}

			/// <summary>
			/// Codes here are long upper-case tokens rather than short tags; their ordinal order
			/// DEFAULT, PREFIX, SUBFIX, WITHOUTFIRSTLETTER gives the values 0 to 3, and stored
			/// values are compared against these exact tokens.
			/// </summary>
			public enum DdsFileNamingConvention_Enum
			{
				[EnumerationValue("DDS_FILE_NAME_CONVENTION_DEFAULT")]
				Default = 0,
				[EnumerationValue("DDS_FILE_NAME_CONVENTION_PREFIX")]
				DObjectName = 1,
				[EnumerationValue("DDS_FILE_NAME_CONVENTION_SUBFIX")]
				ObjectNameD = 2,
				[EnumerationValue("DDS_FILE_NAME_CONVENTION_WITHOUTFIRSTLETTER")]
				DObjectNameWithoutFirstLetter = 3,
			}

			public static class DdsFileNamingConvention_Values
			{
				public const string
					Default = "DDS_FILE_NAME_CONVENTION_DEFAULT",
					DObjectName = "DDS_FILE_NAME_CONVENTION_PREFIX",
					ObjectNameD = "DDS_FILE_NAME_CONVENTION_SUBFIX",
					DObjectNameWithoutFirstLetter = "DDS_FILE_NAME_CONVENTION_WITHOUTFIRSTLETTER";

			}

			/// <summary>
			/// Two-state setting numbered like AutoSkip_Enum.
			/// </summary>
			public enum DeleteIseriesSources_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}

			public static class DeleteIseriesSources_Values
			{
				public const string
					No = "No",
					Yes = "Yes";

			}

			/// <summary>
			/// Same 27 codes and numbering as CancelKey_Enum.
			/// </summary>
			public enum DeleteKey_Enum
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}

			public static class DeleteKey_Values
			{
				public const string
					Disabled = "0",
					F1 = "1",
					F10 = "10",
					F11 = "11",
					F12 = "12",
					F13ShiftF1 = "13",
					F14ShiftF2 = "14",
					F15ShiftF3 = "15",
					F16ShiftF4 = "16",
					F17ShiftF5 = "17",
					F18ShiftF6 = "18",
					F19ShiftF7 = "19",
					F2 = "2",
					F20ShiftF8 = "20",
					F21ShiftF9 = "21",
					F22ShiftF10 = "22",
					F23ShiftF11 = "23",
					F24ShiftF12 = "24",
					F3 = "3",
					F4 = "4",
					F5 = "5",
					F6 = "6",
					F7 = "7",
					F8 = "8",
					F9 = "9",
					None = "N",
					UseEnvironmentPropertyValue = "UMPV";

			}

			/// <summary>
			/// Same 27 codes and numbering as CancelKey_Enum; a stored "2" means F2 whichever key
			/// enum reads it.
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}

			public static class DisplayKey_Values
			{
				public const string
					Disabled = "0",
					F1 = "1",
					F10 = "10",
					F11 = "11",
					F12 = "12",
					F13ShiftF1 = "13",
					F14ShiftF2 = "14",
					F15ShiftF3 = "15",
					F16ShiftF4 = "16",
					F17ShiftF5 = "17",
					F18ShiftF6 = "18",
					F19ShiftF7 = "19",
					F2 = "2",
					F20ShiftF8 = "20",
					F21ShiftF9 = "21",
					F22ShiftF10 = "22",
					F23ShiftF11 = "23",
					F24ShiftF12 = "24",
					F3 = "3",
					F4 = "4",
					F5 = "5",
					F6 = "6",
					F7 = "7",
					F8 = "8",
					F9 = "9",
					None = "N",
					UseEnvironmentPropertyValue = "UMPV";

			}

			/// <summary>
			/// Members carry a V_ prefix because a C# identifier cannot start with a digit while
			/// the codes "24x80" and "27x132" do. Digits sort before letters, so Auto comes last
			/// with value 2.
			/// </summary>
			public enum DisplaySize_Enum
			{
				[EnumerationValue("24x80")]
				V_24x80 = 0,
				[EnumerationValue("27x132")]
				V_27x132 = 1,
				[EnumerationValue("Auto")]
				Auto = 2,
			}

			public static class DisplaySize_Values
			{
				public const string
					V_24x80 = "24x80",
					V_27x132 = "27x132",
					Auto = "Auto";

			}

			/// <summary>
			/// Same 27 codes and numbering as CancelKey_Enum, including the Disabled and None
			/// choices.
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}

			public static class EnterKey_Values
			{
				public const string
					Disabled = "0",
					F1 = "1",
					F10 = "10",
					F11 = "11",
					F12 = "12",
					F13ShiftF1 = "13",
					F14ShiftF2 = "14",
					F15ShiftF3 = "15",
					F16ShiftF4 = "16",
					F17ShiftF5 = "17",
					F18ShiftF6 = "18",
					F19ShiftF7 = "19",
					F2 = "2",
					F20ShiftF8 = "20",
					F21ShiftF9 = "21",
					F22ShiftF10 = "22",
					F23ShiftF11 = "23",
					F24ShiftF12 = "24",
					F3 = "3",
					F4 = "4",
					F5 = "5",
					F6 = "6",
					F7 = "7",
					F8 = "8",
					F9 = "9",
					None = "N",
					UseEnvironmentPropertyValue = "UMPV";

			}

			/// <summary>
			/// Two-state setting with no UMPV option, numbered like AutoSkip_Enum.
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
				public const string
					No = "No",
					Yes = "Yes";

			}
		}
	}
}

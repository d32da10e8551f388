/*
 * Defines, inside the partial Properties class, the fixed string vocabularies of a set of settings
 * and the keys under which those settings are read from and written to an IPropertyBag. For each
 * setting, VFP holds an enum whose members carry their stored string in an EnumerationValue
 * attribute, plus a _Values class that repeats the same strings as constants so they can appear in
 * switch labels and be passed as a type. VFPCS holds the key strings, display labels and typed
 * accessors. A getter reads the raw string from the bag by key, while a setter first hands the
 * value and the matching _Values type to ValueInConstants and only then stores it. Each enum and
 * its constants class spell the same strings twice, so the two must be edited together.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class VFP
		{
			/// <summary>
			/// Each member carries its stored string in its EnumerationValue attribute rather than
			/// in its name or integer; UseDll, for example, carries "DLL". If an attribute string
			/// changes, the constant of the same name in PrintMethod_Values has to change with it,
			/// or the two spellings of this setting no longer agree.
			/// </summary>
			public enum PrintMethod_Enum 
			{
				[EnumerationValue("DLL")]
				UseDll,

				[EnumerationValue("Native")]
				NativePrinting,

				[EnumerationValue("RV")]
				ReportViewer,
			}

			/// <summary>
			/// Repeats the enum's attribute strings as compile-time constants, one per member and
			/// under the same name, so code can compare or switch on the raw string held in a
			/// property bag. Because it is a class, typeof can hand the whole set to a check call,
			/// as the VFPCS setters do with their own _Values classes.
			/// </summary>
			public static class PrintMethod_Values 
			{
				public const string UseDll = "DLL";
				public const string NativePrinting = "Native";
				public const string ReportViewer = "RV";
			}

			/// <summary>
			/// Members are listed in string order of their stored values, so the implicit integers
			/// do not follow key numbers: Disabled is 0, F1 is 1, F10 is 2, F19ShiftF7 is 11, F2 is
			/// 12, F9 is 24, None is 25 and UseEnvironmentPropertyValue is 26. Casting a member to
			/// int gives its key number only for Disabled and F1, and inserting a member mid-list
			/// shifts the integer of every member after it.
			/// </summary>
			public enum PromptKey_Enum 
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are separate members with different stored
				/// strings, so a test against one does not match the other.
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
				/// "N" and the "UMPV" below are the only non-numeric strings here, so int.Parse on
				/// a raw stored value would throw a FormatException for these two.
				/// </summary>
				[EnumerationValue("N")]
				None,
				
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Holds the same 27 strings as PromptKey_Enum, one constant per member and under the
			/// same member names.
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
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Uses the same 27 stored strings and member order as PromptKey_Enum, so the integer
			/// mapping traced there (F2 is 12, None is 25) holds here too. It is a distinct type,
			/// so a PromptKey_Enum value needs an explicit cast to become a RefreshKey_Enum, even
			/// though both spell F2 as "2".
			/// </summary>
			public enum RefreshKey_Enum 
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

			/// <summary>
			/// Its strings equal those in PromptKey_Values, so a raw value such as "5" does not by
			/// itself show which key setting it was read from.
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
			/// Another copy of the 27-member key layout. Its integers match PromptKey_Enum member
			/// for member, which is what lets an int cast between the two carry F5 to F5.
			/// </summary>
			public enum RetrieveKey_Enum 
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

			/// <summary>
			/// Constants paired by name with RetrieveKey_Enum; the strings are the same as in the
			/// other key constants classes.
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
			/// Same stored strings and member order as the other key enums, so SelectKey_Enum.F2
			/// also has integer 12.
			/// </summary>
			public enum SelectKey_Enum 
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

			/// <summary>
			/// Constants paired by name with SelectKey_Enum.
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
			/// Stored strings are upper case "OFF" and "ON". Off is first, so
			/// default(SetExact_Enum) is Off.
			/// </summary>
			public enum SetExact_Enum 
			{
				[EnumerationValue("OFF")]
				Off,

				[EnumerationValue("ON")]
				On,
			}

			public static class SetExact_Values 
			{
				public const string Off = "OFF";
				public const string On = "ON";
			}

			/// <summary>
			/// "AFTER" sorts before "BEFORE", so AfterStartEvent takes integer 0 and is the enum's
			/// default value. UseEnvironmentPropertyValue reuses the "UMPV" string seen in the key
			/// enums.
			/// </summary>
			public enum ShowForm_Enum 
			{
				[EnumerationValue("AFTER")]
				AfterStartEvent,

				[EnumerationValue("BEFORE")]
				BeforeStartEvent,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			public static class ShowForm_Values 
			{
				public const string AfterStartEvent = "AFTER";
				public const string BeforeStartEvent = "BEFORE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Uses upper case "NO"/"YES", unlike ShowPrinterDialogOnReports and
			/// SkipReadOnlyColumns, which use "No"/"Yes". An ordinal comparison of a raw value has
			/// to use this setting's own constants.
			/// </summary>
			public enum ShowMenuBar_Enum 
			{
				[EnumerationValue("NO")]
				No,

				[EnumerationValue("YES")]
				Yes,
			}

			public static class ShowMenuBar_Values 
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Mixed-case "No"/"Yes": string.Equals with its default ordinal comparison does not
			/// match "NO" against "No".
			/// </summary>
			public enum ShowPrinterDialogOnReports_Enum 
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("Yes")]
				Yes,
			}

			public static class ShowPrinterDialogOnReports_Values 
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stored strings are lower case, and the third one, "when_needed", is spelled
			/// differently from its member name DependingOnObjectType. Look raw values up through
			/// the constant, not through the member name.
			/// </summary>
			public enum ShowStatusBar_Enum 
			{
				[EnumerationValue("always")]
				Always,

				[EnumerationValue("never")]
				Never,

				[EnumerationValue("when_needed")]
				DependingOnObjectType,
			}

			public static class ShowStatusBar_Values 
			{
				public const string Always = "always";
				public const string Never = "never";
				public const string DependingOnObjectType = "when_needed";
			}

			public enum ShowToolbar_Enum 
			{
				[EnumerationValue("NO")]
				No,

				[EnumerationValue("YES")]
				Yes,
			}

			public static class ShowToolbar_Values 
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// Members follow string order, which places UseEnvironmentPropertyValue ("UMPV")
			/// between No and Yes. Yes therefore has integer 2 rather than 1, unlike the two-member
			/// No/Yes enums in this class.
			/// </summary>
			public enum ShowWeekNumbers_Enum 
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,

				[EnumerationValue("Yes")]
				Yes,
			}

			public static class ShowWeekNumbers_Values 
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Mixed-case "No"/"Yes", the same spelling as ShowPrinterDialogOnReports.
			/// </summary>
			public enum SkipReadOnlyColumns_Enum 
			{
				[EnumerationValue("No")]
				No,

				[EnumerationValue("Yes")]
				Yes,
			}

			public static class SkipReadOnlyColumns_Values 
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// A raw "No" read from a bag corresponds to AllowsNonStandardFunctionsWhenSpecifying
			/// and a raw "Yes" to ErrorOnNonStandardFunctionsWhenSpecifying.
			/// </summary>
			public enum StandardFunctions_Enum 
			{
				[EnumerationValue("No")]
				AllowsNonStandardFunctionsWhenSpecifying,

				[EnumerationValue("Yes")]
				ErrorOnNonStandardFunctionsWhenSpecifying,
			}

			public static class StandardFunctions_Values 
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}

			/// <summary>
			/// Stored strings are "CN10" and "GXGRID", and the member names are the only labels the
			/// code gives them.
			/// </summary>
			public enum TextGridSize_Enum 
			{
				[EnumerationValue("CN10")]
				CourierNew10,

				[EnumerationValue("GXGRID")]
				EldeRenGrid,
			}

			public static class TextGridSize_Values 
			{
				public const string CourierNew10 = "CN10";
				public const string EldeRenGrid = "GXGRID";
			}

			/// <summary>
			/// Three stored strings, "All", "No" and "Yes", in alphabetical order, so
			/// PseudoConversationalAllAccessedTables is integer 0 and the default. "No" maps to the
			/// conversational scheme and "Yes" to the pseudo-conversational one.
			/// </summary>
			public enum TransactionSDialogLockingScheme_Enum 
			{
				[EnumerationValue("All")]
				PseudoConversationalAllAccessedTables,

				[EnumerationValue("No")]
				ConversationalUpdatedTablesOnly,

				[EnumerationValue("Yes")]
				PseudoConversationalUpdatedTablesOnly,
			}

			public static class TransactionSDialogLockingScheme_Values 
			{
				public const string PseudoConversationalAllAccessedTables = "All";
				public const string ConversationalUpdatedTablesOnly = "No";
				public const string PseudoConversationalUpdatedTablesOnly = "Yes";
			}

			/// <summary>
			/// Same 27-member key layout as PromptKey_Enum, with the same stored strings and
			/// integers.
			/// </summary>
			public enum UpdateKey_Enum 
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

			/// <summary>
			/// Constants paired by name with UpdateKey_Enum.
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
			/// Uses single-letter "N"/"Y", not the "No"/"Yes" spelled elsewhere. The VFPCS key with
			/// the same name stem is UseDecimalArithmetic ("DECIMAL_MATH").
			/// </summary>
			public enum UseDecimalArithmetic_Enum 
			{
				[EnumerationValue("N")]
				No,

				[EnumerationValue("Y")]
				Yes,
			}

			public static class UseDecimalArithmetic_Values 
			{
				public const string No = "N";
				public const string Yes = "Y";
			}

		}

		public static partial class VFPCS
		{
			/// <summary>
			/// The bag sees the string "ASSIGNED_FNC_KEYS", not the C# name. Renaming the constant
			/// leaves stored entries alone, but changing its string points every read and write at
			/// a different entry.
			/// </summary>
			public const string AssignFunctionKeysToStandardEvents = "ASSIGNED_FNC_KEYS";
			/// <summary>
			/// The human-readable label, returned as a literal on each read. It is separate from
			/// the stored key and plays no part in lookups.
			/// </summary>
			public static string AssignFunctionKeysToStandardEvents_DisplayName
			{
				get
				{
					return "Assign Function Keys to Standard Events";
				}
			}

			/// <summary>
			/// Returns whatever string the bag holds under the key. Nothing here checks it against
			/// the allowed constants, so a value written by other means comes back as it was
			/// stored.
			/// </summary>
			public static string GetAssignFunctionKeysToStandardEvents (IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(AssignFunctionKeysToStandardEvents);
			}

			/// <summary>
			/// Passes the value and the AssignFunctionKeysToStandardEvents_Values type to
			/// ValueInConstants, then stores it. Because the check runs first, a value it rejects
			/// by throwing never reaches the bag.
			/// </summary>
			public static void SetAssignFunctionKeysToStandardEvents (IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.VFPCS.AssignFunctionKeysToStandardEvents_Values));
				properties.SetPropertyValue(AssignFunctionKeysToStandardEvents, value);
			}

			/// <summary>
			/// Stored under "AttWidthScale", which shares little spelling with the C# name, so
			/// search for that string when tracing stored data.
			/// </summary>
			public const string AutomaticWidthScaleFactor = "AttWidthScale";
			public static string AutomaticWidthScaleFactor_DisplayName
			{
				get
				{
					return "Automatic width scale factor";
				}
			}

			public static string GetAutomaticWidthScaleFactor (IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(AutomaticWidthScaleFactor);
			}

			/// <summary>
			/// Follows the same check-then-store order, using AutomaticWidthScaleFactor_Values as
			/// the allowed set.
			/// </summary>
			public static void SetAutomaticWidthScaleFactor (IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.VFPCS.AutomaticWidthScaleFactor_Values));
				properties.SetPropertyValue(AutomaticWidthScaleFactor, value);
			}

			/// <summary>
			/// Stored under "AUTOCENTER". Its getter reads the raw string and its setter checks
			/// against AutocenterObjectsIn00_Values before writing.
			/// </summary>
			public const string AutocenterObjectsIn00 = "AUTOCENTER";
			public static string AutocenterObjectsIn00_DisplayName
			{
				get
				{
					return "Autocenter objects in (0,0)";
				}
			}

			public static string GetAutocenterObjectsIn00 (IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(AutocenterObjectsIn00);
			}

			public static void SetAutocenterObjectsIn00 (IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(Properties.VFPCS.AutocenterObjectsIn00_Values));
				properties.SetPropertyValue(AutocenterObjectsIn00, value);
			}

			/// <summary>
			/// Label and key differ in wording: "Generate prompt programs" is the label and
			/// "AutomaticPrompts" the stored key.
			/// </summary>
			public const string GeneratePromptPrograms = "AutomaticPrompts";
			public static string GeneratePromptPrograms_DisplayName
			{
				get
				{
					return "Generate prompt programs";
				}
			}

			/// <summary>
			/// Key strings for further settings, each a plain constant to pass to GetPropertyValue
			/// or SetPropertyValue on an IPropertyBag. The C# names often differ from the stored
			/// strings, as TransactionalIntegrity does from "COMMITMENT".
			/// </summary>
			public const string CalculatorOnNumericFields = "CALC";
			public const string CalendarOnDateFields = "CALENDAR";
			public const string CancelButtonAction = "CANCEL_FUNCTION";
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string CompatibilityConfirmation = "CONFIRM";
			public const string Confirmation = "ConfirmTransaction";
			public const string BlobLocalStorageDirectory = "CS_BLOB_PATH";
			public const string RpcDeclarationsPrefix = "CS_NAMESPACE_RPC400";
			public const string ReorganizeServerTables = "CS_REORG";
			public const string DefaultRemoteProcedureLocation = "CS_RPCLOC";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public const string JoinManagement = "DBMS_JOINS";
			/// <summary>
			/// Pairs by name with VFP.UseDecimalArithmetic_Enum, whose stored strings are "N" and
			/// "Y".
			/// </summary>
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public const string EscKeyAction = "ESCAPE_FUNCTION";
			public const string ExpandDynamicCalls = "EXPAND_DYNAMIC_CALL";
			public const string ColorInReadOnlyFields = "FC_READONLY";
			public const string FieldExit = "FIELD_EXIT";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string FormClass = "FormClassSelector";
			public const string ComboStyle = "GRID_COMBO";
			public const string ListboxStyle = "GRID_LISTBOX";
			public const string HelpKeyword = "HelpKeyword";
			public const string FastFirstRows = "Hint_firstrows";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string CheckIndicesExistence = "INDEX_CHK";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string IsolationLevel = "ISOLATION_LEVEL";
			public const string JoinType = "JOIN_TYPE";
			/// <summary>
			/// Function-key settings share the KEY_ prefix. For PromptKey, RefreshKey, RetrieveKey,
			/// SelectKey and UpdateKey, the VFP class holds an enum and a constants class with the
			/// same name stem that list their stored strings.
			/// </summary>
			public const string CancelKey = "KEY_CANCEL";
			public const string CheckKey = "KEY_CHECK";
			public const string DeleteKey = "KEY_DELETE";
			public const string DisplayKey = "KEY_DISPLAY";
			public const string EnterKey = "KEY_ENTER";
			public const string ExitKey = "KEY_EXIT";
			public const string FirstRecordKey = "KEY_FIRST";
			public const string HelpKey = "KEY_HELP";
			public const string InsertKey = "KEY_INSERT";
			public const string LastRecordKey = "KEY_LAST";
			public const string MenuKey = "KEY_MENU";
			public const string MoreKeysKey = "KEY_MOREKEYS";
			public const string NextRecordKey = "KEY_NEXT";
			public const string PreviousRecordKey = "KEY_PREVIOUS";
			public const string PromptKey = "KEY_PROMPT";
			public const string RefreshKey = "KEY_REFRESH";
			public const string RetrieveKey = "KEY_RETRIEVE";
			public const string SelectKey = "KEY_SELECT";
			public const string UpdateKey = "KEY_UPDATE";
			public const string IndexTypeForLocalTables = "LOCAL_IDX_TYPE";
			public const string LocalTables = "LOCAL_TABLES";
			public const string MainObjectsBuild = "MAIN_CALL_TYPE";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string GenerateNullForNullvalue = "NULLVALUE_AS_NULL";
			public const string CopyTableGroups = "Optimize_copy";
			public const string ErrorIfControlValueInvalid = "OUT_RANGE_ERROR";
			/// <summary>
			/// Name stem matches VFP.PrintMethod_Enum, whose stored strings are "DLL", "Native" and
			/// "RV".
			/// </summary>
			public const string PrintMethod = "PRINT_METHOD";
			/// <summary>
			/// Stored as "PRN_DLG"; VFP.ShowPrinterDialogOnReports_Values lists "No" and "Yes" in
			/// mixed case.
			/// </summary>
			public const string ShowPrinterDialogOnReports = "PRN_DLG";
			/// <summary>
			/// Stored under "PRN_ROW_HEIGHT", while VFP.TextGridSize_Values holds the non-numeric
			/// strings "CN10" and "GXGRID".
			/// </summary>
			public const string TextGridSize = "PRN_ROW_HEIGHT";
			/// <summary>
			/// Stored under "PSEUDO_CHECK"; VFP.TransactionSDialogLockingScheme_Values lists "All",
			/// "No" and "Yes".
			/// </summary>
			public const string TransactionSDialogLockingScheme = "PSEUDO_CHECK";
			public const string Maximized = "RV_MAXIMIZE";
			public const string Modal = "RV_MODAL";
			public const string AlwaysOnTop = "RV_ONTOP";
			/// <summary>
			/// The allowed strings for these four keys differ in case and wording: "ON"/"OFF" here,
			/// "AFTER"/"BEFORE"/"UMPV" for ShowForm and "YES"/"NO" for the menu bar and toolbar.
			/// </summary>
			public const string SetExact = "SET_EXACT";
			public const string ShowForm = "SHOW_FRM";
			public const string ShowMenuBar = "SHOW_M";
			public const string ShowToolbar = "SHOW_T";
			public const string InterfaceSize = "SIZE_CORRECT";
			public const string WarningsTreatedAsErrors = "SPC_WARNINGS_AS_ERRORS";
			public const string DisabledWarnings = "SPC_WARNINGS_DISABLED";
			public const string TablesInServer = "SQL_TABLES";
			/// <summary>
			/// Stored under "STATUSBAR"; VFP.ShowStatusBar_Values uses the lower-case strings
			/// "always", "never" and "when_needed".
			/// </summary>
			public const string ShowStatusBar = "STATUSBAR";
			/// <summary>
			/// Stored under "STD_FUNC", where "Yes" corresponds to
			/// ErrorOnNonStandardFunctionsWhenSpecifying in VFP.StandardFunctions_Enum.
			/// </summary>
			public const string StandardFunctions = "STD_FUNC";
			public const string ClickToSortInGrid = "SUBFILE_ORDER";
			public const string EndTabPageAction = "TAB_PAGE_EXIT";
			public const string TempFilesEnvironmentVariable = "TMP_FILES";
			public const string CheckTypeErrors = "TYPE_ERRORS";
			public const string VisualFoxproPath = "VFPPath";
			/// <summary>
			/// Stored under "WNUM_DATEPICKER". Its VFP constants include "UMPV" alongside "No" and
			/// "Yes", so a reader of this key can meet three strings, not two.
			/// </summary>
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public const string MaximumWorkfileLines = "WORKFILE_LINES";
			public const string AllowColumnResizing = "WP_RESIZE";
			/// <summary>
			/// Stored under "WP_SKIP"; VFP.SkipReadOnlyColumns_Values lists "No" and "Yes".
			/// </summary>
			public const string SkipReadOnlyColumns = "WP_SKIP";
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
		}
	}
}

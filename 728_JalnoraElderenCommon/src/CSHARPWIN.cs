/*
 * Declares the allowed values for a group of named options in two mirrored forms: an enum whose
 * members each carry their stored string through EnumerationValueAttribute, and a static class of
 * string constants holding the same strings under the same member names. Code holding a typed
 * choice can use the enum, while code reading or writing raw text can compare against the
 * constants without reading attributes by reflection. Nothing here checks that an attribute string
 * and its matching constant agree, so the two forms have to be edited together. LogLevel has only
 * the constant class. The file declares types and constants and holds no state and no methods.
 */
namespace Jalnora.Elderen.Common
{
public static partial class Properties
{
	public static partial class CSHARPWIN
	{
		/// <summary>
		/// The constants are declared in alphabetical order of name, so V_6All comes first; the
		/// digit after V_ runs from 0 on "OFF" to 6 on "ALL". Because these are const, callers
		/// compile the text into their own code, so a changed value only reaches them after they
		/// are rebuilt.
		/// </summary>
		public static class LogLevel_Values
		{
			public const System.String V_6All = "ALL";
			public const System.String V_5Debug = "DEBUG";
			public const System.String V_2Error = "ERROR";
			public const System.String V_1Fatal = "FATAL";
			public const System.String V_4Info = "INFO";
			public const System.String V_0Off = "OFF";
			public const System.String V_3Warn = "WARN";
		}
		/// <summary>
		/// Each member's attribute string equals the constant of the same name in LogOutput_Values.
		/// No explicit numbers are given, so AspNetTrace is 0 and is what default(LogOutput_Enum)
		/// or an unset field yields, and File is 3.
		/// </summary>
		public enum LogOutput_Enum
		{
			[Jalnora.Common.EnumerationValueAttribute("ASPNetTraceAppender")]
			AspNetTrace,
			[Jalnora.Common.EnumerationValueAttribute("ConsoleAppender")]
			Console,
			[Jalnora.Common.EnumerationValueAttribute("EventLogAppender")]
			EventViewer,
			/// <summary>
			/// Unlike the other three strings, "RollingFile" does not end in "Appender", so code
			/// that builds or matches these strings by that suffix would not find it.
			/// </summary>
			[Jalnora.Common.EnumerationValueAttribute("RollingFile")]
			File
		}
		/// <summary>
		/// Keep each string identical to the attribute on the LogOutput_Enum member of the same
		/// name, since either form may be used to match a stored value.
		/// </summary>
		public static class LogOutput_Values
		{
			public const System.String AspNetTrace = "ASPNetTraceAppender";
			public const System.String Console = "ConsoleAppender";
			public const System.String EventViewer = "EventLogAppender";
			public const System.String File = "RollingFile";
		}
		/// <summary>
		/// Member names match their strings exactly; No comes first and so is 0, the value an
		/// uninitialized field of this type holds.
		/// </summary>
		public enum Maximized_Enum
		{
			[Jalnora.Common.EnumerationValueAttribute("No")]
			No,
			[Jalnora.Common.EnumerationValueAttribute("Yes")]
			Yes
		}
		/// <summary>
		/// String == and the default string.Equals compare ordinally and case-sensitively, so a
		/// stored "yes" matches neither constant.
		/// </summary>
		public static class Maximized_Values
		{
			public const System.String No = "No";
			public const System.String Yes = "Yes";
		}
		/// <summary>
		/// Besides the keys, the list has three special entries: Disabled ("0"), None ("N") and
		/// UseEnvironmentPropertyValue ("UMPV"). Members follow the text order of their strings and
		/// carry no explicit numbers, so their integer values differ from the key number: F1 is 1
		/// but F10 is 2, F19ShiftF7 is 11, F2 is 12, F24ShiftF12 is 17, F3 is 18 and F9 is 24, with
		/// None 25 and UseEnvironmentPropertyValue 26. Casting to int only matches the key for
		/// Disabled and F1; for the rest, read the attribute string.
		/// </summary>
		public enum MenuKey_Enum
		{
			/// <summary>
			/// Disabled is 0, so default(MenuKey_Enum) and any unset field read as Disabled, not
			/// None.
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
			/// From here to F24ShiftF12 each name holds two key names, but the string holds only
			/// the higher number, so "13" is the text stored for F13ShiftF1.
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
			/// int.Parse throws FormatException on "N" and on "UMPV", so these two cases need
			/// checking before any numeric parse of a stored key.
			/// </summary>
			[Jalnora.Common.EnumerationValueAttribute("N")]
			None,
			[Jalnora.Common.EnumerationValueAttribute("UMPV")]
			UseEnvironmentPropertyValue
		}
		/// <summary>
		/// Holds the same 27 strings as MenuKey_Enum under the same member names; being const, they
		/// can serve as case labels in a switch over raw stored text.
		/// </summary>
		public static class MenuKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
		/// <summary>
		/// Modal_Enum has the same shape as Maximized_Enum, No as 0 and Yes as 1, but it is a
		/// separate type, so a value of one cannot be assigned to the other without a cast.
		/// </summary>
		public enum Modal_Enum
		{
			[Jalnora.Common.EnumerationValueAttribute("No")]
			No,
			[Jalnora.Common.EnumerationValueAttribute("Yes")]
			Yes
		}
		/// <summary>
		/// These literals equal those in Maximized_Values, so a comparison gives the same result
		/// whichever class is named, yet each option keeps its own class.
		/// </summary>
		public static class Modal_Values
		{
			public const System.String No = "No";
			public const System.String Yes = "Yes";
		}
		/// <summary>
		/// This is the same 27-member list as MenuKey_Enum, in the same order, so the same integer
		/// mapping holds (F2 is 12, F9 is 24). The two types are distinct, so converting between
		/// them needs a cast through int or a lookup by string, and the cast only gives the right
		/// member while both lists keep an identical order.
		/// </summary>
		public enum MoreKeysKey_Enum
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
		/// These constants equal MenuKey_Values one for one; a stored "5" names F5 for either
		/// option.
		/// </summary>
		public static class MoreKeysKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
		/// <summary>
		/// Member names differ from their strings: No is stored as "NEVER" and UsingNetRemoting as
		/// "REMOTING", so Enum.ToString and Enum.Parse on member names do not round-trip the stored
		/// text. Declaration order makes UsingCorba 0 and the default value, while No is 4.
		/// </summary>
		public enum MultiTierExecution_Enum
		{
			[Jalnora.Common.EnumerationValueAttribute("CORBA")]
			UsingCorba,
			[Jalnora.Common.EnumerationValueAttribute("DCOM")]
			UsingDcom,
			[Jalnora.Common.EnumerationValueAttribute("HTTP_STATEFUL")]
			UsingStatefulHttp,
			[Jalnora.Common.EnumerationValueAttribute("HTTP_STATELESS")]
			UsingStatelessHttp,
			/// <summary>
			/// No sits fifth, matching the alphabetical place of "NEVER" between "HTTP_STATELESS"
			/// and "REMOTING".
			/// </summary>
			[Jalnora.Common.EnumerationValueAttribute("NEVER")]
			No,
			[Jalnora.Common.EnumerationValueAttribute("REMOTING")]
			UsingNetRemoting,
			[Jalnora.Common.EnumerationValueAttribute("SUN_RMI")]
			UsingSunSRmi,
			[Jalnora.Common.EnumerationValueAttribute("VBROKER")]
			UsingVisiBroker
		}
		/// <summary>
		/// No member name here equals its string, so compare stored text against these constants
		/// rather than against enum names.
		/// </summary>
		public static class MultiTierExecution_Values
		{
			public const System.String UsingCorba = "CORBA";
			public const System.String UsingDcom = "DCOM";
			public const System.String UsingStatefulHttp = "HTTP_STATEFUL";
			public const System.String UsingStatelessHttp = "HTTP_STATELESS";
			public const System.String No = "NEVER";
			public const System.String UsingNetRemoting = "REMOTING";
			public const System.String UsingSunSRmi = "SUN_RMI";
			public const System.String UsingVisiBroker = "VBROKER";
		}
		/// <summary>
		/// Like the other key enums, Disabled is 0 and is the default, and only Disabled and F1
		/// have an integer value equal to their key number.
		/// </summary>
		public enum NextRecordKey_Enum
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
		/// "0" through "24" are written in decimal without leading zeros, so under string
		/// comparison "01" matches none of them.
		/// </summary>
		public static class NextRecordKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
		/// <summary>
		/// Member for member this is the same as NextRecordKey_Enum; nothing here stops both
		/// options from holding the same key.
		/// </summary>
		public enum PreviousRecordKey_Enum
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
		/// Adding a key here also means adding the member, with the same string in its attribute,
		/// to PreviousRecordKey_Enum; inserting it anywhere but the end shifts the integer value of
		/// every later enum member.
		/// </summary>
		public static class PreviousRecordKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
		/// <summary>
		/// Ordering by string puts F2 after F19ShiftF7, so a list built from Enum.GetValues, which
		/// orders members by numeric value, shows F1, F10, F11 and on to F19ShiftF7 before F2 and
		/// F20ShiftF8, not F1, F2, F3.
		/// </summary>
		public enum PromptKey_Enum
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
		/// Reflection can list these static fields, but the order in which it returns fields is not
		/// guaranteed to follow the order shown here.
		/// </summary>
		public static class PromptKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
		/// <summary>
		/// The language accepts a cast from any int, so a value outside 0 to 26 matches no member;
		/// Enum.IsDefined is the check for that case.
		/// </summary>
		public enum RefreshKey_Enum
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
		/// Each constant equals the attribute string on the RefreshKey_Enum member of the same
		/// name, so a switch over these 27 constants covers every stored value.
		/// </summary>
		public static class RefreshKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
		/// <summary>
		/// No is declared first and is 0, so an unset value reads as No.
		/// </summary>
		public enum ReorganizeServerTables_Enum
		{
			[Jalnora.Common.EnumerationValueAttribute("No")]
			No,
			[Jalnora.Common.EnumerationValueAttribute("Yes")]
			Yes
		}
		/// <summary>
		/// These are the same "No" and "Yes" literals as the other yes/no options; the match is
		/// exact, so "NO" or "Y" matches neither.
		/// </summary>
		public static class ReorganizeServerTables_Values
		{
			public const System.String No = "No";
			public const System.String Yes = "Yes";
		}
		/// <summary>
		/// This is the last of seven identical key lists (menu, more keys, next record, previous
		/// record, prompt, refresh, retrieve). A change meant for every key option has to be
		/// repeated in all seven enums and all seven value classes to keep them aligned.
		/// </summary>
		public enum RetrieveKey_Enum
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
		/// As in every key list, "N" and "UMPV" are the only non-numeric strings.
		/// </summary>
		public static class RetrieveKey_Values
		{
			public const System.String Disabled = "0";
			public const System.String F1 = "1";
			public const System.String F10 = "10";
			public const System.String F11 = "11";
			public const System.String F12 = "12";
			public const System.String F13ShiftF1 = "13";
			public const System.String F14ShiftF2 = "14";
			public const System.String F15ShiftF3 = "15";
			public const System.String F16ShiftF4 = "16";
			public const System.String F17ShiftF5 = "17";
			public const System.String F18ShiftF6 = "18";
			public const System.String F19ShiftF7 = "19";
			public const System.String F2 = "2";
			public const System.String F20ShiftF8 = "20";
			public const System.String F21ShiftF9 = "21";
			public const System.String F22ShiftF10 = "22";
			public const System.String F23ShiftF11 = "23";
			public const System.String F24ShiftF12 = "24";
			public const System.String F3 = "3";
			public const System.String F4 = "4";
			public const System.String F5 = "5";
			public const System.String F6 = "6";
			public const System.String F7 = "7";
			public const System.String F8 = "8";
			public const System.String F9 = "9";
			public const System.String None = "N";
			public const System.String UseEnvironmentPropertyValue = "UMPV";
		}
	}
}
}

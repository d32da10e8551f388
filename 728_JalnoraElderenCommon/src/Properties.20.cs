/*
 * Each setting in this block pairs an enum with a static class of constants that repeat the same
 * codes. The enum members carry their stored code through the EnumerationValue attribute, and the
 * matching _Values class gives the same codes as compile-time constants. Only TargetFramework uses
 * integer codes; every other setting uses strings. Nothing in the code links an attribute argument
 * to its constant, so a code changed in one place must be changed by hand in the other. Within
 * each enum, members are declared in ordinal string order of their codes, so declaration order,
 * and with it the implicit integer of each member, follows the code text rather than any numeric
 * order.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARP
		{
			/// <summary>
			/// The members have no explicit integers, so each one's underlying value is its
			/// position: Disabled is 0, F1 is 1, F10 is 2, and F2 is 12. Casting a key number to
			/// this enum therefore gives the wrong member: (NextRecordKey_Enum)2 is F10, not F2.
			/// The string code in the attribute is the only link between a member and its key
			/// number. Inserting a member anywhere shifts the integer of every member after it.
			/// </summary>
			public enum NextRecordKey_Enum
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are separate codes, so a check for one does not
				/// match the other.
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
				/// <summary>
				/// Members for codes 13 to 24 are named F{n}ShiftF{n-12}, so code 17 is F17ShiftF5
				/// and code 24 is F24ShiftF12.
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
				/// F2 follows F19 because "2" sorts after "19" as text; its underlying value is 12,
				/// not 2.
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
				/// "N" is not numeric, so int.Parse throws on this code and on "UMPV", even though
				/// every other code in this enum parses as a number.
				/// </summary>
				[Jalnora.Common.EnumerationValue("N")]
				None,
				/// <summary>
				/// As the last member, UseEnvironmentPropertyValue has underlying value 26.
				/// </summary>
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// Being const, these strings can serve as switch case labels and attribute arguments,
			/// which the enum's attribute codes cannot do directly. They must match the attribute
			/// arguments above character for character.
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
				/// <summary>
				/// The same "N" serves as No in OverwriteVirtualDirectory_Values, so a raw code
				/// string cannot tell which setting it came from.
				/// </summary>
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// This enum has a single member, so its only possible code is "DEFAULT". Its member is
			/// named None, but unlike the key enums it does not map to "N".
			/// </summary>
			public enum NotificationsProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("DEFAULT")]
				None
			}
			
			public static class NotificationsProvider_Values
			{
				public const string None = "DEFAULT";
			}
			/// <summary>
			/// ApigatewayDeprecated is declared first and so has underlying value 0, which makes it
			/// the value of default(OpenAPIVersion_Enum) and of any field left unset.
			/// </summary>
			public enum OpenAPIVersion_Enum
			{
				/// <summary>
				/// The deprecated option still has its own code, so stored values of "idAPIGATEWAY"
				/// still map to a member.
				/// </summary>
				[Jalnora.Common.EnumerationValue("idAPIGATEWAY")]
				ApigatewayDeprecated,
				[Jalnora.Common.EnumerationValue("idOPENAPI20")]
				V_20,
				[Jalnora.Common.EnumerationValue("idOPENAPI30")]
				V_30
			}
			
			/// <summary>
			/// These three codes share the "id" prefix, so an exact comparison must include it;
			/// "OPENAPI30" alone matches nothing here.
			/// </summary>
			public static class OpenAPIVersion_Values
			{
				public const string ApigatewayDeprecated = "idAPIGATEWAY";
				public const string V_20 = "idOPENAPI20";
				public const string V_30 = "idOPENAPI30";
			}
			/// <summary>
			/// This setting stores "N" and "Y" rather than the "No" and "Yes" used by other yes/no
			/// settings in this block, so comparing its code with "No" never matches.
			/// </summary>
			public enum OverwriteVirtualDirectory_Enum
			{
				[Jalnora.Common.EnumerationValue("N")]
				No,
				[Jalnora.Common.EnumerationValue("Y")]
				Yes
			}
			
			public static class OverwriteVirtualDirectory_Values
			{
				public const string No = "N";
				public const string Yes = "Y";
			}
			/// <summary>
			/// The member list and codes are identical to NextRecordKey_Enum, but the two are
			/// distinct types. A value of one cannot be assigned to the other without a conversion,
			/// and editing one list does not change the other.
			/// </summary>
			public enum PreviousRecordKey_Enum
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
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// Same codes as NextRecordKey_Values; a key number appears as a string here, so F12 is
			/// "12", not 12.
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
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Same 27 members and the same integer positions as the other key enums, with Disabled
			/// at 0 and UseEnvironmentPropertyValue at 26.
			/// </summary>
			public enum PromptKey_Enum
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
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// Each constant equals the attribute argument of the PromptKey_Enum member with the
			/// same name.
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
			/// UseEnvironmentPropertyValue sits between No and Yes because "UMPV" sorts between
			/// "No" and "Yes". Its underlying value is therefore 1, and Yes is 2.
			/// </summary>
			public enum ReadUncommitedForBusinessComponent_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class ReadUncommitedForBusinessComponent_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Codes and positions match ReadUncommitedForBusinessComponent_Enum, but it is a
			/// separate type, so values of the two cannot be compared or assigned without
			/// conversion.
			/// </summary>
			public enum ReadUncommitedForDataProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class ReadUncommitedForDataProvider_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Same key-number scheme as the other key enums: codes "1" to "24" name function keys,
			/// "0" disables, and "N" and "UMPV" are non-numeric.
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
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// These constants repeat the RefreshKey_Enum attribute codes and must be kept equal to
			/// them.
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
			/// Unlike ShowWeekNumbers, this yes/no setting has no UseEnvironmentPropertyValue
			/// member, so "UMPV" has no member here. No is first, so the default value is No.
			/// </summary>
			public enum ReorganizeServerTables_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class ReorganizeServerTables_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Declared in code-string order like the other key enums, so F3 has underlying value
			/// 18 and F9 has 24.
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
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// These constants mirror the RetrieveKey_Enum attribute codes one for one.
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
			/// This enum has one member, so a SearchEngine code can only map to Lucene.
			/// </summary>
			public enum SearchEngine_Enum
			{
				[Jalnora.Common.EnumerationValue("SEARCH_ENGINE_LUCENE")]
				Lucene
			}
			
			public static class SearchEngine_Values
			{
				public const string Lucene = "SEARCH_ENGINE_LUCENE";
			}
			/// <summary>
			/// False and True are stored as "0" and "1", not as "No" and "Yes" or "true" and
			/// "false". False has underlying value 0, so it is the default.
			/// </summary>
			public enum Searchable_Enum
			{
				[Jalnora.Common.EnumerationValue("0")]
				False,
				[Jalnora.Common.EnumerationValue("1")]
				True,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// "0" and "1" here are the same strings as Disabled and F1 in the key settings, so the
			/// meaning depends on which setting the code belongs to.
			/// </summary>
			public static class Searchable_Values
			{
				public const string False = "0";
				public const string True = "1";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// The same 27-member key list again; its position-based integers differ from the key
			/// numbers for every member from F10 onward.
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
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// These constants mirror the SelectKey_Enum attribute codes.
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
			/// Two options only, with no UseEnvironmentPropertyValue member; No is first and is the
			/// default.
			/// </summary>
			public enum ShowPrinterDialogOnReports_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class ShowPrinterDialogOnReports_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Three options with UseEnvironmentPropertyValue in the middle, at underlying value 1,
			/// matching the order of the ReadUncommited enums.
			/// </summary>
			public enum ShowWeekNumbers_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			public static class ShowWeekNumbers_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// The code "No" selects AllowsNonStandardFunctionsWhenSpecifying and "Yes" selects
			/// ErrorOnNonStandardFunctionsWhenSpecifying. A "Yes" here turns on the error, not the
			/// allowance.
			/// </summary>
			public enum StandardFunctions_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				AllowsNonStandardFunctionsWhenSpecifying,
				[Jalnora.Common.EnumerationValue("Yes")]
				ErrorOnNonStandardFunctionsWhenSpecifying
			}
			
			public static class StandardFunctions_Values
			{
				public const string AllowsNonStandardFunctionsWhenSpecifying = "No";
				public const string ErrorOnNonStandardFunctionsWhenSpecifying = "Yes";
			}
			/// <summary>
			/// This enum has one member, Local, whose code is "LOCAL" in upper case.
			/// </summary>
			public enum StorageProvider_Enum
			{
				[Jalnora.Common.EnumerationValue("LOCAL")]
				Local
			}
			
			public static class StorageProvider_Values
			{
				public const string Local = "LOCAL";
			}
			/// <summary>
			/// This is the only enum here with integer codes and explicit underlying values. Each
			/// member's integer equals its code, so (TargetFramework_Enum)2 is NetCompactFramework.
			/// No member is 0, so default(TargetFramework_Enum) is not a named member.
			/// </summary>
			public enum TargetFramework_Enum
			{
				[Jalnora.Common.EnumerationValue(1)]
				NetFramework = 1,
				[Jalnora.Common.EnumerationValue(2)]
				NetCompactFramework = 2
			}
			
			/// <summary>
			/// These are const int, not string, so they compare directly with the enum's integer
			/// values after a cast.
			/// </summary>
			public static class TargetFramework_Values
			{
				public const int NetFramework = 1;
				public const int NetCompactFramework = 2;
			}
			/// <summary>
			/// AllFilesExceptDataViews is stored as "GX", which sorts before "No" and "Yes", so it
			/// is declared first and is the default value.
			/// </summary>
			public enum TransactionalIntegrity_Enum
			{
				[Jalnora.Common.EnumerationValue("GX")]
				AllFilesExceptDataViews,
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes
			}
			
			/// <summary>
			/// Any code other than these three strings matches no TransactionalIntegrity_Enum
			/// member.
			/// </summary>
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Like every key enum here, F1 through F24 come with Disabled "0", None "N" and
			/// UseEnvironmentPropertyValue "UMPV", 27 members in all.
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
				UseEnvironmentPropertyValue
			}
			
			/// <summary>
			/// These constants mirror the UpdateKey_Enum attribute codes; a code changed on either
			/// side must be changed on the other.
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
		}
	}
}

/*
 * Defines, for a set of named settings, the fixed string codes each setting may take, in two
 * parallel forms. Each enum member carries its code in an EnumerationValue attribute, and each
 * matching _Values class holds the same codes as string constants for comparing against a raw
 * code. Nothing here ties a constant to its attribute, so the two must be edited together. Within
 * each enum, members are listed in ordinal order of their code strings, so a member's integer
 * value reflects that sort and not the number or level its code suggests. Several settings also
 * accept a code that defers to an environment-level value, named UseEnvironmentPropertyValue.
 */
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class NETCORE
		{
			/// <summary>
			/// Code "0" disables the key, "1" to "24" pick a function key, "N" selects None, and
			/// the environment-deferring code comes last. Because members follow code-string order,
			/// the backing integers do not match key numbers: Disabled is 0 and F1 is 1, but F10 is
			/// 2, F2 is 12, F3 is 18, F9 is 24, None is 25 and UseEnvironmentPropertyValue is 26.
			/// Read a key number from the attribute code, not by casting a member to int.
			/// </summary>
			public enum HelpKey_Enum
			{
				/// <summary>
				/// Disabled is the first member, so default(HelpKey_Enum) and an unassigned field
				/// of this type read as Disabled, not None.
				/// </summary>
				[EnumerationValue("0")] Disabled,
				[EnumerationValue("1")] F1,
				[EnumerationValue("10")] F10,
				[EnumerationValue("11")] F11,
				[EnumerationValue("12")] F12,
				/// <summary>
				/// From code "13" through "24", member F{n} is also named for Shift plus F{n-12};
				/// for example "17" is F17ShiftF5, since 17 minus 12 is 5.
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
				/// <summary>
				/// None ("N") and Disabled ("0") are separate codes with separate members, so a
				/// mapping between stored values and members must keep them apart.
				/// </summary>
				[EnumerationValue("N")] None,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// These constants are listed in key-number order, unlike the enum above. Being const,
			/// each string is copied into calling code at compile time, so a changed value reaches
			/// other assemblies only after they are rebuilt.
			/// </summary>
			public static class HelpKey_Values
			{
				public const string None = "N";
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Code order matches version order here, giving ordinals Iis6OrLower 0, Iis7 1 and
			/// Iis8OrHigher 2, so comparing members with &lt; or &gt; follows the versions;
			/// default(IisVersion_Enum) is Iis6OrLower.
			/// </summary>
			public enum IisVersion_Enum
			{
				[EnumerationValue("idIIS_VERSION_IIS6")] Iis6OrLower,
				[EnumerationValue("idIIS_VERSION_IIS7")] Iis7,
				[EnumerationValue("idIIS_VERSION_IIS8")] Iis8OrHigher,
			}
			

			/// <summary>
			/// The same three codes as the attributes above, one constant per member.
			/// </summary>
			public static class IisVersion_Values
			{
				public const string Iis6OrLower = "idIIS_VERSION_IIS6";
				public const string Iis7 = "idIIS_VERSION_IIS7";
				public const string Iis8OrHigher = "idIIS_VERSION_IIS8";
			}
			
			/// <summary>
			/// A Yes/No setting with a third choice that defers to the environment. Ordinals are No
			/// 0, UseEnvironmentPropertyValue 1 and Yes 2, so the default value is No and Yes is
			/// not ordinal 1.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] Yes,
			}
			

			/// <summary>
			/// Constant order here differs from the enum and affects no value.
			/// </summary>
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string Yes = "Yes";
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Same 27 codes in the same member order as HelpKey_Enum, so the same integers apply:
			/// F2 is 12 and None is 25. Casting a member of one key enum to another therefore lands
			/// on the member with the same code.
			/// </summary>
			public enum InsertKey_Enum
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// Identical constant set to HelpKey_Values, name for name and code for code.
			/// </summary>
			public static class InsertKey_Values
			{
				public const string None = "N";
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Two codes only; Ie7Compatible is ordinal 0 and so the default value, while
			/// DoNotSpecify, code "NONE", is ordinal 1.
			/// </summary>
			public enum InternetExplorerCompatibilityMode_Enum
			{
				[EnumerationValue("IE7")] Ie7Compatible,
				[EnumerationValue("NONE")] DoNotSpecify,
			}
			

			public static class InternetExplorerCompatibilityMode_Values
			{
				public const string Ie7Compatible = "IE7";
				public const string DoNotSpecify = "NONE";
			}
			
			/// <summary>
			/// Two-letter codes sort as CR, RR, SE, UR, giving ReadCommitted 0, RepeatableRead 1,
			/// Serializable 2 and ReadUncommitted 3. That order is not isolation strength, since
			/// ReadUncommitted comes last, so compare members by identity rather than with &lt; or
			/// &gt;.
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[EnumerationValue("CR")] ReadCommitted,
				[EnumerationValue("RR")] RepeatableRead,
				[EnumerationValue("SE")] Serializable,
				[EnumerationValue("UR")] ReadUncommitted,
			}
			

			/// <summary>
			/// Each constant's string is an abbreviation unrelated in spelling to its name, so map
			/// codes through these constants or the attributes, never by member name.
			/// </summary>
			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}
			
			/// <summary>
			/// Plain two-value switch; No is ordinal 0 and therefore the default value.
			/// </summary>
			public enum JavascriptDebugMode_Enum
			{
				[EnumerationValue("No")] No,
				[EnumerationValue("Yes")] Yes,
			}
			

			public static class JavascriptDebugMode_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			
			/// <summary>
			/// Stored as "Yes"/"No": "Yes" means JoinTablesOnTheServer and "No" means
			/// JoinTablesOnTheClient. The same strings back members named Yes and No in other
			/// settings here, so a code alone does not identify a member without knowing which
			/// setting it belongs to. The default value, ordinal 0, is JoinTablesOnTheClient.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")] JoinTablesOnTheClient,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")] JoinTablesOnTheServer,
			}
			

			/// <summary>
			/// Constant names follow the enum members, not the "Yes"/"No" strings they hold.
			/// </summary>
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string JoinTablesOnTheServer = "Yes";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Ordinals by code order: UseDefaultForServer 0, NaturalJoin 1, OuterJoin 2 and
			/// UseEnvironmentPropertyValue 3, so default(JoinType_Enum) is UseDefaultForServer.
			/// </summary>
			public enum JoinType_Enum
			{
				[EnumerationValue("Default")] UseDefaultForServer,
				[EnumerationValue("Natural")] NaturalJoin,
				[EnumerationValue("Outer")] OuterJoin,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// OuterJoin is listed before NaturalJoin, the reverse of the enum; order within this
			/// class changes no value.
			/// </summary>
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string OuterJoin = "Outer";
				public const string NaturalJoin = "Natural";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Another key setting with the HelpKey_Enum layout: 27 members, Disabled at 0,
			/// F24ShiftF12 at 17 and F9 at 24.
			/// </summary>
			public enum LastRecordKey_Enum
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// Same codes as the other key _Values classes.
			/// </summary>
			public static class LastRecordKey_Values
			{
				public const string None = "N";
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Codes are level words, and each name carries a digit from 0 for Off to 6 for All.
			/// Ordinals follow the words alphabetically instead: V_6All 0, V_5Debug 1, V_2Error 2,
			/// V_1Fatal 3, V_4Info 4, V_0Off 5, V_3Warn 6. To rank levels, use the digit in the
			/// name, not the integer: V_1Fatal (3) compares greater than V_2Error (2) even though
			/// its digit is lower.
			/// </summary>
			public enum LogLevel_Enum
			{
				/// <summary>
				/// Being first, V_6All is what default(LogLevel_Enum) yields, rather than V_0Off.
				/// </summary>
				[EnumerationValue("ALL")] V_6All,
				[EnumerationValue("DEBUG")] V_5Debug,
				[EnumerationValue("ERROR")] V_2Error,
				[EnumerationValue("FATAL")] V_1Fatal,
				[EnumerationValue("INFO")] V_4Info,
				[EnumerationValue("OFF")] V_0Off,
				[EnumerationValue("WARN")] V_3Warn,
			}
			

			/// <summary>
			/// Constants are listed in digit order, 0 to 6, the order the names imply.
			/// </summary>
			public static class LogLevel_Values
			{
				public const string V_0Off = "OFF";
				public const string V_1Fatal = "FATAL";
				public const string V_2Error = "ERROR";
				public const string V_3Warn = "WARN";
				public const string V_4Info = "INFO";
				public const string V_5Debug = "DEBUG";
				public const string V_6All = "ALL";
			}
			
			/// <summary>
			/// Same layout as the other key enums, so MenuKey_Enum.F10 is 2 and MenuKey_Enum.F2 is
			/// 12.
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// Same 27 constants as the other key settings.
			/// </summary>
			public static class MenuKey_Values
			{
				public const string None = "N";
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// Another key setting sharing the HelpKey_Enum layout and integer mapping.
			/// </summary>
			public enum MoreKeysKey_Enum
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// Same 27 constants as the other key settings.
			/// </summary>
			public static class MoreKeysKey_Values
			{
				public const string None = "N";
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// With a single member, NetCore20 is the only named value and also the default; its
			/// code spells the version with an underscore, "netcoreapp2_0".
			/// </summary>
			public enum NetCoreTargetFramework_Enum
			{
				[EnumerationValue("netcoreapp2_0")] NetCore20,
			}
			

			public static class NetCoreTargetFramework_Values
			{
				public const string NetCore20 = "netcoreapp2_0";
			}
			
			/// <summary>
			/// Key layout again: Disabled 0, F1 1, F2 12, None 25, UseEnvironmentPropertyValue 26.
			/// </summary>
			public enum NextRecordKey_Enum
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
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue,
			}
			

			/// <summary>
			/// Same 27 constants as the other key settings.
			/// </summary>
			public static class NextRecordKey_Values
			{
				public const string None = "N";
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F2 = "2";
				public const string F3 = "3";
				public const string F4 = "4";
				public const string F5 = "5";
				public const string F6 = "6";
				public const string F7 = "7";
				public const string F8 = "8";
				public const string F9 = "9";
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
				public const string F20ShiftF8 = "20";
				public const string F21ShiftF9 = "21";
				public const string F22ShiftF10 = "22";
				public const string F23ShiftF11 = "23";
				public const string F24ShiftF12 = "24";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			
			/// <summary>
			/// The only member is named None but its code is "DEFAULT", so a stored "DEFAULT" maps
			/// to None; no member is named Default.
			/// </summary>
			public enum NotificationsProvider_Enum
			{
				[EnumerationValue("DEFAULT")] None,
			}
			

			/// <summary>
			/// The constant keeps the member name None while holding the string "DEFAULT".
			/// </summary>
			public static class NotificationsProvider_Values
			{
				public const string None = "DEFAULT";
			}
			
			/// <summary>
			/// Same single-member shape and "DEFAULT" code as NotificationsProvider_Enum, but a
			/// distinct type, so a value of one cannot be assigned to the other without a cast or a
			/// lookup by code.
			/// </summary>
			public enum ObservabilityProvider_Enum
			{
				[EnumerationValue("DEFAULT")] None,
			}
			

			public static class ObservabilityProvider_Values
			{
				public const string None = "DEFAULT";
			}
			
			/// <summary>
			/// Ordinals ApigatewayDeprecated 0, V_20 1 and V_30 2; code order matches version
			/// order, so V_20 &lt; V_30 holds, but the default value is ApigatewayDeprecated.
			/// </summary>
			public enum OpenAPIVersion_Enum
			{
				[EnumerationValue("idAPIGATEWAY")] ApigatewayDeprecated,
				[EnumerationValue("idOPENAPI20")] V_20,
				[EnumerationValue("idOPENAPI30")] V_30,
			}
			

			public static class OpenAPIVersion_Values
			{
				public const string ApigatewayDeprecated = "idAPIGATEWAY";
				public const string V_20 = "idOPENAPI20";
				public const string V_30 = "idOPENAPI30";
			}
			
			/// <summary>
			/// Ordinals ItextLegacy 0, Itext8 1, Pdfbox 2 and Pdfpig 3, so the default value is
			/// ItextLegacy. "ITEXT" is a prefix of "ITEXT8", so matching a stored code must compare
			/// the whole string.
			/// </summary>
			public enum PdfReportsLibrary_Enum
			{
				[EnumerationValue("ITEXT")] ItextLegacy,
				[EnumerationValue("ITEXT8")] Itext8,
				[EnumerationValue("PDFBOX")] Pdfbox,
				[EnumerationValue("PDFPIG")] Pdfpig,
			}
			

			/// <summary>
			/// Codes here are upper case, while several other settings use mixed-case words such as
			/// "Yes" and "Default".
			/// </summary>
			public static class PdfReportsLibrary_Values
			{
				public const string ItextLegacy = "ITEXT";
				public const string Itext8 = "ITEXT8";
				public const string Pdfbox = "PDFBOX";
				public const string Pdfpig = "PDFPIG";
			}
		}
	}
}

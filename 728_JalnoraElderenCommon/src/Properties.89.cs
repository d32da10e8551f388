/*
 * Defines the fixed text codes that each of a series of JAVA-group settings can take, usually in
 * two parallel forms. One form is an enum whose members carry their code in an EnumerationValue
 * attribute. The other is a static class of string constants that holds the same codes under the
 * same member names. In every pair here, each enum member's attribute text equals the constant of
 * the same name, so a change to one has to be made in the other. Members are ordered by code as
 * ordinal text, so an enum's numeric value does not follow the number or rank in its code.
 */
namespace Jalnora.Elderen.Common
{
	using System;
	using Jalnora.Common;
	using Jalnora.Architecture.Common.Collections;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Architecture.UI.Framework.Services;
	
	public static partial class Properties
	{
		public static partial class JAVA
		{
			/// <summary>
			/// Codes for GenerateOpenAPIInterface. Besides No and Yes, it admits UMPV, the same
			/// code every three-way setting in this group uses for UseEnvironmentPropertyValue. A
			/// stored value can therefore be one of three strings, not a plain flag.
			/// </summary>
			public static class GenerateOpenAPIInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Two-state setting stored as the literal words No and Yes. Its ordinals are No 0 and
			/// Yes 1, because "No" sorts before "Yes".
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Output choice for graphic reports. The two codes share the GRAPH_RPT_OUTPUT_ prefix
			/// and differ only in the suffix, RV for ReportViewer and TXT for Text.
			/// </summary>
			public enum GraphicReportOutput_Enum
			{
				[EnumerationValue("GRAPH_RPT_OUTPUT_RV")]
				ReportViewer,
				[EnumerationValue("GRAPH_RPT_OUTPUT_TXT")]
				Text
			}
			/// <summary>
			/// Text twins of the GraphicReportOutput_Enum codes, for code that compares or stores
			/// the raw string.
			/// </summary>
			public static class GraphicReportOutput_Values
			{
				public const string ReportViewer = "GRAPH_RPT_OUTPUT_RV";
				public const string Text = "GRAPH_RPT_OUTPUT_TXT";
			}
			/// <summary>
			/// Key codes for HelpKey. Disabled carries the digit code 0 and None carries the letter
			/// N. These are two distinct stored values, so a comparison on the code alone keeps
			/// them apart.
			/// </summary>
			public enum HelpKey_Enum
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
				/// <summary>
				/// Codes 13 through 24 name members that pair the key with Shift plus the key
				/// twelve below it. For example, code 15 is F15ShiftF3 and code 24 is F24ShiftF12.
				/// </summary>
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
				/// Because members follow their codes sorted as text, F2 comes after F19ShiftF7 and
				/// has ordinal 12, not 2. Casting a key member to int gives the key number only for
				/// Disabled and F1, so the number has to come from the code string.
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
				/// The letter code N sorts after every digit code, which gives None ordinal 25.
				/// </summary>
				[EnumerationValue("N")]
				None,
				/// <summary>
				/// UMPV sorts last, so UseEnvironmentPropertyValue has ordinal 26, the highest of
				/// the 27 key members.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// String form of the HelpKey codes. As const fields they are copied into calling
			/// assemblies at compile time, so a changed code reaches other assemblies only after
			/// they are rebuilt.
			/// </summary>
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
			/// Help display mode, with two codes, WEBHTML and WINHTML. Unlike the key settings, it
			/// has no UMPV choice.
			/// </summary>
			public enum HelpMode_Enum
			{
				[EnumerationValue("WEBHTML")]
				WebHtmlHelp,
				[EnumerationValue("WINHTML")]
				WindowsHtmlHelp
			}
			public static class HelpMode_Values
			{
				public const string WebHtmlHelp = "WEBHTML";
				public const string WindowsHtmlHelp = "WINHTML";
			}
			/// <summary>
			/// Three-state setting. Sorting by code puts UseEnvironmentPropertyValue between No and
			/// Yes, so its ordinal is 1 and Yes is 2.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}
			/// <summary>
			/// Raw codes for InitializeNotReferencedAttributes, matching the enum above name for
			/// name.
			/// </summary>
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Uses the same 27 codes in the same order as HelpKey_Enum, so each member has the
			/// same ordinal in both. For example, F24ShiftF12 is 17 in both.
			/// </summary>
			public enum InsertKey_Enum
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
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Raw InsertKey codes, identical in text to the HelpKey constants. The setting a value
			/// belongs to is therefore known only from which class it came through.
			/// </summary>
			public static class InsertKey_Values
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
			/// DoNotSpecify is stored as the word NONE. This differs from the single-letter N that
			/// the key settings use for None, so the two are not interchangeable.
			/// </summary>
			public enum InternetExplorerCompatibilityMode_Enum
			{
				[EnumerationValue("IE7")]
				Ie7Compatible,
				/// <summary>
				/// NONE sorts after IE7, which gives DoNotSpecify ordinal 1.
				/// </summary>
				[EnumerationValue("NONE")]
				DoNotSpecify
			}
			public static class InternetExplorerCompatibilityMode_Values
			{
				public const string Ie7Compatible = "IE7";
				public const string DoNotSpecify = "NONE";
			}
			/// <summary>
			/// Transaction isolation choices with two-letter codes. Ordinals run ReadCommitted 0,
			/// RepeatableRead 1, Serializable 2, ReadUncommitted 3. This is not the standard order
			/// of isolation strength, so ordinal comparison cannot stand in for "stricter than".
			/// </summary>
			public enum IsolationLevel_Enum
			{
				[EnumerationValue("CR")]
				ReadCommitted,
				[EnumerationValue("RR")]
				RepeatableRead,
				[EnumerationValue("SE")]
				Serializable,
				[EnumerationValue("UR")]
				ReadUncommitted
			}
			/// <summary>
			/// Raw isolation codes. Each is exactly two uppercase letters.
			/// </summary>
			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}
			/// <summary>
			/// Framework choice. The codes share the JAVA_FRAMEWORK_ prefix, and None (ordinal 0)
			/// sorts before SpringBoot.
			/// </summary>
			public enum JavaFramework_Enum
			{
				[EnumerationValue("JAVA_FRAMEWORK_NONE")]
				None,
				[EnumerationValue("JAVA_FRAMEWORK_SPRINGBOOT")]
				SpringBoot
			}
			public static class JavaFramework_Values
			{
				public const string None = "JAVA_FRAMEWORK_NONE";
				public const string SpringBoot = "JAVA_FRAMEWORK_SPRINGBOOT";
			}
			/// <summary>
			/// Target platform choice. BOTH_PLATFORMS sorts first, and JAKARTA_EE sorts before
			/// JAVA_EE because "K" precedes "V".
			/// </summary>
			public enum JavaPlatformSupport_Enum
			{
				[EnumerationValue("BOTH_PLATFORMS")]
				BothPlatforms,
				[EnumerationValue("JAKARTA_EE")]
				JakartaEe,
				[EnumerationValue("JAVA_EE")]
				JavaEe
			}
			public static class JavaPlatformSupport_Values
			{
				public const string BothPlatforms = "BOTH_PLATFORMS";
				public const string JakartaEe = "JAKARTA_EE";
				public const string JavaEe = "JAVA_EE";
			}
			/// <summary>
			/// Plain No/Yes switch for JavaScript debug mode, with ordinals 0 and 1.
			/// </summary>
			public enum JavascriptDebugMode_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static class JavascriptDebugMode_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Three JDBC log levels with digit codes 0, 1 and 2. Here, unlike the key settings,
			/// the ordinal of each member equals its digit: Namespace 0, DataStore 1, Connection 2.
			/// </summary>
			public enum JdbcLogLevel_Enum
			{
				[EnumerationValue("0")]
				Namespace,
				[EnumerationValue("1")]
				DataStore,
				[EnumerationValue("2")]
				Connection
			}
			public static class JdbcLogLevel_Values
			{
				public const string Namespace = "0";
				public const string DataStore = "1";
				public const string Connection = "2";
			}
			/// <summary>
			/// Look-and-feel choice. CROSS sorts before NATIVE, which gives CrossPlatformLF ordinal
			/// 0.
			/// </summary>
			public enum JfcLookFeel_Enum
			{
				[EnumerationValue("CROSS")]
				CrossPlatformLF,
				[EnumerationValue("NATIVE")]
				PlatformSNativeLF
			}
			public static class JfcLookFeel_Values
			{
				public const string CrossPlatformLF = "CROSS";
				public const string PlatformSNativeLF = "NATIVE";
			}
			/// <summary>
			/// The stored words do not match the member names. The code No means
			/// JoinTablesOnTheClient and Yes means JoinTablesOnTheServer. Code that reads the raw
			/// text sees only No, UMPV or Yes.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")]
				JoinTablesOnTheClient,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				JoinTablesOnTheServer
			}
			/// <summary>
			/// Raw JoinManagement codes. A test against the No constant here is a test for
			/// client-side joins.
			/// </summary>
			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}
			/// <summary>
			/// Join style codes are whole words plus UMPV. UseDefaultForServer is stored as
			/// Default, so the member name cannot be used as the stored text.
			/// </summary>
			public enum JoinType_Enum
			{
				[EnumerationValue("Default")]
				UseDefaultForServer,
				[EnumerationValue("Natural")]
				NaturalJoin,
				[EnumerationValue("Outer")]
				OuterJoin,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Key codes for LastRecordKey, with the same 27 members and ordinals as the other key
			/// settings.
			/// </summary>
			public enum LastRecordKey_Enum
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
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Raw LastRecordKey codes, the same strings as the other key settings' constants.
			/// </summary>
			public static class LastRecordKey_Values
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
			/// Log output format. Both codes carry the idTRACE_FORMAT_ prefix and end in JSON or
			/// TEXT.
			/// </summary>
			public enum LogFormat_Enum
			{
				[EnumerationValue("idTRACE_FORMAT_JSON")]
				Json,
				[EnumerationValue("idTRACE_FORMAT_TEXT")]
				Text
			}
			public static class LogFormat_Values
			{
				public const string Json = "idTRACE_FORMAT_JSON";
				public const string Text = "idTRACE_FORMAT_TEXT";
			}
			/// <summary>
			/// Yes/no stored as the digits 0 and 1 rather than the words. A comparison with the
			/// literal Yes, as used by Maximized or Modal, never matches this setting.
			/// </summary>
			public enum LogJdbcActivity_Enum
			{
				[EnumerationValue("0")]
				No,
				[EnumerationValue("1")]
				Yes
			}
			/// <summary>
			/// Raw digit codes for LogJdbcActivity. Only "0" and "1" occur.
			/// </summary>
			public static class LogJdbcActivity_Values
			{
				public const string No = "0";
				public const string Yes = "1";
			}
			/// <summary>
			/// The digit in each member name ranks the level from 0 for OFF to 6 for ALL. The
			/// ordinals, however, follow the code text: V_6All is 0, V_2Error is 2, V_0Off is 5 and
			/// V_3Warn is 6. Comparing ordinals therefore does not order by that rank.
			/// </summary>
			public enum LogLevel_Enum
			{
				[EnumerationValue("ALL")]
				V_6All,
				[EnumerationValue("DEBUG")]
				V_5Debug,
				[EnumerationValue("ERROR")]
				V_2Error,
				[EnumerationValue("FATAL")]
				V_1Fatal,
				[EnumerationValue("INFO")]
				V_4Info,
				[EnumerationValue("OFF")]
				V_0Off,
				[EnumerationValue("WARN")]
				V_3Warn
			}
			/// <summary>
			/// Raw log level words in uppercase, matching LogLevel_Enum member by member.
			/// </summary>
			public static class LogLevel_Values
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
			/// No/Yes window state, stored as words, with ordinals No 0 and Yes 1.
			/// </summary>
			public enum Maximized_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static class Maximized_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Key codes for MenuKey. Disabled (0) and None (N) stay separate values, and UMPV has
			/// ordinal 26, as in the other key settings.
			/// </summary>
			public enum MenuKey_Enum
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
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Raw MenuKey codes, copied into callers at compile time like every const here.
			/// </summary>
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
			/// No/Yes modal flag with the same word codes and ordinals as Maximized_Enum.
			/// </summary>
			public enum Modal_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static class Modal_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Key codes for MoreKeysKey, with the same layout, so F3 again has ordinal 18 and F9
			/// has ordinal 24.
			/// </summary>
			public enum MoreKeysKey_Enum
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
				UseEnvironmentPropertyValue
			}
			/// <summary>
			/// Raw MoreKeysKey codes, text-identical to the other key settings' constants.
			/// </summary>
			public static class MoreKeysKey_Values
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
			/// Execution mode codes. No is stored as NEVER, which sorts into the middle and gives
			/// No ordinal 4. Checking for ordinal 0 therefore finds UsingCorba, not the off state.
			/// </summary>
			public enum MultiTierExecution_Enum
			{
				[EnumerationValue("CORBA")]
				UsingCorba,
				[EnumerationValue("DCOM")]
				UsingDcom,
				[EnumerationValue("HTTP_STATEFUL")]
				UsingStatefulHttp,
				[EnumerationValue("HTTP_STATELESS")]
				UsingStatelessHttp,
				/// <summary>
				/// NEVER is the only code in this set that does not name a transport.
				/// </summary>
				[EnumerationValue("NEVER")]
				No,
				[EnumerationValue("REMOTING")]
				UsingNetRemoting,
				[EnumerationValue("SUN_RMI")]
				UsingSunSRmi,
				[EnumerationValue("VBROKER")]
				UsingVisiBroker
			}
			/// <summary>
			/// Raw execution codes. The HTTP choice is split into HTTP_STATEFUL and HTTP_STATELESS,
			/// so a check for HTTP has to accept either.
			/// </summary>
			public static class MultiTierExecution_Values
			{
				public const string UsingCorba = "CORBA";
				public const string UsingDcom = "DCOM";
				public const string UsingStatefulHttp = "HTTP_STATEFUL";
				public const string UsingStatelessHttp = "HTTP_STATELESS";
				public const string No = "NEVER";
				public const string UsingNetRemoting = "REMOTING";
				public const string UsingSunSRmi = "SUN_RMI";
				public const string UsingVisiBroker = "VBROKER";
			}
			/// <summary>
			/// Key codes for NextRecordKey, following the same 27-member layout and ordinals as
			/// HelpKey_Enum.
			/// </summary>
			public enum NextRecordKey_Enum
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
				/// <summary>
				/// None keeps the letter code N, ordinal 25, just before
				/// UseEnvironmentPropertyValue.
				/// </summary>
				[EnumerationValue("N")]
				None,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
		}
	}
}

/*
 * Declares the allowed values for a series of configuration properties, in two parallel forms.
 * Each property has an enum whose members carry a string code in an EnumerationValue attribute. A
 * static _Values class then repeats the same codes as string constants under the same member
 * names. Code that works with typed values can use the enum, and code that handles the raw
 * property text can compare against the constants. Nothing links the two forms at compile time, so
 * changing a code means editing both the attribute and the matching constant.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class CSHARP
		{
			/// <summary>
			/// Members are declared in ordinal string order of their codes ("1", "10", "11" ...
			/// "19", "2", "20" ...), not in key order, and their underlying int values follow
			/// declaration order. Casting a member to int therefore does not give the key number:
			/// Disabled is 0, F1 is 1, F10 is 2 and F2 is 12. Inserting a member mid-list shifts
			/// the int value of every member after it.
			/// </summary>
			public enum FirstRecordKey_Enum
			{
				/// <summary>
				/// Disabled ("0") and None ("N") are separate codes, and nothing here makes one
				/// stand for the other, so a check for one does not match the other.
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
				/// <summary>
				/// The F13 to F24 members pair a code with a shifted key name. F13ShiftF1 is code
				/// "13", which is 12 above F1's "1", and the same offset holds up to F24ShiftF12 at
				/// "24".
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
				/// <summary>
				/// UseEnvironmentPropertyValue is stored as "UMPV". The same code appears under the
				/// member of this name in 13 of the 21 enums in this file.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// Because these are const, each string is compiled into every caller that uses it, so
			/// a changed value reaches other assemblies only after they are rebuilt. Each constant
			/// must equal the EnumerationValue on the enum member of the same name above.
			/// </summary>
			public static class FirstRecordKey_Values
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
				/// "N" and "UMPV" are the only codes here that are not digits. int.Parse on a raw
				/// value of this property throws FormatException for either one, so numeric
				/// handling has to test for them first.
				/// </summary>
				public const string None = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The codes are "No", "UMPV", "Yes" and "YES_NOT_EMBEDDED", while the member names
			/// describe behaviour. BrowserDependent is stored as "No" and FirstInputAttVarOnThePage
			/// as "Yes", so a raw "No" for this property maps to BrowserDependent.
			/// </summary>
			public enum FocusControl_Enum
			{
				[EnumerationValue("No")]
				BrowserDependent,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				FirstInputAttVarOnThePage,
				/// <summary>
				/// This code is all upper case with underscores, unlike the mixed-case "Yes" and
				/// "No" beside it. Under a case-sensitive comparison "YES_NOT_EMBEDDED" does not
				/// start with "Yes", so a prefix test for "Yes" picks only
				/// FirstInputAttVarOnThePage.
				/// </summary>
				[EnumerationValue("YES_NOT_EMBEDDED")]
				FirstInputAttVarOnThePageOnlyIfNotEmbedded,
			}

			public static class FocusControl_Values
			{
				/// <summary>
				/// This code is the same "No" used by the No members of other enums here, so only
				/// the property it belongs to tells them apart.
				/// </summary>
				public const string BrowserDependent = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string FirstInputAttVarOnThePage = "Yes";
				public const string FirstInputAttVarOnThePageOnlyIfNotEmbedded = "YES_NOT_EMBEDDED";
			}

			/// <summary>
			/// Unlike the mixed-case No/Yes enums, this one stores "NO" and "YES" in upper case, as
			/// GenerateStrongNamedAssemblies_Enum also does. A case-sensitive comparison of "NO"
			/// with GeneratePromptPrograms_Values.No ("No") is false, so one property's constants
			/// cannot stand in for another's.
			/// </summary>
			public enum GenerateDeveloperMenuMakefile_Enum
			{
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("YES")]
				Yes,
			}

			public static class GenerateDeveloperMenuMakefile_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// This enum and the two after it, for the OData and OpenAPI properties, share one
			/// shape: "No", "UMPV" and "Yes" in that order. That gives No = 0,
			/// UseEnvironmentPropertyValue = 1 and Yes = 2 as int values. They are still distinct
			/// types, and moving a value between them needs an explicit cast.
			/// </summary>
			public enum GenerateNullForNullvalue_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GenerateNullForNullvalue_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			public enum GenerateOdataInterface_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GenerateOdataInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			public enum GenerateOpenAPIInterface_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GenerateOpenAPIInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Only "No" and "Yes" exist here, with no UseEnvironmentPropertyValue member. A raw
			/// "UMPV" for this property therefore matches no member of this enum and no constant in
			/// GeneratePromptPrograms_Values.
			/// </summary>
			public enum GeneratePromptPrograms_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class GeneratePromptPrograms_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Upper-case "NO" and "YES" again, matching GenerateDeveloperMenuMakefile_Enum rather
			/// than the mixed-case pairs.
			/// </summary>
			public enum GenerateStrongNamedAssemblies_Enum
			{
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("YES")]
				Yes,
			}

			public static class GenerateStrongNamedAssemblies_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}

			/// <summary>
			/// This has the same 27 members, codes and declaration order as FirstRecordKey_Enum, so
			/// the same int values apply: F2 is 12, None is 25 and UseEnvironmentPropertyValue is
			/// 26. It is still a separate type, so a change to one key enum is not carried into the
			/// others.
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
			/// The constants mirror HelpKey_Enum member for member. Besides the 24 function-key
			/// numbers, the values are "0", "N" and "UMPV".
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
			/// Each code is a prefixed identifier string rather than a number. The int values
			/// follow declaration order, so Iis6OrLower is 0, Iis7 is 1 and Iis8OrHigher is 2.
			/// </summary>
			public enum IisVersion_Enum
			{
				[EnumerationValue("idIIS_VERSION_IIS6")]
				Iis6OrLower,
				[EnumerationValue("idIIS_VERSION_IIS7")]
				Iis7,
				[EnumerationValue("idIIS_VERSION_IIS8")]
				Iis8OrHigher,
			}

			public static class IisVersion_Values
			{
				public const string Iis6OrLower = "idIIS_VERSION_IIS6";
				public const string Iis7 = "idIIS_VERSION_IIS7";
				public const string Iis8OrHigher = "idIIS_VERSION_IIS8";
			}

			/// <summary>
			/// Same No, UMPV, Yes shape and int values as GenerateNullForNullvalue_Enum.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// This is the third copy of the function-key set, and its codes and int values match
			/// FirstRecordKey_Enum and HelpKey_Enum exactly. A raw "13" means F13ShiftF1 in each of
			/// them.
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
				UseEnvironmentPropertyValue,
			}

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
			/// The two codes are "IE7" and "NONE". DoNotSpecify is stored as the word "NONE", which
			/// differs from the "N" used by None in the key enums, so the two are not
			/// interchangeable.
			/// </summary>
			public enum InternetExplorerCompatibilityMode_Enum
			{
				[EnumerationValue("IE7")]
				Ie7Compatible,
				[EnumerationValue("NONE")]
				DoNotSpecify,
			}

			public static class InternetExplorerCompatibilityMode_Values
			{
				public const string Ie7Compatible = "IE7";
				public const string DoNotSpecify = "NONE";
			}

			/// <summary>
			/// The codes are two-letter strings, and members are declared in code order ("CR",
			/// "RR", "SE", "UR"), giving ReadCommitted 0, RepeatableRead 1, Serializable 2 and
			/// ReadUncommitted 3. That numeric order is not an order of isolation strength, so
			/// comparing these enum values with &lt; or &gt; does not rank them.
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
				ReadUncommitted,
			}

			public static class IsolationLevel_Values
			{
				public const string ReadCommitted = "CR";
				public const string RepeatableRead = "RR";
				public const string Serializable = "SE";
				public const string ReadUncommitted = "UR";
			}

			/// <summary>
			/// Plain mixed-case "No"/"Yes" pair with no UMPV option, like
			/// GeneratePromptPrograms_Enum.
			/// </summary>
			public enum JavascriptDebugMode_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes,
			}

			public static class JavascriptDebugMode_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// The codes are "No", "UMPV" and "Yes", but the members are named for where joins run:
			/// "No" is JoinTablesOnTheClient and "Yes" is JoinTablesOnTheServer. The int values are
			/// 0, 1 and 2 in that order, the same as the No/UMPV/Yes enums above, though the types
			/// are unrelated.
			/// </summary>
			public enum JoinManagement_Enum
			{
				[EnumerationValue("No")]
				JoinTablesOnTheClient,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				JoinTablesOnTheServer,
			}

			public static class JoinManagement_Values
			{
				public const string JoinTablesOnTheClient = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string JoinTablesOnTheServer = "Yes";
			}

			/// <summary>
			/// The four codes are declared in ordinal order of their strings: "Default" 0,
			/// "Natural" 1, "Outer" 2 and "UMPV" 3. UseEnvironmentPropertyValue comes last here, so
			/// its int value is 3 rather than the 1 it has in the three-member No/UMPV/Yes enums.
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
				UseEnvironmentPropertyValue,
			}

			public static class JoinType_Values
			{
				public const string UseDefaultForServer = "Default";
				public const string NaturalJoin = "Natural";
				public const string OuterJoin = "Outer";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Fourth copy of the function-key set, with the same codes and int values as the key
			/// enums above.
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
				UseEnvironmentPropertyValue,
			}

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
			/// The digit in each member name runs from 0 for OFF to 6 for ALL, but members are
			/// declared in ordinal order of their codes, so the int values do not follow that
			/// digit. V_6All is 0, V_5Debug 1, V_2Error 2, V_1Fatal 3, V_4Info 4, V_0Off 5 and
			/// V_3Warn 6. For example, a test of level &gt;= V_3Warn on the enum ints is false for
			/// V_4Info, since 4 &lt; 6.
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
				V_3Warn,
			}

			/// <summary>
			/// The constant names keep the enum's digit-prefixed names, so LogLevel_Values.V_3Warn
			/// is "WARN", and every code here is upper case.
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
			/// Fifth copy of the function-key set; MenuKey_Values below repeats its codes.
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
				UseEnvironmentPropertyValue,
			}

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
			/// This is the sixth and last copy of the function-key set. All six key enums in this
			/// file share codes and int values, so a value converted between them by its code lands
			/// on the member of the same name.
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
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// As with every _Values class here, these constants are compile-time strings with no
			/// link to the enum. A code added to MoreKeysKey_Enum needs a matching constant added
			/// here by hand.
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
		}
	}
}

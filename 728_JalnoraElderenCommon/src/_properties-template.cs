/*
 * Lists the allowed settings for a group of options, each as a short stored code, and keeps two
 * copies of every code list. The first copy is an enum whose members carry their code in an
 * EnumerationValue attribute. The second is a static class of constants with the same member names
 * and the same codes. The constants work where C# requires a compile-time constant, such as a
 * switch case label or an attribute argument, while the enum gives typed values. Nothing in the
 * code links an enum member to its constant, so any code changed in one copy has to be changed in
 * the other as well. Every setting that offers UseEnvironmentPropertyValue gives it the same code,
 * "UMPV".
 */
using System.Drawing.Design;
using log4net;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{

		public static partial class CSHARP
		{
			 #region Enums

			#region CancelKey_Values
			public static partial class CancelKey_Values
			{
				/// <summary>
				/// Each key setting stores the function key number as a decimal string, "1" to
				/// "24", with "0" for Disabled; F13 to F24 take "13" to "24".
				/// </summary>
				public const string Disabled = "0";
				public const string F1 = "1";
				public const string F10 = "10";
				public const string F11 = "11";
				public const string F12 = "12";
				/// <summary>
				/// Each code from "13" to "24" has one member named for two keys, so F13 and
				/// Shift+F1 share "13". A lookup by code finds this single combined member, not two
				/// separate ones.
				/// </summary>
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
				/// None has its own letter code "N", separate from Disabled's "0". The two are
				/// distinct values, and a check against one never matches the other.
				/// </summary>
				public const string None = "N";
				/// <summary>
				/// UseEnvironmentPropertyValue has the code "UMPV" here and in every other setting
				/// in this region that offers it. One comparison against that string therefore
				/// finds this case whichever setting is read.
				/// </summary>
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			#endregion
			#region CheckKey_Enum
			/// <summary>
			/// Members are listed in the order of their codes compared as strings ("0", "1", "10" …
			/// "19", "2", "20" …). Their implicit integer values follow this listing, not the key
			/// number.
			/// </summary>
			public enum CheckKey_Enum
			{ 
				/// <summary>
				/// Each attribute holds the string code for the member below it. This string, not
				/// the member name or its integer value, is the code repeated in CheckKey_Values.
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
				/// <summary>
				/// Worked example: Disabled is 0, F1 is 1, and F10 through F19 are 2 through 11, so
				/// F2 has the integer value 12 while its code is "2". Casting to int gives the
				/// code's number only for Disabled and F1.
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
				/// None and UseEnvironmentPropertyValue close the list as in the other key
				/// settings, so their integer values are 25 and 26. Adding a member before them
				/// shifts both.
				/// </summary>
				[EnumerationValue("N")]
				None,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static partial class CheckKey_Values
			{
				/// <summary>
				/// These constants match CheckKey_Enum name for name and code for code. Changing a
				/// code means editing both the attribute and the constant here.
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
			#endregion
			#region CheckReferentialIntegrityForExternalTables_Enum
			/// <summary>
			/// A three-state flag: "0" and "1" for False and True, plus the "UMPV" code. The
			/// implicit integers are False 0, True 1 and UseEnvironmentPropertyValue 2, so only the
			/// first two match their codes.
			/// </summary>
			public enum CheckReferentialIntegrityForExternalTables_Enum
			{ 
				[EnumerationValue("0")]
				False,
				[EnumerationValue("1")]
				True,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static partial class CheckReferentialIntegrityForExternalTables_Values
			{
				/// <summary>
				/// These are strings, so they compare with stored text such as "1". They do not
				/// compare with the int 1 or with a bool.
				/// </summary>
				public const string False = "0";
				public const string True = "1";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			#endregion
			#region CheckTypeErrors_Enum
			/// <summary>
			/// A two-state setting coded "No" and "Yes" in mixed case, with no
			/// UseEnvironmentPropertyValue member. An ordinal comparison treats "yes" or "YES" as a
			/// different value.
			/// </summary>
			public enum CheckTypeErrors_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class CheckTypeErrors_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			#endregion
			#region ClickToSortInGrid_Enum
			/// <summary>
			/// The codes are "N" and "Y", not "No" and "Yes" as in most other settings. Ordering by
			/// code puts UseEnvironmentPropertyValue between them, so the integers are Disabled 0,
			/// UseEnvironmentPropertyValue 1 and Enabled 2.
			/// </summary>
			public enum ClickToSortInGrid_Enum
			{ 
				[EnumerationValue("N")]
				Disabled,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Y")]
				Enabled
			}
			public static partial class ClickToSortInGrid_Values
			{
				public const string Disabled = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Enabled = "Y";
			}
			#endregion
			#region ClrStoredProcedureGeneration_Enum
			/// <summary>
			/// Unlike the string-coded settings, this one attaches the integer codes 0 and 1. Its
			/// constants below are int, so they compare with numbers, not with the strings "0" or
			/// "1".
			/// </summary>
			public enum ClrStoredProcedureGeneration_Enum
			{ 
				[EnumerationValue(0)]
				False,
				[EnumerationValue(1)]
				True
			}
			public static partial class ClrStoredProcedureGeneration_Values
			{
				/// <summary>
				/// These ints equal the implicit enum values, so
				/// (int)ClrStoredProcedureGeneration_Enum.True is also 1. Reordering the members
				/// would change the cast result but not the attribute code.
				/// </summary>
				public const int False = 0;
				public const int True = 1;
			}
			#endregion
			#region CompatibilityConfirmation_Enum
			/// <summary>
			/// Uses the same three-state yes/no layout as the other such settings: codes "No",
			/// "UMPV" and "Yes", with implicit integers 0, 1 and 2.
			/// </summary>
			public enum CompatibilityConfirmation_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			#endregion
			#region ConfigHttpHandlersSection_Enum
			/// <summary>
			/// Each option's code is a short upper-case word, one per option, and this setting
			/// offers no "UMPV" code. The codes sort as "ASHX", "EACH_OBJ", "FACTORY", giving the
			/// integers 0, 1 and 2.
			/// </summary>
			public enum ConfigHttpHandlersSection_Enum
			{ 
				[EnumerationValue("ASHX")]
				AshxFiles,
				[EnumerationValue("EACH_OBJ")]
				HttpHandlerForEachObject,
				[EnumerationValue("FACTORY")]
				HttpHandlerFactory
			}
			public static partial class ConfigHttpHandlersSection_Values
			{
				public const string AshxFiles = "ASHX";
				public const string HttpHandlerForEachObject = "EACH_OBJ";
				public const string HttpHandlerFactory = "FACTORY";
			}
			#endregion
			#region Confirmation_Enum
			/// <summary>
			/// The codes here are words, not yes/no. The "None" code belongs to NeverPrompt and has
			/// nothing to do with the "N" code of None in the key settings.
			/// </summary>
			public enum Confirmation_Enum
			{ 
				[EnumerationValue("All")]
				AlwaysPrompt,
				/// <summary>
				/// DoNotPromptOnFirstLevel sits between the always and never options, with code
				/// "NoFirst" and implicit integer 1.
				/// </summary>
				[EnumerationValue("NoFirst")]
				DoNotPromptOnFirstLevel,
				[EnumerationValue("None")]
				NeverPrompt,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static partial class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			#endregion
			#region CopyTableGroups_Enum
			/// <summary>
			/// A four-option setting whose codes are word forms. IfNoUniqueIndex and Never have
			/// codes equal to their member names, and UseEnvironmentPropertyValue keeps "UMPV".
			/// </summary>
			public enum CopyTableGroups_Enum
			{ 
				[EnumerationValue("Alway")]
				Always,
				[EnumerationValue("IfNoUniqueIndex")]
				IfNoUniqueIndex,
				[EnumerationValue("Never")]
				Never,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static partial class CopyTableGroups_Values
			{
				public const string Always = "Alway";
				public const string IfNoUniqueIndex = "IfNoUniqueIndex";
				public const string Never = "Never";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			#endregion
			#region CustomizableLayout_Enum
			/// <summary>
			/// A three-state yes/no setting like CompatibilityConfirmation_Enum: "No", "UMPV" and
			/// "Yes", giving the integers 0, 1 and 2.
			/// </summary>
			public enum CustomizableLayout_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class CustomizableLayout_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			#endregion
			#region DatabaseAccessCaching_Enum
			/// <summary>
			/// The codes here are the strings "0" and "1", not "No" and "Yes". The same member name
			/// therefore maps to different codes in different settings:
			/// DatabaseAccessCaching_Values.Yes is "1", but CheckTypeErrors_Values.Yes is "Yes".
			/// </summary>
			public enum DatabaseAccessCaching_Enum
			{ 
				[EnumerationValue("0")]
				No,
				[EnumerationValue("1")]
				Yes
			}
			public static partial class DatabaseAccessCaching_Values
			{
				public const string No = "0";
				public const string Yes = "1";
			}
			#endregion
			#region DateFormatInCtodFunction_Enum
			/// <summary>
			/// The member names give the date field order. Each two-digit-year code has a
			/// four-digit-year partner containing a 4: MmDdYy is "ENG" and MmDdYyyy is "ENG4",
			/// while YyMmDd is "YMD" and YyyyMmDd is "Y4MD".
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{ 
				[EnumerationValue("ENG")]
				MmDdYy,
				[EnumerationValue("ENG4")]
				MmDdYyyy,
				/// <summary>
				/// LanguageDependent is the only option that does not name a fixed field order. Its
				/// code "L" sorts between the "ENG" and "SPA" pairs, so its implicit integer is 2.
				/// </summary>
				[EnumerationValue("L")]
				LanguageDependent,
				[EnumerationValue("SPA")]
				DdMmYy,
				[EnumerationValue("SPA4")]
				DdMmYyyy,
				[EnumerationValue("Y4MD")]
				YyyyMmDd,
				[EnumerationValue("YMD")]
				YyMmDd
			}
			public static partial class DateFormatInCtodFunction_Values
			{
				public const string MmDdYy = "ENG";
				public const string MmDdYyyy = "ENG4";
				public const string LanguageDependent = "L";
				public const string DdMmYy = "SPA";
				public const string DdMmYyyy = "SPA4";
				public const string YyyyMmDd = "Y4MD";
				public const string YyMmDd = "YMD";
			}
			#endregion
			#region DeleteKey_Enum
			/// <summary>
			/// This setting repeats CheckKey_Enum's code table, so the same gap between integer and
			/// code applies: (int)DeleteKey_Enum.F2 is 12, while its code is "2".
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
				UseEnvironmentPropertyValue
			}
			public static partial class DeleteKey_Values
			{
				/// <summary>
				/// These constants and the DeleteKey_Enum attributes are two copies of one code
				/// list, so they must keep the same names and strings.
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
			#endregion
			#region DeployToCloud_Enum
			/// <summary>
			/// A two-state setting with "No" and "Yes" codes and no "UMPV" option. A stored "UMPV"
			/// matches neither constant.
			/// </summary>
			public enum DeployToCloud_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class DeployToCloud_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			#endregion
			#region DisplayKey_Enum
			/// <summary>
			/// This repeats the key-setting code table: "0" for Disabled, "1" to "24" for the keys,
			/// "N" for None and "UMPV" for the environment value.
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
				UseEnvironmentPropertyValue
			}
			public static partial class DisplayKey_Values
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
			#endregion
			#region EnableDatepicker_Enum
			/// <summary>
			/// A three-state yes/no setting: "No", "UMPV" and "Yes", giving the integers 0, 1 and
			/// 2.
			/// </summary>
			public enum EnableDatepicker_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			#endregion
			#region EnableManagement_Enum
			/// <summary>
			/// The codes "NO" and "YES" are all upper case, unlike the mixed-case "No" and "Yes"
			/// elsewhere. An ordinal comparison of "Yes" with EnableManagement_Values.Yes is false,
			/// so codes from other settings cannot stand in here.
			/// </summary>
			public enum EnableManagement_Enum
			{ 
				[EnumerationValue("NO")]
				No,
				[EnumerationValue("YES")]
				Yes
			}
			public static partial class EnableManagement_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			#endregion
			#region EnterKey_Enum
			/// <summary>
			/// This repeats the key-setting code table. Member order and implicit integers are the
			/// same as in the other key enums, so (int)EnterKey_Enum.F9 is 24 while its code is
			/// "9".
			/// </summary>
			public enum EnterKey_Enum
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
			public static partial class EnterKey_Values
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
			#endregion
			#region ExitKey_Enum
			/// <summary>
			/// This repeats the key-setting code table. The two-key members F13ShiftF1 to
			/// F24ShiftF12 again cover the codes "13" to "24".
			/// </summary>
			public enum ExitKey_Enum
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
			public static partial class ExitKey_Values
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
			#endregion
			#region ExpandDynamicCalls_Enum
			/// <summary>
			/// A two-state setting coded "No" and "Yes", with no "UMPV" member. No is 0 and Yes is
			/// 1 as integers.
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class ExpandDynamicCalls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			#endregion
			#region ExposeDescriptiveMetadata_Enum
			/// <summary>
			/// A two-state setting with the same "No"/"Yes" codes and integer values as
			/// ExpandDynamicCalls_Enum.
			/// </summary>
			public enum ExposeDescriptiveMetadata_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class ExposeDescriptiveMetadata_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			#endregion
			#region FastFirstRows_Enum
			/// <summary>
			/// A three-state yes/no setting: "No", "UMPV" and "Yes", giving the integers 0, 1 and
			/// 2.
			/// </summary>
			public enum FastFirstRows_Enum
			{ 
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes
			}
			public static partial class FastFirstRows_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			#endregion
			#region FieldExit_Enum
			/// <summary>
			/// The codes mix symbols, words and underscores in several letter cases. The list is
			/// ordered by code ignoring case ("+", "Enter", "fpw_comp", "last_char", "Only+",
			/// "Tab", "TabEnter"), which gives KeyDownArrowUpArrowTabShiftTab the integer 0 and
			/// EnterTabShiftTab the integer 6.
			/// </summary>
			public enum FieldExit_Enum
			{ 
				/// <summary>
				/// The member names list the keys that move out of the field. "+" and "Only+"
				/// differ in that only the "+" member's name includes the down and up arrows.
				/// </summary>
				[EnumerationValue("+")]
				KeyDownArrowUpArrowTabShiftTab,
				[EnumerationValue("Enter")]
				EnterDownArrowUpArrowTabShiftTab,
				[EnumerationValue("fpw_comp")]
				FoxPro26Generator,
				[EnumerationValue("last_char")]
				PassingLastChar,
				[EnumerationValue("Only+")]
				KeyTabShiftTab,
				[EnumerationValue("Tab")]
				TabShiftTab,
				[EnumerationValue("TabEnter")]
				EnterTabShiftTab
			}
			public static partial class FieldExit_Values
			{
				/// <summary>
				/// "+" and "Only+" are separate codes. Matching on a substring or a prefix would
				/// confuse them, so compare whole strings.
				/// </summary>
				public const string KeyDownArrowUpArrowTabShiftTab = "+";
				public const string EnterDownArrowUpArrowTabShiftTab = "Enter";
				public const string FoxPro26Generator = "fpw_comp";
				public const string PassingLastChar = "last_char";
				public const string KeyTabShiftTab = "Only+";
				public const string TabShiftTab = "Tab";
				public const string EnterTabShiftTab = "TabEnter";
			}
			#endregion
			#region FirstDayOfWeek_Enum
			/// <summary>
			/// The codes are the day names themselves, plus "UMPV". As integers Monday is 0 and
			/// Sunday is 1, which is not System.DayOfWeek's numbering, where Sunday is 0 and Monday
			/// is 1, so a cast between the two enums swaps the days.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{ 
				[EnumerationValue("Monday")]
				Monday,
				[EnumerationValue("Sunday")]
				Sunday,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue
			}
			public static partial class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			#endregion
			#endregion
			}
	}
}

#pragma warning disable CS0169, CS1591

using System.Drawing.Design;
using System.Xml.Serialization;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Types;
using Jalnora.Udm.Framework;


namespace Jalnora.Elderen.Common
{
#region Custom Types

	public static partial class Properties
	{
		public static partial class VFP
		{
			/// <summary>
			/// Two choices with codes "exit_form" and "exit_level". Alphabetical code order and
			/// integer order agree here, so ExitForm is 0 and ExitLevel is 1.
			/// </summary>
			public enum CancelButtonAction_Enum
			{
				[EnumerationValue("exit_form")]
				ExitForm = 0,
				[EnumerationValue("exit_level")]
				ExitLevel = 1,
			}
			/// <summary>
			/// Holds the same codes as CancelButtonAction_Enum as const strings. The C# compiler
			/// copies const values into every caller, so changing a code here only reaches callers
			/// when they are recompiled.
			/// </summary>
			public static class CancelButtonAction_Values
			{
				public const string ExitForm = "exit_form";
				public const string ExitLevel = "exit_level";
			}
			/// <summary>
			/// Members follow the alphabetical order of their codes, so "10" through "19" come
			/// right after "1" and before "2". Casting F10 to int therefore gives 2 although its
			/// code is "10", and casting F2 gives 12 although its code is "2". Use the
			/// EnumerationValue code, not the integer, wherever the actual key number matters.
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
				/// <summary>
				/// From here to F24ShiftF12 each name pairs code N with Shift plus F(N−12). For
				/// example, "13" is F13ShiftF1 because 13−12=1, and "24" is F24ShiftF12.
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
				/// "N" sorts after every digit code, so None gets 25 and is a separate member from
				/// Disabled, whose code is "0".
				/// </summary>
				[EnumerationValue("N")]
				None = 25,
				/// <summary>
				/// "UMPV" sorts after "N", so this member always takes the last integer, 26.
				/// </summary>
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// Mirrors CancelKey_Enum code for code. A member here and the enum member of the same
			/// name always hold the same string, so the two can be matched by name.
			/// </summary>
			public static class CancelKey_Values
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
			/// The member EveryTimeTheApplicationRuns stores the plain code "Yes", so code that
			/// reads the raw string sees a yes/no value, not the member name.
			/// </summary>
			public enum CheckIndicesExistence_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				EveryTimeTheApplicationRuns = 1,
			}
			/// <summary>
			/// Constant pair for CheckIndicesExistence_Enum. EveryTimeTheApplicationRuns equals
			/// "Yes", the same literal as CheckTypeErrors_Values.Yes.
			/// </summary>
			public static class CheckIndicesExistence_Values
			{
				public const string No = "No";
				public const string EveryTimeTheApplicationRuns = "Yes";
			}
			/// <summary>
			/// Same 27 codes in the same order as CancelKey_Enum. Because every member has the same
			/// integer and code, an int cast from one key enum to the other keeps the key, e.g. F10
			/// stays 2 and code "10".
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
			/// <summary>
			/// String constants matching CheckKey_Enum, identical in content to CancelKey_Values.
			/// </summary>
			public static class CheckKey_Values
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
			/// Plain two-state switch. No is 0 with code "No", and Yes is 1 with code "Yes".
			/// </summary>
			public enum CheckTypeErrors_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			/// <summary>
			/// Constant pair for CheckTypeErrors_Enum.
			/// </summary>
			public static class CheckTypeErrors_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Alphabetical order puts "UMPV" between "N" and "Y". So Disabled is 0,
			/// UseEnvironmentPropertyValue is 1, and Enabled is 2, not 1. Do not treat a non-zero
			/// integer as meaning enabled.
			/// </summary>
			public enum ClickToSortInGrid_Enum
			{
				[EnumerationValue("N")]
				Disabled = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Y")]
				Enabled = 2,
			}
			/// <summary>
			/// Codes for ClickToSortInGrid_Enum: "N", "UMPV" and "Y".
			/// </summary>
			public static class ClickToSortInGrid_Values
			{
				public const string Disabled = "N";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Enabled = "Y";
			}
			/// <summary>
			/// GRAYED sorts before ORIGINAL, giving GrayedWindowsDefault 0 and Original 1.
			/// </summary>
			public enum ColorInReadOnlyFields_Enum
			{
				[EnumerationValue("GRAYED")]
				GrayedWindowsDefault = 0,
				[EnumerationValue("ORIGINAL")]
				Original = 1,
			}
			/// <summary>
			/// Upper-case codes; the exact case is part of each stored string.
			/// </summary>
			public static class ColorInReadOnlyFields_Values
			{
				public const string GrayedWindowsDefault = "GRAYED";
				public const string Original = "ORIGINAL";
			}
			/// <summary>
			/// Two choices. ShowValuesAndDescriptions stores "DD" (0), and ShowDescriptionsOnly
			/// stores "NC" (1).
			/// </summary>
			public enum ComboStyle_Enum
			{
				[EnumerationValue("DD")]
				ShowValuesAndDescriptions = 0,
				[EnumerationValue("NC")]
				ShowDescriptionsOnly = 1,
			}
			/// <summary>
			/// Constant pair for ComboStyle_Enum.
			/// </summary>
			public static class ComboStyle_Values
			{
				public const string ShowValuesAndDescriptions = "DD";
				public const string ShowDescriptionsOnly = "NC";
			}
			/// <summary>
			/// Three-way setting where UMPV (1) sits between No (0) and Yes (2), the same layout as
			/// EnableDatepicker_Enum.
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
			/// <summary>
			/// Codes for CompatibilityConfirmation_Enum. No and Yes are the same literals used by
			/// the two-state settings in this file.
			/// </summary>
			public static class CompatibilityConfirmation_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// "NoFirst" sorts before "None" because 'F' comes before 'n', so
			/// DoNotPromptOnFirstLevel is 1 and NeverPrompt is 2.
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
			/// Codes for Confirmation_Enum. "None" here is a prompt mode, unrelated to the None key
			/// code "N" in the key settings.
			/// </summary>
			public static class Confirmation_Values
			{
				public const string AlwaysPrompt = "All";
				public const string DoNotPromptOnFirstLevel = "NoFirst";
				public const string NeverPrompt = "None";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
			/// <summary>
			/// Member names give the field order, and codes give the stored form. For example,
			/// DdMmYy is stored as "SPA" with integer 3, while YyyyMmDd is stored as "Y4MD" with
			/// integer 5. By member name, codes ending in or containing 4 are the four-digit-year
			/// variants. LanguageDependent ("L") is the only member whose name gives no fixed field
			/// order.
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
			/// <summary>
			/// Constant pair for DateFormatInCtodFunction_Enum; seven codes.
			/// </summary>
			public static class DateFormatInCtodFunction_Values
			{
				public const string MmDdYy = "ENG";
				public const string MmDdYyyy = "ENG4";
				public const string LanguageDependent = "L";
				public const string DdMmYy = "SPA";
				public const string DdMmYyyy = "SPA4";
				public const string YyyyMmDd = "Y4MD";
				public const string YyMmDd = "YMD";
			}
			/// <summary>
			/// Third copy of the shared key layout: codes "0" to "24", then "N" and "UMPV",
			/// numbered 0 to 26 in alphabetical code order.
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
			/// <summary>
			/// String constants matching DeleteKey_Enum.
			/// </summary>
			public static class DeleteKey_Values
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
			/// Fourth copy of the shared key layout, with the same integers as CancelKey_Enum.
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
			/// <summary>
			/// String constants matching DisplayKey_Enum.
			/// </summary>
			public static class DisplayKey_Values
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
			/// No (0), UMPV (1), Yes (2). The middle integer is the environment fallback, not a
			/// third on/off state.
			/// </summary>
			public enum EnableDatepicker_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			/// <summary>
			/// Codes for EnableDatepicker_Enum.
			/// </summary>
			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Codes use lower case and underscores. "exit_tab" sorts before "next_page", so
			/// ExitTab is 0.
			/// </summary>
			public enum EndTabPageAction_Enum
			{
				[EnumerationValue("exit_tab")]
				ExitTab = 0,
				[EnumerationValue("next_page")]
				JumpToNextPage = 1,
			}
			/// <summary>
			/// Constant pair for EndTabPageAction_Enum.
			/// </summary>
			public static class EndTabPageAction_Values
			{
				public const string ExitTab = "exit_tab";
				public const string JumpToNextPage = "next_page";
			}
			/// <summary>
			/// Fifth copy of the shared key layout; for example, F5 is stored as "5" with integer
			/// 20.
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
			/// <summary>
			/// String constants matching EnterKey_Enum.
			/// </summary>
			public static class EnterKey_Values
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
			/// Two-state switch with the same codes and integers as CheckTypeErrors_Enum.
			/// </summary>
			public enum ErrorIfControlValueInvalid_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			/// <summary>
			/// Constant pair for ErrorIfControlValueInvalid_Enum.
			/// </summary>
			public static class ErrorIfControlValueInvalid_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Codes start with a capital letter, so "Exit_form" differs from CancelButtonAction's
			/// "exit_form" under an ordinal string comparison.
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
			/// Codes for EscKeyAction_Enum, with case exactly as stored.
			/// </summary>
			public static class EscKeyAction_Values
			{
				public const string ChangeLevel = "Change_level";
				public const string ExitForm = "Exit_form";
				public const string None = "None";
			}
			/// <summary>
			/// Sixth and last copy of the shared key layout; for example, F9 is stored as "9" with
			/// integer 24.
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// String constants matching ExitKey_Enum.
			/// </summary>
			public static class ExitKey_Values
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
			/// Two-state switch: No is 0 ("No"), and Yes is 1 ("Yes").
			/// </summary>
			public enum ExpandDynamicCalls_Enum
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			/// <summary>
			/// Constant pair for ExpandDynamicCalls_Enum.
			/// </summary>
			public static class ExpandDynamicCalls_Values
			{
				public const string No = "No";
				public const string Yes = "Yes";
			}
			/// <summary>
			/// Members are ordered by their codes with case ignored. "fpw_comp" and "last_char"
			/// come before "Only+", although an ordinal comparison would put lower-case letters
			/// after upper case. Codes mix symbols and words: "+" and "Only+" differ only by a
			/// prefix, as do "Tab" and "TabEnter".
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
			/// Codes for FieldExit_Enum. "+" alone maps to KeyDownArrowUpArrowTabShiftTab, which is
			/// easy to confuse with "Only+".
			/// </summary>
			public static class FieldExit_Values
			{
				public const string KeyDownArrowUpArrowTabShiftTab = "+";
				public const string EnterDownArrowUpArrowTabShiftTab = "Enter";
				public const string FoxPro26Generator = "fpw_comp";
				public const string PassingLastChar = "last_char";
				public const string KeyTabShiftTab = "Only+";
				public const string TabShiftTab = "Tab";
				public const string EnterTabShiftTab = "TabEnter";
			}
			/// <summary>
			/// Monday (0) and Sunday (1) store day names; UMPV (2) comes last alphabetically.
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
			/// <summary>
			/// Codes for FirstDayOfWeek_Enum. The day codes are full English day names with an
			/// initial capital.
			/// </summary>
			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}
		}
	}

#endregion



}

#pragma warning restore CS0169, CS1591

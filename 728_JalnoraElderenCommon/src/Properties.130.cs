/*
 * Reads and writes a set of named settings held in an IPropertyBag, and defines the string codes
 * that many of those settings take. For each setting, a DisplayName getter returns a readable
 * label. A Get method reads the typed value from the bag under the setting's key, and a Set method
 * writes it back cast to object. Most string setters first pass the value and the matching _Values
 * class to Properties.ValueInConstants. The Int32 setters, the ExeFileType setter and a few
 * free-text string setters store without that call. Each _Values class here has an _Enum twin
 * whose EnumerationValue attributes carry the same texts, and every enum numbers its members in
 * ascending ordinal order of those texts; the accessors themselves keep no state, since all values
 * live in the bag the caller passes.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class VFPCS
		{
			//TransactionSDialogLockingScheme
			public static String TransactionSDialogLockingScheme_DisplayName
			{
				// The label is a fixed literal returned on every call. The bag key is the separate
				// TransactionSDialogLockingScheme member, not this text, so changing the label
				// does not affect stored values.
				get
				{
					return "Transaction's dialog locking scheme";
				}
			}
			/// <summary>
			/// Asks the bag for the value under the TransactionSDialogLockingScheme key as a
			/// String. What comes back for a missing key or a value of another type is decided by
			/// the bag's GetPropertyValue, not here.
			/// </summary>
			public static String GetTransactionSDialogLockingScheme(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(TransactionSDialogLockingScheme);
			}
			public static void SetTransactionSDialogLockingScheme(IPropertyBag properties, String value)
			{
				// The ValueInConstants call runs before anything is written, and its result is not
				// used. If it throws, SetPropertyValue is never reached and the bag keeps its
				// previous value.
				Properties.ValueInConstants<String>(value, typeof(TransactionSDialogLockingScheme_Values));
				// The explicit object cast hands the value over untyped. Every setter in this
				// class uses the same cast, including the Int32 ones, where it boxes the number.
				properties.SetPropertyValue(TransactionSDialogLockingScheme, (object)value);
			}

			//Maximized
			public static String Maximized_DisplayName
			{
				get
				{
					return "Maximized";
				}
			}
			public static String GetMaximized(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Maximized);
			}
			public static void SetMaximized(IPropertyBag properties, String value)
			{
				// Same check-then-store order as the other validated setters. Here
				// Maximized_Values is the constants class handed to the check.
				Properties.ValueInConstants<String>(value, typeof(Maximized_Values));
				properties.SetPropertyValue(Maximized, (object)value);
			}

			//Modal
			public static String Modal_DisplayName
			{
				get
				{
					return "Modal";
				}
			}
			public static String GetModal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Modal);
			}
			public static void SetModal(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(Modal_Values));
				properties.SetPropertyValue(Modal, (object)value);
			}

			//AlwaysOnTop
			public static String AlwaysOnTop_DisplayName
			{
				get
				{
					return "Always on top";
				}
			}
			public static String GetAlwaysOnTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AlwaysOnTop);
			}
			public static void SetAlwaysOnTop(IPropertyBag properties, String value)
			{
				// The constants class passed here, AlwaysOnTop_Values, is defined below with
				// exactly two texts, "No" and "Yes".
				Properties.ValueInConstants<String>(value, typeof(AlwaysOnTop_Values));
				properties.SetPropertyValue(AlwaysOnTop, (object)value);
			}

			//SetExact
			public static String SetExact_DisplayName
			{
				get
				{
					return "Set exact";
				}
			}
			/// <summary>
			/// The doubled word in GetSetExact and SetSetExact comes from prefixing the setting
			/// name SetExact with Get and Set, like every other accessor pair.
			/// </summary>
			public static String GetSetExact(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(SetExact);
			}
			public static void SetSetExact(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(SetExact_Values));
				properties.SetPropertyValue(SetExact, (object)value);
			}

			//ShowForm
			public static String ShowForm_DisplayName
			{
				get
				{
					return "Show form";
				}
			}
			public static String GetShowForm(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ShowForm);
			}
			public static void SetShowForm(IPropertyBag properties, String value)
			{
				// The string is checked against ShowForm_Values and then stored under the ShowForm
				// key. The getter above reads it back with no check of its own.
				Properties.ValueInConstants<String>(value, typeof(ShowForm_Values));
				properties.SetPropertyValue(ShowForm, (object)value);
			}

			//ShowMenuBar
			public static String ShowMenuBar_DisplayName
			{
				get
				{
					return "Show menu bar";
				}
			}
			public static String GetShowMenuBar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ShowMenuBar);
			}
			public static void SetShowMenuBar(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(ShowMenuBar_Values));
				properties.SetPropertyValue(ShowMenuBar, (object)value);
			}

			//ShowToolbar
			public static String ShowToolbar_DisplayName
			{
				get
				{
					return "Show toolbar";
				}
			}
			public static String GetShowToolbar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ShowToolbar);
			}
			public static void SetShowToolbar(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(ShowToolbar_Values));
				properties.SetPropertyValue(ShowToolbar, (object)value);
			}

			//InterfaceSize
			public static String InterfaceSize_DisplayName
			{
				get
				{
					return "Interface size";
				}
			}
			/// <summary>
			/// Returns whatever string the bag holds for InterfaceSize. Only values written through
			/// SetInterfaceSize have passed the constants check.
			/// </summary>
			public static String GetInterfaceSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(InterfaceSize);
			}
			public static void SetInterfaceSize(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(InterfaceSize_Values));
				properties.SetPropertyValue(InterfaceSize, (object)value);
			}

			//WarningsTreatedAsErrors
			public static String WarningsTreatedAsErrors_DisplayName
			{
				get
				{
					return "Warnings treated as errors";
				}
			}
			public static String GetWarningsTreatedAsErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(WarningsTreatedAsErrors);
			}
			public static void SetWarningsTreatedAsErrors(IPropertyBag properties, String value)
			{
				// Unlike the neighbouring string setters, this one has no ValueInConstants step.
				// Whatever string the caller passes, null included, goes straight to the bag.
				properties.SetPropertyValue(WarningsTreatedAsErrors, (object)value);
			}

			//DisabledWarnings
			public static String DisabledWarnings_DisplayName
			{
				get
				{
					return "Disabled warnings";
				}
			}
			public static String GetDisabledWarnings(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(DisabledWarnings);
			}
			public static void SetDisabledWarnings(IPropertyBag properties, String value)
			{
				// Stores the text as given, with no constants class involved. Its contents are not
				// parsed or checked by this method.
				properties.SetPropertyValue(DisabledWarnings, (object)value);
			}

			//TablesInServer
			public static String TablesInServer_DisplayName
			{
				get
				{
					return "Tables in server";
				}
			}
			public static String GetTablesInServer(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(TablesInServer);
			}
			public static void SetTablesInServer(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(TablesInServer_Values));
				// Validated against TablesInServer_Values before being written, in the same order
				// as the other constrained settings.
				properties.SetPropertyValue(TablesInServer, (object)value);
			}

			//ShowStatusBar
			public static String ShowStatusBar_DisplayName
			{
				get
				{
					return "Show status bar";
				}
			}
			public static String GetShowStatusBar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ShowStatusBar);
			}
			public static void SetShowStatusBar(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(ShowStatusBar_Values));
				properties.SetPropertyValue(ShowStatusBar, (object)value);
			}

			//StandardFunctions
			public static String StandardFunctions_DisplayName
			{
				get
				{
					return "Standard Functions";
				}
			}
			public static String GetStandardFunctions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(StandardFunctions);
			}
			public static void SetStandardFunctions(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(StandardFunctions_Values));
				properties.SetPropertyValue(StandardFunctions, (object)value);
			}

			//ClickToSortInGrid
			public static String ClickToSortInGrid_DisplayName
			{
				get
				{
					return "Click to sort in grid";
				}
			}
			public static String GetClickToSortInGrid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ClickToSortInGrid);
			}
			public static void SetClickToSortInGrid(IPropertyBag properties, String value)
			{
				// ClickToSortInGrid_Values, defined below, holds "N", "UMPV" and "Y". A caller
				// passing "Yes" is therefore handing the check a text that is not among those
				// constants.
				Properties.ValueInConstants<String>(value, typeof(ClickToSortInGrid_Values));
				properties.SetPropertyValue(ClickToSortInGrid, (object)value);
			}

			//EndTabPageAction
			public static String EndTabPageAction_DisplayName
			{
				get
				{
					return "End tab page action";
				}
			}
			public static String GetEndTabPageAction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(EndTabPageAction);
			}
			public static void SetEndTabPageAction(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(EndTabPageAction_Values));
				properties.SetPropertyValue(EndTabPageAction, (object)value);
			}

			//TempFilesEnvironmentVariable
			public static String TempFilesEnvironmentVariable_DisplayName
			{
				get
				{
					return "Temp. files environment variable";
				}
			}
			public static String GetTempFilesEnvironmentVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(TempFilesEnvironmentVariable);
			}
			public static void SetTempFilesEnvironmentVariable(IPropertyBag properties, String value)
			{
				// Free-text setting: no constants class is checked, so any string is passed
				// through to the bag unchanged by this method.
				properties.SetPropertyValue(TempFilesEnvironmentVariable, (object)value);
			}

			//CheckTypeErrors
			public static String CheckTypeErrors_DisplayName
			{
				get
				{
					return "Check type errors";
				}
			}
			public static String GetCheckTypeErrors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(CheckTypeErrors);
			}
			public static void SetCheckTypeErrors(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(CheckTypeErrors_Values));
				// The constants handed to the check come from CheckTypeErrors_Values below: "No"
				// or "Yes".
				properties.SetPropertyValue(CheckTypeErrors, (object)value);
			}

			//VisualFoxproPath
			public static String VisualFoxproPath_DisplayName
			{
				get
				{
					return "Visual Foxpro Path";
				}
			}
			/// <summary>
			/// Typed as ExeFileType rather than String, so the bag is asked for that type. The
			/// matching setter has no constants class to check against and stores the object as
			/// given.
			/// </summary>
			public static ExeFileType GetVisualFoxproPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ExeFileType>(VisualFoxproPath);
			}
			public static void SetVisualFoxproPath(IPropertyBag properties, ExeFileType value)
			{
				properties.SetPropertyValue(VisualFoxproPath, (object)value);
			}

			//ShowWeekNumbers
			public static String ShowWeekNumbers_DisplayName
			{
				get
				{
					return "Show week numbers";
				}
			}
			public static String GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ShowWeekNumbers);
			}
			public static void SetShowWeekNumbers(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(ShowWeekNumbers_Values));
				properties.SetPropertyValue(ShowWeekNumbers, (object)value);
			}

			//MaximumWorkfileLines
			public static String MaximumWorkfileLines_DisplayName
			{
				get
				{
					return "Maximum workFile lines";
				}
			}
			public static Int32 GetMaximumWorkfileLines(IPropertyBag properties)
			{
				// Read back as Int32. Neither accessor checks a range, so zero or a negative count
				// written through the setter reaches the bag as is.
				return properties.GetPropertyValue<Int32>(MaximumWorkfileLines);
			}
			public static void SetMaximumWorkfileLines(IPropertyBag properties, Int32 value)
			{
				// The cast boxes the Int32. For example, SetMaximumWorkfileLines(bag, 500) stores
				// a boxed 500, which the getter above then requests as Int32.
				properties.SetPropertyValue(MaximumWorkfileLines, (object)value);
			}

			//AllowColumnResizing
			public static String AllowColumnResizing_DisplayName
			{
				get
				{
					return "Allow column resizing";
				}
			}
			public static String GetAllowColumnResizing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AllowColumnResizing);
			}
			public static void SetAllowColumnResizing(IPropertyBag properties, String value)
			{
				// AllowColumnResizing_Values, defined just below, supplies the two texts "No" and
				// "Yes" for this check.
				Properties.ValueInConstants<String>(value, typeof(AllowColumnResizing_Values));
				properties.SetPropertyValue(AllowColumnResizing, (object)value);
			}

			//SkipReadOnlyColumns
			public static String SkipReadOnlyColumns_DisplayName
			{
				get
				{
					return "Skip read-only columns";
				}
			}
			public static String GetSkipReadOnlyColumns(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(SkipReadOnlyColumns);
			}
			public static void SetSkipReadOnlyColumns(IPropertyBag properties, String value)
			{
				Properties.ValueInConstants<String>(value, typeof(SkipReadOnlyColumns_Values));
				properties.SetPropertyValue(SkipReadOnlyColumns, (object)value);
			}

			//FirstYearOf20thCentury
			public static String FirstYearOf20thCentury_DisplayName
			{
				get
				{
					return "First year of 20th century";
				}
			}
			public static Int32 GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Int32>(FirstYearOf20thCentury);
			}
			public static void SetFirstYearOf20thCentury(IPropertyBag properties, Int32 value)
			{
				// No range check runs here. Values such as 0, -1 or 1950 are all boxed and stored
				// alike by this method.
				properties.SetPropertyValue(FirstYearOf20thCentury, (object)value);
			}

			/// <summary>
			/// Each member's EnumerationValue attribute carries the same text as the matching
			/// AllowColumnResizing_Values constant. The numbers follow the ordinal order of those
			/// texts, so "No" is 0 and "Yes" is 1.
			/// </summary>
			public enum AllowColumnResizing_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			/// <summary>
			/// These are the texts the setters and getters trade in; the enum numbers never pass
			/// through them. Renaming a constant leaves stored data alone, but changing its text
			/// changes what the setters write.
			/// </summary>
			public static class AllowColumnResizing_Values
			{
				public const String No = "No";
				public const String Yes = "Yes";
			}

			public enum AlwaysOnTop_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			public static class AlwaysOnTop_Values
			{
				public const String No = "No";
				public const String Yes = "Yes";
			}

			/// <summary>
			/// The third text "UMPV" belongs to UseEnvironmentPropertyValue. It is numbered 1
			/// because "UMPV" sorts after "No" and before "Yes".
			/// </summary>
			public enum AssignFunctionKeysToStandardEvents_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class AssignFunctionKeysToStandardEvents_Values
			{
				public const String No = "No";
				public const String UseEnvironmentPropertyValue = "UMPV";
				public const String Yes = "Yes";
			}

			/// <summary>
			/// Same three texts and numbering as AssignFunctionKeysToStandardEvents_Enum: No 0,
			/// UMPV 1, Yes 2.
			/// </summary>
			public enum AutocenterObjectsIn00_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")]
				Yes = 2,
			}
			public static class AutocenterObjectsIn00_Values
			{
				public const String No = "No";
				public const String UseEnvironmentPropertyValue = "UMPV";
				public const String Yes = "Yes";
			}

			/// <summary>
			/// The members are named V_1x and V_2x but store the plain digits "1" and "2". The
			/// numbering 0, 1, 2 comes from "1" &lt; "2" &lt; "UMPV", because digits sort before
			/// letters.
			/// </summary>
			public enum AutomaticWidthScaleFactor_Enum : int
			{
				[EnumerationValue("1")]
				V_1x = 0,
				[EnumerationValue("2")]
				V_2x = 1,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 2,
			}
			public static class AutomaticWidthScaleFactor_Values
			{
				public const String V_1x = "1";
				public const String V_2x = "2";
				public const String UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// A two-way switch without a UMPV choice, so only "No" and "Yes" exist here and in the
			/// constants class below.
			/// </summary>
			public enum CalculatorOnNumericFields_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			public static class CalculatorOnNumericFields_Values
			{
				public const String No = "No";
				public const String Yes = "Yes";
			}

			public enum CalendarOnDateFields_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			public static class CalendarOnDateFields_Values
			{
				public const String No = "No";
				public const String Yes = "Yes";
			}

			/// <summary>
			/// The texts are lowercase with underscores. "exit_form" comes first because 'f' sorts
			/// before 'l'.
			/// </summary>
			public enum CancelButtonAction_Enum : int
			{
				[EnumerationValue("exit_form")]
				ExitForm = 0,
				[EnumerationValue("exit_level")]
				ExitLevel = 1,
			}
			public static class CancelButtonAction_Values
			{
				public const String ExitForm = "exit_form";
				public const String ExitLevel = "exit_level";
			}

			/// <summary>
			/// The numbers follow string order, not key order. "10" to "19" sort right after "1",
			/// so F10 is 2 and F2 is only 12. "N" and "UMPV" come last at 25 and 26 because letters
			/// follow digits. Look a key up by its string or attribute, never by assuming that Fn
			/// equals n.
			/// </summary>
			public enum CancelKey_Enum : int
			{
				/// <summary>
				/// Disabled is stored as "0" and is distinct from None, which is stored as "N".
				/// Both exist as separate choices in the enum and in CancelKey_Values.
				/// </summary>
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
				/// The members above F12 carry two key names, such as F13ShiftF1, yet store only
				/// the single number 13 through 24.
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
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}
			/// <summary>
			/// Holds the same 27 texts as the attributes of CancelKey_Enum. A new entry has to be
			/// added in both places with identical text, or the two will disagree.
			/// </summary>
			public static class CancelKey_Values
			{
				public const String Disabled = "0";
				public const String F1 = "1";
				public const String F10 = "10";
				public const String F11 = "11";
				public const String F12 = "12";
				public const String F13ShiftF1 = "13";
				public const String F14ShiftF2 = "14";
				public const String F15ShiftF3 = "15";
				public const String F16ShiftF4 = "16";
				public const String F17ShiftF5 = "17";
				public const String F18ShiftF6 = "18";
				public const String F19ShiftF7 = "19";
				public const String F2 = "2";
				public const String F20ShiftF8 = "20";
				public const String F21ShiftF9 = "21";
				public const String F22ShiftF10 = "22";
				public const String F23ShiftF11 = "23";
				public const String F24ShiftF12 = "24";
				public const String F3 = "3";
				public const String F4 = "4";
				public const String F5 = "5";
				public const String F6 = "6";
				public const String F7 = "7";
				public const String F8 = "8";
				public const String F9 = "9";
				public const String None = "N";
				public const String UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The member EveryTimeTheApplicationRuns is stored as "Yes". Code comparing raw
			/// strings sees "Yes", not anything resembling the member name.
			/// </summary>
			public enum CheckIndicesExistence_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				EveryTimeTheApplicationRuns = 1,
			}
			public static class CheckIndicesExistence_Values
			{
				public const String No = "No";
				public const String EveryTimeTheApplicationRuns = "Yes";
			}

			/// <summary>
			/// Same 27 texts and numbering as CancelKey_Enum. For example, CheckKey_Enum.F2 is 12
			/// and its stored string is "2".
			/// </summary>
			public enum CheckKey_Enum : int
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
			/// Mirrors CheckKey_Enum one for one. Keep the texts identical to the attributes above
			/// when editing either side.
			/// </summary>
			public static class CheckKey_Values
			{
				public const String Disabled = "0";
				public const String F1 = "1";
				public const String F10 = "10";
				public const String F11 = "11";
				public const String F12 = "12";
				public const String F13ShiftF1 = "13";
				public const String F14ShiftF2 = "14";
				public const String F15ShiftF3 = "15";
				public const String F16ShiftF4 = "16";
				public const String F17ShiftF5 = "17";
				public const String F18ShiftF6 = "18";
				public const String F19ShiftF7 = "19";
				public const String F2 = "2";
				public const String F20ShiftF8 = "20";
				public const String F21ShiftF9 = "21";
				public const String F22ShiftF10 = "22";
				public const String F23ShiftF11 = "23";
				public const String F24ShiftF12 = "24";
				public const String F3 = "3";
				public const String F4 = "4";
				public const String F5 = "5";
				public const String F6 = "6";
				public const String F7 = "7";
				public const String F8 = "8";
				public const String F9 = "9";
				public const String None = "N";
				public const String UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// SetCheckTypeErrors validates against CheckTypeErrors_Values, the constants class
			/// that follows this enum.
			/// </summary>
			public enum CheckTypeErrors_Enum : int
			{
				[EnumerationValue("No")]
				No = 0,
				[EnumerationValue("Yes")]
				Yes = 1,
			}
			public static class CheckTypeErrors_Values
			{
				public const String No = "No";
				public const String Yes = "Yes";
			}

			/// <summary>
			/// This setting stores the single letters "N" and "Y" rather than the "No" and "Yes"
			/// used by most switches here. Disabled is 0, UMPV is 1 and Enabled is 2, by string
			/// order.
			/// </summary>
			public enum ClickToSortInGrid_Enum : int
			{
				[EnumerationValue("N")]
				Disabled = 0,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Y")]
				Enabled = 2,
			}
			public static class ClickToSortInGrid_Values
			{
				public const String Disabled = "N";
				public const String UseEnvironmentPropertyValue = "UMPV";
				public const String Enabled = "Y";
			}

			/// <summary>
			/// The texts are uppercase words. "GRAYED" is numbered before "ORIGINAL" by string
			/// order.
			/// </summary>
			public enum ColorInReadOnlyFields_Enum : int
			{
				[EnumerationValue("GRAYED")]
				GrayedWindowsDefault = 0,
				[EnumerationValue("ORIGINAL")]
				Original = 1,
			}
			public static class ColorInReadOnlyFields_Values
			{
				public const String GrayedWindowsDefault = "GRAYED";
				public const String Original = "ORIGINAL";
			}

			/// <summary>
			/// Stored as the two-letter codes "DD" and "NC". Compare them exactly as written; the
			/// numbering again follows code order.
			/// </summary>
			public enum ComboStyle_Enum : int
			{
				[EnumerationValue("DD")]
				ShowValuesAndDescriptions = 0,
				[EnumerationValue("NC")]
				ShowDescriptionsOnly = 1,
			}
			public static class ComboStyle_Values
			{
				public const String ShowValuesAndDescriptions = "DD";
				public const String ShowDescriptionsOnly = "NC";
			}

			/// <summary>
			/// Same No, UMPV, Yes pattern as the other three-way switches, numbered 0 to 2.
			/// </summary>
			public enum CompatibilityConfirmation_Enum : int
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
				public const String No = "No";
				public const String UseEnvironmentPropertyValue = "UMPV";
				public const String Yes = "Yes";
			}

			/// <summary>
			/// "NoFirst" is numbered before "None" because ordinal comparison puts 'F' before 'n'.
			/// "UMPV" follows both as 3, and "All" leads as 0.
			/// </summary>
			public enum Confirmation_Enum : int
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
			public static class Confirmation_Values
			{
				public const String AlwaysPrompt = "All";
				public const String DoNotPromptOnFirstLevel = "NoFirst";
				public const String NeverPrompt = "None";
				public const String UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The Always member stores the five-letter text "Alway". The attribute and the
			/// constant carry that same text, so a stored value matches only when spelled that way.
			/// </summary>
			public enum CopyTableGroups_Enum : int
			{
				[EnumerationValue("Alway")]
				Always = 0,
				[EnumerationValue("IfNoUniqueIndex")]
				IfNoUniqueIndex = 1,
				[EnumerationValue("Never")]
				Never = 2,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 3,
			}
			public static class CopyTableGroups_Values
			{
				public const String Always = "Alway";
				public const String IfNoUniqueIndex = "IfNoUniqueIndex";
				public const String Never = "Never";
				public const String UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Seven date layouts keyed by short codes, numbered in code order. For example, "Y4MD"
			/// (5) comes before "YMD" (6) because '4' sorts before 'M'.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum : int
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
			/// These codes, not the layout-style member names, are what get stored. "L" is the only
			/// single-letter code among them.
			/// </summary>
			public static class DateFormatInCtodFunction_Values
			{
				public const String MmDdYy = "ENG";
				public const String MmDdYyyy = "ENG4";
				public const String LanguageDependent = "L";
				public const String DdMmYy = "SPA";
				public const String DdMmYyyy = "SPA4";
				public const String YyyyMmDd = "Y4MD";
				public const String YyMmDd = "YMD";
			}

			/// <summary>
			/// Same key table as CancelKey_Enum and CheckKey_Enum: the strings "0" to "24", then
			/// "N" and "UMPV", numbered 0 to 26 in string order.
			/// </summary>
			public enum DeleteKey_Enum : int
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
				/// <summary>
				/// As in the other key enums, F2 sits at 12 because "2" sorts after every string
				/// from "10" to "19".
				/// </summary>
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
				/// None ("N") and UseEnvironmentPropertyValue ("UMPV") close the list as 25 and 26.
				/// </summary>
				[EnumerationValue("N")]
				None = 25,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue = 26,
			}
		}
	}
}

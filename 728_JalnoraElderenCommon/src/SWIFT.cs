/*
 * Gives typed read and write access to a fixed set of settings kept in an IPropertyBag, each found
 * under a string key constant declared at the top of the nested SWIFT class. Each setting has a
 * display label, a getter that asks the bag for the value as bool, string or int, and a setter
 * that writes it back under the same key. Settings limited to a closed set of strings also get an
 * enum whose EnumerationValue attributes carry those strings, plus a _Values class holding the
 * same strings as constants. Their setters pass the value and that class to ValueInConstants, then
 * store it. No state is held here: every call reads or writes the bag it is given.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// The key constants below are the only link between these accessors and the bag. Changing
		/// a constant's text makes its getter and setter use a different entry, so values already
		/// stored under the old key are no longer reached through them.
		/// </summary>
		public static class SWIFT
		{
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public const string TransactionalIntegrity = "COMMITMENT";
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			/// <summary>
			/// Stored as the string "N" or "Y" from UseDecimalArithmetic_Values, not as a bool,
			/// even though it reads like a yes/no switch.
			/// </summary>
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public const string HelpKeyword = "HelpKeyword";
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public const string IsWebGenerator = "IS_WEB_GEN";
			public const string MainDbms = "MAIN_DBMS";
			public const string MainGenerator = "MAIN_GEN";
			public const string ReorganizationOptions = "ReorganizationOptions";
			public const string GeneratorEnabled = "SD_GENERATOR_ENABLED";
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			/// <summary>
			/// Read and written as an int by its accessors, and no range check is made on it in
			/// this class.
			/// </summary>
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
			
			/// <summary>
			/// Each _DisplayName property returns a label that is separate from the key, so the
			/// label text can change without affecting which bag entry is used.
			/// </summary>
			public static string BlankWhenEmpty_DisplayName { get { return "Blank when empty"; } }
			/// <summary>
			/// The type argument given to GetPropertyValue must match the type the setter writes,
			/// which for this key is bool.
			/// </summary>
			public static bool GetBlankWhenEmpty(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SWIFT.BlankWhenEmpty);
			}
			
			/// <summary>
			/// The bool is written as given. Only the string settings that have a _Values class go
			/// through a check first.
			/// </summary>
			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SWIFT.BlankWhenEmpty, value);
			}

			public static string TransactionalIntegrity_DisplayName { get { return "Transactional integrity"; } }
			/// <summary>
			/// Returns the raw stored string, not TransactionalIntegrity_Enum, so callers compare
			/// it with the TransactionalIntegrity_Values constants.
			/// </summary>
			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.TransactionalIntegrity);
			}
			
			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				// ValueInConstants runs before the write, so if it throws, the bag keeps its
				// previous value. Example: passing
				// TransactionalIntegrity_Values.AllFilesExceptDataViews hands "GX" and the _Values
				// type to the check, then stores "GX" under the key "COMMITMENT".
				ValueInConstants(value, typeof(TransactionalIntegrity_Values));
				properties.SetPropertyValue(Properties.SWIFT.TransactionalIntegrity, value);
			}

			/// <summary>
			/// Mirrors TransactionalIntegrity_Values: each member's EnumerationValue string equals
			/// the constant of the same name, so both must be edited together. The numbers follow
			/// the order of the stored strings "GX", "No" and "Yes", not a ranking of the options.
			/// </summary>
			public enum TransactionalIntegrity_Enum
			{
				[EnumerationValue("GX")] AllFilesExceptDataViews = 0,
				[EnumerationValue("No")] No = 1,
				[EnumerationValue("Yes")] Yes = 2,
			}
			
			/// <summary>
			/// This class, not the enum, is the type handed to ValueInConstants by the setter. A
			/// string added only to the enum is therefore not part of what the setter checks
			/// against.
			/// </summary>
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public static string CreateDatabaseOptions_DisplayName { get { return "Create Database Options"; } }
			/// <summary>
			/// A free-form string with no _Values class, so the setter passes any text to the bag
			/// without a check in this class.
			/// </summary>
			public static string GetCreateDatabaseOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.CreateDatabaseOptions);
			}
			
			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SWIFT.CreateDatabaseOptions, value);
			}

			public static string DateFormatInCtodFunction_DisplayName { get { return "Date format in CTOD function"; } }
			public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.DateFormatInCtodFunction);
			}
			
			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				// Example: SetDateFormatInCtodFunction(bag,
				// DateFormatInCtodFunction_Values.DdMmYyyy) passes "SPA4" and
				// DateFormatInCtodFunction_Values to ValueInConstants, then stores "SPA4" under
				// "CTOD_FMT". A later GetDateFormatInCtodFunction returns that same "SPA4" string.
				ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(Properties.SWIFT.DateFormatInCtodFunction, value);
			}

			/// <summary>
			/// Member names describe the field order, while the stored strings are short codes; for
			/// example, YyyyMmDd is stored as "Y4MD". Only the EnumerationValue string reaches the
			/// bag. Renaming a member leaves stored data readable, but changing a string does not.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{
				[EnumerationValue("ENG")] MmDdYy = 0,
				[EnumerationValue("ENG4")] MmDdYyyy = 1,
				[EnumerationValue("L")] LanguageDependent = 2,
				[EnumerationValue("SPA")] DdMmYy = 3,
				[EnumerationValue("SPA4")] DdMmYyyy = 4,
				[EnumerationValue("Y4MD")] YyyyMmDd = 5,
				[EnumerationValue("YMD")] YyMmDd = 6,
			}
			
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

			public static string UseDecimalArithmetic_DisplayName { get { return "Use decimal arithmetic"; } }
			/// <summary>
			/// Returns "N" or "Y" as a string, so compare the result with
			/// UseDecimalArithmetic_Values rather than treating it as a bool.
			/// </summary>
			public static string GetUseDecimalArithmetic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.UseDecimalArithmetic);
			}
			
			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UseDecimalArithmetic_Values));
				properties.SetPropertyValue(Properties.SWIFT.UseDecimalArithmetic, value);
			}

			public enum UseDecimalArithmetic_Enum
			{
				[EnumerationValue("N")] No = 0,
				[EnumerationValue("Y")] Yes = 1,
			}
			
			public static class UseDecimalArithmetic_Values
			{
				public const string No = "N";
				public const string Yes = "Y";
			}

			public static string FirstDayOfWeek_DisplayName { get { return "First day of week"; } }
			public static string GetFirstDayOfWeek(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.FirstDayOfWeek);
			}
			
			public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FirstDayOfWeek_Values));
				properties.SetPropertyValue(Properties.SWIFT.FirstDayOfWeek, value);
			}

			public enum FirstDayOfWeek_Enum
			{
				[EnumerationValue("Monday")] Monday = 0,
				[EnumerationValue("Sunday")] Sunday = 1,
				/// <summary>
				/// UseEnvironmentPropertyValue is stored as "UMPV", the same string used for the
				/// member of that name in EnableDatepicker, InitializeNotReferencedAttributes and
				/// ShowWeekNumbers.
				/// </summary>
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 2,
			}
			
			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The label is the key constant itself, so editing the key "HelpKeyword" also changes
			/// the text shown.
			/// </summary>
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			/// <summary>
			/// Read and written as an int, not as text.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SWIFT.HelpKeyword);
			}
			
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SWIFT.HelpKeyword, value);
			}

			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker"; } }
			public static string GetEnableDatepicker(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.EnableDatepicker);
			}
			
			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(EnableDatepicker_Values));
				properties.SetPropertyValue(Properties.SWIFT.EnableDatepicker, value);
			}

			public enum EnableDatepicker_Enum
			{
				[EnumerationValue("No")] No = 0,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")] Yes = 2,
			}
			
			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			public static string InitializeNotReferencedAttributes_DisplayName { get { return "Initialize not referenced attributes"; } }
			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.InitializeNotReferencedAttributes);
			}
			
			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values));
				properties.SetPropertyValue(Properties.SWIFT.InitializeNotReferencedAttributes, value);
			}

			public enum InitializeNotReferencedAttributes_Enum
			{
				[EnumerationValue("No")] No = 0,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")] Yes = 2,
			}
			
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			public static string IsWebGenerator_DisplayName { get { return "Is web generator"; } }
			/// <summary>
			/// IsWebGenerator, MainGenerator and GeneratorEnabled are plain bools written as given,
			/// with no enum or check.
			/// </summary>
			public static bool GetIsWebGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SWIFT.IsWebGenerator);
			}
			
			public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SWIFT.IsWebGenerator, value);
			}

			public static string MainDbms_DisplayName { get { return "Main DBMS"; } }
			/// <summary>
			/// The DBMS is held as an int, and this class defines no mapping from number to
			/// meaning, so callers supply and interpret the number.
			/// </summary>
			public static int GetMainDbms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SWIFT.MainDbms);
			}
			
			public static void SetMainDbms(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SWIFT.MainDbms, value);
			}

			public static string MainGenerator_DisplayName { get { return "Main generator"; } }
			public static bool GetMainGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SWIFT.MainGenerator);
			}
			
			public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SWIFT.MainGenerator, value);
			}

			public static string ReorganizationOptions_DisplayName { get { return "Reorganization Options"; } }
			/// <summary>
			/// A free-form string like CreateDatabaseOptions; its setter writes any text without a
			/// check here.
			/// </summary>
			public static string GetReorganizationOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.ReorganizationOptions);
			}
			
			public static void SetReorganizationOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.SWIFT.ReorganizationOptions, value);
			}

			public static string GeneratorEnabled_DisplayName { get { return "Generator Enabled"; } }
			public static bool GetGeneratorEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.SWIFT.GeneratorEnabled);
			}
			
			public static void SetGeneratorEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.SWIFT.GeneratorEnabled, value);
			}

			public static string ShowWeekNumbers_DisplayName { get { return "Show week numbers"; } }
			/// <summary>
			/// Returns one of three strings rather than a bool, because "UMPV" is a third state
			/// beside "No" and "Yes".
			/// </summary>
			public static string GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.SWIFT.ShowWeekNumbers);
			}
			
			public static void SetShowWeekNumbers(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowWeekNumbers_Values));
				properties.SetPropertyValue(Properties.SWIFT.ShowWeekNumbers, value);
			}

			public enum ShowWeekNumbers_Enum
			{
				[EnumerationValue("No")] No = 0,
				[EnumerationValue("UMPV")] UseEnvironmentPropertyValue = 1,
				[EnumerationValue("Yes")] Yes = 2,
			}
			
			public static class ShowWeekNumbers_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			public static string FirstYearOf20thCentury_DisplayName { get { return "First year of 20th century"; } }
			public static int GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.SWIFT.FirstYearOf20thCentury);
			}
			
			/// <summary>
			/// Any int, including zero or a negative number, is written as given.
			/// </summary>
			public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.SWIFT.FirstYearOf20thCentury, value);
			}
		}
	}
}

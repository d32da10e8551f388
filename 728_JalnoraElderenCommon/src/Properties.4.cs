/*
 * Gives typed access to the ANDROID settings stored in an IPropertyBag. Each key constant names a
 * bag entry; its DisplayName property supplies a label, and GetX and SetX forward to
 * GetPropertyValue and SetPropertyValue under that key using the accessor's type: bool, int,
 * string or one of the custom path types. Seven string settings have a fixed choice set, declared
 * twice: once as an enum whose EnumerationValue texts name the choices, and once as a _Values
 * class holding the same texts. Their setters pass the value and the _Values type to
 * ValueInConstants before storing, while their getters return the stored string unchanged.
 */
namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
      public static partial class ANDROID
      {
        /// <summary>
        /// The keys are listed in case-insensitive alphabetical order of their strings, and several
        /// strings differ from the member names; TransactionalIntegrity is stored under
        /// "COMMITMENT" and FirstYearOf20thCentury under "YEAR_LIMIT". Members can be renamed
        /// freely, but changing a string makes the accessors read and write a different entry.
        /// </summary>
        public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
        public const string Classpath = "Classpath";
        public const string TransactionalIntegrity = "COMMITMENT";
        public const string CompilerClasspath = "CompilerClasspath";
        public const string CompilerPath = "CompilerJava";
        public const string CreateDatabaseOptions = "CreateDataBaseOptions";
        public const string DateFormatInCtodFunction = "CTOD_FMT";
        public const string UseDecimalArithmetic = "DECIMAL_MATH";
        public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
        public const string HelpKeyword = "HelpKeyword";
        public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
        public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
        public const string InterpreterPath = "InterpreterPath";
        public const string IsWebGenerator = "IS_WEB_GEN";
        public const string MainDbms = "MAIN_DBMS";
        public const string MainGenerator = "MAIN_GEN";
        public const string MakePath = "Make";
        public const string JavaPackageName = "PACKAGE";
        public const string ReorganizationOptions = "ReorganizationOptions";
        public const string GeneratorEnabled = "SD_GENERATOR_ENABLED";
        public const string BaseClasspath = "SystemClasspath";
        public const string ShowWeekNumbers = "WNUM_DATEPICKER";
        public const string FirstYearOf20thCentury = "YEAR_LIMIT";

		public static string BlankWhenEmpty_DisplayName
		{
			get
			{
				return "Blank when empty";
			}
		}
		/// <summary>
		/// BlankWhenEmpty is a true bool entry stored under "BLANK_EMPTY_DATE", whereas several
		/// other yes/no settings below are strings with fixed texts. Code that reads this entry
		/// must use this getter's bool type.
		/// </summary>
		public static bool GetBlankWhenEmpty(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(BlankWhenEmpty);
		}
		public static void SetBlankWhenEmpty(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(BlankWhenEmpty, value);
		}
        /// <summary>
        /// The member names spell out the field order, while the texts are short codes; storing
        /// DdMmYyyy means passing "SPA4". The numbers are explicit, from 0 to 6, and follow the
        /// alphabetical order of the codes, with "Y4MD" before "YMD".
        /// </summary>
        public enum DateFormatInCtodFunction_Enum
        {
            [global::Jalnora.Common.EnumerationValue("ENG")]
            MmDdYy = 0,
            [global::Jalnora.Common.EnumerationValue("ENG4")]
            MmDdYyyy = 1,
            [global::Jalnora.Common.EnumerationValue("L")]
            LanguageDependent = 2,
            [global::Jalnora.Common.EnumerationValue("SPA")]
            DdMmYy = 3,
            [global::Jalnora.Common.EnumerationValue("SPA4")]
            DdMmYyyy = 4,
            [global::Jalnora.Common.EnumerationValue("Y4MD")]
            YyyyMmDd = 5,
            [global::Jalnora.Common.EnumerationValue("YMD")]
            YyMmDd = 6
        }
        /// <summary>
        /// These constants carry the same names and codes as the enum, so
        /// DateFormatInCtodFunction_Values.YyMmDd and DateFormatInCtodFunction_Enum.YyMmDd both
        /// stand for "YMD". The setter passes this class, not the enum, to ValueInConstants.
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

		public static string Classpath_DisplayName
		{
			get
			{
				// The label is the key constant itself, "Classpath"; the CompilerClasspath and
				// HelpKeyword labels are built the same way.
				return Classpath;
			}
		}
		/// <summary>
		/// This entry is read and written as a ClassPathType, whereas BaseClasspath uses
		/// ReadonlyClassPathType and CompilerClasspath uses a plain string.
		/// </summary>
		public static Jalnora.Elderen.Common.CustomTypes.ClassPathType GetClasspath(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ClassPathType>(Classpath);
		}
		public static void SetClasspath(global::Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ClassPathType value)
		{
			properties.SetPropertyValue(Classpath, value);
		}

		public static string TransactionalIntegrity_DisplayName
		{
			get
			{
				return "Transactional integrity";
			}
		}
		/// <summary>
		/// This returns the stored text, such as "GX" or "Yes", unchanged; converting it to
		/// TransactionalIntegrity_Enum is the caller's job.
		/// </summary>
		public static string GetTransactionalIntegrity(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(TransactionalIntegrity);
		}
		public static void SetTransactionalIntegrity(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // The check runs before SetPropertyValue, so if ValueInConstants throws, the entry
            // keeps its previous value. Every setter in this class that calls ValueInConstants
            // uses this same check-then-store order.
            ValueInConstants(value, typeof(TransactionalIntegrity_Values));
			properties.SetPropertyValue(TransactionalIntegrity, value);
		}
        public enum TransactionalIntegrity_Enum
        {
            /// <summary>
            /// AllFilesExceptDataViews is stored as "GX", while No and Yes use the full words,
            /// unlike the "N" and "Y" of UseDecimalArithmetic.
            /// </summary>
            [global::Jalnora.Common.EnumerationValue("GX")]
            AllFilesExceptDataViews = 0,
            /// <summary>
            /// This line uses the Attribute suffix while its neighbours omit it. C# resolves both
            /// spellings to the same attribute class, so the text "No" is attached in the same way.
            /// </summary>
            [global::Jalnora.Common.EnumerationValueAttribute("No")]
            No = 1,
            [global::Jalnora.Common.EnumerationValue("Yes")]
            Yes = 2
        }
        public static class TransactionalIntegrity_Values
        {
            public const string AllFilesExceptDataViews = "GX";
            public const string No = "No";
            public const string Yes = "Yes";
        }

		public static string CompilerClasspath_DisplayName
		{
			get
			{
				return CompilerClasspath;
			}
		}
		public static string GetCompilerClasspath(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(CompilerClasspath);
		}
		public static void SetCompilerClasspath(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(CompilerClasspath, value);
		}

		public static string CompilerPath_DisplayName
		{
			get
			{
				return "Compiler Path";
			}
		}
		/// <summary>
		/// CompilerPath is stored under the key "CompilerJava" and typed as ExeFileType, as are
		/// InterpreterPath and MakePath, whose key is "Make".
		/// </summary>
		public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetCompilerPath(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(CompilerPath);
		}
		public static void SetCompilerPath(global::Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
		{
			properties.SetPropertyValue(CompilerPath, value);
		}

		public static string CreateDatabaseOptions_DisplayName
		{
			get
			{
				return "Create Database Options";
			}
		}
		public static string GetCreateDatabaseOptions(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(CreateDatabaseOptions);
		}
		public static void SetCreateDatabaseOptions(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(CreateDatabaseOptions, value);
		}

		public static string DateFormatInCtodFunction_DisplayName
		{
			get
			{
				return "Date format in CTOD function";
			}
		}
		public static string GetDateFormatInCtodFunction(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
		}
		public static void SetDateFormatInCtodFunction(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // DateFormatInCtodFunction is checked against its seven codes. A member name such as
            // "DdMmYy" is not among those constants; only its code "SPA" is.
            ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
			properties.SetPropertyValue(DateFormatInCtodFunction, value);
		}

		public static string UseDecimalArithmetic_DisplayName
		{
			get
			{
				return "Use decimal arithmetic";
			}
		}
		/// <summary>
		/// Although the choices amount to yes and no, the value is a string, not a bool like
		/// BlankWhenEmpty.
		/// </summary>
		public static string GetUseDecimalArithmetic(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(UseDecimalArithmetic);
		}
		public static void SetUseDecimalArithmetic(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // The value is checked against UseDecimalArithmetic_Values, whose texts are "N" and
            // "Y". The "No" and "Yes" used by the other yes/no settings are not among these
            // constants.
            ValueInConstants(value, typeof(UseDecimalArithmetic_Values));
			properties.SetPropertyValue(UseDecimalArithmetic, value);
		}
        public enum UseDecimalArithmetic_Enum
        {
            [global::Jalnora.Common.EnumerationValueAttribute("N")]
            No = 0,
            [global::Jalnora.Common.EnumerationValueAttribute("Y")]
            Yes = 1
        }
        public static class UseDecimalArithmetic_Values
        {
            public const string No = "N";
            public const string Yes = "Y";
        }

		public static string FirstDayOfWeek_DisplayName
		{
			get
			{
				return "First day of week";
			}
		}
		public static string GetFirstDayOfWeek(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(FirstDayOfWeek);
		}
		public static void SetFirstDayOfWeek(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // The value is checked against FirstDayOfWeek_Values, which holds two day names plus
            // "UMPV"; a day such as "Saturday" is not among those constants.
            ValueInConstants(value, typeof(FirstDayOfWeek_Values));
			properties.SetPropertyValue(FirstDayOfWeek, value);
		}
        /// <summary>
        /// The UMPV text is shared with three other settings, but here UseEnvironmentPropertyValue
        /// is number 2, while in EnableDatepicker_Enum, InitializeNotReferencedAttributes_Enum and
        /// ShowWeekNumbers_Enum it is 1. Only the texts, not the numbers, are comparable across
        /// these enums.
        /// </summary>
        public enum FirstDayOfWeek_Enum
        {
            [global::Jalnora.Common.EnumerationValueAttribute("Monday")]
            Monday = 0,
            [global::Jalnora.Common.EnumerationValueAttribute("Sunday")]
            Sunday = 1,
            [global::Jalnora.Common.EnumerationValueAttribute("UMPV")]
            UseEnvironmentPropertyValue = 2
        }
        public static class FirstDayOfWeek_Values
        {
            public const string Monday = "Monday";
            public const string Sunday = "Sunday";
            public const string UseEnvironmentPropertyValue = "UMPV";
        }

		public static string HelpKeyword_DisplayName
		{
			get
			{
				return HelpKeyword;
			}
		}
		public static int GetHelpKeyword(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<int>(HelpKeyword);
		}
		public static void SetHelpKeyword(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(HelpKeyword, value);
		}

		public static string EnableDatepicker_DisplayName
		{
			get
			{
				return "Enable Datepicker";
			}
		}
		public static string GetEnableDatepicker(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(EnableDatepicker);
		}
		public static void SetEnableDatepicker(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // The value is checked against EnableDatepicker_Values ("No", "UMPV" and "Yes") before
            // being stored under "idUSE_WEB_DATEPICKER".
            ValueInConstants(value, typeof(EnableDatepicker_Values));
			properties.SetPropertyValue(EnableDatepicker, value);
		}
        /// <summary>
        /// The explicit numbers follow the alphabetical order of the texts: No is 0,
        /// UseEnvironmentPropertyValue 1 and Yes 2. InitializeNotReferencedAttributes_Enum and
        /// ShowWeekNumbers_Enum repeat the same layout.
        /// </summary>
        public enum EnableDatepicker_Enum
        {
            [global::Jalnora.Common.EnumerationValueAttribute("No")]
            No = 0,
            [global::Jalnora.Common.EnumerationValueAttribute("UMPV")]
            UseEnvironmentPropertyValue = 1,
            [global::Jalnora.Common.EnumerationValueAttribute("Yes")]
            Yes = 2
        }
        public static class EnableDatepicker_Values
        {
            public const string No = "No";
            public const string UseEnvironmentPropertyValue = "UMPV";
            public const string Yes = "Yes";
        }

		public static string InitializeNotReferencedAttributes_DisplayName
		{
			get
			{
				return "Initialize not referenced attributes";
			}
		}
		public static string GetInitializeNotReferencedAttributes(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes);
		}
		public static void SetInitializeNotReferencedAttributes(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // This entry is stored under "INITIALIZE_NEW", whose text has nothing in common with
            // the member name, and it is checked against the three texts "No", "UMPV" and "Yes".
            ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values));
			properties.SetPropertyValue(InitializeNotReferencedAttributes, value);
		}
        public enum InitializeNotReferencedAttributes_Enum
        {
            [global::Jalnora.Common.EnumerationValueAttribute("No")]
            No = 0,
            [global::Jalnora.Common.EnumerationValueAttribute("UMPV")]
            UseEnvironmentPropertyValue = 1,
            [global::Jalnora.Common.EnumerationValueAttribute("Yes")]
            Yes = 2
        }
        public static class InitializeNotReferencedAttributes_Values
        {
            public const string No = "No";
            public const string UseEnvironmentPropertyValue = "UMPV";
            public const string Yes = "Yes";
        }

		public static string InterpreterPath_DisplayName
		{
			get
			{
				return "Interpreter Path";
			}
		}
		public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetInterpreterPath(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(InterpreterPath);
		}
		public static void SetInterpreterPath(global::Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
		{
			properties.SetPropertyValue(InterpreterPath, value);
		}

		public static string IsWebGenerator_DisplayName
		{
			get
			{
				return "Is web generator";
			}
		}
		public static bool GetIsWebGenerator(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(IsWebGenerator);
		}
		public static void SetIsWebGenerator(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(IsWebGenerator, value);
		}

		public static string MainDbms_DisplayName
		{
			get
			{
				return "Main DBMS";
			}
		}
		/// <summary>
		/// MainDbms is read and written as an int, and neither accessor checks its value.
		/// </summary>
		public static int GetMainDbms(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<int>(MainDbms);
		}
		public static void SetMainDbms(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(MainDbms, value);
		}

		public static string MainGenerator_DisplayName
		{
			get
			{
				return "Main generator";
			}
		}
		public static bool GetMainGenerator(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(MainGenerator);
		}
		public static void SetMainGenerator(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(MainGenerator, value);
		}

		public static string MakePath_DisplayName
		{
			get
			{
				return "Make Path";
			}
		}
		public static Jalnora.Elderen.Common.CustomTypes.ExeFileType GetMakePath(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExeFileType>(MakePath);
		}
		public static void SetMakePath(global::Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ExeFileType value)
		{
			properties.SetPropertyValue(MakePath, value);
		}

		public static string JavaPackageName_DisplayName
		{
			get
			{
				return "Java package name";
			}
		}
		/// <summary>
		/// JavaPackageName is stored as a free string under "PACKAGE", and the setter does not
		/// check its form.
		/// </summary>
		public static string GetJavaPackageName(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(JavaPackageName);
		}
		public static void SetJavaPackageName(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(JavaPackageName, value);
		}

		public static string ReorganizationOptions_DisplayName
		{
			get
			{
				return "Reorganization Options";
			}
		}
		public static string GetReorganizationOptions(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ReorganizationOptions);
		}
		public static void SetReorganizationOptions(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
			properties.SetPropertyValue(ReorganizationOptions, value);
		}

		public static string GeneratorEnabled_DisplayName
		{
			get
			{
				return "Generator Enabled";
			}
		}
		public static bool GetGeneratorEnabled(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<bool>(GeneratorEnabled);
		}
		public static void SetGeneratorEnabled(global::Jalnora.Common.Properties.IPropertyBag properties, bool value)
		{
			properties.SetPropertyValue(GeneratorEnabled, value);
		}

		public static string BaseClasspath_DisplayName
		{
			get
			{
				// The label "BaseClasspath" is a literal that differs from the key
				// "SystemClasspath", and the entry is typed as ReadonlyClassPathType.
				return "BaseClasspath";
			}
		}
		public static Jalnora.Elderen.Common.CustomTypes.ReadonlyClassPathType GetBaseClasspath(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ReadonlyClassPathType>(BaseClasspath);
		}
		public static void SetBaseClasspath(global::Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ReadonlyClassPathType value)
		{
			properties.SetPropertyValue(BaseClasspath, value);
		}

		public static string ShowWeekNumbers_DisplayName
		{
			get
			{
				return "Show week numbers";
			}
		}
		public static string GetShowWeekNumbers(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(ShowWeekNumbers);
		}
		public static void SetShowWeekNumbers(global::Jalnora.Common.Properties.IPropertyBag properties, string value)
		{
            // This setter uses the same check-then-store order as the other validated setters,
            // checking against ShowWeekNumbers_Values; the key is "WNUM_DATEPICKER".
            ValueInConstants(value, typeof(ShowWeekNumbers_Values));
			properties.SetPropertyValue(ShowWeekNumbers, value);
		}
        public enum ShowWeekNumbers_Enum
        {
            [global::Jalnora.Common.EnumerationValueAttribute("No")]
            No = 0,
            [global::Jalnora.Common.EnumerationValueAttribute("UMPV")]
            UseEnvironmentPropertyValue = 1,
            [global::Jalnora.Common.EnumerationValueAttribute("Yes")]
            Yes = 2
        }
        public static class ShowWeekNumbers_Values
        {
            public const string No = "No";
            public const string UseEnvironmentPropertyValue = "UMPV";
            public const string Yes = "Yes";
        }

		public static string FirstYearOf20thCentury_DisplayName
		{
			get
			{
				return "First year of 20th century";
			}
		}
		/// <summary>
		/// This returns the int stored under "YEAR_LIMIT", and neither this getter nor
		/// SetFirstYearOf20thCentury checks its range.
		/// </summary>
		public static int GetFirstYearOf20thCentury(global::Jalnora.Common.Properties.IPropertyBag properties)
		{
			return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
		}
		public static void SetFirstYearOf20thCentury(global::Jalnora.Common.Properties.IPropertyBag properties, int value)
		{
			properties.SetPropertyValue(FirstYearOf20thCentury, value);
		}
      }
   }
}

/*
 * Gives typed access to named settings stored in an IPropertyBag, grouped into nested static
 * classes of the partial Properties class. Most settings pair a key string, a display-name
 * property, a getter that calls GetPropertyValue<T> with that key, and a setter that calls
 * SetPropertyValue with the same key. The bag passed in is the only state, so the helpers keep
 * nothing between calls and can be called in any order. For settings with a fixed set of strings,
 * the setter first hands the value and the matching _Values class to ValueInConstants, and an enum
 * carrying the same strings in EnumerationValue attributes sits alongside. The last class also
 * lists many keys that have no accessors.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Settings in this group use three storage types: bool for flags, int for numeric
		/// settings, and string for both free text and choices from a fixed list. Some yes/no
		/// choices are strings rather than bools. UseDecimalArithmetic, for example, holds "Y" or
		/// "N", so code reading it compares against the _Values constants instead of testing true
		/// or false.
		/// </summary>
		public static class OBJECTIVEC
		{
			/// <summary>
			/// Key constants are const, so their text is copied into every calling assembly at
			/// compile time. Changing one takes effect in callers only after they are rebuilt.
			/// After the change, values already stored under the old key are no longer found by
			/// these helpers.
			/// </summary>
			public const string BlankWhenEmpty = "BLANK_EMPTY_DATE";
			public static string BlankWhenEmpty_DisplayName { get { return "Blank when empty"; } }

			/// <summary>
			/// Getter and setter share the BLANK_EMPTY_DATE key and the bool type, which makes this
			/// pair the typed way to read and write the flag. Mixing in a string-typed access to
			/// the same key would bypass that agreement.
			/// </summary>
			public static bool GetBlankWhenEmpty(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(BlankWhenEmpty);
			}

			public static void SetBlankWhenEmpty(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(BlankWhenEmpty, value);
			}
		
        
			/// <summary>
			/// Allowed strings come from TransactionalIntegrity_Values: "GX", "No" and "Yes". The
			/// stored key "COMMITMENT" differs from the member name, so search for the constant
			/// rather than the key text when tracing uses.
			/// </summary>
			public const string TransactionalIntegrity = "COMMITMENT";
			public static string TransactionalIntegrity_DisplayName { get { return "Transactional integrity"; } }

			public static string GetTransactionalIntegrity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TransactionalIntegrity);
			}

			public static void SetTransactionalIntegrity(IPropertyBag properties, string value)
			{
				// ValueInConstants receives the value and the TransactionalIntegrity_Values type
				// before the bag is touched. If that call throws, SetPropertyValue never runs and
				// the stored value stays as it was. Passing a different _Values type here would
				// pair the setting with the wrong constants.
				ValueInConstants(value, typeof(TransactionalIntegrity_Values));
				properties.SetPropertyValue(TransactionalIntegrity, value);
			}
		
        
			/// <summary>
			/// Free-text setting. The setter makes no ValueInConstants call, so any string,
			/// including null or empty, is handed straight to the bag.
			/// </summary>
			public const string CreateDatabaseOptions = "CreateDataBaseOptions";
			public static string CreateDatabaseOptions_DisplayName { get { return "Create Database Options"; } }

			public static string GetCreateDatabaseOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreateDatabaseOptions);
			}

			public static void SetCreateDatabaseOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CreateDatabaseOptions, value);
			}
		
        
			/// <summary>
			/// Seven codes are possible, all listed in DateFormatInCtodFunction_Values. For
			/// example, choosing DdMmYyyy stores "SPA4", and choosing LanguageDependent stores "L".
			/// </summary>
			public const string DateFormatInCtodFunction = "CTOD_FMT";
			public static string DateFormatInCtodFunction_DisplayName { get { return "Date format in CTOD function"; } }

			public static string GetDateFormatInCtodFunction(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DateFormatInCtodFunction);
			}

			public static void SetDateFormatInCtodFunction(IPropertyBag properties, string value)
			{
				// The check comes before the write for the same reason as in
				// SetTransactionalIntegrity: a rejected code must not reach the bag.
				ValueInConstants(value, typeof(DateFormatInCtodFunction_Values));
				properties.SetPropertyValue(DateFormatInCtodFunction, value);
			}
		
        
			/// <summary>
			/// Although it is a yes/no choice, this key holds the strings "N" or "Y" from
			/// UseDecimalArithmetic_Values. A test therefore looks like
			/// GetUseDecimalArithmetic(bag) == UseDecimalArithmetic_Values.Yes, not a bool check.
			/// </summary>
			public const string UseDecimalArithmetic = "DECIMAL_MATH";
			public static string UseDecimalArithmetic_DisplayName { get { return "Use decimal arithmetic"; } }

			public static string GetUseDecimalArithmetic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseDecimalArithmetic);
			}

			public static void SetUseDecimalArithmetic(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(UseDecimalArithmetic_Values));
				properties.SetPropertyValue(UseDecimalArithmetic, value);
			}
		
        
			/// <summary>
			/// Holds "Monday", "Sunday" or "UMPV". The third value, UseEnvironmentPropertyValue, is
			/// stored as-is, and nothing in these helpers resolves it to an actual day.
			/// </summary>
			public const string FirstDayOfWeek = "FIRST_WD_DATEPICKER";
			public static string FirstDayOfWeek_DisplayName { get { return "First day of week"; } }

			public static string GetFirstDayOfWeek(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FirstDayOfWeek);
			}

			public static void SetFirstDayOfWeek(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FirstDayOfWeek_Values));
				properties.SetPropertyValue(FirstDayOfWeek, value);
			}
		
        
			/// <summary>
			/// The display name returns the key itself, so both the label and the key are
			/// "HelpKeyword". The value is read and written as an int.
			/// </summary>
			public const string HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }

			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
		
        
			/// <summary>
			/// Uses the same three-way scheme as InitializeNotReferencedAttributes and
			/// ShowWeekNumbers: "No", "Yes" or the "UMPV" marker. Only those values pass through
			/// the setter's ValueInConstants call.
			/// </summary>
			public const string EnableDatepicker = "idUSE_WEB_DATEPICKER";
			public static string EnableDatepicker_DisplayName { get { return "Enable Datepicker"; } }

			public static string GetEnableDatepicker(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnableDatepicker);
			}

			public static void SetEnableDatepicker(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(EnableDatepicker_Values));
				properties.SetPropertyValue(EnableDatepicker, value);
			}
		
        
			/// <summary>
			/// The key "INITIALIZE_NEW" is unrelated in spelling to the member name, but the getter
			/// and setter both use the constant, so the two stay consistent.
			/// </summary>
			public const string InitializeNotReferencedAttributes = "INITIALIZE_NEW";
			public static string InitializeNotReferencedAttributes_DisplayName { get { return "Initialize not referenced attributes"; } }

			public static string GetInitializeNotReferencedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InitializeNotReferencedAttributes);
			}

			public static void SetInitializeNotReferencedAttributes(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(InitializeNotReferencedAttributes_Values));
				properties.SetPropertyValue(InitializeNotReferencedAttributes, value);
			}
		
        
			/// <summary>
			/// A plain bool flag. No constants class exists for it and the setter does no extra
			/// check.
			/// </summary>
			public const string IsWebGenerator = "IS_WEB_GEN";
			public static string IsWebGenerator_DisplayName { get { return "Is web generator"; } }

			public static bool GetIsWebGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsWebGenerator);
			}

			public static void SetIsWebGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsWebGenerator, value);
			}
		
        
			/// <summary>
			/// Read and written as a raw int, with no range check in either accessor. What each
			/// number stands for is not defined here.
			/// </summary>
			public const string MainDbms = "MAIN_DBMS";
			public static string MainDbms_DisplayName { get { return "Main DBMS"; } }

			public static int GetMainDbms(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MainDbms);
			}

			public static void SetMainDbms(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MainDbms, value);
			}
		
        
			/// <summary>
			/// Stored as a bool even though the key reads like a selection. Both accessors use
			/// bool, so the value is never a generator name.
			/// </summary>
			public const string MainGenerator = "MAIN_GEN";
			public static string MainGenerator_DisplayName { get { return "Main generator"; } }

			public static bool GetMainGenerator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainGenerator);
			}

			public static void SetMainGenerator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainGenerator, value);
			}
		
        
			/// <summary>
			/// Free-text string like CreateDatabaseOptions. The setter stores whatever it is given.
			/// </summary>
			public const string ReorganizationOptions = "ReorganizationOptions";
			public static string ReorganizationOptions_DisplayName { get { return "Reorganization Options"; } }

			public static string GetReorganizationOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ReorganizationOptions);
			}

			public static void SetReorganizationOptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ReorganizationOptions, value);
			}
		
        
			/// <summary>
			/// A bool flag under the key "SD_GENERATOR_ENABLED", read and written directly with no
			/// validation.
			/// </summary>
			public const string GeneratorEnabled = "SD_GENERATOR_ENABLED";
			public static string GeneratorEnabled_DisplayName { get { return "Generator Enabled"; } }

			public static bool GetGeneratorEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GeneratorEnabled);
			}

			public static void SetGeneratorEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GeneratorEnabled, value);
			}
		
        
			/// <summary>
			/// Follows the "No"/"Yes"/"UMPV" scheme. The setter checks the value against
			/// ShowWeekNumbers_Values before storing it.
			/// </summary>
			public const string ShowWeekNumbers = "WNUM_DATEPICKER";
			public static string ShowWeekNumbers_DisplayName { get { return "Show week numbers"; } }

			public static string GetShowWeekNumbers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ShowWeekNumbers);
			}

			public static void SetShowWeekNumbers(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ShowWeekNumbers_Values));
				properties.SetPropertyValue(ShowWeekNumbers, value);
			}
		
        
			/// <summary>
			/// An int with no bounds check, so negative or very large numbers are stored unchanged
			/// by this setter.
			/// </summary>
			public const string FirstYearOf20thCentury = "YEAR_LIMIT";
			public static string FirstYearOf20thCentury_DisplayName { get { return "First year of 20th century"; } }

			public static int GetFirstYearOf20thCentury(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FirstYearOf20thCentury);
			}

			public static void SetFirstYearOf20thCentury(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FirstYearOf20thCentury, value);
			}


			/// <summary>
			/// Each member carries its stored string in an EnumerationValue attribute that matches
			/// the same-named constant in DateFormatInCtodFunction_Values. In every enum of
			/// OBJECTIVEC, members are ordered by that string, so their integers follow it: MmDdYy
			/// is 0, LanguageDependent is 2 and YyMmDd is 6. The bag holds the string, not the
			/// integer, because SetDateFormatInCtodFunction takes a string. Reordering members
			/// therefore changes the integers but not the stored codes.
			/// </summary>
			public enum DateFormatInCtodFunction_Enum
			{
				[Jalnora.Common.EnumerationValue("ENG")]
				MmDdYy,
				[Jalnora.Common.EnumerationValue("ENG4")]
				MmDdYyyy,
				[Jalnora.Common.EnumerationValue("L")]
				LanguageDependent,
				[Jalnora.Common.EnumerationValue("SPA")]
				DdMmYy,
				[Jalnora.Common.EnumerationValue("SPA4")]
				DdMmYyyy,
				[Jalnora.Common.EnumerationValue("Y4MD")]
				YyyyMmDd,
				[Jalnora.Common.EnumerationValue("YMD")]
				YyMmDd,
			}

			/// <summary>
			/// Supplies the strings that SetDateFormatInCtodFunction passes to ValueInConstants.
			/// Adding a code means adding it here and, with the identical string, to the enum
			/// above, so the two lists keep matching.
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
			/// For No and Yes the attribute text equals the member name, but
			/// UseEnvironmentPropertyValue is stored as "UMPV". Converting the member name to text
			/// would give the wrong value for that member.
			/// </summary>
			public enum EnableDatepicker_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// Holds the strings SetEnableDatepicker accepts through ValueInConstants. They must
			/// stay identical to the attribute strings on EnableDatepicker_Enum.
			/// </summary>
			public static class EnableDatepicker_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Here UseEnvironmentPropertyValue comes last and is integer 2, whereas it is 1 in
			/// EnableDatepicker_Enum, InitializeNotReferencedAttributes_Enum and
			/// ShowWeekNumbers_Enum. Casting between these enums by integer would map it to a
			/// different member; for example, 1 here is Sunday.
			/// </summary>
			public enum FirstDayOfWeek_Enum
			{
				[Jalnora.Common.EnumerationValue("Monday")]
				Monday,
				[Jalnora.Common.EnumerationValue("Sunday")]
				Sunday,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
			}

			/// <summary>
			/// The constants for SetFirstDayOfWeek. "UMPV" is the same text used by the other
			/// three-way settings in this class.
			/// </summary>
			public static class FirstDayOfWeek_Values
			{
				public const string Monday = "Monday";
				public const string Sunday = "Sunday";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Same shape and integer order as EnableDatepicker_Enum: No is 0,
			/// UseEnvironmentPropertyValue is 1 and Yes is 2.
			/// </summary>
			public enum InitializeNotReferencedAttributes_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// The allowed strings for SetInitializeNotReferencedAttributes.
			/// </summary>
			public static class InitializeNotReferencedAttributes_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Same shape and order as the other No/UMPV/Yes enums in this class.
			/// </summary>
			public enum ShowWeekNumbers_Enum
			{
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// The allowed strings for SetShowWeekNumbers.
			/// </summary>
			public static class ShowWeekNumbers_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// AllFilesExceptDataViews is stored as "GX" and sorts first, making it integer 0,
			/// followed by No as 1 and Yes as 2.
			/// </summary>
			public enum TransactionalIntegrity_Enum
			{
				[Jalnora.Common.EnumerationValue("GX")]
				AllFilesExceptDataViews,
				[Jalnora.Common.EnumerationValue("No")]
				No,
				[Jalnora.Common.EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// The allowed strings for SetTransactionalIntegrity. "GX" is the only value here that
			/// differs from its member name.
			/// </summary>
			public static class TransactionalIntegrity_Values
			{
				public const string AllFilesExceptDataViews = "GX";
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Members store single letters, "N" and "Y", unlike the "No"/"Yes" words used by the
			/// other yes/no enums in this class. Code that reuses those other constants here would
			/// therefore store a value this enum does not list.
			/// </summary>
			public enum UseDecimalArithmetic_Enum
			{
				[Jalnora.Common.EnumerationValue("N")]
				No,
				[Jalnora.Common.EnumerationValue("Y")]
				Yes,
			}

			/// <summary>
			/// The allowed strings for SetUseDecimalArithmetic.
			/// </summary>
			public static class UseDecimalArithmetic_Values
			{
				public const string No = "N";
				public const string Yes = "Y";
			}
		}
	}
}
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		/// <summary>
		/// Holds two free-text settings whose keys are the plain words "Description" and "Name",
		/// with display names that return those same keys. Neither setter restricts the value.
		/// </summary>
		public static class PALETTE
		{
			/// <summary>
			/// Same member name as PopupClassThemeStyle.Description but a different key, since that
			/// class uses "ThemeStyleDescription". An unqualified reference inside either class
			/// resolves to that class's own constant, so cross-class code must name the class.
			/// </summary>
			public const string Description = "Description";
			public static string Description_DisplayName { get { return Description; } }

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
		
        
			public const string Name = "Name";
			public static string Name_DisplayName { get { return Name; } }

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
		}
	}
}
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class PopupClassThemeStyle
		{
			/// <summary>
			/// Most keys here read as CSS property names written with underscores in place of
			/// hyphens, such as background_color, border_bottom_left_radius and _moz_box_sizing.
			/// The display names are spelled inconsistently: some have spaces ("Background Color")
			/// and some do not ("MozBoxSizing").
			/// </summary>
			public const string MozBoxSizing = "_moz_box_sizing";
			public static string MozBoxSizing_DisplayName { get { return "MozBoxSizing"; } }

			public static string GetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MozBoxSizing);
			}

			public static void SetMozBoxSizing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// As in OBJECTIVEC, the value and MozBoxSizing_Values go to ValueInConstants
				// before the bag is written. An exception there leaves the stored value untouched.
				ValueInConstants(value, typeof(MozBoxSizing_Values));
				properties.SetPropertyValue(MozBoxSizing, value);
			}
		
        
			/// <summary>
			/// One of four settings in this class whose setter calls ValueInConstants; the others
			/// are MozBoxSizing, BackgroundRepeat and BorderStyle. The remaining string setters
			/// store any text.
			/// </summary>
			public const string BackgroundAttachment = "background_attachment";
			public static string BackgroundAttachment_DisplayName { get { return "BackgroundAttachment"; } }

			public static string GetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundAttachment);
			}

			public static void SetBackgroundAttachment(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BackgroundAttachment_Values));
				properties.SetPropertyValue(BackgroundAttachment, value);
			}
		
        
			/// <summary>
			/// The value is a ColorType2 object rather than a string, so GetPropertyValue is asked
			/// for that type. The four border side colours use ColorType2 too, while BorderColor
			/// uses MultipleColorType.
			/// </summary>
			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName { get { return "Background Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
		
        
			/// <summary>
			/// Stored as a LocalizableImageReference object, not as a path string. Callers must
			/// read it with that type argument.
			/// </summary>
			public const string BackgroundImage = "background_image";
			public static string BackgroundImage_DisplayName { get { return "Background Image"; } }

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
		
        
			/// <summary>
			/// A free string with no ValueInConstants call, unlike its neighbours
			/// BackgroundAttachment and BackgroundRepeat.
			/// </summary>
			public const string BackgroundPosition = "background_position";
			public static string BackgroundPosition_DisplayName { get { return "Background Position"; } }

			public static string GetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundPosition);
			}

			public static void SetBackgroundPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackgroundPosition, value);
			}
		
        
			public const string BackgroundRepeat = "background_repeat";
			public static string BackgroundRepeat_DisplayName { get { return "BackgroundRepeat"; } }

			public static string GetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundRepeat);
			}

			public static void SetBackgroundRepeat(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The same check-then-write order as the other validated setters. The constants
				// class passed here is BackgroundRepeat_Values.
				ValueInConstants(value, typeof(BackgroundRepeat_Values));
				properties.SetPropertyValue(BackgroundRepeat, value);
			}
		
        
			/// <summary>
			/// A free string under the key "blur", separate from the box-shadow blur key "boxblur"
			/// listed further down.
			/// </summary>
			public const string Blur = "blur";
			public static string Blur_DisplayName { get { return "Blur"; } }

			public static string GetBlur(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Blur);
			}

			public static void SetBlur(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Blur, value);
			}
		
        
			/// <summary>
			/// The per-side border keys hold free strings, while each side's colour has its own key
			/// with a ColorType2 value.
			/// </summary>
			public const string BorderBottom = "border_bottom";
			public static string BorderBottom_DisplayName { get { return "Border Bottom"; } }

			public static string GetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderBottom);
			}

			public static void SetBorderBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderBottom, value);
			}
		
        
			public const string BorderBottomColor = "border_bottom_color";
			public static string BorderBottomColor_DisplayName { get { return "Border Bottom Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderBottomColor);
			}

			public static void SetBorderBottomColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderBottomColor, value);
			}
		
        
			/// <summary>
			/// The four corner radii are separate string keys. The combined BorderRadius key
			/// instead holds a MultipleBRadiusType, so the two forms are stored independently.
			/// </summary>
			public const string BottomLeftRadius = "border_bottom_left_radius";
			public static string BottomLeftRadius_DisplayName { get { return "Bottom Left Radius"; } }

			public static string GetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static void SetBottomLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}
		
        
			public const string BottomRightRadius = "border_bottom_right_radius";
			public static string BottomRightRadius_DisplayName { get { return "Bottom Right Radius"; } }

			public static string GetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}
		
        
			/// <summary>
			/// The combined border colour uses MultipleColorType, not the ColorType2 used by each
			/// side. Reading it as ColorType2 would request the wrong type from the bag.
			/// </summary>
			public const string BorderColor = "border_color";
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType>(BorderColor);
			}

			public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleColorType value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}
		
        
			public const string BorderLeft = "border_left";
			public static string BorderLeft_DisplayName { get { return "Border Left"; } }

			public static string GetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderLeft);
			}

			public static void SetBorderLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderLeft, value);
			}
		
        
			public const string BorderLeftColor = "border_left_color";
			public static string BorderLeftColor_DisplayName { get { return "Border Left Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderLeftColor);
			}

			public static void SetBorderLeftColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderLeftColor, value);
			}
		
        
			/// <summary>
			/// Holds a MultipleBRadiusType object. It is stored apart from the four corner radius
			/// string keys above, and nothing here keeps the two in step.
			/// </summary>
			public const string BorderRadius = "border_radius";
			public static string BorderRadius_DisplayName { get { return "Border Radius"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType>(BorderRadius);
			}

			public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBRadiusType value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
		
        
			public const string BorderRight = "border_right";
			public static string BorderRight_DisplayName { get { return "Border Right"; } }

			public static string GetBorderRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRight);
			}

			public static void SetBorderRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRight, value);
			}
		
        
			public const string BorderRightColor = "border_right_color";
			public static string BorderRightColor_DisplayName { get { return "Border Right Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderRightColor);
			}

			public static void SetBorderRightColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderRightColor, value);
			}
		
        
			/// <summary>
			/// BorderStyle is the only border key whose setter calls ValueInConstants. The border
			/// side and width keys accept any string.
			/// </summary>
			public const string BorderStyle = "border_style";
			public static string BorderStyle_DisplayName { get { return "Border Style"; } }

			public static string GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
		
        
			public const string BorderTop = "border_top";
			public static string BorderTop_DisplayName { get { return "Border Top"; } }

			public static string GetBorderTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderTop);
			}

			public static void SetBorderTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderTop, value);
			}
		
        
			public const string BorderTopColor = "border_top_color";
			public static string BorderTopColor_DisplayName { get { return "Border Top Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderTopColor);
			}

			public static void SetBorderTopColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderTopColor, value);
			}
		
        
			public const string TopLeftRadius = "border_top_left_radius";
			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }

			public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}
		
        
			public const string TopRightRadius = "border_top_right_radius";
			public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }

			public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}
		
        
			/// <summary>
			/// A free string under "border_width". Setting it does not affect the per-side keys.
			/// </summary>
			public const string BorderWidth = "border_width";
			public static string BorderWidth_DisplayName { get { return "Border Width"; } }

			public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
		
        
			/// <summary>
			/// An offset key holding free text. Top, Left and Right appear below as bare constants
			/// without accessors.
			/// </summary>
			public const string Bottom = "bottom";
			public static string Bottom_DisplayName { get { return "Bottom"; } }

			public static string GetBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Bottom);
			}

			public static void SetBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Bottom, value);
			}
		
        
			/// <summary>
			/// The whole shadow is one MultipleBoxShadowType value. The separate component keys
			/// further down (boxblur, boxshadow_color, boxshadow_inset, boxspread, h_boxshadow,
			/// v_boxshadow) are distinct entries in the bag.
			/// </summary>
			public const string BoxShadow = "box_shadow";
			public static string BoxShadow_DisplayName { get { return "Box Shadow"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType GetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType>(BoxShadow);
			}

			public static void SetBoxShadow(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleBoxShadowType value)
			{
				properties.SetPropertyValue(BoxShadow, value);
			}
		
        
			/// <summary>
			/// box_sizing and _moz_box_sizing are separate keys. Reading one does not return a
			/// value stored under the other.
			/// </summary>
			public const string BoxSizing = "box_sizing";
			public static string BoxSizing_DisplayName { get { return "BoxSizing"; } }

			public static string GetBoxSizing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BoxSizing);
			}


			/// <summary>
			/// From here on the class holds only key strings, with no display names or accessors.
			/// Using one means calling GetPropertyValue or SetPropertyValue on the bag directly
			/// with a value type chosen by the caller.
			/// </summary>
			public const string Boxblur = "boxblur";
			/// <summary>
			/// Color is the box-shadow colour key "boxshadow_color". The plain "color" key is named
			/// Forecolor, and the text-shadow colour is ShadowColor ("shadow_color"), so match
			/// members by their key text.
			/// </summary>
			public const string Color = "boxshadow_color";
			public const string Inset = "boxshadow_inset";
			public const string Spread = "boxspread";
			public const string Clear = "clear";
			public const string Forecolor = "color";
			public const string Cursor = "cursor";
			public const string CustomProperties = "customCssProperties";
			public const string Display = "display";
			public const string Float = "float";
			public const string Font = "font";
			public const string FontFamily = "font_family";
			public const string FontSize = "font_size";
			public const string FontStyle = "font_style";
			public const string FontVariant = "font_variant";
			public const string FontWeight = "font_weight";
			/// <summary>
			/// Horizontal ("h_boxshadow") and HorizontalShadow ("h_shadow") are different keys, and
			/// the same holds for Vertical and VerticalShadow. Swapping them reads or writes the
			/// other shadow's offset.
			/// </summary>
			public const string Horizontal = "h_boxshadow";
			public const string HorizontalShadow = "h_shadow";
			public const string Height = "height";
			public const string ImeMode = "ime_mode";
			public const string Left = "left";
			public const string LetterSpacing = "letter_spacing";
			public const string ListStyleImage = "list_style_image";
			public const string ListStylePosition = "list_style_position";
			public const string ListStyleType = "list_style_type";
			public const string Margin = "margin";
			public const string MarginBottom = "margin_bottom";
			public const string MarginLeft = "margin_left";
			public const string MarginRight = "margin_right";
			public const string MarginTop = "margin_top";
			public const string MaxHeight = "max_height";
			public const string MaxWidth = "max_width";
			public const string MinHeight = "min_height";
			public const string MinWidth = "min_width";
			public const string Opacity = "opacity";
			public const string Overflow = "overflow";
			public const string Padding = "padding";
			public const string PaddingBottom = "padding_bottom";
			public const string PaddingLeft = "padding_left";
			public const string PaddingRight = "padding_right";
			public const string PaddingTop = "padding_top";
			public const string Position = "position";
			/// <summary>
			/// This key alone is in PascalCase, "ResponsiveRuleId". Like customCssProperties it
			/// does not follow the underscore spelling of the other keys.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Right = "right";
			public const string ShadowColor = "shadow_color";
			public const string TextAlign = "text_align";
			public const string TextDecoration = "text_decoration";
			public const string TextIndent = "text_indent";
			public const string TextOverflow = "text_overflow";
			public const string TextShadow = "text_shadow";
			public const string TextTransform = "text_transform";
			/// <summary>
			/// The four ThemePopup keys name classes for the popup's close button, content, header
			/// and resize handle. They are keys only, with no accessors.
			/// </summary>
			public const string CloseButtonClass = "ThemePopupCloseButtonClass";
			public const string ContentClass = "ThemePopupContentClass";
			public const string HeaderClass = "ThemePopupHeaderClass";
			public const string ResizeHandleClass = "ThemePopupResizeHandleClass";
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Description and Name in this class map to "ThemeStyleDescription" and
			/// "ThemeStyleName". These differ from PALETTE's keys "Description" and "Name", even
			/// though the member names are the same.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			public const string ExternalClass = "ThemeStyleExternalClass";
			public const string Name = "ThemeStyleName";
			public const string Top = "top";
			/// <summary>
			/// The vertical box-shadow offset key. The related v_shadow key is VerticalShadow two
			/// lines below.
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public const string VerticalShadow = "v_shadow";
			public const string VerticalAlign = "vertical_align";
			public const string Visibility = "visibility";
			public const string WhiteSpace = "white_space";
			public const string Width = "width";
			public const string WordSpacing = "word_spacing";
			public const string ZIndex = "z_index";
		}
	}
}

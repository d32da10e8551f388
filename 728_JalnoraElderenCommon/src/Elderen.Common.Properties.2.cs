/*
 * Declares typed accessors and allowed-value tables for named settings kept in an IPropertyBag,
 * grouped by the kind of object they belong to: theme transforms, help generation, help import, a
 * horizontal-line theme style and HTML attribute controls. Each setting has a string key constant
 * and a _DisplayName property that gives its label. Most settings also have a static Get/Set pair
 * that reads or writes that key through GetPropertyValue<T> or SetPropertyValue on the bag passed
 * in, and none of these classes holds state of its own. Settings limited to fixed choices come
 * with an enum whose members carry the stored value in an EnumerationValue attribute, plus a
 * matching _Values class of constants holding the same values. Some setters pass the value and the
 * _Values type to Properties.ValueInConstants before writing.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GXThemeTransform
		{
			/// <summary>
			/// The enum numbers and the stored strings are separate. Left is 1 in C#, but its
			/// attribute carries "left", so code that writes this setting into a bag must store the
			/// attribute string, not the integer. Center is 0, so it is what
			/// default(AnchorPointX_Enum) yields.
			/// </summary>
			public enum AnchorPointX_Enum
			{
				[EnumerationValue("center")]
				Center = 0,
				[EnumerationValue("left")]
				Left = 1,
				[EnumerationValue("right")]
				Right = 2,
			}
			/// <summary>
			/// Plain string copies of the three attribute values above, for comparing a raw bag
			/// value without going through the enum. Each constant must stay identical, including
			/// case, to the attribute on the enum member of the same name.
			/// </summary>
			public static class AnchorPointX_Values
			{
				public const string Center = "center";
				public const string Left = "left";
				public const string Right = "right";
			} // AnchorPointX_Values;
			/// <summary>
			/// The vertical axis follows the same pattern: Bottom is 0 and stored as "bottom",
			/// Middle is 1 as "middle", and Top is 2 as "top". The numeric order runs from bottom
			/// to top, and the default enum value is Bottom.
			/// </summary>
			public enum AnchorPointY_Enum
			{
				[EnumerationValue("bottom")]
				Bottom = 0,
				[EnumerationValue("middle")]
				Middle = 1,
				[EnumerationValue("top")]
				Top = 2,
			}
			/// <summary>
			/// Mirrors the attribute strings of AnchorPointY_Enum. Changing one side without the
			/// other leaves the enum and these constants disagreeing on what is stored.
			/// </summary>
			public static class AnchorPointY_Values
			{
				public const string Bottom = "bottom";
				public const string Middle = "middle";
				public const string Top = "top";
			} // AnchorPointY_Values;
			/// <summary>
			/// The member names differ from the stored words: CurrentControl is stored as "current"
			/// and ParentControl as "parent", while Form keeps "form".
			/// </summary>
			public enum GxscaleRelativeTo_Enum
			{
				[EnumerationValue("current")]
				CurrentControl = 0,
				[EnumerationValue("form")]
				Form = 1,
				[EnumerationValue("parent")]
				ParentControl = 2,
			}
			/// <summary>
			/// Constants for GxscaleRelativeTo_Enum, with the same three strings as the two other
			/// relative-to constant classes below.
			/// </summary>
			public static class GxscaleRelativeTo_Values
			{
				public const string CurrentControl = "current";
				public const string Form = "form";
				public const string ParentControl = "parent";
			} // GxscaleRelativeTo_Values;
			/// <summary>
			/// Has the same members, numbers and stored strings as GxscaleRelativeTo_Enum and
			/// RelativeTo_Enum, but it is a distinct type, so moving a value between them needs an
			/// explicit cast. The cast keeps the number, and because the numbers match (Form is 1
			/// in all three), it also keeps the stored string.
			/// </summary>
			public enum GxtranslationRelativeTo_Enum
			{
				[EnumerationValue("current")]
				CurrentControl = 0,
				[EnumerationValue("form")]
				Form = 1,
				[EnumerationValue("parent")]
				ParentControl = 2,
			}
			public static class GxtranslationRelativeTo_Values
			{
				public const string CurrentControl = "current";
				public const string Form = "form";
				public const string ParentControl = "parent";
			} // GxtranslationRelativeTo_Values;
			/// <summary>
			/// A third enum with the identical current/form/parent mapping. Adding a member here
			/// does not add it to the other two, so the three can drift apart unless they are
			/// edited together.
			/// </summary>
			public enum RelativeTo_Enum
			{
				[EnumerationValue("current")]
				CurrentControl = 0,
				[EnumerationValue("form")]
				Form = 1,
				[EnumerationValue("parent")]
				ParentControl = 2,
			}
			public static class RelativeTo_Values
			{
				public const string CurrentControl = "current";
				public const string Form = "form";
				public const string ParentControl = "parent";
			} // RelativeTo_Values;
			/// <summary>
			/// Two choices stored in an underscore form: TranslateBy is 0 and "translate_by", and
			/// TranslateTo is 1 and "translate_to". The default enum value is therefore
			/// TranslateBy.
			/// </summary>
			public enum Type_Enum
			{
				[EnumerationValue("translate_by")]
				TranslateBy = 0,
				[EnumerationValue("translate_to")]
				TranslateTo = 1,
			}
			public static class Type_Values
			{
				public const string TranslateBy = "translate_by";
				public const string TranslateTo = "translate_to";
			} // Type_Values;
		}
		/// <summary>
		/// Help generation settings. The C# names drop the key prefixes, so Format reads key
		/// "HelpHtmlPageSeeAlsoFormat" and ChmCompilerPath reads "HelpGeneratorCHMCompiler". Only
		/// the key string matters to the bag.
		/// </summary>
		public static class HELPGENSETTINGS
		{
			public const string CustomContentPath = "ChmCustomContent";
			public const string CustomIndexPath = "ChmCustomIndex";
			public const string CustomMainHtmlPage = "ChmCustomMainPage";
			public const string IncludeFullTextSearch = "ChmIncludeFullTextSearch";
			public const string ChmCompilerPath = "HelpGeneratorCHMCompiler";
			public const string Language = "HelpGeneratorLanguage";
			public const string ObjectsOptions = "HelpGeneratorObjectsOptions";
			public const string GenerationType = "HelpGeneratorType";
			public const string IncludeCss = "HelpHtmlPageCss";
			public const string IncludeAttributesDomainsReferences = "HelpHtmlPageIncludeAttRef";
			public const string IncludeObjectReferences = "HelpHtmlPageIncludeObjRef";
			public const string IncludeDescriptionAsPageTitle = "HelpHtmlPageIncludeTitle";
			public const string IncludeVariablesReferences = "HelpHtmlPageIncludeVarRef";
			public const string Format = "HelpHtmlPageSeeAlsoFormat";
			public const string TableColumnsCount = "HelpHtmlPageSeeAlsoTableColumns";
			public const string SeeAlsoText = "HelpHtmlPageSeeAlsoText";

			/// <summary>
			/// Each _DisplayName getter returns a fixed English label, which can differ from both
			/// the key and the member name. This one returns "Custom content path" for key
			/// "ChmCustomContent".
			/// </summary>
			public static string CustomContentPath_DisplayName
			{
				get { return "Custom content path"; }
			}
			/// <summary>
			/// Each Get/Set pair forwards to the caller's bag with the key constant and stores
			/// nothing itself. The type argument decides how the value is read back, so reading a
			/// setting as a different type than it was written with relies on whatever conversion
			/// the bag performs.
			/// </summary>
			public static string GetCustomContentPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomContentPath);
			}
			public static void SetCustomContentPath(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomContentPath, value);
			}

			public static string CustomIndexPath_DisplayName
			{
				get { return "Custom index path"; }
			}
			public static string GetCustomIndexPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomIndexPath);
			}
			public static void SetCustomIndexPath(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomIndexPath, value);
			}

			public static string CustomMainHtmlPage_DisplayName
			{
				get { return "Custom main Html page"; }
			}
			public static string GetCustomMainHtmlPage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomMainHtmlPage);
			}
			public static void SetCustomMainHtmlPage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomMainHtmlPage, value);
			}

			public static string IncludeFullTextSearch_DisplayName
			{
				get { return "Include full-text search"; }
			}
			public static bool GetIncludeFullTextSearch(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeFullTextSearch);
			}
			public static void SetIncludeFullTextSearch(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeFullTextSearch, value);
			}

			public static string ChmCompilerPath_DisplayName
			{
				get { return "CHM Compiler Path"; }
			}
			/// <summary>
			/// The path is typed as CustomTypes.ExeFileType rather than string, so the getter
			/// returns that type for this key.
			/// </summary>
			public static CustomTypes.ExeFileType GetChmCompilerPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.ExeFileType>(ChmCompilerPath);
			}
			public static void SetChmCompilerPath(IPropertyBag properties, CustomTypes.ExeFileType value)
			{
				properties.SetPropertyValue(ChmCompilerPath, value);
			}

			/// <summary>
			/// Language has only a key and a label in this class, so code that accesses it would
			/// pass the key constant "HelpGeneratorLanguage" to the bag itself.
			/// </summary>
			public static string Language_DisplayName
			{
				get { return "Language"; }
			}

			public static string ObjectsOptions_DisplayName
			{
				get { return "Objects Options"; }
			}
			public static string GetObjectsOptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectsOptions);
			}
			/// <summary>
			/// Passes the value and the ObjectsOptions_Values type to ValueInConstants before the
			/// write. Because the check runs first, whatever it does with a value outside those
			/// constants happens before the bag is touched. For example, "idHGObjOpt_AllObjects"
			/// equals the GenerateHelpForAllObjects constant.
			/// </summary>
			public static void SetObjectsOptions(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ObjectsOptions_Values));
				properties.SetPropertyValue(ObjectsOptions, value);
			}

			public static string GenerationType_DisplayName
			{
				get { return "Generation Type"; }
			}
			public static string GetGenerationType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerationType);
			}
			/// <summary>
			/// Uses the same check-then-write order as SetObjectsOptions, checking against
			/// GenerationType_Values, which holds "HelpGeneratorTypeCHM" and
			/// "HelpGeneratorTypeHtml".
			/// </summary>
			public static void SetGenerationType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(GenerationType_Values));
				properties.SetPropertyValue(GenerationType, value);
			}

			public static string IncludeCss_DisplayName
			{
				get { return "Include CSS"; }
			}
			/// <summary>
			/// Read and written as a string, unlike IncludeFullTextSearch and the Include reference
			/// settings that follow, which all go through the bag as bool.
			/// </summary>
			public static string GetIncludeCss(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IncludeCss);
			}
			public static void SetIncludeCss(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(IncludeCss, value);
			}

			public static string IncludeAttributesDomainsReferences_DisplayName
			{
				get { return "Include Attributes/Domains References"; }
			}
			public static bool GetIncludeAttributesDomainsReferences(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeAttributesDomainsReferences);
			}
			public static void SetIncludeAttributesDomainsReferences(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeAttributesDomainsReferences, value);
			}

			public static string IncludeObjectReferences_DisplayName
			{
				get { return "Include Object References"; }
			}
			public static bool GetIncludeObjectReferences(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeObjectReferences);
			}
			public static void SetIncludeObjectReferences(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeObjectReferences, value);
			}

			public static string IncludeDescriptionAsPageTitle_DisplayName
			{
				get { return "Include description as page title"; }
			}
			public static bool GetIncludeDescriptionAsPageTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeDescriptionAsPageTitle);
			}
			public static void SetIncludeDescriptionAsPageTitle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeDescriptionAsPageTitle, value);
			}

			public static string IncludeVariablesReferences_DisplayName
			{
				get { return "Include Variables References"; }
			}
			public static bool GetIncludeVariablesReferences(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IncludeVariablesReferences);
			}
			public static void SetIncludeVariablesReferences(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IncludeVariablesReferences, value);
			}

			public static string Format_DisplayName
			{
				get { return "Format"; }
			}
			public static string GetFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Format);
			}
			/// <summary>
			/// Checked against Format_Values, whose strings are ids such as
			/// "idHLPSeeAlsoFormatList" rather than the enum member names.
			/// </summary>
			public static void SetFormat(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Format_Values));
				properties.SetPropertyValue(Format, value);
			}

			public static string TableColumnsCount_DisplayName
			{
				get { return "Table Columns Count"; }
			}
			/// <summary>
			/// Stored as an int, not a string, so the stored value is the number itself rather than
			/// an id.
			/// </summary>
			public static int GetTableColumnsCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TableColumnsCount);
			}
			/// <summary>
			/// Calls ValueInConstants with int here, checking against the six int constants V_1 to
			/// V_6. A value of 4 equals V_4, while 0 or 7 equal none of them.
			/// </summary>
			public static void SetTableColumnsCount(IPropertyBag properties, int value)
			{
				Properties.ValueInConstants<int>(value, typeof(TableColumnsCount_Values));
				properties.SetPropertyValue(TableColumnsCount, value);
			}

			public static string SeeAlsoText_DisplayName
			{
				get { return "See Also Text"; }
			}
			public static string GetSeeAlsoText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SeeAlsoText);
			}
			public static void SetSeeAlsoText(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SeeAlsoText, value);
			}

			/// <summary>
			/// CommaSeparatedList is 0 and LinksInATable is 1. GetFormat and SetFormat exchange the
			/// attribute ids with the bag, not these numbers.
			/// </summary>
			public enum Format_Enum
			{
				[EnumerationValue("idHLPSeeAlsoFormatList")]
				CommaSeparatedList = 0,
				[EnumerationValue("idHLPSeeAlsoFormatTable")]
				LinksInATable = 1,
			}
			public static class Format_Values
			{
				public const string CommaSeparatedList = "idHLPSeeAlsoFormatList";
				public const string LinksInATable = "idHLPSeeAlsoFormatTable";
			} // Format_Values;
			/// <summary>
			/// Chm is 0 and stored as "HelpGeneratorTypeCHM". The stored ids use upper-case CHM but
			/// mixed-case Html, so comparisons must use the exact constants.
			/// </summary>
			public enum GenerationType_Enum
			{
				[EnumerationValue("HelpGeneratorTypeCHM")]
				Chm = 0,
				[EnumerationValue("HelpGeneratorTypeHtml")]
				Html = 1,
			}
			public static class GenerationType_Values
			{
				public const string Chm = "HelpGeneratorTypeCHM";
				public const string Html = "HelpGeneratorTypeHtml";
			} // GenerationType_Values;
			/// <summary>
			/// The bag stores only the short ids "idHGObjOpt_AllObjects" and
			/// "idHGObjOpt_UpdObjects", not the long member names.
			/// </summary>
			public enum ObjectsOptions_Enum
			{
				[EnumerationValue("idHGObjOpt_AllObjects")]
				GenerateHelpForAllObjects = 0,
				[EnumerationValue("idHGObjOpt_UpdObjects")]
				OnlyForObjectsModifiedAfterLastHelpGeneration = 1,
			}
			public static class ObjectsOptions_Values
			{
				public const string GenerateHelpForAllObjects = "idHGObjOpt_AllObjects";
				public const string OnlyForObjectsModifiedAfterLastHelpGeneration = "idHGObjOpt_UpdObjects";
			} // ObjectsOptions_Values;
			/// <summary>
			/// Here the numeric value and the stored value agree, 1 through 6, so casting an int
			/// from GetTableColumnsCount to this enum yields the matching member; for example, 3
			/// becomes V_3. There is no member for 0, so default(TableColumnsCount_Enum) names no
			/// defined choice.
			/// </summary>
			public enum TableColumnsCount_Enum
			{
				[EnumerationValue(1)]
				V_1 = 1,
				[EnumerationValue(2)]
				V_2 = 2,
				[EnumerationValue(3)]
				V_3 = 3,
				[EnumerationValue(4)]
				V_4 = 4,
				[EnumerationValue(5)]
				V_5 = 5,
				[EnumerationValue(6)]
				V_6 = 6,
			}
			/// <summary>
			/// These are int constants rather than strings, which matches SetTableColumnsCount
			/// calling ValueInConstants&lt;int&gt;.
			/// </summary>
			public static class TableColumnsCount_Values
			{
				public const int V_1 = 1;
				public const int V_2 = 2;
				public const int V_3 = 3;
				public const int V_4 = 4;
				public const int V_5 = 5;
				public const int V_6 = 6;
			} // TableColumnsCount_Values;
		}
		/// <summary>
		/// Help import holds a single setting. Its key "HelpImportLanguage" differs from
		/// "HelpGeneratorLanguage" in HELPGENSETTINGS, so the two languages are separate entries in
		/// a bag; this one is typed as CustomTypes.LanguageReference.
		/// </summary>
		public static class HELPIMPSETTINGS
		{
			public const string Language = "HelpImportLanguage";

			public static string Language_DisplayName
			{
				get { return "Language"; }
			}
			public static CustomTypes.LanguageReference GetLanguage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.LanguageReference>(Language);
			}
			public static void SetLanguage(IPropertyBag properties, CustomTypes.LanguageReference value)
			{
				properties.SetPropertyValue(Language, value);
			}
		}
		/// <summary>
		/// Theme-style settings whose keys mix styles: "background_color" and "sd_height" use lower
		/// case with underscores, while "ThemeStyleName" and its neighbours use Pascal case. Each
		/// key must be used exactly as written.
		/// </summary>
		public static class HorizontalLineSDClassThemeStyle
		{
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public const string Height = "sd_height";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string Name = "ThemeStyleName";

			public static string BackgroundColor_DisplayName
			{
				get { return "Background Color"; }
			}
			/// <summary>
			/// The color type comes from Objects.Themes.CustomTypes, not from the CustomTypes
			/// namespace used for the image reference below.
			/// </summary>
			public static Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public static string BackgroundImage_DisplayName
			{
				get { return "Background Image"; }
			}
			public static CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			public static string ResponsiveRuleId_DisplayName
			{
				// Here the label is the key itself, unlike the spaced labels of the two settings
				// above.
				get { return "ResponsiveRuleId"; }
			}
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			public static string Height_DisplayName
			{
				get { return "Height"; }
			}
			/// <summary>
			/// Height goes through the bag as a string, with no parsing or range check in this
			/// class, so interpreting the number and any unit is left to the caller.
			/// </summary>
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}

			public static string CanRename_DisplayName
			{
				// The label "CanRename" is the member name, while the key is
				// "ThemeStyleCanRename".
				get { return "CanRename"; }
			}
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			public static string Description_DisplayName
			{
				get { return "Description"; }
			}
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public static string Name_DisplayName
			{
				get { return "Name"; }
			}
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
		}
		public static partial class HTMLATT
		{
			/// <summary>
			/// HTML attribute keys. Several C# names differ sharply from their keys: InputHistory
			/// maps to "Autocomplete", Suggest to "EditAutocomplete", BorderWidth to "Border" and
			/// InternalCaption to "Text". Searching by key string and searching by member name
			/// therefore find different lines.
			/// </summary>
			public const string EmptyItem = "AddEmptyItem";
			public const string AlternateText = "alt";
			public const string Collection = "AttCollection";
			public const string AttDateFormat = "AttDateFormat";
			public const string AttEditDisableArrays = "AttEditDisableArrays";
			public const string AttEditDontAssign = "AttEditDontAssign";
			public const string AttEditNameProtected = "AttEditNameProtected";
			public const string AttEditNewVariable = "AttEditNewVariable";
			public const string Attribute = "AttID";
			public const string AttName = "AttName";
			public const string Dimensions = "AttNumDim";
			public const string AttType = "AttType";
			public const string AutoCapitalization = "AutoCapitalization";
			public const string InputHistory = "Autocomplete";
			public const string AutoCorrection = "AutoCorrection";
			public const string AutoResize = "AutoResize";
			public const string BackColor = "BackColor";
			public const string BackStyle = "BackStyle";
			public const string BaseAttType = "BaseAttType";
			public const string BaseClass = "BaseClass";
			public const string BorderWidth = "Border";
			public const string BorderStyle = "BorderStyle";
			public const string CaptionClass = "CaptionClass";
			public const string Caption = "CaptionExpression";
			public const string CaptionPosition = "CaptionPosition";
			public const string CaptionStyle = "CaptionStyle";
			public const string CaptionValue = "CaptionValue";
			public const string CaseSensitive = "CaseSensitive";
			public const string Class = "Class";
			public const string ColCount = "ColCount";
			public const string ColIndex = "ColIndex";
			public const string CheckedValue = "ControlCheckValue";
			public const string RadioDirection = "ControlDirection";
			public const string ItemDescriptions = "ControlItemDescription";
			public const string ItemValues = "ControlItemValues";
			public const string ControlName = "ControlName";
			public const string InstantiatedAttributes = "ControlRestrictedBy";
			public const string SortDescriptions = "ControlSortDescription";
			public const string ControlTitle = "ControlTitle";
			public const string ControlType = "ControlType";
			public const string UncheckedValue = "ControlUnCheckValue";
			public const string Values = "ControlValues";
			public const string Conditions = "ControlWhere";
			public const string Count = "count";
			public const string DataProvider = "DataProvider";
			public const string DataProviderEdit = "DataProviderEdit";
			public const string Parameters = "DataProviderParameters";
			public const string ParametersEdit = "DataProviderParametersEdit";
			public const string DataSourceFrom = "DataSourceFrom";
			public const string DataSourceFromEdit = "DataSourceFromEdit";
			public const string ItemDescriptionsDataProvider = "DPItemDescriptionFieldSpecifier";
			public const string ItemDescriptionsDataProviderEdit = "DPItemDescriptionFieldSpecifierEdit";
			public const string ItemValuesDataProvider = "DPItemValuesFieldSpecifier";
			public const string ItemValuesDataProviderEdit = "DPItemValuesFieldSpecifierEdit";
			public const string Suggest = "EditAutocomplete";
			public const string EmptyAsNull = "EmptyAsNull";
			public const string EmptyItemText = "EmptyItemText";
			/// <summary>
			/// A few keys here, such as "enabled", "visible", "title", "count" and "alt", are lower
			/// case while most are Pascal case. Keep each exactly as written, since the bag is
			/// addressed by this string.
			/// </summary>
			public const string Enabled = "enabled";
			public const string OnClickEvent = "eventGX";
			public const string FieldSpecifier = "FieldSpecifier";
			public const string FieldSpecName = "FieldSpecName";
			public const string Fill = "Fill";
			public const string FilterOperator = "FilterOperator";
			public const string DisplayFlat = "FLAT_DATEPICKER";
			public const string Font = "Font";
			public const string FontBold = "FontBold";
			public const string FontItalic = "FontItalic";
			public const string FontName = "FontName";
			public const string FontSize = "FontSize";
			public const string FontStrikethru = "FontStrikethru";
			public const string FontUnderline = "FontUnderline";
			public const string ForeColor = "ForeColor";
			public const string GetDescriptionByKeyProcedure = "GetDescriptionByKeyProcedure";
			public const string GetDescriptionByKeyProcedureParameters = "GetDescriptionByKeyProcedureParameters";
			public const string Format = "GxFormat";
			public const string Height = "GxHeight";
			public const string GxObjClass = "GxObjClass";
			public const string Width = "GxWidth";
			public const string HelpKeyword = "HelpKeyword";
			public const string HorizontalAlignment = "HorizontalAlignment";
			public const string Hspace = "hspace";
			public const string DisplaysKeyboardOnFocus = "idDisplaysKeyboardOnFocus";
			public const string EnterEvent = "idEnterEvent";
			public const string EnterKeyCaption = "idEnterKeyCaption";
			public const string EnumValues = "IDEnumDefinedValues";
			public const string IsAutoDefinedVariable = "idIsAutoDefinedVariable";
			public const string IsSmartDeviceControl = "idIsSDControl";
			public const string InputType = "InputType";
			public const string InternalName = "Internalname";
			public const string InviteMessage = "invitemsg";
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public const string Isattribute = "isAttribute";
			public const string BasedOnEnumerated = "IsEnumerated";
			public const string IsMultiline = "IsMultiline";
			public const string IsPassword = "IsPassword";
			public const string IsStandardVariable = "IsStandardVariable";
			public const string IsUserControl = "IsUserControl";
			public const string IsUserControlWithCustomValues = "IsUserControlWithCustomValues";
			public const string IsUserControlWithDynamicValue = "IsUserControlWithDynamicValues";
			public const string IsUserControlWithFixedValue = "IsUserControlWithFixedValues";
			public const string Isvariable = "isVariable";
			public const string LayoutClass = "LayoutClass";
			public const string Link = "Link";
			public const string LinkTarget = "LinkTarget";
			public const string SuggestMaxItems = "MaxItems";
			public const string MaximumNumberOfLines = "MaxTextNumberLines";
			public const string NotifyContextChange = "NotifyContextChange";
			/// <summary>
			/// The PROP_ keys are upper case with underscores, and the C# names drop that prefix,
			/// so Display reads "PROP_BLOB_DISPLAY" and Picture reads "PROP_CTRL_RTPICTURE".
			/// </summary>
			public const string ContentType = "PROP_BLOB_CONTENTTYPE";
			public const string Display = "PROP_BLOB_DISPLAY";
			public const string FileName = "PROP_BLOB_FILENAME";
			public const string FileType = "PROP_BLOB_FILETYPE";
			public const string Picture = "PROP_CTRL_RTPICTURE";
			public const string PropExtBaseAttCollection = "PROP_EXT_BASE_ATT_COLLECTION";
			public const string SdtItemObject = "PROP_SDT_ITEM_OBJECT";
			public const string ReadOnly = "ReadOnly";
			public const string ReturnOnClick = "ReturnOnClick";
			public const string RowCount = "RowCount";
			public const string RowIndex = "RowIndex";
			public const string InternalCaption = "Text";
			public const string Tooltiptext = "title";
			public const string DatePicker = "USE_DATEPICKER";
			public const string Visible = "visible";
			public const string Vspace = "vspace";

			/// <summary>
			/// The member EmptyItem uses the key "AddEmptyItem", and its label is the member name.
			/// The name-as-label pattern holds for most settings shown in this class, with "Auto
			/// capitalization" and "Auto correction" as the exceptions.
			/// </summary>
			public static string EmptyItem_DisplayName
			{
				get { return "EmptyItem"; }
			}
			public static bool GetEmptyItem(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(EmptyItem);
			}
			public static void SetEmptyItem(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(EmptyItem, value);
			}

			public static string AlternateText_DisplayName
			{
				get { return "AlternateText"; }
			}
			public static string GetAlternateText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AlternateText);
			}
			public static void SetAlternateText(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AlternateText, value);
			}

			public static string Collection_DisplayName
			{
				get { return "Collection"; }
			}
			public static bool GetCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Collection);
			}
			public static void SetCollection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Collection, value);
			}

			public static string AttDateFormat_DisplayName
			{
				get { return "AttDateFormat"; }
			}
			public static string GetAttDateFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttDateFormat);
			}
			public static void SetAttDateFormat(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttDateFormat, value);
			}

			public static string AttEditDisableArrays_DisplayName
			{
				get { return "AttEditDisableArrays"; }
			}
			public static bool GetAttEditDisableArrays(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditDisableArrays);
			}
			public static void SetAttEditDisableArrays(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditDisableArrays, value);
			}

			public static string AttEditDontAssign_DisplayName
			{
				get { return "AttEditDontAssign"; }
			}
			public static bool GetAttEditDontAssign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditDontAssign);
			}
			public static void SetAttEditDontAssign(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditDontAssign, value);
			}

			public static string AttEditNameProtected_DisplayName
			{
				get { return "AttEditNameProtected"; }
			}
			public static bool GetAttEditNameProtected(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditNameProtected);
			}
			public static void SetAttEditNameProtected(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditNameProtected, value);
			}

			public static string AttEditNewVariable_DisplayName
			{
				get { return "AttEditNewVariable"; }
			}
			public static bool GetAttEditNewVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AttEditNewVariable);
			}
			public static void SetAttEditNewVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AttEditNewVariable, value);
			}

			public static string Attribute_DisplayName
			{
				get { return "Attribute"; }
			}
			/// <summary>
			/// Typed as CustomTypes.AttributeVariableReference under key "AttID", so the getter
			/// returns that reference type rather than a string.
			/// </summary>
			public static CustomTypes.AttributeVariableReference GetAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.AttributeVariableReference>(Attribute);
			}
			public static void SetAttribute(IPropertyBag properties, CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(Attribute, value);
			}

			public static string AttName_DisplayName
			{
				get { return "AttName"; }
			}
			public static string GetAttName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AttName);
			}
			public static void SetAttName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AttName, value);
			}

			public static string Dimensions_DisplayName
			{
				get { return "Dimensions"; }
			}
			public static string GetDimensions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Dimensions);
			}
			/// <summary>
			/// Dimensions is a string stored under "AttNumDim", and its setter checks it against
			/// Dimensions_Values first. SetAttType below writes its int with no such check.
			/// </summary>
			public static void SetDimensions(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(Dimensions_Values));
				properties.SetPropertyValue(Dimensions, value);
			}

			public static string AttType_DisplayName
			{
				get { return "AttType"; }
			}
			public static int GetAttType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(AttType);
			}
			public static void SetAttType(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(AttType, value);
			}

			public static string AutoCapitalization_DisplayName
			{
				get { return "Auto capitalization"; }
			}
			public static string GetAutoCapitalization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AutoCapitalization);
			}
			/// <summary>
			/// Checks against AutoCapitalization_Values before storing, in the same order as the
			/// other checked setters: the check first, then SetPropertyValue.
			/// </summary>
			public static void SetAutoCapitalization(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(AutoCapitalization_Values));
				properties.SetPropertyValue(AutoCapitalization, value);
			}

			public static string InputHistory_DisplayName
			{
				get { return "InputHistory"; }
			}
			/// <summary>
			/// Reads the bool stored under key "Autocomplete". The member name InputHistory does
			/// not appear in the key, so looking for "InputHistory" in a bag finds nothing.
			/// </summary>
			public static bool GetInputHistory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(InputHistory);
			}
			public static void SetInputHistory(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(InputHistory, value);
			}

			public static string AutoCorrection_DisplayName
			{
				get { return "Auto correction"; }
			}
			public static bool GetAutoCorrection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AutoCorrection);
			}
			public static void SetAutoCorrection(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutoCorrection, value);
			}

			/// <summary>
			/// AutoResize has only a key and a label in this class, so code that accesses it would
			/// pass the key constant "AutoResize" to the bag directly.
			/// </summary>
			public static string AutoResize_DisplayName
			{
				get { return "AutoResize"; }
			}
		}
	}
}

/*
 * Typed static accessors that read and write one element's settings in an IPropertyBag, each
 * setting addressed by a key member of HTMLSFLCOL. For each setting, a getter calls
 * GetPropertyValue<T> on the bag and a setter calls SetPropertyValue with the same key. The bag
 * passed in is the only state; these methods keep nothing between calls, and the same bag can be
 * read and written in any order. Most settings also have a _DisplayName property that gives their
 * label text. For settings with a fixed set of allowed values, the setter first passes the value
 * to Properties.ValueInConstants with the matching _Values type, and only then writes it.
 */
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HTMLSFLCOL
		{
			/// <summary>
			/// Reads Position with T = int. SetPosition below writes it with no range check, so any
			/// int, zero and negatives included, goes to the bag unchanged.
			/// </summary>
			public static int GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Position);
			}

			public static void SetPosition(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Position, value);
			}

			/// <summary>
			/// Most labels here are fixed string literals. For ReadOnly the literal equals the
			/// member name, but some later ones differ from their member, such as "Data Provider"
			/// for DataProvider or "HSpace" for Hspace, so the label cannot be rebuilt from the
			/// member name.
			/// </summary>
			public static string ReadOnly_DisplayName { get { return "ReadOnly"; } }

			/// <summary>
			/// ReadOnly is read as a bool. Getter and setter use the same type, and that holds for
			/// every pair in this class.
			/// </summary>
			public static bool GetReadOnly(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ReadOnly);
			}

			public static void SetReadOnly(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ReadOnly, value);
			}

			/// <summary>
			/// InternalTitle is a plain string, while Title below is a TextExpressionType. They sit
			/// under separate keys, so setting one leaves the other as it was.
			/// </summary>
			public static string InternalTitle_DisplayName { get { return "InternalTitle"; } }

			public static string GetInternalTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InternalTitle);
			}

			public static void SetInternalTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalTitle, value);
			}

			public static string TitleForeColor_DisplayName { get { return "TitleForeColor"; } }

			/// <summary>
			/// System.Drawing.Color is an immutable struct, so the caller receives a value.
			/// Changing the bag's colour takes a call to SetTitleForeColor.
			/// </summary>
			public static System.Drawing.Color GetTitleForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(TitleForeColor);
			}

			public static void SetTitleForeColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(TitleForeColor, value);
			}

			public static string Title_DisplayName { get { return "Title"; } }

			/// <summary>
			/// Title is read as a TextExpressionType rather than as text, so callers get that
			/// object and not a ready string.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TextExpressionType GetTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextExpressionType>(Title);
			}

			public static void SetTitle(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextExpressionType value)
			{
				properties.SetPropertyValue(Title, value);
			}

			public static string TitleFont_DisplayName { get { return "TitleFont"; } }

			/// <summary>
			/// TitleFont holds one System.Drawing.Font object. The separate FontBold, FontName and
			/// similar keys further down are stored apart from it, and none of these methods copies
			/// values between them.
			/// </summary>
			public static System.Drawing.Font GetTitleFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Font>(TitleFont);
			}

			public static void SetTitleFont(IPropertyBag properties, System.Drawing.Font value)
			{
				properties.SetPropertyValue(TitleFont, value);
			}

			/// <summary>
			/// Unlike the literal labels, this returns the key member ColumnClass itself. The label
			/// shown is then exactly the key's text and follows it if the key changes.
			/// </summary>
			public static string ColumnClass_DisplayName { get { return ColumnClass; } }

			/// <summary>
			/// Read as GridColumnClassThemeStyle. No value check runs in either direction.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle GetColumnClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle>(ColumnClass);
			}

			public static void SetColumnClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GridColumnClassThemeStyle value)
			{
				properties.SetPropertyValue(ColumnClass, value);
			}

			public static string Visible_DisplayName { get { return "Visible"; } }

			/// <summary>
			/// Visible is a bool. Its setter writes whatever it is given, true or false, without
			/// validation.
			/// </summary>
			public static bool GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Visible);
			}

			public static void SetVisible(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Visible, value);
			}

			public static string Width_DisplayName { get { return "Width"; } }

			/// <summary>
			/// Width is stored as a string, not a number, so any unit or format the caller passes
			/// is kept as written. Nothing here parses or checks it. Height further down works the
			/// same way.
			/// </summary>
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}

			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}

			public static string CheckedValue_DisplayName { get { return "CheckedValue"; } }

			/// <summary>
			/// CheckedValue and UncheckedValue are separate free-text keys. Neither setter compares
			/// them, so both may hold the same string.
			/// </summary>
			public static string GetCheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CheckedValue);
			}

			public static void SetCheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CheckedValue, value);
			}

			public static string RadioDirection_DisplayName { get { return "RadioDirection"; } }

			/// <summary>
			/// RadioDirection is read as an int, and unlike Position its setter validates before
			/// writing.
			/// </summary>
			public static int GetRadioDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RadioDirection);
			}

			/// <summary>
			/// Tracing SetRadioDirection(bag, 2): first ValueInConstants(2,
			/// typeof(RadioDirection_Values)) runs, then SetPropertyValue(RadioDirection, 2) is
			/// called on bag.
			/// </summary>
			public static void SetRadioDirection(IPropertyBag properties, int value)
			{
				// The check runs before the write and its result is not used, so only an exception
				// from it can keep a value out of the bag. Putting it after SetPropertyValue would
				// let the bag hold the value before any check.
				Properties.ValueInConstants(value, typeof(RadioDirection_Values));
				properties.SetPropertyValue(RadioDirection, value);
			}

			public static string ItemDescriptions_DisplayName { get { return "ItemDescriptions"; } }

			/// <summary>
			/// ItemDescriptions and ItemValues below are both AttributeVariableReference values
			/// under their own keys.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetItemDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(ItemDescriptions);
			}

			public static void SetItemDescriptions(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(ItemDescriptions, value);
			}

			public static string ItemValues_DisplayName { get { return "ItemValues"; } }

			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetItemValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(ItemValues);
			}

			public static void SetItemValues(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(ItemValues, value);
			}

			/// <summary>
			/// Like ColumnClass, this label returns the ControlName key itself instead of a
			/// literal.
			/// </summary>
			public static string ControlName_DisplayName { get { return ControlName; } }

			public static string GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ControlName);
			}

			public static void SetControlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ControlName, value);
			}

			public static string InstantiatedAttributes_DisplayName { get { return "InstantiatedAttributes"; } }

			/// <summary>
			/// Read as ParseAttributesList. The setter stores the object given, with no merge
			/// against what the bag already held.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ParseAttributesList GetInstantiatedAttributes(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ParseAttributesList>(InstantiatedAttributes);
			}

			public static void SetInstantiatedAttributes(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ParseAttributesList value)
			{
				properties.SetPropertyValue(InstantiatedAttributes, value);
			}

			public static string SortDescriptions_DisplayName { get { return "SortDescriptions"; } }

			/// <summary>
			/// Despite the plural name, SortDescriptions is stored and read as a bool.
			/// </summary>
			public static bool GetSortDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SortDescriptions);
			}

			public static void SetSortDescriptions(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SortDescriptions, value);
			}

			/// <summary>
			/// Label taken from the ControlTitle key itself, as with ControlName.
			/// </summary>
			public static string ControlTitle_DisplayName { get { return ControlTitle; } }

			public static string GetControlTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ControlTitle);
			}

			public static void SetControlTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ControlTitle, value);
			}

			/// <summary>
			/// The label, getter and setter all write the class-qualified HTMLSFLCOL.ControlType,
			/// so all three reach one and the same key member.
			/// </summary>
			public static string ControlType_DisplayName { get { return HTMLSFLCOL.ControlType; } }

			public static int GetControlType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HTMLSFLCOL.ControlType);
			}

			public static void SetControlType(IPropertyBag properties, int value)
			{
				// ControlType is checked against ControlType_Values before it is stored, in the
				// same check-then-write order as RadioDirection.
				Properties.ValueInConstants(value, typeof(ControlType_Values));
				properties.SetPropertyValue(HTMLSFLCOL.ControlType, value);
			}

			public static string UncheckedValue_DisplayName { get { return "UncheckedValue"; } }

			/// <summary>
			/// Free-text partner of CheckedValue, with no validation.
			/// </summary>
			public static string GetUncheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UncheckedValue);
			}

			public static void SetUncheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UncheckedValue, value);
			}

			public static string Values_DisplayName { get { return "Values"; } }

			/// <summary>
			/// CT_GXTXVAL_type is used as is. The setter performs no conversion.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type GetValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type>(Values);
			}

			public static void SetValues(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type value)
			{
				properties.SetPropertyValue(Values, value);
			}

			public static string Conditions_DisplayName { get { return "Conditions"; } }

			/// <summary>
			/// Conditions are kept as one ConditionType object under a single key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ConditionType GetConditions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ConditionType>(Conditions);
			}

			public static void SetConditions(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ConditionType value)
			{
				properties.SetPropertyValue(Conditions, value);
			}

			public static string Count_DisplayName { get { return "Count"; } }

			public static int GetCount(IPropertyBag properties)
			{
				// Count is a plain int with no lower bound enforced here, so zero or negative
				// values are stored as given.
				return properties.GetPropertyValue<int>(Count);
			}

			public static void SetCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Count, value);
			}

			/// <summary>
			/// Label "Data Provider" contains a space, while the key is DataProvider. The other
			/// data-source labels follow the same spaced form.
			/// </summary>
			public static string DataProvider_DisplayName { get { return "Data Provider"; } }

			/// <summary>
			/// DataProvider and DataProviderEdit are separate keys of type KBObjectReference.
			/// Writing one through these methods never changes the other.
			/// </summary>
			public static KBObjectReference GetDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DataProvider);
			}

			public static void SetDataProvider(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataProvider, value);
			}

			public static string DataProviderEdit_DisplayName { get { return "Data Provider Edit"; } }

			public static KBObjectReference GetDataProviderEdit(IPropertyBag properties)
			{
				// Read of the _Edit counterpart. Parameters, DataSourceFrom and both item data
				// providers also come in such base/_Edit pairs, each pair under two keys.
				return properties.GetPropertyValue<KBObjectReference>(DataProviderEdit);
			}

			public static void SetDataProviderEdit(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataProviderEdit, value);
			}

			public static string Parameters_DisplayName { get { return "Parameters"; } }

			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetParameters(IPropertyBag properties)
			{
				// Parameters, ParametersEdit and GetDescriptionByKeyProcedureParameters all use
				// ObjectParametersType but are kept under three distinct keys.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(Parameters);
			}

			public static void SetParameters(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				properties.SetPropertyValue(Parameters, value);
			}

			public static string ParametersEdit_DisplayName { get { return "Parameters Edit"; } }

			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetParametersEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(ParametersEdit);
			}

			public static void SetParametersEdit(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				properties.SetPropertyValue(ParametersEdit, value);
			}

			public static string DataSourceFrom_DisplayName { get { return "Data Source From"; } }

			/// <summary>
			/// DataSourceFrom is a string, yet it still goes through validation on write.
			/// </summary>
			public static string GetDataSourceFrom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceFrom);
			}

			public static void SetDataSourceFrom(IPropertyBag properties, string value)
			{
				// ValueInConstants is called here with a string and elsewhere with ints, so its
				// first parameter accepts both kinds of value.
				Properties.ValueInConstants(value, typeof(DataSourceFrom_Values));
				properties.SetPropertyValue(DataSourceFrom, value);
			}

			public static string DataSourceFromEdit_DisplayName { get { return "Data Source From Edit"; } }

			public static string GetDataSourceFromEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DataSourceFromEdit);
			}

			public static void SetDataSourceFromEdit(IPropertyBag properties, string value)
			{
				// The _Edit variant is checked against its own DataSourceFromEdit_Values type, not
				// DataSourceFrom_Values.
				Properties.ValueInConstants(value, typeof(DataSourceFromEdit_Values));
				properties.SetPropertyValue(DataSourceFromEdit, value);
			}

			public static string ItemDescriptionsDataProvider_DisplayName { get { return "ItemDescriptions Data Provider"; } }

			public static string GetItemDescriptionsDataProvider(IPropertyBag properties)
			{
				// Unlike DataProvider, which is a KBObjectReference, the item-level data providers
				// are plain strings and their setters run no check.
				return properties.GetPropertyValue<string>(ItemDescriptionsDataProvider);
			}

			public static void SetItemDescriptionsDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemDescriptionsDataProvider, value);
			}

			public static string ItemDescriptionsDataProviderEdit_DisplayName { get { return "ItemDescriptions Data Provider Edit"; } }

			public static string GetItemDescriptionsDataProviderEdit(IPropertyBag properties)
			{
				// Edit counterpart of ItemDescriptionsDataProvider, a separate string key.
				return properties.GetPropertyValue<string>(ItemDescriptionsDataProviderEdit);
			}

			public static void SetItemDescriptionsDataProviderEdit(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemDescriptionsDataProviderEdit, value);
			}

			public static string ItemValuesDataProvider_DisplayName { get { return "ItemValues Data Provider"; } }

			public static string GetItemValuesDataProvider(IPropertyBag properties)
			{
				// String key for the ItemValues data provider, kept apart from ItemValues itself.
				return properties.GetPropertyValue<string>(ItemValuesDataProvider);
			}

			public static void SetItemValuesDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemValuesDataProvider, value);
			}

			public static string ItemValuesDataProviderEdit_DisplayName { get { return "ItemValues Data Provider Edit"; } }

			public static string GetItemValuesDataProviderEdit(IPropertyBag properties)
			{
				// Edit counterpart of ItemValuesDataProvider, with no check on write.
				return properties.GetPropertyValue<string>(ItemValuesDataProviderEdit);
			}

			public static void SetItemValuesDataProviderEdit(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemValuesDataProviderEdit, value);
			}

			public static string Suggest_DisplayName { get { return "Suggest"; } }

			public static int GetSuggest(IPropertyBag properties)
			{
				// Suggest is an int limited by Suggest_Values on write. Reading performs no check.
				return properties.GetPropertyValue<int>(Suggest);
			}

			public static void SetSuggest(IPropertyBag properties, int value)
			{
				Properties.ValueInConstants(value, typeof(Suggest_Values));
				properties.SetPropertyValue(Suggest, value);
			}

			/// <summary>
			/// Label taken from the EmptyAsNull key itself.
			/// </summary>
			public static string EmptyAsNull_DisplayName { get { return EmptyAsNull; } }

			public static string GetEmptyAsNull(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EmptyAsNull);
			}

			public static void SetEmptyAsNull(IPropertyBag properties, string value)
			{
				// EmptyAsNull is a string, not a bool, and is checked against EmptyAsNull_Values
				// before it is stored.
				Properties.ValueInConstants(value, typeof(EmptyAsNull_Values));
				properties.SetPropertyValue(EmptyAsNull, value);
			}

			public static string EmptyItemText_DisplayName { get { return EmptyItemText; } }

			/// <summary>
			/// EmptyItemText is free text stored without a check.
			/// </summary>
			public static string GetEmptyItemText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EmptyItemText);
			}

			public static void SetEmptyItemText(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(EmptyItemText, value);
			}

			public static string Enabled_DisplayName { get { return Enabled; } }

			/// <summary>
			/// Enabled is a bool whose label is the key itself.
			/// </summary>
			public static bool GetEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enabled);
			}

			public static void SetEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Enabled, value);
			}

			public static string OnClickEvent_DisplayName { get { return "OnClickEvent"; } }

			/// <summary>
			/// OnClickEvent and EnterEvent both hold a GxEventReference, under separate keys.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.GxEventReference GetOnClickEvent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GxEventReference>(OnClickEvent);
			}

			public static void SetOnClickEvent(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GxEventReference value)
			{
				properties.SetPropertyValue(OnClickEvent, value);
			}

			public static string FieldSpecifier_DisplayName { get { return FieldSpecifier; } }

			/// <summary>
			/// FieldSpecifier is read as an SDTItemType.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.SDTItemType GetFieldSpecifier(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SDTItemType>(FieldSpecifier);
			}

			public static void SetFieldSpecifier(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SDTItemType value)
			{
				properties.SetPropertyValue(FieldSpecifier, value);
			}

			public static string Fill_DisplayName { get { return Fill; } }

			/// <summary>
			/// Fill is a bool whose label is its key.
			/// </summary>
			public static bool GetFill(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Fill);
			}

			public static void SetFill(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Fill, value);
			}

			public static string FilterOperator_DisplayName { get { return FilterOperator; } }

			public static int GetFilterOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FilterOperator);
			}

			public static void SetFilterOperator(IPropertyBag properties, int value)
			{
				// FilterOperator is checked against FilterOperator_Values before the write, like
				// the other constrained int settings.
				Properties.ValueInConstants(value, typeof(FilterOperator_Values));
				properties.SetPropertyValue(FilterOperator, value);
			}

			public static string DisplayFlat_DisplayName { get { return "DisplayFlat"; } }

			/// <summary>
			/// DisplayFlat is a plain bool with a literal label.
			/// </summary>
			public static bool GetDisplayFlat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DisplayFlat);
			}

			public static void SetDisplayFlat(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DisplayFlat, value);
			}

			public static string FontBold_DisplayName { get { return FontBold; } }

			/// <summary>
			/// FontBold, FontItalic, FontStrikethru and FontUnderline are stored as ints, not
			/// bools, and their setters accept any int without a check.
			/// </summary>
			public static int GetFontBold(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontBold);
			}

			public static void SetFontBold(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontBold, value);
			}

			public static string FontItalic_DisplayName { get { return FontItalic; } }

			public static int GetFontItalic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontItalic);
			}

			public static void SetFontItalic(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontItalic, value);
			}

			public static string FontName_DisplayName { get { return FontName; } }

			/// <summary>
			/// FontName is a free string, separate from the Font object stored under TitleFont.
			/// </summary>
			public static string GetFontName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontName);
			}

			public static void SetFontName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontName, value);
			}

			public static string FontSize_DisplayName { get { return FontSize; } }

			/// <summary>
			/// FontSize is an int with no range check, so zero or negative sizes pass through.
			/// </summary>
			public static int GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontSize);
			}

			public static void SetFontSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			public static string FontStrikethru_DisplayName { get { return FontStrikethru; } }

			/// <summary>
			/// FontStrikethru is int-typed like the other font flags.
			/// </summary>
			public static int GetFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontStrikethru);
			}

			public static void SetFontStrikethru(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontStrikethru, value);
			}

			public static string FontUnderline_DisplayName { get { return FontUnderline; } }

			/// <summary>
			/// FontUnderline is int-typed like the other font flags.
			/// </summary>
			public static int GetFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(FontUnderline);
			}

			public static void SetFontUnderline(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontUnderline, value);
			}

			public static string Forecolor_DisplayName { get { return Forecolor; } }

			/// <summary>
			/// Forecolor is a separate key from TitleForeColor, so the two colours are set
			/// independently.
			/// </summary>
			public static System.Drawing.Color GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(Forecolor);
			}

			public static void SetForecolor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			/// <summary>
			/// The label puts a space before "Procedure". The accessor names below carry a doubled
			/// "Get" because the Get/Set prefix is joined to the setting name
			/// GetDescriptionByKeyProcedure.
			/// </summary>
			public static string GetDescriptionByKeyProcedure_DisplayName { get { return "GetDescriptionByKey Procedure"; } }

			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				// The key is written class-qualified as HTMLSFLCOL.GetDescriptionByKeyProcedure,
				// and the setter uses the same form, so both reach that member.
				return properties.GetPropertyValue<KBObjectReference>(HTMLSFLCOL.GetDescriptionByKeyProcedure);
			}

			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(HTMLSFLCOL.GetDescriptionByKeyProcedure, value);
			}

			public static string GetDescriptionByKeyProcedureParameters_DisplayName { get { return "GetDescriptionByKey Procedure Parameters"; } }

			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				// Parameters for the procedure above are kept under their own key. Setting the
				// procedure leaves them unchanged.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(HTMLSFLCOL.GetDescriptionByKeyProcedureParameters);
			}

			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				properties.SetPropertyValue(HTMLSFLCOL.GetDescriptionByKeyProcedureParameters, value);
			}

			public static string Format_DisplayName { get { return "Format"; } }

			public static int GetFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Format);
			}

			public static void SetFormat(IPropertyBag properties, int value)
			{
				// Format is validated against Format_Values before it is stored.
				Properties.ValueInConstants(value, typeof(Format_Values));
				properties.SetPropertyValue(Format, value);
			}

			public static string GxObjClass_DisplayName { get { return GxObjClass; } }

			public static int GetGxObjClass(IPropertyBag properties)
			{
				// GxObjClass is a plain int, stored unchecked.
				return properties.GetPropertyValue<int>(GxObjClass);
			}

			public static void SetGxObjClass(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(GxObjClass, value);
			}

			public static string Height_DisplayName { get { return Height; } }

			/// <summary>
			/// Height is a string, the same as Width.
			/// </summary>
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}

			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }

			/// <summary>
			/// HelpKeyword is stored as an int, not as text.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(HelpKeyword);
			}

			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}

			public static string HorizontalAlignment_DisplayName { get { return HorizontalAlignment; } }

			/// <summary>
			/// The getter names the key by its simple name. Inside HTMLSFLCOL that resolves to the
			/// class's own member, the same one the setter names by its full path.
			/// </summary>
			public static string GetHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalAlignment);
			}

			public static void SetHorizontalAlignment(IPropertyBag properties, string value)
			{
				// HorizontalAlignment is a string checked against HorizontalAlignment_Values
				// before the write.
				Properties.ValueInConstants(value, typeof(HorizontalAlignment_Values));
				properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.HTMLSFLCOL.HorizontalAlignment, value);
			}

			/// <summary>
			/// The label "HSpace" differs in case from the member name Hspace.
			/// </summary>
			public static string Hspace_DisplayName { get { return "HSpace"; } }

			/// <summary>
			/// Hspace is an int, unlike Width and Height, which are strings.
			/// </summary>
			public static int GetHspace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Hspace);
			}

			public static void SetHspace(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Hspace, value);
			}

			public static string DisplaysKeyboardOnFocus_DisplayName { get { return "DisplaysKeyboardOnFocus"; } }

			public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties)
			{
				// DisplaysKeyboardOnFocus is a plain bool.
				return properties.GetPropertyValue<bool>(DisplaysKeyboardOnFocus);
			}

			public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DisplaysKeyboardOnFocus, value);
			}

			public static string EnterEvent_DisplayName { get { return "EnterEvent"; } }

			public static Jalnora.Elderen.Common.CustomTypes.GxEventReference GetEnterEvent(IPropertyBag properties)
			{
				// EnterEvent uses the same GxEventReference type as OnClickEvent.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.GxEventReference>(EnterEvent);
			}

			public static void SetEnterEvent(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.GxEventReference value)
			{
				properties.SetPropertyValue(EnterEvent, value);
			}

			public static string EnterKeyCaption_DisplayName { get { return "EnterKeyCaption"; } }

			public static string GetEnterKeyCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EnterKeyCaption);
			}

			public static void SetEnterKeyCaption(IPropertyBag properties, string value)
			{
				// EnterKeyCaption is a string limited by EnterKeyCaption_Values, checked before it
				// is written.
				Properties.ValueInConstants(value, typeof(EnterKeyCaption_Values));
				properties.SetPropertyValue(EnterKeyCaption, value);
			}

			public static string IsAutoDefinedVariable_DisplayName { get { return "IsAutoDefinedVariable"; } }

			public static bool GetIsAutoDefinedVariable(IPropertyBag properties)
			{
				// IsAutoDefinedVariable is a bool with no validation on write.
				return properties.GetPropertyValue<bool>(IsAutoDefinedVariable);
			}

			public static void SetIsAutoDefinedVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsAutoDefinedVariable, value);
			}

			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }

			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				// IsSmartDeviceControl is a bool with no validation on write.
				return properties.GetPropertyValue<bool>(IsSmartDeviceControl);
			}

			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsSmartDeviceControl, value);
			}

			public static string InputType_DisplayName { get { return InputType; } }

			public static int GetInputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(InputType);
			}

			public static void SetInputType(IPropertyBag properties, int value)
			{
				// InputType is checked against InputType_Values before it is stored.
				Properties.ValueInConstants(value, typeof(InputType_Values));
				properties.SetPropertyValue(InputType, value);
			}

			public static string InternalName_DisplayName { get { return "InternalName"; } }

			public static string GetInternalName(IPropertyBag properties)
			{
				// InternalName is a free string kept apart from ControlName and InternalTitle.
				return properties.GetPropertyValue<string>(InternalName);
			}

			public static void SetInternalName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InternalName, value);
			}

			public static string InviteMessage_DisplayName { get { return "InviteMessage"; } }

			public static string GetInviteMessage(IPropertyBag properties)
			{
				// InviteMessage is free text with no check.
				return properties.GetPropertyValue<string>(InviteMessage);
			}

			public static void SetInviteMessage(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(InviteMessage, value);
			}

			/// <summary>
			/// The label is taken from the IsAbstractLayoutControl key itself.
			/// </summary>
			public static string IsAbstractLayoutControl_DisplayName { get { return IsAbstractLayoutControl; } }

			/// <summary>
			/// The value is read as a bool.
			/// </summary>
			public static bool GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsAbstractLayoutControl);
			}
		}
	}
}

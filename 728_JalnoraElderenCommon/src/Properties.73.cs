/*
 * Provides typed read and write helpers for HTML attribute properties, working on whatever
 * IPropertyBag the caller passes in. Each property has a region with up to three members: a
 * _DisplayName accessor giving label text, a Get method that reads the entry as one fixed type
 * through GetPropertyValue<T>, and a Set method that writes it through SetPropertyValue. The Get
 * and Set methods use the HTMLATT member of the same name as the key. Some setters first pass the
 * value to ValueInConstants<T> along with a matching _Values type. The class holds no fields, so
 * calls can come in any order and only the bag keeps values.
 */
using System;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Localization;
using System.Drawing;
using Jalnora.Common.Helpers.Types;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HTMLATT
		{
			#region AutoResize
			/// <summary>
			/// Reads the AutoResize entry as a Boolean. This region has no _DisplayName accessor,
			/// so a caller cannot get a label for it the way it can for the other properties.
			/// </summary>
			public static bool GetAutoResize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AutoResize);
			}
			/// <summary>
			/// Writes the value straight to the bag with no ValueInConstants call, so either
			/// Boolean is stored as given.
			/// </summary>
			public static void SetAutoResize(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AutoResize, value);
			}
			#endregion
			#region BackColor
			/// <summary>
			/// The label is the key member itself, so the text shown and the key used by
			/// GetBackColor and SetBackColor are always the same string. Changing the key's value
			/// changes the label too.
			/// </summary>
			public static string BackColor_DisplayName
			{
				get { return BackColor; }
			}
			/// <summary>
			/// Color is a struct, so the caller gets its own copy. Editing that copy has no effect
			/// on the bag until it is passed back through SetBackColor.
			/// </summary>
			public static System.Drawing.Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}
			public static void SetBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BackColor, value);
			}
			#endregion
			#region BackStyle
			public static string BackStyle_DisplayName
			{
				get { return BackStyle; }
			}
			/// <summary>
			/// BackStyle is read as a Boolean, not as a numbered style, so these accessors can hold
			/// only two states.
			/// </summary>
			public static System.Boolean GetBackStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(BackStyle);
			}
			public static void SetBackStyle(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(BackStyle, value);
			}
			#endregion
			#region BaseAttType
			public static string BaseAttType_DisplayName
			{
				get { return BaseAttType; }
			}
			/// <summary>
			/// Reads the entry as System.Int32 while the setter takes int. Both names denote the
			/// same type in C#, so a value written here reads back with no conversion.
			/// </summary>
			public static int GetBaseAttType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(BaseAttType);
			}
			/// <summary>
			/// No ValueInConstants call runs here, so any int is stored, including zero and
			/// negative numbers.
			/// </summary>
			public static void SetBaseAttType(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(BaseAttType, value);
			}
			#endregion
			#region BaseClass
			public static string BaseClass_DisplayName
			{
				get { return BaseClass; }
			}
			/// <summary>
			/// BaseClass and Class both use ThemeClassReferenceList but have separate keys, so
			/// setting one never changes the other.
			/// </summary>
			public static ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(BaseClass);
			}
			public static void SetBaseClass(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(BaseClass, value);
			}
			#endregion
			#region BorderWidth
			/// <summary>
			/// This label is the literal "BorderWidth" rather than the key member, unlike
			/// BackColor's. Renaming or changing the key's value leaves this label as it is.
			/// </summary>
			public static string BorderWidth_DisplayName
			{
				get { return "BorderWidth"; }
			}
			/// <summary>
			/// The border width is kept as a string, not a number, so any parsing or unit handling
			/// is up to the caller.
			/// </summary>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			#endregion
			#region BorderStyle
			public static string BorderStyle_DisplayName
			{
				get { return BorderStyle; }
			}
			public static int GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, int value)
			{
				// Checks the value against the BorderStyle_Values type before storing it. The
				// write on the next line runs only after this call returns, so if the call throws,
				// the bag keeps its earlier value. Any value the call returns is discarded.
				ValueInConstants<int>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			#endregion
			#region CaptionClass
			public static string CaptionClass_DisplayName
			{
				get { return CaptionClass; }
			}
			public static string GetCaptionClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CaptionClass);
			}
			public static void SetCaptionClass(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CaptionClass, value);
			}
			#endregion
			#region Caption
			public static string Caption_DisplayName
			{
				get { return "Caption"; }
			}
			/// <summary>
			/// Caption is held as a TextExpressionType, while the other caption properties
			/// (CaptionClass, CaptionPosition, CaptionStyle, CaptionValue) are plain strings. Code
			/// that copies captions must therefore handle this one separately.
			/// </summary>
			public static TextExpressionType GetCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextExpressionType>(Caption);
			}
			public static void SetCaption(IPropertyBag properties, TextExpressionType value)
			{
				properties.SetPropertyValue(Caption, value);
			}
			#endregion
			#region CaptionPosition
			public static string CaptionPosition_DisplayName
			{
				get { return CaptionPosition; }
			}
			public static string GetCaptionPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CaptionPosition);
			}
			/// <summary>
			/// CaptionPosition is stored without a ValueInConstants call, unlike the string-valued
			/// HorizontalAlignment, so any text, including an empty string, is accepted.
			/// </summary>
			public static void SetCaptionPosition(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CaptionPosition, value);
			}
			#endregion
			#region CaptionStyle
			public static string CaptionStyle_DisplayName
			{
				get { return CaptionStyle; }
			}
			public static string GetCaptionStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CaptionStyle);
			}
			public static void SetCaptionStyle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CaptionStyle, value);
			}
			#endregion
			#region CaptionValue
			public static string CaptionValue_DisplayName
			{
				get { return CaptionValue; }
			}
			public static string GetCaptionValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CaptionValue);
			}
			public static void SetCaptionValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CaptionValue, value);
			}
			#endregion
			#region CaseSensitive
			public static string CaseSensitive_DisplayName
			{
				get { return CaseSensitive; }
			}
			public static bool GetCaseSensitive(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CaseSensitive);
			}
			public static void SetCaseSensitive(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CaseSensitive, value);
			}
			#endregion
			#region Class
			public static string Class_DisplayName
			{
				get { return Class; }
			}
			public static ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(Class);
			}
			public static void SetClass(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Class, value);
			}
			#endregion
			#region ColCount
			public static string ColCount_DisplayName
			{
				get { return ColCount; }
			}
			public static int GetColCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ColCount);
			}
			/// <summary>
			/// The column count is written with no check, so zero or negative counts pass through
			/// unchanged.
			/// </summary>
			public static void SetColCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(ColCount, value);
			}
			#endregion
			#region ColIndex
			public static string ColIndex_DisplayName
			{
				get { return ColIndex; }
			}
			/// <summary>
			/// The column index is an IndexExpression, not an int like ColCount, so it cannot be
			/// compared directly with the count.
			/// </summary>
			public static IndexExpression GetColIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<IndexExpression>(ColIndex);
			}
			public static void SetColIndex(IPropertyBag properties, IndexExpression value)
			{
				properties.SetPropertyValue(ColIndex, value);
			}
			#endregion
			#region CheckedValue
			public static string CheckedValue_DisplayName
			{
				get { return "CheckedValue"; }
			}
			/// <summary>
			/// CheckedValue and UncheckedValue are separate string entries. Nothing here stops them
			/// from holding the same text.
			/// </summary>
			public static string GetCheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CheckedValue);
			}
			public static void SetCheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CheckedValue, value);
			}
			#endregion
			#region RadioDirection
			public static string RadioDirection_DisplayName
			{
				get { return "RadioDirection"; }
			}
			public static int GetRadioDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(RadioDirection);
			}
			public static void SetRadioDirection(IPropertyBag properties, int value)
			{
				// Checks the value against the RadioDirection_Values type before storing it, in
				// the same order as SetBorderStyle. If the check throws, the stored direction does
				// not change.
				ValueInConstants<int>(value, typeof(RadioDirection_Values));
				properties.SetPropertyValue(RadioDirection, value);
			}
			#endregion
			#region ItemDescriptions
			public static string ItemDescriptions_DisplayName
			{
				get { return "ItemDescriptions"; }
			}
			/// <summary>
			/// ItemDescriptions and ItemValues each hold an AttributeVariableReference under their
			/// own key. These accessors do not check that the two references fit together.
			/// </summary>
			public static AttributeVariableReference GetItemDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeVariableReference>(ItemDescriptions);
			}
			public static void SetItemDescriptions(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(ItemDescriptions, value);
			}
			#endregion
			#region ItemValues
			public static string ItemValues_DisplayName
			{
				get { return "ItemValues"; }
			}
			public static AttributeVariableReference GetItemValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AttributeVariableReference>(ItemValues);
			}
			public static void SetItemValues(IPropertyBag properties, AttributeVariableReference value)
			{
				properties.SetPropertyValue(ItemValues, value);
			}
			#endregion
			#region ControlName
			public static string ControlName_DisplayName
			{
				get { return ControlName; }
			}
			public static string GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ControlName);
			}
			public static void SetControlName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ControlName, value);
			}
			#endregion
			#region InstantiatedAttributes
			public static string InstantiatedAttributes_DisplayName
			{
				get { return "InstantiatedAttributes"; }
			}
			public static ParseAttributesList GetInstantiatedAttributes(IPropertyBag properties)
			{
				// Returns the entry typed as ParseAttributesList. No conversion happens here, so
				// the bag must already hold that type under this key.
				return properties.GetPropertyValue<ParseAttributesList>(InstantiatedAttributes);
			}
			public static void SetInstantiatedAttributes(IPropertyBag properties, ParseAttributesList value)
			{
				properties.SetPropertyValue(InstantiatedAttributes, value);
			}
			#endregion
			#region SortDescriptions
			public static string SortDescriptions_DisplayName
			{
				get { return "SortDescriptions"; }
			}
			/// <summary>
			/// Although it sits among the list properties, SortDescriptions is a bool flag, not a
			/// collection.
			/// </summary>
			public static bool GetSortDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SortDescriptions);
			}
			public static void SetSortDescriptions(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SortDescriptions, value);
			}
			#endregion
			#region ControlTitle
			public static string ControlTitle_DisplayName
			{
				get { return ControlTitle; }
			}
			public static string GetControlTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ControlTitle);
			}
			public static void SetControlTitle(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ControlTitle, value);
			}
			#endregion
			#region ControlType
			public static string ControlType_DisplayName
			{
				// All three ControlType members write the key as HTMLATT.ControlType. This makes
				// the key refer to this class's member even if another ControlType name is in
				// scope.
				get { return HTMLATT.ControlType; }
			}
			public static int GetControlType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(HTMLATT.ControlType);
			}
			public static void SetControlType(IPropertyBag properties, int value)
			{
				// Checks the value against the ControlType_Values type before storing it. As with
				// the other checked setters, an exception here stops the write.
				ValueInConstants<int>(value, typeof(ControlType_Values));
				properties.SetPropertyValue(HTMLATT.ControlType, value);
			}
			#endregion
			#region UncheckedValue
			public static string UncheckedValue_DisplayName
			{
				get { return "UncheckedValue"; }
			}
			public static string GetUncheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(UncheckedValue);
			}
			public static void SetUncheckedValue(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(UncheckedValue, value);
			}
			#endregion
			#region Values
			public static string Values_DisplayName
			{
				get { return "Values"; }
			}
			public static CT_GXTXVAL_type GetValues(IPropertyBag properties)
			{
				// Reads the entry typed as CT_GXTXVAL_type. That type comes back to the caller
				// unchanged.
				return properties.GetPropertyValue<CT_GXTXVAL_type>(Values);
			}
			public static void SetValues(IPropertyBag properties, CT_GXTXVAL_type value)
			{
				properties.SetPropertyValue(Values, value);
			}
			#endregion
			#region Conditions
			public static string Conditions_DisplayName
			{
				get { return "Conditions"; }
			}
			public static ConditionType GetConditions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ConditionType>(Conditions);
			}
			public static void SetConditions(IPropertyBag properties, ConditionType value)
			{
				properties.SetPropertyValue(Conditions, value);
			}
			#endregion
			#region Count
			public static string Count_DisplayName
			{
				get { return "Count"; }
			}
			public static int GetCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Count);
			}
			public static void SetCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Count, value);
			}
			#endregion
			#region DataProvider
			public static string DataProvider_DisplayName
			{
				// This label contains spaces, so it need not match the key string. Code that maps
				// labels back to keys must not assume the two are equal.
				get { return "Data Provider"; }
			}
			public static KBObjectReference GetDataProvider(IPropertyBag properties)
			{
				// DataProvider, Parameters, DataSourceFrom, ItemDescriptionsDataProvider and
				// ItemValuesDataProvider each have an Edit twin under its own key. Setting the
				// plain entry never updates the Edit one, and the reverse is also true.
				return properties.GetPropertyValue<KBObjectReference>(DataProvider);
			}
			public static void SetDataProvider(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataProvider, value);
			}
			#endregion
			#region DataProviderEdit
			public static string DataProviderEdit_DisplayName
			{
				get { return "Data Provider Edit"; }
			}
			public static KBObjectReference GetDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DataProviderEdit);
			}
			public static void SetDataProviderEdit(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataProviderEdit, value);
			}
			#endregion
			#region Parameters
			public static string Parameters_DisplayName
			{
				get { return "Parameters"; }
			}
			public static ObjectParametersType GetParameters(IPropertyBag properties)
			{
				// The parameters are stored apart from the DataProvider reference, so replacing
				// the provider does not clear or change them.
				return properties.GetPropertyValue<ObjectParametersType>(Parameters);
			}
			public static void SetParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Parameters, value);
			}
			#endregion
			#region ParametersEdit
			public static string ParametersEdit_DisplayName
			{
				get { return "Parameters Edit"; }
			}
			public static ObjectParametersType GetParametersEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(ParametersEdit);
			}
			public static void SetParametersEdit(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(ParametersEdit, value);
			}
			#endregion
			#region DataSourceFrom
			public static string DataSourceFrom_DisplayName
			{
				get { return "Data Source From"; }
			}
			public static string GetDataSourceFrom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(DataSourceFrom);
			}
			public static void SetDataSourceFrom(IPropertyBag properties, string value)
			{
				// Checks the value against the DataSourceFrom_Values type. The Edit twin checks
				// against DataSourceFromEdit_Values instead, so the two setters may accept
				// different sets of strings.
				ValueInConstants<string>(value, typeof(DataSourceFrom_Values));
				properties.SetPropertyValue(DataSourceFrom, value);
			}
			#endregion
			#region DataSourceFromEdit
			public static string DataSourceFromEdit_DisplayName
			{
				get { return "Data Source From Edit"; }
			}
			public static string GetDataSourceFromEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(DataSourceFromEdit);
			}
			public static void SetDataSourceFromEdit(IPropertyBag properties, string value)
			{
				ValueInConstants<string>(value, typeof(DataSourceFromEdit_Values));
				properties.SetPropertyValue(DataSourceFromEdit, value);
			}
			#endregion
			#region ItemDescriptionsDataProvider
			public static string ItemDescriptionsDataProvider_DisplayName
			{
				get { return "ItemDescriptions Data Provider"; }
			}
			public static string GetItemDescriptionsDataProvider(IPropertyBag properties)
			{
				// Despite its name, this entry is a plain string and not a KBObjectReference like
				// DataProvider, so it cannot be read through GetDataProvider.
				return properties.GetPropertyValue<System.String>(ItemDescriptionsDataProvider);
			}
			public static void SetItemDescriptionsDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemDescriptionsDataProvider, value);
			}
			#endregion
			#region ItemDescriptionsDataProviderEdit
			public static string ItemDescriptionsDataProviderEdit_DisplayName
			{
				get { return "ItemDescriptions Data Provider Edit"; }
			}
			public static string GetItemDescriptionsDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ItemDescriptionsDataProviderEdit);
			}
			public static void SetItemDescriptionsDataProviderEdit(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemDescriptionsDataProviderEdit, value);
			}
			#endregion
			#region ItemValuesDataProvider
			public static string ItemValuesDataProvider_DisplayName
			{
				get { return "ItemValues Data Provider"; }
			}
			public static string GetItemValuesDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ItemValuesDataProvider);
			}
			public static void SetItemValuesDataProvider(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemValuesDataProvider, value);
			}
			#endregion
			#region ItemValuesDataProviderEdit
			public static string ItemValuesDataProviderEdit_DisplayName
			{
				get { return "ItemValues Data Provider Edit"; }
			}
			public static string GetItemValuesDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ItemValuesDataProviderEdit);
			}
			public static void SetItemValuesDataProviderEdit(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ItemValuesDataProviderEdit, value);
			}
			#endregion
			#region Suggest
			public static string Suggest_DisplayName
			{
				get { return "Suggest"; }
			}
			public static int GetSuggest(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Suggest);
			}
			public static void SetSuggest(IPropertyBag properties, int value)
			{
				// Checks the value against the Suggest_Values type before storing it, so the
				// stored int has passed that check.
				ValueInConstants<int>(value, typeof(Suggest_Values));
				properties.SetPropertyValue(Suggest, value);
			}
			#endregion
			#region EmptyAsNull
			public static string EmptyAsNull_DisplayName
			{
				get { return EmptyAsNull; }
			}
			public static string GetEmptyAsNull(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(EmptyAsNull);
			}
			public static void SetEmptyAsNull(IPropertyBag properties, string value)
			{
				// EmptyAsNull is a string, not a bool, and is checked against the
				// EmptyAsNull_Values type before it is written.
				ValueInConstants<string>(value, typeof(EmptyAsNull_Values));
				properties.SetPropertyValue(EmptyAsNull, value);
			}
			#endregion
			#region EmptyItemText
			public static string EmptyItemText_DisplayName
			{
				get { return EmptyItemText; }
			}
			public static string GetEmptyItemText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(EmptyItemText);
			}
			public static void SetEmptyItemText(IPropertyBag properties, string value)
			{
				// Stored with no check, so an empty string or null is passed to the bag as given.
				properties.SetPropertyValue(EmptyItemText, value);
			}
			#endregion
			#region Enabled
			public static string Enabled_DisplayName
			{
				get { return Enabled; }
			}
			public static bool GetEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Enabled);
			}
			public static void SetEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Enabled, value);
			}
			#endregion
			#region OnClickEvent
			public static string OnClickEvent_DisplayName
			{
				get { return "OnClickEvent"; }
			}
			public static GxEventReference GetOnClickEvent(IPropertyBag properties)
			{
				// The click handler is stored as a GxEventReference under its own key, separate
				// from the other event-free properties here.
				return properties.GetPropertyValue<GxEventReference>(OnClickEvent);
			}
			public static void SetOnClickEvent(IPropertyBag properties, GxEventReference value)
			{
				properties.SetPropertyValue(OnClickEvent, value);
			}
			#endregion
			#region FieldSpecifier
			public static string FieldSpecifier_DisplayName
			{
				get { return FieldSpecifier; }
			}
			public static SDTItemType GetFieldSpecifier(IPropertyBag properties)
			{
				// The field specifier is read as an SDTItemType. Its name is kept separately under
				// FieldSpecName, and changing one does not update the other.
				return properties.GetPropertyValue<SDTItemType>(FieldSpecifier);
			}
			public static void SetFieldSpecifier(IPropertyBag properties, SDTItemType value)
			{
				properties.SetPropertyValue(FieldSpecifier, value);
			}
			#endregion
			#region FieldSpecName
			public static string FieldSpecName_DisplayName
			{
				get { return FieldSpecName; }
			}
			public static string GetFieldSpecName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(FieldSpecName);
			}
			public static void SetFieldSpecName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FieldSpecName, value);
			}
			#endregion
			#region Fill
			public static string Fill_DisplayName
			{
				get { return Fill; }
			}
			public static bool GetFill(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Fill);
			}
			public static void SetFill(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Fill, value);
			}
			#endregion
			#region FilterOperator
			public static string FilterOperator_DisplayName
			{
				get { return FilterOperator; }
			}
			public static int GetFilterOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FilterOperator);
			}
			public static void SetFilterOperator(IPropertyBag properties, int value)
			{
				// Checks the value against the FilterOperator_Values type before the write, so the
				// stored int has passed that check.
				ValueInConstants<int>(value, typeof(FilterOperator_Values));
				properties.SetPropertyValue(FilterOperator, value);
			}
			#endregion
			#region DisplayFlat
			public static string DisplayFlat_DisplayName
			{
				get { return "DisplayFlat"; }
			}
			public static bool GetDisplayFlat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DisplayFlat);
			}
			public static void SetDisplayFlat(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DisplayFlat, value);
			}
			#endregion
			#region Font
			public static string Font_DisplayName
			{
				get { return Font; }
			}
			/// <summary>
			/// The type is written in full as System.Drawing.Font so it cannot be confused with the
			/// Font key member of the same name used in the same call.
			/// </summary>
			public static System.Drawing.Font GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Font>(Font);
			}
			public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
			{
				properties.SetPropertyValue(Font, value);
			}
			#endregion
			#region FontBold
			public static string FontBold_DisplayName
			{
				get { return FontBold; }
			}
			/// <summary>
			/// FontBold, FontItalic, FontStrikethru and FontUnderline are ints, not bools, and
			/// their setters do no check. Nothing here limits them to two values, and they are
			/// stored apart from the Font object.
			/// </summary>
			public static int GetFontBold(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FontBold);
			}
			public static void SetFontBold(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontBold, value);
			}
			#endregion
			#region FontItalic
			public static string FontItalic_DisplayName
			{
				get { return FontItalic; }
			}
			public static int GetFontItalic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FontItalic);
			}
			public static void SetFontItalic(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontItalic, value);
			}
			#endregion
			#region FontName
			public static string FontName_DisplayName
			{
				get { return FontName; }
			}
			public static string GetFontName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(FontName);
			}
			public static void SetFontName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontName, value);
			}
			#endregion
			#region FontSize
			public static string FontSize_DisplayName
			{
				get { return FontSize; }
			}
			public static int GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, int value)
			{
				// Font size is stored with no check, so zero or negative sizes are kept as given.
				properties.SetPropertyValue(FontSize, value);
			}
			#endregion
			#region FontStrikethru
			public static string FontStrikethru_DisplayName
			{
				get { return FontStrikethru; }
			}
			public static int GetFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FontStrikethru);
			}
			public static void SetFontStrikethru(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontStrikethru, value);
			}
			#endregion
			#region FontUnderline
			public static string FontUnderline_DisplayName
			{
				get { return FontUnderline; }
			}
			public static int GetFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(FontUnderline);
			}
			public static void SetFontUnderline(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(FontUnderline, value);
			}
			#endregion
			#region ForeColor
			public static string ForeColor_DisplayName
			{
				get { return ForeColor; }
			}
			public static System.Drawing.Color GetForeColor(IPropertyBag properties)
			{
				// ForeColor works the same way as BackColor: a Color struct copied out of the bag,
				// whose label is the key member itself.
				return properties.GetPropertyValue<System.Drawing.Color>(ForeColor);
			}
			public static void SetForeColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}
			#endregion
			#region GetDescriptionByKeyProcedure
			public static string GetDescriptionByKeyProcedure_DisplayName
			{
				get { return "GetDescriptionByKey Procedure"; }
			}
			/// <summary>
			/// The name repeats Get because the property itself is called
			/// GetDescriptionByKeyProcedure. Its setter is SetGetDescriptionByKeyProcedure for the
			/// same reason.
			/// </summary>
			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(GetDescriptionByKeyProcedure);
			}
			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(GetDescriptionByKeyProcedure, value);
			}
			#endregion
			#region GetDescriptionByKeyProcedureParameters
			public static string GetDescriptionByKeyProcedureParameters_DisplayName
			{
				get { return "GetDescriptionByKey Procedure Parameters"; }
			}
			public static ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				// The procedure's parameters use the same ObjectParametersType as Parameters but
				// have their own key, so the two sets do not share values.
				return properties.GetPropertyValue<ObjectParametersType>(GetDescriptionByKeyProcedureParameters);
			}
			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(GetDescriptionByKeyProcedureParameters, value);
			}
			#endregion
			#region Format
			public static string Format_DisplayName
			{
				get { return "Format"; }
			}
			public static int GetFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Format);
			}
			public static void SetFormat(IPropertyBag properties, int value)
			{
				// Checks the value against the Format_Values type before it is written.
				ValueInConstants<int>(value, typeof(Format_Values));
				properties.SetPropertyValue(Format, value);
			}
			#endregion
			#region Height
			public static string Height_DisplayName
			{
				get { return "Height"; }
			}
			public static string GetHeight(IPropertyBag properties)
			{
				// Height, like Width, is a string rather than a number, so callers must parse or
				// format it themselves.
				return properties.GetPropertyValue<System.String>(Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			#endregion
			#region GxObjClass
			public static string GxObjClass_DisplayName
			{
				get { return GxObjClass; }
			}
			public static int GetGxObjClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(GxObjClass);
			}
			/// <summary>
			/// GxObjClass is stored with no ValueInConstants call, so any int is accepted.
			/// </summary>
			public static void SetGxObjClass(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(GxObjClass, value);
			}
			#endregion
			#region Width
			public static string Width_DisplayName
			{
				get { return "Width"; }
			}
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Width);
			}
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
			#endregion
			#region HelpKeyword
			public static string HelpKeyword_DisplayName
			{
				get { return HelpKeyword; }
			}
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				// Though named a keyword, this entry is read and written as an int.
				return properties.GetPropertyValue<System.Int32>(HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			#endregion
			#region HorizontalAlignment
			public static string HorizontalAlignment_DisplayName
			{
				get { return HorizontalAlignment; }
			}
			public static string GetHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(HorizontalAlignment);
			}
			public static void SetHorizontalAlignment(IPropertyBag properties, string value)
			{
				// HorizontalAlignment is the only string here checked against a _Values type apart
				// from DataSourceFrom, its Edit twin and EmptyAsNull.
				ValueInConstants<string>(value, typeof(HorizontalAlignment_Values));
				properties.SetPropertyValue(HorizontalAlignment, value);
			}
			#endregion
			#region Hspace
			public static string Hspace_DisplayName
			{
				// The label "HSpace" differs in case from the member name Hspace, so a
				// case-sensitive comparison of the two will not match.
				get { return "HSpace"; }
			}
			public static int GetHspace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Hspace);
			}
			public static void SetHspace(IPropertyBag properties, int value)
			{
				// Stored with no check, so negative spacing is kept as given.
				properties.SetPropertyValue(Hspace, value);
			}
			#endregion
		}
	}
}

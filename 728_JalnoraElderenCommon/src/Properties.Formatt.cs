/*
 * Typed static accessors read and write named formatting and control settings kept in an
 * IPropertyBag that the caller supplies. Each setting has three members: a _DisplayName property
 * that gives the name to show, a Get method that calls GetPropertyValue with the C# type the
 * setting is read as, and a Set method that calls SetPropertyValue under the same key. The methods
 * here keep no state, and every value lives in the bag passed in, so reads and writes for one
 * object must use the same bag. Some setters first pass the value and a matching *_Values type to
 * ValueInConstants, and only then store it.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties 
	{
		public static partial class FORMATT
		{
            /// <summary>
            /// Returns the key constant itself, so the shown name and the bag key are the same
            /// string. Every entry built this way changes its shown name whenever its key constant
            /// changes.
            /// </summary>
            public static String BorderWidth_DisplayName { get { return Properties.FORMATT.BorderWidth; } }	
			/// <summary>
			/// The bag is used directly, so passing null throws NullReferenceException here and in
			/// every other accessor. The int type argument must match what SetBorderWidth stores.
			/// </summary>
			public static int GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.BorderWidth);
			}
			/// <summary>
			/// Stores the width with no range check, so zero or negative values reach the bag
			/// unchanged. Compare SetRadioDirection, which runs a check before storing.
			/// </summary>
			public static void SetBorderWidth(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.FORMATT.BorderWidth, value);
			}

            public static String CaseSensitive_DisplayName { get { return Properties.FORMATT.CaseSensitive; } }	
			/// <summary>
			/// Read as bool, so through this accessor the setting is a plain on/off flag with no
			/// third state.
			/// </summary>
			public static bool GetCaseSensitive(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.CaseSensitive);
			}
			public static void SetCaseSensitive(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.CaseSensitive, value);
			}

            public static String ColCount_DisplayName { get { return Properties.FORMATT.ColCount; } }	
			public static int GetColCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.ColCount);
			}
			/// <summary>
			/// Any int is accepted, including zero and negative counts. Nothing here ties ColCount
			/// to ColIndex or to Count.
			/// </summary>
			public static void SetColCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ColCount, value);
			}

            public static String ColIndex_DisplayName { get { return Properties.FORMATT.ColIndex; } }	
			/// <summary>
			/// ColIndex is read as IndexExpression rather than as an int. To round-trip, it must be
			/// written through SetColIndex with that same type.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.IndexExpression GetColIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.IndexExpression>(Properties.FORMATT.ColIndex);
			}
			public static void SetColIndex(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.IndexExpression value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ColIndex, value);
			}
			
			/// <summary>
			/// The shown name is a literal here, so it stays fixed even if the CheckedValue key
			/// constant changes. The same split between literal names and key-based names runs
			/// through the rest of the class.
			/// </summary>
			public static String CheckedValue_DisplayName { get { return "CheckedValue"; } }								
			/// <summary>
			/// CheckedValue and UncheckedValue are separate string settings. Neither setter looks
			/// at the other, so both may hold the same text.
			/// </summary>
			public static String GetCheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.CheckedValue);
			}
			public static void SetCheckedValue(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.CheckedValue, value);
			}
			
			public static String RadioDirection_DisplayName { get { return "RadioDirection"; } }								
			public static int GetRadioDirection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.RadioDirection);
			}
			public static void SetRadioDirection(IPropertyBag properties, int value)
			{
                // The value and the RadioDirection_Values type go to ValueInConstants before
                // anything is written. Because the store comes second, an exception from that call
                // leaves the previous value in the bag. Swapping the two lines would write first
                // and check afterwards.
                Properties.ValueInConstants(value, typeof(RadioDirection_Values));
				properties.SetPropertyValue(Properties.FORMATT.RadioDirection, value);
			}
			
			public static String ItemDescriptions_DisplayName { get { return "ItemDescriptions"; } }	
			/// <summary>
			/// ItemDescriptions and ItemValues are both AttributeVariableReference settings under
			/// separate keys. They are stored independently, and nothing here keeps them in step.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetItemDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(Properties.FORMATT.ItemDescriptions);
			}
			public static void SetItemDescriptions(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ItemDescriptions, value);
			}

			public static String ItemValues_DisplayName { get { return "ItemValues"; } }	
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetItemValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(Properties.FORMATT.ItemValues);
			}
			public static void SetItemValues(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ItemValues, value);
			}

			public static String InstantiatedAttributes_DisplayName { get { return "InstantiatedAttributes"; } }	
			public static Jalnora.Elderen.Common.CustomTypes.ParseAttributesList GetInstantiatedAttributes(IPropertyBag properties)
			{
				// Read with the ParseAttributesList type, which is the type
				// SetInstantiatedAttributes stores.
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ParseAttributesList>(Properties.FORMATT.InstantiatedAttributes);
			}
			public static void SetInstantiatedAttributes(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ParseAttributesList value)
			{
				properties.SetPropertyValue(Properties.FORMATT.InstantiatedAttributes, value);
			}

			public static String SortDescriptions_DisplayName { get { return "SortDescriptions"; } }								
			/// <summary>
			/// A bool flag kept under its own key. Setting it does not touch the reference held
			/// under ItemDescriptions.
			/// </summary>
			public static bool GetSortDescriptions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.SortDescriptions);
			}
			public static void SetSortDescriptions(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.SortDescriptions, value);
			}

            public static String ControlTitle_DisplayName { get { return Properties.FORMATT.ControlTitle; } }	
			public static String GetControlTitle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.ControlTitle);
			}
			public static void SetControlTitle(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ControlTitle, value);
			}
			
			public static String ControlType_DisplayName { get { return Properties.FORMATT.ControlType; } }								
			public static int GetControlType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.ControlType);
			}
			public static void SetControlType(IPropertyBag properties, int value)
			{
                // Same order as SetRadioDirection: the check against ControlType_Values runs
                // first, and the store is reached only if that call returns normally.
                Properties.ValueInConstants(value, typeof(ControlType_Values));
				properties.SetPropertyValue(Properties.FORMATT.ControlType, value);
			}
			
			public static String UncheckedValue_DisplayName { get { return "UncheckedValue"; } }								
			public static String GetUncheckedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.UncheckedValue);
			}
			public static void SetUncheckedValue(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.UncheckedValue, value);
			}

			public static String Values_DisplayName { get { return "Values"; } }	
			/// <summary>
			/// Values is read as CT_GXTXVAL_type, so callers must use that type for both the get
			/// and the set.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type GetValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type>(Properties.FORMATT.Values);
			}
			public static void SetValues(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Values, value);
			}

			public static String Conditions_DisplayName { get { return "Conditions"; } }	
			/// <summary>
			/// Conditions holds a ConditionType object and is stored as given, with no check in
			/// this setter.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ConditionType GetConditions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ConditionType>(Properties.FORMATT.Conditions);
			}
			public static void SetConditions(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ConditionType value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Conditions, value);
			}

            public static String Count_DisplayName { get { return "Count"; } }	
			public static int GetCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.Count);
			}
			public static void SetCount(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Count, value);
			}

			/// <summary>
			/// The shown text contains spaces and is written separately from the key constant, so
			/// the two can differ. Lookups in the bag use the key, never this text.
			/// </summary>
			public static String DataProvider_DisplayName { get { return "Data Provider"; } }	
			/// <summary>
			/// DataProvider and DataProviderEdit are distinct keys that both hold KBObjectReference
			/// values. The Edit getter does not fall back to the plain one, so each must be set on
			/// its own.
			/// </summary>
			public static KBObjectReference GetDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.FORMATT.DataProvider);
			}
			public static void SetDataProvider(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.FORMATT.DataProvider, value);
			}

			public static String DataProviderEdit_DisplayName { get { return "Data Provider Edit"; } }	
			public static KBObjectReference GetDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.FORMATT.DataProviderEdit);
			}
			public static void SetDataProviderEdit(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.FORMATT.DataProviderEdit, value);
			}

			public static String Parameters_DisplayName { get { return "Parameters"; } }	
			/// <summary>
			/// Parameters and ParametersEdit follow the same plain/Edit split, each under its own
			/// key, with no link between them enforced here.
			/// </summary>
			public static ObjectParametersType GetParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(Properties.FORMATT.Parameters);
			}
			public static void SetParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Parameters, value);
			}

			public static String ParametersEdit_DisplayName { get { return "Parameters Edit"; } }	
			public static ObjectParametersType GetParametersEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(Properties.FORMATT.ParametersEdit);
			}
			public static void SetParametersEdit(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ParametersEdit, value);
			}

			public static String DataSourceFrom_DisplayName { get { return "Data Source From"; } }								
			public static String GetDataSourceFrom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.DataSourceFrom);
			}
			public static void SetDataSourceFrom(IPropertyBag properties, String value)
			{
				// The value checked here is a string, whereas the checks in SetRadioDirection and
				// SetControlType get an int. Null or empty text goes to ValueInConstants as is,
				// and that call alone decides whether the store that follows is reached.
				ValueInConstants(value, typeof(DataSourceFrom_Values));
				properties.SetPropertyValue(Properties.FORMATT.DataSourceFrom, value);
			}

			public static String DataSourceFromEdit_DisplayName { get { return "Data Source From Edit"; } }								
			public static String GetDataSourceFromEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.DataSourceFromEdit);
			}
			public static void SetDataSourceFromEdit(IPropertyBag properties, String value)
			{
				// Checked against DataSourceFromEdit_Values, its own allowed set, not against
				// DataSourceFrom_Values. The two keys can therefore hold different allowed values.
				ValueInConstants(value, typeof(DataSourceFromEdit_Values));
				properties.SetPropertyValue(Properties.FORMATT.DataSourceFromEdit, value);
			}

			public static String ItemDescriptionsDataProvider_DisplayName { get { return "ItemDescriptions Data Provider"; } }								
			/// <summary>
			/// DataProvider holds a KBObjectReference, but this provider setting is a plain String.
			/// Its setter stores any text without a check.
			/// </summary>
			public static String GetItemDescriptionsDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.ItemDescriptionsDataProvider);
			}
			public static void SetItemDescriptionsDataProvider(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ItemDescriptionsDataProvider, value);
			}
			
			public static String ItemDescriptionsDataProviderEdit_DisplayName { get { return "ItemDescriptions Data Provider Edit"; } }								
			/// <summary>
			/// The Edit counterpart is also a String under its own key. It is not derived from
			/// ItemDescriptionsDataProvider.
			/// </summary>
			public static String GetItemDescriptionsDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.ItemDescriptionsDataProviderEdit);
			}
			public static void SetItemDescriptionsDataProviderEdit(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ItemDescriptionsDataProviderEdit, value);
			}
			
			public static String ItemValuesDataProvider_DisplayName { get { return "ItemValues Data Provider"; } }								
			/// <summary>
			/// ItemValues has the same pair of String provider settings as ItemDescriptions. None
			/// of the four checks its value before storing.
			/// </summary>
			public static String GetItemValuesDataProvider(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.ItemValuesDataProvider);
			}
			public static void SetItemValuesDataProvider(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ItemValuesDataProvider, value);
			}
			
			public static String ItemValuesDataProviderEdit_DisplayName { get { return "ItemValues Data Provider Edit"; } }								
			public static String GetItemValuesDataProviderEdit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.ItemValuesDataProviderEdit);
			}
			public static void SetItemValuesDataProviderEdit(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ItemValuesDataProviderEdit, value);
			}

			public static String Suggest_DisplayName { get { return "Suggest"; } }								
			public static int GetSuggest(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.Suggest);
			}
			public static void SetSuggest(IPropertyBag properties, int value)
			{
                // Suggest is an int checked against Suggest_Values before the store. An exception
                // from the check leaves the stored value as it was.
                Properties.ValueInConstants(value, typeof(Suggest_Values));
				properties.SetPropertyValue(Properties.FORMATT.Suggest, value);
			}

            public static String EmptyAsNull_DisplayName { get { return Properties.FORMATT.EmptyAsNull; } }	
			/// <summary>
			/// EmptyAsNull is read as a String, not a bool. Its allowed texts are the ones the
			/// setter checks against EmptyAsNull_Values.
			/// </summary>
			public static String GetEmptyAsNull(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.EmptyAsNull);
			}
			public static void SetEmptyAsNull(IPropertyBag properties, String value)
			{
				ValueInConstants(value, typeof(EmptyAsNull_Values));
				properties.SetPropertyValue(Properties.FORMATT.EmptyAsNull, value);
			}

            public static String EmptyItemText_DisplayName { get { return Properties.FORMATT.EmptyItemText; } }	
			public static String GetEmptyItemText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.EmptyItemText);
			}
			/// <summary>
			/// Free text with no check. Null or empty strings are passed to the bag as given.
			/// </summary>
			public static void SetEmptyItemText(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.EmptyItemText, value);
			}

            public static String Enabled_DisplayName { get { return Properties.FORMATT.Enabled; } }	
			public static bool GetEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.Enabled);
			}
			public static void SetEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Enabled, value);
			}

            public static String FieldSpecifier_DisplayName { get { return Properties.FORMATT.FieldSpecifier; } }	
			/// <summary>
			/// FieldSpecifier holds an SDTItemType object, read and written with that type.
			/// </summary>
			public static SDTItemType GetFieldSpecifier(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDTItemType>(Properties.FORMATT.FieldSpecifier);
			}
			public static void SetFieldSpecifier(IPropertyBag properties, SDTItemType value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FieldSpecifier, value);
			}

            public static String Fill_DisplayName { get { return Properties.FORMATT.Fill; } }	
			public static bool GetFill(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.Fill);
			}
			public static void SetFill(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Fill, value);
			}

            public static String FilterOperator_DisplayName { get { return Properties.FORMATT.FilterOperator; } }	
			public static int GetFilterOperator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.FilterOperator);
			}
			public static void SetFilterOperator(IPropertyBag properties, int value)
			{
                // The operator is an int that must pass the FilterOperator_Values check before it
                // is written.
                Properties.ValueInConstants(value, typeof(FilterOperator_Values));
				properties.SetPropertyValue(Properties.FORMATT.FilterOperator, value);
			}
			
			public static String Font_DisplayName { get { return Properties.FORMATT.Font; } }	
			/// <summary>
			/// Font holds a whole System.Drawing.Font, while FontBold, FontItalic, FontName,
			/// FontSize, FontStrikethru and FontUnderline sit under separate keys. Setting one does
			/// not update the others here, so a bag can hold a Font whose style disagrees with
			/// these flags.
			/// </summary>
			public static Font GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(Properties.FORMATT.Font);
			}
			public static void SetFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Font, value);
			}			
			
			public static String FontBold_DisplayName { get { return Properties.FORMATT.FontBold; } }	
			public static bool GetFontBold(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.FontBold);
			}
			public static void SetFontBold(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FontBold, value);
			}

            public static String FontItalic_DisplayName { get { return Properties.FORMATT.FontItalic; } }	
			public static bool GetFontItalic(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.FontItalic);
			}
			public static void SetFontItalic(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FontItalic, value);
			}

            public static String FontName_DisplayName { get { return Properties.FORMATT.FontName; } }	
			public static String GetFontName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.FontName);
			}
			public static void SetFontName(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FontName, value);
			}

            public static String FontSize_DisplayName { get { return Properties.FORMATT.FontSize; } }	
			public static int GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.FontSize);
			}
			/// <summary>
			/// Any int is stored, including zero or negative sizes. No check against Font is made.
			/// </summary>
			public static void SetFontSize(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FontSize, value);
			}

            public static String FontStrikethru_DisplayName { get { return Properties.FORMATT.FontStrikethru; } }	
			public static bool GetFontStrikethru(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.FontStrikethru);
			}
			public static void SetFontStrikethru(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FontStrikethru, value);
			}

            public static String FontUnderline_DisplayName { get { return Properties.FORMATT.FontUnderline; } }	
			public static bool GetFontUnderline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.FontUnderline);
			}
			public static void SetFontUnderline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FontUnderline, value);
			}

            public static String ForeColor_DisplayName { get { return Properties.FORMATT.ForeColor; } }	
			/// <summary>
			/// ForeColor stores a System.Drawing.Color, while the Forecolortext accessors keep a
			/// TextColor under their own key. The two are not synchronised here.
			/// </summary>
			public static Color GetForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(Properties.FORMATT.ForeColor);
			}
			public static void SetForeColor(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(Properties.FORMATT.ForeColor, value);
			}

            public static String Forecolortext_DisplayName { get { return Properties.FORMATT.ForeColor; } }	
			public static TextColor GetForecolortext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(Properties.FORMATT.Forecolortext);
			}
			public static void SetForecolortext(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Forecolortext, value);
			}

            public static String FormType_DisplayName { get { return Properties.FORMATT.FormType; } }	
			/// <summary>
			/// FormType is free text with no allowed-values check, unlike the string settings that
			/// call ValueInConstants.
			/// </summary>
			public static String GetFormType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.FormType);
			}
			public static void SetFormType(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FormType, value);
			}

            public static String FromDefault_DisplayName { get { return Properties.FORMATT.FromDefault; } }	
			/// <summary>
			/// FromDefault and FromStyle are independent flags, and setting one leaves the other as
			/// it was.
			/// </summary>
			public static bool GetFromDefault(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.FromDefault);
			}
			public static void SetFromDefault(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FromDefault, value);
			}
			
            public static String FromStyle_DisplayName { get { return Properties.FORMATT.FromStyle; } }	
			public static bool GetFromStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.FromStyle);
			}
			public static void SetFromStyle(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.FromStyle, value);
			}

			/// <summary>
			/// The getter is named GetGetDescriptionByKeyProcedure because the Get prefix is added
			/// to a setting name that itself starts with Get.
			/// </summary>
			public static String GetDescriptionByKeyProcedure_DisplayName { get { return "GetDescriptionByKey Procedure"; } }	
			public static KBObjectReference GetGetDescriptionByKeyProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(Properties.FORMATT.GetDescriptionByKeyProcedure);
			}
			public static void SetGetDescriptionByKeyProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.FORMATT.GetDescriptionByKeyProcedure, value);
			}

			public static String GetDescriptionByKeyProcedureParameters_DisplayName { get { return "GetDescriptionByKey Procedure Parameters"; } }	
			/// <summary>
			/// The procedure's parameters are an ObjectParametersType under their own key. Nothing
			/// here checks them against the referenced procedure.
			/// </summary>
			public static ObjectParametersType GetGetDescriptionByKeyProcedureParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ObjectParametersType>(Properties.FORMATT.GetDescriptionByKeyProcedureParameters);
			}
			public static void SetGetDescriptionByKeyProcedureParameters(IPropertyBag properties, ObjectParametersType value)
			{
				properties.SetPropertyValue(Properties.FORMATT.GetDescriptionByKeyProcedureParameters, value);
			}

            public static String Height_DisplayName { get { return Properties.FORMATT.Height; } }	
			public static int GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.Height);
			}
			public static void SetHeight(IPropertyBag properties, int value)
			{
				// Height is stored as any int, with no range check.
				properties.SetPropertyValue(Properties.FORMATT.Height, value);
			}

            public static String HelpKeyword_DisplayName { get { return Properties.FORMATT.HelpKeyword; } }	
			/// <summary>
			/// HelpKeyword is read as an int, not as text.
			/// </summary>
			public static int GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.FORMATT.HelpKeyword, value);
			}

            public static String HorizontalAlignment_DisplayName { get { return Properties.FORMATT.HorizontalAlignment; } }	
			public static String GetHorizontalAlignment(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.HorizontalAlignment);
			}
			public static void SetHorizontalAlignment(IPropertyBag properties, String value)
			{
				// Horizontal alignment is a string limited by the HorizontalAlignment_Values
				// check, which runs before the value is written.
				ValueInConstants(value, typeof(HorizontalAlignment_Values));
				properties.SetPropertyValue(Properties.FORMATT.HorizontalAlignment, value);
			}

            public static String DisplaysKeyboardOnFocus_DisplayName { get { return "DisplaysKeyboardOnFocus"; } }	
			public static bool GetDisplaysKeyboardOnFocus(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.DisplaysKeyboardOnFocus);
			}
			public static void SetDisplaysKeyboardOnFocus(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.DisplaysKeyboardOnFocus, value);
			}

			public static String EnterEvent_DisplayName { get { return "EnterEvent"; } }	
			/// <summary>
			/// EnterEvent holds a GxEventReference and is stored as given.
			/// </summary>
			public static GxEventReference GetEnterEvent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GxEventReference>(Properties.FORMATT.EnterEvent);
			}
			public static void SetEnterEvent(IPropertyBag properties, GxEventReference value)
			{
				properties.SetPropertyValue(Properties.FORMATT.EnterEvent, value);
			}

            public static String EnterKeyCaption_DisplayName { get { return "EnterKeyCaption"; } }	
			public static String GetEnterKeyCaption(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.EnterKeyCaption);
			}
			public static void SetEnterKeyCaption(IPropertyBag properties, String value)
			{
				// EnterKeyCaption is checked against EnterKeyCaption_Values first. A caption that
				// fails that call never reaches the bag.
				ValueInConstants(value, typeof(EnterKeyCaption_Values));
				properties.SetPropertyValue(Properties.FORMATT.EnterKeyCaption, value);
			}			

			public static String IsAutoDefinedVariable_DisplayName { get { return "IsAutoDefinedVariable"; } }								
			public static bool GetIsAutoDefinedVariable(IPropertyBag properties)
			{
				// A bool read and written under its own key, like the other Is* flags that follow.
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsAutoDefinedVariable);
			}
			public static void SetIsAutoDefinedVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsAutoDefinedVariable, value);
			}

			public static String IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }								
			public static bool GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsSmartDeviceControl);
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsSmartDeviceControl, value);
			}

            public static String InputType_DisplayName { get { return Properties.FORMATT.InputType; } }	
			public static int GetInputType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.FORMATT.InputType);
			}
			public static void SetInputType(IPropertyBag properties, int value)
			{
                // InputType is an int that goes through the InputType_Values check before the
                // store.
                Properties.ValueInConstants(value, typeof(InputType_Values));
				properties.SetPropertyValue(Properties.FORMATT.InputType, value);
			}

            public static String Isattribute_DisplayName { get { return Properties.FORMATT.Isattribute; } }	
			/// <summary>
			/// Isattribute and Isvariable are separate flags, and nothing here stops both from
			/// being true or both false.
			/// </summary>
			public static bool GetIsattribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.Isattribute);
			}
			public static void SetIsattribute(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Isattribute, value);
			}
			
			public static String IsPassword_DisplayName { get { return Properties.FORMATT.IsPassword; } }								
			public static bool GetIsPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsPassword);
			}
			public static void SetIsPassword(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsPassword, value);
			}
			
			public static String IsStandardVariable_DisplayName { get { return Properties.FORMATT.IsStandardVariable; } }								
			public static bool GetIsStandardVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsStandardVariable);
			}
			public static void SetIsStandardVariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsStandardVariable, value);
			}
			
			public static String IsUserControl_DisplayName { get { return Properties.FORMATT.IsUserControl; } }								
			public static bool GetIsUserControl(IPropertyBag properties)
			{
				// IsUserControl and the three IsUserControlWith* settings are four independent
				// bools. Their setters do not clear one another, so any combination can be stored.
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsUserControl);
			}
			public static void SetIsUserControl(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsUserControl, value);
			}
			
			public static String IsUserControlWithCustomValues_DisplayName { get { return Properties.FORMATT.IsUserControlWithCustomValues; } }								
			public static bool GetIsUserControlWithCustomValues(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsUserControlWithCustomValues);
			}
			public static void SetIsUserControlWithCustomValues(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsUserControlWithCustomValues, value);
			}

			public static String IsUserControlWithDynamicValue_DisplayName { get { return "IsUserControlWithDynamicValue"; } }								
			public static bool GetIsUserControlWithDynamicValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsUserControlWithDynamicValue);
			}
			public static void SetIsUserControlWithDynamicValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsUserControlWithDynamicValue, value);
			}

			public static String IsUserControlWithFixedValue_DisplayName { get { return "IsUserControlWithFixedValue"; } }								
			public static bool GetIsUserControlWithFixedValue(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.IsUserControlWithFixedValue);
			}
			public static void SetIsUserControlWithFixedValue(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.IsUserControlWithFixedValue, value);
			}
			
			public static String Isvariable_DisplayName { get { return Properties.FORMATT.Isvariable; } }								
			public static bool GetIsvariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.FORMATT.Isvariable);
			}
			public static void SetIsvariable(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Isvariable, value);
			}

            public static String Kbobjectkey_DisplayName { get { return Properties.FORMATT.Kbobjectkey; } }	
			/// <summary>
			/// The key text is stored as given, with no format check.
			/// </summary>
			public static String GetKbobjectkey(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Properties.FORMATT.Kbobjectkey);
			}
			public static void SetKbobjectkey(IPropertyBag properties, String value)
			{
				properties.SetPropertyValue(Properties.FORMATT.Kbobjectkey, value);
			}
		}
	}
}

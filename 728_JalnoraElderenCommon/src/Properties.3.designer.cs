using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using System.Drawing;
using Jalnora.Elderen.Common.CustomTypes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
#region HTMLSFL

		public static partial class HTMLSFL
		{


			public enum Align_Enum : int
			{
					[EnumerationValue("absBottom")]
				 AbsBottom = 0,
					[EnumerationValue("absMiddle")]
				 AbsMiddle = 1,
					[EnumerationValue("bottom")]
				 Bottom = 2,
					[EnumerationValue("center")]
				 Center = 3,
					[EnumerationValue("left")]
				 Left = 4,
					[EnumerationValue("middle")]
				 Middle = 5,
					[EnumerationValue("right")]
				 Right = 6,
					[EnumerationValue("textTop")]
				 TextTop = 7,
					[EnumerationValue("top")]
				 Top = 8
			}


			public static class Align_Values 
			{
				public const string AbsBottom = "absBottom";
				public const string AbsMiddle = "absMiddle";
				public const string Bottom = "bottom";
				public const string Center = "center";
				public const string Left = "left";
				public const string Middle = "middle";
				public const string Right = "right";
				public const string TextTop = "textTop";
				public const string Top = "top";

			}
			public enum BackColorStyle_Enum : int
			{
					[EnumerationValue(0)]
				 None = 0,
					[EnumerationValue(1)]
				 Uniform = 1,
					[EnumerationValue(2)]
				 Header = 2,
					[EnumerationValue(3)]
				 Report = 3
			}


			public static class BackColorStyle_Values 
			{
				public const int None = 0;
				public const int Uniform = 1;
				public const int Header = 2;
				public const int Report = 3;

			}
			public enum Paging_Enum : int
			{
					[EnumerationValue(0)]
				 OnePageAtATime = 0,
					[EnumerationValue(1)]
				 InfiniteScrolling = 1
			}


			public static class Paging_Values 
			{
				public const int OnePageAtATime = 0;
				public const int InfiniteScrolling = 1;

			}
			public enum Rules_Enum : int
			{
					[EnumerationValue("all")]
				 All = 0,
					[EnumerationValue("cols")]
				 Columns = 1,
					[EnumerationValue("none")]
				 None = 2,
					[EnumerationValue("rows")]
				 Rows = 3
			}


			public static class Rules_Values 
			{
				public const string All = "all";
				public const string Columns = "cols";
				public const string None = "none";
				public const string Rows = "rows";

			}
			public enum ScrollBar_Enum : int
			{
					[EnumerationValue(0)]
				 Grid = 0,
					[EnumerationValue(1)]
				 Form = 1
			}


			public static class ScrollBar_Values 
			{
				public const int Grid = 0;
				public const int Form = 1;

			}

			public static string LinesColor_DisplayName { get { return LinesColor; } }
			public static System.Drawing.Color GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(LinesColor);
			}
			public static void SetLinesColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(LinesColor, value);
			}


			public static string LinesFont_DisplayName { get { return LinesFont; } }
			public static System.Drawing.Font GetLinesFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(LinesFont);
			}
			public static void SetLinesFont(IPropertyBag properties, System.Drawing.Font value)
			{
				properties.SetPropertyValue(LinesFont, value);
			}


			public static string Columns_DisplayName { get { return "Columns"; } }
			public static System.Int32 GetColumns(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Int32>(Columns);
			}
			public static void SetColumns(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(Columns, value);
			}


			public static string Rows_DisplayName { get { return "Rows"; } }
			public static System.Int32 GetRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Int32>(Rows);
			}
			public static void SetRows(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(Rows, value);
			}


			public static string NotifyContextChange_DisplayName { get { return NotifyContextChange; } }
			public static System.Boolean GetNotifyContextChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(NotifyContextChange);
			}
			public static void SetNotifyContextChange(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(NotifyContextChange, value);
			}


			public static string EmptyGridText_DisplayName { get { return "EmptyGridText"; } }
			public static System.String GetEmptyGridText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(EmptyGridText);
			}
			public static void SetEmptyGridText(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(EmptyGridText, value);
			}


			public static string Rules_DisplayName { get { return "Rules"; } }
			public static System.String GetRules(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Rules);
			}
			public static void SetRules(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(Rules_Values));
				properties.SetPropertyValue(Rules, value);
			}


			public static string SaveState_DisplayName { get { return "SaveState"; } }
			public static System.Boolean GetSaveState(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(SaveState);
			}
			public static void SetSaveState(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(SaveState, value);
			}


			public static string ScrollBar_DisplayName { get { return ScrollBar; } }
			public static int GetScrollBar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(ScrollBar);
			}
			public static void SetScrollBar(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(ScrollBar_Values));
				properties.SetPropertyValue(ScrollBar, value);
			}


			public static string Collection_DisplayName { get { return "Collection"; } }
			public static Jalnora.Elderen.Common.CustomTypes.SDTLevelType GetCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SDTLevelType>(Collection);
			}
			public static void SetCollection(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SDTLevelType value)
			{
				properties.SetPropertyValue(Collection, value);
			}


			public static string SelectionColor_DisplayName { get { return SelectionColor; } }
			public static System.Drawing.Color GetSelectionColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(SelectionColor);
			}
			public static void SetSelectionColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(SelectionColor, value);
			}


			public static string CustomRender_DisplayName { get { return "CustomRender"; } }
			public static Jalnora.Elderen.Common.CustomTypes.UserControlReference GetCustomRender(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.UserControlReference>(CustomRender);
			}
			public static void SetCustomRender(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.UserControlReference value)
			{
				properties.SetPropertyValue(CustomRender, value);
			}


			public static string Sortable_DisplayName { get { return Sortable; } }
			public static System.Boolean GetSortable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(Sortable);
			}
			public static void SetSortable(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Sortable, value);
			}


			public static string Tooltiptext_DisplayName { get { return "Tooltiptext"; } }
			public static System.String GetTooltiptext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Tooltiptext);
			}
			public static void SetTooltiptext(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Tooltiptext, value);
			}


			public static string TitleBackColor_DisplayName { get { return TitleBackColor; } }
			public static System.Drawing.Color GetTitleBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(TitleBackColor);
			}
			public static void SetTitleBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(TitleBackColor, value);
			}


			public static string TitleForeColor_DisplayName { get { return "TitleForeColor"; } }
			public static System.Drawing.Color GetTitleForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(TitleForeColor);
			}
			public static void SetTitleForeColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(TitleForeColor, value);
			}


			public static string TitleFont_DisplayName { get { return TitleFont; } }
			public static System.Drawing.Font GetTitleFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(TitleFont);
			}
			public static void SetTitleFont(IPropertyBag properties, System.Drawing.Font value)
			{
				properties.SetPropertyValue(TitleFont, value);
			}


			public static string Visible_DisplayName { get { return Visible; } }
			public static System.Boolean GetVisible(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(Visible);
			}
			public static void SetVisible(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Visible, value);
			}

		}
#endregion

#region HTMLSFLCOL

		public static partial class HTMLSFLCOL
		{

			public const string EmptyItem = "AddEmptyItem";
			public static string EmptyItem_DisplayName { get { return "EmptyItem"; } }
			public static System.Boolean GetEmptyItem(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(EmptyItem);
			}
			public static void SetEmptyItem(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(EmptyItem, value);
			}


			public const string AlternateText = "alt";
			public static string AlternateText_DisplayName { get { return "AlternateText"; } }
			public static System.String GetAlternateText(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AlternateText);
			}
			public static void SetAlternateText(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(AlternateText, value);
			}


			public const string Collection = "AttCollection";
			public static string Collection_DisplayName { get { return "Collection"; } }
			public static System.Boolean GetCollection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(Collection);
			}
			public static void SetCollection(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Collection, value);
			}


			public const string AttDateFormat = "AttDateFormat";
			public static string AttDateFormat_DisplayName { get { return AttDateFormat; } }
			public static System.String GetAttDateFormat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AttDateFormat);
			}
			public static void SetAttDateFormat(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(AttDateFormat, value);
			}


			public const string AttEditDisableArrays = "AttEditDisableArrays";
			public static string AttEditDisableArrays_DisplayName { get { return AttEditDisableArrays; } }
			public static System.Boolean GetAttEditDisableArrays(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AttEditDisableArrays);
			}
			public static void SetAttEditDisableArrays(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AttEditDisableArrays, value);
			}


			public const string AttEditDontAssign = "AttEditDontAssign";
			public static string AttEditDontAssign_DisplayName { get { return AttEditDontAssign; } }
			public static System.Boolean GetAttEditDontAssign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AttEditDontAssign);
			}
			public static void SetAttEditDontAssign(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AttEditDontAssign, value);
			}


			public const string AttEditNameProtected = "AttEditNameProtected";
			public static string AttEditNameProtected_DisplayName { get { return AttEditNameProtected; } }
			public static System.Boolean GetAttEditNameProtected(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AttEditNameProtected);
			}
			public static void SetAttEditNameProtected(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AttEditNameProtected, value);
			}


			public const string AttEditNewVariable = "AttEditNewVariable";
			public static string AttEditNewVariable_DisplayName { get { return AttEditNewVariable; } }
			public static System.Boolean GetAttEditNewVariable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AttEditNewVariable);
			}
			public static void SetAttEditNewVariable(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AttEditNewVariable, value);
			}


			public const string AttName = "AttName";
			public static string AttName_DisplayName { get { return AttName; } }
			public static System.String GetAttName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AttName);
			}
			public static void SetAttName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(AttName, value);
			}


			public const string Dimensions = "AttNumDim";
			public static string Dimensions_DisplayName { get { return "Dimensions"; } }
			public static System.String GetDimensions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(Dimensions);
			}
			public static void SetDimensions(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(Dimensions_Values));
				properties.SetPropertyValue(Dimensions, value);
			}


			public const string AttType = "AttType";
			public static string AttType_DisplayName { get { return AttType; } }
			public static System.Int32 GetAttType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Int32>(AttType);
			}
			public static void SetAttType(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(AttType, value);
			}


			public const string AutoCapitalization = "AutoCapitalization";
			public static string AutoCapitalization_DisplayName { get { return "Auto capitalization"; } }
			public static System.String GetAutoCapitalization(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(AutoCapitalization);
			}
			public static void SetAutoCapitalization(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(AutoCapitalization_Values));
				properties.SetPropertyValue(AutoCapitalization, value);
			}


			public const string InputHistory = "Autocomplete";
			public static string InputHistory_DisplayName { get { return "InputHistory"; } }
			public static System.Boolean GetInputHistory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(InputHistory);
			}
			public static void SetInputHistory(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(InputHistory, value);
			}


			public const string AutoCorrection = "AutoCorrection";
			public static string AutoCorrection_DisplayName { get { return "Auto correction"; } }
			public static System.Boolean GetAutoCorrection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AutoCorrection);
			}
			public static void SetAutoCorrection(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AutoCorrection, value);
			}


			public const string BackColor = "BackColor";
			public static string BackColor_DisplayName { get { return BackColor; } }
			public static System.Drawing.Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BackColor);
			}
			public static void SetBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BackColor, value);
			}


			public const string BackStyle = "BackStyle";
			public static string BackStyle_DisplayName { get { return BackStyle; } }
			public static System.Boolean GetBackStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(BackStyle);
			}
			public static void SetBackStyle(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(BackStyle, value);
			}


			public const string BaseAttType = "BaseAttType";
			public static string BaseAttType_DisplayName { get { return BaseAttType; } }
			public static System.Int32 GetBaseAttType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Int32>(BaseAttType);
			}
			public static void SetBaseAttType(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(BaseAttType, value);
			}


			public const string BaseClass = "BaseClass";
			public static string BaseClass_DisplayName { get { return BaseClass; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(BaseClass);
			}
			public static void SetBaseClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(BaseClass, value);
			}


			public const string BorderWidth = "Border";
			public static string BorderWidth_DisplayName { get { return "BorderWidth"; } }
			public static System.String GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}


			public const string BorderStyle = "BorderStyle";
			public static string BorderStyle_DisplayName { get { return BorderStyle; } }
			public static int GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, int value)
			{
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}


			public const string CaseSensitive = "CaseSensitive";
			public static string CaseSensitive_DisplayName { get { return CaseSensitive; } }
			public static System.Boolean GetCaseSensitive(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(CaseSensitive);
			}
			public static void SetCaseSensitive(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(CaseSensitive, value);
			}


			public const string Class = "Class";
			public static string Class_DisplayName { get { return Class; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Class);
			}
			public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Class, value);
			}


			public const string Attribute = "ColAttId";
			public static string Attribute_DisplayName { get { return "Attribute"; } }
			public static Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference GetAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference>(Attribute);
			}
			public static void SetAttribute(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference value)
			{
				properties.SetPropertyValue(Attribute, value);
			}


			public const string AutoResize = "ColAutoResize";
			public static string AutoResize_DisplayName { get { return "AutoResize"; } }
			public static System.Boolean GetAutoResize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Boolean>(AutoResize);
			}
			public static void SetAutoResize(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AutoResize, value);
			}


			public const string ColCount = "ColCount";
			public static string ColCount_DisplayName { get { return ColCount; } }
			public static System.Int32 GetColCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Int32>(ColCount);
			}
			public static void SetColCount(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(ColCount, value);
			}


			public const string ColumnName = "ColCtrlName";
			public static string ColumnName_DisplayName { get { return "ColumnName"; } }
			public static System.String GetColumnName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ColumnName);
			}
			public static void SetColumnName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ColumnName, value);
			}


			public const string ColEXTSdtCtrlName = "ColEXTSdtCtrlName";
			public static string ColEXTSdtCtrlName_DisplayName { get { return ColEXTSdtCtrlName; } }
			public static System.String GetColEXTSdtCtrlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<String>(ColEXTSdtCtrlName);
			}
			public static void SetColEXTSdtCtrlName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ColEXTSdtCtrlName, value);
			}


			public const string ColIndex = "ColIndex";
			public static string ColIndex_DisplayName { get { return ColIndex; } }
			public static Jalnora.Elderen.Common.CustomTypes.IndexExpression GetColIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.IndexExpression>(ColIndex);
			}
			public static void SetColIndex(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.IndexExpression value)
			{
				properties.SetPropertyValue(ColIndex, value);
			}


			public const string ForeColor = "ColLinesColor";
			public static string ForeColor_DisplayName { get { return Forecolor; } }
			public static System.Drawing.Color GetForeColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(ForeColor);
			}
			public static void SetForeColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(ForeColor, value);
			}


			public const string Font = "ColLinesFont";
			public static string Font_DisplayName { get { return "Font"; } }
			public static System.Drawing.Font GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(Font);
			}
			public static void SetFont(IPropertyBag properties, System.Drawing.Font value)
			{
				properties.SetPropertyValue(Font, value);
			}


			public const string Position = "ColPosition";
			public static string Position_DisplayName { get { return "Position"; } }


			public const string ReadOnly = "ColReadOnly";


			public const string InternalTitle = "ColTitle";


			public const string TitleForeColor = "ColTitleColor";


			public const string Title = "ColTitleExpression";


			public const string TitleFont = "ColTitleFont";


			public const string ColumnClass = "ColumnClass";


			public const string Visible = "ColVisible";


			public const string Width = "ColWidth";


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


			public const string Enabled = "enabled";


			public const string OnClickEvent = "eventGX";


			public const string FieldSpecifier = "FieldSpecifier";


			public const string Fill = "Fill";


			public const string FilterOperator = "FilterOperator";


			public const string DisplayFlat = "FLAT_DATEPICKER";


			public const string FontBold = "FontBold";


			public const string FontItalic = "FontItalic";


			public const string FontName = "FontName";


			public const string FontSize = "FontSize";


			public const string FontStrikethru = "FontStrikethru";


			public const string FontUnderline = "FontUnderline";


			public const string Forecolor = "ForeColor";


			public const string GetDescriptionByKeyProcedure = "GetDescriptionByKeyProcedure";


			public const string GetDescriptionByKeyProcedureParameters = "GetDescriptionByKeyProcedureParameters";


			public const string Format = "GxFormat";


			public const string GxObjClass = "GxObjClass";


			public const string Height = "Height";


			public const string HelpKeyword = "HelpKeyword";


			public const string HorizontalAlignment = "HorizontalAlignment";


			public const string Hspace = "hspace";


			public const string DisplaysKeyboardOnFocus = "idDisplaysKeyboardOnFocus";


			public const string EnterEvent = "idEnterEvent";


			public const string EnterKeyCaption = "idEnterKeyCaption";


			public const string IsAutoDefinedVariable = "idIsAutoDefinedVariable";


			public const string IsSmartDeviceControl = "idIsSDControl";


			public const string InputType = "InputType";


			public const string InternalName = "Internalname";


			public const string InternalCaption = "Text";


			public const string InviteMessage = "invitemsg";


			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";


			public const string Isattribute = "isAttribute";


			public const string BasedOnEnumerated = "IsEnumerated";


			public const string IsPassword = "IsPassword";


			public const string IsStandardVariable = "IsStandardVariable";


			public const string IsUserControl = "IsUserControl";


			public const string IsUserControlWithCustomValues = "IsUserControlWithCustomValues";


			public const string IsUserControlWithDynamicValue = "IsUserControlWithDynamicValues";


			public const string IsUserControlWithFixedValue = "IsUserControlWithFixedValues";


			public const string Isvariable = "isVariable";


			public const string Link = "Link";


			public const string LinkTarget = "LinkTarget";


			public const string SuggestMaxItems = "MaxItems";
			public const string Vspace = "vspace";


			public const string DatePicker = "USE_DATEPICKER";


			public const string NotifyContextChange = "NotifyContextChange";


			public const string ContentType = "PROP_BLOB_CONTENTTYPE";


			public const string Display = "PROP_BLOB_DISPLAY";


			public const string Picture = "PROP_CTRL_RTPICTURE";


			public const string PropExtBaseAttCollection = "PROP_EXT_BASE_ATT_COLLECTION";


			public const string SdtItemObject = "PROP_SDT_ITEM_OBJECT";


			public const string TitleFormat = "TitleFormat";


			public const string TitleFontBold = "TitleFontBold";


			public const string TitleFontItalic = "TitleFontItalic";


			public const string TitleFontName = "TitleFontName";


			public const string TitleFontSize = "TitleFontSize";


			public const string TitleFontStrikethru = "TitleFontStrikethru";


			public const string TitleFontUnderline = "TitleFontUnderline";


			public const string TitleBackColor = "TitleBackColor";


			public const string TitleBackStyle = "TitleBackStyle";


			public const string ColumnHeaderClass = "PROP_THEME_COLUMN_HEADER_CLASS_OBJ";


			public const string ReturnOnClick = "ReturnOnClick";


			public const string Tooltiptext = "title";


			public const string RowCount = "RowCount";


			public const string RowIndex = "RowIndex";

		}
#endregion

	}
}

/*
 * Holds the property keys of the HTMLSFL control and typed Get/Set wrappers over an IPropertyBag.
 * They cover look (colours, borders, sizes), behaviour flags (drag, drop, hover, selection,
 * collapsing), data binding (base table, order, unique, conditions, data selector and its
 * parameters) and paging counters. Each Get reads its key with a fixed type, and each Set writes
 * it back. Three setters, for Align, BackColorStyle and Paging, first hand the value and a
 * matching *_Values type to Properties.ValueInConstants, so any exception from that call stops the
 * write. The class ends with key constants that have no accessors beside them.
 */
using System;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Common.Diagnostics;
using System.Drawing;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HTMLSFL
		{
			/// <summary>
			/// Align is kept as a plain string, not an enum. Only the setter's ValueInConstants
			/// call looks at the text. The getter returns whatever the bag holds, including a value
			/// written straight through SetPropertyValue.
			/// </summary>
			public const System.String Align = "align";
			public static string Align_DisplayName { get { return "Align"; } }
			public static System.String GetAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Align);
			}
			public static void SetAlign(IPropertyBag properties, System.String value)
			{
				// This call comes before the store, so if it throws, SetPropertyValue is never
				// reached and the bag keeps its previous Align value. Writing through IPropertyBag
				// directly skips this call.
				Properties.ValueInConstants<string>(value, typeof(Align_Values));
				properties.SetPropertyValue(Align, value);
			}
			/// <summary>
			/// The backing key is "AllBackColor", not "BackColor", so BackColor_DisplayName returns
			/// a literal rather than the constant, and bag lookups must use the constant.
			/// </summary>
			public const System.String BackColor = "AllBackColor";
			public static string BackColor_DisplayName { get { return "BackColor"; } }
			public static System.Drawing.Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BackColor);
			}
			public static void SetBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BackColor, value);
			}
			public const System.String AllowCollapsing = "AllowCollapsing";
			public static string AllowCollapsing_DisplayName { get { return AllowCollapsing; } }
			public static System.Boolean GetAllowCollapsing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AllowCollapsing);
			}
			public static void SetAllowCollapsing(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AllowCollapsing, value);
			}
			/// <summary>
			/// AllowDrag and AllowDrop are separate keys, so either can be true while the other is
			/// false.
			/// </summary>
			public const System.String AllowDrag = "AllowDrag";
			public static string AllowDrag_DisplayName { get { return AllowDrag; } }
			public static System.Boolean GetAllowDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AllowDrag);
			}
			public static void SetAllowDrag(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AllowDrag, value);
			}
			public const System.String AllowDrop = "AllowDrop";
			public static string AllowDrop_DisplayName { get { return AllowDrop; } }
			public static System.Boolean GetAllowDrop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AllowDrop);
			}
			public static void SetAllowDrop(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AllowDrop, value);
			}
			/// <summary>
			/// AllowHovering is stored as "AllowHover", and the longer name is only display text.
			/// The colour kept under HoveringColor uses the shortened key "HoverColor" in the same
			/// way.
			/// </summary>
			public const System.String AllowHovering = "AllowHover";
			public static string AllowHovering_DisplayName { get { return "AllowHovering"; } }
			public static System.Boolean GetAllowHovering(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AllowHovering);
			}
			public static void SetAllowHovering(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AllowHovering, value);
			}
			/// <summary>
			/// AllowSelection is only a Boolean switch. The SelectionColor value is kept apart
			/// under its own key, which has only a constant near the end of this class.
			/// </summary>
			public const System.String AllowSelection = "AllowSelection";
			public static string AllowSelection_DisplayName { get { return AllowSelection; } }
			public static System.Boolean GetAllowSelection(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AllowSelection);
			}
			public static void SetAllowSelection(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AllowSelection, value);
			}
			public const System.String AutoResize = "AutoResize";
			public static string AutoResize_DisplayName { get { return AutoResize; } }
			public static System.Boolean GetAutoResize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(AutoResize);
			}
			public static void SetAutoResize(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(AutoResize, value);
			}
			/// <summary>
			/// BackColorEven, BackColorOdd and BackColorStyle are three separate keys. Each setter
			/// writes only its own key, so changing the style leaves both colours as they were.
			/// </summary>
			public const System.String BackColorEven = "BackColorEven";
			public static string BackColorEven_DisplayName { get { return BackColorEven; } }
			public static System.Drawing.Color GetBackColorEven(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BackColorEven);
			}
			public static void SetBackColorEven(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BackColorEven, value);
			}
			public const System.String BackColorOdd = "BackColorOdd";
			public static string BackColorOdd_DisplayName { get { return BackColorOdd; } }
			public static System.Drawing.Color GetBackColorOdd(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BackColorOdd);
			}
			public static void SetBackColorOdd(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BackColorOdd, value);
			}
			public const System.String BackColorStyle = "BackColorStyle";
			public static string BackColorStyle_DisplayName { get { return BackColorStyle; } }
			public static System.Int32 GetBackColorStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(BackColorStyle);
			}
			public static void SetBackColorStyle(IPropertyBag properties, System.Int32 value)
			{
				// This works as in SetAlign, but with int as the type argument and
				// BackColorStyle_Values as the constants type. If the call throws, the store below
				// does not happen.
				Properties.ValueInConstants<int>(value, typeof(BackColorStyle_Values));
				properties.SetPropertyValue(BackColorStyle, value);
			}
			/// <summary>
			/// Stored under "backgroundGX" and typed as a LocalizableImageReference object, not as
			/// a file-name string.
			/// </summary>
			public const System.String Background = "backgroundGX";
			public static string Background_DisplayName { get { return "Background"; } }
			public static CustomTypes.LocalizableImageReference GetBackground(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(Background);
			}
			public static void SetBackground(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Background, value);
			}
			/// <summary>
			/// BackStyle is a Boolean, unlike the Int32 BackColorStyle, so it holds only two
			/// states.
			/// </summary>
			public const System.String BackStyle = "BackStyle";
			public static string BackStyle_DisplayName { get { return BackStyle; } }
			public static System.Boolean GetBackStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(BackStyle);
			}
			public static void SetBackStyle(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(BackStyle, value);
			}
			/// <summary>
			/// BaseClass and Class both hold a ThemeClassReferenceList. Here Class is stored under
			/// "Class", while HTMLLINK stores its Class under "classref", so a constant with the
			/// same name can map to different keys on different controls.
			/// </summary>
			public const System.String BaseClass = "BaseClass";
			public static string BaseClass_DisplayName { get { return BaseClass; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(BaseClass);
			}
			public static void SetBaseClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(BaseClass, value);
			}
			/// <summary>
			/// Border width is stored under "Border" and typed as a string, like CellPadding,
			/// CellSpacing, Height and Width. The accessors return the text as stored, with no
			/// parsing to a number.
			/// </summary>
			public const System.String BorderWidth = "Border";
			public static string BorderWidth_DisplayName { get { return "BorderWidth"; } }
			public static System.String GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			public const System.String BorderColor = "borderColor";
			public static string BorderColor_DisplayName { get { return "BorderColor"; } }
			public static System.Drawing.Color GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}
			/// <summary>
			/// Stored under the lower-case key "cellPadding". The value is a string, so setting a
			/// padding of 4 means passing "4".
			/// </summary>
			public const System.String CellPadding = "cellPadding";
			public static string CellPadding_DisplayName { get { return "CellPadding"; } }
			public static System.String GetCellPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CellPadding);
			}
			public static void SetCellPadding(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(CellPadding, value);
			}
			public const System.String CellSpacing = "cellSpacing";
			public static string CellSpacing_DisplayName { get { return "CellSpacing"; } }
			public static System.String GetCellSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CellSpacing);
			}
			public static void SetCellSpacing(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(CellSpacing, value);
			}
			public const System.String Class = "Class";
			public static string Class_DisplayName { get { return Class; } }
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Class);
			}
			public static void SetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(Class, value);
			}
			/// <summary>
			/// Collapsed and AllowCollapsing are separate keys, and writing one leaves the other
			/// unchanged.
			/// </summary>
			public const System.String Collapsed = "Collapsed";
			public static string Collapsed_DisplayName { get { return Collapsed; } }
			public static System.Boolean GetCollapsed(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(Collapsed);
			}
			public static void SetCollapsed(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Collapsed, value);
			}
			/// <summary>
			/// Stored under "ControlBaseTable" and typed as BaseTableType. Order, Unique and
			/// Conditions, which follow, use the same "Control" key prefix, each with its own
			/// custom type.
			/// </summary>
			public const System.String BaseTrn = "ControlBaseTable";
			public static string BaseTrn_DisplayName { get { return "BaseTrn"; } }
			public static CustomTypes.BaseTableType GetBaseTrn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.BaseTableType>(BaseTrn);
			}
			public static void SetBaseTrn(IPropertyBag properties, CustomTypes.BaseTableType value)
			{
				properties.SetPropertyValue(BaseTrn, value);
			}
			public const System.String ControlName = "ControlName";
			public static string ControlName_DisplayName { get { return ControlName; } }
			public static System.String GetControlName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ControlName);
			}
			public static void SetControlName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ControlName, value);
			}
			public const System.String Order = "ControlOrder";
			public static string Order_DisplayName { get { return "Order"; } }
			public static CustomTypes.OrderType GetOrder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.OrderType>(Order);
			}
			public static void SetOrder(IPropertyBag properties, CustomTypes.OrderType value)
			{
				properties.SetPropertyValue(Order, value);
			}
			public const System.String Unique = "ControlUnique";
			public static string Unique_DisplayName { get { return "Unique"; } }
			public static CustomTypes.UniqueType GetUnique(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.UniqueType>(Unique);
			}
			public static void SetUnique(IPropertyBag properties, CustomTypes.UniqueType value)
			{
				properties.SetPropertyValue(Unique, value);
			}
			/// <summary>
			/// The key is "ControlWhere" and the display name "Conditions" is a literal, so
			/// renaming either one leaves the other as it is.
			/// </summary>
			public const System.String Conditions = "ControlWhere";
			public static string Conditions_DisplayName { get { return "Conditions"; } }
			public static CustomTypes.ConditionType GetConditions(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.ConditionType>(Conditions);
			}
			public static void SetConditions(IPropertyBag properties, CustomTypes.ConditionType value)
			{
				properties.SetPropertyValue(Conditions, value);
			}
			/// <summary>
			/// Height and Width are stored under "GxHeight" and "GxWidth" but shown as plain Height
			/// and Width. Both are strings.
			/// </summary>
			public const System.String Height = "GxHeight";
			public static string Height_DisplayName { get { return "Height"; } }
			public static System.String GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Height);
			}
			public static void SetHeight(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Height, value);
			}
			/// <summary>
			/// The display name is the key itself, and the Int32 value is read and written with no
			/// range check.
			/// </summary>
			public const System.String GxObjClass = "GxObjClass";
			public static string GxObjClass_DisplayName { get { return GxObjClass; } }
			public static System.Int32 GetGxObjClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(GxObjClass);
			}
			public static void SetGxObjClass(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(GxObjClass, value);
			}
			public const System.String Width = "GxWidth";
			public static string Width_DisplayName { get { return "Width"; } }
			public static System.String GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Width);
			}
			public static void SetWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Width, value);
			}
			/// <summary>
			/// Header text is a plain string under the lower-case key "header".
			/// </summary>
			public const System.String Header = "header";
			public static string Header_DisplayName { get { return "Header"; } }
			public static System.String GetHeader(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Header);
			}
			public static void SetHeader(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Header, value);
			}
			/// <summary>
			/// HelpKeyword uses the same key and Int32 type here as in HTMLLAYOUT and HTMLLINK, so
			/// code that reads it through the bag works the same way for all three controls.
			/// </summary>
			public const System.String HelpKeyword = "HelpKeyword";
			public static string HelpKeyword_DisplayName { get { return HelpKeyword; } }
			public static System.Int32 GetHelpKeyword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(HelpKeyword);
			}
			public static void SetHelpKeyword(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(HelpKeyword, value);
			}
			public const System.String HoveringColor = "HoverColor";
			public static string HoveringColor_DisplayName { get { return "HoveringColor"; } }
			public static System.Drawing.Color GetHoveringColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(HoveringColor);
			}
			public static void SetHoveringColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(HoveringColor, value);
			}
			/// <summary>
			/// CurrentPage, PageCount and RecordCount are three independent Int32 keys. Nothing
			/// here stops, for example, a current page of 5 being stored beside a page count of 3,
			/// so callers must keep the three values consistent.
			/// </summary>
			public const System.String CurrentPage = "IdCurrentPage";
			public static string CurrentPage_DisplayName { get { return "CurrentPage"; } }
			public static System.Int32 GetCurrentPage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(CurrentPage);
			}
			public static void SetCurrentPage(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(CurrentPage, value);
			}
			/// <summary>
			/// Holds a KBObjectReference under "idDataSelector". Its arguments are kept under a
			/// separate key, "idDataSelectorParms", which GetParameters reads.
			/// </summary>
			public const System.String DataSelector = "idDataSelector";
			public static string DataSelector_DisplayName { get { return "DataSelector"; } }
			public static KBObjectReference GetDataSelector(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference>(DataSelector);
			}
			public static void SetDataSelector(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(DataSelector, value);
			}
			public const System.String Parameters = "idDataSelectorParms";
			public static string Parameters_DisplayName { get { return "Parameters"; } }
			public static Jalnora.Elderen.Common.CustomTypes.ObjectParametersType GetParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ObjectParametersType>(Parameters);
			}
			public static void SetParameters(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ObjectParametersType value)
			{
				properties.SetPropertyValue(Parameters, value);
			}
			public const System.String IsSmartDeviceControl = "idIsSDControl";
			public static string IsSmartDeviceControl_DisplayName { get { return "IsSmartDeviceControl"; } }
			public static System.Boolean GetIsSmartDeviceControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(IsSmartDeviceControl);
			}
			public static void SetIsSmartDeviceControl(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(IsSmartDeviceControl, value);
			}
			public const System.String PageCount = "IdPageCount";
			public static string PageCount_DisplayName { get { return "PageCount"; } }
			public static System.Int32 GetPageCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(PageCount);
			}
			public static void SetPageCount(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(PageCount, value);
			}
			public const System.String RecordCount = "IdRecordCount";
			public static string RecordCount_DisplayName { get { return "RecordCount"; } }
			public static System.Int32 GetRecordCount(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(RecordCount);
			}
			public static void SetRecordCount(IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(RecordCount, value);
			}
			/// <summary>
			/// Paging is stored under the key "InfiniteScrolling" and is an Int32, not a Boolean.
			/// Its setter passes the value to ValueInConstants with Paging_Values before storing
			/// it.
			/// </summary>
			public const System.String Paging = "InfiniteScrolling";
			public static string Paging_DisplayName { get { return "Paging"; } }
			public static System.Int32 GetPaging(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Paging);
			}
			public static void SetPaging(IPropertyBag properties, System.Int32 value)
			{
				// As in SetAlign and SetBackColorStyle, this call comes first, so an exception
				// from it leaves the stored paging value untouched.
				Properties.ValueInConstants<int>(value, typeof(Paging_Values));
				properties.SetPropertyValue(Paging, value);
			}
			/// <summary>
			/// The key is "Internalname" with a lower-case n, so it differs from the display name
			/// only in case, and lookups must use the constant.
			/// </summary>
			public const System.String InternalName = "Internalname";
			public static string InternalName_DisplayName { get { return "InternalName"; } }
			public static System.String GetInternalName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(InternalName);
			}
			public static void SetInternalName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(InternalName, value);
			}
			public const System.String InverseLoading = "InverseLoading";
			public static string InverseLoading_DisplayName { get { return InverseLoading; } }
			public static System.Boolean GetInverseLoading(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(InverseLoading);
			}
			public static void SetInverseLoading(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(InverseLoading, value);
			}
			public const System.String IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public static string IsAbstractLayoutControl_DisplayName { get { return IsAbstractLayoutControl; } }
			public static System.Boolean GetIsAbstractLayoutControl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(IsAbstractLayoutControl);
			}
			public static void SetIsAbstractLayoutControl(IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(IsAbstractLayoutControl, value);
			}
			/// <summary>
			/// LinesBackColor is stored under its own name, while LinesBackColorEven is stored
			/// under "LinesBackColor2". The even-row display name is a literal, so the numbered key
			/// never shows up as the displayed name.
			/// </summary>
			public const System.String LinesBackColor = "LinesBackColor";
			public static string LinesBackColor_DisplayName { get { return LinesBackColor; } }
			public static System.Drawing.Color GetLinesBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(LinesBackColor);
			}
			public static void SetLinesBackColor(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(LinesBackColor, value);
			}
			public const System.String LinesBackColorEven = "LinesBackColor2";
			public static string LinesBackColorEven_DisplayName { get { return "LinesBackColorEven"; } }
			public static System.Drawing.Color GetLinesBackColorEven(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Drawing.Color>(LinesBackColorEven);
			}
			public static void SetLinesBackColorEven(IPropertyBag properties, System.Drawing.Color value)
			{
				properties.SetPropertyValue(LinesBackColorEven, value);
			}
			/// <summary>
			/// The keys from here to the end have no display-name getter or typed accessor beside
			/// them. Code using them calls GetPropertyValue or SetPropertyValue with the constant
			/// and chooses the value type itself.
			/// </summary>
			public const System.String LinesColor = "LinesColor";
			public const System.String LinesFont = "LinesFont";
			/// <summary>
			/// Columns and Rows are stored as "MaxCols" and "MaxRows", and EmptyGridText as
			/// "PROP_EMPTYDATASETTEXT", so the constant's name is not the key.
			/// </summary>
			public const System.String Columns = "MaxCols";
			public const System.String Rows = "MaxRows";
			public const System.String NotifyContextChange = "NotifyContextChange";
			public const System.String EmptyGridText = "PROP_EMPTYDATASETTEXT";
			public const System.String Rules = "rules";
			public const System.String SaveState = "SAVE_STATE";
			public const System.String ScrollBar = "ScrollBar";
			public const System.String Collection = "SdtColMember";
			public const System.String SelectionColor = "SelectionColor";
			/// <summary>
			/// CustomRender is stored under "SflRender", Collection under "SdtColMember" and
			/// TitleForeColor under "TitleColor". A key spelled from the constant's name would not
			/// match any of them.
			/// </summary>
			public const System.String CustomRender = "SflRender";
			public const System.String Sortable = "Sortable";
			/// <summary>
			/// Tooltiptext uses "title", the same key as HTMLLINK's Tooltiptext.
			/// </summary>
			public const System.String Tooltiptext = "title";
			public const System.String TitleBackColor = "TitleBackColor";
			public const System.String TitleForeColor = "TitleColor";
			public const System.String TitleFont = "TitleFont";
			/// <summary>
			/// Visible is stored under the lower-case key "visible".
			/// </summary>
			public const System.String Visible = "visible";
		}
	}
}

/*
 * Holds fixed string keys, grouped into one nested static class per element kind, so callers can
 * write InstanceAttributes.LayoutGrid.ControlName instead of repeating the literal "controlName".
 * Every member is a const string, so its value is copied into each caller at compile time, and a
 * changed value reaches a caller only after that caller is rebuilt. Many values repeat across
 * groups, such as "controlName", "class" and "visible". The same member name can carry a different
 * casing in different groups, so the group that qualifies a member decides the exact string
 * returned. Nothing here holds state or runs code.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices.Copy
{
	/// <summary>
	/// Serves only as a container for the nested groups and, being static, can't be instantiated;
	/// InstanceChildren reads one of its constants directly.
	/// </summary>
	public static class InstanceAttributes
	{
		/// <summary>
		/// The value "descriptionAttribute" also appears as Order.DescriptionAttribute; the two are
		/// separate constants, so editing one leaves the other unchanged.
		/// </summary>
		public static class BreakBy
		{
			public const string DescriptionAttribute = "descriptionAttribute";

		}
		/// <summary>
		/// InstanceChildren.BreakBy.Attribute is defined as this constant, so changing the value
		/// here changes that one too.
		/// </summary>
		public static class BreakByAttribute
		{
			public const string Attribute = "attribute";

		}
		/// <summary>
		/// Holds 14 keys. List carries the same 14 members with the same values, and Panel has the
		/// first 13 without DeepLinkName. Section has those 13 plus seven of its own. A key added
		/// to one of these groups has to be added to each other group that should carry it.
		/// </summary>
		public static class Detail
		{
			public const string Caption = "caption";
			public const string Variables = "variables";
			public const string DataSelector = "dataSelector";
			/// <summary>
			/// Sits beside the DataSelector key under the same stem with a Reference suffix; the
			/// same X / XReference pairing recurs below for class, image and background keys.
			/// </summary>
			public const string DataSelectorReference = "dataSelectorReference";
			public const string DataSelectorParameters = "dataSelectorParameters";
			public const string AutoRefreshTime = "autoRefreshTime";
			public const string Events = "events";
			public const string Rules = "rules";
			public const string Conditions = "conditions";
			/// <summary>
			/// ShowAds and AdsPosition recur with identical values in List, Panel and Section.
			/// </summary>
			public const string ShowAds = "showAds";
			public const string AdsPosition = "adsPosition";
			public const string Share = "share";
			/// <summary>
			/// The value is "PanelType" with a capital P, unlike the lower camel-case keys around
			/// it; List, Panel and Section use the same capitalized string.
			/// </summary>
			public const string PanelType = "PanelType";		
			public const string DeepLinkName = "deepLinkName";

		}
		/// <summary>
		/// Attribute and Description share their values with FilterSearchAttribute and
		/// OrderAttribute. Type, Expression, the three default keys and AllValue occur only in this
		/// group, and "type" here differs from Layout.Type ("Type") only in case.
		/// </summary>
		public static class FilterAttribute
		{
			public const string Attribute = "attribute";
			public const string Description = "description";
			public const string Type = "type";
			public const string Expression = "expression";
			public const string Default = "default";
			/// <summary>
			/// DefaultBeginRange and DefaultEndRange are independent keys beside Default, not
			/// values derived from it.
			/// </summary>
			public const string DefaultBeginRange = "defaultBeginRange";
			public const string DefaultEndRange = "defaultEndRange";
			public const string AllValue = "allValue";

		}
		/// <summary>
		/// Only DisplayName is a key here; the related child name "filterAttribute" is kept in
		/// InstanceChildren.FilterAttributes.
		/// </summary>
		public static class FilterAttributes
		{
			public const string DisplayName = "displayName";

		}
		/// <summary>
		/// BreakBy here is the key "breakBy", the same string as InstanceChildren.GridData.BreakBy.
		/// OptionForIndividualFields, AlwaysVisible, FilterOperator and CaseSensitive appear only
		/// in this group.
		/// </summary>
		public static class FilterSearch
		{
			public const string Caption = "caption";
			public const string OptionForIndividualFields = "optionForIndividualFields";
			public const string AlwaysVisible = "alwaysVisible";
			public const string FilterOperator = "filterOperator";
			public const string CaseSensitive = "caseSensitive";
			public const string BreakBy = "breakBy";

		}
		/// <summary>
		/// Same two values as the first two keys of FilterAttribute and OrderAttribute, defined
		/// again as separate constants.
		/// </summary>
		public static class FilterSearchAttribute
		{
			public const string Attribute = "attribute";
			public const string Description = "description";

		}
		/// <summary>
		/// Basetrn, Unique and the three Orders/Search property keys appear only in this group.
		/// AutoRefreshTime and Conditions share their values with Detail, List, Panel and Section.
		/// </summary>
		public static class GridData
		{
			public const string Name = "name";
			public const string AutoRefreshTime = "autoRefreshTime";
			public const string OrdersProperty = "ordersProperty";
			public const string OrdersWebProperty = "ordersWebProperty";
			public const string SearchProperty = "searchProperty";
			public const string Conditions = "conditions";
			public const string Basetrn = "basetrn";
			public const string Unique = "unique";
		}
		/// <summary>
		/// Holds only BusinessComponent; InstanceChildren.Instance lists "notifications" and
		/// "level" as the names beneath it.
		/// </summary>
		public static class Instance
		{
			public const string BusinessComponent = "businessComponent";

		}
		/// <summary>
		/// Id is lower case, while Type, Orientation and Platform start with a capital letter, so
		/// the casing of each key must be read from its value rather than assumed from its
		/// neighbours.
		/// </summary>
		public static class Layout
		{
			public const string Id = "id";
			public const string Type = "Type";
			public const string Orientation = "Orientation";
			public const string Platform = "Platform";

		}
		/// <summary>
		/// ApplicationBarsClass and ApplicationBarsClassReference form a value/reference pair like
		/// the class keys elsewhere; the header-row forms of these keys are in LayoutTable and
		/// LayoutNamedTable.
		/// </summary>
		public static class LayoutActionBar
		{
			public const string ControlName = "controlName";
			public const string ShowApplicationBars = "showApplicationBars";
			public const string ApplicationBarsClass = "applicationBarsClass";
			public const string ApplicationBarsClassReference = "applicationBarsClassReference";

		}
		/// <summary>
		/// ControlType here is "controlType" in lower camel case, while LayoutActionItem,
		/// LayoutGrid and LayoutTextblock map the same member name to "ControlType". Code that
		/// reaches the member through a different group gets a different string.
		/// </summary>
		public static class LayoutActionGroup
		{
			public const string ControlName = "controlName";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			/// <summary>
			/// ControlWebType appears only in this group.
			/// </summary>
			public const string ControlWebType = "controlWebType";
			public const string ControlType = "controlType";
			public const string Caption = "caption";
			public const string Visible = "visible";
			public const string Enabled = "enabled";
			public const string Image = "image";
			public const string ImageReference = "imageReference";
			public const string DisabledImage = "disabledImage";
			public const string DisabledImageReference = "disabledImageReference";
			public const string Position = "position";

		}
		/// <summary>
		/// Both keys share their values with many other layout groups.
		/// </summary>
		public static class LayoutActionGroupBlock
		{
			public const string ControlName = "controlName";
			public const string Visible = "visible";

		}
		/// <summary>
		/// Priority is unique to this group. HAlign and VAlign carry the same strings as in
		/// LayoutTableCell, and Position the same as in LayoutActionGroup.
		/// </summary>
		public static class LayoutActionGroupItem
		{
			public const string Priority = "priority";
			public const string Position = "position";
			public const string HAlign = "hAlign";
			public const string VAlign = "vAlign";

		}
		/// <summary>
		/// Adds OnClickEvent, Width, Height, Format and ImagePosition to the action keys that
		/// LayoutActionGroup also has.
		/// </summary>
		public static class LayoutActionItem
		{
			public const string ControlName = "controlName";
			public const string OnClickEvent = "onClickEvent";
			public const string Width = "width";
			public const string Height = "height";
			public const string Caption = "caption";
			/// <summary>
			/// Capital C in the value, unlike the lower camel-case "controlName" of this group and
			/// the "controlType" of LayoutActionGroup.
			/// </summary>
			public const string ControlType = "ControlType";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string Format = "format";
			public const string Image = "image";
			public const string ImageReference = "imageReference";
			public const string DisabledImage = "disabledImage";
			public const string DisabledImageReference = "disabledImageReference";
			public const string ImagePosition = "imagePosition";

		}
		/// <summary>
		/// Shares Display and ShowSectionTitle with LayoutOneContent; TabSectionClass and its
		/// Reference key appear only here.
		/// </summary>
		public static class LayoutAllContent
		{
			public const string ControlName = "controlName";
			public const string Display = "display";
			/// <summary>
			/// "AutoGrow" is capitalized in every group of this class that defines it.
			/// </summary>
			public const string AutoGrow = "AutoGrow";
			public const string ShowSectionTitle = "showSectionTitle";
			public const string TabSectionClass = "tabSectionClass";
			public const string TabSectionClassReference = "tabSectionClassReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";

		}
		/// <summary>
		/// Holds just the key "id"; the item names listed for it live in
		/// InstanceChildren.LayoutBaseCellItem.
		/// </summary>
		public static class LayoutBaseCellItem
		{
			public const string Id = "id";

		}
		/// <summary>
		/// Same single "id" value as LayoutBaseCellItem and LayoutSectionItem.
		/// </summary>
		public static class LayoutBaseTableItem
		{
			public const string Id = "id";

		}
		/// <summary>
		/// WebObject, Object, ObjectReference and ObjectPanel appear only in this group, and
		/// Parameters shares its value with LayoutOneContent.
		/// </summary>
		public static class LayoutComponent
		{
			public const string ControlName = "controlName";
			public const string WebObject = "webObject";
			public const string Object = "object";
			public const string ObjectReference = "objectReference";
			public const string ObjectPanel = "objectPanel";
			public const string Parameters = "parameters";
			public const string AutoGrow = "AutoGrow";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";

		}
		public static class LayoutContentPlaceHolder
		{
			public const string ControlName = "controlName";

		}
		/// <summary>
		/// Mixes lower camel-case keys with five that start with a capital letter, EnterKeyCaption
		/// through WebUserControlProperties, so the casing of each value must be checked one by
		/// one.
		/// </summary>
		public static class LayoutDataItem
		{
			public const string ControlName = "controlName";
			public const string Attribute = "attribute";
			public const string FieldSpecifier = "fieldSpecifier";
			/// <summary>
			/// "labelPosition" here differs only in case from
			/// SettingsAttributes.Labels.LabelPosition and
			/// SettingsAttributes.Platform.LabelPosition, which are both "LabelPosition".
			/// </summary>
			public const string LabelPosition = "labelPosition";
			public const string LabelWidth = "labelWidth";
			public const string LabelCaption = "labelCaption";
			public const string Readonly = "readonly";
			public const string Autolink = "autolink";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string Format = "format";
			public const string InviteMessage = "inviteMessage";
			/// <summary>
			/// TimeInviteMessage is unique to this group, beside InviteMessage, which LayoutSearch
			/// also defines.
			/// </summary>
			public const string TimeInviteMessage = "timeInviteMessage";
			public const string EnterKeyCaption = "EnterKeyCaption";
			public const string EnterEvent = "EnterEvent";
			public const string DisplaysKeyboardOnFocus = "DisplaysKeyboardOnFocus";
			public const string ReturnOnClick = "ReturnOnClick";
			public const string WebUserControlProperties = "WebUserControlProperties";
			/// <summary>
			/// LayoutHyperLink and LayoutSimpleGridItem define ControlNameForStencil with the same
			/// value.
			/// </summary>
			public const string ControlNameForStencil = "controlNameForStencil";

		}
		/// <summary>
		/// Holds the same three keys as LayoutSection: control name, class and class reference.
		/// </summary>
		public static class LayoutEmbeddedPage
		{
			public const string ControlName = "controlName";
			public const string Class = "class";
			public const string ClassReference = "classReference";

		}
		/// <summary>
		/// LayoutEmbeddedPage's three keys plus Visible.
		/// </summary>
		public static class LayoutErrorViewer
		{
			public const string ControlName = "controlName";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";

		}
		/// <summary>
		/// The ExpandBounds, ExpandLimit and ExpandDirection trio repeats in LayoutTab, LayoutTable
		/// and LayoutNamedTable. Its three data-selector keys repeat those of Detail, List, Panel
		/// and Section, and Collection matches LayoutSimpleGrid.Collection.
		/// </summary>
		public static class LayoutGrid
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string ControlType = "ControlType";
			public const string AutoGrow = "AutoGrow";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string Collection = "collection";
			public const string Rows = "rows";
			public const string DefaultAction = "defaultAction";
			public const string DefaultActionObject = "defaultActionObject";
			public const string SelectionType = "selectionType";
			public const string EnableMultipleSelection = "enableMultipleSelection";
			public const string ShowSelector = "showSelector";
			public const string SelectionFlag = "selectionFlag";
			public const string SelectionFlagFieldSpecifier = "selectionFlagFieldSpecifier";
			public const string DataSelector = "dataSelector";
			public const string DataSelectorReference = "dataSelectorReference";
			public const string DataSelectorParameters = "dataSelectorParameters";
			/// <summary>
			/// The empty-data-set keys come as value/reference pairs for the background, the
			/// background class and the text class. EmptyDataSetText stands alone with no Reference
			/// partner.
			/// </summary>
			public const string EmptyDataSetBackground = "emptyDataSetBackground";
			public const string EmptyDataSetBackgroundReference = "emptyDataSetBackgroundReference";
			public const string EmptyDataSetBackgroundClass = "emptyDataSetBackgroundClass";
			public const string EmptyDataSetBackgroundClassReference = "emptyDataSetBackgroundClassReference";
			public const string EmptyDataSetText = "emptyDataSetText";
			public const string EmptyDataSetTextClass = "emptyDataSetTextClass";
			public const string EmptyDataSetTextClassReference = "emptyDataSetTextClassReference";
			public const string DefaultTable = "defaultTable";
			public const string PullToRefresh = "pullToRefresh";
			public const string InverseLoad = "inverseLoad";
			public const string DefaultSelectedItemLayout = "defaultSelectedItemLayout";
			public const string ExpandBounds = "expandBounds";
			public const string ExpandLimit = "expandLimit";
			public const string ExpandDirection = "expandDirection";
		}
		/// <summary>
		/// Same keys as LayoutImage without the image pair, plus Id and Caption.
		/// </summary>
		public static class LayoutGroup
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string Caption = "caption";
			public const string AutoGrow = "AutoGrow";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";

		}
		/// <summary>
		/// FormId and FormType appear only here.
		/// </summary>
		public static class LayoutHtml
		{
			public const string ControlName = "controlName";
			public const string FormId = "formId";
			public const string FormType = "formType";
			public const string Visible = "visible";

		}
		/// <summary>
		/// Unlike most layout groups it has no ControlName key, but it does carry
		/// ControlNameForStencil.
		/// </summary>
		public static class LayoutHyperLink
		{
			public const string Text = "text";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string ControlNameForStencil = "controlNameForStencil";

		}
		public static class LayoutImage
		{
			public const string ControlName = "controlName";
			public const string Image = "image";
			public const string ImageReference = "imageReference";
			public const string AutoGrow = "AutoGrow";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";

		}
		/// <summary>
		/// Repeats every key of LayoutTable in the same order and with the same values, then adds
		/// LayoutName as its 45th. A key added to LayoutTable does not show up here unless it is
		/// added to both.
		/// </summary>
		public static class LayoutNamedTable
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string ColumnsStyle = "columnsStyle";
			public const string RowsStyle = "rowsStyle";
			public const string Width = "width";
			public const string Height = "height";
			public const string AutoGrow = "AutoGrow";
			public const string OverflowBehavior = "overflowBehavior";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Background = "background";
			public const string BackgroundReference = "backgroundReference";
			/// <summary>
			/// ScrollFactor, ZoomFactor and ScrollAttachment are capitalized, as are ColumnsGap,
			/// RowsGap and IsSlot further down.
			/// </summary>
			public const string ScrollFactor = "ScrollFactor";
			public const string ZoomFactor = "ZoomFactor";
			public const string ScrollAttachment = "ScrollAttachment";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string TableType = "tableType";
			public const string FormClass = "formClass";
			public const string FormClassReference = "formClassReference";
			public const string EnableHeaderRowPattern = "enableHeaderRowPattern";
			public const string HeaderRowApplicationBarsClass = "headerRowApplicationBarsClass";
			public const string HeaderRowApplicationBarsClassReference = "headerRowApplicationBarsClassReference";
			public const string ExpandBounds = "expandBounds";
			public const string ExpandLimit = "expandLimit";
			public const string ExpandDirection = "expandDirection";
			public const string ResponsiveSizes = "responsiveSizes";
			public const string RowHeights = "rowHeights";
			public const string FlexDirection = "flexDirection";
			public const string FlexWrap = "flexWrap";
			public const string JustifyContent = "justifyContent";
			public const string AlignItems = "alignItems";
			public const string AlignContent = "alignContent";
			public const string AdjustContainerSize = "adjustContainerSize";
			public const string ContainerSlotName = "containerSlotName";
			public const string ColumnsGap = "ColumnsGap";
			public const string RowsGap = "RowsGap";
			/// <summary>
			/// "IsSlot" is capitalized but "isStencil" on the next line is not, so these flag keys
			/// do not share one casing.
			/// </summary>
			public const string IsSlot = "IsSlot";
			public const string IsStencil = "isStencil";
			public const string IgnoreInDevelopment = "ignoreInDevelopment";
			public const string StencilName = "stencilName";
			public const string StencilRef = "stencilRef";
			public const string StencilCache = "stencilCache";
			/// <summary>
			/// LayoutName is the only key this group has beyond LayoutTable.
			/// </summary>
			public const string LayoutName = "layoutName";

		}
		/// <summary>
		/// Content is unique to this group; the other keys overlap those of LayoutAllContent and
		/// LayoutComponent.
		/// </summary>
		public static class LayoutOneContent
		{
			public const string ControlName = "controlName";
			public const string Content = "content";
			public const string Parameters = "parameters";
			public const string Display = "display";
			public const string AutoGrow = "AutoGrow";
			public const string ShowSectionTitle = "showSectionTitle";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";

		}
		/// <summary>
		/// InviteMessage shares its value with LayoutDataItem.InviteMessage.
		/// </summary>
		public static class LayoutSearch
		{
			public const string ControlName = "controlName";
			public const string InviteMessage = "inviteMessage";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";

		}
		public static class LayoutSection
		{
			public const string ControlName = "controlName";
			public const string Class = "class";
			public const string ClassReference = "classReference";

		}
		public static class LayoutSectionItem
		{
			public const string Id = "id";

		}
		/// <summary>
		/// Collection shares its value with LayoutGrid.Collection.
		/// </summary>
		public static class LayoutSimpleGrid
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Collection = "collection";

		}
		/// <summary>
		/// TitleExp is unique to this group, while Attribute, FieldSpecifier and
		/// WebUserControlProperties match LayoutDataItem's values.
		/// </summary>
		public static class LayoutSimpleGridItem
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string Attribute = "attribute";
			public const string FieldSpecifier = "fieldSpecifier";
			public const string TitleExp = "titleExp";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string WebUserControlProperties = "WebUserControlProperties";
			public const string ControlNameForStencil = "controlNameForStencil";

		}
		/// <summary>
		/// Besides the common visibility and class keys, holds images for the more button in
		/// selected and unselected states and left and right scroll indicators. Each of these has a
		/// Reference partner.
		/// </summary>
		public static class LayoutTab
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string AutoGrow = "AutoGrow";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string TabsBehavior = "tabsBehavior";
			public const string TabsNavigation = "tabsNavigation";
			public const string MoreButtonSelectedImage = "moreButtonSelectedImage";
			public const string MoreButtonSelectedImageReference = "moreButtonSelectedImageReference";
			public const string MoreButtonUnselectedImage = "moreButtonUnselectedImage";
			public const string MoreButtonUnselectedImageReference = "moreButtonUnselectedImageReference";
			public const string ScrollLeftIndicator = "scrollLeftIndicator";
			public const string ScrollLeftIndicatorReference = "scrollLeftIndicatorReference";
			public const string ScrollRightIndicator = "scrollRightIndicator";
			public const string ScrollRightIndicatorReference = "scrollRightIndicatorReference";
			public const string HistoryManagement = "historyManagement";
			public const string ExpandBounds = "expandBounds";
			public const string ExpandLimit = "expandLimit";
			public const string ExpandDirection = "expandDirection";

		}
		/// <summary>
		/// Uses Item-prefixed keys for control name, class, visibility and enabled state
		/// ("itemControlName", "itemVisible" and so on). These differ from the plain "controlName"
		/// and "visible" of other groups.
		/// </summary>
		public static class LayoutTabItem
		{
			public const string Id = "id";
			public const string ItemControlName = "itemControlName";
			public const string SelClass = "selClass";
			public const string SelClassReference = "selClassReference";
			public const string ItemClass = "itemClass";
			public const string ItemClassReference = "itemClassReference";
			public const string Caption = "caption";
			public const string ItemVisible = "itemVisible";
			public const string ItemEnabled = "itemEnabled";
			public const string Image = "image";
			public const string ImageReference = "imageReference";
			public const string UnselectedImage = "unselectedImage";
			public const string UnselectedImageReference = "unselectedImageReference";
			/// <summary>
			/// ImagePosition shares its value with LayoutActionItem.ImagePosition.
			/// </summary>
			public const string ImagePosition = "imagePosition";

		}
		/// <summary>
		/// Holds 44 keys covering size, class, background, flex layout, stencils and the
		/// ExpandBounds trio. LayoutNamedTable repeats all 44 in the same order.
		/// </summary>
		public static class LayoutTable
		{
			public const string Id = "id";
			public const string ControlName = "controlName";
			public const string ColumnsStyle = "columnsStyle";
			public const string RowsStyle = "rowsStyle";
			public const string Width = "width";
			public const string Height = "height";
			public const string AutoGrow = "AutoGrow";
			public const string OverflowBehavior = "overflowBehavior";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Background = "background";
			public const string BackgroundReference = "backgroundReference";
			public const string ScrollFactor = "ScrollFactor";
			public const string ZoomFactor = "ZoomFactor";
			public const string ScrollAttachment = "ScrollAttachment";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string TableType = "tableType";
			public const string FormClass = "formClass";
			public const string FormClassReference = "formClassReference";
			public const string EnableHeaderRowPattern = "enableHeaderRowPattern";
			public const string HeaderRowApplicationBarsClass = "headerRowApplicationBarsClass";
			public const string HeaderRowApplicationBarsClassReference = "headerRowApplicationBarsClassReference";
			public const string ExpandBounds = "expandBounds";
			public const string ExpandLimit = "expandLimit";
			public const string ExpandDirection = "expandDirection";
			public const string ResponsiveSizes = "responsiveSizes";
			public const string RowHeights = "rowHeights";
			public const string FlexDirection = "flexDirection";
			public const string FlexWrap = "flexWrap";
			public const string JustifyContent = "justifyContent";
			public const string AlignItems = "alignItems";
			public const string AlignContent = "alignContent";
			public const string AdjustContainerSize = "adjustContainerSize";
			public const string ContainerSlotName = "containerSlotName";
			public const string ColumnsGap = "ColumnsGap";
			public const string RowsGap = "RowsGap";
			public const string IsSlot = "IsSlot";
			public const string IsStencil = "isStencil";
			public const string IgnoreInDevelopment = "ignoreInDevelopment";
			public const string StencilName = "stencilName";
			public const string StencilRef = "stencilRef";
			public const string StencilCache = "stencilCache";

		}
		/// <summary>
		/// Keeps four sets of position keys side by side. They are the user offsets and sizes
		/// (UserTop to UserHeight), absolute values each with an R form (AbsX/AbsRX through
		/// AbsHeight/AbsRHeight), flex keys, and minimum and maximum bounds.
		/// </summary>
		public static class LayoutTableCell
		{
			public const string Id = "id";
			public const string CellControlName = "cellControlName";
			public const string CellClass = "cellClass";
			public const string CellClassReference = "cellClassReference";
			public const string RowSpan = "rowSpan";
			public const string ColSpan = "colSpan";
			public const string HAlign = "hAlign";
			public const string VAlign = "vAlign";
			public const string UserTop = "userTop";
			public const string UserLeft = "userLeft";
			public const string UserBottom = "userBottom";
			public const string UserRight = "userRight";
			public const string UserWidth = "userWidth";
			public const string UserHeight = "userHeight";
			public const string ZOrder = "zOrder";
			public const string AbsX = "absX";
			public const string AbsRX = "absRX";
			public const string AbsY = "absY";
			public const string AbsRY = "absRY";
			public const string AbsWidth = "absWidth";
			public const string AbsRWidth = "absRWidth";
			public const string AbsHeight = "absHeight";
			public const string AbsRHeight = "absRHeight";
			public const string FlexGrow = "flexGrow";
			public const string FlexShrink = "flexShrink";
			public const string AlignSelf = "alignSelf";
			public const string FlexWidth = "flexWidth";
			public const string FlexHeight = "flexHeight";
			public const string MinWidth = "minWidth";
			public const string MinHeight = "minHeight";
			public const string MaxWidth = "maxWidth";
			public const string MaxHeight = "maxHeight";

		}
		/// <summary>
		/// RowHeight and RowHeightWeb are separate keys; RowHeights in the table groups is a
		/// different string, "rowHeights".
		/// </summary>
		public static class LayoutTableRow
		{
			public const string Id = "id";
			public const string RowHeight = "rowHeight";
			public const string RowHeightWeb = "rowHeightWeb";
			public const string RowClass = "rowClass";
			public const string RowClassReference = "rowClassReference";

		}
		/// <summary>
		/// Same shape as LayoutImage with Caption, Format and ControlType in place of the image
		/// pair, and ControlType here is the capitalized "ControlType".
		/// </summary>
		public static class LayoutTextblock
		{
			public const string ControlName = "controlName";
			public const string Caption = "caption";
			public const string AutoGrow = "AutoGrow";
			public const string Class = "class";
			public const string ClassReference = "classReference";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";
			public const string Enabled = "enabled";
			public const string Format = "format";
			public const string ControlType = "ControlType";

		}
		/// <summary>
		/// ControlType here is the lower camel-case "controlType", the same as LayoutActionGroup's.
		/// </summary>
		public static class LayoutUCItem
		{
			public const string ControlName = "controlName";
			public const string ControlType = "controlType";
			public const string Visible = "visible";
			public const string InvisibleMode = "invisibleMode";

		}
		public static class LayoutUCWebItem
		{
			public const string GxControlType = "gxControlType";

		}
		/// <summary>
		/// InstanceChildren.Level lists "list" and "detail" beneath this group.
		/// </summary>
		public static class Level
		{
			public const string Id = "id";
			public const string Name = "name";
			public const string Description = "description";

		}
		/// <summary>
		/// Kept separate from Detail even though every value matches, so editing one group leaves
		/// the other as it was.
		/// </summary>
		public static class List
		{
			public const string Caption = "caption";
			public const string Variables = "variables";
			public const string DataSelector = "dataSelector";
			public const string DataSelectorReference = "dataSelectorReference";
			public const string DataSelectorParameters = "dataSelectorParameters";
			public const string AutoRefreshTime = "autoRefreshTime";
			public const string Events = "events";
			public const string Rules = "rules";
			public const string Conditions = "conditions";
			public const string ShowAds = "showAds";
			public const string AdsPosition = "adsPosition";
			public const string Share = "share";
			public const string PanelType = "PanelType";
			public const string DeepLinkName = "deepLinkName";

		}
		/// <summary>
		/// GroupBy and EnableAlphaIndexer start with a capital letter, while groupByUpTo and the
		/// other two keys are lower camel case.
		/// </summary>
		public static class Order
		{
			public const string Name = "name";
			public const string GroupBy = "GroupBy";
			public const string EnableAlphaIndexer = "EnableAlphaIndexer";
			public const string GroupByUpTo = "groupByUpTo";
			public const string DescriptionAttribute = "descriptionAttribute";

		}
		/// <summary>
		/// Ascending is the only key not shared with FilterSearchAttribute.
		/// </summary>
		public static class OrderAttribute
		{
			public const string Attribute = "attribute";
			public const string Description = "description";
			public const string Ascending = "ascending";

		}
		/// <summary>
		/// Thirteen keys: Detail's set without DeepLinkName, and none of Section's image or link
		/// keys.
		/// </summary>
		public static class Panel
		{
			public const string Caption = "caption";
			public const string Variables = "variables";
			public const string DataSelector = "dataSelector";
			public const string DataSelectorReference = "dataSelectorReference";
			public const string DataSelectorParameters = "dataSelectorParameters";
			public const string AutoRefreshTime = "autoRefreshTime";
			public const string Events = "events";
			public const string Rules = "rules";
			public const string Conditions = "conditions";
			public const string ShowAds = "showAds";
			public const string AdsPosition = "adsPosition";
			public const string Share = "share";
			public const string PanelType = "PanelType";

		}
		/// <summary>
		/// Code, LinkClass and LinkClassReference appear nowhere else in this class.
		/// UnselectedImage and its Reference key also appear in LayoutTabItem.
		/// </summary>
		public static class Section
		{
			public const string Variables = "variables";
			public const string DataSelector = "dataSelector";
			public const string DataSelectorReference = "dataSelectorReference";
			public const string DataSelectorParameters = "dataSelectorParameters";
			public const string AutoRefreshTime = "autoRefreshTime";
			public const string Events = "events";
			public const string Rules = "rules";
			public const string Conditions = "conditions";
			public const string ShowAds = "showAds";
			public const string AdsPosition = "adsPosition";
			public const string Share = "share";
			public const string PanelType = "PanelType";
			public const string Caption = "caption";
			public const string Code = "code";
			public const string LinkClass = "linkClass";
			public const string LinkClassReference = "linkClassReference";
			public const string Image = "image";
			public const string ImageReference = "imageReference";
			public const string UnselectedImage = "unselectedImage";
			public const string UnselectedImageReference = "unselectedImageReference";

		}
	}
}

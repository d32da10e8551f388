/*
 * Holds string keys as public constants, grouped into nested static classes with one class per
 * kind of element, so callers can write InstanceAttributes.LayoutGrid.Visible instead of a bare
 * literal. No class has state or methods, so there is no call order and nothing to initialise.
 * Many values repeat across classes ("controlName", "class", "visible"), so the enclosing class
 * only separates keys in source: two constants with the same text are the same string at run time.
 * Because the members are const, their text is compiled into each assembly that uses them, and a
 * dependent keeps an old value until it is rebuilt.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
    /// <summary>
    /// Casing is part of each key. The file mixes lowerCamel values ("visible") with PascalCase
    /// ones ("AutoGrow", "PanelType", "ControlType"). A change of case produces a different string
    /// under ordinal comparison, so a key must be copied letter for letter when it is added to
    /// another class.
    /// </summary>
    public static class InstanceAttributes
    {
        /// <summary>
        /// Order.DescriptionAttribute has the same value, "descriptionAttribute", so either
        /// constant produces the identical key.
        /// </summary>
        public static class BreakBy
        {
            public const string DescriptionAttribute = "descriptionAttribute";
        }

        /// <summary>
        /// BreakByAttribute, FilterAttribute, FilterSearchAttribute, OrderAttribute and
        /// LayoutDataItem all use "attribute" for their Attribute key. InstanceChildren uses the
        /// same text for child keys, so the text alone does not show which class a key came from.
        /// </summary>
        public static class BreakByAttribute
        {
            public const string Attribute = "attribute";
        }

        /// <summary>
        /// Detail and List declare the same fourteen keys, with the same values and in the same
        /// order. Panel has the first thirteen of these, without DeepLinkName. Section shares the
        /// same thirteen in a different order and adds seven of its own. A key added to one of
        /// these classes appears in no other, so it has to be added to each class that needs it.
        /// </summary>
        public static class Detail
        {
            public const string Caption = "caption";
            public const string Variables = "variables";
            public const string DataSelector = "dataSelector";
            /// <summary>
            /// DataSelector, DataSelectorReference and DataSelectorParameters form a group of three
            /// keys. The same group, with the same values, also appears in List, Panel, Section,
            /// LayoutGrid and LayoutSimpleGrid.
            /// </summary>
            public const string DataSelectorReference = "dataSelectorReference";
            public const string DataSelectorParameters = "dataSelectorParameters";
            public const string AutoRefreshTime = "autoRefreshTime";
            public const string Events = "events";
            public const string Rules = "rules";
            public const string Conditions = "conditions";
            public const string ShowAds = "showAds";
            public const string AdsPosition = "adsPosition";
            public const string Share = "share";
            /// <summary>
            /// PanelType is the only value in this class that starts with a capital letter
            /// ("PanelType"). List, Panel and Section use the same spelling.
            /// </summary>
            public const string PanelType = "PanelType";
            public const string DeepLinkName = "deepLinkName";
        }

        /// <summary>
        /// FilterAttribute (singular) and FilterAttributes (plural) are separate classes and share
        /// no key. The singular class has eight keys and the plural one has only DisplayName, so
        /// picking a constant from the wrong class gives a key of the other set.
        /// </summary>
        public static class FilterAttribute
        {
            public const string Attribute = "attribute";
            public const string Description = "description";
            /// <summary>
            /// This value is lowercase "type", while Layout.Type is "Type", so the two constants
            /// are not equal strings.
            /// </summary>
            public const string Type = "type";
            public const string Expression = "expression";
            public const string Default = "default";
            public const string DefaultBeginRange = "defaultBeginRange";
            public const string DefaultEndRange = "defaultEndRange";
            /// <summary>
            /// Default, DefaultBeginRange, DefaultEndRange and AllValue are four independent keys.
            /// Each is looked up by its full text and is not derived from another.
            /// </summary>
            public const string AllValue = "allValue";
        }

        public static class FilterAttributes
        {
            public const string DisplayName = "displayName";
        }

        /// <summary>
        /// FilterSearch keeps its own Caption and a BreakBy key whose value, "breakBy", equals
        /// InstanceChildren.GridData.BreakBy. One class holds attribute keys and the other holds
        /// child keys, yet the text of this pair is identical.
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

        public static class FilterSearchAttribute
        {
            public const string Attribute = "attribute";
            public const string Description = "description";
        }

        /// <summary>
        /// GridData keeps some unusual spellings. Basetrn is the all-lowercase "basetrn".
        /// OrdersProperty, OrdersWebProperty and SearchProperty end in "Property", so they differ
        /// from the child keys "orders" and "search" in InstanceChildren.GridData.
        /// </summary>
        public static class GridData
        {
            public const string Name = "name";
            /// <summary>
            /// AutoRefreshTime and Conditions here have the same values as the keys with the same
            /// names in Detail, List, Panel and Section.
            /// </summary>
            public const string AutoRefreshTime = "autoRefreshTime";
            public const string OrdersProperty = "ordersProperty";
            public const string OrdersWebProperty = "ordersWebProperty";
            public const string SearchProperty = "searchProperty";
            public const string Conditions = "conditions";
            public const string Basetrn = "basetrn";
            public const string Unique = "unique";
        }

        /// <summary>
        /// Instance has a single attribute key, BusinessComponent, with the value
        /// "businessComponent".
        /// </summary>
        public static class Instance
        {
            public const string BusinessComponent = "businessComponent";
        }

        /// <summary>
        /// Id is the lowercase "id", while Type, Orientation and Platform are capitalised. The "id"
        /// text is shared by every other class here that declares an Id.
        /// </summary>
        public static class Layout
        {
            public const string Id = "id";
            public const string Type = "Type";
            public const string Orientation = "Orientation";
            public const string Platform = "Platform";
        }

        /// <summary>
        /// ApplicationBarsClass is paired with ApplicationBarsClassReference. The same
        /// Name/NameReference pairing recurs throughout the file, for example Class/ClassReference,
        /// Image/ImageReference and Background/BackgroundReference. Each half of a pair is a
        /// separate key.
        /// </summary>
        public static class LayoutActionBar
        {
            public const string ControlName = "controlName";
            public const string ShowApplicationBars = "showApplicationBars";
            public const string ApplicationBarsClass = "applicationBarsClass";
            public const string ApplicationBarsClassReference = "applicationBarsClassReference";
        }

        public static class LayoutActionGroup
        {
            public const string ControlName = "controlName";
            public const string Class = "class";
            public const string ClassReference = "classReference";
            public const string ControlWebType = "controlWebType";
            /// <summary>
            /// In this class ControlType is "controlType" with a lowercase c, as it is in
            /// LayoutUCItem. LayoutActionItem, LayoutGrid, LayoutSimpleGrid and LayoutTextblock
            /// spell it "ControlType", so the constant must come from the class that matches the
            /// element. ControlWebType, just above, is a separate key.
            /// </summary>
            public const string ControlType = "controlType";
            public const string Caption = "caption";
            public const string Visible = "visible";
            public const string Enabled = "enabled";
            public const string Image = "image";
            public const string ImageReference = "imageReference";
            public const string DisabledImage = "disabledImage";
            public const string DisabledImageReference = "disabledImageReference";
            /// <summary>
            /// Position is "position" here and in LayoutActionGroupItem. ImagePosition in
            /// LayoutActionItem and LayoutTabItem is a different key.
            /// </summary>
            public const string Position = "position";
        }

        /// <summary>
        /// LayoutActionGroupBlock holds only ControlName and Visible, and their values equal those
        /// in the other layout classes.
        /// </summary>
        public static class LayoutActionGroupBlock
        {
            public const string ControlName = "controlName";
            public const string Visible = "visible";
        }

        /// <summary>
        /// LayoutActionGroupItem has no ControlName key. Its HAlign and VAlign values, "hAlign" and
        /// "vAlign", equal those in LayoutTableCell.
        /// </summary>
        public static class LayoutActionGroupItem
        {
            public const string Priority = "priority";
            public const string Position = "position";
            public const string HAlign = "hAlign";
            public const string VAlign = "vAlign";
        }

        public static class LayoutActionItem
        {
            public const string ControlName = "controlName";
            public const string OnClickEvent = "onClickEvent";
            public const string Width = "width";
            public const string Height = "height";
            public const string Caption = "caption";
            /// <summary>
            /// This ControlType is the capitalised "ControlType", unlike the "controlType" in
            /// LayoutActionGroup and LayoutUCItem.
            /// </summary>
            public const string ControlType = "ControlType";
            public const string Class = "class";
            public const string ClassReference = "classReference";
            public const string Visible = "visible";
            /// <summary>
            /// InvisibleMode comes right after Visible here and in most classes that have Visible.
            /// LayoutActionGroup, LayoutActionGroupBlock, LayoutErrorViewer and LayoutHtml have
            /// Visible without it.
            /// </summary>
            public const string InvisibleMode = "invisibleMode";
            public const string Enabled = "enabled";
            public const string Format = "format";
            public const string Image = "image";
            public const string ImageReference = "imageReference";
            public const string DisabledImage = "disabledImage";
            public const string DisabledImageReference = "disabledImageReference";
            public const string ImagePosition = "imagePosition";
            /// <summary>
            /// AccessibleName, AccessibleNameControl and AccessibleNameCustom appear as a set of
            /// three with identical values in LayoutActionItem, LayoutDataItem, LayoutGrid,
            /// LayoutImage, LayoutNamedTable, LayoutSimpleGrid, LayoutTab, LayoutTabItem and
            /// LayoutTable. The two table classes also add AccessibleRole.
            /// </summary>
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutAllContent and LayoutOneContent share ControlName, Display, AutoGrow,
        /// ShowSectionTitle, Visible and InvisibleMode. Only LayoutAllContent has the
        /// TabSectionClass pair, and only LayoutOneContent has Content and Parameters.
        /// </summary>
        public static class LayoutAllContent
        {
            public const string ControlName = "controlName";
            public const string Display = "display";
            /// <summary>
            /// AutoGrow is "AutoGrow" with a capital A in every class that declares it. By
            /// contrast, Visible and Enabled are lowercase wherever a constant carries those exact
            /// names.
            /// </summary>
            public const string AutoGrow = "AutoGrow";
            public const string ShowSectionTitle = "showSectionTitle";
            public const string TabSectionClass = "tabSectionClass";
            public const string TabSectionClassReference = "tabSectionClassReference";
            public const string Visible = "visible";
            public const string InvisibleMode = "invisibleMode";
        }

        /// <summary>
        /// LayoutBaseCellItem, LayoutBaseTableItem and LayoutSectionItem each hold only Id, and its
        /// value is the same "id" used by every other Id key.
        /// </summary>
        public static class LayoutBaseCellItem
        {
            public const string Id = "id";
        }

        public static class LayoutBaseTableItem
        {
            public const string Id = "id";
        }

        /// <summary>
        /// WebObject, Object and ObjectPanel are three distinct keys, and ObjectReference is paired
        /// with Object alone. Parameters, "parameters", has the same value as
        /// LayoutOneContent.Parameters.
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
        /// LayoutDataItem mixes spellings. EnterKeyCaption, EnterEvent, DisplaysKeyboardOnFocus,
        /// ReturnOnClick and WebUserControlProperties are PascalCase. Readonly and Autolink are all
        /// lowercase ("readonly", "autolink"). The remaining keys are lowerCamel.
        /// </summary>
        public static class LayoutDataItem
        {
            public const string ControlName = "controlName";
            public const string Attribute = "attribute";
            /// <summary>
            /// Attribute and FieldSpecifier are separate keys. LayoutSimpleGridItem uses the same
            /// pair, and LayoutGrid and LayoutSimpleGrid use SelectionFlag with
            /// SelectionFlagFieldSpecifier in the same way.
            /// </summary>
            public const string FieldSpecifier = "fieldSpecifier";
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
            /// <summary>
            /// InviteMessage and TimeInviteMessage are different keys. "inviteMessage" is also the
            /// value of LayoutSearch.InviteMessage.
            /// </summary>
            public const string InviteMessage = "inviteMessage";
            public const string TimeInviteMessage = "timeInviteMessage";
            public const string EnterKeyCaption = "EnterKeyCaption";
            public const string EnterEvent = "EnterEvent";
            public const string DisplaysKeyboardOnFocus = "DisplaysKeyboardOnFocus";
            public const string ReturnOnClick = "ReturnOnClick";
            public const string WebUserControlProperties = "WebUserControlProperties";
            /// <summary>
            /// ControlNameForStencil is separate from ControlName. The same "controlNameForStencil"
            /// value appears in LayoutHyperLink and LayoutSimpleGridItem.
            /// </summary>
            public const string ControlNameForStencil = "controlNameForStencil";
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutEmbeddedPage and LayoutErrorViewer both hold ControlName and the
        /// Class/ClassReference pair. Of the two, only LayoutErrorViewer adds Visible.
        /// </summary>
        public static class LayoutEmbeddedPage
        {
            public const string ControlName = "controlName";
            public const string Class = "class";
            public const string ClassReference = "classReference";
        }

        public static class LayoutErrorViewer
        {
            public const string ControlName = "controlName";
            public const string Class = "class";
            public const string ClassReference = "classReference";
            public const string Visible = "visible";
        }

        /// <summary>
        /// LayoutGrid and LayoutSimpleGrid share every key and value except Paging and
        /// PagingControls. Only LayoutSimpleGrid has those two, and it lists them directly after
        /// Rows.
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
            /// <summary>
            /// DefaultAction and DefaultActionObject are independent keys. The same pair appears in
            /// LayoutSimpleGrid.
            /// </summary>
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
            /// The seven EmptyDataSet keys form a background with its Reference, a background class
            /// with its Reference, a text, and a text class with its Reference. The text key itself
            /// has no Reference partner.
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
            /// <summary>
            /// ExpandBounds, ExpandLimit and ExpandDirection always appear together. They are found
            /// in LayoutGrid, LayoutSimpleGrid, LayoutTab, LayoutNamedTable and LayoutTable.
            /// </summary>
            public const string ExpandBounds = "expandBounds";
            public const string ExpandLimit = "expandLimit";
            public const string ExpandDirection = "expandDirection";
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutGroup combines Id, ControlName and Caption with the usual AutoGrow, Class pair,
        /// Visible, InvisibleMode and Enabled keys.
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
        /// LayoutHtml has FormId and FormType but no Class key, and it has Visible without
        /// InvisibleMode.
        /// </summary>
        public static class LayoutHtml
        {
            public const string ControlName = "controlName";
            public const string FormId = "formId";
            public const string FormType = "formType";
            public const string Visible = "visible";
        }

        /// <summary>
        /// LayoutHyperLink has no ControlName key. Its only name-like key is ControlNameForStencil,
        /// and its content key is Text ("text").
        /// </summary>
        public static class LayoutHyperLink
        {
            public const string Text = "text";
            public const string Class = "class";
            public const string ClassReference = "classReference";
            public const string ControlNameForStencil = "controlNameForStencil";         
        }

        /// <summary>
        /// LayoutImage uses the same Image/ImageReference pair as LayoutActionItem and
        /// LayoutTabItem. It also carries the usual visibility keys and the three accessibility
        /// keys.
        /// </summary>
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
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutNamedTable has every key of LayoutTable with the same values, plus LayoutName
        /// ("layoutName"). A key added to one of the two classes is not added to the other.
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
            /// ScrollFactor, ZoomFactor and ScrollAttachment are PascalCase, as are ColumnsGap,
            /// RowsGap and IsSlot further down. IsStencil, however, is "isStencil", so the two Is*
            /// keys differ in casing.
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
            /// <summary>
            /// The table classes carry container flex keys: FlexDirection, FlexWrap,
            /// JustifyContent, AlignItems and AlignContent. The per-item keys FlexGrow, FlexShrink,
            /// AlignSelf, FlexWidth and FlexHeight belong to LayoutTableCell.
            /// </summary>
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
            /// <summary>
            /// StencilRef is "stencilRef" and not a "...Reference" value, so it does not follow the
            /// pairing used by the other reference keys.
            /// </summary>
            public const string StencilRef = "stencilRef";
            public const string StencilCache = "stencilCache";
            public const string AccessibleRole = "accessibleRole";
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
            public const string LayoutName = "layoutName";
        }

        public static class LayoutOneContent
        {
            /// <summary>
            /// As in LayoutAllContent, ShowSectionTitle and Display are lowerCamel and AutoGrow is
            /// capitalised.
            /// </summary>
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
        /// LayoutSearch reuses the "inviteMessage" value of LayoutDataItem and has Visible with
        /// InvisibleMode.
        /// </summary>
        public static class LayoutSearch
        {
            public const string ControlName = "controlName";
            public const string InviteMessage = "inviteMessage";
            public const string Visible = "visible";
            public const string InvisibleMode = "invisibleMode";
        }

        /// <summary>
        /// LayoutSection holds only ControlName and the Class pair.
        /// </summary>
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

        public static class LayoutSimpleGrid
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
            public const string Paging = "Paging";
            public const string PagingControls = "PagingControls";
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
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutSimpleGridItem's Column* keys are PascalCase values equal to their constant names,
        /// for example "ColumnVisible" and "ColumnSize". ColumnVisible and Visible are two
        /// different keys in the same class. TitleExp is "titleExp".
        /// </summary>
        public static class LayoutSimpleGridItem
        {
            public const string Id = "id";
            public const string ControlName = "controlName";
            public const string Attribute = "attribute";
            public const string FieldSpecifier = "fieldSpecifier";
            public const string TitleExp = "titleExp";
            public const string Readonly = "readonly";
            public const string Class = "class";
            public const string ClassReference = "classReference";
            public const string Visible = "visible";
            public const string Enabled = "enabled";
            public const string WebUserControlProperties = "WebUserControlProperties";
            public const string ControlNameForStencil = "controlNameForStencil";
            public const string ColumnVisible = "ColumnVisible";
            public const string ColumnHidden = "ColumnHidden";
            public const string ColumnTitleVisible = "ColumnTitleVisible";
            public const string ColumnImage = "ColumnImage";
            public const string ColumnImageReference = "ColumnImageReference";
            public const string ColumnTooltip = "ColumnTooltip";
            public const string ColumnSize = "ColumnSize";
            public const string ColumnFreeze = "ColumnFreeze";
            public const string ColumnResizable = "ColumnResizable";
            public const string ColumnHideable = "ColumnHideable";
        }

        /// <summary>
        /// LayoutTab pairs each of its images with a Reference key: MoreButtonSelectedImage,
        /// MoreButtonUnselectedImage, ScrollLeftIndicator and ScrollRightIndicator.
        /// HistoryManagement, TabsBehavior and TabsNavigation are lowerCamel.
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
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutTabItem prefixes several keys: "itemControlName", "itemVisible", "itemEnabled",
        /// "itemClass" and "selClass". Code reading a tab item cannot use the plain "controlName",
        /// "visible" or "enabled" keys. Caption, the image keys and the accessibility keys keep
        /// their unprefixed values.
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
            /// <summary>
            /// UnselectedImage and its Reference also appear in Section, with the same values.
            /// </summary>
            public const string UnselectedImage = "unselectedImage";
            public const string UnselectedImageReference = "unselectedImageReference";
            public const string ImagePosition = "imagePosition";
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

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
            public const string AccessibleRole = "accessibleRole";
            public const string AccessibleName = "accessibleName";
            public const string AccessibleNameControl = "accessibleNameControl";
            public const string AccessibleNameCustom = "accessibleNameCustom";
        }

        /// <summary>
        /// LayoutTableCell prefixes its name and class keys with "cell" ("cellControlName",
        /// "cellClass", "cellClassReference"). Its Id, HAlign and VAlign stay unprefixed.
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
            /// <summary>
            /// UserTop, UserLeft, UserBottom, UserRight, UserWidth and UserHeight are six
            /// independent keys.
            /// </summary>
            public const string UserTop = "userTop";
            public const string UserLeft = "userLeft";
            public const string UserBottom = "userBottom";
            public const string UserRight = "userRight";
            public const string UserWidth = "userWidth";
            public const string UserHeight = "userHeight";
            public const string ZOrder = "zOrder";
            /// <summary>
            /// The Abs* keys come in pairs with an R variant: AbsX/AbsRX, AbsY/AbsRY,
            /// AbsWidth/AbsRWidth and AbsHeight/AbsRHeight. Each member of a pair is its own key.
            /// </summary>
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
            /// <summary>
            /// MinWidth, MinHeight, MaxWidth and MaxHeight are four separate keys, distinct from
            /// FlexWidth and FlexHeight above.
            /// </summary>
            public const string MinWidth = "minWidth";
            public const string MinHeight = "minHeight";
            public const string MaxWidth = "maxWidth";
            public const string MaxHeight = "maxHeight";
        }

        /// <summary>
        /// LayoutTableRow has RowHeight and RowHeightWeb. Both differ from "rowHeights", the plural
        /// key in LayoutTable and LayoutNamedTable.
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
        /// LayoutTextblock has Caption and Format, and its ControlType is the capitalised
        /// "ControlType".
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
        /// LayoutUCItem spells ControlType as "controlType", matching LayoutActionGroup.
        /// </summary>
        public static class LayoutUCItem
        {
            public const string ControlName = "controlName";
            public const string ControlType = "controlType";
            public const string Visible = "visible";
            public const string InvisibleMode = "invisibleMode";
        }

        /// <summary>
        /// GxControlType is the only key of this class, with the value "gxControlType".
        /// </summary>
        public static class LayoutUCWebItem
        {
            public const string GxControlType = "gxControlType";
        }

        /// <summary>
        /// Level holds Id, Name and Description. Their values equal Layout.Id, GridData.Name and
        /// the Description keys of the filter and order classes.
        /// </summary>
        public static class Level
        {
            public const string Id = "id";
            public const string Name = "name";
            public const string Description = "description";
        }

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
        /// In Order, GroupBy and EnableAlphaIndexer are PascalCase, but GroupByUpTo is
        /// "groupByUpTo". Name and DescriptionAttribute match the keys of the same names in
        /// GridData and BreakBy.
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
        /// OrderAttribute adds Ascending to the Attribute and Description keys it shares with
        /// FilterAttribute and FilterSearchAttribute.
        /// </summary>
        public static class OrderAttribute
        {
            public const string Attribute = "attribute";
            public const string Description = "description";
            public const string Ascending = "ascending";
        }

        /// <summary>
        /// Panel matches Detail and List except that it lacks DeepLinkName.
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
        /// Section begins with Variables and lists Caption later. The order of const members has no
        /// effect on their values. Code, the LinkClass pair and the two image pairs are found only
        /// in Section among the panel-like classes.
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

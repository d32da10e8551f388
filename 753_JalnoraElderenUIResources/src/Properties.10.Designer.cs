namespace Jalnora.Elderen.UI.Resources {
    public static partial class Properties {
        
        public static string STD_FUNC {
            get {
                return ResourceManager.GetString("STD_FUNC", resourceCulture);
            }
        }
        
        public static string STD_FUNC_OBJECT {
            get {
                return ResourceManager.GetString("STD_FUNC_OBJECT", resourceCulture);
            }
        }
        
        public static string STD_FUNC_SAVING {
            get {
                return ResourceManager.GetString("STD_FUNC_SAVING", resourceCulture);
            }
        }
        
        public static string STOP_ON_ERROR {
            get {
                return ResourceManager.GetString("STOP_ON_ERROR", resourceCulture);
            }
        }
        
        public static string STORAGE_PROVIDER {
            get {
                return ResourceManager.GetString("STORAGE_PROVIDER", resourceCulture);
            }
        }
        
        public static string StorageTimeZone {
            get {
                return ResourceManager.GetString("StorageTimeZone", resourceCulture);
            }
        }
        
        public static string Stretch {
            get {
                return ResourceManager.GetString("Stretch", resourceCulture);
            }
        }
        
        public static string STRONG_NAMED_ASSEMBLY {
            get {
                return ResourceManager.GetString("STRONG_NAMED_ASSEMBLY", resourceCulture);
            }
        }
        
        public static string SUBFILE_ORDER {
            get {
                return ResourceManager.GetString("SUBFILE_ORDER", resourceCulture);
            }
        }
        
        public static string SUBMIT_PREFIX {
            get {
                return ResourceManager.GetString("SUBMIT_PREFIX", resourceCulture);
            }
        }
        
        public static string SuperAppApiExternalObject {
            get {
                return ResourceManager.GetString("SuperAppApiExternalObject", resourceCulture);
            }
        }
        
        public static string SuperAppApiMock {
            get {
                return ResourceManager.GetString("SuperAppApiMock", resourceCulture);
            }
        }
        
        public static string SuperAppCrtFile_Android {
            get {
                return ResourceManager.GetString("SuperAppCrtFile_Android", resourceCulture);
            }
        }
        
        public static string SuperAppCrtFile_iOS {
            get {
                return ResourceManager.GetString("SuperAppCrtFile_iOS", resourceCulture);
            }
        }
        
        public static string SuperAppIdentifier {
            get {
                return ResourceManager.GetString("SuperAppIdentifier", resourceCulture);
            }
        }
        
        public static string SuperAppKeepMiniAppFor {
            get {
                return ResourceManager.GetString("SuperAppKeepMiniAppFor", resourceCulture);
            }
        }
        
        public static string SuperAppMain {
            get {
                return ResourceManager.GetString("SuperAppMain", resourceCulture);
            }
        }
        
        public static string SuperAppMaximumMiniAppCount {
            get {
                return ResourceManager.GetString("SuperAppMaximumMiniAppCount", resourceCulture);
            }
        }
        
        public static string SuperAppProvisioningUrl {
            get {
                return ResourceManager.GetString("SuperAppProvisioningUrl", resourceCulture);
            }
        }
        
        public static string SuperAppShowDefaultContainerUI {
            get {
                return ResourceManager.GetString("SuperAppShowDefaultContainerUI", resourceCulture);
            }
        }
        
        public static string SuperAppVersion {
            get {
                return ResourceManager.GetString("SuperAppVersion", resourceCulture);
            }
        }
        
        public static string SVCHAR_AS_VARCHAR2 {
            get {
                return ResourceManager.GetString("SVCHAR_AS_VARCHAR2", resourceCulture);
            }
        }
        
        public static string Switch_SwitchOffColor {
            get {
                return ResourceManager.GetString("Switch_SwitchOffColor", resourceCulture);
            }
        }
        
        public static string Switch_SwitchOffTextColor {
            get {
                return ResourceManager.GetString("Switch_SwitchOffTextColor", resourceCulture);
            }
        }
        
        public static string Switch_SwitchOnColor {
            get {
                return ResourceManager.GetString("Switch_SwitchOnColor", resourceCulture);
            }
        }
        
        public static string Switch_SwitchOnTextColor {
            get {
                return ResourceManager.GetString("Switch_SwitchOnTextColor", resourceCulture);
            }
        }
        
        public static string Synchronizer {
            get {
                return ResourceManager.GetString("Synchronizer", resourceCulture);
            }
        }
        
        public static string SynchronizeWiki {
            get {
                return ResourceManager.GetString("SynchronizeWiki", resourceCulture);
            }
        }
        
        public static string SystemClasspath {
            get {
                return ResourceManager.GetString("SystemClasspath", resourceCulture);
            }
        }
        
        public static string Tab_Class {
            get {
                return ResourceManager.GetString("Tab_Class", resourceCulture);
            }
        }
        
        public static string Tab_HistoryManagement {
            get {
                return ResourceManager.GetString("Tab_HistoryManagement", resourceCulture);
            }
        }
        
        public static string TAB_PAGE_EXIT {
            get {
                return ResourceManager.GetString("TAB_PAGE_EXIT", resourceCulture);
            }
        }
        
        public static string Tab_PageCount {
            get {
                return ResourceManager.GetString("Tab_PageCount", resourceCulture);
            }
        }
        
        public static string tab_strip_background_color {
            get {
                return ResourceManager.GetString("tab_strip_background_color", resourceCulture);
            }
        }
        
        public static string tab_strip_elevation {
            get {
                return ResourceManager.GetString("tab_strip_elevation", resourceCulture);
            }
        }
        
        public static string tab_strip_height {
            get {
                return ResourceManager.GetString("tab_strip_height", resourceCulture);
            }
        }
        
        public static string tab_strip_indicator_color {
            get {
                return ResourceManager.GetString("tab_strip_indicator_color", resourceCulture);
            }
        }
        
        public static string table_layout {
            get {
                return ResourceManager.GetString("table_layout", resourceCulture);
            }
        }
        
        public static string TARGET_JDK {
            get {
                return ResourceManager.GetString("TARGET_JDK", resourceCulture);
            }
        }
        
        public static string TARGET_JRE {
            get {
                return ResourceManager.GetString("TARGET_JRE", resourceCulture);
            }
        }
        
        public static string TargetPath {
            get {
                return ResourceManager.GetString("TargetPath", resourceCulture);
            }
        }
        
        public static string TBLFEXTENT {
            get {
                return ResourceManager.GetString("TBLFEXTENT", resourceCulture);
            }
        }
        
        public static string TBLIDXSTOAREA {
            get {
                return ResourceManager.GetString("TBLIDXSTOAREA", resourceCulture);
            }
        }
        
        public static string TBLINISIZE {
            get {
                return ResourceManager.GetString("TBLINISIZE", resourceCulture);
            }
        }
        
        public static string TBLMINEXTENT {
            get {
                return ResourceManager.GetString("TBLMINEXTENT", resourceCulture);
            }
        }
        
        public static string TBLNAME_LEN {
            get {
                return ResourceManager.GetString("TBLNAME_LEN", resourceCulture);
            }
        }
        
        public static string TBLNEXTENT {
            get {
                return ResourceManager.GetString("TBLNEXTENT", resourceCulture);
            }
        }
        
        public static string TBLSTOAREA {
            get {
                return ResourceManager.GetString("TBLSTOAREA", resourceCulture);
            }
        }
        
        public static string TBLTXTSTOAREA {
            get {
                return ResourceManager.GetString("TBLTXTSTOAREA", resourceCulture);
            }
        }
        
        public static string text {
            get {
                return ResourceManager.GetString("text", resourceCulture);
            }
        }
        
        public static string text_align {
            get {
                return ResourceManager.GetString("text_align", resourceCulture);
            }
        }
        
        public static string text_decoration {
            get {
                return ResourceManager.GetString("text_decoration", resourceCulture);
            }
        }
        
        public static string text_indent {
            get {
                return ResourceManager.GetString("text_indent", resourceCulture);
            }
        }
        
        public static string text_overflow {
            get {
                return ResourceManager.GetString("text_overflow", resourceCulture);
            }
        }
        
        public static string TEXT_RPT_OUTPUT {
            get {
                return ResourceManager.GetString("TEXT_RPT_OUTPUT", resourceCulture);
            }
        }
        
        public static string text_shadow {
            get {
                return ResourceManager.GetString("text_shadow", resourceCulture);
            }
        }
        
        public static string text_transform {
            get {
                return ResourceManager.GetString("text_transform", resourceCulture);
            }
        }
        
        public static string textContentAfter {
            get {
                return ResourceManager.GetString("textContentAfter", resourceCulture);
            }
        }
        
        public static string textContentBefore {
            get {
                return ResourceManager.GetString("textContentBefore", resourceCulture);
            }
        }
        
        public static string TGTRLS {
            get {
                return ResourceManager.GetString("TGTRLS", resourceCulture);
            }
        }
        
        public static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupImageClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupImageClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupItemClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupItemClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupItemHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupItemHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupItemsListClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupItemsListClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupLinkClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupLinkClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupSelectedItemClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupSelectedItemClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupTitleClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupTitleClassReference", resourceCulture);
            }
        }
        
        public static string ThemeActionGroupToggleButtonClassReference {
            get {
                return ResourceManager.GetString("ThemeActionGroupToggleButtonClassReference", resourceCulture);
            }
        }
        
        public static string ThemeAnimated {
            get {
                return ResourceManager.GetString("ThemeAnimated", resourceCulture);
            }
        }
        
        public static string ThemeAttributeFocusedClassReference {
            get {
                return ResourceManager.GetString("ThemeAttributeFocusedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeAttributeHighlightedClassReference {
            get {
                return ResourceManager.GetString("ThemeAttributeHighlightedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeAttributeHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeAttributeHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeAttributeLinkClassReference {
            get {
                return ResourceManager.GetString("ThemeAttributeLinkClassReference", resourceCulture);
            }
        }
        
        public static string ThemeAttributeSelectorClassReference {
            get {
                return ResourceManager.GetString("ThemeAttributeSelectorClassReference", resourceCulture);
            }
        }
        
        public static string ThemeAttributeVisitedClassReference {
            get {
                return ResourceManager.GetString("ThemeAttributeVisitedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeBaseCssLibrary {
            get {
                return ResourceManager.GetString("ThemeBaseCssLibrary", resourceCulture);
            }
        }
        
        public static string ThemeButtonDisabledClassReference {
            get {
                return ResourceManager.GetString("ThemeButtonDisabledClassReference", resourceCulture);
            }
        }
        
        public static string ThemeButtonFocusedClassReference {
            get {
                return ResourceManager.GetString("ThemeButtonFocusedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeButtonHighlightedClassReference {
            get {
                return ResourceManager.GetString("ThemeButtonHighlightedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeButtonHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeButtonHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeCallTargetCollapsedClass {
            get {
                return ResourceManager.GetString("ThemeCallTargetCollapsedClass", resourceCulture);
            }
        }
        
        public static string ThemeCallTargetHiddenClass {
            get {
                return ResourceManager.GetString("ThemeCallTargetHiddenClass", resourceCulture);
            }
        }
        
        public static string ThemeCaptionClassReference {
            get {
                return ResourceManager.GetString("ThemeCaptionClassReference", resourceCulture);
            }
        }
        
        public static string ThemeErrorViewerErrorLineClassReference {
            get {
                return ResourceManager.GetString("ThemeErrorViewerErrorLineClassReference", resourceCulture);
            }
        }
        
        public static string ThemeErrorViewerInfoLineClassReference {
            get {
                return ResourceManager.GetString("ThemeErrorViewerInfoLineClassReference", resourceCulture);
            }
        }
        
        public static string ThemeErrorViewerLineCloseButtonClassReference {
            get {
                return ResourceManager.GetString("ThemeErrorViewerLineCloseButtonClassReference", resourceCulture);
            }
        }
        
        public static string ThemeFormNavStyleClass {
            get {
                return ResourceManager.GetString("ThemeFormNavStyleClass", resourceCulture);
            }
        }
        
        public static string ThemeFormPopupClassReference {
            get {
                return ResourceManager.GetString("ThemeFormPopupClassReference", resourceCulture);
            }
        }
        
        public static string ThemeFreeStyleGridNewRowClassReference {
            get {
                return ResourceManager.GetString("ThemeFreeStyleGridNewRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridClassReference {
            get {
                return ResourceManager.GetString("ThemeGridClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridColumnClassReference {
            get {
                return ResourceManager.GetString("ThemeGridColumnClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridColumnHeaderClassReference {
            get {
                return ResourceManager.GetString("ThemeGridColumnHeaderClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridEmptyClassReference {
            get {
                return ResourceManager.GetString("ThemeGridEmptyClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridEmptyTextClassReference {
            get {
                return ResourceManager.GetString("ThemeGridEmptyTextClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridEvenRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridEvenRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridHeaderClassReference {
            get {
                return ResourceManager.GetString("ThemeGridHeaderClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridHeaderRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridHeaderRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridHoverRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridHoverRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridLoadingTextClassReference {
            get {
                return ResourceManager.GetString("ThemeGridLoadingTextClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridNewRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridNewRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridOddRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridOddRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGridSelectedRowClassReference {
            get {
                return ResourceManager.GetString("ThemeGridSelectedRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeGroupSeparatorClassReference {
            get {
                return ResourceManager.GetString("ThemeGroupSeparatorClassReference", resourceCulture);
            }
        }
        
        public static string ThemeHorizontalLineClassReference {
            get {
                return ResourceManager.GetString("ThemeHorizontalLineClassReference", resourceCulture);
            }
        }
        
        public static string ThemeImageClassReference {
            get {
                return ResourceManager.GetString("ThemeImageClassReference", resourceCulture);
            }
        }
        
        public static string ThemeImageFocusedClassReference {
            get {
                return ResourceManager.GetString("ThemeImageFocusedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeImageHighlightedClassReference {
            get {
                return ResourceManager.GetString("ThemeImageHighlightedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeImageHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeImageHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeLabelClassReference {
            get {
                return ResourceManager.GetString("ThemeLabelClassReference", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleBottomTargetClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleBottomTargetClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleBottomTargetHeight {
            get {
                return ResourceManager.GetString("ThemeNavStyleBottomTargetHeight", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleBottomTargetHeightCollapsed {
            get {
                return ResourceManager.GetString("ThemeNavStyleBottomTargetHeightCollapsed", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleColumnsContainerClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleColumnsContainerClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenBottomClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenBottomClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenBottomCollapsedClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenBottomCollapsedClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenLeftClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenLeftClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenLeftCollapsedClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenLeftCollapsedClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenRightClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenRightClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenRightCollapsedClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenRightCollapsedClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenTopClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenTopClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleContentTargetWhenTopCollapsedClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleContentTargetWhenTopCollapsedClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleLeftTargetClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleLeftTargetClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleLeftTargetWidth {
            get {
                return ResourceManager.GetString("ThemeNavStyleLeftTargetWidth", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleLeftTargetWidthCollapsed {
            get {
                return ResourceManager.GetString("ThemeNavStyleLeftTargetWidthCollapsed", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleMode {
            get {
                return ResourceManager.GetString("ThemeNavStyleMode", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleRightTargetClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleRightTargetClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleRightTargetWidth {
            get {
                return ResourceManager.GetString("ThemeNavStyleRightTargetWidth", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleRightTargetWidthCollapsed {
            get {
                return ResourceManager.GetString("ThemeNavStyleRightTargetWidthCollapsed", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleTopTargetClass {
            get {
                return ResourceManager.GetString("ThemeNavStyleTopTargetClass", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleTopTargetHeight {
            get {
                return ResourceManager.GetString("ThemeNavStyleTopTargetHeight", resourceCulture);
            }
        }
        
        public static string ThemeNavStyleTopTargetHeightCollapsed {
            get {
                return ResourceManager.GetString("ThemeNavStyleTopTargetHeightCollapsed", resourceCulture);
            }
        }
        
        public static string ThemePopupCloseButtonClass {
            get {
                return ResourceManager.GetString("ThemePopupCloseButtonClass", resourceCulture);
            }
        }
        
        public static string ThemePopupContentClass {
            get {
                return ResourceManager.GetString("ThemePopupContentClass", resourceCulture);
            }
        }
        
        public static string ThemePopupHeaderClass {
            get {
                return ResourceManager.GetString("ThemePopupHeaderClass", resourceCulture);
            }
        }
        
        public static string ThemePopupResizeHandleClass {
            get {
                return ResourceManager.GetString("ThemePopupResizeHandleClass", resourceCulture);
            }
        }
        
        public static string ThemeReference {
            get {
                return ResourceManager.GetString("ThemeReference", resourceCulture);
            }
        }
        
        public static string ThemeSectionHighlightedClassReference {
            get {
                return ResourceManager.GetString("ThemeSectionHighlightedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeSectionHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeSectionHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeSelectedTabPageClassReference {
            get {
                return ResourceManager.GetString("ThemeSelectedTabPageClassReference", resourceCulture);
            }
        }
        
        public static string ThemeStyleCanRename {
            get {
                return ResourceManager.GetString("ThemeStyleCanRename", resourceCulture);
            }
        }
        
        public static string ThemeStyleDescription {
            get {
                return ResourceManager.GetString("ThemeStyleDescription", resourceCulture);
            }
        }
        
        public static string ThemeStyleExternalClass {
            get {
                return ResourceManager.GetString("ThemeStyleExternalClass", resourceCulture);
            }
        }
        
        public static string ThemeStyleHtmlClass {
            get {
                return ResourceManager.GetString("ThemeStyleHtmlClass", resourceCulture);
            }
        }
        
        public static string ThemeStyleHtmlId {
            get {
                return ResourceManager.GetString("ThemeStyleHtmlId", resourceCulture);
            }
        }
        
        public static string ThemeStyleHtmlPseudoClass {
            get {
                return ResourceManager.GetString("ThemeStyleHtmlPseudoClass", resourceCulture);
            }
        }
        
        public static string ThemeStyleHtmlTag {
            get {
                return ResourceManager.GetString("ThemeStyleHtmlTag", resourceCulture);
            }
        }
        
        public static string ThemeStyleName {
            get {
                return ResourceManager.GetString("ThemeStyleName", resourceCulture);
            }
        }
        
        public static string ThemeTabClassReference {
            get {
                return ResourceManager.GetString("ThemeTabClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTabFirstItemClass {
            get {
                return ResourceManager.GetString("ThemeTabFirstItemClass", resourceCulture);
            }
        }
        
        public static string ThemeTabItemClass {
            get {
                return ResourceManager.GetString("ThemeTabItemClass", resourceCulture);
            }
        }
        
        public static string ThemeTabLastItemClass {
            get {
                return ResourceManager.GetString("ThemeTabLastItemClass", resourceCulture);
            }
        }
        
        public static string ThemeTableCellClassReference {
            get {
                return ResourceManager.GetString("ThemeTableCellClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableCellHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeTableCellHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableEvenRowClassReference {
            get {
                return ResourceManager.GetString("ThemeTableEvenRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableFirstRowClassReference {
            get {
                return ResourceManager.GetString("ThemeTableFirstRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableHighlightedClassReference {
            get {
                return ResourceManager.GetString("ThemeTableHighlightedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeTableHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableLastRowClassReference {
            get {
                return ResourceManager.GetString("ThemeTableLastRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableOddRowClassReference {
            get {
                return ResourceManager.GetString("ThemeTableOddRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableRowClassReference {
            get {
                return ResourceManager.GetString("ThemeTableRowClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTableRowHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeTableRowHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTabPageFocusedClass {
            get {
                return ResourceManager.GetString("ThemeTabPageFocusedClass", resourceCulture);
            }
        }
        
        public static string ThemeTabPageHoveredClass {
            get {
                return ResourceManager.GetString("ThemeTabPageHoveredClass", resourceCulture);
            }
        }
        
        public static string ThemeTabPageSelectedClass {
            get {
                return ResourceManager.GetString("ThemeTabPageSelectedClass", resourceCulture);
            }
        }
        
        public static string ThemeTabStripClass {
            get {
                return ResourceManager.GetString("ThemeTabStripClass", resourceCulture);
            }
        }
        
        public static string ThemeTemplateName {
            get {
                return ResourceManager.GetString("ThemeTemplateName", resourceCulture);
            }
        }
        
        public static string ThemeTextBlockFocusedClassReference {
            get {
                return ResourceManager.GetString("ThemeTextBlockFocusedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTextBlockHighlightedClassReference {
            get {
                return ResourceManager.GetString("ThemeTextBlockHighlightedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTextBlockHoveredClassReference {
            get {
                return ResourceManager.GetString("ThemeTextBlockHoveredClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTextBlockLinkClassReference {
            get {
                return ResourceManager.GetString("ThemeTextBlockLinkClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTextBlockVisitedClassReference {
            get {
                return ResourceManager.GetString("ThemeTextBlockVisitedClassReference", resourceCulture);
            }
        }
        
        public static string ThemeTransformationReference {
            get {
                return ResourceManager.GetString("ThemeTransformationReference", resourceCulture);
            }
        }
        
        public static string ThemeType {
            get {
                return ResourceManager.GetString("ThemeType", resourceCulture);
            }
        }
        
        public static string ThemeUnselectedTabPageClassReference {
            get {
                return ResourceManager.GetString("ThemeUnselectedTabPageClassReference", resourceCulture);
            }
        }
        
        public static string threshold {
            get {
                return ResourceManager.GetString("threshold", resourceCulture);
            }
        }
        
        public static string tileObject {
            get {
                return ResourceManager.GetString("tileObject", resourceCulture);
            }
        }
        
        public static string TIME_TO_TIME_TTL {
            get {
                return ResourceManager.GetString("TIME_TO_TIME_TTL", resourceCulture);
            }
        }
        
        public static string title {
            get {
                return ResourceManager.GetString("title", resourceCulture);
            }
        }
        
        public static string title_background_color {
            get {
                return ResourceManager.GetString("title_background_color", resourceCulture);
            }
        }
        
        public static string title_color {
            get {
                return ResourceManager.GetString("title_color", resourceCulture);
            }
        }
        
        public static string title_font {
            get {
                return ResourceManager.GetString("title_font", resourceCulture);
            }
        }
        
        public static string title_font_family {
            get {
                return ResourceManager.GetString("title_font_family", resourceCulture);
            }
        }
        
        public static string title_font_size {
            get {
                return ResourceManager.GetString("title_font_size", resourceCulture);
            }
        }
        
        public static string title_font_style {
            get {
                return ResourceManager.GetString("title_font_style", resourceCulture);
            }
        }
        
        public static string title_font_variant {
            get {
                return ResourceManager.GetString("title_font_variant", resourceCulture);
            }
        }
        
        public static string title_font_weight {
            get {
                return ResourceManager.GetString("title_font_weight", resourceCulture);
            }
        }
        
        public static string title_image {
            get {
                return ResourceManager.GetString("title_image", resourceCulture);
            }
        }
        
        public static string title_text_decoration {
            get {
                return ResourceManager.GetString("title_text_decoration", resourceCulture);
            }
        }
        
        public static string TitleBackColor {
            get {
                return ResourceManager.GetString("TitleBackColor", resourceCulture);
            }
        }
        
        public static string TitleBackColorText {
            get {
                return ResourceManager.GetString("TitleBackColorText", resourceCulture);
            }
        }
        
        public static string TitleBackStyle {
            get {
                return ResourceManager.GetString("TitleBackStyle", resourceCulture);
            }
        }
        
        public static string TitleClassReference {
            get {
                return ResourceManager.GetString("TitleClassReference", resourceCulture);
            }
        }
        
        public static string TitleColor {
            get {
                return ResourceManager.GetString("TitleColor", resourceCulture);
            }
        }
        
        public static string TitleFont {
            get {
                return ResourceManager.GetString("TitleFont", resourceCulture);
            }
        }
        
        public static string TitleFontBold {
            get {
                return ResourceManager.GetString("TitleFontBold", resourceCulture);
            }
        }
        
        public static string TitleFontItalic {
            get {
                return ResourceManager.GetString("TitleFontItalic", resourceCulture);
            }
        }
        
        public static string TitleFontName {
            get {
                return ResourceManager.GetString("TitleFontName", resourceCulture);
            }
        }
        
        public static string TitleFontSize {
            get {
                return ResourceManager.GetString("TitleFontSize", resourceCulture);
            }
        }
        
        public static string TitleFontStrikethru {
            get {
                return ResourceManager.GetString("TitleFontStrikethru", resourceCulture);
            }
        }
        
        public static string TitleFontUnderline {
            get {
                return ResourceManager.GetString("TitleFontUnderline", resourceCulture);
            }
        }
        
        public static string TitleForeColorText {
            get {
                return ResourceManager.GetString("TitleForeColorText", resourceCulture);
            }
        }
        
        public static string TitleFormat {
            get {
                return ResourceManager.GetString("TitleFormat", resourceCulture);
            }
        }
        
        public static string TMP_FILES {
            get {
                return ResourceManager.GetString("TMP_FILES", resourceCulture);
            }
        }
        
        public static string TMPMEDIA_DIR {
            get {
                return ResourceManager.GetString("TMPMEDIA_DIR", resourceCulture);
            }
        }
        
        public static string ToggleButtonGroup_AttID {
            get {
                return ResourceManager.GetString("ToggleButtonGroup_AttID", resourceCulture);
            }
        }
        
        public static string ToggleButtonGroup_ToggleButtonGroupSelectedBackColor {
            get {
                return ResourceManager.GetString("ToggleButtonGroup_ToggleButtonGroupSelectedBackColor", resourceCulture);
            }
        }
        
        public static string ToggleButtonGroup_ToggleButtonGroupSelectedForeColor {
            get {
                return ResourceManager.GetString("ToggleButtonGroup_ToggleButtonGroupSelectedForeColor", resourceCulture);
            }
        }
    }
}

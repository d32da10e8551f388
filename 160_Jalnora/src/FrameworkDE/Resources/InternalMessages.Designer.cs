namespace Jalnora.FrameworkDE.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class InternalMessages {

        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.FrameworkDE.Resources.InternalMessages", typeof(InternalMessages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string Adapternoboundtogivencommand {
            get {
                return ResourceManager.GetString("Adapternoboundtogivencommand", resourceCulture);
            }
        }
        
        public static string DispatchCommandException {
            get {
                return ResourceManager.GetString("DispatchCommandException", resourceCulture);
            }
        }
        
        public static string CommandExecutionError {
            get {
                return ResourceManager.GetString("CommandExecutionError", resourceCulture);
            }
        }
        
        public static string UseDefault {
            get {
                return ResourceManager.GetString("UseDefault", resourceCulture);
            }
        }
        
        public static string ShowDescription {
            get {
                return ResourceManager.GetString("ShowDescription", resourceCulture);
            }
        }
        
        public static string Collapseallcategories {
            get {
                return ResourceManager.GetString("Collapseallcategories", resourceCulture);
            }
        }
        
        public static string Expandallcategories {
            get {
                return ResourceManager.GetString("Expandallcategories", resourceCulture);
            }
        }
        
        public static string INS {
            get {
                return ResourceManager.GetString("INS", resourceCulture);
            }
        }
        
        public static string OVR {
            get {
                return ResourceManager.GetString("OVR", resourceCulture);
            }
        }

        public static string QuickCustomizeToolKeyTip {
            get {
                return ResourceManager.GetString("QuickCustomizeToolKeyTip", resourceCulture);
            }
        }
        
        public static string QuickCustomizeToolTip2000 {
            get {
                return ResourceManager.GetString("QuickCustomizeToolTip2000", resourceCulture);
            }
        }
        
        public static string QuickCustomizeToolTipXP {
            get {
                return ResourceManager.GetString("QuickCustomizeToolTipXP", resourceCulture);
            }
        }
        
        public static string UltraToolbarManager_AddRemoveButtons {
            get {
                return ResourceManager.GetString("UltraToolbarManager_AddRemoveButtons", resourceCulture);
            }
        }
        
        public static string UltraToolbarManager_LockToolbars {
            get {
                return ResourceManager.GetString("UltraToolbarManager_LockToolbars", resourceCulture);
            }
        }
        
        public static string UltraToolbarManager_ResetToolbar {
            get {
                return ResourceManager.GetString("UltraToolbarManager_ResetToolbar", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemCancel {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemCancel", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemClose {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemClose", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemMaximize {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemMaximize", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemMoveToNextGroup {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemMoveToNextGroup", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemMoveToPreviousGroup {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemMoveToPreviousGroup", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemNewHorizontalGroup {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemNewHorizontalGroup", resourceCulture);
            }
        }
        
        public static string Infragistics_TabbedMdi_MenuItemNewVerticalGroup {
            get {
                return ResourceManager.GetString("Infragistics_TabbedMdi_MenuItemNewVerticalGroup", resourceCulture);
            }
        }

        public static string Infragistics_DockManager_ContextMenuAutoHide {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_ContextMenuAutoHide", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_ContextMenuDockable {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_ContextMenuDockable", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_ContextMenuFloating {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_ContextMenuFloating", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_ContextMenuHide {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_ContextMenuHide", resourceCulture);
            }
        }

        public static string Infragistics_TabManagerCloseButton {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerCloseButton", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerScrollFirst {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerScrollFirst", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerScrollLast {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerScrollLast", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerScrollNext {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerScrollNext", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerScrollNextPage {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerScrollNextPage", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerScrollPrevious {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerScrollPrevious", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerScrollPreviousPage {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerScrollPreviousPage", resourceCulture);
            }
        }
        
        public static string Infragistics_TabManagerTabListButton {
            get {
                return ResourceManager.GetString("Infragistics_TabManagerTabListButton", resourceCulture);
            }
        }

        public static string InfragisticsAddNewBoxDefaultPrompt {
            get {
                return ResourceManager.GetString("InfragisticsAddNewBoxDefaultPrompt", resourceCulture);
            }
        }
        
        public static string InfragisticsDataErrorCellUpdateDateNotInMinMaxRange {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorCellUpdateDateNotInMinMaxRange", resourceCulture);
            }
        }
        
        public static string InfragisticsDataErrorCellUpdateEmptyValueNotAllowed {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorCellUpdateEmptyValueNotAllowed", resourceCulture);
            }
        }
        
        public static string FormatInfragisticsDataErrorCellUpdateEmptyValueNotAllowed(object arg0) {
            return string.Format(Culture, InfragisticsDataErrorCellUpdateEmptyValueNotAllowed, arg0);
        }
        
        public static string FormatInfragisticsDataErrorCellUpdateEmptyValueNotAllowed(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InfragisticsDataErrorCellUpdateEmptyValueNotAllowed, arg0);
        }
        
        public static string InfragisticsDataErrorCellUpdateInvalidDataValue {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorCellUpdateInvalidDataValue", resourceCulture);
            }
        }
        
        public static string InfragisticsDataErrorCellUpdateInvalidDateFormat {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorCellUpdateInvalidDateFormat", resourceCulture);
            }
        }
        
        public static string InfragisticsDataErrorCellUpdateUnableToConvert {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorCellUpdateUnableToConvert", resourceCulture);
            }
        }
        
        public static string FormatInfragisticsDataErrorCellUpdateUnableToConvert(object arg0, object arg1) {
            return string.Format(Culture, InfragisticsDataErrorCellUpdateUnableToConvert, arg0, arg1);
        }
        
        public static string FormatInfragisticsDataErrorCellUpdateUnableToConvert(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InfragisticsDataErrorCellUpdateUnableToConvert, arg0, arg1);
        }
        
        public static string InfragisticsDataErrorCellUpdateUnableToUpdateValue {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorCellUpdateUnableToUpdateValue", resourceCulture);
            }
        }
        
        public static string FormatInfragisticsDataErrorCellUpdateUnableToUpdateValue(object arg0) {
            return string.Format(Culture, InfragisticsDataErrorCellUpdateUnableToUpdateValue, arg0);
        }
        
        public static string FormatInfragisticsDataErrorCellUpdateUnableToUpdateValue(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InfragisticsDataErrorCellUpdateUnableToUpdateValue, arg0);
        }
        
        public static string InfragisticsDataErrorDeleteRowUnableToDelete {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorDeleteRowUnableToDelete", resourceCulture);
            }
        }

        public static string FormatInfragisticsDataErrorDeleteRowUnableToDelete(object arg0) {
            return string.Format(Culture, InfragisticsDataErrorDeleteRowUnableToDelete, arg0);
        }

        public static string FormatInfragisticsDataErrorDeleteRowUnableToDelete(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InfragisticsDataErrorDeleteRowUnableToDelete, arg0);
        }

        public static string InfragisticsDataErrorMessageTitle {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorMessageTitle", resourceCulture);
            }
        }
        
        public static string InfragisticsDataErrorRowAddMessage {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorRowAddMessage", resourceCulture);
            }
        }
        
        public static string FormatInfragisticsDataErrorRowAddMessage(object arg0) {
            return string.Format(Culture, InfragisticsDataErrorRowAddMessage, arg0);
        }
        
        public static string FormatInfragisticsDataErrorRowAddMessage(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InfragisticsDataErrorRowAddMessage, arg0);
        }
        
        public static string InfragisticsDataErrorRowUpdateUnableToUpdateRow {
            get {
                return ResourceManager.GetString("InfragisticsDataErrorRowUpdateUnableToUpdateRow", resourceCulture);
            }
        }
        
        public static string FormatInfragisticsDataErrorRowUpdateUnableToUpdateRow(object arg0) {
            return string.Format(Culture, InfragisticsDataErrorRowUpdateUnableToUpdateRow, arg0);
        }
        
        public static string FormatInfragisticsDataErrorRowUpdateUnableToUpdateRow(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InfragisticsDataErrorRowUpdateUnableToUpdateRow, arg0);
        }
        
        public static string InfragisticsDeleteMultipleRowsPrompt {
            get {
                return ResourceManager.GetString("InfragisticsDeleteMultipleRowsPrompt", resourceCulture);
            }
        }
        
        public static string FormatInfragisticsDeleteMultipleRowsPrompt(object arg0) {
            return string.Format(Culture, InfragisticsDeleteMultipleRowsPrompt, arg0);
        }
        
        public static string FormatInfragisticsDeleteMultipleRowsPrompt(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InfragisticsDeleteMultipleRowsPrompt, arg0);
        }
        
        public static string InfragisticsDeleteRowsMessageTitle {
            get {
                return ResourceManager.GetString("InfragisticsDeleteRowsMessageTitle", resourceCulture);
            }
        }
        
        public static string InfragisticsDeleteSingleRowPrompt {
            get {
                return ResourceManager.GetString("InfragisticsDeleteSingleRowPrompt", resourceCulture);
            }
        }
        
        public static string InfragisticsGroupByBoxDefaultPrompt {
            get {
                return ResourceManager.GetString("InfragisticsGroupByBoxDefaultPrompt", resourceCulture);
            }
        }
        
        public static string InfragisticsRowFilterDialogBlanksItem {
            get {
                return ResourceManager.GetString("InfragisticsRowFilterDialogBlanksItem", resourceCulture);
            }
        }
        
        public static string InfragisticsRowFilterDialogEmptyTextItem {
            get {
                return ResourceManager.GetString("InfragisticsRowFilterDialogEmptyTextItem", resourceCulture);
            }
        }
        
        public static string InfragisticsRowFilterDropDownAllItem {
            get {
                return ResourceManager.GetString("InfragisticsRowFilterDropDownAllItem", resourceCulture);
            }
        }
        
        public static string InfragisticsRowFilterDropDownBlanksItem {
            get {
                return ResourceManager.GetString("InfragisticsRowFilterDropDownBlanksItem", resourceCulture);
            }
        }
        
        public static string InfragisticsRowFilterDropDownCustomItem {
            get {
                return ResourceManager.GetString("InfragisticsRowFilterDropDownCustomItem", resourceCulture);
            }
        }

        public static string BestFit {
            get {
                return ResourceManager.GetString("BestFit", resourceCulture);
            }
        }
        
        public static string BestFitAll {
            get {
                return ResourceManager.GetString("BestFitAll", resourceCulture);
            }
        }
        
        public static string ColumnChooser {
            get {
                return ResourceManager.GetString("ColumnChooser", resourceCulture);
            }
        }
        
        public static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }
        
        public static string DeleteGridColumn {
            get {
                return ResourceManager.GetString("DeleteGridColumn", resourceCulture);
            }
        }
        
        public static string InsertGridColumn {
            get {
                return ResourceManager.GetString("InsertGridColumn", resourceCulture);
            }
        }
        
        public static string SortAscending {
            get {
                return ResourceManager.GetString("SortAscending", resourceCulture);
            }
        }
        
        public static string SortDescending {
            get {
                return ResourceManager.GetString("SortDescending", resourceCulture);
            }
        }
        
        public static string ExpandRecursively {
            get {
                return ResourceManager.GetString("ExpandRecursively", resourceCulture);
            }
        }
        
        public static string CollapseRecursively {
            get {
                return ResourceManager.GetString("CollapseRecursively", resourceCulture);
            }
        }

        public static string Infragistics_DockManager_PaneButtonToolTipClose {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipClose", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipMaximize {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipMaximize", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipMenu {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipMenu", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipMinimize {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipMinimize", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipPin {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipPin", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipRestoreDown {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipRestoreDown", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipRestoreUp {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipRestoreUp", resourceCulture);
            }
        }
        
        public static string Infragistics_DockManager_PaneButtonToolTipUnpin {
            get {
                return ResourceManager.GetString("Infragistics_DockManager_PaneButtonToolTipUnpin", resourceCulture);
            }
        }

        public static string NewHorizontalMenuText {
            get {
                return ResourceManager.GetString("NewHorizontalMenuText", resourceCulture);
            }
        }
        
        public static string NewVerticalMenuText {
            get {
                return ResourceManager.GetString("NewVerticalMenuText", resourceCulture);
            }
        }
    }
}

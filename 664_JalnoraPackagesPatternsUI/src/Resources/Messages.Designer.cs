namespace Jalnora.Packages.Patterns.UI.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Patterns.UI.Resources.Messages", typeof(Messages).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized string similar to Add Element.
        /// </summary>
        public static string AddElementMenu {
            get {
                return ResourceManager.GetString("AddElementMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply Pattern on Instance.
        /// </summary>
        public static string ApplyPatternOnInstance {
            get {
                return ResourceManager.GetString("ApplyPatternOnInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply Pattern on Parent.
        /// </summary>
        public static string ApplyPatternOnParent {
            get {
                return ResourceManager.GetString("ApplyPatternOnParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot delete instance because the generated object '{1}' is already used: {0}.
        /// </summary>
        public static string CannotDeleteGeneratedObject {
            get {
                return ResourceManager.GetString("CannotDeleteGeneratedObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the CannotDeleteGeneratedObject string using the current culture.
        /// </summary>
        public static string FormatCannotDeleteGeneratedObject(object arg0, object arg1) {
            return FormatCannotDeleteGeneratedObject(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Formats the CannotDeleteGeneratedObject string using the given format provider.
        /// </summary>
        public static string FormatCannotDeleteGeneratedObject(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CannotDeleteGeneratedObject, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collapse All.
        /// </summary>
        public static string CollapseAllNodes {
            get {
                return ResourceManager.GetString("CollapseAllNodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to create a new default &apos;{0}&apos; instance?.
        /// </summary>
        public static string ConfirmCreateDefaultInstance {
            get {
                return ResourceManager.GetString("ConfirmCreateDefaultInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the ConfirmCreateDefaultInstance string using the current culture.
        /// </summary>
        public static string FormatConfirmCreateDefaultInstance(object arg0) {
            return FormatConfirmCreateDefaultInstance(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the ConfirmCreateDefaultInstance string using the given format provider.
        /// </summary>
        public static string FormatConfirmCreateDefaultInstance(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConfirmCreateDefaultInstance, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete this &apos;{0}&apos; instance?.
        /// </summary>
        public static string ConfirmDeleteInstance {
            get {
                return ResourceManager.GetString("ConfirmDeleteInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the ConfirmDeleteInstance string using the current culture.
        /// </summary>
        public static string FormatConfirmDeleteInstance(object arg0) {
            return FormatConfirmDeleteInstance(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the ConfirmDeleteInstance string using the given format provider.
        /// </summary>
        public static string FormatConfirmDeleteInstance(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConfirmDeleteInstance, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create {0} Default Instance.
        /// </summary>
        public static string CreateDefaultInstance {
            get {
                return ResourceManager.GetString("CreateDefaultInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the CreateDefaultInstance string using the current culture.
        /// </summary>
        public static string FormatCreateDefaultInstance(object arg0) {
            return FormatCreateDefaultInstance(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the CreateDefaultInstance string using the given format provider.
        /// </summary>
        public static string FormatCreateDefaultInstance(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CreateDefaultInstance, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apply pattern on selected object.
        /// </summary>
        public static string DeveloperToolApplyPattern {
            get {
                return ResourceManager.GetString("DeveloperToolApplyPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebuild pattern definition.
        /// </summary>
        public static string DeveloperToolRebuildPattern {
            get {
                return ResourceManager.GetString("DeveloperToolRebuildPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select an instance for the Editor initialization..
        /// </summary>
        public static string EditorInitializationNeedsInstance {
            get {
                return ResourceManager.GetString("EditorInitializationNeedsInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} error(s) occurred while creating {1}. Do you want to view the created objects?.
        /// </summary>
        public static string ErrorsOcurredViewObjects {
            get {
                return ResourceManager.GetString("ErrorsOcurredViewObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the ErrorsOcurredViewObjects string using the current culture.
        /// </summary>
        public static string FormatErrorsOcurredViewObjects(object arg0, object arg1) {
            return FormatErrorsOcurredViewObjects(Culture, arg0, arg1);
        }
        
        /// <summary>
        ///   Formats the ErrorsOcurredViewObjects string using the given format provider.
        /// </summary>
        public static string FormatErrorsOcurredViewObjects(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorsOcurredViewObjects, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand All.
        /// </summary>
        public static string ExpandAllNodes {
            get {
                return ResourceManager.GetString("ExpandAllNodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneXus Patterns UI.
        /// </summary>
        public static string GeneXusPatternsUI {
            get {
                return ResourceManager.GetString("GeneXusPatternsUI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent:.
        /// </summary>
        public static string ImportDetailsNoParentObject {
            get {
                return ResourceManager.GetString("ImportDetailsNoParentObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} instance:.
        /// </summary>
        public static string ImportDetailsOverwriteInstance {
            get {
                return ResourceManager.GetString("ImportDetailsOverwriteInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the ImportDetailsOverwriteInstance string using the current culture.
        /// </summary>
        public static string FormatImportDetailsOverwriteInstance(object arg0) {
            return FormatImportDetailsOverwriteInstance(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the ImportDetailsOverwriteInstance string using the given format provider.
        /// </summary>
        public static string FormatImportDetailsOverwriteInstance(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportDetailsOverwriteInstance, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parent: {0}.
        /// </summary>
        public static string ImportDetailsParentObject {
            get {
                return ResourceManager.GetString("ImportDetailsParentObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the ImportDetailsParentObject string using the current culture.
        /// </summary>
        public static string FormatImportDetailsParentObject(object arg0) {
            return FormatImportDetailsParentObject(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the ImportDetailsParentObject string using the given format provider.
        /// </summary>
        public static string FormatImportDetailsParentObject(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ImportDetailsParentObject, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Tool.
        /// </summary>
        public static string ImportToolWindow {
            get {
                return ResourceManager.GetString("ImportToolWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Initialize has already been called..
        /// </summary>
        public static string InitializeAlreadyCalled {
            get {
                return ResourceManager.GetString("InitializeAlreadyCalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No macro-command in progress..
        /// </summary>
        public static string MacroCommandNotInProgress {
            get {
                return ResourceManager.GetString("MacroCommandNotInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;{0}&apos; instance could not be applied on its parent.
        ///
        ///The link was not created..
        /// </summary>
        public static string MenuApplyPatternOnParent {
            get {
                return ResourceManager.GetString("MenuApplyPatternOnParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing context menu information in the PackageUIAttribute..
        /// </summary>
        public static string MissingContextMenu {
            get {
                return ResourceManager.GetString("MissingContextMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add command is missing parameters..
        /// </summary>
        public static string MissingParametersForAddCommand {
            get {
                return ResourceManager.GetString("MissingParametersForAddCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop commands is missing parameters..
        /// </summary>
        public static string MissingParametersForDropCommand {
            get {
                return ResourceManager.GetString("MissingParametersForDropCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Generated Object.
        /// </summary>
        public static string OpenGeneratedObject {
            get {
                return ResourceManager.GetString("OpenGeneratedObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Element.
        /// </summary>
        public static string AddElement {
            get {
                return ResourceManager.GetString("AddElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select object to drop on &apos;{0}&apos;.
        /// </summary>
        public static string AddElementSelectObjects {
            get {
                return ResourceManager.GetString("AddElementSelectObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drop Dialog.
        /// </summary>
        public static string AddElementDropObjects {
            get {
                return ResourceManager.GetString("AddElementDropObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug templates.
        /// </summary>
        public static string OptionDebugTemplates {
            get {
                return ResourceManager.GetString("OptionDebugTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information about templates being processed.
        /// </summary>
        public static string OptionDebugTemplatesDescription {
            get {
                return ResourceManager.GetString("OptionDebugTemplatesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open generated objects with Build Error.
        /// </summary>
        public static string OptionOpenObjectsOnError {
            get {
                return ResourceManager.GetString("OptionOpenObjectsOnError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the generated objects that have at least one error on build..
        /// </summary>
        public static string OptionOpenObjectsOnErrorDescription {
            get {
                return ResourceManager.GetString("OptionOpenObjectsOnErrorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import flow configuration..
        /// </summary>
        public static string ImportParametersDescription {
            get {
                return ResourceManager.GetString("ImportParametersDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type:.
        /// </summary>
        public static string ImportParametersType {
            get {
                return ResourceManager.GetString("ImportParametersType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a {0}, Drag existing element or link a pending element..
        /// </summary>
        public static string SelectInstanceElementHeader {
            get {
                return ResourceManager.GetString("SelectInstanceElementHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the SelectInstanceElementHeader string using the current culture.
        /// </summary>
        public static string FormatSelectInstanceElementHeader(object arg0) {
            return FormatSelectInstanceElementHeader(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the SelectInstanceElementHeader string using the given format provider.
        /// </summary>
        public static string FormatSelectInstanceElementHeader(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SelectInstanceElementHeader, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom commands is missing parameters..
        /// </summary>
        public static string MissingParametersForCustomCommand {
            get {
                return ResourceManager.GetString("MissingParametersForCustomCommand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GeneXus Patterns.
        /// </summary>
        public static string Patterns {
            get {
                return ResourceManager.GetString("Patterns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit &apos;{0}&apos;.
        /// </summary>
        public static string CodeStringEditorTitle {
            get {
                return ResourceManager.GetString("CodeStringEditorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formats the CodeStringEditorTitle string using the current culture.
        /// </summary>
        public static string FormatCodeStringEditorTitle(object arg0) {
            return FormatCodeStringEditorTitle(Culture, arg0);
        }
        
        /// <summary>
        ///   Formats the CodeStringEditorTitle string using the given format provider.
        /// </summary>
        public static string FormatCodeStringEditorTitle(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CodeStringEditorTitle, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From Default....
        /// </summary>
        public static string Addfromdefault {
            get {
                return ResourceManager.GetString("Addfromdefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        public static string InstanceEditorName {
            get {
                return ResourceManager.GetString("InstanceEditorName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Named Layout.
        /// </summary>
        public static string WWD_AddNamedLayout {
            get {
                return ResourceManager.GetString("WWD_AddNamedLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Named Layout.
        /// </summary>
        public static string WWD_DeleteNamedLayout {
            get {
                return ResourceManager.GetString("WWD_DeleteNamedLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Table Column.
        /// </summary>
        public static string WWD_DeleteTableColumn {
            get {
                return ResourceManager.GetString("WWD_DeleteTableColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Table Row.
        /// </summary>
        public static string WWD_DeleteTableRow {
            get {
                return ResourceManager.GetString("WWD_DeleteTableRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Tab Page.
        /// </summary>
        public static string WWD_DeleteTabPage {
            get {
                return ResourceManager.GetString("WWD_DeleteTabPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to Event.
        /// </summary>
        public static string WWD_GoToEvent {
            get {
                return ResourceManager.GetString("WWD_GoToEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expose events.
        /// </summary>
        public static string WWD_ExposeEvent {
            get {
                return ResourceManager.GetString("WWD_ExposeEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrap as New Stencil....
        /// </summary>
        public static string WWD_WrapAsNewStencil {
            get {
                return ResourceManager.GetString("WWD_WrapAsNewStencil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrap as Existing Stencil.
        /// </summary>
        public static string WWD_WrapAsExistingStencil {
            get {
                return ResourceManager.GetString("WWD_WrapAsExistingStencil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unwrap Content.
        /// </summary>
        public static string WWD_UnwrapStencil {
            get {
                return ResourceManager.GetString("WWD_UnwrapStencil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Referenced Stencil.
        /// </summary>
        public static string WWD_OpenReferencedStencil {
            get {
                return ResourceManager.GetString("WWD_OpenReferencedStencil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Action.
        /// </summary>
        public static string WWD_InsertAction {
            get {
                return ResourceManager.GetString("WWD_InsertAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Attribute/Variable.
        /// </summary>
        public static string WWD_InsertAttributeVariable {
            get {
                return ResourceManager.GetString("WWD_InsertAttributeVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Table Column Before.
        /// </summary>
        public static string WWD_InsertTableColumnBefore {
            get {
                return ResourceManager.GetString("WWD_InsertTableColumnBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Table Row Before.
        /// </summary>
        public static string WWD_InsertTableRowBefore {
            get {
                return ResourceManager.GetString("WWD_InsertTableRowBefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Tab Page.
        /// </summary>
        public static string WWD_InsertTabPage {
            get {
                return ResourceManager.GetString("WWD_InsertTabPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Label.
        /// </summary>
        public static string WWD_RemoveLabel {
            get {
                return ResourceManager.GetString("WWD_RemoveLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename Named Layout.
        /// </summary>
        public static string WWD_RenameNamedLayout {
            get {
                return ResourceManager.GetString("WWD_RenameNamedLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Named Layout.
        /// </summary>
        public static string WWD_SelectNamedLayout {
            get {
                return ResourceManager.GetString("WWD_SelectNamedLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set as Default Named Layout.
        /// </summary>
        public static string WWD_SetDefaultNamedLayout {
            get {
                return ResourceManager.GetString("WWD_SetDefaultNamedLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Tab Page Left.
        /// </summary>
        public static string WWD_MoveTabLeft {
            get {
                return ResourceManager.GetString("WWD_MoveTabLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Move Tab Page Right.
        /// </summary>
        public static string WWD_MoveTabRight {
            get {
                return ResourceManager.GetString("WWD_MoveTabRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Action Group.
        /// </summary>
        public static string WWD_AddActionGroup {
            get {
                return ResourceManager.GetString("WWD_AddActionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Action Group.
        /// </summary>
        public static string WWD_DeleteActionGroup {
            get {
                return ResourceManager.GetString("WWD_DeleteActionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Action Group.
        /// </summary>
        public static string WWD_SelectActionGroup {
            get {
                return ResourceManager.GetString("WWD_SelectActionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open User Control.
        /// </summary>
        public static string WWD_OpenUserControl {
            get {
                return ResourceManager.GetString("WWD_OpenUserControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bring to Front.
        /// </summary>
        public static string WWD_BringToFront {
            get {
                return ResourceManager.GetString("WWD_BringToFront", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to Back.
        /// </summary>
        public static string WWD_SendToBack {
            get {
                return ResourceManager.GetString("WWD_SendToBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set as Root Form.
        /// </summary>
        public static string WWD_SetAsRootForm {
            get {
                return ResourceManager.GetString("WWD_SetAsRootForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Responsive Sizes.
        /// </summary>
        public static string WWD_ResponsiveSizes {
            get {
                return ResourceManager.GetString("WWD_ResponsiveSizes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Table Column After.
        /// </summary>
        public static string WWD_InsertTableColumnAfter {
            get {
                return ResourceManager.GetString("WWD_InsertTableColumnAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Table Row After.
        /// </summary>
        public static string WWD_InsertTableRowAfter {
            get {
                return ResourceManager.GetString("WWD_InsertTableRowAfter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Action Group.
        /// </summary>
        public static string WWD_InsertActionGroup {
            get {
                return ResourceManager.GetString("WWD_InsertActionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Search.
        /// </summary>
        public static string WWD_InsertSearch {
            get {
                return ResourceManager.GetString("WWD_InsertSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Text Block.
        /// </summary>
        public static string WWD_InsertTextblock {
            get {
                return ResourceManager.GetString("WWD_InsertTextblock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Image.
        /// </summary>
        public static string WWD_InsertImage {
            get {
                return ResourceManager.GetString("WWD_InsertImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrap as Stencil....
        /// </summary>
        public static string WWD_WrapAsStencilByDialog {
            get {
                return ResourceManager.GetString("WWD_WrapAsStencilByDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go to Class.
        /// </summary>
        public static string WWD_GoToClass {
            get {
                return ResourceManager.GetString("WWD_GoToClass", resourceCulture);
            }
        }
    }
}

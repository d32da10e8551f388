namespace Jalnora.Common.Controls.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Common.Controls.Resources.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string MECreateItemUndefined {
            get {
                return ResourceManager.GetString("MECreateItemUndefined", resourceCulture);
            }
        }
        
        public static string FormatMECreateItemUndefined(object arg0) {
            return FormatMECreateItemUndefined(Culture, arg0);
        }
        
        public static string FormatMECreateItemUndefined(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MECreateItemUndefined, arg0);
        }

        public static string MEDuplicateCellValue {
            get {
                return ResourceManager.GetString("MEDuplicateCellValue", resourceCulture);
            }
        }
        
        public static string FormatMEDuplicateCellValue(object arg0, object arg1, object arg2) {
            return FormatMEDuplicateCellValue(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatMEDuplicateCellValue(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, MEDuplicateCellValue, arg0, arg1, arg2);
        }

        public static string MEGenericInvalid {
            get {
                return ResourceManager.GetString("MEGenericInvalid", resourceCulture);
            }
        }
        
        public static string FormatMEGenericInvalid(object arg0, object arg1) {
            return FormatMEGenericInvalid(Culture, arg0, arg1);
        }
        
        public static string FormatMEGenericInvalid(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MEGenericInvalid, arg0, arg1);
        }
  
        public static string MEMissingEditorIcon {
            get {
                return ResourceManager.GetString("MEMissingEditorIcon", resourceCulture);
            }
        }
        
        public static string FormatMEMissingEditorIcon(object arg0, object arg1) {
            return FormatMEMissingEditorIcon(Culture, arg0, arg1);
        }
        
        public static string FormatMEMissingEditorIcon(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MEMissingEditorIcon, arg0, arg1);
        }

        public static string MMDeleteSelected {
            get {
                return ResourceManager.GetString("MMDeleteSelected", resourceCulture);
            }
        }
        
        public static string MMEditorCustomizationTitle {
            get {
                return ResourceManager.GetString("MMEditorCustomizationTitle", resourceCulture);
            }
        }
        
        public static string MMGenericDelete {
            get {
                return ResourceManager.GetString("MMGenericDelete", resourceCulture);
            }
        }
        
        public static string FormatMMGenericDelete(object arg0) {
            return FormatMMGenericDelete(Culture, arg0);
        }
        
        public static string FormatMMGenericDelete(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMGenericDelete, arg0);
        }

        public static string MMGenericEdit {
            get {
                return ResourceManager.GetString("MMGenericEdit", resourceCulture);
            }
        }
        
        public static string FormatMMGenericEdit(object arg0, object arg1) {
            return FormatMMGenericEdit(Culture, arg0, arg1);
        }
        
        public static string FormatMMGenericEdit(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MMGenericEdit, arg0, arg1);
        }
        
        public static string MMGenericInsert {
            get {
                return ResourceManager.GetString("MMGenericInsert", resourceCulture);
            }
        }
        
        public static string FormatMMGenericInsert(object arg0) {
            return FormatMMGenericInsert(Culture, arg0);
        }
        
        public static string FormatMMGenericInsert(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMGenericInsert, arg0);
        }
        
        public static string MMGenericRedo {
            get {
                return ResourceManager.GetString("MMGenericRedo", resourceCulture);
            }
        }
        
        public static string FormatMMGenericRedo(object arg0) {
            return FormatMMGenericRedo(Culture, arg0);
        }
        
        public static string FormatMMGenericRedo(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMGenericRedo, arg0);
        }

        public static string MMGenericReposition {
            get {
                return ResourceManager.GetString("MMGenericReposition", resourceCulture);
            }
        }
        
        public static string FormatMMGenericReposition(object arg0) {
            return FormatMMGenericReposition(Culture, arg0);
        }
        
        public static string FormatMMGenericReposition(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMGenericReposition, arg0);
        }
        
        public static string MMGenericUndo {
            get {
                return ResourceManager.GetString("MMGenericUndo", resourceCulture);
            }
        }
        
        public static string FormatMMGenericUndo(object arg0) {
            return FormatMMGenericUndo(Culture, arg0);
        }
        
        public static string FormatMMGenericUndo(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMGenericUndo, arg0);
        }
  
  
        public static string MMIndentSelected {
            get {
                return ResourceManager.GetString("MMIndentSelected", resourceCulture);
            }
        }

        public static string MMMoveDownSelected {
            get {
                return ResourceManager.GetString("MMMoveDownSelected", resourceCulture);
            }
        }
        
        public static string MMMoveUpSelected {
            get {
                return ResourceManager.GetString("MMMoveUpSelected", resourceCulture);
            }
        }
        

        public static string MMUndoEdit {
            get {
                return ResourceManager.GetString("MMUndoEdit", resourceCulture);
            }
        }
        


        public static string MMUnindentSelected {
            get {
                return ResourceManager.GetString("MMUnindentSelected", resourceCulture);
            }
        }

        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string DevExpress_BestFit {
            get {
                return ResourceManager.GetString("DevExpress_BestFit", resourceCulture);
            }
        }
        
        public static string DevExpress_BestFitAllClumns {
            get {
                return ResourceManager.GetString("DevExpress_BestFitAllClumns", resourceCulture);
            }
        }
        
        public static string DevExpress_ColumnChooser {
            get {
                return ResourceManager.GetString("DevExpress_ColumnChooser", resourceCulture);
            }
        }
        
        public static string DevExpress_SortAscending {
            get {
                return ResourceManager.GetString("DevExpress_SortAscending", resourceCulture);
            }
        }
        
        public static string DevExpress_SortDescending {
            get {
                return ResourceManager.GetString("DevExpress_SortDescending", resourceCulture);
            }
        }


        public static string DontSend {
            get {
                return ResourceManager.GetString("DontSend", resourceCulture);
            }
        }
        
        public static string SendError {
            get {
                return ResourceManager.GetString("SendError", resourceCulture);
            }
        }
        

        public static string DevExpress_TextCopy {
            get {
                return ResourceManager.GetString("DevExpress_TextCopy", resourceCulture);
            }
        }
        
        public static string DevExpress_TextCut {
            get {
                return ResourceManager.GetString("DevExpress_TextCut", resourceCulture);
            }
        }
        
        public static string DevExpress_TextDelete {
            get {
                return ResourceManager.GetString("DevExpress_TextDelete", resourceCulture);
            }
        }
        
        public static string DevExpress_TextPaste {
            get {
                return ResourceManager.GetString("DevExpress_TextPaste", resourceCulture);
            }
        }
        
        public static string DevExpress_TextSelectAll {
            get {
                return ResourceManager.GetString("DevExpress_TextSelectAll", resourceCulture);
            }
        }
        
        public static string DevExpress_TextUndo {
            get {
                return ResourceManager.GetString("DevExpress_TextUndo", resourceCulture);
            }
        }

        public static string DevExpress_PrintWarn_OutsideRightMargin {
            get {
                return ResourceManager.GetString("DevExpress_PrintWarn_OutsideRightMargin", resourceCulture);
            }
        }
        
        public static string FormatDevExpress_PrintWarn_OutsideRightMargin(object arg0) {
            return FormatDevExpress_PrintWarn_OutsideRightMargin(Culture, arg0);
        }
        
        public static string FormatDevExpress_PrintWarn_OutsideRightMargin(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DevExpress_PrintWarn_OutsideRightMargin, arg0);
        }

        public static string StandardDialogAbort {
            get {
                return ResourceManager.GetString("StandardDialogAbort", resourceCulture);
            }
        }
        

        public static string StandardDialogCancel {
            get {
                return ResourceManager.GetString("StandardDialogCancel", resourceCulture);
            }
        }
        
        public static string StandardDialogIgnore {
            get {
                return ResourceManager.GetString("StandardDialogIgnore", resourceCulture);
            }
        }
        
        public static string StandardDialogNo {
            get {
                return ResourceManager.GetString("StandardDialogNo", resourceCulture);
            }
        }
        
        public static string StandardDialogOK {
            get {
                return ResourceManager.GetString("StandardDialogOK", resourceCulture);
            }
        }
        
        public static string StandardDialogRetry {
            get {
                return ResourceManager.GetString("StandardDialogRetry", resourceCulture);
            }
        }
        
        public static string StandardDialogYes {
            get {
                return ResourceManager.GetString("StandardDialogYes", resourceCulture);
            }
        }
        
        public static string CopyMessageText {
            get {
                return ResourceManager.GetString("CopyMessageText", resourceCulture);
            }
        }

        public static string AdditionalInfo {
            get {
                return ResourceManager.GetString("AdditionalInfo", resourceCulture);
            }
        }
        
        public static string AdditionalData {
            get {
                return ResourceManager.GetString("AdditionalData", resourceCulture);
            }
        }
        
        public static string AllMessages {
            get {
                return ResourceManager.GetString("AllMessages", resourceCulture);
            }
        }
        
        public static string HelpLink {
            get {
                return ResourceManager.GetString("HelpLink", resourceCulture);
            }
        }
        
        public static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        public static string ShowTechnicalDetails {
            get {
                return ResourceManager.GetString("ShowTechnicalDetails", resourceCulture);
            }
        }
        
        public static string StackTrace {
            get {
                return ResourceManager.GetString("StackTrace", resourceCulture);
            }
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string Inherit {
            get {
                return ResourceManager.GetString("Inherit", resourceCulture);
            }
        }
        
        public static string NoColor {
            get {
                return ResourceManager.GetString("NoColor", resourceCulture);
            }
        }
        

        public static string CommandElapsedTime {
            get {
                return ResourceManager.GetString("CommandElapsedTime", resourceCulture);
            }
        }
        
        public static string FormatCommandElapsedTime(object arg0, object arg1) {
            return FormatCommandElapsedTime(Culture, arg0, arg1);
        }
        
        public static string FormatCommandElapsedTime(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CommandElapsedTime, arg0, arg1);
        }
    }
}

namespace Jalnora.Packages.Comparer.UI.Resources {
    using System;
    using System.Collections.Generic;
    
    public static class Messages {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Comparer.UI.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string Comparer {
            get {
                return ResourceManager.GetString("Comparer", resourceCulture);
            }
        }
        
        public static string Blame {
            get {
                return ResourceManager.GetString("Blame", resourceCulture);
            }
        }
        
        public static string MergeUsingReference {
            get {
                return ResourceManager.GetString("MergeUsingReference", resourceCulture);
            }
        }
        
        public static string FormatMergeUsingReference(object arg0) {
            return FormatMergeUsingReference(Culture, arg0);
        }
        
        public static string FormatMergeUsingReference(IFormatProvider provider, object arg0) {
            return String.Format(provider, MergeUsingReference, arg0);
        }
        
        public static string MMCompareSelectedObjects {
            get {
                return ResourceManager.GetString("MMCompareSelectedObjects", resourceCulture);
            }
        }
        
        public static string MMCompareSelectedVersions {
            get {
                return ResourceManager.GetString("MMCompareSelectedVersions", resourceCulture);
            }
        }
        
        public static string MMCompareWithActiveVersion {
            get {
                return ResourceManager.GetString("MMCompareWithActiveVersion", resourceCulture);
            }
        }
        
        public static string MMCompareWithCurrentRevision {
            get {
                return ResourceManager.GetString("MMCompareWithCurrentRevision", resourceCulture);
            }
        }
        
        public static string MMCompareWithOtherSelected {
            get {
                return ResourceManager.GetString("MMCompareWithOtherSelected", resourceCulture);
            }
        }
        
        public static string FormatMMCompareWithOtherSelected(object arg0) {
            return FormatMMCompareWithOtherSelected(Culture, arg0);
        }
        
        public static string FormatMMCompareWithOtherSelected(IFormatProvider provider, object arg0) {
            return String.Format(provider, MMCompareWithOtherSelected, arg0);
        }
        
        public static string MMCompareWithOtherVersion {
            get {
                return ResourceManager.GetString("MMCompareWithOtherVersion", resourceCulture);
            }
        }
        
        public static string FormatMMCompareWithOtherVersion(object arg0) {
            return FormatMMCompareWithOtherVersion(Culture, arg0);
        }
        
        public static string FormatMMCompareWithOtherVersion(IFormatProvider provider, object arg0) {
            return String.Format(provider, MMCompareWithOtherVersion, arg0);
        }
        
        public static string MMRevisionLastModification {
            get {
                return ResourceManager.GetString("MMRevisionLastModification", resourceCulture);
            }
        }
        
        public static string FormatMMRevisionLastModification(object arg0, object arg1) {
            return FormatMMRevisionLastModification(Culture, arg0, arg1);
        }

        public static string FormatMMRevisionLastModification(IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, MMRevisionLastModification, arg0, arg1);
        }

        public static string MMBlameRevisionDetail {
            get {
                return ResourceManager.GetString("MMBlameRevisionDetail", resourceCulture);
            }
        }
        
        public static string FormatMMBlameRevisionDetail(object arg0, object arg1, object arg2) {
            return FormatMMBlameRevisionDetail(Culture, arg0, arg1, arg2);
        }

        public static string FormatMMBlameRevisionDetail(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return String.Format(provider, MMBlameRevisionDetail, arg0, arg1, arg2);
        }

        public static string MMIncludeBlockInEdition {
            get {
                return ResourceManager.GetString("MMIncludeBlockInEdition", resourceCulture);
            }
        }
        
        public static string MMExcludeBlockFromEdition {
            get {
                return ResourceManager.GetString("MMExcludeBlockFromEdition", resourceCulture);
            }
        }
        
        public static string MMIncludeLineInEdition {
            get {
                return ResourceManager.GetString("MMIncludeLineInEdition", resourceCulture);
            }
        }
        
        public static string MMExcludeLineFromEdition {
            get {
                return ResourceManager.GetString("MMExcludeLineFromEdition", resourceCulture);
            }
        }
        
        public static string MMBlamePreviousRevision {
            get {
                return ResourceManager.GetString("MMBlamePreviousRevision", resourceCulture);
            }
        }
        
        public static string MMBlamePreviousRevisionNewWindow {
            get {
                return ResourceManager.GetString("MMBlamePreviousRevisionNewWindow", resourceCulture);
            }
        }
        
        public static string MMBlamePreviousRevisionCurrentWindow {
            get {
                return ResourceManager.GetString("MMBlamePreviousRevisionCurrentWindow", resourceCulture);
            }
        }
        
        public static string MMShowRevisionChanges {
            get {
                return ResourceManager.GetString("MMShowRevisionChanges", resourceCulture);
            }
        }
        
        public static string MMShowLog {
            get {
                return ResourceManager.GetString("MMShowLog", resourceCulture);
            }
        }

        public static string MMSelectLeftSideToCompare {
            get {
                return ResourceManager.GetString("MMSelectLeftSideToCompare", resourceCulture);
            }
        }
        
        public static string MMMergeVersions {
            get {
                return ResourceManager.GetString("MMMergeVersions", resourceCulture);
            }
        }
        
        public static string CouldNotCloseDocuments {
            get {
                return ResourceManager.GetString("CouldNotCloseDocuments", resourceCulture);
            }
        }

        public static string OptionChangedBackColor {
            get {
                return ResourceManager.GetString("OptionChangedBackColor", resourceCulture);
            }
        }
        
        public static string OptionChangedBackColorDescription {
            get {
                return ResourceManager.GetString("OptionChangedBackColorDescription", resourceCulture);
            }
        }

        public static string OptionDeletedBackColor {
            get {
                return ResourceManager.GetString("OptionDeletedBackColor", resourceCulture);
            }
        }
        
        public static string OptionDeletedBackColorDescription {
            get {
                return ResourceManager.GetString("OptionDeletedBackColorDescription", resourceCulture);
            }
        }
        
        public static string OptionInsertedBackColor {
            get {
                return ResourceManager.GetString("OptionInsertedBackColor", resourceCulture);
            }
        }
        
        public static string OptionInsertedBackColorDescription {
            get {
                return ResourceManager.GetString("OptionInsertedBackColorDescription", resourceCulture);
            }
        }

        public static string OptionChangedForeColor {
            get {
                return ResourceManager.GetString("OptionChangedForeColor", resourceCulture);
            }
        }
        
        public static string OptionChangedForeColorDescription {
            get {
                return ResourceManager.GetString("OptionChangedForeColorDescription", resourceCulture);
            }
        }
        
        public static string OptionDeletedForeColor {
            get {
                return ResourceManager.GetString("OptionDeletedForeColor", resourceCulture);
            }
        }
        
        public static string OptionDeletedForeColorDescription {
            get {
                return ResourceManager.GetString("OptionDeletedForeColorDescription", resourceCulture);
            }
        }
        
        public static string OptionInsertedForeColor {
            get {
                return ResourceManager.GetString("OptionInsertedForeColor", resourceCulture);
            }
        }
        
        public static string OptionInsertedForeColorDescription {
            get {
                return ResourceManager.GetString("OptionInsertedForeColorDescription", resourceCulture);
            }
        }

        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string BackColor {
            get {
                return ResourceManager.GetString("BackColor", resourceCulture);
            }
        }
        
        public static string ForeColor {
            get {
                return ResourceManager.GetString("ForeColor", resourceCulture);
            }
        }

        public static string ComparingObjects {
            get {
                return ResourceManager.GetString("ComparingObjects", resourceCulture);
            }
        }
        
        public static string FormatComparingObjects(object arg0, object arg1) {
            return FormatComparingObjects(Culture, arg0, arg1);
        }
        
        public static string FormatComparingObjects(IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, ComparingObjects, arg0, arg1);
        }
        
        public static string CategoriesSeparator {
            get {
                return ResourceManager.GetString("CategoriesSeparator", resourceCulture);
            }
        }
        
        public static string PropertiesSeparator {
            get {
                return ResourceManager.GetString("PropertiesSeparator", resourceCulture);
            }
        }
        
        public static string InMemoryRevision {
            get {
                return ResourceManager.GetString("InMemoryRevision", resourceCulture);
            }
        }
        
        public static string DataStores {
            get {
                return ResourceManager.GetString("DataStores", resourceCulture);
            }
        }
        
        public static string Environments {
            get {
                return ResourceManager.GetString("Environments", resourceCulture);
            }
        }

        public static string CompareSelectedObjects {
            get {
                return ResourceManager.GetString("CompareSelectedObjects", resourceCulture);
            }
        }
        
        public static string NoChanges {
            get {
                return ResourceManager.GetString("NoChanges", resourceCulture);
            }
        }
        
        public static string Added {
            get {
                return ResourceManager.GetString("Added", resourceCulture);
            }
        }
        
        public static string Changed {
            get {
                return ResourceManager.GetString("Changed", resourceCulture);
            }
        }
        
        public static string Removed {
            get {
                return ResourceManager.GetString("Removed", resourceCulture);
            }
        }
        
        public static string Include {
            get {
                return ResourceManager.GetString("Include", resourceCulture);
            }
        }
        
        public static string SelectedItemsCount {
            get {
                return ResourceManager.GetString("SelectedItemsCount", resourceCulture);
            }
        }
        
        public static string FormatSelectedItemsCount(object arg0, object arg1) {
            return FormatSelectedItemsCount(Culture, arg0, arg1);
        }
        
        public static string FormatSelectedItemsCount(IFormatProvider provider, object arg0, object arg1) {
            return String.Format(provider, SelectedItemsCount, arg0, arg1);
        }
        
        public static string ToolwindowMergeVersionsTitle {
            get {
                return ResourceManager.GetString("ToolwindowMergeVersionsTitle", resourceCulture);
            }
        }
        
        public static string BlameToolWindowRevisionLbl {
            get {
                return ResourceManager.GetString("BlameToolWindowRevisionLbl", resourceCulture);
            }
        }
    }
}

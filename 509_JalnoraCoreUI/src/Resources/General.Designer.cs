namespace Jalnora.Core.UI.Resources {
    using System;
    
    
    public static class General {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((General.resourceMan == null)) {
                    General.resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Core.UI.Resources.General", typeof(General).Assembly);
                }
                return General.resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return General.resourceCulture;
            }
            set {
                General.resourceCulture = value;
            }
        }
        
        public static string HMECurrentMapping {
            get {
                return General.ResourceManager.GetString("HMECurrentMapping", General.resourceCulture);
            }
        }
        
        public static string HMEErrLoadingMapingFileCaption {
            get {
                return General.ResourceManager.GetString("HMEErrLoadingMapingFileCaption", General.resourceCulture);
            }
        }
        
        public static string HMEErrLoadingMapingFileText {
            get {
                return General.ResourceManager.GetString("HMEErrLoadingMapingFileText", General.resourceCulture);
            }
        }
        
        public static string HMEErrSavingMappingFileCaption {
            get {
                return General.ResourceManager.GetString("HMEErrSavingMappingFileCaption", General.resourceCulture);
            }
        }
        
        public static string HMEErrSavingMappingFileText {
            get {
                return General.ResourceManager.GetString("HMEErrSavingMappingFileText", General.resourceCulture);
            }
        }
        
        public static string HMEFilterNotSelectedCaption {
            get {
                return General.ResourceManager.GetString("HMEFilterNotSelectedCaption", General.resourceCulture);
            }
        }
        
        public static string HMEFilterNotSelectedText {
            get {
                return General.ResourceManager.GetString("HMEFilterNotSelectedText", General.resourceCulture);
            }
        }
        
        public static string FormatHMEFilterNotSelectedText(object arg0)
        {
            return FormatHMEFilterNotSelectedText(Culture, arg0);
        }
        public static string FormatHMEFilterNotSelectedText(System.IFormatProvider provider, object arg0)
        {
            return string.Format(provider, General.HMEFilterNotSelectedText, arg0);

        }
        
        public static string HMEFilters {
            get {
                return General.ResourceManager.GetString("HMEFilters", General.resourceCulture);
            }
        }
        
        public static string HMEHelpMapping {
            get {
                return General.ResourceManager.GetString("HMEHelpMapping", General.resourceCulture);
            }
        }
        
        public static string HMEInvalidMappingFormatCaption {
            get {
                return General.ResourceManager.GetString("HMEInvalidMappingFormatCaption", General.resourceCulture);
            }
        }
        
        public static string HMEInvalidMappingFormatText {
            get {
                return General.ResourceManager.GetString("HMEInvalidMappingFormatText", General.resourceCulture);
            }
        }
        
        public static string HMEKeywordNotSelectedCaption {
            get {
                return General.ResourceManager.GetString("HMEKeywordNotSelectedCaption", General.resourceCulture);
            }
        }
        
        public static string HMEKeywordNotSelectedText {
            get {
                return General.ResourceManager.GetString("HMEKeywordNotSelectedText", General.resourceCulture);
            }
        }
        
        public static string HMEKeywords {
            get {
                return General.ResourceManager.GetString("HMEKeywords", General.resourceCulture);
            }
        }
        
        public static string HMEMappingFile {
            get {
                return General.ResourceManager.GetString("HMEMappingFile", General.resourceCulture);
            }
        }
        
        public static string HMEMappingFileNotFoundCaption {
            get {
                return General.ResourceManager.GetString("HMEMappingFileNotFoundCaption", General.resourceCulture);
            }
        }
        
        public static string HMEMappingFileNotFoundText {
            get {
                return General.ResourceManager.GetString("HMEMappingFileNotFoundText", General.resourceCulture);
            }
        }
        
        public static string HMEMappingsLocation {
            get {
                return General.ResourceManager.GetString("HMEMappingsLocation", General.resourceCulture);
            }
        }
        
        public static string HMEReplaceKeywordCaption {
            get {
                return General.ResourceManager.GetString("HMEReplaceKeywordCaption", General.resourceCulture);
            }
        }
        
        public static string HMEReplaceKeywordText {
            get {
                return General.ResourceManager.GetString("HMEReplaceKeywordText", General.resourceCulture);
            }
        }
        
        public static string FormatHMEReplaceKeywordText(object arg0, object arg1)
        {
            return FormatHMEReplaceKeywordText(Culture, arg0, arg1);
        }
        public static string FormatHMEReplaceKeywordText(System.IFormatProvider provider, object arg0, object arg1)
        {
            return string.Format(provider, General.HMEReplaceKeywordText, arg0, arg1);

        }
        
        public static string HMEToolWindowTitle {
            get {
                return General.ResourceManager.GetString("HMEToolWindowTitle", General.resourceCulture);
            }
        }
        
        public static string HMETooltipWithFilter {
            get {
                return General.ResourceManager.GetString("HMETooltipWithFilter", General.resourceCulture);
            }
        }
        
        public static string FormatHMETooltipWithFilter(object arg0, object arg1, object arg2, object arg3)
        {
            return FormatHMETooltipWithFilter(Culture, arg0, arg1, arg2, arg3);
        }
        public static string FormatHMETooltipWithFilter(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
        {
            return string.Format(provider, General.HMETooltipWithFilter, arg0, arg1, arg2, arg3);

        }
        
        public static string HMETooltipWithoutFilter {
            get {
                return General.ResourceManager.GetString("HMETooltipWithoutFilter", General.resourceCulture);
            }
        }
        
        public static string FormatHMETooltipWithoutFilter(object arg0)
        {
            return FormatHMETooltipWithoutFilter(Culture, arg0);
        }
        public static string FormatHMETooltipWithoutFilter(System.IFormatProvider provider, object arg0)
        {
            return string.Format(provider, General.HMETooltipWithoutFilter, arg0);

        }
        
        public static string HMEUpdate {
            get {
                return General.ResourceManager.GetString("HMEUpdate", General.resourceCulture);
            }
        }
        
        public static string HMEWithoutFilters {
            get {
                return General.ResourceManager.GetString("HMEWithoutFilters", General.resourceCulture);
            }
        }
        
        public static string Align {
            get {
                return General.ResourceManager.GetString("Align", General.resourceCulture);
            }
        }
        
        public static string AlignCenter {
            get {
                return General.ResourceManager.GetString("AlignCenter", General.resourceCulture);
            }
        }
        
        public static string AlignLeft {
            get {
                return General.ResourceManager.GetString("AlignLeft", General.resourceCulture);
            }
        }
        
        public static string AlignRight {
            get {
                return General.ResourceManager.GetString("AlignRight", General.resourceCulture);
            }
        }
        
        public static string AlignToGrid {
            get {
                return General.ResourceManager.GetString("AlignToGrid", General.resourceCulture);
            }
        }
        
        public static string BackColor {
            get {
                return General.ResourceManager.GetString("BackColor", General.resourceCulture);
            }
        }
        
        public static string Bold {
            get {
                return General.ResourceManager.GetString("Bold", General.resourceCulture);
            }
        }
        
        public static string BringToFront {
            get {
                return General.ResourceManager.GetString("BringToFront", General.resourceCulture);
            }
        }
        
        public static string Build {
            get {
                return General.ResourceManager.GetString("Build", General.resourceCulture);
            }
        }
        
        public static string CategoryView {
            get {
                return General.ResourceManager.GetString("CategoryView", General.resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return General.ResourceManager.GetString("Close", General.resourceCulture);
            }
        }
        
        public static string Contents {
            get {
                return General.ResourceManager.GetString("Contents", General.resourceCulture);
            }
        }
        
        public static string ControlsAlignBottom {
            get {
                return General.ResourceManager.GetString("ControlsAlignBottom", General.resourceCulture);
            }
        }
        
        public static string ControlsAlignCenter {
            get {
                return General.ResourceManager.GetString("ControlsAlignCenter", General.resourceCulture);
            }
        }
        
        public static string ControlsAlignLeft {
            get {
                return General.ResourceManager.GetString("ControlsAlignLeft", General.resourceCulture);
            }
        }
        
        public static string ControlsAlignMiddle {
            get {
                return General.ResourceManager.GetString("ControlsAlignMiddle", General.resourceCulture);
            }
        }
        
        public static string ControlsAlignRight {
            get {
                return General.ResourceManager.GetString("ControlsAlignRight", General.resourceCulture);
            }
        }
        
        public static string ControlsAlignTop {
            get {
                return General.ResourceManager.GetString("ControlsAlignTop", General.resourceCulture);
            }
        }
        
        public static string Copy {
            get {
                return General.ResourceManager.GetString("Copy", General.resourceCulture);
            }
        }
        
        public static string CreateDefaultAll {
            get {
                return General.ResourceManager.GetString("CreateDefaultAll", General.resourceCulture);
            }
        }
        
        public static string Cut {
            get {
                return General.ResourceManager.GetString("Cut", General.resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return General.ResourceManager.GetString("Edit", General.resourceCulture);
            }
        }
        
        public static string File {
            get {
                return General.ResourceManager.GetString("File", General.resourceCulture);
            }
        }
        
        public static string FocusToolWindow {
            get {
                return General.ResourceManager.GetString("FocusToolWindow", General.resourceCulture);
            }
        }
        
        public static string FolderView {
            get {
                return General.ResourceManager.GetString("FolderView", General.resourceCulture);
            }
        }
        
        public static string FontColor {
            get {
                return General.ResourceManager.GetString("FontColor", General.resourceCulture);
            }
        }
        
        public static string FontName {
            get {
                return General.ResourceManager.GetString("FontName", General.resourceCulture);
            }
        }
        
        public static string FontSize {
            get {
                return General.ResourceManager.GetString("FontSize", General.resourceCulture);
            }
        }
        
        public static string Formatting {
            get {
                return General.ResourceManager.GetString("Formatting", General.resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return General.ResourceManager.GetString("Help", General.resourceCulture);
            }
        }
        
        public static string HorizontalCenter {
            get {
                return General.ResourceManager.GetString("HorizontalCenter", General.resourceCulture);
            }
        }
        
        public static string HorizontalDecreaseSpace {
            get {
                return General.ResourceManager.GetString("HorizontalDecreaseSpace", General.resourceCulture);
            }
        }
        
        public static string HorizontalIncreaseSpace {
            get {
                return General.ResourceManager.GetString("HorizontalIncreaseSpace", General.resourceCulture);
            }
        }
        
        public static string HorizontalMakeEqualSpace {
            get {
                return General.ResourceManager.GetString("HorizontalMakeEqualSpace", General.resourceCulture);
            }
        }
        
        public static string HorizontalRemoveSpace {
            get {
                return General.ResourceManager.GetString("HorizontalRemoveSpace", General.resourceCulture);
            }
        }
        
        public static string HorizontalSpace {
            get {
                return General.ResourceManager.GetString("HorizontalSpace", General.resourceCulture);
            }
        }
        
        public static string Insert {
            get {
                return General.ResourceManager.GetString("Insert", General.resourceCulture);
            }
        }
        
        public static string Italic {
            get {
                return General.ResourceManager.GetString("Italic", General.resourceCulture);
            }
        }
        
        public static string KnowledgeBaseNavigator {
            get {
                return General.ResourceManager.GetString("KnowledgeBaseNavigator", General.resourceCulture);
            }
        }
        
        public static string LastestChangesView {
            get {
                return General.ResourceManager.GetString("LastestChangesView", General.resourceCulture);
            }
        }
        
        public static string Layout {
            get {
                return General.ResourceManager.GetString("Layout", General.resourceCulture);
            }
        }
        
        public static string MMAboutApplication {
            get {
                return General.ResourceManager.GetString("MMAboutApplication", General.resourceCulture);
            }
        }
        
        public static string MMLicenseManager {
            get {
                return General.ResourceManager.GetString("MMLicenseManager", General.resourceCulture);
            }
        }
        
        public static string MMCloseAllDocuments {
            get {
                return General.ResourceManager.GetString("MMCloseAllDocuments", General.resourceCulture);
            }
        }
        
        public static string MMCloseAllDocumentsButThis {
            get {
                return General.ResourceManager.GetString("MMCloseAllDocumentsButThis", General.resourceCulture);
            }
        }
        
        public static string MMCloseKB {
            get {
                return General.ResourceManager.GetString("MMCloseKB", General.resourceCulture);
            }
        }
        
        public static string MMCreateDefault {
            get {
                return General.ResourceManager.GetString("MMCreateDefault", General.resourceCulture);
            }
        }
        
        public static string MMDelete {
            get {
                return General.ResourceManager.GetString("MMDelete", General.resourceCulture);
            }
        }
        
        public static string MMEditConnection {
            get {
                return General.ResourceManager.GetString("MMEditConnection", General.resourceCulture);
            }
        }
        
        public static string MMExit {
            get {
                return General.ResourceManager.GetString("MMExit", General.resourceCulture);
            }
        }
        
        public static string MMExploreKnowledgeBaseDirectory {
            get {
                return General.ResourceManager.GetString("MMExploreKnowledgeBaseDirectory", General.resourceCulture);
            }
        }
        
        public static string MMExploreTargetEnvironmentDirectory {
            get {
                return General.ResourceManager.GetString("MMExploreTargetEnvironmentDirectory", General.resourceCulture);
            }
        }
        
        public static string MMExtensionManager {
            get {
                return General.ResourceManager.GetString("MMExtensionManager", General.resourceCulture);
            }
        }
        
        public static string MMFind {
            get {
                return General.ResourceManager.GetString("MMFind", General.resourceCulture);
            }
        }
        
        public static string MMFindNext {
            get {
                return General.ResourceManager.GetString("MMFindNext", General.resourceCulture);
            }
        }
        
        public static string MMFindNextSelection {
            get {
                return General.ResourceManager.GetString("MMFindNextSelection", General.resourceCulture);
            }
        }
        
        public static string MMFindPrevious {
            get {
                return General.ResourceManager.GetString("MMFindPrevious", General.resourceCulture);
            }
        }
        
        public static string MMFindPreviousSelection {
            get {
                return General.ResourceManager.GetString("MMFindPreviousSelection", General.resourceCulture);
            }
        }
        
        public static string MMFullScreen {
            get {
                return General.ResourceManager.GetString("MMFullScreen", General.resourceCulture);
            }
        }
        
        public static string MMGoToLine {
            get {
                return General.ResourceManager.GetString("MMGoToLine", General.resourceCulture);
            }
        }
        
        public static string MMIndent {
            get {
                return General.ResourceManager.GetString("MMIndent", General.resourceCulture);
            }
        }
        
        public static string MMLocateInFolderView {
            get {
                return General.ResourceManager.GetString("MMLocateInFolderView", General.resourceCulture);
            }
        }
        
        public static string MMNewCategory {
            get {
                return General.ResourceManager.GetString("MMNewCategory", General.resourceCulture);
            }
        }
        
        public static string MMNewFolder {
            get {
                return General.ResourceManager.GetString("MMNewFolder", General.resourceCulture);
            }
        }
        
        public static string MMNewKBFromServer {
            get {
                return General.ResourceManager.GetString("MMNewKBFromServer", General.resourceCulture);
            }
        }
        
        public static string MMNewKnowledgeBase {
            get {
                return General.ResourceManager.GetString("MMNewKnowledgeBase", General.resourceCulture);
            }
        }
        
        public static string MMNewModel {
            get {
                return General.ResourceManager.GetString("MMNewModel", General.resourceCulture);
            }
        }
        
        public static string MMNewObject {
            get {
                return General.ResourceManager.GetString("MMNewObject", General.resourceCulture);
            }
        }
        
        public static string MMOpen {
            get {
                return General.ResourceManager.GetString("MMOpen", General.resourceCulture);
            }
        }
        
        public static string MMOpenKnowledgeBase {
            get {
                return General.ResourceManager.GetString("MMOpenKnowledgeBase", General.resourceCulture);
            }
        }
        
        public static string MMOpenObject {
            get {
                return General.ResourceManager.GetString("MMOpenObject", General.resourceCulture);
            }
        }
        
        public static string MMProperties {
            get {
                return General.ResourceManager.GetString("MMProperties", General.resourceCulture);
            }
        }
        
        public static string MMReferences {
            get {
                return General.ResourceManager.GetString("MMReferences", General.resourceCulture);
            }
        }
        
        public static string MMReplace {
            get {
                return General.ResourceManager.GetString("MMReplace", General.resourceCulture);
            }
        }
        
        public static string MMSaveAll {
            get {
                return General.ResourceManager.GetString("MMSaveAll", General.resourceCulture);
            }
        }
        
        public static string MMSaveAs {
            get {
                return General.ResourceManager.GetString("MMSaveAs", General.resourceCulture);
            }
        }
        
        public static string MMSelectAll {
            get {
                return General.ResourceManager.GetString("MMSelectAll", General.resourceCulture);
            }
        }
        
        public static string MMSendKBToServer {
            get {
                return General.ResourceManager.GetString("MMSendKBToServer", General.resourceCulture);
            }
        }
        
        public static string MMSetAsActive {
            get {
                return General.ResourceManager.GetString("MMSetAsActive", General.resourceCulture);
            }
        }
        
        public static string MMShowCategoryView {
            get {
                return General.ResourceManager.GetString("MMShowCategoryView", General.resourceCulture);
            }
        }
        
        public static string MMShowFolderView {
            get {
                return General.ResourceManager.GetString("MMShowFolderView", General.resourceCulture);
            }
        }
        
        public static string MMShowPreferences {
            get {
                return General.ResourceManager.GetString("MMShowPreferences", General.resourceCulture);
            }
        }
        
        public static string MMStatusBar {
            get {
                return General.ResourceManager.GetString("MMStatusBar", General.resourceCulture);
            }
        }
        
        public static string MMTabbedDocuments {
            get {
                return General.ResourceManager.GetString("MMTabbedDocuments", General.resourceCulture);
            }
        }
        
        public static string MMToolWindows {
            get {
                return General.ResourceManager.GetString("MMToolWindows", General.resourceCulture);
            }
        }
        
        public static string MMUnindent {
            get {
                return General.ResourceManager.GetString("MMUnindent", General.resourceCulture);
            }
        }
        
        public static string MMViewHistory {
            get {
                return General.ResourceManager.GetString("MMViewHistory", General.resourceCulture);
            }
        }
        
        public static string MMViewObjects {
            get {
                return General.ResourceManager.GetString("MMViewObjects", General.resourceCulture);
            }
        }
        
        public static string New {
            get {
                return General.ResourceManager.GetString("New", General.resourceCulture);
            }
        }
        
        public static string NewModel {
            get {
                return General.ResourceManager.GetString("NewModel", General.resourceCulture);
            }
        }
        
        public static string Open1 {
            get {
                return General.ResourceManager.GetString("Open1", General.resourceCulture);
            }
        }
        
        public static string OpenFile {
            get {
                return General.ResourceManager.GetString("OpenFile", General.resourceCulture);
            }
        }
        
        public static string OpenPart {
            get {
                return General.ResourceManager.GetString("OpenPart", General.resourceCulture);
            }
        }
        
        public static string OpenSelectedObjectPart {
            get {
                return General.ResourceManager.GetString("OpenSelectedObjectPart", General.resourceCulture);
            }
        }
        
        public static string Options {
            get {
                return General.ResourceManager.GetString("Options", General.resourceCulture);
            }
        }
        
        public static string OtherToolWindows {
            get {
                return General.ResourceManager.GetString("OtherToolWindows", General.resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return General.ResourceManager.GetString("Paste", General.resourceCulture);
            }
        }
        
        public static string Print {
            get {
                return General.ResourceManager.GetString("Print", General.resourceCulture);
            }
        }
        
        public static string PrintPreview {
            get {
                return General.ResourceManager.GetString("PrintPreview", General.resourceCulture);
            }
        }
        
        public static string RecentKBs {
            get {
                return General.ResourceManager.GetString("RecentKBs", General.resourceCulture);
            }
        }
        
        public static string Redo {
            get {
                return General.ResourceManager.GetString("Redo", General.resourceCulture);
            }
        }
        
        public static string References1 {
            get {
                return General.ResourceManager.GetString("References1", General.resourceCulture);
            }
        }
        
        public static string Rename {
            get {
                return General.ResourceManager.GetString("Rename", General.resourceCulture);
            }
        }
        
        public static string SameHeight {
            get {
                return General.ResourceManager.GetString("SameHeight", General.resourceCulture);
            }
        }
        
        public static string SameSize {
            get {
                return General.ResourceManager.GetString("SameSize", General.resourceCulture);
            }
        }
        
        public static string SameWidth {
            get {
                return General.ResourceManager.GetString("SameWidth", General.resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return General.ResourceManager.GetString("Save", General.resourceCulture);
            }
        }
        
        public static string SaveToFile {
            get {
                return General.ResourceManager.GetString("SaveToFile", General.resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return General.ResourceManager.GetString("Search", General.resourceCulture);
            }
        }
        
        public static string SendToBack {
            get {
                return General.ResourceManager.GetString("SendToBack", General.resourceCulture);
            }
        }
        
        public static string SendToMail {
            get {
                return General.ResourceManager.GetString("SendToMail", General.resourceCulture);
            }
        }
        
        public static string Size {
            get {
                return General.ResourceManager.GetString("Size", General.resourceCulture);
            }
        }
        
        public static string SizeToGrid {
            get {
                return General.ResourceManager.GetString("SizeToGrid", General.resourceCulture);
            }
        }
        
        public static string Tools {
            get {
                return General.ResourceManager.GetString("Tools", General.resourceCulture);
            }
        }
        
        public static string Underline {
            get {
                return General.ResourceManager.GetString("Underline", General.resourceCulture);
            }
        }
        
        public static string Undo {
            get {
                return General.ResourceManager.GetString("Undo", General.resourceCulture);
            }
        }
        
        public static string UndoCloseDocument {
            get {
                return General.ResourceManager.GetString("UndoCloseDocument", General.resourceCulture);
            }
        }
        
        public static string VersionManager {
            get {
                return General.ResourceManager.GetString("VersionManager", General.resourceCulture);
            }
        }
        
        public static string VerticalCenter {
            get {
                return General.ResourceManager.GetString("VerticalCenter", General.resourceCulture);
            }
        }
        
        public static string VerticalDecreaseSpace {
            get {
                return General.ResourceManager.GetString("VerticalDecreaseSpace", General.resourceCulture);
            }
        }
        
        public static string VerticalIncreaseSpace {
            get {
                return General.ResourceManager.GetString("VerticalIncreaseSpace", General.resourceCulture);
            }
        }
        
        public static string VerticalMakeEqualSpace {
            get {
                return General.ResourceManager.GetString("VerticalMakeEqualSpace", General.resourceCulture);
            }
        }
        
        public static string VerticalRemoveSpace {
            get {
                return General.ResourceManager.GetString("VerticalRemoveSpace", General.resourceCulture);
            }
        }
        
        public static string VerticalSpace {
            get {
                return General.ResourceManager.GetString("VerticalSpace", General.resourceCulture);
            }
        }
        
        public static string View {
            get {
                return General.ResourceManager.GetString("View", General.resourceCulture);
            }
        }
        
        public static string ViewKBInformation {
            get {
                return General.ResourceManager.GetString("ViewKBInformation", General.resourceCulture);
            }
        }
        
        public static string Window {
            get {
                return General.ResourceManager.GetString("Window", General.resourceCulture);
            }
        }
        
        public static string WorkWithObjects {
            get {
                return General.ResourceManager.GetString("WorkWithObjects", General.resourceCulture);
            }
        }
        
        public static string wrdListObjectTitle {
            get {
                return General.ResourceManager.GetString("wrdListObjectTitle", General.resourceCulture);
            }
        }
        
        public static string wrdModelTreeTitle {
            get {
                return General.ResourceManager.GetString("wrdModelTreeTitle", General.resourceCulture);
            }
        }
        
        public static string wrdOutlinerTitle {
            get {
                return General.ResourceManager.GetString("wrdOutlinerTitle", General.resourceCulture);
            }
        }
        
        public static string wrdOutputTitle {
            get {
                return General.ResourceManager.GetString("wrdOutputTitle", General.resourceCulture);
            }
        }
        
        public static string wrdPropertyInspectorTitle {
            get {
                return General.ResourceManager.GetString("wrdPropertyInspectorTitle", General.resourceCulture);
            }
        }
        
        public static string wrdToolboxTitle {
            get {
                return General.ResourceManager.GetString("wrdToolboxTitle", General.resourceCulture);
            }
        }
        
        public static string Zoom {
            get {
                return General.ResourceManager.GetString("Zoom", General.resourceCulture);
            }
        }
        
        public static string Zoom100 {
            get {
                return General.ResourceManager.GetString("Zoom100", General.resourceCulture);
            }
        }
        
        public static string Zoom150 {
            get {
                return General.ResourceManager.GetString("Zoom150", General.resourceCulture);
            }
        }
        
        public static string Zoom200 {
            get {
                return General.ResourceManager.GetString("Zoom200", General.resourceCulture);
            }
        }
        
        public static string Zoom300 {
            get {
                return General.ResourceManager.GetString("Zoom300", General.resourceCulture);
            }
        }
        
        public static string Zoom400 {
            get {
                return General.ResourceManager.GetString("Zoom400", General.resourceCulture);
            }
        }
        
        public static string Zoom50 {
            get {
                return General.ResourceManager.GetString("Zoom50", General.resourceCulture);
            }
        }
        
        public static string Zoom800 {
            get {
                return General.ResourceManager.GetString("Zoom800", General.resourceCulture);
            }
        }
        
        public static string ZoomIn {
            get {
                return General.ResourceManager.GetString("ZoomIn", General.resourceCulture);
            }
        }
        
        public static string ZoomOut {
            get {
                return General.ResourceManager.GetString("ZoomOut", General.resourceCulture);
            }
        }
        
        public static string SearchContents {
            get {
                return General.ResourceManager.GetString("SearchContents", General.resourceCulture);
            }
        }
        
        public static string wrdHelpSearch {
            get {
                return General.ResourceManager.GetString("wrdHelpSearch", General.resourceCulture);
            }
        }
        
        public static string MMNewVersionFromServer {
            get {
                return General.ResourceManager.GetString("MMNewVersionFromServer", General.resourceCulture);
            }
        }
        
        public static string HideDetails {
            get {
                return General.ResourceManager.GetString("HideDetails", General.resourceCulture);
            }
        }
        
        public static string ShowDetails {
            get {
                return General.ResourceManager.GetString("ShowDetails", General.resourceCulture);
            }
        }
        
        public static string PageSetup {
            get {
                return General.ResourceManager.GetString("PageSetup", General.resourceCulture);
            }
        }
        
        public static string MMRevert {
            get {
                return General.ResourceManager.GetString("MMRevert", General.resourceCulture);
            }
        }
        
        public static string MMTraining {
            get {
                return General.ResourceManager.GetString("MMTraining", General.resourceCulture);
            }
        }
        
        public static string MMGXplatformgallery {
            get {
                return General.ResourceManager.GetString("MMGXplatformgallery", General.resourceCulture);
            }
        }
        
        public static string Extensions {
            get {
                return General.ResourceManager.GetString("Extensions", General.resourceCulture);
            }
        }
        
        public static string RecentObjects {
            get {
                return General.ResourceManager.GetString("RecentObjects", General.resourceCulture);
            }
        }
        
        public static string Advanced {
            get {
                return General.ResourceManager.GetString("Advanced", General.resourceCulture);
            }
        }
        
        public static string MMNewModule {
            get {
                return General.ResourceManager.GetString("MMNewModule", General.resourceCulture);
            }
        }
        
        public static string ZoomFactor {
            get {
                return General.ResourceManager.GetString("ZoomFactor", General.resourceCulture);
            }
        }
        
        public static string ErrorList {
            get {
                return General.ResourceManager.GetString("ErrorList", General.resourceCulture);
            }
        }
        
        public static string Errors {
            get {
                return General.ResourceManager.GetString("Errors", General.resourceCulture);
            }
        }

        public static string FormatErrors(object arg0)
        {
            return FormatErrors(Culture, arg0);
        }
        public static string FormatErrors(System.IFormatProvider provider, object arg0)
        {
            return string.Format(provider, General.Errors, arg0);

        }
        
        public static string Warnings {
            get {
                return General.ResourceManager.GetString("Warnings", General.resourceCulture);
            }
        }

        public static string FormatWarnings(object arg0)
        {
            return FormatWarnings(General.Culture, arg0);
        }
        public static string FormatWarnings(System.IFormatProvider provider, object arg0)
        {
            return string.Format(provider, General.Warnings, arg0);

        }
        
        public static string ConvertToFolder {
            get {
                return General.ResourceManager.GetString("ConvertToFolder", General.resourceCulture);
            }
        }
        
        public static string ConvertToModule {
            get {
                return General.ResourceManager.GetString("ConvertToModule", General.resourceCulture);
            }
        }
        
        public static string ShowGrid {
            get {
                return General.ResourceManager.GetString("ShowGrid", General.resourceCulture);
            }
        }
        
        public static string KBDetailControlDateFormat {
            get {
                return General.ResourceManager.GetString("KBDetailControlDateFormat", General.resourceCulture);
            }
        }
        
        public static string PasteJson {
            get {
                return General.ResourceManager.GetString("PasteJson", General.resourceCulture);
            }
        }
        
        public static string PasteSpecial {
            get {
                return General.ResourceManager.GetString("PasteSpecial", General.resourceCulture);
            }
        }
        
        public static string CategoryAll {
            get {
                return General.ResourceManager.GetString("CategoryAll", General.resourceCulture);
            }
        }
        
        public static string CategoryObjects {
            get {
                return General.ResourceManager.GetString("CategoryObjects", General.resourceCulture);
            }
        }
        
        public static string CloseDevTools {
            get {
                return General.ResourceManager.GetString("CloseDevTools", General.resourceCulture);
            }
        }
        
        public static string ShowDevTools {
            get {
                return General.ResourceManager.GetString("ShowDevTools", General.resourceCulture);
            }
        }
        
        public static string ViewSource {
            get {
                return General.ResourceManager.GetString("ViewSource", General.resourceCulture);
            }
        }
        
        public static string CMDEnvironmentDirectory {
            get {
                return General.ResourceManager.GetString("CMDEnvironmentDirectory", General.resourceCulture);
            }
        }
    }
}

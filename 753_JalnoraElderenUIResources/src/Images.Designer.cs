namespace Jalnora.Elderen.UI.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Images {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Elderen.UI.Resources.Images", typeof(Images).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Icon Button {
            get {
                object obj = ResourceManager.GetObject("Button", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Canvas {
            get {
                object obj = ResourceManager.GetObject("Canvas", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ContentPlaceHolder {
            get {
                object obj = ResourceManager.GetObject("ContentPlaceHolder", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DataArea {
            get {
                object obj = ResourceManager.GetObject("DataArea", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Domain {
            get {
                object obj = ResourceManager.GetObject("Domain", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlAttribute {
            get {
                object obj = ResourceManager.GetObject("htmlAttribute", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon EmbeddedPage {
            get {
                object obj = ResourceManager.GetObject("EmbeddedPage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Empty {
            get {
                object obj = ResourceManager.GetObject("Empty", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ErrorViewer {
            get {
                object obj = ResourceManager.GetObject("ErrorViewer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon FreeStyleGrid {
            get {
                object obj = ResourceManager.GetObject("FreeStyleGrid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon GoToParent {
            get {
                object obj = ResourceManager.GetObject("GoToParent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Grid {
            get {
                object obj = ResourceManager.GetObject("Grid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlFieldset {
            get {
                object obj = ResourceManager.GetObject("htmlFieldset", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlA {
            get {
                object obj = ResourceManager.GetObject("htmlA", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlButton {
            get {
                object obj = ResourceManager.GetObject("htmlButton", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlColumn {
            get {
                object obj = ResourceManager.GetObject("htmlColumn", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlContentPlaceHolder {
            get {
                object obj = ResourceManager.GetObject("htmlContentPlaceHolder", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlDataArea {
            get {
                object obj = ResourceManager.GetObject("htmlDataArea", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlElement {
            get {
                object obj = ResourceManager.GetObject("htmlElement", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlEmbeddedPage {
            get {
                object obj = ResourceManager.GetObject("htmlEmbeddedPage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlErrorViewer {
            get {
                object obj = ResourceManager.GetObject("htmlErrorViewer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlFreeStyleGrid {
            get {
                object obj = ResourceManager.GetObject("htmlFreeStyleGrid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlGrid {
            get {
                object obj = ResourceManager.GetObject("htmlGrid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlLayout {
            get {
                object obj = ResourceManager.GetObject("htmlLayout", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlTable {
            get {
                object obj = ResourceManager.GetObject("htmlTable", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlTextBlock {
            get {
                object obj = ResourceManager.GetObject("htmlTextBlock", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlWebComponent {
            get {
                object obj = ResourceManager.GetObject("htmlWebComponent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Hyperlink {
            get {
                object obj = ResourceManager.GetObject("Hyperlink", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Image {
            get {
                object obj = ResourceManager.GetObject("Image", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Languages {
            get {
                object obj = ResourceManager.GetObject("Languages", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Layout {
            get {
                object obj = ResourceManager.GetObject("Layout", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlHr {
            get {
                object obj = ResourceManager.GetObject("htmlHr", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Rectangle {
            get {
                object obj = ResourceManager.GetObject("Rectangle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlDiv {
            get {
                object obj = ResourceManager.GetObject("htmlDiv", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Tab {
            get {
                object obj = ResourceManager.GetObject("Tab", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Table {
            get {
                object obj = ResourceManager.GetObject("Table", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableColumn {
            get {
                object obj = ResourceManager.GetObject("TableColumn", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TextBlock {
            get {
                object obj = ResourceManager.GetObject("TextBlock", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Tree {
            get {
                object obj = ResourceManager.GetObject("Tree", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Variable {
            get {
                object obj = ResourceManager.GetObject("Variable", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Variables {
            get {
                object obj = ResourceManager.GetObject("Variables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon WebComponent {
            get {
                object obj = ResourceManager.GetObject("WebComponent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Edit {
            get {
                object obj = ResourceManager.GetObject("Edit", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Group {
            get {
                object obj = ResourceManager.GetObject("Group", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlImg {
            get {
                object obj = ResourceManager.GetObject("htmlImg", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlSpan {
            get {
                object obj = ResourceManager.GetObject("htmlSpan", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlTree {
            get {
                object obj = ResourceManager.GetObject("htmlTree", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LayoutHtml {
            get {
                object obj = ResourceManager.GetObject("LayoutHtml", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Line {
            get {
                object obj = ResourceManager.GetObject("Line", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Printblock {
            get {
                object obj = ResourceManager.GetObject("Printblock", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportBottomMargin {
            get {
                object obj = ResourceManager.GetObject("ReportBottomMargin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportFooter {
            get {
                object obj = ResourceManager.GetObject("ReportFooter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportHeader {
            get {
                object obj = ResourceManager.GetObject("ReportHeader", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportPageBand {
            get {
                object obj = ResourceManager.GetObject("ReportPageBand", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportPageFooter {
            get {
                object obj = ResourceManager.GetObject("ReportPageFooter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportPageHeader {
            get {
                object obj = ResourceManager.GetObject("ReportPageHeader", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReportTopMargin {
            get {
                object obj = ResourceManager.GetObject("ReportTopMargin", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Section {
            get {
                object obj = ResourceManager.GetObject("Section", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CrossReference {
            get {
                object obj = ResourceManager.GetObject("CrossReference", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon css {
            get {
                object obj = ResourceManager.GetObject("css", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon font {
            get {
                object obj = ResourceManager.GetObject("font", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlClass {
            get {
                object obj = ResourceManager.GetObject("htmlClass", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon htmlId {
            get {
                object obj = ResourceManager.GetObject("htmlId", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Messages {
            get {
                object obj = ResourceManager.GetObject("Messages", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableCell {
            get {
                object obj = ResourceManager.GetObject("TableCell", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableRow {
            get {
                object obj = ResourceManager.GetObject("TableRow", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ThemePreview {
            get {
                object obj = ResourceManager.GetObject("ThemePreview", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DashboardItem {
            get {
                object obj = ResourceManager.GetObject("DashboardItem", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ArgumentAttribute {
            get {
                object obj = ResourceManager.GetObject("ArgumentAttribute", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Arguments {
            get {
                object obj = ResourceManager.GetObject("Arguments", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ArgumentVariable {
            get {
                object obj = ResourceManager.GetObject("ArgumentVariable", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeForeign {
            get {
                object obj = ResourceManager.GetObject("AttributeForeign", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeForeignDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeForeignDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormula {
            get {
                object obj = ResourceManager.GetObject("AttributeFormula", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormula1 {
            get {
                object obj = ResourceManager.GetObject("AttributeFormula1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormulaInferred {
            get {
                object obj = ResourceManager.GetObject("AttributeFormulaInferred", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormulaRedundant {
            get {
                object obj = ResourceManager.GetObject("AttributeFormulaRedundant", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormulaDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeFormulaDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeImage {
            get {
                object obj = ResourceManager.GetObject("AttributeImage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeInferred {
            get {
                object obj = ResourceManager.GetObject("AttributeInferred", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeInferredDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeInferredDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKey {
            get {
                object obj = ResourceManager.GetObject("AttributeKey", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKey1 {
            get {
                object obj = ResourceManager.GetObject("AttributeKey1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeyDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeKeyDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeyForeign {
            get {
                object obj = ResourceManager.GetObject("AttributeKeyForeign", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeyForeignDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeKeyForeignDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeySubtype {
            get {
                object obj = ResourceManager.GetObject("AttributeKeySubtype", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeySubtypeDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeKeySubtypeDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeySubtypeForeign {
            get {
                object obj = ResourceManager.GetObject("AttributeKeySubtypeForeign", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeKeySubtypeForeignDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeKeySubtypeForeignDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeRedundant {
            get {
                object obj = ResourceManager.GetObject("AttributeRedundant", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtype {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtype", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtypeDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtypeDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtypeForeign {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtypeForeign", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtypeForeignDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtypeForeignDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtypeInferred {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtypeInferred", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormulaImage {
            get {
                object obj = ResourceManager.GetObject("AttributeFormulaImage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtypeInferredDescription {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtypeInferredDescription", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeFormulaSubtypeInferred {
            get {
                object obj = ResourceManager.GetObject("AttributeFormulaSubtypeInferred", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon AttributeSubtypeRedundant {
            get {
                object obj = ResourceManager.GetObject("AttributeSubtypeRedundant", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Collection {
            get {
                object obj = ResourceManager.GetObject("Collection", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CompositionAttributes {
            get {
                object obj = ResourceManager.GetObject("CompositionAttributes", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Condition {
            get {
                object obj = ResourceManager.GetObject("Condition", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Conditions {
            get {
                object obj = ResourceManager.GetObject("Conditions", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DataSelectorLevelStruct {
            get {
                object obj = ResourceManager.GetObject("DataSelectorLevelStruct", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Event {
            get {
                object obj = ResourceManager.GetObject("Event", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon GenericPlatform {
            get {
                object obj = ResourceManager.GetObject("GenericPlatform", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon GenericPlatforms {
            get {
                object obj = ResourceManager.GetObject("GenericPlatforms", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Index {
            get {
                object obj = ResourceManager.GetObject("Index", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon IndexComposition {
            get {
                object obj = ResourceManager.GetObject("IndexComposition", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon IndexesRoot {
            get {
                object obj = ResourceManager.GetObject("IndexesRoot", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LayoutData {
            get {
                object obj = ResourceManager.GetObject("LayoutData", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon LogicalAttributes {
            get {
                object obj = ResourceManager.GetObject("LogicalAttributes", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Mainbar {
            get {
                object obj = ResourceManager.GetObject("Mainbar", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MainbarOption {
            get {
                object obj = ResourceManager.GetObject("MainbarOption", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Method {
            get {
                object obj = ResourceManager.GetObject("Method", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MobilePlatforms {
            get {
                object obj = ResourceManager.GetObject("MobilePlatforms", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OrderAscending {
            get {
                object obj = ResourceManager.GetObject("OrderAscending", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OrderDescending {
            get {
                object obj = ResourceManager.GetObject("OrderDescending", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Orders {
            get {
                object obj = ResourceManager.GetObject("Orders", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Android {
            get {
                object obj = ResourceManager.GetObject("Platform_Android", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_iOS {
            get {
                object obj = ResourceManager.GetObject("Platform_iOS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Unknown {
            get {
                object obj = ResourceManager.GetObject("Platform_Unknown", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_W8 {
            get {
                object obj = ResourceManager.GetObject("Platform_W8", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_W8_old {
            get {
                object obj = ResourceManager.GetObject("Platform_W8_old", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_WinPhone {
            get {
                object obj = ResourceManager.GetObject("Platform_WinPhone", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Property {
            get {
                object obj = ResourceManager.GetObject("Property", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SDComponent {
            get {
                object obj = ResourceManager.GetObject("SDComponent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SdtLevelCollection {
            get {
                object obj = ResourceManager.GetObject("SdtLevelCollection", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Separator {
            get {
                object obj = ResourceManager.GetObject("Separator", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StructureItem {
            get {
                object obj = ResourceManager.GetObject("StructureItem", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StructureLevel {
            get {
                object obj = ResourceManager.GetObject("StructureLevel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StructureRoot {
            get {
                object obj = ResourceManager.GetObject("StructureRoot", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableAttributeFormula {
            get {
                object obj = ResourceManager.GetObject("TableAttributeFormula", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableAttributeFormulaRedundant {
            get {
                object obj = ResourceManager.GetObject("TableAttributeFormulaRedundant", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableAttributeKey {
            get {
                object obj = ResourceManager.GetObject("TableAttributeKey", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon TableAttributeRedundant {
            get {
                object obj = ResourceManager.GetObject("TableAttributeRedundant", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ThemeTransformation {
            get {
                object obj = ResourceManager.GetObject("ThemeTransformation", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Toolbar {
            get {
                object obj = ResourceManager.GetObject("Toolbar", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon WWAttribute {
            get {
                object obj = ResourceManager.GetObject("WWAttribute", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Control {
            get {
                object obj = ResourceManager.GetObject("Control", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Function {
            get {
                object obj = ResourceManager.GetObject("Function", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InterfaceData {
            get {
                object obj = ResourceManager.GetObject("InterfaceData", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InterfaceInternal {
            get {
                object obj = ResourceManager.GetObject("InterfaceInternal", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InterfacePart {
            get {
                object obj = ResourceManager.GetObject("InterfacePart", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InterfacePrivate {
            get {
                object obj = ResourceManager.GetObject("InterfacePrivate", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InterfaceServices {
            get {
                object obj = ResourceManager.GetObject("InterfaceServices", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InterfaceUI {
            get {
                object obj = ResourceManager.GetObject("InterfaceUI", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectAttribute {
            get {
                object obj = ResourceManager.GetObject("ObjectAttribute", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectDataProvider {
            get {
                object obj = ResourceManager.GetObject("ObjectDataProvider", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectDataSelector {
            get {
                object obj = ResourceManager.GetObject("ObjectDataSelector", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectDataView {
            get {
                object obj = ResourceManager.GetObject("ObjectDataView", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectExternalObject {
            get {
                object obj = ResourceManager.GetObject("ObjectExternalObject", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectLanguage {
            get {
                object obj = ResourceManager.GetObject("ObjectLanguage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectMenu {
            get {
                object obj = ResourceManager.GetObject("ObjectMenu", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectMenuBar {
            get {
                object obj = ResourceManager.GetObject("ObjectMenuBar", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartColors {
            get {
                object obj = ResourceManager.GetObject("ObjectPartColors", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartConditions {
            get {
                object obj = ResourceManager.GetObject("ObjectPartConditions", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartDocumentation {
            get {
                object obj = ResourceManager.GetObject("ObjectPartDocumentation", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartEvents {
            get {
                object obj = ResourceManager.GetObject("ObjectPartEvents", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartHelp {
            get {
                object obj = ResourceManager.GetObject("ObjectPartHelp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartImages {
            get {
                object obj = ResourceManager.GetObject("ObjectPartImages", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartIndexes {
            get {
                object obj = ResourceManager.GetObject("ObjectPartIndexes", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartRules {
            get {
                object obj = ResourceManager.GetObject("ObjectPartRules", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartSource {
            get {
                object obj = ResourceManager.GetObject("ObjectPartSource", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartStructure {
            get {
                object obj = ResourceManager.GetObject("ObjectPartStructure", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartVariable {
            get {
                object obj = ResourceManager.GetObject("ObjectPartVariable", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartWinForm {
            get {
                object obj = ResourceManager.GetObject("ObjectPartWinForm", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectProcedure {
            get {
                object obj = ResourceManager.GetObject("ObjectProcedure", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectQuery {
            get {
                object obj = ResourceManager.GetObject("ObjectQuery", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectStructureDataType {
            get {
                object obj = ResourceManager.GetObject("ObjectStructureDataType", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectSubtypeGroup {
            get {
                object obj = ResourceManager.GetObject("ObjectSubtypeGroup", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectTable {
            get {
                object obj = ResourceManager.GetObject("ObjectTable", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectTheme {
            get {
                object obj = ResourceManager.GetObject("ObjectTheme", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectTheme_SD {
            get {
                object obj = ResourceManager.GetObject("ObjectTheme_SD", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectToBeDefined {
            get {
                object obj = ResourceManager.GetObject("ObjectToBeDefined", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectTransaction {
            get {
                object obj = ResourceManager.GetObject("ObjectTransaction", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectWebpanel {
            get {
                object obj = ResourceManager.GetObject("ObjectWebpanel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectWebpanel_MasterPage {
            get {
                object obj = ResourceManager.GetObject("ObjectWebpanel_MasterPage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectWebpanel_WebComponent {
            get {
                object obj = ResourceManager.GetObject("ObjectWebpanel_WebComponent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectWorkpanel {
            get {
                object obj = ResourceManager.GetObject("ObjectWorkpanel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon FolderTables {
            get {
                object obj = ResourceManager.GetObject("FolderTables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionBuild {
            get {
                object obj = ResourceManager.GetObject("ActionBuild", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionBuildAll {
            get {
                object obj = ResourceManager.GetObject("ActionBuildAll", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionCancelBuild {
            get {
                object obj = ResourceManager.GetObject("ActionCancelBuild", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionCreateDatabaseTables {
            get {
                object obj = ResourceManager.GetObject("ActionCreateDatabaseTables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionRefresh {
            get {
                object obj = ResourceManager.GetObject("ActionRefresh", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionRun {
            get {
                object obj = ResourceManager.GetObject("ActionRun", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectSDPanel {
            get {
                object obj = ResourceManager.GetObject("ObjectSDPanel", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Shield {
            get {
                object obj = ResourceManager.GetObject("Shield", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionDBTablesNoChangesWarning {
            get {
                object obj = ResourceManager.GetObject("ActionDBTablesNoChangesWarning", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionExport {
            get {
                object obj = ResourceManager.GetObject("ActionExport", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionImpactDatabaseTables {
            get {
                object obj = ResourceManager.GetObject("ActionImpactDatabaseTables", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionImport {
            get {
                object obj = ResourceManager.GetObject("ActionImport", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Application {
            get {
                object obj = ResourceManager.GetObject("Application", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CloudAmazon {
            get {
                object obj = ResourceManager.GetObject("CloudAmazon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS {
            get {
                object obj = ResourceManager.GetObject("DBMS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMSs {
            get {
                object obj = ResourceManager.GetObject("DBMSs", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_AS400 {
            get {
                object obj = ResourceManager.GetObject("DBMS_AS400", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_DB2400 {
            get {
                object obj = ResourceManager.GetObject("DBMS_DB2400", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_DB2Common {
            get {
                object obj = ResourceManager.GetObject("DBMS_DB2Common", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_Informix {
            get {
                object obj = ResourceManager.GetObject("DBMS_Informix", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_MySQL {
            get {
                object obj = ResourceManager.GetObject("DBMS_MySQL", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_Oracle {
            get {
                object obj = ResourceManager.GetObject("DBMS_Oracle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_PostgreSQL {
            get {
                object obj = ResourceManager.GetObject("DBMS_PostgreSQL", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_SQLite {
            get {
                object obj = ResourceManager.GetObject("DBMS_SQLite", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_SQLServer {
            get {
                object obj = ResourceManager.GetObject("DBMS_SQLServer", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DeployPackage {
            get {
                object obj = ResourceManager.GetObject("DeployPackage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon EnvironmentActiveConfiguration {
            get {
                object obj = ResourceManager.GetObject("EnvironmentActiveConfiguration", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon EnvironmentPausedConfiguration {
            get {
                object obj = ResourceManager.GetObject("EnvironmentPausedConfiguration", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon EnvironmentUnknown {
            get {
                object obj = ResourceManager.GetObject("EnvironmentUnknown", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Feed {
            get {
                object obj = ResourceManager.GetObject("Feed", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon FolderOpen {
            get {
                object obj = ResourceManager.GetObject("FolderOpen", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap FullMainMenu {
            get {
                object obj = ResourceManager.GetObject("FullMainMenu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon KBVersions {
            get {
                object obj = ResourceManager.GetObject("KBVersions", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon NavigationDiagram {
            get {
                object obj = ResourceManager.GetObject("NavigationDiagram", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectCategory {
            get {
                object obj = ResourceManager.GetObject("ObjectCategory", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectModule {
            get {
                object obj = ResourceManager.GetObject("ObjectModule", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon OpenContent {
            get {
                object obj = ResourceManager.GetObject("OpenContent", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Cobol {
            get {
                object obj = ResourceManager.GetObject("Platform_Cobol", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_CSharp {
            get {
                object obj = ResourceManager.GetObject("Platform_CSharp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Java {
            get {
                object obj = ResourceManager.GetObject("Platform_Java", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_JS {
            get {
                object obj = ResourceManager.GetObject("Platform_JS", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_RPG {
            get {
                object obj = ResourceManager.GetObject("Platform_RPG", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Ruby {
            get {
                object obj = ResourceManager.GetObject("Platform_Ruby", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Swift {
            get {
                object obj = ResourceManager.GetObject("Platform_Swift", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_VFP {
            get {
                object obj = ResourceManager.GetObject("Platform_VFP", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Preferences {
            get {
                object obj = ResourceManager.GetObject("Preferences", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ReorgGenerator {
            get {
                object obj = ResourceManager.GetObject("ReorgGenerator", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StatusEqual {
            get {
                object obj = ResourceManager.GetObject("StatusEqual", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StatusEqualWarning {
            get {
                object obj = ResourceManager.GetObject("StatusEqualWarning", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StatusError {
            get {
                object obj = ResourceManager.GetObject("StatusError", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StatusNotFound {
            get {
                object obj = ResourceManager.GetObject("StatusNotFound", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StatusOk {
            get {
                object obj = ResourceManager.GetObject("StatusOk", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon StatusWarning {
            get {
                object obj = ResourceManager.GetObject("StatusWarning", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectImage {
            get {
                object obj = ResourceManager.GetObject("ObjectImage", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectDocumentation {
            get {
                object obj = ResourceManager.GetObject("ObjectDocumentation", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DiagramArrowLeft {
            get {
                object obj = ResourceManager.GetObject("DiagramArrowLeft", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DiagramExpand {
            get {
                object obj = ResourceManager.GetObject("DiagramExpand", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DiagramShowReferences {
            get {
                object obj = ResourceManager.GetObject("DiagramShowReferences", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DiagramShrink {
            get {
                object obj = ResourceManager.GetObject("DiagramShrink", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon NewLineMark {
            get {
                object obj = ResourceManager.GetObject("NewLineMark", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectDashboard {
            get {
                object obj = ResourceManager.GetObject("ObjectDashboard", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectQueryDashboard {
            get {
                object obj = ResourceManager.GetObject("ObjectQueryDashboard", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectPartLayout {
            get {
                object obj = ResourceManager.GetObject("ObjectPartLayout", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionClearBookmarks {
            get {
                object obj = ResourceManager.GetObject("ActionClearBookmarks", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionCommentCode {
            get {
                object obj = ResourceManager.GetObject("ActionCommentCode", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionEnableBookmark {
            get {
                object obj = ResourceManager.GetObject("ActionEnableBookmark", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionUncommentCode {
            get {
                object obj = ResourceManager.GetObject("ActionUncommentCode", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MakeLowercase {
            get {
                object obj = ResourceManager.GetObject("MakeLowercase", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon MakeUppercase {
            get {
                object obj = ResourceManager.GetObject("MakeUppercase", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionCollapseAllCode {
            get {
                object obj = ResourceManager.GetObject("ActionCollapseAllCode", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionExpandAllCode {
            get {
                object obj = ResourceManager.GetObject("ActionExpandAllCode", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionGoNextBookmark {
            get {
                object obj = ResourceManager.GetObject("ActionGoNextBookmark", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionGoPreviousBookmark {
            get {
                object obj = ResourceManager.GetObject("ActionGoPreviousBookmark", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionToggleBookmark {
            get {
                object obj = ResourceManager.GetObject("ActionToggleBookmark", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectsList {
            get {
                object obj = ResourceManager.GetObject("ObjectsList", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectWorkWithSD {
            get {
                object obj = ResourceManager.GetObject("ObjectWorkWithSD", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PatternCategory {
            get {
                object obj = ResourceManager.GetObject("PatternCategory", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PatternWorkWithForWeb {
            get {
                object obj = ResourceManager.GetObject("PatternWorkWithForWeb", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Action {
            get {
                object obj = ResourceManager.GetObject("Pattern_Action", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_ActionBar {
            get {
                object obj = ResourceManager.GetObject("Pattern_ActionBar", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Actions {
            get {
                object obj = ResourceManager.GetObject("Pattern_Actions", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Filter {
            get {
                object obj = ResourceManager.GetObject("Pattern_Filter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Level {
            get {
                object obj = ResourceManager.GetObject("Pattern_Level", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Order {
            get {
                object obj = ResourceManager.GetObject("Pattern_Order", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Orders {
            get {
                object obj = ResourceManager.GetObject("Pattern_Orders", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Parameter {
            get {
                object obj = ResourceManager.GetObject("Pattern_Parameter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Parameters {
            get {
                object obj = ResourceManager.GetObject("Pattern_Parameters", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Security {
            get {
                object obj = ResourceManager.GetObject("Pattern_Security", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Pattern_Template {
            get {
                object obj = ResourceManager.GetObject("Pattern_Template", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon WorkWithSDDetail {
            get {
                object obj = ResourceManager.GetObject("WorkWithSDDetail", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon WorkWithSDList {
            get {
                object obj = ResourceManager.GetObject("WorkWithSDList", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ServerConnection {
            get {
                object obj = ResourceManager.GetObject("ServerConnection", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon ListDetail {
            get {
                object obj = ResourceManager.GetObject("ListDetail", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ListList {
            get {
                object obj = ResourceManager.GetObject("ListList", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ListTiles {
            get {
                object obj = ResourceManager.GetObject("ListTiles", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ListThumbnail {
            get {
                object obj = ResourceManager.GetObject("ListThumbnail", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ExternalImage {
            get {
                object obj = ResourceManager.GetObject("ExternalImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Audio {
            get {
                object obj = ResourceManager.GetObject("Datatype_Audio", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Blob {
            get {
                object obj = ResourceManager.GetObject("Datatype_Blob", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Boolean {
            get {
                object obj = ResourceManager.GetObject("Datatype_Boolean", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Category_Basic {
            get {
                object obj = ResourceManager.GetObject("Datatype_Category_Basic", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Category_Extended {
            get {
                object obj = ResourceManager.GetObject("Datatype_Category_Extended", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Category_Webservices {
            get {
                object obj = ResourceManager.GetObject("Datatype_Category_Webservices", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Character {
            get {
                object obj = ResourceManager.GetObject("Datatype_Character", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Date {
            get {
                object obj = ResourceManager.GetObject("Datatype_Date", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_DateTime {
            get {
                object obj = ResourceManager.GetObject("Datatype_DateTime", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Guid {
            get {
                object obj = ResourceManager.GetObject("Datatype_Guid", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_LongVarchar {
            get {
                object obj = ResourceManager.GetObject("Datatype_LongVarchar", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Numeric {
            get {
                object obj = ResourceManager.GetObject("Datatype_Numeric", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Varchar {
            get {
                object obj = ResourceManager.GetObject("Datatype_Varchar", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Video {
            get {
                object obj = ResourceManager.GetObject("Datatype_Video", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Webservice {
            get {
                object obj = ResourceManager.GetObject("Datatype_Webservice", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Default {
            get {
                object obj = ResourceManager.GetObject("Datatype_Default", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_Geography {
            get {
                object obj = ResourceManager.GetObject("Datatype_Geography", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_GeoLine {
            get {
                object obj = ResourceManager.GetObject("Datatype_GeoLine", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_GeoPoint {
            get {
                object obj = ResourceManager.GetObject("Datatype_GeoPoint", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Datatype_GeoPolygon {
            get {
                object obj = ResourceManager.GetObject("Datatype_GeoPolygon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon BringToFront {
            get {
                object obj = ResourceManager.GetObject("BringToFront", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DeleteColumn {
            get {
                object obj = ResourceManager.GetObject("DeleteColumn", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DeleteRow {
            get {
                object obj = ResourceManager.GetObject("DeleteRow", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ImportToolWindow {
            get {
                object obj = ResourceManager.GetObject("ImportToolWindow", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InsertColumnAfter {
            get {
                object obj = ResourceManager.GetObject("InsertColumnAfter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InsertColumnBefore {
            get {
                object obj = ResourceManager.GetObject("InsertColumnBefore", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InsertRowAfter {
            get {
                object obj = ResourceManager.GetObject("InsertRowAfter", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon InsertRowBefore {
            get {
                object obj = ResourceManager.GetObject("InsertRowBefore", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon SendToBack {
            get {
                object obj = ResourceManager.GetObject("SendToBack", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Stencil {
            get {
                object obj = ResourceManager.GetObject("Stencil", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon DBMS_HANA {
            get {
                object obj = ResourceManager.GetObject("DBMS_HANA", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionMerge {
            get {
                object obj = ResourceManager.GetObject("ActionMerge", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CollectionItem_Add {
            get {
                object obj = ResourceManager.GetObject("CollectionItem_Add", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CollectionItem_Delete {
            get {
                object obj = ResourceManager.GetObject("CollectionItem_Delete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionViewDifferences {
            get {
                object obj = ResourceManager.GetObject("ActionViewDifferences", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionDelete {
            get {
                object obj = ResourceManager.GetObject("ActionDelete", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon PopUp {
            get {
                object obj = ResourceManager.GetObject("PopUp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon NavigationStyle {
            get {
                object obj = ResourceManager.GetObject("NavigationStyle", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon CallTarget {
            get {
                object obj = ResourceManager.GetObject("CallTarget", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionGroupItem {
            get {
                object obj = ResourceManager.GetObject("ActionGroupItem", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ActionGroup {
            get {
                object obj = ResourceManager.GetObject("ActionGroup", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ThemeClasses {
            get {
                object obj = ResourceManager.GetObject("ThemeClasses", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Flex {
            get {
                object obj = ResourceManager.GetObject("Flex", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon Platform_Web {
            get {
                object obj = ResourceManager.GetObject("Platform_Web", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Recent {
            get {
                object obj = ResourceManager.GetObject("Recent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectMiniApp {
            get {
                object obj = ResourceManager.GetObject("ObjectMiniApp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon ObjectSuperApp {
            get {
                object obj = ResourceManager.GetObject("ObjectSuperApp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}

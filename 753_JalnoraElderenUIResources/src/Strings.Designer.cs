namespace Jalnora.Elderen.UI.Resources {
    using System;
    using System.Globalization;
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipado para buscar cadenas traducidas, etc.
    /// </summary>
    // Introducida automáticamente por la clase StronglyTypedResourceBuilder
    // de ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile el proyecto de Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public static class Strings {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Elderen.UI.Resources.Strings", typeof(Strings).Assembly);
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
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Create Gam package.
        /// </summary>
        public static string GAMCreateGamPackage {
            get {
                return ResourceManager.GetString("GAMCreateGamPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Create tables.
        /// </summary>
        public static string GAMCreateTables {
            get {
                return ResourceManager.GetString("GAMCreateTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Edit Installation Settings.
        /// </summary>
        public static string GAMEditInstallationSettings {
            get {
                return ResourceManager.GetString("GAMEditInstallationSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Initialize metadata.
        /// </summary>
        public static string GAMInitializeMetadata {
            get {
                return ResourceManager.GetString("GAMInitializeMetadata", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Register Applications.
        /// </summary>
        public static string GAMRegisterApplications {
            get {
                return ResourceManager.GetString("GAMRegisterApplications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Update connection file.
        /// </summary>
        public static string GAMUpdateConnectionFile {
            get {
                return ResourceManager.GetString("GAMUpdateConnectionFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Localization....
        /// </summary>
        public static string Localization {
            get {
                return ResourceManager.GetString("Localization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Open Selected Object.
        /// </summary>
        public static string OpenSelectedObject {
            get {
                return ResourceManager.GetString("OpenSelectedObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Open.
        /// </summary>
        public static string wrdOpenObject {
            get {
                return ResourceManager.GetString("wrdOpenObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a You are working here....
        /// </summary>
        public static string YouAreWorkingHere {
            get {
                return ResourceManager.GetString("YouAreWorkingHere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Action Group.
        /// </summary>
        public static string ActionGroup {
            get {
                return ResourceManager.GetString("ActionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Action Groups.
        /// </summary>
        public static string ActionGroups {
            get {
                return ResourceManager.GetString("ActionGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Actions.
        /// </summary>
        public static string Actions {
            get {
                return ResourceManager.GetString("Actions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Attribute/Variable.
        /// </summary>
        public static string AttributeOrVariable {
            get {
                return ResourceManager.GetString("AttributeOrVariable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Button.
        /// </summary>
        public static string Button {
            get {
                return ResourceManager.GetString("Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Canvas.
        /// </summary>
        public static string Canvas {
            get {
                return ResourceManager.GetString("Canvas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Component.
        /// </summary>
        public static string Component {
            get {
                return ResourceManager.GetString("Component", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Containers.
        /// </summary>
        public static string Containers {
            get {
                return ResourceManager.GetString("Containers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ContentPlaceHolder.
        /// </summary>
        public static string ContentPlaceHolder {
            get {
                return ResourceManager.GetString("ContentPlaceHolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Controls.
        /// </summary>
        public static string Controls {
            get {
                return ResourceManager.GetString("Controls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Data.
        /// </summary>
        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a EmbeddedPage.
        /// </summary>
        public static string EmbeddedPage {
            get {
                return ResourceManager.GetString("EmbeddedPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ErrorViewer.
        /// </summary>
        public static string ErrorViewer {
            get {
                return ResourceManager.GetString("ErrorViewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a FreeStyleGrid.
        /// </summary>
        public static string FreeStyleGrid {
            get {
                return ResourceManager.GetString("FreeStyleGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Grid.
        /// </summary>
        public static string Grid {
            get {
                return ResourceManager.GetString("Grid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Group.
        /// </summary>
        public static string Group {
            get {
                return ResourceManager.GetString("Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a HorizontalRule.
        /// </summary>
        public static string HorizontalRule {
            get {
                return ResourceManager.GetString("HorizontalRule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a HyperLink.
        /// </summary>
        public static string HyperLink {
            get {
                return ResourceManager.GetString("HyperLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Image.
        /// </summary>
        public static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Layout.
        /// </summary>
        public static string Layout {
            get {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Responsive Table.
        /// </summary>
        public static string ResponsiveTable {
            get {
                return ResourceManager.GetString("ResponsiveTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Sections.
        /// </summary>
        public static string Sections {
            get {
                return ResourceManager.GetString("Sections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tab.
        /// </summary>
        public static string Tab {
            get {
                return ResourceManager.GetString("Tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Table.
        /// </summary>
        public static string Table {
            get {
                return ResourceManager.GetString("Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a TextBlock.
        /// </summary>
        public static string TextBlock {
            get {
                return ResourceManager.GetString("TextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a UserControls.
        /// </summary>
        public static string UserControls {
            get {
                return ResourceManager.GetString("UserControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a WebComponent.
        /// </summary>
        public static string WebComponent {
            get {
                return ResourceManager.GetString("WebComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Line.
        /// </summary>
        public static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rectangle.
        /// </summary>
        public static string Rectangle {
            get {
                return ResourceManager.GetString("Rectangle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Basic Controls.
        /// </summary>
        public static string CommonControls {
            get {
                return ResourceManager.GetString("CommonControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Gauges.
        /// </summary>
        public static string Gauges {
            get {
                return ResourceManager.GetString("Gauges", resourceCulture);
            }
        }
        
        public static string GXGoogleVisualizationLibrary {
            get {
                return ResourceManager.GetString("GXGoogleVisualizationLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rich Controls.
        /// </summary>
        public static string ExtendedControls {
            get {
                return ResourceManager.GetString("ExtendedControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Data Area.
        /// </summary>
        public static string DataArea {
            get {
                return ResourceManager.GetString("DataArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Section.
        /// </summary>
        public static string Section {
            get {
                return ResourceManager.GetString("Section", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Misc.
        /// </summary>
        public static string Miscellaneous {
            get {
                return ResourceManager.GetString("Miscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Column.
        /// </summary>
        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Columns Style.
        /// </summary>
        public static string ColumnsStyle {
            get {
                return ResourceManager.GetString("ColumnsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Height.
        /// </summary>
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Row.
        /// </summary>
        public static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rows Style.
        /// </summary>
        public static string RowsStyle {
            get {
                return ResourceManager.GetString("RowsStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Width.
        /// </summary>
        public static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Include.
        /// </summary>
        public static string Include {
            get {
                return ResourceManager.GetString("Include", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Resources.
        /// </summary>
        public static string MMCommunityWiki {
            get {
                return ResourceManager.GetString("MMCommunityWiki", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Showcase.
        /// </summary>
        public static string MMShowcase {
            get {
                return ResourceManager.GetString("MMShowcase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Marketplace.
        /// </summary>
        public static string MMMarketplace {
            get {
                return ResourceManager.GetString("MMMarketplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Are you looking for something in particular?.
        /// </summary>
        public static string MMSearchresources {
            get {
                return ResourceManager.GetString("MMSearchresources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Support center.
        /// </summary>
        public static string MMSupport {
            get {
                return ResourceManager.GetString("MMSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Training.
        /// </summary>
        public static string MMTraining {
            get {
                return ResourceManager.GetString("MMTraining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Offline content.
        /// </summary>
        public static string MMOfflineContent {
            get {
                return ResourceManager.GetString("MMOfflineContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Copy.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cut.
        /// </summary>
        public static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Paste.
        /// </summary>
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Redo.
        /// </summary>
        public static string Redo {
            get {
                return ResourceManager.GetString("Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Select &amp;All.
        /// </summary>
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Undo.
        /// </summary>
        public static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Install.
        /// </summary>
        public static string InstallModule {
            get {
                return ResourceManager.GetString("InstallModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Update.
        /// </summary>
        public static string UpdateModule {
            get {
                return ResourceManager.GetString("UpdateModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Revert to base version.
        /// </summary>
        public static string RestoreModule {
            get {
                return ResourceManager.GetString("RestoreModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ID: .
        /// </summary>
        public static string ModuleInfoId {
            get {
                return ResourceManager.GetString("ModuleInfoId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Name: .
        /// </summary>
        public static string ModuleInfoName {
            get {
                return ResourceManager.GetString("ModuleInfoName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No description. This library does not specify any additional information..
        /// </summary>
        public static string ModuleInfoNoDescription {
            get {
                return ResourceManager.GetString("ModuleInfoNoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Platforms: .
        /// </summary>
        public static string ModuleInfoPlatforms {
            get {
                return ResourceManager.GetString("ModuleInfoPlatforms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Version: .
        /// </summary>
        public static string ModuleInfoVersion {
            get {
                return ResourceManager.GetString("ModuleInfoVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar to Installed Version: .
        /// </summary>
        public static string ModuleInstalled {
            get {
                return ResourceManager.GetString("ModuleInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Incompatible with current EldeRen version..
        /// </summary>
        public static string ModuleIncompatible {
            get {
                return ResourceManager.GetString("ModuleIncompatible", resourceCulture);
            }
        }
        
        public static string ModuleDependencies {
            get {
                return ResourceManager.GetString("ModuleDependencies", resourceCulture);
            }
        }
        
        public static string ModuleDepdenciesNone {
            get {
                return ResourceManager.GetString("ModuleDepdenciesNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Author: .
        /// </summary>
        public static string ModuleInfoAuthor {
            get {
                return ResourceManager.GetString("ModuleInfoAuthor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Provider: .
        /// </summary>
        public static string ModuleInfoOwner {
            get {
                return ResourceManager.GetString("ModuleInfoOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Description: .
        /// </summary>
        public static string ModuleInfoDescription {
            get {
                return ResourceManager.GetString("ModuleInfoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///    <summary>
        ///Busca una cadena traducida similar a New Action Group.
        ///</summary>
        /// </summary>
        public static string NewActionGroup {
            get {
                return ResourceManager.GetString("NewActionGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Enable Gam.
        /// </summary>
        public static string GAMEnable {
            get {
                return ResourceManager.GetString("GAMEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Class.
        /// </summary>
        public static string Class {
            get {
                return ResourceManager.GetString("Class", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a General.
        /// </summary>
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Reprocess Permissions.
        /// </summary>
        public static string GAMReprocessPermissions {
            get {
                return ResourceManager.GetString("GAMReprocessPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Not Installable.
        /// </summary>
        public static string NotInstallable {
            get {
                return ResourceManager.GetString("NotInstallable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Stencil.
        /// </summary>
        public static string Stencil {
            get {
                return ResourceManager.GetString("Stencil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a User Control.
        /// </summary>
        public static string UserControl {
            get {
                return ResourceManager.GetString("UserControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a SmartTable.
        /// </summary>
        public static string SmartTable {
            get {
                return ResourceManager.GetString("SmartTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Run Backend Server.
        /// </summary>
        public static string GAMRunBackend {
            get {
                return ResourceManager.GetString("GAMRunBackend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a «Module Home»:.
        /// </summary>
        public static string ModuleInfoLicenseUrl {
            get {
                return ResourceManager.GetString("ModuleInfoLicenseUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a «Project Home»: %b.
        /// </summary>
        public static string ModuleInfoProjectUrl {
            get {
                return ResourceManager.GetString("ModuleInfoProjectUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a  «Remote Catalog»: %b.
        /// </summary>
        public static string ModuleInfoServerUrl {
            get {
                return ResourceManager.GetString("ModuleInfoServerUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar to Tags: .
        /// </summary>
        public static string ModuleInfoTags {
            get {
                return ResourceManager.GetString("ModuleInfoTags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Flex.
        /// </summary>
        public static string Flex {
            get {
                return ResourceManager.GetString("Flex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tabular Grid.
        /// </summary>
        public static string TabularGrid {
            get {
                return ResourceManager.GetString("TabularGrid", resourceCulture);
            }
        }
    }
}

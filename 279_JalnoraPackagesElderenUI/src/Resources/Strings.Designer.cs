namespace Jalnora.Packages.Elderen.UI.Resources {
    using System;
    
    
    public static class Strings {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.Genexus.UI.Resources.Strings", typeof(Strings).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string NewKnowledgeBase {
            get {
                return ResourceManager.GetString("NewKnowledgeBase", resourceCulture);
            }
        }

        public static string OpenKnowledgeBase {
            get {
                return ResourceManager.GetString("OpenKnowledgeBase", resourceCulture);
            }
        }

        public static string CloseKnowledgeBase {
            get {
                return ResourceManager.GetString("CloseKnowledgeBase", resourceCulture);
            }
        }

        public static string NewModel {
            get {
                return ResourceManager.GetString("NewModel", resourceCulture);
            }
        }

        public static string NewObject {
            get {
                return ResourceManager.GetString("NewObject", resourceCulture);
            }
        }

        public static string OpenObject {
            get {
                return ResourceManager.GetString("OpenObject", resourceCulture);
            }
        }

        public static string SpecifyCurrent {
            get {
                return ResourceManager.GetString("SpecifyCurrent", resourceCulture);
            }
        }

        public static string Specify {
            get {
                return ResourceManager.GetString("Specify", resourceCulture);
            }
        }

        public static string BuildAll {
            get {
                return ResourceManager.GetString("BuildAll", resourceCulture);
            }
        }

        public static string SetAsTarget {
            get {
                return ResourceManager.GetString("SetAsTarget", resourceCulture);
            }
        }

        public static string NewEnvironment {
            get {
                return ResourceManager.GetString("NewEnvironment", resourceCulture);
            }
        }

        public static string RebuildAll {
            get {
                return ResourceManager.GetString("RebuildAll", resourceCulture);
            }
        }

        public static string GenerateHelp {
            get {
                return ResourceManager.GetString("GenerateHelp", resourceCulture);
            }
        }

        public static string CreateDatabase {
            get {
                return ResourceManager.GetString("CreateDatabase", resourceCulture);
            }
        }

        public static string ImpactDatabase {
            get {
                return ResourceManager.GetString("ImpactDatabase", resourceCulture);
            }
        }

        public static string ImpactFrom {
            get {
                return ResourceManager.GetString("ImpactFrom", resourceCulture);
            }
        }

        public static string ImpactObjects {
            get {
                return ResourceManager.GetString("ImpactObjects", resourceCulture);
            }
        }

        public static string Run {
            get {
                return ResourceManager.GetString("Run", resourceCulture);
            }
        }

        public static string DistributeObjects {
            get {
                return ResourceManager.GetString("DistributeObjects", resourceCulture);
            }
        }

        public static string DistributeDomainsAttributes {
            get {
                return ResourceManager.GetString("DistributeDomainsAttributes", resourceCulture);
            }
        }

        public static string Consolidate {
            get {
                return ResourceManager.GetString("Consolidate", resourceCulture);
            }
        }

        public static string ViewLastImportLog {
            get {
                return ResourceManager.GetString("ViewLastImportLog", resourceCulture);
            }
        }

        public static string KnowledgeManager {
            get {
                return ResourceManager.GetString("KnowledgeManager", resourceCulture);
            }
        }

        public static string DeleteSelectedObject {
            get {
                return ResourceManager.GetString("DeleteSelectedObject", resourceCulture);
            }
        }

        public static string RunSelectedObject {
            get {
                return ResourceManager.GetString("RunSelectedObject", resourceCulture);
            }
        }

        public static string RunMainObject {
            get {
                return ResourceManager.GetString("RunMainObject", resourceCulture);
            }
        }

        public static string BuildMainObject {
            get {
                return ResourceManager.GetString("BuildMainObject", resourceCulture);
            }
        }

        public static string RebuildMainObject {
            get {
                return ResourceManager.GetString("RebuildMainObject", resourceCulture);
            }
        }

        public static string ViewNavigation {
            get {
                return ResourceManager.GetString("ViewNavigation", resourceCulture);
            }
        }

        public static string BuildSelectedObject {
            get {
                return ResourceManager.GetString("BuildSelectedObject", resourceCulture);
            }
        }

        public static string RebuildSelectedObject {
            get {
                return ResourceManager.GetString("RebuildSelectedObject", resourceCulture);
            }
        }

        public static string BuildSelectedObjectOnly {
            get {
                return ResourceManager.GetString("BuildSelectedObjectOnly", resourceCulture);
            }
        }

        public static string RunSelectedObjectOnly {
            get {
                return ResourceManager.GetString("RunSelectedObjectOnly", resourceCulture);
            }
        }

        public static string NewAttribute {
            get {
                return ResourceManager.GetString("NewAttribute", resourceCulture);
            }
        }

        public static string NewGenerator {
            get {
                return ResourceManager.GetString("NewGenerator", resourceCulture);
            }
        }

        public static string NewDataStore {
            get {
                return ResourceManager.GetString("NewDataStore", resourceCulture);
            }
        }

        public static string ShowBorders {
            get {
                return ResourceManager.GetString("ShowBorders", resourceCulture);
            }
        }

        public static string ShowDetails {
            get {
                return ResourceManager.GetString("ShowDetails", resourceCulture);
            }
        }

        public static string ShowHotTrack {
            get {
                return ResourceManager.GetString("ShowHotTrack", resourceCulture);
            }
        }

        public static string Model {
            get {
                return ResourceManager.GetString("Model", resourceCulture);
            }
        }

        public static string Object {
            get {
                return ResourceManager.GetString("Object", resourceCulture);
            }
        }

        public static string ViewDifference {
            get {
                return ResourceManager.GetString("ViewDifference", resourceCulture);
            }
        }

        public static string ViewLastImpact {
            get {
                return ResourceManager.GetString("ViewLastImpact", resourceCulture);
            }
        }

        public static string SetAsStartup {
            get {
                return ResourceManager.GetString("SetAsStartup", resourceCulture);
            }
        }

        public static string ViewLastNavigation {
            get {
                return ResourceManager.GetString("ViewLastNavigation", resourceCulture);
            }
        }

        public static string wrdBuild {
            get {
                return ResourceManager.GetString("wrdBuild", resourceCulture);
            }
        }

        public static string wrdCreated {
            get {
                return ResourceManager.GetString("wrdCreated", resourceCulture);
            }
        }

        public static string wrdModified {
            get {
                return ResourceManager.GetString("wrdModified", resourceCulture);
            }
        }

        public static string wrdName {
            get {
                return ResourceManager.GetString("wrdName", resourceCulture);
            }
        }

        public static string wrdLocation {
            get {
                return ResourceManager.GetString("wrdLocation", resourceCulture);
            }
        }

        public static string wrdCaptionName {
            get {
                return ResourceManager.GetString("wrdCaptionName", resourceCulture);
            }
        }

        public static string wrdCaptionLocation {
            get {
                return ResourceManager.GetString("wrdCaptionLocation", resourceCulture);
            }
        }

        public static string wrdVersion {
            get {
                return ResourceManager.GetString("wrdVersion", resourceCulture);
            }
        }

        public static string wrdOpenKB {
            get {
                return ResourceManager.GetString("wrdOpenKB", resourceCulture);
            }
        }

        public static string wrdCreateKB {
            get {
                return ResourceManager.GetString("wrdCreateKB", resourceCulture);
            }
        }

        public static string wrdKnowledgeBase {
            get {
                return ResourceManager.GetString("wrdKnowledgeBase", resourceCulture);
            }
        }

        public static string wrdOpenExistingKB {
            get {
                return ResourceManager.GetString("wrdOpenExistingKB", resourceCulture);
            }
        }

        public static string wrdStartPageTitle {
            get {
                return ResourceManager.GetString("wrdStartPageTitle", resourceCulture);
            }
        }

        public static string wrdModelTreeTitle {
            get {
                return ResourceManager.GetString("wrdModelTreeTitle", resourceCulture);
            }
        }

        public static string wrdHelpContents {
            get {
                return ResourceManager.GetString("wrdHelpContents", resourceCulture);
            }
        }

        public static string wrdListAttribute {
            get {
                return ResourceManager.GetString("wrdListAttribute", resourceCulture);
            }
        }

        public static string wrdConsolidate {
            get {
                return ResourceManager.GetString("wrdConsolidate", resourceCulture);
            }
        }

        public static string btnOk {
            get {
                return ResourceManager.GetString("btnOk", resourceCulture);
            }
        }

        public static string btnCancel {
            get {
                return ResourceManager.GetString("btnCancel", resourceCulture);
            }
        }

        public static string btnHelp {
            get {
                return ResourceManager.GetString("btnHelp", resourceCulture);
            }
        }

        public static string NewTheme {
            get {
                return ResourceManager.GetString("NewTheme", resourceCulture);
            }
        }

        public static string ExportObject {
            get {
                return ResourceManager.GetString("ExportObject", resourceCulture);
            }
        }

        public static string NewImage {
            get {
                return ResourceManager.GetString("NewImage", resourceCulture);
            }
        }

        public static string FreezeModel {
            get {
                return ResourceManager.GetString("FreezeModel", resourceCulture);
            }
        }

        public static string SetActive {
            get {
                return ResourceManager.GetString("SetActive", resourceCulture);
            }
        }

        public static string BranchModel {
            get {
                return ResourceManager.GetString("BranchModel", resourceCulture);
            }
        }

        public static string ImpactModel {
            get {
                return ResourceManager.GetString("ImpactModel", resourceCulture);
            }
        }

        public static string Revert {
            get {
                return ResourceManager.GetString("Revert", resourceCulture);
            }
        }

        public static string RenameKBVersion {
            get {
                return ResourceManager.GetString("RenameKBVersion", resourceCulture);
            }
        }

        public static string GeneratedApplicationHelp {
            get {
                return ResourceManager.GetString("GeneratedApplicationHelp", resourceCulture);
            }
        }

        public static string JavaExportReorganization {
            get {
                return ResourceManager.GetString("JavaExportReorganization", resourceCulture);
            }
        }

        public static string JavaCreateAS400StoredProcedures {
            get {
                return ResourceManager.GetString("JavaCreateAS400StoredProcedures", resourceCulture);
            }
        }

        public static string ShowStartPage {
            get {
                return ResourceManager.GetString("ShowStartPage", resourceCulture);
            }
        }

        public static string ShowEnvironmentInformationView {
            get {
                return ResourceManager.GetString("ShowEnvironmentInformationView", resourceCulture);
            }
        }

        public static string ShowAttributes {
            get {
                return ResourceManager.GetString("ShowAttributes", resourceCulture);
            }
        }

        public static string ShowDomains {
            get {
                return ResourceManager.GetString("ShowDomains", resourceCulture);
            }
        }

        public static string ShowImages {
            get {
                return ResourceManager.GetString("ShowImages", resourceCulture);
            }
        }

        public static string ShowTables {
            get {
                return ResourceManager.GetString("ShowTables", resourceCulture);
            }
        }

        public static string ShowThemes {
            get {
                return ResourceManager.GetString("ShowThemes", resourceCulture);
            }
        }

        public static string SelectObjects {
            get {
                return ResourceManager.GetString("SelectObjects", resourceCulture);
            }
        }

        public static string SelectAttributes {
            get {
                return ResourceManager.GetString("SelectAttributes", resourceCulture);
            }
        }

        public static string SelectDomains {
            get {
                return ResourceManager.GetString("SelectDomains", resourceCulture);
            }
        }

        public static string SelectVariables {
            get {
                return ResourceManager.GetString("SelectVariables", resourceCulture);
            }
        }

        public static string SelectFunctions {
            get {
                return ResourceManager.GetString("SelectFunctions", resourceCulture);
            }
        }

        public static string SelectEvents {
            get {
                return ResourceManager.GetString("SelectEvents", resourceCulture);
            }
        }

        public static string ExportTranslationsFile {
            get {
                return ResourceManager.GetString("ExportTranslationsFile", resourceCulture);
            }
        }

        public static string ImportTranslationsFile {
            get {
                return ResourceManager.GetString("ImportTranslationsFile", resourceCulture);
            }
        }

        public static string KnowledgeBaseVersions {
            get {
                return ResourceManager.GetString("KnowledgeBaseVersions", resourceCulture);
            }
        }

        public static string Preferences {
            get {
                return ResourceManager.GetString("Preferences", resourceCulture);
            }
        }

        public static string NewModelWizard {
            get {
                return ResourceManager.GetString("NewModelWizard", resourceCulture);
            }
        }

        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }

        public static string Touch {
            get {
                return ResourceManager.GetString("Touch", resourceCulture);
            }
        }

        public static string ExecuteReorganization {
            get {
                return ResourceManager.GetString("ExecuteReorganization", resourceCulture);
            }
        }

        public static string Compile {
            get {
                return ResourceManager.GetString("Compile", resourceCulture);
            }
        }

        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }

        public static string CopyModel {
            get {
                return ResourceManager.GetString("CopyModel", resourceCulture);
            }
        }

        public static string SetCurrentModel {
            get {
                return ResourceManager.GetString("SetCurrentModel", resourceCulture);
            }
        }

        public static string ClearOutput {
            get {
                return ResourceManager.GetString("ClearOutput", resourceCulture);
            }
        }

        public static string Export {
            get {
                return ResourceManager.GetString("Export", resourceCulture);
            }
        }

        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }

        public static string InsertToolboxItem {
            get {
                return ResourceManager.GetString("InsertToolboxItem", resourceCulture);
            }
        }

        public static string Versions {
            get {
                return ResourceManager.GetString("Versions", resourceCulture);
            }
        }

        public static string Inspect {
            get {
                return ResourceManager.GetString("Inspect", resourceCulture);
            }
        }

        public static string JavaGenerator {
            get {
                return ResourceManager.GetString("JavaGenerator", resourceCulture);
            }
        }

        public static string Translations {
            get {
                return ResourceManager.GetString("Translations", resourceCulture);
            }
        }

        public static string Insert {
            get {
                return ResourceManager.GetString("Insert", resourceCulture);
            }
        }

        public static string Build {
            get {
                return ResourceManager.GetString("Build", resourceCulture);
            }
        }

        public static string ApplicationIntegration {
            get {
                return ResourceManager.GetString("ApplicationIntegration", resourceCulture);
            }
        }

        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }

        public static string IDELanguage {
            get {
                return ResourceManager.GetString("IDELanguage", resourceCulture);
            }
        }

        public static string NewVariable {
            get {
                return ResourceManager.GetString("NewVariable", resourceCulture);
            }
        }

        public static string HtmlSpecials {
            get {
                return ResourceManager.GetString("HtmlSpecials", resourceCulture);
            }
        }

        public static string JavaDeployToAmazon {
            get {
                return ResourceManager.GetString("JavaDeployToAmazon", resourceCulture);
            }
        }

        public static string TeamDevelopmentClient {
            get {
                return ResourceManager.GetString("TeamDevelopmentClient", resourceCulture);
            }
        }

        public static string EditVariable {
            get {
                return ResourceManager.GetString("EditVariable", resourceCulture);
            }
        }

        public static string PublishKB {
            get {
                return ResourceManager.GetString("PublishKB", resourceCulture);
            }
        }

        public static string DataProviderGenerator {
            get {
                return ResourceManager.GetString("DataProviderGenerator", resourceCulture);
            }
        }

        public static string SetAsReorg {
            get {
                return ResourceManager.GetString("SetAsReorg", resourceCulture);
            }
        }

        public static string RssFeed {
            get {
                return ResourceManager.GetString("RssFeed", resourceCulture);
            }
        }

        public static string JavaRebuildRedundancy {
            get {
                return ResourceManager.GetString("JavaRebuildRedundancy", resourceCulture);
            }
        }

        public static string CSharpGenerator {
            get {
                return ResourceManager.GetString("CSharpGenerator", resourceCulture);
            }
        }

        public static string Refactoring {
            get {
                return ResourceManager.GetString("Refactoring", resourceCulture);
            }
        }

        public static string CSharpCreateAS400StoredProcedures {
            get {
                return ResourceManager.GetString("CSharpCreateAS400StoredProcedures", resourceCulture);
            }
        }

        public static string wrdMyGxTitle {
            get {
                return ResourceManager.GetString("wrdMyGxTitle", resourceCulture);
            }
        }

        public static string ShowMyGX {
            get {
                return ResourceManager.GetString("ShowMyGX", resourceCulture);
            }
        }

        public static string Commit {
            get {
                return ResourceManager.GetString("Commit", resourceCulture);
            }
        }

        public static string QueryServer {
            get {
                return ResourceManager.GetString("QueryServer", resourceCulture);
            }
        }

        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        public static string ChangeDataStore {
            get {
                return ResourceManager.GetString("ChangeDataStore", resourceCulture);
            }
        }

        public static string ChangeGenerator {
            get {
                return ResourceManager.GetString("ChangeGenerator", resourceCulture);
            }
        }

        public static string JavaRunApplicationServer {
            get {
                return ResourceManager.GetString("JavaRunApplicationServer", resourceCulture);
            }
        }

        public static string ImportPropertiesNodeName {
            get {
                return ResourceManager.GetString("ImportPropertiesNodeName", resourceCulture);
            }
        }

        public static string SelectRules {
            get {
                return ResourceManager.GetString("SelectRules", resourceCulture);
            }
        }

        public static string SelectCommands {
            get {
                return ResourceManager.GetString("SelectCommands", resourceCulture);
            }
        }

        public static string BuildSelectedObjectsOnly {
            get {
                return ResourceManager.GetString("BuildSelectedObjectsOnly", resourceCulture);
            }
        }

        public static string RunSelectedObjectsOnly {
            get {
                return ResourceManager.GetString("RunSelectedObjectsOnly", resourceCulture);
            }
        }

        public static string ViewListDatabase {
            get {
                return ResourceManager.GetString("ViewListDatabase", resourceCulture);
            }
        }

        public static string ListTable {
            get {
                return ResourceManager.GetString("ListTable", resourceCulture);
            }
        }

        public static string NewThemeForWeb {
            get {
                return ResourceManager.GetString("NewThemeForWeb", resourceCulture);
            }
        }

        public static string ObroLioUser {
            get {
                return ResourceManager.GetString("ObroLioUser", resourceCulture);
            }
        }

        public static string ShowQRCodes {
            get {
                return ResourceManager.GetString("ShowQRCodes", resourceCulture);
            }
        }

        public static string SDImpactSelectedObject {
            get {
                return ResourceManager.GetString("SDImpactSelectedObject", resourceCulture);
            }
        }

        public static string RunWithoutBuildSelectedObject {
            get {
                return ResourceManager.GetString("RunWithoutBuildSelectedObject", resourceCulture);
            }
        }

        public static string ImpactAnalysis {
            get {
                return ResourceManager.GetString("ImpactAnalysis", resourceCulture);
            }
        }

        public static string ViewLastImport {
            get {
                return ResourceManager.GetString("ViewLastImport", resourceCulture);
            }
        }

        public static string ViewDatabase {
            get {
                return ResourceManager.GetString("ViewDatabase", resourceCulture);
            }
        }

        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }

        public static string NavigateToKB {
            get {
                return ResourceManager.GetString("NavigateToKB", resourceCulture);
            }
        }

        public static string IDEVersions {
            get {
                return ResourceManager.GetString("IDEVersions", resourceCulture);
            }
        }

        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }

        public static string ReadOnly {
            get {
                return ResourceManager.GetString("ReadOnly", resourceCulture);
            }
        }

        public static string SetAsActive {
            get {
                return ResourceManager.GetString("SetAsActive", resourceCulture);
            }
        }

        public static string IgnoreDbReorganization {
            get {
                return ResourceManager.GetString("IgnoreDbReorganization", resourceCulture);
            }
        }

        public static string HiddenThemeClasses {
            get {
                return ResourceManager.GetString("HiddenThemeClasses", resourceCulture);
            }
        }

        public static string AzureEnableRemoting {
            get {
                return ResourceManager.GetString("AzureEnableRemoting", resourceCulture);
            }
        }

        public static string AzureAccount {
            get {
                return ResourceManager.GetString("AzureAccount", resourceCulture);
            }
        }

        public static string AzureCertificate {
            get {
                return ResourceManager.GetString("AzureCertificate", resourceCulture);
            }
        }

        public static string AzureContainer {
            get {
                return ResourceManager.GetString("AzureContainer", resourceCulture);
            }
        }

        public static string AzureDeploymentName {
            get {
                return ResourceManager.GetString("AzureDeploymentName", resourceCulture);
            }
        }

        public static string AzureDeploymentSlot {
            get {
                return ResourceManager.GetString("AzureDeploymentSlot", resourceCulture);
            }
        }

        public static string AzureInstanceCount {
            get {
                return ResourceManager.GetString("AzureInstanceCount", resourceCulture);
            }
        }

        public static string AzureKey {
            get {
                return ResourceManager.GetString("AzureKey", resourceCulture);
            }
        }

        public static string AzureLabel {
            get {
                return ResourceManager.GetString("AzureLabel", resourceCulture);
            }
        }

        public static string AzureMachineSize {
            get {
                return ResourceManager.GetString("AzureMachineSize", resourceCulture);
            }
        }

        public static string AzureName {
            get {
                return ResourceManager.GetString("AzureName", resourceCulture);
            }
        }

        public static string AzurePath {
            get {
                return ResourceManager.GetString("AzurePath", resourceCulture);
            }
        }

        public static string AzureServiceName {
            get {
                return ResourceManager.GetString("AzureServiceName", resourceCulture);
            }
        }

        public static string AzureSubscription {
            get {
                return ResourceManager.GetString("AzureSubscription", resourceCulture);
            }
        }

        public static string AzureVersion {
            get {
                return ResourceManager.GetString("AzureVersion", resourceCulture);
            }
        }

        public static string AzureDoNotDeploy {
            get {
                return ResourceManager.GetString("AzureDoNotDeploy", resourceCulture);
            }
        }

        public static string wrdThemes {
            get {
                return ResourceManager.GetString("wrdThemes", resourceCulture);
            }
        }

        public static string SetDMAsStartup {
            get {
                return ResourceManager.GetString("SetDMAsStartup", resourceCulture);
            }
        }

        public static string ViewOneLastNavigation {
            get {
                return ResourceManager.GetString("ViewOneLastNavigation", resourceCulture);
            }
        }

        public static string ImpactAnalysisSD {
            get {
                return ResourceManager.GetString("ImpactAnalysisSD", resourceCulture);
            }
        }

        public static string LocateImage {
            get {
                return ResourceManager.GetString("LocateImage", resourceCulture);
            }
        }

        public static string ExportInterface {
            get {
                return ResourceManager.GetString("ExportInterface", resourceCulture);
            }
        }

        public static string ImportImplementation {
            get {
                return ResourceManager.GetString("ImportImplementation", resourceCulture);
            }
        }

        public static string PackageModule {
            get {
                return ResourceManager.GetString("PackageModule", resourceCulture);
            }
        }

        public static string PublishModule {
            get {
                return ResourceManager.GetString("PublishModule", resourceCulture);
            }
        }

        public static string ManageModuleReferences {
            get {
                return ResourceManager.GetString("ManageModuleReferences", resourceCulture);
            }
        }

        public static string ShowColors {
            get {
                return ResourceManager.GetString("ShowColors", resourceCulture);
            }
        }

        public static string NewColorPalette {
            get {
                return ResourceManager.GetString("NewColorPalette", resourceCulture);
            }
        }

        public static string NewDeploymentUnit {
            get {
                return ResourceManager.GetString("NewDeploymentUnit", resourceCulture);
            }
        }

        public static string UpdateAndroidSDK {
            get {
                return ResourceManager.GetString("UpdateAndroidSDK", resourceCulture);
            }
        }

        public static string CreateDeployProject {
            get {
                return ResourceManager.GetString("CreateDeployProject", resourceCulture);
            }
        }

        public static string CreatePackage {
            get {
                return ResourceManager.GetString("CreatePackage", resourceCulture);
            }
        }

        public static string RebuildArtifacts {
            get {
                return ResourceManager.GetString("RebuildArtifacts", resourceCulture);
            }
        }

        public static string ButtonAdd {
            get {
                return ResourceManager.GetString("ButtonAdd", resourceCulture);
            }
        }

        public static string ButtonDelete {
            get {
                return ResourceManager.GetString("ButtonDelete", resourceCulture);
            }
        }

        public static string ButtonRename {
            get {
                return ResourceManager.GetString("ButtonRename", resourceCulture);
            }
        }

        public static string CaptionScope {
            get {
                return ResourceManager.GetString("CaptionScope", resourceCulture);
            }
        }

        public static string CustomBuild {
            get {
                return ResourceManager.GetString("CustomBuild", resourceCulture);
            }
        }

        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }

        public static string EnabledCommands {
            get {
                return ResourceManager.GetString("EnabledCommands", resourceCulture);
            }
        }

        public static string CustomBuildAll {
            get {
                return ResourceManager.GetString("CustomBuildAll", resourceCulture);
            }
        }

        public static string CustomBuildSelectedObject {
            get {
                return ResourceManager.GetString("CustomBuildSelectedObject", resourceCulture);
            }
        }

        public static string ButtonMoveDown {
            get {
                return ResourceManager.GetString("ButtonMoveDown", resourceCulture);
            }
        }

        public static string ButtonMoveUp {
            get {
                return ResourceManager.GetString("ButtonMoveUp", resourceCulture);
            }
        }

        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }

        public static string AllExceptSteps {
            get {
                return ResourceManager.GetString("AllExceptSteps", resourceCulture);
            }
        }

        public static string FormatAllExceptSteps(object arg0) {
            return FormatAllExceptSteps(resourceCulture, arg0);
        }

        public static string FormatAllExceptSteps(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AllExceptSteps, arg0);
        }

        public static string BackButton {
            get {
                return ResourceManager.GetString("BackButton", resourceCulture);
            }
        }

        public static string BuildObjects {
            get {
                return ResourceManager.GetString("BuildObjects", resourceCulture);
            }
        }

        public static string Commands {
            get {
                return ResourceManager.GetString("Commands", resourceCulture);
            }
        }

        public static string CommandSetNameColumn {
            get {
                return ResourceManager.GetString("CommandSetNameColumn", resourceCulture);
            }
        }

        public static string CommandSetNameLabel {
            get {
                return ResourceManager.GetString("CommandSetNameLabel", resourceCulture);
            }
        }

        public static string FormatCommandSetNameLabel(object arg0) {
            return FormatCommandSetNameLabel(resourceCulture, arg0);
        }

        public static string FormatCommandSetNameLabel(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CommandSetNameLabel, arg0);
        }

        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        public static string OrderColumn {
            get {
                return ResourceManager.GetString("OrderColumn", resourceCulture);
            }
        }

        public static string ScopeColumn {
            get {
                return ResourceManager.GetString("ScopeColumn", resourceCulture);
            }
        }

        public static string ScopeLabel {
            get {
                return ResourceManager.GetString("ScopeLabel", resourceCulture);
            }
        }

        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }

        public static string EnabledCommandsColumn {
            get {
                return ResourceManager.GetString("EnabledCommandsColumn", resourceCulture);
            }
        }

        public static string Steps {
            get {
                return ResourceManager.GetString("Steps", resourceCulture);
            }
        }

        public static string FormatSteps(object arg0) {
            return FormatSteps(resourceCulture, arg0);
        }

        public static string FormatSteps(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Steps, arg0);
        }

        public static string Package {
            get {
                return ResourceManager.GetString("Package", resourceCulture);
            }
        }

        public static string Publish {
            get {
                return ResourceManager.GetString("Publish", resourceCulture);
            }
        }

        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }

        public static string NewLanguage {
            get {
                return ResourceManager.GetString("NewLanguage", resourceCulture);
            }
        }

        public static string NewFile {
            get {
                return ResourceManager.GetString("NewFile", resourceCulture);
            }
        }

        public static string TargetEnvironment {
            get {
                return ResourceManager.GetString("TargetEnvironment", resourceCulture);
            }
        }

        public static string Modules {
            get {
                return ResourceManager.GetString("Modules", resourceCulture);
            }
        }
    }
}

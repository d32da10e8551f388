namespace Jalnora.Packages.Elderen.UI.Resources {
    using System;
    using Jalnora.Common.Localization;
    
    public static class Messages {
        
        private static CachingResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null))
                    resourceMan = new CachingResourceManager("Jalnora.Packages.Genexus.UI.Resources.Messages", typeof(Messages).Assembly);
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string DataStoresNodeName {
            get {
                return ResourceManager.GetString("DataStoresNodeName", resourceCulture);
            }
        }
        
        public static string DirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("DirectoryDoesNotExist", resourceCulture);
            }
        }
        
        public static string DomainsNodeName {
            get {
                return ResourceManager.GetString("DomainsNodeName", resourceCulture);
            }
        }
        
        public static string EnvironmentsNodeName {
            get {
                return ResourceManager.GetString("EnvironmentsNodeName", resourceCulture);
            }
        }
        
        public static string GeneratorsNodeName {
            get {
                return ResourceManager.GetString("GeneratorsNodeName", resourceCulture);
            }
        }
        
        public static string EnvironmentsViewCaption {
            get {
                return ResourceManager.GetString("EnvironmentsViewCaption", resourceCulture);
            }
        }
        
        public static string PropertiesNodeName {
            get {
                return ResourceManager.GetString("PropertiesNodeName", resourceCulture);
            }
        }
        
        public static string TablesNodeName {
            get {
                return ResourceManager.GetString("TablesNodeName", resourceCulture);
            }
        }
        
        public static string MMElapsedTime {
            get {
                return ResourceManager.GetString("MMElapsedTime", resourceCulture);
            }
        }
        public static string FormatMMElapsedTime(object arg0) {
            return FormatMMElapsedTime(Culture, arg0);
        }
        public static string FormatMMElapsedTime(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMElapsedTime, arg0);
        }
        
        public static string MMImport {
            get {
                return ResourceManager.GetString("MMImport", resourceCulture);
            }
        }
        
        public static string MMCompilation {
            get {
                return ResourceManager.GetString("MMCompilation", resourceCulture);
            }
        }
        
        public static string MMWorkingModelUpdate {
            get {
                return ResourceManager.GetString("MMWorkingModelUpdate", resourceCulture);
            }
        }
        
        public static string MMExecution {
            get {
                return ResourceManager.GetString("MMExecution", resourceCulture);
            }
        }
        
        public static string DirectoryDoesNotExist1 {
            get {
                return ResourceManager.GetString("DirectoryDoesNotExist1", resourceCulture);
            }
        }
        
        public static string MMFileAlreadyExistsOverwrite {
            get {
                return ResourceManager.GetString("MMFileAlreadyExistsOverwrite", resourceCulture);
            }
        }
        public static string FormatMMFileAlreadyExistsOverwrite(object arg0) {
            return FormatMMFileAlreadyExistsOverwrite(Culture, arg0);
        }
        public static string FormatMMFileAlreadyExistsOverwrite(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMFileAlreadyExistsOverwrite, arg0);
        }
        
        public static string DistributeKnowledgeObjects {
            get {
                return ResourceManager.GetString("DistributeKnowledgeObjects", resourceCulture);
            }
        }
        
        public static string MMDistribution {
            get {
                return ResourceManager.GetString("MMDistribution", resourceCulture);
            }
        }
        
        public static string MMLoadingImportFile {
            get {
                return ResourceManager.GetString("MMLoadingImportFile", resourceCulture);
            }
        }
        
        public static string Internationalization {
            get {
                return ResourceManager.GetString("Internationalization", resourceCulture);
            }
        }
        
        public static string Languages {
            get {
                return ResourceManager.GetString("Languages", resourceCulture);
            }
        }
        
        public static string GeneXus {
            get {
                return ResourceManager.GetString("GeneXus", resourceCulture);
            }
        }
        
        public static string EldeRen {
            get {
                return ResourceManager.GetString("EldeRen", resourceCulture);
            }
        }
        
        public static string SelectItems {
            get {
                return ResourceManager.GetString("SelectItems", resourceCulture);
            }
        }
        
        public static string ExportObjects {
            get {
                return ResourceManager.GetString("ExportObjects", resourceCulture);
            }
        }
        
        public static string ImportObjects {
            get {
                return ResourceManager.GetString("ImportObjects", resourceCulture);
            }
        }
        
        public static string Themes {
            get {
                return ResourceManager.GetString("Themes", resourceCulture);
            }
        }
        
        public static string ObjectDescriptorNotFound {
            get {
                return ResourceManager.GetString("ObjectDescriptorNotFound", resourceCulture);
            }
        }
        public static string FormatObjectDescriptorNotFound(object arg0) {
            return FormatObjectDescriptorNotFound(Culture, arg0);
        }
        public static string FormatObjectDescriptorNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectDescriptorNotFound, arg0);
        }
        
        public static string PartDescriptorNotFound {
            get {
                return ResourceManager.GetString("PartDescriptorNotFound", resourceCulture);
            }
        }
        public static string FormatPartDescriptorNotFound(object arg0) {
            return FormatPartDescriptorNotFound(Culture, arg0);
        }
        public static string FormatPartDescriptorNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PartDescriptorNotFound, arg0);
        }
        
        public static string ConnectionSucceeded {
            get {
                return ResourceManager.GetString("ConnectionSucceeded", resourceCulture);
            }
        }
        
        public static string UnknownDBMS {
            get {
                return ResourceManager.GetString("UnknownDBMS", resourceCulture);
            }
        }

        public static string BrowserForMore {
            get {
                return ResourceManager.GetString("BrowserForMore", resourceCulture);
            }
        }
        
        public static string UserAdded {
            get {
                return ResourceManager.GetString("UserAdded", resourceCulture);
            }
        }
        
        public static string ConnectionFailed {
            get {
                return ResourceManager.GetString("ConnectionFailed", resourceCulture);
            }
        }
        
        public static string AddUserFailed {
            get {
                return ResourceManager.GetString("AddUserFailed", resourceCulture);
            }
        }
        public static string FormatAddUserFailed(object arg0) {
            return FormatAddUserFailed(Culture, arg0);
        }
        public static string FormatAddUserFailed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AddUserFailed, arg0);
        }
        
        public static string UserAlreadyAdded {
            get {
                return ResourceManager.GetString("UserAlreadyAdded", resourceCulture);
            }
        }
        public static string FormatUserAlreadyAdded(object arg0) {
            return FormatUserAlreadyAdded(Culture, arg0);
        }
        public static string FormatUserAlreadyAdded(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UserAlreadyAdded, arg0);
        }
        
        public static string CreateDataBaseFailed {
            get {
                return ResourceManager.GetString("CreateDataBaseFailed", resourceCulture);
            }
        }
        
        public static string AddUserName {
            get {
                return ResourceManager.GetString("AddUserName", resourceCulture);
            }
        }
        public static string FormatAddUserName(object arg0) {
            return FormatAddUserName(Culture, arg0);
        }
        public static string FormatAddUserName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AddUserName, arg0);
        }
        
        public static string DBConnectionFailed {
            get {
                return ResourceManager.GetString("DBConnectionFailed", resourceCulture);
            }
        }
        public static string FormatDBConnectionFailed(object arg0) {
            return FormatDBConnectionFailed(Culture, arg0);
        }
        public static string FormatDBConnectionFailed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DBConnectionFailed, arg0);
        }
        
        public static string CreateDataBaseSucceeded {
            get {
                return ResourceManager.GetString("CreateDataBaseSucceeded", resourceCulture);
            }
        }
        
        public static string CreateUserSucceeded {
            get {
                return ResourceManager.GetString("CreateUserSucceeded", resourceCulture);
            }
        }
        public static string FormatCreateUserSucceeded(object arg0, object arg1) {
            return FormatCreateUserSucceeded(Culture, arg0, arg1);
        }
        public static string FormatCreateUserSucceeded(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CreateUserSucceeded, arg0, arg1);
        }
        
        public static string ServerConnectionFailed {
            get {
                return ResourceManager.GetString("ServerConnectionFailed", resourceCulture);
            }
        }
        public static string FormatServerConnectionFailed(object arg0) {
            return FormatServerConnectionFailed(Culture, arg0);
        }
        public static string FormatServerConnectionFailed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ServerConnectionFailed, arg0);
        }
        
        public static string RetrievingData {
            get {
                return ResourceManager.GetString("RetrievingData", resourceCulture);
            }
        }
        
        public static string TryAddingUser {
            get {
                return ResourceManager.GetString("TryAddingUser", resourceCulture);
            }
        }
        public static string FormatTryAddingUser(object arg0, object arg1) {
            return FormatTryAddingUser(Culture, arg0, arg1);
        }
        public static string FormatTryAddingUser(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TryAddingUser, arg0, arg1);
        }
        
        public static string TypeValidDataBase {
            get {
                return ResourceManager.GetString("TypeValidDataBase", resourceCulture);
            }
        }
        
        public static string TypeValidServer {
            get {
                return ResourceManager.GetString("TypeValidServer", resourceCulture);
            }
        }
        
        public static string ConnectionFailedForUser {
            get {
                return ResourceManager.GetString("ConnectionFailedForUser", resourceCulture);
            }
        }
        public static string FormatConnectionFailedForUser(object arg0) {
            return FormatConnectionFailedForUser(Culture, arg0);
        }
        public static string FormatConnectionFailedForUser(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConnectionFailedForUser, arg0);
        }
        
        public static string ExportNoItemsSelectedToExport {
            get {
                return ResourceManager.GetString("ExportNoItemsSelectedToExport", resourceCulture);
            }
        }
        
        public static string StatusErrors {
            get {
                return ResourceManager.GetString("StatusErrors", resourceCulture);
            }
        }
        public static string FormatStatusErrors(object arg0) {
            return FormatStatusErrors(Culture, arg0);
        }
        public static string FormatStatusErrors(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StatusErrors, arg0);
        }
        
        public static string StatusWarnings {
            get {
                return ResourceManager.GetString("StatusWarnings", resourceCulture);
            }
        }
        public static string FormatStatusWarnings(object arg0) {
            return FormatStatusWarnings(Culture, arg0);
        }
        public static string FormatStatusWarnings(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StatusWarnings, arg0);
        }
        
        public static string StatusSuccess {
            get {
                return ResourceManager.GetString("StatusSuccess", resourceCulture);
            }
        }
        public static string FormatStatusSuccess(object arg0) {
            return FormatStatusSuccess(Culture, arg0);
        }
        public static string FormatStatusSuccess(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StatusSuccess, arg0);
        }

        public static string MMCreate {
            get {
                return ResourceManager.GetString("MMCreate", resourceCulture);
            }
        }
        
        public static string MMCreateSubTitle1 {
            get {
                return ResourceManager.GetString("MMCreateSubTitle1", resourceCulture);
            }
        }
        
        public static string MMCreateSubTitle2 {
            get {
                return ResourceManager.GetString("MMCreateSubTitle2", resourceCulture);
            }
        }
        
        public static string MMCreateTitle {
            get {
                return ResourceManager.GetString("MMCreateTitle", resourceCulture);
            }
        }
        
        public static string MMNoNavigation {
            get {
                return ResourceManager.GetString("MMNoNavigation", resourceCulture);
            }
        }
        
        public static string MMReorganize {
            get {
                return ResourceManager.GetString("MMReorganize", resourceCulture);
            }
        }
        
        public static string MMReorgSubTitle1 {
            get {
                return ResourceManager.GetString("MMReorgSubTitle1", resourceCulture);
            }
        }
        
        public static string MMReorgSubTitle2 {
            get {
                return ResourceManager.GetString("MMReorgSubTitle2", resourceCulture);
            }
        }
        
        public static string MMReorgTitle {
            get {
                return ResourceManager.GetString("MMReorgTitle", resourceCulture);
            }
        }
        
        public static string MMViewLastImpact {
            get {
                return ResourceManager.GetString("MMViewLastImpact", resourceCulture);
            }
        }
        
        public static string MMViewLastNavigation {
            get {
                return ResourceManager.GetString("MMViewLastNavigation", resourceCulture);
            }
        }
        
        public static string MMViewNavigation {
            get {
                return ResourceManager.GetString("MMViewNavigation", resourceCulture);
            }
        }

        public static string cannotbethestartupobject {
            get {
                return ResourceManager.GetString("cannotbethestartupobject", resourceCulture);
            }
        }
        public static string Formatcannotbethestartupobject(object arg0) {
            return Formatcannotbethestartupobject(Culture, arg0);
        }
        public static string Formatcannotbethestartupobject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, cannotbethestartupobject, arg0);
        }
        
        public static string CannotDeleteDefaultTheme {
            get {
                return ResourceManager.GetString("CannotDeleteDefaultTheme", resourceCulture);
            }
        }
        public static string FormatCannotDeleteDefaultTheme(object arg0) {
            return FormatCannotDeleteDefaultTheme(Culture, arg0);
        }
        public static string FormatCannotDeleteDefaultTheme(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotDeleteDefaultTheme, arg0);
        }
        
        public static string MMNoImpact {
            get {
                return ResourceManager.GetString("MMNoImpact", resourceCulture);
            }
        }
        
        public static string MQConfirmRevertRoot {
            get {
                return ResourceManager.GetString("MQConfirmRevertRoot", resourceCulture);
            }
        }
        public static string FormatMQConfirmRevertRoot(object arg0, object arg1) {
            return FormatMQConfirmRevertRoot(Culture, arg0, arg1);
        }
        public static string FormatMQConfirmRevertRoot(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MQConfirmRevertRoot, arg0, arg1);
        }

        public static string MMBranch {
            get {
                return ResourceManager.GetString("MMBranch", resourceCulture);
            }
        }
        
        public static string MMVersion {
            get {
                return ResourceManager.GetString("MMVersion", resourceCulture);
            }
        }

        public static string MTRevertRootToThisVersion {
            get {
                return ResourceManager.GetString("MTRevertRootToThisVersion", resourceCulture);
            }
        }

        public static string MMVersionsBranchesandLabels {
            get {
                return ResourceManager.GetString("MMVersionsBranchesandLabels", resourceCulture);
            }
        }

        public static string MTNewBranch {
            get {
                return ResourceManager.GetString("MTNewBranch", resourceCulture);
            }
        }

        public static string TrunkVersion {
            get {
                return ResourceManager.GetString("TrunkVersion", resourceCulture);
            }
        }

        public static string OperationNotAllowedNowBuildingProcessInProgess {
            get {
                return ResourceManager.GetString("OperationNotAllowedNowBuildingProcessInProgess", resourceCulture);
            }
        }

        public static string MTImpactModel {
            get {
                return ResourceManager.GetString("MTImpactModel", resourceCulture);
            }
        }

        public static string BuildStartup {
            get {
                return ResourceManager.GetString("BuildStartup", resourceCulture);
            }
        }
        public static string FormatBuildStartup(object arg0) {
            return FormatBuildStartup(Culture, arg0);
        }
        public static string FormatBuildStartup(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, BuildStartup, arg0);
        }
        
        public static string DeveloperMenu {
            get {
                return ResourceManager.GetString("DeveloperMenu", resourceCulture);
            }
        }
        
        public static string RebuildStartup {
            get {
                return ResourceManager.GetString("RebuildStartup", resourceCulture);
            }
        }
        public static string FormatRebuildStartup(object arg0) {
            return FormatRebuildStartup(Culture, arg0);
        }
        public static string FormatRebuildStartup(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RebuildStartup, arg0);
        }
        
        public static string RunStartup {
            get {
                return ResourceManager.GetString("RunStartup", resourceCulture);
            }
        }
        public static string FormatRunStartup(object arg0) {
            return FormatRunStartup(Culture, arg0);
        }
        public static string FormatRunStartup(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RunStartup, arg0);
        }

        public static string ExportCancelQuestion {
            get {
                return ResourceManager.GetString("ExportCancelQuestion", resourceCulture);
            }
        }
        
        public static string ImportCancelQuestion {
            get {
                return ResourceManager.GetString("ImportCancelQuestion", resourceCulture);
            }
        }

        public static string Customization {
            get {
                return ResourceManager.GetString("Customization", resourceCulture);
            }
        }

        public static string HelpGeneration {
            get {
                return ResourceManager.GetString("HelpGeneration", resourceCulture);
            }
        }

        public static string VariableToolTipAttributeBased {
            get {
                return ResourceManager.GetString("VariableToolTipAttributeBased", resourceCulture);
            }
        }
        public static string FormatVariableToolTipAttributeBased(object arg0) {
            return FormatVariableToolTipAttributeBased(Culture, arg0);
        }
        public static string FormatVariableToolTipAttributeBased(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, VariableToolTipAttributeBased, arg0);
        }
        
        public static string VariableToolTipDomainBased {
            get {
                return ResourceManager.GetString("VariableToolTipDomainBased", resourceCulture);
            }
        }
        public static string FormatVariableToolTipDomainBased(object arg0) {
            return FormatVariableToolTipDomainBased(Culture, arg0);
        }
        public static string FormatVariableToolTipDomainBased(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, VariableToolTipDomainBased, arg0);
        }
        
        public static string DoYouWantToDeleteImage {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteImage", resourceCulture);
            }
        }
        public static string FormatDoYouWantToDeleteImage(object arg0) {
            return FormatDoYouWantToDeleteImage(Culture, arg0);
        }
        public static string FormatDoYouWantToDeleteImage(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DoYouWantToDeleteImage, arg0);
        }
        
        public static string DoYouWantToDeleteImages {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteImages", resourceCulture);
            }
        }
        public static string FormatDoYouWantToDeleteImages(object arg0) {
            return FormatDoYouWantToDeleteImages(Culture, arg0);
        }
        public static string FormatDoYouWantToDeleteImages(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DoYouWantToDeleteImages, arg0);
        }

        public static string ReorgTopPaneDisposed {
            get {
                return ResourceManager.GetString("ReorgTopPaneDisposed", resourceCulture);
            }
        }
        
        public static string ImagesToolWindowTitle {
            get {
                return ResourceManager.GetString("ImagesToolWindowTitle", resourceCulture);
            }
        }

        public static string Casesensitive {
            get {
                return ResourceManager.GetString("Casesensitive", resourceCulture);
            }
        }
        
        public static string Ignorecase {
            get {
                return ResourceManager.GetString("Ignorecase", resourceCulture);
            }
        }
        
        public static string CalculateReferences {
            get {
                return ResourceManager.GetString("CalculateReferences", resourceCulture);
            }
        }

        public static string Successful {
            get {
                return ResourceManager.GetString("Successful", resourceCulture);
            }
        }

        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }

        public static string ErrorCalculatingReferences {
            get {
                return ResourceManager.GetString("ErrorCalculatingReferences", resourceCulture);
            }
        }
        public static string FormatErrorCalculatingReferences(object arg0) {
            return FormatErrorCalculatingReferences(Culture, arg0);
        }
        public static string FormatErrorCalculatingReferences(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorCalculatingReferences, arg0);
        }

        public static string ImportLoadingObjects {
            get {
                return ResourceManager.GetString("ImportLoadingObjects", resourceCulture);
            }
        }
        
        public static string ImportApplicationHelp {
            get {
                return ResourceManager.GetString("ImportApplicationHelp", resourceCulture);
            }
        }

        public static string ExportTranslations {
            get {
                return ResourceManager.GetString("ExportTranslations", resourceCulture);
            }
        }

        public static string ExportingTranslations {
            get {
                return ResourceManager.GetString("ExportingTranslations", resourceCulture);
            }
        }

        public static string MMNoReorgTitle {
            get {
                return ResourceManager.GetString("MMNoReorgTitle", resourceCulture);
            }
        }

        public static string MMContinue {
            get {
                return ResourceManager.GetString("MMContinue", resourceCulture);
            }
        }

        public static string MMNoReorgSubTitle1 {
            get {
                return ResourceManager.GetString("MMNoReorgSubTitle1", resourceCulture);
            }
        }

        public static string MMNoReorgSubTitle2 {
            get {
                return ResourceManager.GetString("MMNoReorgSubTitle2", resourceCulture);
            }
        }

        public static string ImportingTranslations {
            get {
                return ResourceManager.GetString("ImportingTranslations", resourceCulture);
            }
        }

        public static string ImportTranslations {
            get {
                return ResourceManager.GetString("ImportTranslations", resourceCulture);
            }
        }

        public static string Images {
            get {
                return ResourceManager.GetString("Images", resourceCulture);
            }
        }

        public static string BuildSettings_CloseGen {
            get {
                return ResourceManager.GetString("BuildSettings_CloseGen", resourceCulture);
            }
        }

        public static string BuildSettings_CloseGenDesc {
            get {
                return ResourceManager.GetString("BuildSettings_CloseGenDesc", resourceCulture);
            }
        }

        public static string BuildSettings_CloseSpec {
            get {
                return ResourceManager.GetString("BuildSettings_CloseSpec", resourceCulture);
            }
        }

        public static string BuildSettings_CloseSpecDesc {
            get {
                return ResourceManager.GetString("BuildSettings_CloseSpecDesc", resourceCulture);
            }
        }

        public static string BuildSettings_DetailedNav {
            get {
                return ResourceManager.GetString("BuildSettings_DetailedNav", resourceCulture);
            }
        }

        public static string BuildSettings_DetailedNavDesc {
            get {
                return ResourceManager.GetString("BuildSettings_DetailedNavDesc", resourceCulture);
            }
        }

        public static string BuildSettings_SpecType {
            get {
                return ResourceManager.GetString("BuildSettings_SpecType", resourceCulture);
            }
        }

        public static string BuildSettings_SpecTypeDesc {
            get {
                return ResourceManager.GetString("BuildSettings_SpecTypeDesc", resourceCulture);
            }
        }

        public static string BuildSettings_ConcurrentGeneration {
            get {
                return ResourceManager.GetString("BuildSettings_ConcurrentGeneration", resourceCulture);
            }
        }

        public static string BuildSettings_ConcurrentGenerationDesc {
            get {
                return ResourceManager.GetString("BuildSettings_ConcurrentGenerationDesc", resourceCulture);
            }
        }

        public static string BuildSettings_ConcurrentGenerationInstances {
            get {
                return ResourceManager.GetString("BuildSettings_ConcurrentGenerationInstances", resourceCulture);
            }
        }

        public static string BuildSettings_ConcurrentGenerationInstancesDesc {
            get {
                return ResourceManager.GetString("BuildSettings_ConcurrentGenerationInstancesDesc", resourceCulture);
            }
        }

        public static string CancelQuestion {
            get {
                return ResourceManager.GetString("CancelQuestion", resourceCulture);
            }
        }

        public static string MMPropagateChanges {
            get {
                return ResourceManager.GetString("MMPropagateChanges", resourceCulture);
            }
        }

        public static string MMPropagateVersion {
            get {
                return ResourceManager.GetString("MMPropagateVersion", resourceCulture);
            }
        }

        public static string NoChangesToPropagate {
            get {
                return ResourceManager.GetString("NoChangesToPropagate", resourceCulture);
            }
        }

        public static string PropagateChangesIn {
            get {
                return ResourceManager.GetString("PropagateChangesIn", resourceCulture);
            }
        }

        public static string PropagateVersion {
            get {
                return ResourceManager.GetString("PropagateVersion", resourceCulture);
            }
        }

        public static string PropagateVersionFrom {
            get {
                return ResourceManager.GetString("PropagateVersionFrom", resourceCulture);
            }
        }
        
        public static string NoTargetSelected {
            get {
                return ResourceManager.GetString("NoTargetSelected", resourceCulture);
            }
        }

        public static string DoYouWantToDeleteEnvironment {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteEnvironment", resourceCulture);
            }
        }
        public static string FormatDoYouWantToDeleteEnvironment(object arg0) {
            return FormatDoYouWantToDeleteEnvironment(Culture, arg0);
        }
        public static string FormatDoYouWantToDeleteEnvironment(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DoYouWantToDeleteEnvironment, arg0);
        }

        public static string DeployAmazon {
            get {
                return ResourceManager.GetString("DeployAmazon", resourceCulture);
            }
        }

        public static string ExecutingCreateAs400 {
            get {
                return ResourceManager.GetString("ExecutingCreateAs400", resourceCulture);
            }
        }

        public static string MysqlConnectionFailed {
            get {
                return ResourceManager.GetString("MysqlConnectionFailed", resourceCulture);
            }
        }
        public static string FormatMysqlConnectionFailed(object arg0) {
            return FormatMysqlConnectionFailed(Culture, arg0);
        }
        public static string FormatMysqlConnectionFailed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MysqlConnectionFailed, arg0);
        }

        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }

        public static string EnvironmentIsNotUptodateDoYouWantToFreezeAnywayQ {
            get {
                return ResourceManager.GetString("EnvironmentIsNotUptodateDoYouWantToFreezeAnywayQ", resourceCulture);
            }
        }

        public static string ConfirmEnvironmentFreeze {
            get {
                return ResourceManager.GetString("ConfirmEnvironmentFreeze", resourceCulture);
            }
        }

        public static string NoPendingCommit {
            get {
                return ResourceManager.GetString("NoPendingCommit", resourceCulture);
            }
        }
        
        public static string CannotViewDiffInNewObject {
            get {
                return ResourceManager.GetString("CannotViewDiffInNewObject", resourceCulture);
            }
        }

        public static string ContinueQuestion {
            get {
                return ResourceManager.GetString("ContinueQuestion", resourceCulture);
            }
        }
        
        public static string OpeningKB {
            get {
                return ResourceManager.GetString("OpeningKB", resourceCulture);
            }
        }

        public static string CouldNotRetrieveRevisions {
            get {
                return ResourceManager.GetString("CouldNotRetrieveRevisions", resourceCulture);
            }
        }
        public static string FormatCouldNotRetrieveRevisions(object arg0) {
            return FormatCouldNotRetrieveRevisions(Culture, arg0);
        }
        public static string FormatCouldNotRetrieveRevisions(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotRetrieveRevisions, arg0);
        }

        public static string ChangeTypeFailed {
            get {
                return ResourceManager.GetString("ChangeTypeFailed", resourceCulture);
            }
        }

        public static string DeleteFailed {
            get {
                return ResourceManager.GetString("DeleteFailed", resourceCulture);
            }
        }

        public static string DuplicatedName {
            get {
                return ResourceManager.GetString("DuplicatedName", resourceCulture);
            }
        }
        
        public static string FormClassAlreadyExists {
            get {
                return ResourceManager.GetString("FormClassAlreadyExists", resourceCulture);
            }
        }
        public static string FormatFormClassAlreadyExists(object arg0) {
            return FormatFormClassAlreadyExists(Culture, arg0);
        }
        public static string FormatFormClassAlreadyExists(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FormClassAlreadyExists, arg0);
        }

        public static string TeamDevMissingComment {
            get {
                return ResourceManager.GetString("TeamDevMissingComment", resourceCulture);
            }
        }

        public static string TeamDevMissingObject {
            get {
                return ResourceManager.GetString("TeamDevMissingObject", resourceCulture);
            }
        }

        public static string TeamDevNoPendingObjectsForUpdate {
            get {
                return ResourceManager.GetString("TeamDevNoPendingObjectsForUpdate", resourceCulture);
            }
        }

        public static string TeamDevNothingToUpdate {
            get {
                return ResourceManager.GetString("TeamDevNothingToUpdate", resourceCulture);
            }
        }

        public static string TeamDevObjectChangedCouldBeOverrided {
            get {
                return ResourceManager.GetString("TeamDevObjectChangedCouldBeOverrided", resourceCulture);
            }
        }
        public static string FormatTeamDevObjectChangedCouldBeOverrided(object arg0) {
            return FormatTeamDevObjectChangedCouldBeOverrided(Culture, arg0);
        }
        public static string FormatTeamDevObjectChangedCouldBeOverrided(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TeamDevObjectChangedCouldBeOverrided, arg0);
        }

        public static string TeamDevObjectClosedWhenUpdating {
            get {
                return ResourceManager.GetString("TeamDevObjectClosedWhenUpdating", resourceCulture);
            }
        }
        public static string FormatTeamDevObjectClosedWhenUpdating(object arg0) {
            return FormatTeamDevObjectClosedWhenUpdating(Culture, arg0);
        }
        public static string FormatTeamDevObjectClosedWhenUpdating(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TeamDevObjectClosedWhenUpdating, arg0);
        }

        public static string TeamDevObjectUpdatedButCloseFails {
            get {
                return ResourceManager.GetString("TeamDevObjectUpdatedButCloseFails", resourceCulture);
            }
        }
        public static string FormatTeamDevObjectUpdatedButCloseFails(object arg0) {
            return FormatTeamDevObjectUpdatedButCloseFails(Culture, arg0);
        }
        public static string FormatTeamDevObjectUpdatedButCloseFails(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, TeamDevObjectUpdatedButCloseFails, arg0);
        }

        public static string PendingCommits {
            get {
                return ResourceManager.GetString("PendingCommits", resourceCulture);
            }
        }
        
        public static string NoPendingUpdate {
            get {
                return ResourceManager.GetString("NoPendingUpdate", resourceCulture);
            }
        }

        public static string CheckConnection {
            get {
                return ResourceManager.GetString("CheckConnection", resourceCulture);
            }
        }

        public static string Credentials {
            get {
                return ResourceManager.GetString("Credentials", resourceCulture);
            }
        }

        public static string CompilingCreateAs400 {
            get {
                return ResourceManager.GetString("CompilingCreateAs400", resourceCulture);
            }
        }

        public static string AddingTheme {
            get {
                return ResourceManager.GetString("AddingTheme", resourceCulture);
            }
        }
        public static string FormatAddingTheme(object arg0) {
            return FormatAddingTheme(Culture, arg0);
        }
        public static string FormatAddingTheme(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AddingTheme, arg0);
        }

        public static string UpdatingKnowledgebase {
            get {
                return ResourceManager.GetString("UpdatingKnowledgebase", resourceCulture);
            }
        }
        
        public static string MMAddIgnoreOnCommit {
            get {
                return ResourceManager.GetString("MMAddIgnoreOnCommit", resourceCulture);
            }
        }
        
        public static string MMRemoveIgnoreOnCommit {
            get {
                return ResourceManager.GetString("MMRemoveIgnoreOnCommit", resourceCulture);
            }
        }

        public static string AskUserPrompt {
            get {
                return ResourceManager.GetString("AskUserPrompt", resourceCulture);
            }
        }
        public static string FormatAskUserPrompt(object arg0) {
            return FormatAskUserPrompt(Culture, arg0);
        }
        public static string FormatAskUserPrompt(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AskUserPrompt, arg0);
        }

        public static string SavingSystemPrompt {
            get {
                return ResourceManager.GetString("SavingSystemPrompt", resourceCulture);
            }
        }

        public static string AskDirectoryNotFoundCreateIt {
            get {
                return ResourceManager.GetString("AskDirectoryNotFoundCreateIt", resourceCulture);
            }
        }
        public static string FormatAskDirectoryNotFoundCreateIt(object arg0) {
            return FormatAskDirectoryNotFoundCreateIt(Culture, arg0);
        }
        public static string FormatAskDirectoryNotFoundCreateIt(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AskDirectoryNotFoundCreateIt, arg0);
        }

        public static string NavigationViewSettings_AutomaticUpdateDesc {
            get {
                return ResourceManager.GetString("NavigationViewSettings_AutomaticUpdateDesc", resourceCulture);
            }
        }
        
        public static string NavigationViewSettings_AutomaticUpdateName {
            get {
                return ResourceManager.GetString("NavigationViewSettings_AutomaticUpdateName", resourceCulture);
            }
        }
        
        public static string NavigationView {
            get {
                return ResourceManager.GetString("NavigationView", resourceCulture);
            }
        }
        
        public static string AddToNavigationView {
            get {
                return ResourceManager.GetString("AddToNavigationView", resourceCulture);
            }
        }
        
        public static string RemoveAllFromNavigationView {
            get {
                return ResourceManager.GetString("RemoveAllFromNavigationView", resourceCulture);
            }
        }
        
        public static string YouAreWorkingHere {
            get {
                return ResourceManager.GetString("YouAreWorkingHere", resourceCulture);
            }
        }
        
        public static string DoYouWantToDeleteDatastore {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteDatastore", resourceCulture);
            }
        }
        public static string FormatDoYouWantToDeleteDatastore(object arg0) {
            return FormatDoYouWantToDeleteDatastore(Culture, arg0);
        }
        public static string FormatDoYouWantToDeleteDatastore(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DoYouWantToDeleteDatastore, arg0);
        }
        
        public static string DoYouWantToDeleteGenerator {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteGenerator", resourceCulture);
            }
        }
        public static string FormatDoYouWantToDeleteGenerator(object arg0) {
            return FormatDoYouWantToDeleteGenerator(Culture, arg0);
        }
        public static string FormatDoYouWantToDeleteGenerator(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DoYouWantToDeleteGenerator, arg0);
        }

        public static string IgnoredObjects {
            get {
                return ResourceManager.GetString("IgnoredObjects", resourceCulture);
            }
        }

        public static string IgnoredObjectsCount {
            get {
                return ResourceManager.GetString("IgnoredObjectsCount", resourceCulture);
            }
        }
        public static string FormatIgnoredObjectsCount(object arg0) {
            return FormatIgnoredObjectsCount(Culture, arg0);
        }
        public static string FormatIgnoredObjectsCount(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, IgnoredObjectsCount, arg0);
        }

        public static string CurrentEnvironmentDbAlreadyUpToDate {
            get {
                return ResourceManager.GetString("CurrentEnvironmentDbAlreadyUpToDate", resourceCulture);
            }
        }

        public static string CurrentEnvironmentDbNotUpToDate {
            get {
                return ResourceManager.GetString("CurrentEnvironmentDbNotUpToDate", resourceCulture);
            }
        }
        public static string FormatCurrentEnvironmentDbNotUpToDate(object arg0) {
            return FormatCurrentEnvironmentDbNotUpToDate(Culture, arg0);
        }
        public static string FormatCurrentEnvironmentDbNotUpToDate(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CurrentEnvironmentDbNotUpToDate, arg0);
        }

        public static string InvalidPromptCantSave {
            get {
                return ResourceManager.GetString("InvalidPromptCantSave", resourceCulture);
            }
        }

        public static string ApplyDefaultWebForm {
            get {
                return ResourceManager.GetString("ApplyDefaultWebForm", resourceCulture);
            }
        }

        public static string ApplyDefaultWinForm {
            get {
                return ResourceManager.GetString("ApplyDefaultWinForm", resourceCulture);
            }
        }

        public static string ApplyingDefault {
            get {
                return ResourceManager.GetString("ApplyingDefault", resourceCulture);
            }
        }

        public static string CannotSaveAtThisTime {
            get {
                return ResourceManager.GetString("CannotSaveAtThisTime", resourceCulture);
            }
        }

        public static string CannotSaveDPWhileSpecifying {
            get {
                return ResourceManager.GetString("CannotSaveDPWhileSpecifying", resourceCulture);
            }
        }

        public static string ObjectParametersAddAttVar {
            get {
                return ResourceManager.GetString("ObjectParametersAddAttVar", resourceCulture);
            }
        }

        public static string ObjectParametersAddConstant {
            get {
                return ResourceManager.GetString("ObjectParametersAddConstant", resourceCulture);
            }
        }

        public static string ObjectParametersClose {
            get {
                return ResourceManager.GetString("ObjectParametersClose", resourceCulture);
            }
        }

        public static string ObjectParametersDelete {
            get {
                return ResourceManager.GetString("ObjectParametersDelete", resourceCulture);
            }
        }

        public static string ObjectParametersEdit {
            get {
                return ResourceManager.GetString("ObjectParametersEdit", resourceCulture);
            }
        }

        public static string ObjectParametersMoveDown {
            get {
                return ResourceManager.GetString("ObjectParametersMoveDown", resourceCulture);
            }
        }

        public static string ObjectParametersMoveUp {
            get {
                return ResourceManager.GetString("ObjectParametersMoveUp", resourceCulture);
            }
        }

        public static string ObjectParametersTitle {
            get {
                return ResourceManager.GetString("ObjectParametersTitle", resourceCulture);
            }
        }

        public static string ObjectParametersValue {
            get {
                return ResourceManager.GetString("ObjectParametersValue", resourceCulture);
            }
        }
        
        public static string ObjectParametersInvalidConstant {
            get {
                return ResourceManager.GetString("ObjectParametersInvalidConstant", resourceCulture);
            }
        }

        public static string MMBringRemoteChanges {
            get {
                return ResourceManager.GetString("MMBringRemoteChanges", resourceCulture);
            }
        }

        public static string BuildSettings_CallTreeType {
            get {
                return ResourceManager.GetString("BuildSettings_CallTreeType", resourceCulture);
            }
        }

        public static string BuildSettings_CallTreeTypeDesc {
            get {
                return ResourceManager.GetString("BuildSettings_CallTreeTypeDesc", resourceCulture);
            }
        }

        public static string CompareServerObject {
            get {
                return ResourceManager.GetString("CompareServerObject", resourceCulture);
            }
        }

        public static string BuildSettings_ConcurrentSpecificationInstancesDesc {
            get {
                return ResourceManager.GetString("BuildSettings_ConcurrentSpecificationInstancesDesc", resourceCulture);
            }
        }

        public static string BuildSettings_ConcurrentSpecificationInstances {
            get {
                return ResourceManager.GetString("BuildSettings_ConcurrentSpecificationInstances", resourceCulture);
            }
        }

        public static string BuildSettings_BackgroundBuild {
            get {
                return ResourceManager.GetString("BuildSettings_BackgroundBuild", resourceCulture);
            }
        }

        public static string BuildSettings_BackgroundBuildDesc {
            get {
                return ResourceManager.GetString("BuildSettings_BackgroundBuildDesc", resourceCulture);
            }
        }

        public static string MergeServerObject {
            get {
                return ResourceManager.GetString("MergeServerObject", resourceCulture);
            }
        }

        public static string Metadata {
            get {
                return ResourceManager.GetString("Metadata", resourceCulture);
            }
        }

        public static string BuildSettings_GenerationTypeDesc {
            get {
                return ResourceManager.GetString("BuildSettings_GenerationTypeDesc", resourceCulture);
            }
        }

        public static string ReportIndexSystemForeignKey {
            get {
                return ResourceManager.GetString("ReportIndexSystemForeignKey", resourceCulture);
            }
        }

        public static string ReportIndexSystemPrimaryKey {
            get {
                return ResourceManager.GetString("ReportIndexSystemPrimaryKey", resourceCulture);
            }
        }

        public static string ReportIndexUserDuplicate {
            get {
                return ResourceManager.GetString("ReportIndexUserDuplicate", resourceCulture);
            }
        }

        public static string ReportIndexUserUnique {
            get {
                return ResourceManager.GetString("ReportIndexUserUnique", resourceCulture);
            }
        }

        public static string DeployAzure {
            get {
                return ResourceManager.GetString("DeployAzure", resourceCulture);
            }
        }

        public static string Deploy {
            get {
                return ResourceManager.GetString("Deploy", resourceCulture);
            }
        }

        public static string PendingCommitsCount {
            get {
                return ResourceManager.GetString("PendingCommitsCount", resourceCulture);
            }
        }
        public static string FormatPendingCommitsCount(object arg0, object arg1) {
            return FormatPendingCommitsCount(Culture, arg0, arg1);
        }
        public static string FormatPendingCommitsCount(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, PendingCommitsCount, arg0, arg1);
        }

        public static string AppDeployed {
            get {
                return ResourceManager.GetString("AppDeployed", resourceCulture);
            }
        }
        public static string FormatAppDeployed(object arg0) {
            return FormatAppDeployed(Culture, arg0);
        }
        public static string FormatAppDeployed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AppDeployed, arg0);
        }

        public static string CreatingAzurePackage {
            get {
                return ResourceManager.GetString("CreatingAzurePackage", resourceCulture);
            }
        }

        public static string CreatingOPCPackage {
            get {
                return ResourceManager.GetString("CreatingOPCPackage", resourceCulture);
            }
        }

        public static string DeployingPackage {
            get {
                return ResourceManager.GetString("DeployingPackage", resourceCulture);
            }
        }
        public static string FormatDeployingPackage(object arg0, object arg1) {
            return FormatDeployingPackage(Culture, arg0, arg1);
        }
        public static string FormatDeployingPackage(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DeployingPackage, arg0, arg1);
        }

        public static string GeneratingSolution {
            get {
                return ResourceManager.GetString("GeneratingSolution", resourceCulture);
            }
        }

        public static string UploadingPackage {
            get {
                return ResourceManager.GetString("UploadingPackage", resourceCulture);
            }
        }

        public static string WaitForInitialization {
            get {
                return ResourceManager.GetString("WaitForInitialization", resourceCulture);
            }
        }

        public static string WindowsAzureDeployment {
            get {
                return ResourceManager.GetString("WindowsAzureDeployment", resourceCulture);
            }
        }

        public static string RunWithoutBuild {
            get {
                return ResourceManager.GetString("RunWithoutBuild", resourceCulture);
            }
        }
        public static string FormatRunWithoutBuild(object arg0) {
            return FormatRunWithoutBuild(Culture, arg0);
        }
        public static string FormatRunWithoutBuild(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RunWithoutBuild, arg0);
        }

        public static string ImpactDatabaseFromTo {
            get {
                return ResourceManager.GetString("ImpactDatabaseFromTo", resourceCulture);
            }
        }
        public static string FormatImpactDatabaseFromTo(object arg0, object arg1) {
            return FormatImpactDatabaseFromTo(Culture, arg0, arg1);
        }
        public static string FormatImpactDatabaseFromTo(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ImpactDatabaseFromTo, arg0, arg1);
        }

        public static string RevertToStatus {
            get {
                return ResourceManager.GetString("RevertToStatus", resourceCulture);
            }
        }
        public static string FormatRevertToStatus(object arg0, object arg1, object arg2) {
            return FormatRevertToStatus(Culture, arg0, arg1, arg2);
        }
        public static string FormatRevertToStatus(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, RevertToStatus, arg0, arg1, arg2);
        }

        public static string MHLeastReferenced {
            get {
                return ResourceManager.GetString("MHLeastReferenced", resourceCulture);
            }
        }

        public static string MHMostReferenced {
            get {
                return ResourceManager.GetString("MHMostReferenced", resourceCulture);
            }
        }

        public static string MHnSyneNorInVersion {
            get {
                return ResourceManager.GetString("MHnSyneNorInVersion", resourceCulture);
            }
        }
        public static string FormatMHnSyneNorInVersion(object arg0, object arg1) {
            return FormatMHnSyneNorInVersion(Culture, arg0, arg1);
        }
        public static string FormatMHnSyneNorInVersion(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MHnSyneNorInVersion, arg0, arg1);
        }

        public static string MHNotReferenced {
            get {
                return ResourceManager.GetString("MHNotReferenced", resourceCulture);
            }
        }
        
        public static string MODatabaseSchema {
            get {
                return ResourceManager.GetString("MODatabaseSchema", resourceCulture);
            }
        }
        
        public static string MOLeastReferencedObjects {
            get {
                return ResourceManager.GetString("MOLeastReferencedObjects", resourceCulture);
            }
        }
        
        public static string MOMostReferencedObjects {
            get {
                return ResourceManager.GetString("MOMostReferencedObjects", resourceCulture);
            }
        }
        
        public static string MONotReferencedObjects {
            get {
                return ResourceManager.GetString("MONotReferencedObjects", resourceCulture);
            }
        }
        
        public static string MOObjectsByType0 {
            get {
                return ResourceManager.GetString("MOObjectsByType0", resourceCulture);
            }
        }
        public static string FormatMOObjectsByType0(object arg0) {
            return FormatMOObjectsByType0(Culture, arg0);
        }
        public static string FormatMOObjectsByType0(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MOObjectsByType0, arg0);
        }

        public static string NoValidAzureSDK {
            get {
                return ResourceManager.GetString("NoValidAzureSDK", resourceCulture);
            }
        }

        public static string MTAfterBuild {
            get {
                return ResourceManager.GetString("MTAfterBuild", resourceCulture);
            }
        }

        public static string AzureCacheControl {
            get {
                return ResourceManager.GetString("AzureCacheControl", resourceCulture);
            }
        }

        public static string SetRqdPropertiesInBuildProcess {
            get {
                return ResourceManager.GetString("SetRqdPropertiesInBuildProcess", resourceCulture);
            }
        }

        public static string TheFollowingPropMustBeSetBuildProcess {
            get {
                return ResourceManager.GetString("TheFollowingPropMustBeSetBuildProcess", resourceCulture);
            }
        }

        public static string SetRqdPropertiesInDeployProcess {
            get {
                return ResourceManager.GetString("SetRqdPropertiesInDeployProcess", resourceCulture);
            }
        }

        public static string TheFollowingPropMustBeSetDeployProcess {
            get {
                return ResourceManager.GetString("TheFollowingPropMustBeSetDeployProcess", resourceCulture);
            }
        }

        public static string CreateDeployPackage {
            get {
                return ResourceManager.GetString("CreateDeployPackage", resourceCulture);
            }
        }

        public static string PackageCreated {
            get {
                return ResourceManager.GetString("PackageCreated", resourceCulture);
            }
        }
        public static string FormatPackageCreated(object arg0) {
            return FormatPackageCreated(Culture, arg0);
        }
        public static string FormatPackageCreated(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PackageCreated, arg0);
        }

        public static string AzureBuildingWebRole {
            get {
                return ResourceManager.GetString("AzureBuildingWebRole", resourceCulture);
            }
        }

        public static string ThemesSettings_AllowReferenceMissingThemeClassesDesc {
            get {
                return ResourceManager.GetString("ThemesSettings_AllowReferenceMissingThemeClassesDesc", resourceCulture);
            }
        }

        public static string ThemesSettings_AllowReferenceMissingThemeClassesName {
            get {
                return ResourceManager.GetString("ThemesSettings_AllowReferenceMissingThemeClassesName", resourceCulture);
            }
        }

        public static string ThemesSettings_AllowReferenceMissingThemeClassesName_Yes {
            get {
                return ResourceManager.GetString("ThemesSettings_AllowReferenceMissingThemeClassesName_Yes", resourceCulture);
            }
        }

        public static string ThemesSettings_AllowReferenceMissingThemeClassesName_Ask {
            get {
                return ResourceManager.GetString("ThemesSettings_AllowReferenceMissingThemeClassesName_Ask", resourceCulture);
            }
        }

        public static string ThemesSettings_AllowReferenceMissingThemeClassesName_No {
            get {
                return ResourceManager.GetString("ThemesSettings_AllowReferenceMissingThemeClassesName_No", resourceCulture);
            }
        }

        public static string SSPCreateDorveLiaKB {
            get {
                return ResourceManager.GetString("SSPCreateDorveLiaKB", resourceCulture);
            }
        }

        public static string SSPCreateDorveLiaKBButton {
            get {
                return ResourceManager.GetString("SSPCreateDorveLiaKBButton", resourceCulture);
            }
        }

        public static string SSPCreateKB {
            get {
                return ResourceManager.GetString("SSPCreateKB", resourceCulture);
            }
        }

        public static string SSPCreateKBButton {
            get {
                return ResourceManager.GetString("SSPCreateKBButton", resourceCulture);
            }
        }

        public static string SSPTabStart {
            get {
                return ResourceManager.GetString("SSPTabStart", resourceCulture);
            }
        }

        public static string MarkObjectAsDeleted {
            get {
                return ResourceManager.GetString("MarkObjectAsDeleted", resourceCulture);
            }
        }
        public static string FormatMarkObjectAsDeleted(object arg0) {
            return FormatMarkObjectAsDeleted(Culture, arg0);
        }
        public static string FormatMarkObjectAsDeleted(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MarkObjectAsDeleted, arg0);
        }

        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string AzureConfiguration {
            get {
                return ResourceManager.GetString("AzureConfiguration", resourceCulture);
            }
        }
        
        public static string AzureStorage {
            get {
                return ResourceManager.GetString("AzureStorage", resourceCulture);
            }
        }
        
        public static string CreatePackage {
            get {
                return ResourceManager.GetString("CreatePackage", resourceCulture);
            }
        }

        public static string StorageCredentials {
            get {
                return ResourceManager.GetString("StorageCredentials", resourceCulture);
            }
        }

        public static string ObjectDidntLoadCorrectly {
            get {
                return ResourceManager.GetString("ObjectDidntLoadCorrectly", resourceCulture);
            }
        }
        public static string FormatObjectDidntLoadCorrectly(object arg0) {
            return FormatObjectDidntLoadCorrectly(Culture, arg0);
        }
        public static string FormatObjectDidntLoadCorrectly(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectDidntLoadCorrectly, arg0);
        }

        public static string AzureDeployment {
            get {
                return ResourceManager.GetString("AzureDeployment", resourceCulture);
            }
        }
        
        public static string EditConnAuthenticationStep {
            get {
                return ResourceManager.GetString("EditConnAuthenticationStep", resourceCulture);
            }
        }
        
        public static string EditConnDB2foriSeriesServerName {
            get {
                return ResourceManager.GetString("EditConnDB2foriSeriesServerName", resourceCulture);
            }
        }
        
        public static string EditConnDB2UniversalServerName {
            get {
                return ResourceManager.GetString("EditConnDB2UniversalServerName", resourceCulture);
            }
        }
        
        public static string EditConnDBNameAndCreateStep {
            get {
                return ResourceManager.GetString("EditConnDBNameAndCreateStep", resourceCulture);
            }
        }
        public static string FormatEditConnDBNameAndCreateStep(object arg0) {
            return FormatEditConnDBNameAndCreateStep(Culture, arg0);
        }
        public static string FormatEditConnDBNameAndCreateStep(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EditConnDBNameAndCreateStep, arg0);
        }
        
        public static string EditConnDBNameStep {
            get {
                return ResourceManager.GetString("EditConnDBNameStep", resourceCulture);
            }
        }
        
        public static string EditConnInformixServerInstanceName {
            get {
                return ResourceManager.GetString("EditConnInformixServerInstanceName", resourceCulture);
            }
        }
        
        public static string EditConnInformixServerName {
            get {
                return ResourceManager.GetString("EditConnInformixServerName", resourceCulture);
            }
        }
        
        public static string EditConnMySQLServerName {
            get {
                return ResourceManager.GetString("EditConnMySQLServerName", resourceCulture);
            }
        }
        
        public static string EditConnOracleServerName {
            get {
                return ResourceManager.GetString("EditConnOracleServerName", resourceCulture);
            }
        }
        
        public static string EditConnPostgreServerName {
            get {
                return ResourceManager.GetString("EditConnPostgreServerName", resourceCulture);
            }
        }
        
        public static string Step1 {
            get {
                return ResourceManager.GetString("Step1", resourceCulture);
            }
        }
        public static string FormatStep1(object arg0) {
            return FormatStep1(Culture, arg0);
        }
        public static string FormatStep1(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Step1, arg0);
        }
        
        public static string Step2 {
            get {
                return ResourceManager.GetString("Step2", resourceCulture);
            }
        }
        public static string FormatStep2(object arg0) {
            return FormatStep2(Culture, arg0);
        }
        public static string FormatStep2(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Step2, arg0);
        }
        
        public static string Step3 {
            get {
                return ResourceManager.GetString("Step3", resourceCulture);
            }
        }
        public static string FormatStep3(object arg0) {
            return FormatStep3(Culture, arg0);
        }
        public static string FormatStep3(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Step3, arg0);
        }
        
        public static string EditConnOracleSID {
            get {
                return ResourceManager.GetString("EditConnOracleSID", resourceCulture);
            }
        }

        public static string ServicesNodeName {
            get {
                return ResourceManager.GetString("ServicesNodeName", resourceCulture);
            }
        }

        public static string References {
            get {
                return ResourceManager.GetString("References", resourceCulture);
            }
        }

        public static string ColorsNodeName {
            get {
                return ResourceManager.GetString("ColorsNodeName", resourceCulture);
            }
        }

        public static string DeploymentUnitsNodeName {
            get {
                return ResourceManager.GetString("DeploymentUnitsNodeName", resourceCulture);
            }
        }

        public static string DoYouWantToDeleteDeploymentUnit {
            get {
                return ResourceManager.GetString("DoYouWantToDeleteDeploymentUnit", resourceCulture);
            }
        }
        public static string FormatDoYouWantToDeleteDeploymentUnit(object arg0) {
            return FormatDoYouWantToDeleteDeploymentUnit(Culture, arg0);
        }
        public static string FormatDoYouWantToDeleteDeploymentUnit(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DoYouWantToDeleteDeploymentUnit, arg0);
        }

        public static string PropDescription_DataSource {
            get {
                return ResourceManager.GetString("PropDescription_DataSource", resourceCulture);
            }
        }
        
        public static string PropDescription_Language {
            get {
                return ResourceManager.GetString("PropDescription_Language", resourceCulture);
            }
        }

        public static string ImportDifferentModuleVersion {
            get {
                return ResourceManager.GetString("ImportDifferentModuleVersion", resourceCulture);
            }
        }
        public static string FormatImportDifferentModuleVersion(object arg0, object arg1, object arg2) {
            return FormatImportDifferentModuleVersion(Culture, arg0, arg1, arg2);
        }
        public static string FormatImportDifferentModuleVersion(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ImportDifferentModuleVersion, arg0, arg1, arg2);
        }

        public static string TitleSelectMembers {
            get {
                return ResourceManager.GetString("TitleSelectMembers", resourceCulture);
            }
        }

        public static string CreatingControlsForVar {
            get {
                return ResourceManager.GetString("CreatingControlsForVar", resourceCulture);
            }
        }
        public static string FormatCreatingControlsForVar(object arg0) {
            return FormatCreatingControlsForVar(Culture, arg0);
        }
        public static string FormatCreatingControlsForVar(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CreatingControlsForVar, arg0);
        }
        
        public static string KnowledgeBaseProperties {
            get {
                return ResourceManager.GetString("KnowledgeBaseProperties", resourceCulture);
            }
        }
        
        public static string PropagateChanges {
            get {
                return ResourceManager.GetString("PropagateChanges", resourceCulture);
            }
        }
        
        public static string CannotImportOpenedObject {
            get {
                return ResourceManager.GetString("CannotImportOpenedObject", resourceCulture);
            }
        }
        public static string FormatCannotImportOpenedObject(object arg0) {
            return FormatCannotImportOpenedObject(Culture, arg0);
        }
        public static string FormatCannotImportOpenedObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotImportOpenedObject, arg0);
        }
    
        public static string ImportByGUID {
            get {
                return ResourceManager.GetString("ImportByGUID", resourceCulture);
            }
        }
        
        public static string ImportByGUIDName {
            get {
                return ResourceManager.GetString("ImportByGUIDName", resourceCulture);
            }
        }
        
        public static string ImportByTypeName {
            get {
                return ResourceManager.GetString("ImportByTypeName", resourceCulture);
            }
        }
        
        public static string ModuleUploadedSuccessfully {
            get {
                return ResourceManager.GetString("ModuleUploadedSuccessfully", resourceCulture);
            }
        }
        public static string FormatModuleUploadedSuccessfully(object arg0, object arg1) {
            return FormatModuleUploadedSuccessfully(Culture, arg0, arg1);
        }
        public static string FormatModuleUploadedSuccessfully(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ModuleUploadedSuccessfully, arg0, arg1);
        }
        
        public static string ModuleVersionUploadedSuccessfully {
            get {
                return ResourceManager.GetString("ModuleVersionUploadedSuccessfully", resourceCulture);
            }
        }
        public static string FormatModuleVersionUploadedSuccessfully(object arg0, object arg1, object arg2) {
            return FormatModuleVersionUploadedSuccessfully(Culture, arg0, arg1, arg2);
        }
        public static string FormatModuleVersionUploadedSuccessfully(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ModuleVersionUploadedSuccessfully, arg0, arg1, arg2);
        }

        public static string ErrorLoadingSimulators {
            get {
                return ResourceManager.GetString("ErrorLoadingSimulators", resourceCulture);
            }
        }
        
        public static string NoMacHost {
            get {
                return ResourceManager.GetString("NoMacHost", resourceCulture);
            }
        }
        
        public static string NoMacPassword {
            get {
                return ResourceManager.GetString("NoMacPassword", resourceCulture);
            }
        }
        
        public static string NoMacUser {
            get {
                return ResourceManager.GetString("NoMacUser", resourceCulture);
            }
        }
        
        public static string NoVersionFound {
            get {
                return ResourceManager.GetString("NoVersionFound", resourceCulture);
            }
        }
        
        public static string ModuleUploadCanceled {
            get {
                return ResourceManager.GetString("ModuleUploadCanceled", resourceCulture);
            }
        }
        public static string FormatModuleUploadCanceled(object arg0, object arg1) {
            return FormatModuleUploadCanceled(Culture, arg0, arg1);
        }
        public static string FormatModuleUploadCanceled(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ModuleUploadCanceled, arg0, arg1);
        }
        
        public static string ModuleUploadExceptionError {
            get {
                return ResourceManager.GetString("ModuleUploadExceptionError", resourceCulture);
            }
        }
        public static string FormatModuleUploadExceptionError(object arg0, object arg1, object arg2) {
            return FormatModuleUploadExceptionError(Culture, arg0, arg1, arg2);
        }
        public static string FormatModuleUploadExceptionError(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ModuleUploadExceptionError, arg0, arg1, arg2);
        }

        public static string ModuleUploadUnknownError {
            get {
                return ResourceManager.GetString("ModuleUploadUnknownError", resourceCulture);
            }
        }
        public static string FormatModuleUploadUnknownError(object arg0, object arg1) {
            return FormatModuleUploadUnknownError(Culture, arg0, arg1);
        }
        public static string FormatModuleUploadUnknownError(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ModuleUploadUnknownError, arg0, arg1);
        }
        
        public static string UploadingModuleSectionName {
            get {
                return ResourceManager.GetString("UploadingModuleSectionName", resourceCulture);
            }
        }
        
        public static string CannotUploadNonExistentFile {
            get {
                return ResourceManager.GetString("CannotUploadNonExistentFile", resourceCulture);
            }
        }
        public static string FormatCannotUploadNonExistentFile(object arg0) {
            return FormatCannotUploadNonExistentFile(Culture, arg0);
        }
        public static string FormatCannotUploadNonExistentFile(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotUploadNonExistentFile, arg0);
        }

        public static string UploadingModuleToServer {
            get {
                return ResourceManager.GetString("UploadingModuleToServer", resourceCulture);
            }
        }
        public static string FormatUploadingModuleToServer(object arg0, object arg1) {
            return FormatUploadingModuleToServer(Culture, arg0, arg1);
        }
        public static string FormatUploadingModuleToServer(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, UploadingModuleToServer, arg0, arg1);
        }

        public static string ModuleInstalledVersion {
            get {
                return ResourceManager.GetString("ModuleInstalledVersion", resourceCulture);
            }
        }
        public static string FormatModuleInstalledVersion(object arg0) {
            return FormatModuleInstalledVersion(Culture, arg0);
        }
        public static string FormatModuleInstalledVersion(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ModuleInstalledVersion, arg0);
        }
        
        public static string ModuleNotInstalled {
            get {
                return ResourceManager.GetString("ModuleNotInstalled", resourceCulture);
            }
        }
        
        public static string DownloadingModuleFromServer {
            get {
                return ResourceManager.GetString("DownloadingModuleFromServer", resourceCulture);
            }
        }
        public static string FormatDownloadingModuleFromServer(object arg0, object arg1) {
            return FormatDownloadingModuleFromServer(Culture, arg0, arg1);
        }
        public static string FormatDownloadingModuleFromServer(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DownloadingModuleFromServer, arg0, arg1);
        }
        
        public static string DownloadingModuleSectionName {
            get {
                return ResourceManager.GetString("DownloadingModuleSectionName", resourceCulture);
            }
        }
        
        public static string ModuleDownloadCanceled {
            get {
                return ResourceManager.GetString("ModuleDownloadCanceled", resourceCulture);
            }
        }
        public static string FormatModuleDownloadCanceled(object arg0, object arg1) {
            return FormatModuleDownloadCanceled(Culture, arg0, arg1);
        }
        public static string FormatModuleDownloadCanceled(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ModuleDownloadCanceled, arg0, arg1);
        }
        
        public static string ModuleDownloadExceptionError {
            get {
                return ResourceManager.GetString("ModuleDownloadExceptionError", resourceCulture);
            }
        }
        public static string FormatModuleDownloadExceptionError(object arg0, object arg1, object arg2) {
            return FormatModuleDownloadExceptionError(Culture, arg0, arg1, arg2);
        }
        public static string FormatModuleDownloadExceptionError(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ModuleDownloadExceptionError, arg0, arg1, arg2);
        }

        public static string ModuleDownloadFailed {
            get {
                return ResourceManager.GetString("ModuleDownloadFailed", resourceCulture);
            }
        }
        public static string FormatModuleDownloadFailed(object arg0, object arg1) {
            return FormatModuleDownloadFailed(Culture, arg0, arg1);
        }
        public static string FormatModuleDownloadFailed(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ModuleDownloadFailed, arg0, arg1);
        }

        public static string ManageModuleReferencesToolWindow {
            get {
                return ResourceManager.GetString("ManageModuleReferencesToolWindow", resourceCulture);
            }
        }

        public static string DeployLocal {
            get {
                return ResourceManager.GetString("DeployLocal", resourceCulture);
            }
        }

        public static string ExportReorg {
            get {
                return ResourceManager.GetString("ExportReorg", resourceCulture);
            }
        }

        public static string CreateJAR {
            get {
                return ResourceManager.GetString("CreateJAR", resourceCulture);
            }
        }
        
        public static string ExportReorgCSharp {
            get {
                return ResourceManager.GetString("ExportReorgCSharp", resourceCulture);
            }
        }
        
        public static string ExportReorgJava {
            get {
                return ResourceManager.GetString("ExportReorgJava", resourceCulture);
            }
        }

        public static string IncludeInJAR {
            get {
                return ResourceManager.GetString("IncludeInJAR", resourceCulture);
            }
        }

        public static string TrustedConnection {
            get {
                return ResourceManager.GetString("TrustedConnection", resourceCulture);
            }
        }

        public static string ZipIt {
            get {
                return ResourceManager.GetString("ZipIt", resourceCulture);
            }
        }

        public static string NoPendingReorg {
            get {
                return ResourceManager.GetString("NoPendingReorg", resourceCulture);
            }
        }

        public static string PropertyNotSet {
            get {
                return ResourceManager.GetString("PropertyNotSet", resourceCulture);
            }
        }
        public static string FormatPropertyNotSet(object arg0) {
            return FormatPropertyNotSet(Culture, arg0);
        }
        public static string FormatPropertyNotSet(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, PropertyNotSet, arg0);
        }

        public static string CreateDeployProject {
            get {
                return ResourceManager.GetString("CreateDeployProject", resourceCulture);
            }
        }

        public static string EnvironmentNotBuilt {
            get {
                return ResourceManager.GetString("EnvironmentNotBuilt", resourceCulture);
            }
        }
        public static string FormatEnvironmentNotBuilt(object arg0) {
            return FormatEnvironmentNotBuilt(Culture, arg0);
        }
        public static string FormatEnvironmentNotBuilt(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EnvironmentNotBuilt, arg0);
        }

        public static string SelectSource {
            get {
                return ResourceManager.GetString("SelectSource", resourceCulture);
            }
        }

        public static string AndroidSetupMissing {
            get {
                return ResourceManager.GetString("AndroidSetupMissing", resourceCulture);
            }
        }
        public static string FormatAndroidSetupMissing(object arg0) {
            return FormatAndroidSetupMissing(Culture, arg0);
        }
        public static string FormatAndroidSetupMissing(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AndroidSetupMissing, arg0);
        }

        public static string NonDeployable {
            get {
                return ResourceManager.GetString("NonDeployable", resourceCulture);
            }
        }
        public static string FormatNonDeployable(object arg0) {
            return FormatNonDeployable(Culture, arg0);
        }
        public static string FormatNonDeployable(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NonDeployable, arg0);
        }

        public static string ExportReorgNetCore {
            get {
                return ResourceManager.GetString("ExportReorgNetCore", resourceCulture);
            }
        }
        
        public static string NoOSFound {
            get {
                return ResourceManager.GetString("NoOSFound", resourceCulture);
            }
        }

        public static string PleaseExecuteBuild {
            get {
                return ResourceManager.GetString("PleaseExecuteBuild", resourceCulture);
            }
        }

        public static string CustomBuildOutput {
            get {
                return ResourceManager.GetString("CustomBuildOutput", resourceCulture);
            }
        }
        public static string FormatCustomBuildOutput(object arg0, object arg1) {
            return FormatCustomBuildOutput(Culture, arg0, arg1);
        }
        public static string FormatCustomBuildOutput(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CustomBuildOutput, arg0, arg1);
        }

        public static string NoDeploymentTarget {
            get {
                return ResourceManager.GetString("NoDeploymentTarget", resourceCulture);
            }
        }

        public static string BuildSettings_PopulateDataOnBuild {
            get {
                return ResourceManager.GetString("BuildSettings_PopulateDataOnBuild", resourceCulture);
            }
        }

        public static string BuildSettings_PopulateDataOnBuildDesc {
            get {
                return ResourceManager.GetString("BuildSettings_PopulateDataOnBuildDesc", resourceCulture);
            }
        }
        
        public static string BackendNodeName {
            get {
                return ResourceManager.GetString("BackendNodeName", resourceCulture);
            }
        }
        
        public static string FrontendNodeName {
            get {
                return ResourceManager.GetString("FrontendNodeName", resourceCulture);
            }
        }

        public static string InstallModuleTitle {
            get {
                return ResourceManager.GetString("InstallModuleTitle", resourceCulture);
            }
        }
        public static string FormatInstallModuleTitle(object arg0) {
            return FormatInstallModuleTitle(Culture, arg0);
        }
        public static string FormatInstallModuleTitle(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InstallModuleTitle, arg0);
        }
        
        public static string UpdateModuleTitle {
            get {
                return ResourceManager.GetString("UpdateModuleTitle", resourceCulture);
            }
        }
        public static string FormatUpdateModuleTitle(object arg0) {
            return FormatUpdateModuleTitle(Culture, arg0);
        }
        public static string FormatUpdateModuleTitle(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UpdateModuleTitle, arg0);
        }

        public static string ModuleNotInstallable {
            get {
                return ResourceManager.GetString("ModuleNotInstallable", resourceCulture);
            }
        }

        public static string MatchingAttributes {
            get {
                return ResourceManager.GetString("MatchingAttributes", resourceCulture);
            }
        }
        public static string FormatMatchingAttributes(object arg0) {
            return FormatMatchingAttributes(Culture, arg0);
        }
        public static string FormatMatchingAttributes(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MatchingAttributes, arg0);
        }

        public static string MatchingAttribute {
            get {
                return ResourceManager.GetString("MatchingAttribute", resourceCulture);
            }
        }
        public static string FormatMatchingAttribute(object arg0) {
            return FormatMatchingAttribute(Culture, arg0);
        }
        public static string FormatMatchingAttribute(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MatchingAttribute, arg0);
        }

        public static string ModuleSelectorLabel {
            get {
                return ResourceManager.GetString("ModuleSelectorLabel", resourceCulture);
            }
        }

        public static string CloudPrototypingEnvironment {
            get {
                return ResourceManager.GetString("CloudPrototypingEnvironment", resourceCulture);
            }
        }

        public static string LocalPrototypingEnvironment {
            get {
                return ResourceManager.GetString("LocalPrototypingEnvironment", resourceCulture);
            }
        }

        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }

        public static string ModuleClearCacheError {
            get {
                return ResourceManager.GetString("ModuleClearCacheError", resourceCulture);
            }
        }

        public static string ModuleClearCacheSuccess {
            get {
                return ResourceManager.GetString("ModuleClearCacheSuccess", resourceCulture);
            }
        }

        public static string DeployToCloudDSDefault {
            get {
                return ResourceManager.GetString("DeployToCloudDSDefault", resourceCulture);
            }
        }

        public static string WebDefaultItemDescription {
            get {
                return ResourceManager.GetString("WebDefaultItemDescription", resourceCulture);
            }
        }

        public static string ModuleNotCompatible {
            get {
                return ResourceManager.GetString("ModuleNotCompatible", resourceCulture);
            }
        }
        public static string FormatModuleNotCompatible(object arg0) {
            return FormatModuleNotCompatible(Culture, arg0);
        }
        public static string FormatModuleNotCompatible(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ModuleNotCompatible, arg0);
        }

        public static string ModuleClearingCache {
            get {
                return ResourceManager.GetString("ModuleClearingCache", resourceCulture);
            }
        }

        public static string ExportObjectOfReferencedModule {
            get {
                return ResourceManager.GetString("ExportObjectOfReferencedModule", resourceCulture);
            }
        }
        public static string FormatExportObjectOfReferencedModule(object arg0, object arg1) {
            return FormatExportObjectOfReferencedModule(Culture, arg0, arg1);
        }
        public static string FormatExportObjectOfReferencedModule(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ExportObjectOfReferencedModule, arg0, arg1);
        }
        
        public static string ModuleOvewriteWithInterface {
            get {
                return ResourceManager.GetString("ModuleOvewriteWithInterface", resourceCulture);
            }
        }
        public static string FormatModuleOvewriteWithInterface(object arg0) {
            return FormatModuleOvewriteWithInterface(Culture, arg0);
        }
        public static string FormatModuleOvewriteWithInterface(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ModuleOvewriteWithInterface, arg0);
        }
    }
}

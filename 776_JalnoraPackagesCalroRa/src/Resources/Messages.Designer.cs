namespace Jalnora.Packages.CalroRa.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.CalroRa.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ExceptionInLevelRelations {
            get {
                return ResourceManager.GetString("ExceptionInLevelRelations", resourceCulture);
            }
        }
        
        public static string FormatExceptionInLevelRelations(object arg0, object arg1, object arg2) {
            return FormatExceptionInLevelRelations(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatExceptionInLevelRelations(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ExceptionInLevelRelations, arg0, arg1, arg2);
        }
        
        public static string Advanced {
            get {
                return ResourceManager.GetString("Advanced", resourceCulture);
            }
        }
        
        public static string Basic {
            get {
                return ResourceManager.GetString("Basic", resourceCulture);
            }
        }
        
        public static string GroupWasReprocessed {
            get {
                return ResourceManager.GetString("GroupWasReprocessed", resourceCulture);
            }
        }
        
        public static string FormatGroupWasReprocessed(object arg0) {
            return FormatGroupWasReprocessed(Culture, arg0);
        }
        
        public static string FormatGroupWasReprocessed(IFormatProvider provider, object arg0) {
            return string.Format(provider, GroupWasReprocessed, arg0);
        }
        
        public static string CheckImportReferences {
            get {
                return ResourceManager.GetString("CheckImportReferences", resourceCulture);
            }
        }
        
        public static string UserControlNotFound {
            get {
                return ResourceManager.GetString("UserControlNotFound", resourceCulture);
            }
        }
        
        public static string FormatUserControlNotFound(object arg0) {
            return FormatUserControlNotFound(Culture, arg0);
        }
        
        public static string FormatUserControlNotFound(IFormatProvider provider, object arg0) {
            return string.Format(provider, UserControlNotFound, arg0);
        }
        
        public static string Compilation {
            get {
                return ResourceManager.GetString("Compilation", resourceCulture);
            }
        }
        
        public static string CompilationFormat {
            get {
                return ResourceManager.GetString("CompilationFormat", resourceCulture);
            }
        }
        
        public static string FormatCompilationFormat(object arg0) {
            return FormatCompilationFormat(Culture, arg0);
        }
        
        public static string FormatCompilationFormat(IFormatProvider provider, object arg0) {
            return string.Format(provider, CompilationFormat, arg0);
        }
        
        public static string Execution {
            get {
                return ResourceManager.GetString("Execution", resourceCulture);
            }
        }
        
        public static string Reorganization {
            get {
                return ResourceManager.GetString("Reorganization", resourceCulture);
            }
        }
        
        public static string TransferFormat {
            get {
                return ResourceManager.GetString("TransferFormat", resourceCulture);
            }
        }
        
        public static string FormatTransferFormat(object arg0) {
            return FormatTransferFormat(Culture, arg0);
        }
        
        public static string FormatTransferFormat(IFormatProvider provider, object arg0) {
            return string.Format(provider, TransferFormat, arg0);
        }
        
        public static string FileCopiedTo {
            get {
                return ResourceManager.GetString("FileCopiedTo", resourceCulture);
            }
        }
        
        public static string FormatFileCopiedTo(object arg0, object arg1) {
            return FormatFileCopiedTo(Culture, arg0, arg1);
        }
        
        public static string FormatFileCopiedTo(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileCopiedTo, arg0, arg1);
        }
        
        public static string FileCouldNotBeCopiedFor {
            get {
                return ResourceManager.GetString("FileCouldNotBeCopiedFor", resourceCulture);
            }
        }
        
        public static string FormatFileCouldNotBeCopiedFor(object arg0, object arg1) {
            return FormatFileCouldNotBeCopiedFor(Culture, arg0, arg1);
        }
        
        public static string FormatFileCouldNotBeCopiedFor(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileCouldNotBeCopiedFor, arg0, arg1);
        }
        
        public static string FileCouldNotBeCopiedTo {
            get {
                return ResourceManager.GetString("FileCouldNotBeCopiedTo", resourceCulture);
            }
        }
        
        public static string FormatFileCouldNotBeCopiedTo(object arg0, object arg1) {
            return FormatFileCouldNotBeCopiedTo(Culture, arg0, arg1);
        }
        
        public static string FormatFileCouldNotBeCopiedTo(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FileCouldNotBeCopiedTo, arg0, arg1);
        }
        
        public static string WebAppConfig {
            get {
                return ResourceManager.GetString("WebAppConfig", resourceCulture);
            }
        }
        
        public static string AssembliesCompilation {
            get {
                return ResourceManager.GetString("AssembliesCompilation", resourceCulture);
            }
        }
        
        public static string ProcessingCrossReferenceSection {
            get {
                return ResourceManager.GetString("ProcessingCrossReferenceSection", resourceCulture);
            }
        }
        
        public static string ProcessingEntity {
            get {
                return ResourceManager.GetString("ProcessingEntity", resourceCulture);
            }
        }
        
        public static string FormatProcessingEntity(object arg0) {
            return FormatProcessingEntity(Culture, arg0);
        }
        
        public static string FormatProcessingEntity(IFormatProvider provider, object arg0) {
            return string.Format(provider, ProcessingEntity, arg0);
        }
        
        public static string ConvertingToModules {
            get {
                return ResourceManager.GetString("ConvertingToModules", resourceCulture);
            }
        }
        
        public static string FixParentCrossReference {
            get {
                return ResourceManager.GetString("FixParentCrossReference", resourceCulture);
            }
        }
        
        public static string ProcessingGenerators {
            get {
                return ResourceManager.GetString("ProcessingGenerators", resourceCulture);
            }
        }
        
        public static string TransferFileNotFoundWanfingFormat {
            get {
                return ResourceManager.GetString("TransferFileNotFoundWanfingFormat", resourceCulture);
            }
        }
        
        public static string FormatTransferFileNotFoundWanfingFormat(object arg0, object arg1) {
            return FormatTransferFileNotFoundWanfingFormat(Culture, arg0, arg1);
        }
        
        public static string FormatTransferFileNotFoundWanfingFormat(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TransferFileNotFoundWanfingFormat, arg0, arg1);
        }
        
        public static string FixAttsDomsBasedOn {
            get {
                return ResourceManager.GetString("FixAttsDomsBasedOn", resourceCulture);
            }
        }
        
        public static string FixCheckoutHistoryTimestamp {
            get {
                return ResourceManager.GetString("FixCheckoutHistoryTimestamp", resourceCulture);
            }
        }
        
        public static string FixPromptsNamesSection {
            get {
                return ResourceManager.GetString("FixPromptsNamesSection", resourceCulture);
            }
        }
        
        public static string FixTransactionStructureSection {
            get {
                return ResourceManager.GetString("FixTransactionStructureSection", resourceCulture);
            }
        }
        
        public static string ProcessingAttributesDomainsSection {
            get {
                return ResourceManager.GetString("ProcessingAttributesDomainsSection", resourceCulture);
            }
        }
        
        public static string ProcessingHistorySection {
            get {
                return ResourceManager.GetString("ProcessingHistorySection", resourceCulture);
            }
        }
        
        public static string ProcessingPromptsNamesSection {
            get {
                return ResourceManager.GetString("ProcessingPromptsNamesSection", resourceCulture);
            }
        }
        
        public static string ProcessingTransactionStructureSection {
            get {
                return ResourceManager.GetString("ProcessingTransactionStructureSection", resourceCulture);
            }
        }
        
        public static string IntegratedSecurityNoService {
            get {
                return ResourceManager.GetString("IntegratedSecurityNoService", resourceCulture);
            }
        }
        
        public static string DeployingFile {
            get {
                return ResourceManager.GetString("DeployingFile", resourceCulture);
            }
        }
        
        public static string FormatDeployingFile(object arg0) {
            return FormatDeployingFile(Culture, arg0);
        }
        
        public static string FormatDeployingFile(IFormatProvider provider, object arg0) {
            return string.Format(provider, DeployingFile, arg0);
        }
        
        public static string DeployLibrary {
            get {
                return ResourceManager.GetString("DeployLibrary", resourceCulture);
            }
        }
        
        public static string FormatDeployLibrary(object arg0) {
            return FormatDeployLibrary(Culture, arg0);
        }
        
        public static string FormatDeployLibrary(IFormatProvider provider, object arg0) {
            return string.Format(provider, DeployLibrary, arg0);
        }
        
        public static string ExecutingFile {
            get {
                return ResourceManager.GetString("ExecutingFile", resourceCulture);
            }
        }
        
        public static string FormatExecutingFile(object arg0) {
            return FormatExecutingFile(Culture, arg0);
        }
        
        public static string FormatExecutingFile(IFormatProvider provider, object arg0) {
            return string.Format(provider, ExecutingFile, arg0);
        }
        
        public static string NoPlatformNoDatabaseAccess {
            get {
                return ResourceManager.GetString("NoPlatformNoDatabaseAccess", resourceCulture);
            }
        }
        
        public static string FormatNoPlatformNoDatabaseAccess(object arg0) {
            return FormatNoPlatformNoDatabaseAccess(Culture, arg0);
        }
        
        public static string FormatNoPlatformNoDatabaseAccess(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoPlatformNoDatabaseAccess, arg0);
        }
        
        public static string NoPlatformNoDatabaseCreation {
            get {
                return ResourceManager.GetString("NoPlatformNoDatabaseCreation", resourceCulture);
            }
        }
        
        public static string FormatNoPlatformNoDatabaseCreation(object arg0) {
            return FormatNoPlatformNoDatabaseCreation(Culture, arg0);
        }
        
        public static string FormatNoPlatformNoDatabaseCreation(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoPlatformNoDatabaseCreation, arg0);
        }
        
        public static string NoPlatformNoLibraryAccess {
            get {
                return ResourceManager.GetString("NoPlatformNoLibraryAccess", resourceCulture);
            }
        }
        
        public static string FormatNoPlatformNoLibraryAccess(object arg0) {
            return FormatNoPlatformNoLibraryAccess(Culture, arg0);
        }
        
        public static string FormatNoPlatformNoLibraryAccess(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoPlatformNoLibraryAccess, arg0);
        }
        
        public static string ProcessingRevisionsSection {
            get {
                return ResourceManager.GetString("ProcessingRevisionsSection", resourceCulture);
            }
        }
        
        public static string ProcessingCommitRevisions {
            get {
                return ResourceManager.GetString("ProcessingCommitRevisions", resourceCulture);
            }
        }
        
        public static string FixSetVersionTheme {
            get {
                return ResourceManager.GetString("FixSetVersionTheme", resourceCulture);
            }
        }
        
        public static string CloudDeployInvalidGXaccountUser {
            get {
                return ResourceManager.GetString("CloudDeployInvalidGXaccountUser", resourceCulture);
            }
        }
        
        public static string FormatCloudDeployInvalidGXaccountUser(object arg0) {
            return FormatCloudDeployInvalidGXaccountUser(Culture, arg0);
        }
        
        public static string FormatCloudDeployInvalidGXaccountUser(IFormatProvider provider, object arg0) {
            return string.Format(provider, CloudDeployInvalidGXaccountUser, arg0);
        }
        
        public static string CloudDeployAuthenticationAppDirectoryAlreadyInUse {
            get {
                return ResourceManager.GetString("CloudDeployAuthenticationAppDirectoryAlreadyInUse", resourceCulture);
            }
        }
        
        public static string FormatCloudDeployAuthenticationAppDirectoryAlreadyInUse(object arg0) {
            return FormatCloudDeployAuthenticationAppDirectoryAlreadyInUse(Culture, arg0);
        }
        
        public static string FormatCloudDeployAuthenticationAppDirectoryAlreadyInUse(IFormatProvider provider, object arg0) {
            return string.Format(provider, CloudDeployAuthenticationAppDirectoryAlreadyInUse, arg0);
        }
        
        public static string CloudDeployAuthenticationErrorOnDatabaseCreation {
            get {
                return ResourceManager.GetString("CloudDeployAuthenticationErrorOnDatabaseCreation", resourceCulture);
            }
        }
        
        public static string FormatCloudDeployAuthenticationErrorOnDatabaseCreation(object arg0) {
            return FormatCloudDeployAuthenticationErrorOnDatabaseCreation(Culture, arg0);
        }
        
        public static string FormatCloudDeployAuthenticationErrorOnDatabaseCreation(IFormatProvider provider, object arg0) {
            return string.Format(provider, CloudDeployAuthenticationErrorOnDatabaseCreation, arg0);
        }
        
        public static string CloudDeployAuthenticationKBAlreadyRegistered {
            get {
                return ResourceManager.GetString("CloudDeployAuthenticationKBAlreadyRegistered", resourceCulture);
            }
        }
        
        public static string FormatCloudDeployAuthenticationKBAlreadyRegistered(object arg0) {
            return FormatCloudDeployAuthenticationKBAlreadyRegistered(Culture, arg0);
        }
        
        public static string FormatCloudDeployAuthenticationKBAlreadyRegistered(IFormatProvider provider, object arg0) {
            return string.Format(provider, CloudDeployAuthenticationKBAlreadyRegistered, arg0);
        }
        
        public static string CloudDeployAuthenticationMissingData {
            get {
                return ResourceManager.GetString("CloudDeployAuthenticationMissingData", resourceCulture);
            }
        }
        
        public static string CloudDeployGXaccountInvalidUsrPsw {
            get {
                return ResourceManager.GetString("CloudDeployGXaccountInvalidUsrPsw", resourceCulture);
            }
        }
        
        public static string CloudDeployUserAuthenticationPending {
            get {
                return ResourceManager.GetString("CloudDeployUserAuthenticationPending", resourceCulture);
            }
        }
        
        public static string ProcessingThemeFonts {
            get {
                return ResourceManager.GetString("ProcessingThemeFonts", resourceCulture);
            }
        }
        
        public static string ProcessingVersionIISVersion {
            get {
                return ResourceManager.GetString("ProcessingVersionIISVersion", resourceCulture);
            }
        }
        
        public static string ProcessingEnvironmentAjaxRequestsSecurity {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentAjaxRequestsSecurity", resourceCulture);
            }
        }
        
        public static string ProcessingEnvironmentVirtualDirectory {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentVirtualDirectory", resourceCulture);
            }
        }
        
        public static string ProcessingVersionCompatibilityCliendSideValidation {
            get {
                return ResourceManager.GetString("ProcessingVersionCompatibilityCliendSideValidation", resourceCulture);
            }
        }
        
        public static string CloudDeployDBAlreadyExists {
            get {
                return ResourceManager.GetString("CloudDeployDBAlreadyExists", resourceCulture);
            }
        }
        
        public static string FormatCloudDeployDBAlreadyExists(object arg0) {
            return FormatCloudDeployDBAlreadyExists(Culture, arg0);
        }
        
        public static string FormatCloudDeployDBAlreadyExists(IFormatProvider provider, object arg0) {
            return string.Format(provider, CloudDeployDBAlreadyExists, arg0);
        }
        
        public static string FixObjectCallProtocolProperty {
            get {
                return ResourceManager.GetString("FixObjectCallProtocolProperty", resourceCulture);
            }
        }
        
        public static string AddAndroidAndObjectiveCGenerators {
            get {
                return ResourceManager.GetString("AddAndroidAndObjectiveCGenerators", resourceCulture);
            }
        }
        
        public static string LinkingDocumentToTalk {
            get {
                return ResourceManager.GetString("LinkingDocumentToTalk", resourceCulture);
            }
        }
        
        public static string ObjectRenamed {
            get {
                return ResourceManager.GetString("ObjectRenamed", resourceCulture);
            }
        }
        
        public static string FormatObjectRenamed(object arg0) {
            return FormatObjectRenamed(Culture, arg0);
        }
        
        public static string FormatObjectRenamed(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectRenamed, arg0);
        }
        
        public static string ProcessingThemeColors {
            get {
                return ResourceManager.GetString("ProcessingThemeColors", resourceCulture);
            }
        }
        
        public static string ProcessingEnvironmentHtmlDocumentType {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentHtmlDocumentType", resourceCulture);
            }
        }
        
        public static string ProcessingEnvironmentWebUserExperience {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentWebUserExperience", resourceCulture);
            }
        }
        
        public static string ProcessingPromptNames {
            get {
                return ResourceManager.GetString("ProcessingPromptNames", resourceCulture);
            }
        }
        
        public static string StorageTimeZonePtyConverted {
            get {
                return ResourceManager.GetString("StorageTimeZonePtyConverted", resourceCulture);
            }
        }
        
        public static string FormatStorageTimeZonePtyConverted(object arg0) {
            return FormatStorageTimeZonePtyConverted(Culture, arg0);
        }
        
        public static string FormatStorageTimeZonePtyConverted(IFormatProvider provider, object arg0) {
            return string.Format(provider, StorageTimeZonePtyConverted, arg0);
        }
        
        public static string LibraryConfirmUpdateSamples {
            get {
                return ResourceManager.GetString("LibraryConfirmUpdateSamples", resourceCulture);
            }
        }
        
        public static string FormatLibraryConfirmUpdateSamples(object arg0) {
            return FormatLibraryConfirmUpdateSamples(Culture, arg0);
        }
        
        public static string FormatLibraryConfirmUpdateSamples(IFormatProvider provider, object arg0) {
            return string.Format(provider, LibraryConfirmUpdateSamples, arg0);
        }
        
        public static string CancelTablesDelete {
            get {
                return ResourceManager.GetString("CancelTablesDelete", resourceCulture);
            }
        }
        
        public static string CloudDeployNoServersAvailable {
            get {
                return ResourceManager.GetString("CloudDeployNoServersAvailable", resourceCulture);
            }
        }
        
        public static string ObroLioRequestSection {
            get {
                return ResourceManager.GetString("ObroLioRequestSection", resourceCulture);
            }
        }
        
        public static string CreatingObjectThemeClassesCrossReferences {
            get {
                return ResourceManager.GetString("CreatingObjectThemeClassesCrossReferences", resourceCulture);
            }
        }
        
        public static string FormatCreatingObjectThemeClassesCrossReferences(object arg0) {
            return FormatCreatingObjectThemeClassesCrossReferences(Culture, arg0);
        }
        
        public static string FormatCreatingObjectThemeClassesCrossReferences(IFormatProvider provider, object arg0) {
            return string.Format(provider, CreatingObjectThemeClassesCrossReferences, arg0);
        }
        
        public static string CreatingSDThemeClassesCrossReference {
            get {
                return ResourceManager.GetString("CreatingSDThemeClassesCrossReference", resourceCulture);
            }
        }
        
        public static string CloudErrorDetails {
            get {
                return ResourceManager.GetString("CloudErrorDetails", resourceCulture);
            }
        }
        
        public static string CancelSystemIndexesDelete {
            get {
                return ResourceManager.GetString("CancelSystemIndexesDelete", resourceCulture);
            }
        }
        
        public static string CannotImportPredefinedThemeClass {
            get {
                return ResourceManager.GetString("CannotImportPredefinedThemeClass", resourceCulture);
            }
        }
        
        public static string FormatCannotImportPredefinedThemeClass(object arg0) {
            return FormatCannotImportPredefinedThemeClass(Culture, arg0);
        }
        
        public static string FormatCannotImportPredefinedThemeClass(IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotImportPredefinedThemeClass, arg0);
        }
        
        public static string MoveSecurityPropertiesToVersion {
            get {
                return ResourceManager.GetString("MoveSecurityPropertiesToVersion", resourceCulture);
            }
        }
        
        public static string SavingThemeColorsCrossReference {
            get {
                return ResourceManager.GetString("SavingThemeColorsCrossReference", resourceCulture);
            }
        }
        
        public static string RemoveModulesFromAttsTablesFiles {
            get {
                return ResourceManager.GetString("RemoveModulesFromAttsTablesFiles", resourceCulture);
            }
        }
        
        public static string ProcessingEnvironmentWebFormDefaults {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentWebFormDefaults", resourceCulture);
            }
        }
        
        public static string ProcessingVersion {
            get {
                return ResourceManager.GetString("ProcessingVersion", resourceCulture);
            }
        }
        
        public static string FormatProcessingVersion(object arg0) {
            return FormatProcessingVersion(Culture, arg0);
        }
        
        public static string FormatProcessingVersion(IFormatProvider provider, object arg0) {
            return string.Format(provider, ProcessingVersion, arg0);
        }
        
        public static string ChangeEv3DefaultTheme {
            get {
                return ResourceManager.GetString("ChangeEv3DefaultTheme", resourceCulture);
            }
        }
        
        public static string UpdatingResourcesOfObjInVersion {
            get {
                return ResourceManager.GetString("UpdatingResourcesOfObjInVersion", resourceCulture);
            }
        }
        
        public static string FormatUpdatingResourcesOfObjInVersion(object arg0, object arg1) {
            return FormatUpdatingResourcesOfObjInVersion(Culture, arg0, arg1);
        }
        
        public static string FormatUpdatingResourcesOfObjInVersion(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, UpdatingResourcesOfObjInVersion, arg0, arg1);
        }
        
        public static string FixModelVersionDates {
            get {
                return ResourceManager.GetString("FixModelVersionDates", resourceCulture);
            }
        }
        
        public static string DatastorePropertyADONetProviderDefaultValueChange {
            get {
                return ResourceManager.GetString("DatastorePropertyADONetProviderDefaultValueChange", resourceCulture);
            }
        }
        
        public static string DatastorePropertyADONetProviderDefaultValueChangeInfo {
            get {
                return ResourceManager.GetString("DatastorePropertyADONetProviderDefaultValueChangeInfo", resourceCulture);
            }
        }
        
        public static string RemoveUnusedOldBaseColors {
            get {
                return ResourceManager.GetString("RemoveUnusedOldBaseColors", resourceCulture);
            }
        }
        
        public static string CleanUpSDTOrphanItemsAndLevels {
            get {
                return ResourceManager.GetString("CleanUpSDTOrphanItemsAndLevels", resourceCulture);
            }
        }
        
        public static string SplitThemeColorPaletteMessage {
            get {
                return ResourceManager.GetString("SplitThemeColorPaletteMessage", resourceCulture);
            }
        }
        
        public static string SplitOneColorPalette {
            get {
                return ResourceManager.GetString("SplitOneColorPalette", resourceCulture);
            }
        }
        
        public static string FormatSplitOneColorPalette(object arg0, object arg1) {
            return FormatSplitOneColorPalette(Culture, arg0, arg1);
        }
        
        public static string FormatSplitOneColorPalette(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, SplitOneColorPalette, arg0, arg1);
        }
        
        public static string PackingFile {
            get {
                return ResourceManager.GetString("PackingFile", resourceCulture);
            }
        }
        
        public static string FormatPackingFile(object arg0) {
            return FormatPackingFile(Culture, arg0);
        }
        
        public static string FormatPackingFile(IFormatProvider provider, object arg0) {
            return string.Format(provider, PackingFile, arg0);
        }
        
        public static string AddingSyteRioModule {
            get {
                return ResourceManager.GetString("AddingSyteRioModule", resourceCulture);
            }
        }
        
        public static string CouldNotDeleteAudioAPI {
            get {
                return ResourceManager.GetString("CouldNotDeleteAudioAPI", resourceCulture);
            }
        }
        
        public static string DatastorePropertyDefaultValueChanged {
            get {
                return ResourceManager.GetString("DatastorePropertyDefaultValueChanged", resourceCulture);
            }
        }
        
        public static string FormatDatastorePropertyDefaultValueChanged(object arg0) {
            return FormatDatastorePropertyDefaultValueChanged(Culture, arg0);
        }
        
        public static string FormatDatastorePropertyDefaultValueChanged(IFormatProvider provider, object arg0) {
            return string.Format(provider, DatastorePropertyDefaultValueChanged, arg0);
        }
        
        public static string DatastorePropertyDefaultValueChangedInfo {
            get {
                return ResourceManager.GetString("DatastorePropertyDefaultValueChangedInfo", resourceCulture);
            }
        }
        
        public static string FormatDatastorePropertyDefaultValueChangedInfo(object arg0, object arg1) {
            return FormatDatastorePropertyDefaultValueChangedInfo(Culture, arg0, arg1);
        }
        
        public static string FormatDatastorePropertyDefaultValueChangedInfo(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DatastorePropertyDefaultValueChangedInfo, arg0, arg1);
        }
        
        public static string CompilationError_ObjectNotFound {
            get {
                return ResourceManager.GetString("CompilationError_ObjectNotFound", resourceCulture);
            }
        }
        
        public static string ReorganizationNotExecutedForiOS {
            get {
                return ResourceManager.GetString("ReorganizationNotExecutedForiOS", resourceCulture);
            }
        }
        
        public static string ReorganizationNotExecutedForJS {
            get {
                return ResourceManager.GetString("ReorganizationNotExecutedForJS", resourceCulture);
            }
        }
        
        public static string BuildingFile {
            get {
                return ResourceManager.GetString("BuildingFile", resourceCulture);
            }
        }
        
        public static string FormatBuildingFile(object arg0) {
            return FormatBuildingFile(Culture, arg0);
        }
        
        public static string FormatBuildingFile(IFormatProvider provider, object arg0) {
            return string.Format(provider, BuildingFile, arg0);
        }
        
        public static string UpdatingImages {
            get {
                return ResourceManager.GetString("UpdatingImages", resourceCulture);
            }
        }
        
        public static string CouldNotImportWebForm90 {
            get {
                return ResourceManager.GetString("CouldNotImportWebForm90", resourceCulture);
            }
        }
        
        public static string CannotDeployAppToCloud {
            get {
                return ResourceManager.GetString("CannotDeployAppToCloud", resourceCulture);
            }
        }
        
        public static string FormatCannotDeployAppToCloud(object arg0) {
            return FormatCannotDeployAppToCloud(Culture, arg0);
        }
        
        public static string FormatCannotDeployAppToCloud(IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotDeployAppToCloud, arg0);
        }
        
        public static string CannotDeployToCloudDB {
            get {
                return ResourceManager.GetString("CannotDeployToCloudDB", resourceCulture);
            }
        }
        
        public static string FormatCannotDeployToCloudDB(object arg0) {
            return FormatCannotDeployToCloudDB(Culture, arg0);
        }
        
        public static string FormatCannotDeployToCloudDB(IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotDeployToCloudDB, arg0);
        }
        
        public static string CannotReachServerOrAppExecError {
            get {
                return ResourceManager.GetString("CannotReachServerOrAppExecError", resourceCulture);
            }
        }
        
        public static string FormatCannotReachServerOrAppExecError(object arg0, object arg1, object arg2) {
            return FormatCannotReachServerOrAppExecError(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatCannotReachServerOrAppExecError(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, CannotReachServerOrAppExecError, arg0, arg1, arg2);
        }
        
        public static string DeployingWebApp {
            get {
                return ResourceManager.GetString("DeployingWebApp", resourceCulture);
            }
        }
        
        public static string DotnetExeDoesNotExist {
            get {
                return ResourceManager.GetString("DotnetExeDoesNotExist", resourceCulture);
            }
        }
        
        public static string FormatDotnetExeDoesNotExist(object arg0) {
            return FormatDotnetExeDoesNotExist(Culture, arg0);
        }
        
        public static string FormatDotnetExeDoesNotExist(IFormatProvider provider, object arg0) {
            return string.Format(provider, DotnetExeDoesNotExist, arg0);
        }
        
        public static string RunningRemoteCommand {
            get {
                return ResourceManager.GetString("RunningRemoteCommand", resourceCulture);
            }
        }
        
        public static string FormatRunningRemoteCommand(object arg0) {
            return FormatRunningRemoteCommand(Culture, arg0);
        }
        
        public static string FormatRunningRemoteCommand(IFormatProvider provider, object arg0) {
            return string.Format(provider, RunningRemoteCommand, arg0);
        }
        
        public static string WaitingForServerResponse {
            get {
                return ResourceManager.GetString("WaitingForServerResponse", resourceCulture);
            }
        }
        
        public static string DotNetInvalidVersion {
            get {
                return ResourceManager.GetString("DotNetInvalidVersion", resourceCulture);
            }
        }
        
        public static string FormatDotNetInvalidVersion(object arg0, object arg1, object arg2) {
            return FormatDotNetInvalidVersion(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatDotNetInvalidVersion(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, DotNetInvalidVersion, arg0, arg1, arg2);
        }
        
        public static string ProcessingEnvironmentBuildMode {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentBuildMode", resourceCulture);
            }
        }
        
        public static string ProcessingEnvironmentExposeBuildInfo {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentExposeBuildInfo", resourceCulture);
            }
        }
        
        public static string ObjectCategory_DataManagement {
            get {
                return ResourceManager.GetString("ObjectCategory_DataManagement", resourceCulture);
            }
        }
        
        public static string ObjectCategory_Deploy {
            get {
                return ResourceManager.GetString("ObjectCategory_Deploy", resourceCulture);
            }
        }
        
        public static string ObjectCategory_Extensibility {
            get {
                return ResourceManager.GetString("ObjectCategory_Extensibility", resourceCulture);
            }
        }
        
        public static string ObjectCategory_Resources {
            get {
                return ResourceManager.GetString("ObjectCategory_Resources", resourceCulture);
            }
        }
        
        public static string ObjectCategory_UserInterface {
            get {
                return ResourceManager.GetString("ObjectCategory_UserInterface", resourceCulture);
            }
        }
        
        public static string ObjectCategory_Documentation {
            get {
                return ResourceManager.GetString("ObjectCategory_Documentation", resourceCulture);
            }
        }
        
        public static string CompatibilitySetEnvironmentProperty {
            get {
                return ResourceManager.GetString("CompatibilitySetEnvironmentProperty", resourceCulture);
            }
        }
        
        public static string FormatCompatibilitySetEnvironmentProperty(object arg0, object arg1) {
            return FormatCompatibilitySetEnvironmentProperty(Culture, arg0, arg1);
        }
        
        public static string FormatCompatibilitySetEnvironmentProperty(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CompatibilitySetEnvironmentProperty, arg0, arg1);
        }
        
        public static string TrialReminderDays {
            get {
                return ResourceManager.GetString("TrialReminderDays", resourceCulture);
            }
        }
        
        public static string FormatTrialReminderDays(object arg0, object arg1) {
            return FormatTrialReminderDays(Culture, arg0, arg1);
        }
        
        public static string FormatTrialReminderDays(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, TrialReminderDays, arg0, arg1);
        }
        
        public static string BaseCSSLibraryInvalidFormat {
            get {
                return ResourceManager.GetString("BaseCSSLibraryInvalidFormat", resourceCulture);
            }
        }
        
        public static string FormatBaseCSSLibraryInvalidFormat(object arg0) {
            return FormatBaseCSSLibraryInvalidFormat(Culture, arg0);
        }
        
        public static string FormatBaseCSSLibraryInvalidFormat(IFormatProvider provider, object arg0) {
            return string.Format(provider, BaseCSSLibraryInvalidFormat, arg0);
        }
        
        public static string ProcessingEnvironmentOpenAPIVersion {
            get {
                return ResourceManager.GetString("ProcessingEnvironmentOpenAPIVersion", resourceCulture);
            }
        }
        
        public static string ProcessingFileExtractProperties {
            get {
                return ResourceManager.GetString("ProcessingFileExtractProperties", resourceCulture);
            }
        }
        
        public static string UpdatingResources {
            get {
                return ResourceManager.GetString("UpdatingResources", resourceCulture);
            }
        }
        
        public static string ObjectCategory_SuperApp {
            get {
                return ResourceManager.GetString("ObjectCategory_SuperApp", resourceCulture);
            }
        }
        
        public static string RenameAndroidGroupConversion {
            get {
                return ResourceManager.GetString("RenameAndroidGroupConversion", resourceCulture);
            }
        }
        
        public static string GenerateOpenApiForSwaggerUI {
            get {
                return ResourceManager.GetString("GenerateOpenApiForSwaggerUI", resourceCulture);
            }
        }
        
        public static string FormatGenerateOpenApiForSwaggerUI(object arg0, object arg1) {
            return FormatGenerateOpenApiForSwaggerUI(Culture, arg0, arg1);
        }
        
        public static string FormatGenerateOpenApiForSwaggerUI(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GenerateOpenApiForSwaggerUI, arg0, arg1);
        }
        
        public static string NoUpdatedVersions {
            get {
                return ResourceManager.GetString("NoUpdatedVersions", resourceCulture);
            }
        }
        
        public static string SetKBStyleBeforeUnanimo {
            get {
                return ResourceManager.GetString("SetKBStyleBeforeUnanimo", resourceCulture);
            }
        }
        
        public static string UpdatedVersions {
            get {
                return ResourceManager.GetString("UpdatedVersions", resourceCulture);
            }
        }
        
        public static string FormatUpdatedVersions(object arg0) {
            return FormatUpdatedVersions(Culture, arg0);
        }
        
        public static string FormatUpdatedVersions(IFormatProvider provider, object arg0) {
            return string.Format(provider, UpdatedVersions, arg0);
        }
        
        public static string EnableWorkflowConversion {
            get {
                return ResourceManager.GetString("EnableWorkflowConversion", resourceCulture);
            }
        }
        
        public static string WFEnableWorkflowDefault {
            get {
                return ResourceManager.GetString("WFEnableWorkflowDefault", resourceCulture);
            }
        }
        
        public static string FormatWFEnableWorkflowDefault(object arg0) {
            return FormatWFEnableWorkflowDefault(Culture, arg0);
        }
        
        public static string FormatWFEnableWorkflowDefault(IFormatProvider provider, object arg0) {
            return string.Format(provider, WFEnableWorkflowDefault, arg0);
        }
        
        public static string WFEnableWorkflowSet {
            get {
                return ResourceManager.GetString("WFEnableWorkflowSet", resourceCulture);
            }
        }
        
        public static string FormatWFEnableWorkflowSet(object arg0) {
            return FormatWFEnableWorkflowSet(Culture, arg0);
        }
        
        public static string FormatWFEnableWorkflowSet(IFormatProvider provider, object arg0) {
            return string.Format(provider, WFEnableWorkflowSet, arg0);
        }
        
        public static string WebUserExperience_PVC_is_deprecated {
            get {
                return ResourceManager.GetString("WebUserExperience_PVC_is_deprecated", resourceCulture);
            }
        }
        
        public static string FormatWebUserExperience_PVC_is_deprecated(object arg0, object arg1, object arg2) {
            return FormatWebUserExperience_PVC_is_deprecated(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatWebUserExperience_PVC_is_deprecated(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, WebUserExperience_PVC_is_deprecated, arg0, arg1, arg2);
        }
        
        public static string WebUserExperience_PVC_is_deprecated_converting {
            get {
                return ResourceManager.GetString("WebUserExperience_PVC_is_deprecated_converting", resourceCulture);
            }
        }
        
        public static string FormatWebUserExperience_PVC_is_deprecated_converting(object arg0, object arg1, object arg2) {
            return FormatWebUserExperience_PVC_is_deprecated_converting(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatWebUserExperience_PVC_is_deprecated_converting(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, WebUserExperience_PVC_is_deprecated_converting, arg0, arg1, arg2);
        }
        
        public static string StandardClassesVersionIncompatible {
            get {
                return ResourceManager.GetString("StandardClassesVersionIncompatible", resourceCulture);
            }
        }
        
        public static string FormatStandardClassesVersionIncompatible(object arg0, object arg1, object arg2) {
            return FormatStandardClassesVersionIncompatible(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatStandardClassesVersionIncompatible(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, StandardClassesVersionIncompatible, arg0, arg1, arg2);
        }
        
        public static string UpdatingObjectVisibilityDefaultValue {
            get {
                return ResourceManager.GetString("UpdatingObjectVisibilityDefaultValue", resourceCulture);
            }
        }
        
        public static string ProcessingJavaGeneratorPropertyForCompatibility {
            get {
                return ResourceManager.GetString("ProcessingJavaGeneratorPropertyForCompatibility", resourceCulture);
            }
        }
        
        public static string FormatProcessingJavaGeneratorPropertyForCompatibility(object arg0) {
            return FormatProcessingJavaGeneratorPropertyForCompatibility(Culture, arg0);
        }
        
        public static string FormatProcessingJavaGeneratorPropertyForCompatibility(IFormatProvider provider, object arg0) {
            return string.Format(provider, ProcessingJavaGeneratorPropertyForCompatibility, arg0);
        }
    }
}

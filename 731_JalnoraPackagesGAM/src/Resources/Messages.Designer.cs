namespace Jalnora.Packages.GAM.Resources {
    using System;
    
    
    
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.GAM.Resources.Messages", typeof(Messages).Assembly);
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

        public static string AskConfirmEnableIntegratedSecurity {
            get {
                return ResourceManager.GetString("AskConfirmEnableIntegratedSecurity", resourceCulture);
            }
        }
        
        public static string AskConfirmTablesCreation {
            get {
                return ResourceManager.GetString("AskConfirmTablesCreation", resourceCulture);
            }
        }

        public static string AskConfirmTablesReorganization {
            get {
                return ResourceManager.GetString("AskConfirmTablesReorganization", resourceCulture);
            }
        }
        
        public static string FormatAskConfirmTablesReorganization(object arg0, object arg1) {
            return string.Format(Culture, AskConfirmTablesReorganization, arg0, arg1);
        }

        public static string FormatAskConfirmTablesReorganization(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, AskConfirmTablesReorganization, arg0, arg1);
        }

        public static string AskConfirmTablesCreationSameDSSettings {
            get {
                return ResourceManager.GetString("AskConfirmTablesCreationSameDSSettings", resourceCulture);
            }
        }

        public static string FormatAskConfirmTablesCreationSameDSSettings(object arg0) {
            return string.Format(Culture, AskConfirmTablesCreationSameDSSettings, arg0);
        }

        public static string FormatAskConfirmTablesCreationSameDSSettings(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AskConfirmTablesCreationSameDSSettings, arg0);
        }

        public static string CannotCreateApplicationFile {
            get {
                return ResourceManager.GetString("CannotCreateApplicationFile", resourceCulture);
            }
        }
        
        public static string CannotCreateApplicationPermissions {
            get {
                return ResourceManager.GetString("CannotCreateApplicationPermissions", resourceCulture);
            }
        }
        
        public static string CannotCreateConnectionFile {
            get {
                return ResourceManager.GetString("CannotCreateConnectionFile", resourceCulture);
            }
        }

        public static string CannotCreateUserApplicationPermissions {
            get {
                return ResourceManager.GetString("CannotCreateUserApplicationPermissions", resourceCulture);
            }
        }

        public static string CannotDeleteFileEx {
            get {
                return ResourceManager.GetString("CannotDeleteFileEx", resourceCulture);
            }
        }
        
        public static string FormatCannotDeleteFileEx(object arg0, object arg1) {
            return string.Format(Culture, CannotDeleteFileEx, arg0, arg1);
        }

        public static string FormatCannotDeleteFileEx(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CannotDeleteFileEx, arg0, arg1);
        }

        public static string CannotGenerateApplicationPermissions {
            get {
                return ResourceManager.GetString("CannotGenerateApplicationPermissions", resourceCulture);
            }
        }

        public static string CannotGenerateConfigFile {
            get {
                return ResourceManager.GetString("CannotGenerateConfigFile", resourceCulture);
            }
        }

        public static string CannotGetAdministratorGuid {
            get {
                return ResourceManager.GetString("CannotGetAdministratorGuid", resourceCulture);
            }
        }

        public static string CannotRegisterApplication {
            get {
                return ResourceManager.GetString("CannotRegisterApplication", resourceCulture);
            }
        }
        
        public static string CannotRegisterApplication2 {
            get {
                return ResourceManager.GetString("CannotRegisterApplication2", resourceCulture);
            }
        }
        
        public static string FormatCannotRegisterApplication2(object arg0) {
            return string.Format(Culture, CannotRegisterApplication2, arg0);
        }

        public static string FormatCannotRegisterApplication2(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotRegisterApplication2, arg0);
        }

        public static string CannotSetDefaultPermissions {
            get {
                return ResourceManager.GetString("CannotSetDefaultPermissions", resourceCulture);
            }
        }

        public static string CannotSpecifyGAMPermission {
            get {
                return ResourceManager.GetString("CannotSpecifyGAMPermission", resourceCulture);
            }
        }
        
        public static string FormatCannotSpecifyGAMPermission(object arg0, object arg1) {
            return string.Format(Culture, CannotSpecifyGAMPermission, arg0, arg1);
        }

        public static string FormatCannotSpecifyGAMPermission(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CannotSpecifyGAMPermission, arg0, arg1);
        }

        public static string CreatingApplicationFile {
            get {
                return ResourceManager.GetString("CreatingApplicationFile", resourceCulture);
            }
        }
        
        public static string CreatingConnectionFile {
            get {
                return ResourceManager.GetString("CreatingConnectionFile", resourceCulture);
            }
        }

        public static string CreatingKBRepository {
            get {
                return ResourceManager.GetString("CreatingKBRepository", resourceCulture);
            }
        }

        public static string DeletingFile {
            get {
                return ResourceManager.GetString("DeletingFile", resourceCulture);
            }
        }
        
        public static string FormatDeletingFile(object arg0) {
            return string.Format(Culture, DeletingFile, arg0);
        }

        public static string FormatDeletingFile(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DeletingFile, arg0);
        }

        public static string ExceptionDetail {
            get {
                return ResourceManager.GetString("ExceptionDetail", resourceCulture);
            }
        }
        
        public static string FormatExceptionDetail(object arg0) {
            return string.Format(Culture, ExceptionDetail, arg0);
        }

        public static string FormatExceptionDetail(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ExceptionDetail, arg0);
        }

        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }

        public static string FeedbackCreatingTables {
            get {
                return ResourceManager.GetString("FeedbackCreatingTables", resourceCulture);
            }
        }

        public static string FeedbackInitializingMetadata {
            get {
                return ResourceManager.GetString("FeedbackInitializingMetadata", resourceCulture);
            }
        }

        public static string FeedbackRegisteringApplications {
            get {
                return ResourceManager.GetString("FeedbackRegisteringApplications", resourceCulture);
            }
        }

        public static string MessageWithExceptionDetail {
            get {
                return ResourceManager.GetString("MessageWithExceptionDetail", resourceCulture);
            }
        }
        
        public static string FormatMessageWithExceptionDetail(object arg0, object arg1) {
            return string.Format(Culture, MessageWithExceptionDetail, arg0, arg1);
        }

        public static string FormatMessageWithExceptionDetail(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MessageWithExceptionDetail, arg0, arg1);
        }

        public static string NoApplicationsForRegistration {
            get {
                return ResourceManager.GetString("NoApplicationsForRegistration", resourceCulture);
            }
        }

        public static string RegisteringObject {
            get {
                return ResourceManager.GetString("RegisteringObject", resourceCulture);
            }
        }

        public static string FormatRegisteringObject(object arg0) {
            return string.Format(Culture, RegisteringObject, arg0);
        }

        public static string FormatRegisteringObject(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RegisteringObject, arg0);
        }

        public static string SectionGAMApplicationsRegistration {
            get {
                return ResourceManager.GetString("SectionGAMApplicationsRegistration", resourceCulture);
            }
        }

        public static string SectionGAMDataInitialization {
            get {
                return ResourceManager.GetString("SectionGAMDataInitialization", resourceCulture);
            }
        }

        public static string SectionGAMInitialization {
            get {
                return ResourceManager.GetString("SectionGAMInitialization", resourceCulture);
            }
        }

        public static string SectionGAMMetadataInitialization {
            get {
                return ResourceManager.GetString("SectionGAMMetadataInitialization", resourceCulture);
            }
        }

        public static string SectionGAMPermissionCreation {
            get {
                return ResourceManager.GetString("SectionGAMPermissionCreation", resourceCulture);
            }
        }

        public static string SectionGAMRepositoryInitialization {
            get {
                return ResourceManager.GetString("SectionGAMRepositoryInitialization", resourceCulture);
            }
        }

        public static string SectionGAMTablesCreation {
            get {
                return ResourceManager.GetString("SectionGAMTablesCreation", resourceCulture);
            }
        }

        public static string Success {
            get {
                return ResourceManager.GetString("Success", resourceCulture);
            }
        }

        public static string GamPlatformNotFound {
            get {
                return ResourceManager.GetString("GamPlatformNotFound", resourceCulture);
            }
        }

        public static string AskChangeSecurityLevelPropertyValue {
            get {
                return ResourceManager.GetString("AskChangeSecurityLevelPropertyValue", resourceCulture);
            }
        }
        
        public static string FormatAskChangeSecurityLevelPropertyValue(object arg0, object arg1, object arg2) {
            return string.Format(Culture, AskChangeSecurityLevelPropertyValue, arg0, arg1, arg2);
        }

        public static string FormatAskChangeSecurityLevelPropertyValue(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, AskChangeSecurityLevelPropertyValue, arg0, arg1, arg2);
        }

        public static string AskUpdateIntegratedSecuritySettings {
            get {
                return ResourceManager.GetString("AskUpdateIntegratedSecuritySettings", resourceCulture);
            }
        }
        
        public static string FormatAskUpdateIntegratedSecuritySettings(object arg0, object arg1) {
            return string.Format(Culture, AskUpdateIntegratedSecuritySettings, arg0, arg1);
        }

        public static string FormatAskUpdateIntegratedSecuritySettings(global::System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, AskUpdateIntegratedSecuritySettings, arg0, arg1);
        }

        public static string OptionAlwaysUpdate {
            get {
                return ResourceManager.GetString("OptionAlwaysUpdate", resourceCulture);
            }
        }

        public static string OptionNeverUpdate {
            get {
                return ResourceManager.GetString("OptionNeverUpdate", resourceCulture);
            }
        }

        public static string OptionPromptUpdate {
            get {
                return ResourceManager.GetString("OptionPromptUpdate", resourceCulture);
            }
        }

        public static string UIContinue {
            get {
                return ResourceManager.GetString("UIContinue", resourceCulture);
            }
        }

        public static string UIUpdate {
            get {
                return ResourceManager.GetString("UIUpdate", resourceCulture);
            }
        }

        public static string AskEditIntegratedSecuritySettings {
            get {
                return ResourceManager.GetString("AskEditIntegratedSecuritySettings", resourceCulture);
            }
        }

        public static string UIEditActions {
            get {
                return ResourceManager.GetString("UIEditActions", resourceCulture);
            }
        }

        public static string UIGAMEditTitle {
            get {
                return ResourceManager.GetString("UIGAMEditTitle", resourceCulture);
            }
        }

        public static string UIGAMUpdateTitle {
            get {
                return ResourceManager.GetString("UIGAMUpdateTitle", resourceCulture);
            }
        }

        public static string UIInstallationActions {
            get {
                return ResourceManager.GetString("UIInstallationActions", resourceCulture);
            }
        }

        public static string CannotReplicateApplicationFileToJavaServer {
            get {
                return ResourceManager.GetString("CannotReplicateApplicationFileToJavaServer", resourceCulture);
            }
        }

        public static string CannotReplicateConnectionFileToJavaServer {
            get {
                return ResourceManager.GetString("CannotReplicateConnectionFileToJavaServer", resourceCulture);
            }
        }

        public static string KbConfiguredToNotConnectWithGamDb {
            get {
                return ResourceManager.GetString("KbConfiguredToNotConnectWithGamDb", resourceCulture);
            }
        }

        public static string NoCreatedGamTablesWithoutConnection {
            get {
                return ResourceManager.GetString("NoCreatedGamTablesWithoutConnection", resourceCulture);
            }
        }

        public static string GAMTableCreationDisabled {
            get {
                return ResourceManager.GetString("GAMTableCreationDisabled", resourceCulture);
            }
        }
        
        public static string FormatGAMTableCreationDisabled(object arg0) {
            return string.Format(Culture, GAMTableCreationDisabled, arg0);
        }

        public static string FormatGAMTableCreationDisabled(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GAMTableCreationDisabled, arg0);
        }

        public static string NotInitiatedGamMetadaWithoutConnection {
            get {
                return ResourceManager.GetString("NotInitiatedGamMetadaWithoutConnection", resourceCulture);
            }
        }

        public static string NotRegisteredGamApplicationsWithoutConnection {
            get {
                return ResourceManager.GetString("NotRegisteredGamApplicationsWithoutConnection", resourceCulture);
            }
        }

        public static string NotRegisteredGamPermissionsWithoutConnection {
            get {
                return ResourceManager.GetString("NotRegisteredGamPermissionsWithoutConnection", resourceCulture);
            }
        }

        public static string GAMReorganizeDBPropertyDescription {
            get {
                return ResourceManager.GetString("GAMReorganizeDBPropertyDescription", resourceCulture);
            }
        }

        public static string CouldNotRemoveGamCacheError {
            get {
                return ResourceManager.GetString("CouldNotRemoveGamCacheError", resourceCulture);
            }
        }
        
        public static string FormatCouldNotRemoveGamCacheError(object arg0) {
            return string.Format(Culture, CouldNotRemoveGamCacheError, arg0);
        }

        public static string FormatCouldNotRemoveGamCacheError(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotRemoveGamCacheError, arg0);
        }

        public static string UICancelButtonText {
            get {
                return ResourceManager.GetString("UICancelButtonText", resourceCulture);
            }
        }

        public static string UISaveButtonText {
            get {
                return ResourceManager.GetString("UISaveButtonText", resourceCulture);
            }
        }

        public static string UIClientId {
            get {
                return ResourceManager.GetString("UIClientId", resourceCulture);
            }
        }

        public static string UIClientSecret {
            get {
                return ResourceManager.GetString("UIClientSecret", resourceCulture);
            }
        }

        public static string UIUpdateApplicationMsg {
            get {
                return ResourceManager.GetString("UIUpdateApplicationMsg", resourceCulture);
            }
        }

        public static string UIUpdateClientDialogTitle {
            get {
                return ResourceManager.GetString("UIUpdateClientDialogTitle", resourceCulture);
            }
        }

        public static string UIRepairAction {
            get {
                return ResourceManager.GetString("UIRepairAction", resourceCulture);
            }
        }

        public static string SecurityUpdateClientIdAndSecret {
            get {
                return ResourceManager.GetString("SecurityUpdateClientIdAndSecret", resourceCulture);
            }
        }

        public static string NoReorgAndImportingSomething {
            get {
                return ResourceManager.GetString("NoReorgAndImportingSomething", resourceCulture);
            }
        }
        
        public static string FormatNoReorgAndImportingSomething(object arg0) {
            return string.Format(Culture, NoReorgAndImportingSomething, arg0);
        }

        public static string FormatNoReorgAndImportingSomething(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoReorgAndImportingSomething, arg0);
        }

        public static string NoReorgAndGeneratingConnectionFile {
            get {
                return ResourceManager.GetString("NoReorgAndGeneratingConnectionFile", resourceCulture);
            }
        }

        public static string NoReorgAndImportingSomething_Applications {
            get {
                return ResourceManager.GetString("NoReorgAndImportingSomething_Applications", resourceCulture);
            }
        }

        public static string NoReorgAndImportingSomething_Permissions {
            get {
                return ResourceManager.GetString("NoReorgAndImportingSomething_Permissions", resourceCulture);
            }
        }

        public static string DuplicatedClientIdAndDiffProps {
            get {
                return ResourceManager.GetString("DuplicatedClientIdAndDiffProps", resourceCulture);
            }
        }
        
        public static string FormatDuplicatedClientIdAndDiffProps(object arg0, object arg1, object arg2) {
            return string.Format(Culture, DuplicatedClientIdAndDiffProps, arg0, arg1, arg2);
        }

        public static string FormatDuplicatedClientIdAndDiffProps(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, DuplicatedClientIdAndDiffProps, arg0, arg1, arg2);
        }

        public static string WrnNoLoginObjectSetted {
            get {
                return ResourceManager.GetString("WrnNoLoginObjectSetted", resourceCulture);
            }
        }
        
        public static string FormatWrnNoLoginObjectSetted(object arg0, object arg1, object arg2) {
            return string.Format(Culture, WrnNoLoginObjectSetted, arg0, arg1, arg2);
        }

        public static string FormatWrnNoLoginObjectSetted(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, WrnNoLoginObjectSetted, arg0, arg1, arg2);
        }

        public static string SDLoginObjectRequired {
            get {
                return ResourceManager.GetString("SDLoginObjectRequired", resourceCulture);
            }
        }
        
        public static string FormatSDLoginObjectRequired(object arg0, object arg1, object arg2, object arg3) {
            return string.Format(Culture, SDLoginObjectRequired, new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }

        public static string FormatSDLoginObjectRequired(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
            return string.Format(provider, SDLoginObjectRequired, new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }

        public static string SmartDevicePanels {
            get {
                return ResourceManager.GetString("SmartDevicePanels", resourceCulture);
            }
        }

        public static string WebBackendPanels {
            get {
                return ResourceManager.GetString("WebBackendPanels", resourceCulture);
            }
        }

        public static string FeedbackReprocessingPermissions {
            get {
                return ResourceManager.GetString("FeedbackReprocessingPermissions", resourceCulture);
            }
        }

        public static string ChangingExtensionOfPermissionFiles {
            get {
                return ResourceManager.GetString("ChangingExtensionOfPermissionFiles", resourceCulture);
            }
        }

        public static string NoPermissionDefinition {
            get {
                return ResourceManager.GetString("NoPermissionDefinition", resourceCulture);
            }
        }

        public static string NoConnectionGAMFile {
            get {
                return ResourceManager.GetString("NoConnectionGAMFile", resourceCulture);
            }
        }

        public static string WrnGAMWithModules {
            get {
                return ResourceManager.GetString("WrnGAMWithModules", resourceCulture);
            }
        }

        public static string FeedbackRunBackend {
            get {
                return ResourceManager.GetString("FeedbackRunBackend", resourceCulture);
            }
        }

        public static string WebFrontendObjects {
            get {
                return ResourceManager.GetString("WebFrontendObjects", resourceCulture);
            }
        }

        public static string GamBackendInstallationUnavailable {
            get {
                return ResourceManager.GetString("GamBackendInstallationUnavailable", resourceCulture);
            }
        }

        public static string FormatGamBackendInstallationUnavailable(object arg0) {
            return string.Format(Culture, GamBackendInstallationUnavailable, arg0);
        }

        public static string FormatGamBackendInstallationUnavailable(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GamBackendInstallationUnavailable, arg0);
        }

        public static string GamBackendStyleUpdate {
            get {
                return ResourceManager.GetString("GamBackendStyleUpdate", resourceCulture);
            }
        }

        public static string GAMBackendUpdateStyleFail {
            get {
                return ResourceManager.GetString("GAMBackendUpdateStyleFail", resourceCulture);
            }
        }
        
        public static string FormatGAMBackendUpdateStyleFail(object arg0) {
            return string.Format(Culture, GAMBackendUpdateStyleFail, arg0);
        }

        public static string FormatGAMBackendUpdateStyleFail(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, GAMBackendUpdateStyleFail, arg0);
        }
    }
}

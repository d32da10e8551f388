namespace Jalnora.Core.UI.Resources {
    using System;
    
    
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Core.UI.Resources.Messages", typeof(Messages).Assembly);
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

        public static string DirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("DirectoryDoesNotExist", resourceCulture);
            }
        }

        public static string FormatDirectoryDoesNotExist(object arg0) {
            return FormatDirectoryDoesNotExist(Resources.Messages.Culture, arg0);
        }

        public static string FormatDirectoryDoesNotExist(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DirectoryDoesNotExist, arg0);
        }
        
        public static string MECannotOpenObject {
            get {
                return ResourceManager.GetString("MECannotOpenObject", resourceCulture);
            }
        }

        public static string FormatMECannotOpenObject(object arg0) {
            return FormatMECannotOpenObject(Resources.Messages.Culture, arg0);
        }

        public static string FormatMECannotOpenObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MECannotOpenObject, arg0);
        }
        
        public static string MMConfirmDeleteMany {
            get {
                return ResourceManager.GetString("MMConfirmDeleteMany", resourceCulture);
            }
        }

        public static string FormatMMConfirmDeleteMany(object arg0) {
            return FormatMMConfirmDeleteMany(Resources.Messages.Culture, arg0);
        }

        public static string FormatMMConfirmDeleteMany(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMConfirmDeleteMany, arg0);
        }
        
        public static string MMConfirmDeleteOne {
            get {
                return ResourceManager.GetString("MMConfirmDeleteOne", resourceCulture);
            }
        }

        public static string FormatMMConfirmDeleteOne(object arg0) {
            return FormatMMConfirmDeleteOne(Resources.Messages.Culture, arg0);
        }

        public static string FormatMMConfirmDeleteOne(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMConfirmDeleteOne, arg0);
        }
        
        public static string MMConfirmDeleteManyFolderOrModule {
            get {
                return ResourceManager.GetString("MMConfirmDeleteManyFolderOrModule", resourceCulture);
            }
        }

        public static string FormatMMConfirmDeleteManyFolderOrModule(object arg0) {
            return FormatMMConfirmDeleteManyFolderOrModule(Resources.Messages.Culture, arg0);
        }

        public static string FormatMMConfirmDeleteManyFolderOrModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMConfirmDeleteManyFolderOrModule, arg0);
        }
        
        public static string MMConfirmDeleteOneFolderOrModule {
            get {
                return ResourceManager.GetString("MMConfirmDeleteOneFolderOrModule", resourceCulture);
            }
        }

        public static string FormatMMConfirmDeleteOneFolderOrModule(object arg0) {
            return FormatMMConfirmDeleteOneFolderOrModule(Resources.Messages.Culture, arg0);
        }

        public static string FormatMMConfirmDeleteOneFolderOrModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMConfirmDeleteOneFolderOrModule, arg0);
        }
        
        public static string ConfirmDeleteOpenOne {
            get {
                return ResourceManager.GetString("ConfirmDeleteOpenOne", resourceCulture);
            }
        }

        public static string FormatConfirmDeleteOpenOne(object arg0) {
            return FormatConfirmDeleteOpenOne(Resources.Messages.Culture, arg0);
        }

        public static string FormatConfirmDeleteOpenOne(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConfirmDeleteOpenOne, arg0);
        }

        public static string MMConfirmOpenMany {
            get {
                return ResourceManager.GetString("MMConfirmOpenMany", resourceCulture);
            }
        }

        public static string FormatMMConfirmOpenMany(object arg0) {
            return FormatMMConfirmOpenMany(Resources.Messages.Culture, arg0);
        }

        public static string FormatMMConfirmOpenMany(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMConfirmOpenMany, arg0);
        }
        
        public static string MMDetailsView {
            get {
                return ResourceManager.GetString("MMDetailsView", resourceCulture);
            }
        }
        
        public static string MMEmptyName {
            get {
                return ResourceManager.GetString("MMEmptyName", resourceCulture);
            }
        }
        
        public static string MMInvalidCharacters {
            get {
                return ResourceManager.GetString("MMInvalidCharacters", resourceCulture);
            }
        }
        
        public static string MMInvalidName {
            get {
                return ResourceManager.GetString("MMInvalidName", resourceCulture);
            }
        }
        
        public static string MMKBDefaultName {
            get {
                return ResourceManager.GetString("MMKBDefaultName", resourceCulture);
            }
        }
        
        public static string MMLargeIconsView {
            get {
                return ResourceManager.GetString("MMLargeIconsView", resourceCulture);
            }
        }
        
        public static string MMObjectAlreadyExists {
            get {
                return ResourceManager.GetString("MMObjectAlreadyExists", resourceCulture);
            }
        }

        public static string MMWindowTitle {
            get {
                return ResourceManager.GetString("MMWindowTitle", resourceCulture);
            }
        }

        public static string FormatMMWindowTitle(object arg0, object arg1) {
            return FormatMMWindowTitle(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatMMWindowTitle(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MMWindowTitle, arg0, arg1);
        }
        
        public static string GeneXus {
            get {
                return ResourceManager.GetString("GeneXus", resourceCulture);
            }
        }
        
        public static string Couldnotcreatedirectory {
            get {
                return ResourceManager.GetString("Couldnotcreatedirectory", resourceCulture);
            }
        }
        
        public static string ReadonlyVersion {
            get {
                return ResourceManager.GetString("ReadonlyVersion", resourceCulture);
            }
        }
        
        public static string InMemoryObject {
            get {
                return ResourceManager.GetString("InMemoryObject", resourceCulture);
            }
        }

        public static string FormatInMemoryObject(object arg0) {
            return FormatInMemoryObject(Resources.Messages.Culture, arg0);
        }

        public static string FormatInMemoryObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InMemoryObject, arg0);
        }
        
        public static string Revision {
            get {
                return ResourceManager.GetString("Revision", resourceCulture);
            }
        }

        public static string FormatRevision(object arg0, object arg1) {
            return FormatRevision(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatRevision(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, Revision, arg0, arg1);
        }

        public static string Categories {
            get {
                return ResourceManager.GetString("Categories", resourceCulture);
            }
        }
        
        public static string HistoryFor {
            get {
                return ResourceManager.GetString("HistoryFor", resourceCulture);
            }
        }

        public static string FormatHistoryFor(object arg0) {
            return FormatHistoryFor(Resources.Messages.Culture, arg0);
        }

        public static string FormatHistoryFor(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, HistoryFor, arg0);
        }
        
        public static string MultipleCategories {
            get {
                return ResourceManager.GetString("MultipleCategories", resourceCulture);
            }
        }
        
        public static string SelectanobjectType {
            get {
                return ResourceManager.GetString("SelectanobjectType", resourceCulture);
            }
        }
        
        public static string NameorPattern {
            get {
                return ResourceManager.GetString("NameorPattern", resourceCulture);
            }
        }
        
        public static string Downloaderror {
            get {
                return ResourceManager.GetString("Downloaderror", resourceCulture);
            }
        }
        
        public static string Installnow {
            get {
                return ResourceManager.GetString("Installnow", resourceCulture);
            }
        }
        
        public static string Canceldownload {
            get {
                return ResourceManager.GetString("Canceldownload", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        public static string MMInvalidLocation {
            get {
                return ResourceManager.GetString("MMInvalidLocation", resourceCulture);
            }
        }
        
        public static string ExtensionsuccessfullyinstalledRestartnow {
            get {
                return ResourceManager.GetString("ExtensionsuccessfullyinstalledRestartnow", resourceCulture);
            }
        }
        
        public static string ErrorsStatus {
            get {
                return ResourceManager.GetString("ErrorsStatus", resourceCulture);
            }
        }
        
        public static string FormatErrorsStatus(object arg0) {
            return FormatErrorsStatus(Resources.Messages.Culture, arg0);
        }

        public static string FormatErrorsStatus(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ErrorsStatus, arg0);
        }
        
        public static string WarningsStatus {
            get {
                return ResourceManager.GetString("WarningsStatus", resourceCulture);
            }
        }

        public static string FormatWarningsStatus(object arg0) {
            return FormatWarningsStatus(Resources.Messages.Culture, arg0);
        }

        public static string FormatWarningsStatus(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, WarningsStatus, arg0);
        }
        
        public static string SuccessStatus {
            get {
                return ResourceManager.GetString("SuccessStatus", resourceCulture);
            }
        }

        public static string FormatSuccessStatus(object arg0) {
            return FormatSuccessStatus(Resources.Messages.Culture, arg0);
        }

        public static string FormatSuccessStatus(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SuccessStatus, arg0);
        }
        
        public static string OutputSectionNotFound {
            get {
                return ResourceManager.GetString("OutputSectionNotFound", resourceCulture);
            }
        }

        public static string FormatOutputSectionNotFound(object arg0) {
            return FormatOutputSectionNotFound(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputSectionNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputSectionNotFound, arg0);
        }
        
        public static string MMSaveAs {
            get {
                return ResourceManager.GetString("MMSaveAs", resourceCulture);
            }
        }
        
        public static string KnowledgeBaseAlreadyExists {
            get {
                return ResourceManager.GetString("KnowledgeBaseAlreadyExists", resourceCulture);
            }
        }
        
        public static string CreateDefault {
            get {
                return ResourceManager.GetString("CreateDefault", resourceCulture);
            }
        }

        public static string FormatCreateDefault(object arg0) {
            return FormatCreateDefault(Resources.Messages.Culture, arg0);
        }

        public static string FormatCreateDefault(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CreateDefault, arg0);
        }
        
        public static string CreateDefaultAll {
            get {
                return ResourceManager.GetString("CreateDefaultAll", resourceCulture);
            }
        }
        
        public static string OutputError {
            get {
                return ResourceManager.GetString("OutputError", resourceCulture);
            }
        }

        public static string FormatOutputError(object arg0) {
            return FormatOutputError(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputError, arg0);
        }
        
        public static string OutputWarning {
            get {
                return ResourceManager.GetString("OutputWarning", resourceCulture);
            }
        }

        public static string FormatOutputWarning(object arg0) {
            return FormatOutputWarning(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputWarning(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputWarning, arg0);
        }
        
        public static string ObjectCacheNotAvailable {
            get {
                return ResourceManager.GetString("ObjectCacheNotAvailable", resourceCulture);
            }
        }
        
        public static string PreloadingCache {
            get {
                return ResourceManager.GetString("PreloadingCache", resourceCulture);
            }
        }
        
        public static string DescriptorNotFound {
            get {
                return ResourceManager.GetString("DescriptorNotFound", resourceCulture);
            }
        }

        public static string FormatDescriptorNotFound(object arg0) {
            return FormatDescriptorNotFound(Resources.Messages.Culture, arg0);
        }

        public static string FormatDescriptorNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DescriptorNotFound, arg0);
        }
        
        public static string ProxyRequiresAuthentication {
            get {
                return ResourceManager.GetString("ProxyRequiresAuthentication", resourceCulture);
            }
        }
        
        public static string ClickHere {
            get {
                return ResourceManager.GetString("ClickHere", resourceCulture);
            }
        }
        
        public static string ToEnterCredentials {
            get {
                return ResourceManager.GetString("ToEnterCredentials", resourceCulture);
            }
        }
        
        public static string SaveChanges {
            get {
                return ResourceManager.GetString("SaveChanges", resourceCulture);
            }
        }
        
        public static string SaveChangesCaption {
            get {
                return ResourceManager.GetString("SaveChangesCaption", resourceCulture);
            }
        }

        public static string FormatSaveChangesCaption(object arg0) {
            return FormatSaveChangesCaption(Resources.Messages.Culture, arg0);
        }

        public static string FormatSaveChangesCaption(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SaveChangesCaption, arg0);
        }
        
        public static string KnowledgeBaseConversion {
            get {
                return ResourceManager.GetString("KnowledgeBaseConversion", resourceCulture);
            }
        }
        
        public static string CancelConversion {
            get {
                return ResourceManager.GetString("CancelConversion", resourceCulture);
            }
        }
        
        public static string MemoryLeakDetected {
            get {
                return ResourceManager.GetString("MemoryLeakDetected", resourceCulture);
            }
        }
        
        public static string RestartMessage {
            get {
                return ResourceManager.GetString("RestartMessage", resourceCulture);
            }
        }
        
        public static string StartSection {
            get {
                return ResourceManager.GetString("StartSection", resourceCulture);
            }
        }

        public static string FormatStartSection(object arg0) {
            return FormatStartSection(Resources.Messages.Culture, arg0);
        }

        public static string FormatStartSection(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, StartSection, arg0);
        }
        
        public static string EndSection {
            get {
                return ResourceManager.GetString("EndSection", resourceCulture);
            }
        }

        public static string FormatEndSection(object arg0) {
            return FormatEndSection(Resources.Messages.Culture, arg0);
        }

        public static string FormatEndSection(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, EndSection, arg0);
        }

        public static string CannotCloseKBNotOpened {
            get {
                return ResourceManager.GetString("CannotCloseKBNotOpened", resourceCulture);
            }
        }

        public static string Basic {
            get {
                return ResourceManager.GetString("Basic", resourceCulture);
            }
        }

        public static string Advanced {
            get {
                return ResourceManager.GetString("Advanced", resourceCulture);
            }
        }

        public static string ServerLabelFormat {
            get {
                return ResourceManager.GetString("ServerLabelFormat", resourceCulture);
            }
        }

        public static string FormatServerLabelFormat(object arg0, object arg1) {
            return FormatServerLabelFormat(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatServerLabelFormat(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ServerLabelFormat, arg0, arg1);
        }
        
        public static string CreateKnowledgeBase {
            get {
                return ResourceManager.GetString("CreateKnowledgeBase", resourceCulture);
            }
        }
        
        public static string CreatingKnowledgebase {
            get {
                return ResourceManager.GetString("CreatingKnowledgebase", resourceCulture);
            }
        }
        
        public static string CreatingKnowledgebaseFromTemplate {
            get {
                return ResourceManager.GetString("CreatingKnowledgebaseFromTemplate", resourceCulture);
            }
        }
        
        public static string KnowledgeBaseInUse {
            get {
                return ResourceManager.GetString("KnowledgeBaseInUse", resourceCulture);
            }
        }

        public static string FormatKnowledgeBaseInUse(object arg0) {
            return FormatKnowledgeBaseInUse(Resources.Messages.Culture, arg0);
        }

        public static string FormatKnowledgeBaseInUse(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, KnowledgeBaseInUse, arg0);
        }
        
        public static string OpenKnowledgeBase {
            get {
                return ResourceManager.GetString("OpenKnowledgeBase", resourceCulture);
            }
        }
        
        public static string Authenticationfailed {
            get {
                return ResourceManager.GetString("Authenticationfailed", resourceCulture);
            }
        }
        
        public static string DatabaseAlreadyExists {
            get {
                return ResourceManager.GetString("DatabaseAlreadyExists", resourceCulture);
            }
        }

        public static string FormatDatabaseAlreadyExists(object arg0, object arg1) {
            return FormatDatabaseAlreadyExists(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatDatabaseAlreadyExists(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, DatabaseAlreadyExists, arg0, arg1);
        }
        
        public static string ServerIsNotValid {
            get {
                return ResourceManager.GetString("ServerIsNotValid", resourceCulture);
            }
        }

        public static string FormatServerIsNotValid(object arg0, object arg1) {
            return FormatServerIsNotValid(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatServerIsNotValid(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ServerIsNotValid, arg0, arg1);
        }
        
        public static string UnableConnectToServer {
            get {
                return ResourceManager.GetString("UnableConnectToServer", resourceCulture);
            }
        }

        public static string FormatUnableConnectToServer(object arg0) {
            return FormatUnableConnectToServer(Resources.Messages.Culture, arg0);
        }

        public static string FormatUnableConnectToServer(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnableConnectToServer, arg0);
        }

        public static string InvalidDirectoryMessage {
            get {
                return ResourceManager.GetString("InvalidDirectoryMessage", resourceCulture);
            }
        }

        public static string FormatInvalidDirectoryMessage(object arg0, object arg1) {
            return FormatInvalidDirectoryMessage(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatInvalidDirectoryMessage(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InvalidDirectoryMessage, arg0, arg1);
        }
        
        public static string ServerMissing {
            get {
                return ResourceManager.GetString("ServerMissing", resourceCulture);
            }
        }

        public static string FormatServerMissing(object arg0) {
            return FormatServerMissing(Resources.Messages.Culture, arg0);
        }

        public static string FormatServerMissing(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ServerMissing, arg0);
        }
        
        public static string ObjectDeletedBy {
            get {
                return ResourceManager.GetString("ObjectDeletedBy", resourceCulture);
            }
        }

        public static string FormatObjectDeletedBy(object arg0, object arg1) {
            return FormatObjectDeletedBy(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatObjectDeletedBy(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ObjectDeletedBy, arg0, arg1);
        }
        
        public static string ObjectModifiedBy {
            get {
                return ResourceManager.GetString("ObjectModifiedBy", resourceCulture);
            }
        }

        public static string FormatObjectModifiedBy(object arg0, object arg1) {
            return FormatObjectModifiedBy(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatObjectModifiedBy(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ObjectModifiedBy, arg0, arg1);
        }
        
        public static string ReloadModifiedObjectBy {
            get {
                return ResourceManager.GetString("ReloadModifiedObjectBy", resourceCulture);
            }
        }

        public static string FormatReloadModifiedObjectBy(object arg0, object arg1) {
            return FormatReloadModifiedObjectBy(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatReloadModifiedObjectBy(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ReloadModifiedObjectBy, arg0, arg1);
        }
        
        public static string MMViewKBInformation {
            get {
                return ResourceManager.GetString("MMViewKBInformation", resourceCulture);
            }
        }
        
        public static string ObjectCacheAlreadyInitialized {
            get {
                return ResourceManager.GetString("ObjectCacheAlreadyInitialized", resourceCulture);
            }
        }
        
        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        public static string PleaseSelectServerAndDatabase {
            get {
                return ResourceManager.GetString("PleaseSelectServerAndDatabase", resourceCulture);
            }
        }
        
        public static string NoPermissionsInDb {
            get {
                return ResourceManager.GetString("NoPermissionsInDb", resourceCulture);
            }
        }

        public static string FormatNoPermissionsInDb(object arg0, object arg1) {
            return FormatNoPermissionsInDb(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatNoPermissionsInDb(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, NoPermissionsInDb, arg0, arg1);
        }
        
        public static string NoPermissionsInDbWithUser {
            get {
                return ResourceManager.GetString("NoPermissionsInDbWithUser", resourceCulture);
            }
        }

        public static string FormatNoPermissionsInDbWithUser(object arg0, object arg1, object arg2) {
            return FormatNoPermissionsInDbWithUser(Resources.Messages.Culture, arg0, arg1, arg2);
        }

        public static string FormatNoPermissionsInDbWithUser(System.IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, NoPermissionsInDbWithUser, arg0, arg1, arg2);
        }

        public static string UnableConnectWithTrusted {
            get {
                return ResourceManager.GetString("UnableConnectWithTrusted", resourceCulture);
            }
        }

        public static string FormatUnableConnectWithTrusted(object arg0) {
            return FormatUnableConnectWithTrusted(Resources.Messages.Culture, arg0);
        }

        public static string FormatUnableConnectWithTrusted(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, UnableConnectWithTrusted, arg0);
        }
        
        public static string UnableConnectWithUser {
            get {
                return ResourceManager.GetString("UnableConnectWithUser", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string LastUser {
            get {
                return ResourceManager.GetString("LastUser", resourceCulture);
            }
        }
        
        public static string ModifiedDate {
            get {
                return ResourceManager.GetString("ModifiedDate", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        public static string MatchingObject {
            get {
                return ResourceManager.GetString("MatchingObject", resourceCulture);
            }
        }

        public static string FormatMatchingObject(object arg0) {
            return FormatMatchingObject(Resources.Messages.Culture, arg0);
        }

        public static string FormatMatchingObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MatchingObject, arg0);
        }
        
        public static string MatchingObjects {
            get {
                return ResourceManager.GetString("MatchingObjects", resourceCulture);
            }
        }

        public static string FormatMatchingObjects(object arg0) {
            return FormatMatchingObjects(Resources.Messages.Culture, arg0);
        }

        public static string FormatMatchingObjects(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MatchingObjects, arg0);
        }
        
        public static string FileSystemError {
            get {
                return ResourceManager.GetString("FileSystemError", resourceCulture);
            }
        }

        public static string FormatFileSystemError(object arg0) {
            return FormatFileSystemError(Resources.Messages.Culture, arg0);
        }

        public static string FormatFileSystemError(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FileSystemError, arg0);
        }

        public static string NoPermisionForCreateDBIntegrated {
            get {
                return ResourceManager.GetString("NoPermisionForCreateDBIntegrated", resourceCulture);
            }
        }

        public static string FormatNoPermisionForCreateDBIntegrated(object arg0) {
            return FormatNoPermisionForCreateDBIntegrated(Resources.Messages.Culture, arg0);
        }

        public static string FormatNoPermisionForCreateDBIntegrated(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoPermisionForCreateDBIntegrated, arg0);
        }
        
        public static string NoPermissionForCreateDBForUser {
            get {
                return ResourceManager.GetString("NoPermissionForCreateDBForUser", resourceCulture);
            }
        }

        public static string FormatNoPermissionForCreateDBForUser(object arg0, object arg1) {
            return FormatNoPermissionForCreateDBForUser(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatNoPermissionForCreateDBForUser(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, NoPermissionForCreateDBForUser, arg0, arg1);
        }

        public static string AccessDeniedCreatingFolder {
            get {
                return ResourceManager.GetString("AccessDeniedCreatingFolder", resourceCulture);
            }
        }

        public static string FormatAccessDeniedCreatingFolder(object arg0) {
            return FormatAccessDeniedCreatingFolder(Resources.Messages.Culture, arg0);
        }

        public static string FormatAccessDeniedCreatingFolder(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AccessDeniedCreatingFolder, arg0);
        }
        
        public static string ErrorAddingCategory {
            get {
                return ResourceManager.GetString("ErrorAddingCategory", resourceCulture);
            }
        }

        public static string FormatErrorAddingCategory(object arg0, object arg1) {
            return FormatErrorAddingCategory(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatErrorAddingCategory(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorAddingCategory, arg0, arg1);
        }
        
        public static string ErrorRemovingCategory {
            get {
                return ResourceManager.GetString("ErrorRemovingCategory", resourceCulture);
            }
        }

        public static string FormatErrorRemovingCategory(object arg0, object arg1) {
            return FormatErrorRemovingCategory(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatErrorRemovingCategory(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ErrorRemovingCategory, arg0, arg1);
        }
        
        public static string ReservedCategoryName {
            get {
                return ResourceManager.GetString("ReservedCategoryName", resourceCulture);
            }
        }

        public static string FormatReservedCategoryName(object arg0) {
            return FormatReservedCategoryName(Resources.Messages.Culture, arg0);
        }

        public static string FormatReservedCategoryName(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ReservedCategoryName, arg0);
        }
        
        public static string CannotAddDynamicCategory {
            get {
                return ResourceManager.GetString("CannotAddDynamicCategory", resourceCulture);
            }
        }

        public static string FormatCannotAddDynamicCategory(object arg0) {
            return FormatCannotAddDynamicCategory(Resources.Messages.Culture, arg0);
        }

        public static string FormatCannotAddDynamicCategory(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotAddDynamicCategory, arg0);
        }
        
        public static string FirstMatches {
            get {
                return ResourceManager.GetString("FirstMatches", resourceCulture);
            }
        }

        public static string FormatFirstMatches(object arg0) {
            return FormatFirstMatches(Resources.Messages.Culture, arg0);
        }

        public static string FormatFirstMatches(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, FirstMatches, arg0);
        }
        
        public static string Less {
            get {
                return ResourceManager.GetString("Less", resourceCulture);
            }
        }
        
        public static string More {
            get {
                return ResourceManager.GetString("More", resourceCulture);
            }
        }
        
        public static string SelectionTask {
            get {
                return ResourceManager.GetString("SelectionTask", resourceCulture);
            }
        }
        
        public static string WorkingSet {
            get {
                return ResourceManager.GetString("WorkingSet", resourceCulture);
            }
        }
        
        public static string WorkingSetTasks {
            get {
                return ResourceManager.GetString("WorkingSetTasks", resourceCulture);
            }
        }

        public static string ModelTreeSettings_NodeStyle_Description {
            get {
                return ResourceManager.GetString("ModelTreeSettings_NodeStyle_Description", resourceCulture);
            }
        }
        
        public static string ModelTreeSettings_NodeStyle_Name {
            get {
                return ResourceManager.GetString("ModelTreeSettings_NodeStyle_Name", resourceCulture);
            }
        }
        
        public static string ModelTreeSettings_NodeStyle_NameAndDescription {
            get {
                return ResourceManager.GetString("ModelTreeSettings_NodeStyle_NameAndDescription", resourceCulture);
            }
        }
        
        public static string ModelTreeSettings_NodeStyleName {
            get {
                return ResourceManager.GetString("ModelTreeSettings_NodeStyleName", resourceCulture);
            }
        }
        
        public static string ModelTreeSettings_NodeStyleDesc {
            get {
                return ResourceManager.GetString("ModelTreeSettings_NodeStyleDesc", resourceCulture);
            }
        }

        public static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }

        public static string FormatCopyright(object arg0) {
            return FormatCopyright(Resources.Messages.Culture, arg0);
        }

        public static string FormatCopyright(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Copyright, arg0);
        }

        public static string AboutProduct {
            get {
                return ResourceManager.GetString("AboutProduct", resourceCulture);
            }
        }

        public static string FormatAboutProduct(object arg0) {
            return FormatAboutProduct(Resources.Messages.Culture, arg0);
        }

        public static string FormatAboutProduct(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, AboutProduct, arg0);
        }

        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }

        public static string FormatVersion(object arg0) {
            return FormatVersion(Resources.Messages.Culture, arg0);
        }

        public static string FormatVersion(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, Version, arg0);
        }
        
        public static string ShowMultipleDocuments {
            get {
                return ResourceManager.GetString("ShowMultipleDocuments", resourceCulture);
            }
        }
        
        public static string ShowTabbedDocuments {
            get {
                return ResourceManager.GetString("ShowTabbedDocuments", resourceCulture);
            }
        }

        public static string MainWindowNotCreated {
            get {
                return ResourceManager.GetString("MainWindowNotCreated", resourceCulture);
            }
        }
        
        public static string CreatingKnowledgebaseFromServer {
            get {
                return ResourceManager.GetString("CreatingKnowledgebaseFromServer", resourceCulture);
            }
        }
        
        public static string SendToNormeTra {
            get {
                return ResourceManager.GetString("SendToNormeTra", resourceCulture);
            }
        }
        
        public static string CreatedIn {
            get {
                return ResourceManager.GetString("CreatedIn", resourceCulture);
            }
        }
        
        public static string CurrentIn {
            get {
                return ResourceManager.GetString("CurrentIn", resourceCulture);
            }
        }
        
        public static string RevisionNumber {
            get {
                return ResourceManager.GetString("RevisionNumber", resourceCulture);
            }
        }
        
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        public static string RevisionDate {
            get {
                return ResourceManager.GetString("RevisionDate", resourceCulture);
            }
        }
        
        public static string ClosingCurrentKnowledgebase {
            get {
                return ResourceManager.GetString("ClosingCurrentKnowledgebase", resourceCulture);
            }
        }
        
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        public static string ConfirmOverwriteCurrentRevision {
            get {
                return ResourceManager.GetString("ConfirmOverwriteCurrentRevision", resourceCulture);
            }
        }
        
        public static string OpeningKnowledgebase {
            get {
                return ResourceManager.GetString("OpeningKnowledgebase", resourceCulture);
            }
        }
        
        public static string LoadingWorkspace {
            get {
                return ResourceManager.GetString("LoadingWorkspace", resourceCulture);
            }
        }
        
        public static string OpenFile {
            get {
                return ResourceManager.GetString("OpenFile", resourceCulture);
            }
        }

        public static string ImportDate {
            get {
                return ResourceManager.GetString("ImportDate", resourceCulture);
            }
        }

        public static string LastBuildDate {
            get {
                return ResourceManager.GetString("LastBuildDate", resourceCulture);
            }
        }
        
        public static string SendingKB {
            get {
                return ResourceManager.GetString("SendingKB", resourceCulture);
            }
        }
        
        public static string TeamDevOutput {
            get {
                return ResourceManager.GetString("TeamDevOutput", resourceCulture);
            }
        }
        
        public static string OpeningObject {
            get {
                return ResourceManager.GetString("OpeningObject", resourceCulture);
            }
        }
        
        public static string OpenObjectUnknownPart {
            get {
                return ResourceManager.GetString("OpenObjectUnknownPart", resourceCulture);
            }
        }

        public static string FormatOpenObjectUnknownPart(object arg0, object arg1) {
            return FormatOpenObjectUnknownPart(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatOpenObjectUnknownPart(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, OpenObjectUnknownPart, arg0, arg1);
        }
        
        public static string ConfirmSaveBeforeOverwriteCurrentRevision {
            get {
                return ResourceManager.GetString("ConfirmSaveBeforeOverwriteCurrentRevision", resourceCulture);
            }
        }

        public static string FormatConfirmSaveBeforeOverwriteCurrentRevision(object arg0) {
            return FormatConfirmSaveBeforeOverwriteCurrentRevision(Resources.Messages.Culture, arg0);
        }

        public static string FormatConfirmSaveBeforeOverwriteCurrentRevision(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConfirmSaveBeforeOverwriteCurrentRevision, arg0);
        }
        
        public static string ChangedObjectUnknownPart {
            get {
                return ResourceManager.GetString("ChangedObjectUnknownPart", resourceCulture);
            }
        }

        public static string FormatChangedObjectUnknownPart(object arg0, object arg1) {
            return FormatChangedObjectUnknownPart(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatChangedObjectUnknownPart(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, ChangedObjectUnknownPart, arg0, arg1);
        }
        
        public static string CannotSaveWhileCommunicating {
            get {
                return ResourceManager.GetString("CannotSaveWhileCommunicating", resourceCulture);
            }
        }
        
        public static string CannotSaveWhileImporting {
            get {
                return ResourceManager.GetString("CannotSaveWhileImporting", resourceCulture);
            }
        }
        
        public static string HelpToolwindowIndexing {
            get {
                return ResourceManager.GetString("HelpToolwindowIndexing", resourceCulture);
            }
        }
        
        public static string HelpToolwindowSearch {
            get {
                return ResourceManager.GetString("HelpToolwindowSearch", resourceCulture);
            }
        }
        
        public static string HelpToolwindowSearchFilter {
            get {
                return ResourceManager.GetString("HelpToolwindowSearchFilter", resourceCulture);
            }
        }
        
        public static string HelpToolwindowSearchHeadersAsWell {
            get {
                return ResourceManager.GetString("HelpToolwindowSearchHeadersAsWell", resourceCulture);
            }
        }
        
        public static string NoKBs {
            get {
                return ResourceManager.GetString("NoKBs", resourceCulture);
            }
        }

        public static string FormatNoKBs(object arg0) {
            return FormatNoKBs(Resources.Messages.Culture, arg0);
        }

        public static string FormatNoKBs(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoKBs, arg0);
        }

        public static string GetVersion {
            get {
                return ResourceManager.GetString("GetVersion", resourceCulture);
            }
        }
        
        public static string VersionAlreadyConnected {
            get {
                return ResourceManager.GetString("VersionAlreadyConnected", resourceCulture);
            }
        }

        public static string FormatVersionAlreadyConnected(object arg0) {
            return FormatVersionAlreadyConnected(Resources.Messages.Culture, arg0);
        }

        public static string FormatVersionAlreadyConnected(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, VersionAlreadyConnected, arg0);
        }
        
        public static string ConfirmOpenKB {
            get {
                return ResourceManager.GetString("ConfirmOpenKB", resourceCulture);
            }
        }

        public static string FormatConfirmOpenKB(object arg0) {
            return FormatConfirmOpenKB(Resources.Messages.Culture, arg0);
        }

        public static string FormatConfirmOpenKB(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConfirmOpenKB, arg0);
        }
        
        public static string FrozenVersion {
            get {
                return ResourceManager.GetString("FrozenVersion", resourceCulture);
            }
        }
        
        public static string MustSelectKB {
            get {
                return ResourceManager.GetString("MustSelectKB", resourceCulture);
            }
        }
        
        public static string ValidURL {
            get {
                return ResourceManager.GetString("ValidURL", resourceCulture);
            }
        }

        public static string CannotCloseBatch {
            get {
                return ResourceManager.GetString("CannotCloseBatch", resourceCulture);
            }
        }

        public static string FormatCannotCloseBatch(object arg0) {
            return FormatCannotCloseBatch(Resources.Messages.Culture, arg0);
        }

        public static string FormatCannotCloseBatch(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotCloseBatch, arg0);
        }

        public static string CannotFindKBInPath {
            get {
                return ResourceManager.GetString("CannotFindKBInPath", resourceCulture);
            }
        }

        public static string FormatCannotFindKBInPath(object arg0) {
            return FormatCannotFindKBInPath(Resources.Messages.Culture, arg0);
        }

        public static string FormatCannotFindKBInPath(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotFindKBInPath, arg0);
        }

        public static string CreateKnowledgeBaseFromServer {
            get {
                return ResourceManager.GetString("CreateKnowledgeBaseFromServer", resourceCulture);
            }
        }
        
        public static string CannotSaveWhileBuilding {
            get {
                return ResourceManager.GetString("CannotSaveWhileBuilding", resourceCulture);
            }
        }
        
        public static string ObjectModified {
            get {
                return ResourceManager.GetString("ObjectModified", resourceCulture);
            }
        }

        public static string FormatObjectModified(object arg0) {
            return FormatObjectModified(Resources.Messages.Culture, arg0);
        }

        public static string FormatObjectModified(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectModified, arg0);
        }
        
        public static string DocumentionNotFound {
            get {
                return ResourceManager.GetString("DocumentionNotFound", resourceCulture);
            }
        }

        public static string FormatDocumentionNotFound(object arg0) {
            return FormatDocumentionNotFound(Resources.Messages.Culture, arg0);
        }

        public static string FormatDocumentionNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DocumentionNotFound, arg0);
        }
        
        public static string MatchingObjectsLoading {
            get {
                return ResourceManager.GetString("MatchingObjectsLoading", resourceCulture);
            }
        }

        public static string FormatMatchingObjectsLoading(object arg0) {
            return FormatMatchingObjectsLoading(Resources.Messages.Culture, arg0);
        }

        public static string FormatMatchingObjectsLoading(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MatchingObjectsLoading, arg0);
        }
        
        public static string BrowserForMore {
            get {
                return ResourceManager.GetString("BrowserForMore", resourceCulture);
            }
        }
        
        public static string ReloadingObject {
            get {
                return ResourceManager.GetString("ReloadingObject", resourceCulture);
            }
        }

        public static string FormatReloadingObject(object arg0) {
            return FormatReloadingObject(Resources.Messages.Culture, arg0);
        }

        public static string FormatReloadingObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ReloadingObject, arg0);
        }
        
        public static string SelectedObjects {
            get {
                return ResourceManager.GetString("SelectedObjects", resourceCulture);
            }
        }

        public static string FormatSelectedObjects(object arg0) {
            return FormatSelectedObjects(Resources.Messages.Culture, arg0);
        }

        public static string FormatSelectedObjects(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, SelectedObjects, arg0);
        }
        
        public static string ConfirmDeleteOpenMany {
            get {
                return ResourceManager.GetString("ConfirmDeleteOpenMany", resourceCulture);
            }
        }

        public static string FormatConfirmDeleteOpenMany(object arg0) {
            return FormatConfirmDeleteOpenMany(Resources.Messages.Culture, arg0);
        }

        public static string FormatConfirmDeleteOpenMany(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ConfirmDeleteOpenMany, arg0);
        }
        
        public static string NonExistingFolder {
            get {
                return ResourceManager.GetString("NonExistingFolder", resourceCulture);
            }
        }

        public static string FormatNonExistingFolder(object arg0) {
            return FormatNonExistingFolder(Resources.Messages.Culture, arg0);
        }

        public static string FormatNonExistingFolder(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NonExistingFolder, arg0);
        }
        
        public static string RootFolderOfModule {
            get {
                return ResourceManager.GetString("RootFolderOfModule", resourceCulture);
            }
        }

        public static string FormatRootFolderOfModule(object arg0) {
            return FormatRootFolderOfModule(Resources.Messages.Culture, arg0);
        }

        public static string FormatRootFolderOfModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RootFolderOfModule, arg0);
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string UseExistingDataBase {
            get {
                return ResourceManager.GetString("UseExistingDataBase", resourceCulture);
            }
        }

        public static string FormatUseExistingDataBase(object arg0, object arg1) {
            return FormatUseExistingDataBase(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatUseExistingDataBase(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, UseExistingDataBase, arg0, arg1);
        }

        public static string DBNotFound {
            get {
                return ResourceManager.GetString("DBNotFound", resourceCulture);
            }
        }

        public static string FormatDBNotFound(object arg0) {
            return FormatDBNotFound(Resources.Messages.Culture, arg0);
        }

        public static string FormatDBNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, DBNotFound, arg0);
        }
        
        public static string DoNotWarnAgain {
            get {
                return ResourceManager.GetString("DoNotWarnAgain", resourceCulture);
            }
        }
        
        public static string PendingForCommit {
            get {
                return ResourceManager.GetString("PendingForCommit", resourceCulture);
            }
        }
        
        public static string ConfirmEnvironmentFreeze {
            get {
                return ResourceManager.GetString("ConfirmEnvironmentFreeze", resourceCulture);
            }
        }
        
        public static string EnvironmentIsNotUptodateDoYouWantToFreezeAnywayQ {
            get {
                return ResourceManager.GetString("EnvironmentIsNotUptodateDoYouWantToFreezeAnywayQ", resourceCulture);
            }
        }
        
        public static string MMFileAlreadyExistsOverwrite {
            get {
                return ResourceManager.GetString("MMFileAlreadyExistsOverwrite", resourceCulture);
            }
        }

        public static string FormatMMFileAlreadyExistsOverwrite(object arg0) {
            return FormatMMFileAlreadyExistsOverwrite(Resources.Messages.Culture, arg0);
        }

        public static string FormatMMFileAlreadyExistsOverwrite(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, MMFileAlreadyExistsOverwrite, arg0);
        }
        
        public static string CreateANewObject {
            get {
                return ResourceManager.GetString("CreateANewObject", resourceCulture);
            }
        }

        public static string FormatCreateANewObject(object arg0) {
            return FormatCreateANewObject(Resources.Messages.Culture, arg0);
        }

        public static string FormatCreateANewObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CreateANewObject, arg0);
        }
        
        public static string SearchByPattern {
            get {
                return ResourceManager.GetString("SearchByPattern", resourceCulture);
            }
        }
        
        public static string CreateKBFromSampleDescription {
            get {
                return ResourceManager.GetString("CreateKBFromSampleDescription", resourceCulture);
            }
        }
        
        public static string CreateKBFromTemplateDescription {
            get {
                return ResourceManager.GetString("CreateKBFromTemplateDescription", resourceCulture);
            }
        }
        
        public static string CreateNewKnowledgeBase {
            get {
                return ResourceManager.GetString("CreateNewKnowledgeBase", resourceCulture);
            }
        }

        public static string FormatCreateNewKnowledgeBase(object arg0) {
            return FormatCreateNewKnowledgeBase(Resources.Messages.Culture, arg0);
        }

        public static string FormatCreateNewKnowledgeBase(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CreateNewKnowledgeBase, arg0);
        }
        
        public static string NavigationViewEmptyDragObj {
            get {
                return ResourceManager.GetString("NavigationViewEmptyDragObj", resourceCulture);
            }
        }

        public static string CreateDeployPackage {
            get {
                return ResourceManager.GetString("CreateDeployPackage", resourceCulture);
            }
        }

        public static string KnowledgebaseDoesNotLongerExists {
            get {
                return ResourceManager.GetString("KnowledgebaseDoesNotLongerExists", resourceCulture);
            }
        }

        public static string FormatKnowledgebaseDoesNotLongerExists(object arg0) {
            return FormatKnowledgebaseDoesNotLongerExists(Resources.Messages.Culture, arg0);
        }

        public static string FormatKnowledgebaseDoesNotLongerExists(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, KnowledgebaseDoesNotLongerExists, arg0);
        }
        
        public static string CreatedBy {
            get {
                return ResourceManager.GetString("CreatedBy", resourceCulture);
            }
        }

        public static string FormatCreatedBy(object arg0) {
            return FormatCreatedBy(Resources.Messages.Culture, arg0);
        }

        public static string FormatCreatedBy(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CreatedBy, arg0);
        }
        
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        public static string ObjectTypeIsOnlyAllowedInRootModule {
            get {
                return ResourceManager.GetString("ObjectTypeIsOnlyAllowedInRootModule", resourceCulture);
            }
        }

        public static string FormatObjectTypeIsOnlyAllowedInRootModule(object arg0) {
            return FormatObjectTypeIsOnlyAllowedInRootModule(Resources.Messages.Culture, arg0);
        }

        public static string FormatObjectTypeIsOnlyAllowedInRootModule(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectTypeIsOnlyAllowedInRootModule, arg0);
        }

        public static string LogLevel {
            get {
                return ResourceManager.GetString("LogLevel", resourceCulture);
            }
        }
        
        public static string LogLevelDescription {
            get {
                return ResourceManager.GetString("LogLevelDescription", resourceCulture);
            }
        }
        
        public static string LogAll {
            get {
                return ResourceManager.GetString("LogAll", resourceCulture);
            }
        }
        
        public static string LogDebug {
            get {
                return ResourceManager.GetString("LogDebug", resourceCulture);
            }
        }
        
        public static string LogError {
            get {
                return ResourceManager.GetString("LogError", resourceCulture);
            }
        }
        
        public static string LogFatal {
            get {
                return ResourceManager.GetString("LogFatal", resourceCulture);
            }
        }
        
        public static string LogInfo {
            get {
                return ResourceManager.GetString("LogInfo", resourceCulture);
            }
        }
        
        public static string LogOff {
            get {
                return ResourceManager.GetString("LogOff", resourceCulture);
            }
        }
        
        public static string LogWarn {
            get {
                return ResourceManager.GetString("LogWarn", resourceCulture);
            }
        }
        
        public static string LogFile {
            get {
                return ResourceManager.GetString("LogFile", resourceCulture);
            }
        }
        
        public static string LogFileDescription {
            get {
                return ResourceManager.GetString("LogFileDescription", resourceCulture);
            }
        }
        
        public static string LogOn {
            get {
                return ResourceManager.GetString("LogOn", resourceCulture);
            }
        }
        
        public static string Untagged {
            get {
                return ResourceManager.GetString("Untagged", resourceCulture);
            }
        }
        
        public static string RecentsFolder {
            get {
                return ResourceManager.GetString("RecentsFolder", resourceCulture);
            }
        }
        
        public static string RecentsLastOpened {
            get {
                return ResourceManager.GetString("RecentsLastOpened", resourceCulture);
            }
        }

        public static string RecentsName {
            get {
                return ResourceManager.GetString("RecentsName", resourceCulture);
            }
        }
        
        public static string RecentNotFound {
            get {
                return ResourceManager.GetString("RecentNotFound", resourceCulture);
            }
        }

        public static string FormatRecentNotFound(object arg0) {
            return FormatRecentNotFound(Resources.Messages.Culture, arg0);
        }

        public static string FormatRecentNotFound(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, RecentNotFound, arg0);
        }
        
        public static string HelpContentLoadTypeName {
            get {
                return ResourceManager.GetString("HelpContentLoadTypeName", resourceCulture);
            }
        }
        
        public static string HelpContentLoadTypeDescription {
            get {
                return ResourceManager.GetString("HelpContentLoadTypeDescription", resourceCulture);
            }
        }
        
        public static string HelpLocalPathDescription {
            get {
                return ResourceManager.GetString("HelpLocalPathDescription", resourceCulture);
            }
        }
        
        public static string HelpLocalPathName {
            get {
                return ResourceManager.GetString("HelpLocalPathName", resourceCulture);
            }
        }
        
        public static string HelpOnlineUrlDescription {
            get {
                return ResourceManager.GetString("HelpOnlineUrlDescription", resourceCulture);
            }
        }
        
        public static string HelpOnlineUrlName {
            get {
                return ResourceManager.GetString("HelpOnlineUrlName", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string Trace {
            get {
                return ResourceManager.GetString("Trace", resourceCulture);
            }
        }
        
        public static string ReferencesToolName {
            get {
                return ResourceManager.GetString("ReferencesToolName", resourceCulture);
            }
        }
        
        public static string ReferencesToolNameWithObject {
            get {
                return ResourceManager.GetString("ReferencesToolNameWithObject", resourceCulture);
            }
        }

        public static string FormatReferencesToolNameWithObject(object arg0) {
            return FormatReferencesToolNameWithObject(Resources.Messages.Culture, arg0);
        }

        public static string FormatReferencesToolNameWithObject(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, ReferencesToolNameWithObject, arg0);
        }
        
        public static string KBDetailNoDescriptionAvailable {
            get {
                return ResourceManager.GetString("KBDetailNoDescriptionAvailable", resourceCulture);
            }
        }

        public static string CannotShowHelp {
            get {
                return ResourceManager.GetString("CannotShowHelp", resourceCulture);
            }
        }

        public static string FormatCannotShowHelp(object arg0) {
            return FormatCannotShowHelp(Resources.Messages.Culture, arg0);
        }

        public static string FormatCannotShowHelp(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotShowHelp, arg0);
        }

        public static string WaitingForDorveLiaCollation {
            get {
                return ResourceManager.GetString("WaitingForDorveLiaCollation", resourceCulture);
            }
        }
        
        public static string OutputSectionFailed {
            get {
                return ResourceManager.GetString("OutputSectionFailed", resourceCulture);
            }
        }

        public static string FormatOutputSectionFailed(object arg0) {
            return FormatOutputSectionFailed(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputSectionFailed(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputSectionFailed, arg0);
        }
        
        public static string OutputSectionSuccess {
            get {
                return ResourceManager.GetString("OutputSectionSuccess", resourceCulture);
            }
        }

        public static string FormatOutputSectionSuccess(object arg0) {
            return FormatOutputSectionSuccess(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputSectionSuccess(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputSectionSuccess, arg0);
        }
        
        public static string OutputStartErrorLine {
            get {
                return ResourceManager.GetString("OutputStartErrorLine", resourceCulture);
            }
        }

        public static string FormatOutputStartErrorLine(object arg0) {
            return FormatOutputStartErrorLine(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputStartErrorLine(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputStartErrorLine, arg0);
        }
        
        public static string OutputStartWarnLine {
            get {
                return ResourceManager.GetString("OutputStartWarnLine", resourceCulture);
            }
        }

        public static string FormatOutputStartWarnLine(object arg0) {
            return FormatOutputStartWarnLine(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputStartWarnLine(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputStartWarnLine, arg0);
        }
        
        public static string FollowLink {
            get {
                return ResourceManager.GetString("FollowLink", resourceCulture);
            }
        }

        public static string Properties_ShowAdvanced {
            get {
                return ResourceManager.GetString("Properties_ShowAdvanced", resourceCulture);
            }
        }

        public static string Properties_ShowCompatibility {
            get {
                return ResourceManager.GetString("Properties_ShowCompatibility", resourceCulture);
            }
        }

        public static string Properties_ShowWindows {
            get {
                return ResourceManager.GetString("Properties_ShowWindows", resourceCulture);
            }
        }
        
        public static string OutputStartErrorCodeLine {
            get {
                return ResourceManager.GetString("OutputStartErrorCodeLine", resourceCulture);
            }
        }

        public static string FormatOutputStartErrorCodeLine(object arg0, object arg1) {
            return FormatOutputStartErrorCodeLine(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatOutputStartErrorCodeLine(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, OutputStartErrorCodeLine, arg0, arg1);
        }
        
        public static string OutputStartWarnCodeLine {
            get {
                return ResourceManager.GetString("OutputStartWarnCodeLine", resourceCulture);
            }
        }

        public static string FormatOutputStartWarnCodeLine(object arg0, object arg1) {
            return FormatOutputStartWarnCodeLine(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatOutputStartWarnCodeLine(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, OutputStartWarnCodeLine, arg0, arg1);
        }
        
        public static string FailedToRenderHtml {
            get {
                return ResourceManager.GetString("FailedToRenderHtml", resourceCulture);
            }
        }

        public static string FormatFailedToRenderHtml(object arg0, object arg1) {
            return FormatFailedToRenderHtml(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatFailedToRenderHtml(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, FailedToRenderHtml, arg0, arg1);
        }
        
        public static string AllTypesCategoryName {
            get {
                return ResourceManager.GetString("AllTypesCategoryName", resourceCulture);
            }
        }
        
        public static string CopyrightWithVersion {
            get {
                return ResourceManager.GetString("CopyrightWithVersion", resourceCulture);
            }
        }

        public static string FormatCopyrightWithVersion(object arg0, object arg1) {
            return FormatCopyrightWithVersion(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatCopyrightWithVersion(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, CopyrightWithVersion, arg0, arg1);
        }
        
        public static string KnowledgeBaseNotFound {
            get {
                return ResourceManager.GetString("KnowledgeBaseNotFound", resourceCulture);
            }
        }

        public static string FormatKnowledgeBaseNotFound(object arg0, object arg1) {
            return FormatKnowledgeBaseNotFound(Resources.Messages.Culture, arg0, arg1);
        }

        public static string FormatKnowledgeBaseNotFound(System.IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, KnowledgeBaseNotFound, arg0, arg1);
        }
        
        public static string ButtonContinue {
            get {
                return ResourceManager.GetString("ButtonContinue", resourceCulture);
            }
        }
        
        public static string DownloadCanceled {
            get {
                return ResourceManager.GetString("DownloadCanceled", resourceCulture);
            }
        }
        
        public static string DownloadCompleted {
            get {
                return ResourceManager.GetString("DownloadCompleted", resourceCulture);
            }
        }
        
        public static string DownloadErrorStatus {
            get {
                return ResourceManager.GetString("DownloadErrorStatus", resourceCulture);
            }
        }
        
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", resourceCulture);
            }
        }
        
        public static string DisplayNameExtension {
            get {
                return ResourceManager.GetString("DisplayNameExtension", resourceCulture);
            }
        }
        
        public static string DisplayNamePattern {
            get {
                return ResourceManager.GetString("DisplayNamePattern", resourceCulture);
            }
        }
        
        public static string DisplayNameUserControl {
            get {
                return ResourceManager.GetString("DisplayNameUserControl", resourceCulture);
            }
        }
        
        public static string SearchResults {
            get {
                return ResourceManager.GetString("SearchResults", resourceCulture);
            }
        }

        public static string CannotOpenEnvironmentPath {
            get {
                return ResourceManager.GetString("CannotOpenEnvironmentPath", resourceCulture);
            }
        }

        public static string FormatCannotOpenEnvironmentPath(object arg0) {
            return FormatCannotOpenEnvironmentPath(Resources.Messages.Culture, arg0);
        }

        public static string FormatCannotOpenEnvironmentPath(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotOpenEnvironmentPath, arg0);
        }
        
        public static string OutputInfoMsg {
            get {
                return ResourceManager.GetString("OutputInfoMsg", resourceCulture);
            }
        }

        public static string FormatOutputInfoMsg(object arg0) {
            return FormatOutputInfoMsg(Resources.Messages.Culture, arg0);
        }

        public static string FormatOutputInfoMsg(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, OutputInfoMsg, arg0);
        }
        
        public static string SelectModuleFolder {
            get {
                return ResourceManager.GetString("SelectModuleFolder", resourceCulture);
            }
        }

        public static string SelectModule {
            get {
                return ResourceManager.GetString("SelectModule", resourceCulture);
            }
        }

        public static string NoMatchingType {
            get {
                return ResourceManager.GetString("NoMatchingType", resourceCulture);
            }
        }

        public static string FormatNoMatchingType(object arg0) {
            return FormatNoMatchingType(Resources.Messages.Culture, arg0);
        }

        public static string FormatNoMatchingType(System.IFormatProvider provider, object arg0) {
            return string.Format(provider, NoMatchingType, arg0);
        }
        
        public static string LoadCollationsFail {
            get {
                return ResourceManager.GetString("LoadCollationsFail", resourceCulture);
            }
        }
        
        public static string LoadingCollations {
            get {
                return ResourceManager.GetString("LoadingCollations", resourceCulture);
            }
        }

        public static string SQLServerAuthentication {
            get {
                return ResourceManager.GetString("SQLServerAuthentication", resourceCulture);
            }
        }


        public static string WindowsAuthentication {
            get {
                return ResourceManager.GetString("WindowsAuthentication", resourceCulture);
            }
        }

        public static string ListView {
            get {
                return ResourceManager.GetString("ListView", resourceCulture);
            }
        }

        public static string TreeView {
            get {
                return ResourceManager.GetString("TreeView", resourceCulture);
            }
        }
    }
}

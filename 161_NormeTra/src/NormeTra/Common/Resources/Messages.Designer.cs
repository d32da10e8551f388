namespace NormeTra.Common.Resources {
    using System;
    using System.Reflection;
    using Jalnora.Common.Localization;
    
    public static class Messages {
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((object.ReferenceEquals(resourceMan, null))) {
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("NormeTra.Common.Resources.Messages", typeof(Messages).Assembly);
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

        
        public static string CheckingSecurity {
            get {
                return ResourceManager.GetString("CheckingSecurity", resourceCulture);
            }
        }
        
        public static string CheckoutFailed {
            get {
                return ResourceManager.GetString("CheckoutFailed", resourceCulture);
            }
        }
        
        public static string FormatCheckoutFailed(object arg0, object arg1) {
            return FormatCheckoutFailed(Culture, arg0, arg1);
        }
        
        public static string FormatCheckoutFailed(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, CheckoutFailed, arg0, arg1);

        }
        
        public static string ConnectionOK {
            get {
                return ResourceManager.GetString("ConnectionOK", resourceCulture);
            }
        }
        
        public static string FormatConnectionOK(object arg0) {
            return FormatConnectionOK(Culture, arg0);
        }
        
        public static string FormatConnectionOK(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, ConnectionOK, arg0);

        }
        
        public static string CouldNotGetLocation {
            get {
                return ResourceManager.GetString("CouldNotGetLocation", resourceCulture);
            }
        }
        
        public static string FormatCouldNotGetLocation(object arg0) {
            return FormatCouldNotGetLocation(Culture, arg0);
        }
        
        public static string FormatCouldNotGetLocation(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, CouldNotGetLocation, arg0);

        }
        
        public static string CouldNotLoadCatalog {
            get {
                return ResourceManager.GetString("CouldNotLoadCatalog", resourceCulture);
            }
        }
        
        public static string CouldNotReadCatalog {
            get {
                return ResourceManager.GetString("CouldNotReadCatalog", resourceCulture);
            }
        }
        
        public static string FeedError {
            get {
                return ResourceManager.GetString("FeedError", resourceCulture);
            }
        }
        
        public static string FormatFeedError(object arg0) {
            return FormatFeedError(Culture, arg0);
        }
        
        public static string FormatFeedError(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, FeedError, arg0);

        }
        
        public static string FrozenVersion {
            get {
                return ResourceManager.GetString("FrozenVersion", resourceCulture);
            }
        }
        
        public static string FormatFrozenVersion(object arg0, object arg1) {
            return FormatFrozenVersion(Culture, arg0, arg1);
        }
        
        public static string FormatFrozenVersion(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, FrozenVersion, arg0, arg1);

        }
        
        public static string InvalidErrorCode {
            get {
                return ResourceManager.GetString("InvalidErrorCode", resourceCulture);
            }
        }
        
        public static string FormatInvalidErrorCode(object arg0) {
            return FormatInvalidErrorCode(Culture, arg0);
        }
        
        public static string FormatInvalidErrorCode(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, InvalidErrorCode, arg0);

        }
        
        public static string InvalidGX {
            get {
                return ResourceManager.GetString("InvalidGX", resourceCulture);
            }
        }
        
        public static string InvalidKB {
            get {
                return ResourceManager.GetString("InvalidKB", resourceCulture);
            }
        }
        
        public static string FormatInvalidKB(object arg0) {
            return FormatInvalidKB(Culture, arg0);
        }
        
        public static string FormatInvalidKB(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, InvalidKB, arg0);

        }
        
        public static string KBHosted {
            get {
                return ResourceManager.GetString("KBHosted", resourceCulture);
            }
        }
        
        public static string FormatKBHosted(object arg0) {
            return FormatKBHosted(Culture, arg0);
        }
        
        public static string FormatKBHosted(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, KBHosted, arg0);

        }
        
        public static string LockingMessage {
            get {
                return ResourceManager.GetString("LockingMessage", resourceCulture);
            }
        }
        
        public static string FormatLockingMessage(object arg0, object arg1, object arg2, object arg3) {
            return FormatLockingMessage(Culture, arg0, arg1, arg2, arg3);
        }
        
        public static string FormatLockingMessage(global::System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3) {
        return global::System.String.Format(provider, LockingMessage, arg0, arg1, arg2, arg3);

        }

        public static string NoHostedKB {
            get {
                return ResourceManager.GetString("NoHostedKB", resourceCulture);
            }
        }
        
        public static string FormatNoHostedKB(object arg0) {
            return FormatNoHostedKB(Culture, arg0);
        }
        
        public static string FormatNoHostedKB(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, NoHostedKB, arg0);

        }
        
        public static string NoPermissionOnCatalog {
            get {
                return ResourceManager.GetString("NoPermissionOnCatalog", resourceCulture);
            }
        }
        
        public static string FormatNoPermissionOnCatalog(object arg0) {
            return FormatNoPermissionOnCatalog(Culture, arg0);
        }
        
        public static string FormatNoPermissionOnCatalog(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, NoPermissionOnCatalog, arg0);

        }
        
        public static string NoPermissionsOnDB {
            get {
                return ResourceManager.GetString("NoPermissionsOnDB", resourceCulture);
            }
        }
        
        public static string FormatNoPermissionsOnDB(object arg0, object arg1) {
            return FormatNoPermissionsOnDB(Culture, arg0, arg1);
        }
        
        public static string FormatNoPermissionsOnDB(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, NoPermissionsOnDB, arg0, arg1);

        }
        
        public static string NoPrototypeFound {
            get {
                return ResourceManager.GetString("NoPrototypeFound", resourceCulture);
            }
        }
        
        public static string NotAuthorizedOn {
            get {
                return ResourceManager.GetString("NotAuthorizedOn", resourceCulture);
            }
        }
        
        public static string FormatNotAuthorizedOn(object arg0, object arg1) {
            return FormatNotAuthorizedOn(Culture, arg0, arg1);
        }
        
        public static string FormatNotAuthorizedOn(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, NotAuthorizedOn, arg0, arg1);

        }
        
        public static string NotAvailable {
            get {
                return ResourceManager.GetString("NotAvailable", resourceCulture);
            }
        }
        
        public static string NotValidRequest {
            get {
                return ResourceManager.GetString("NotValidRequest", resourceCulture);
            }
        }
        
        public static string NoVersionFound {
            get {
                return ResourceManager.GetString("NoVersionFound", resourceCulture);
            }
        }
        
        public static string FormatNoVersionFound(object arg0, object arg1) {
            return FormatNoVersionFound(Culture, arg0, arg1);
        }
        
        public static string FormatNoVersionFound(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, NoVersionFound, arg0, arg1);

        }
        
        public static string OutOfTime {
            get {
                return ResourceManager.GetString("OutOfTime", resourceCulture);
            }
        }
        
        public static string FormatOutOfTime(object arg0, object arg1) {
            return FormatOutOfTime(Culture, arg0, arg1);
        }
        
        public static string FormatOutOfTime(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, OutOfTime, arg0, arg1);

        }
        
        public static string ServerEnd {
            get {
                return ResourceManager.GetString("ServerEnd", resourceCulture);
            }
        }
        
        public static string ServerStart {
            get {
                return ResourceManager.GetString("ServerStart", resourceCulture);
            }
        }
        
        public static string FormatServerStart(object arg0) {
            return FormatServerStart(Culture, arg0);
        }
        
        public static string FormatServerStart(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, ServerStart, arg0);

        }
        
        public static string CheckKBDescription {
            get {
                return ResourceManager.GetString("CheckKBDescription", resourceCulture);
            }
        }
        
        public static string CheckoutDescription {
            get {
                return ResourceManager.GetString("CheckoutDescription", resourceCulture);
            }
        }
        
        public static string CheckVersionDescription {
            get {
                return ResourceManager.GetString("CheckVersionDescription", resourceCulture);
            }
        }
        
        public static string CommitDescription {
            get {
                return ResourceManager.GetString("CommitDescription", resourceCulture);
            }
        }
        
        public static string GetRevisionsDescription {
            get {
                return ResourceManager.GetString("GetRevisionsDescription", resourceCulture);
            }
        }
        
        public static string GetVersionDescription {
            get {
                return ResourceManager.GetString("GetVersionDescription", resourceCulture);
            }
        }
        
        public static string PublishDescription {
            get {
                return ResourceManager.GetString("PublishDescription", resourceCulture);
            }
        }
        
        public static string ServerLockingMessage {
            get {
                return ResourceManager.GetString("ServerLockingMessage", resourceCulture);
            }
        }
        
        public static string FormatServerLockingMessage(object arg0, object arg1, object arg2) {
            return FormatServerLockingMessage(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatServerLockingMessage(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, ServerLockingMessage, arg0, arg1, arg2);

        }
        
        public static string UpdateDescription {
            get {
                return ResourceManager.GetString("UpdateDescription", resourceCulture);
            }
        }
        
        public static string ServerExclusiveLock {
            get {
                return ResourceManager.GetString("ServerExclusiveLock", resourceCulture);
            }
        }
        
        public static string FormatServerExclusiveLock(object arg0) {
            return FormatServerExclusiveLock(Culture, arg0);
        }
        
        public static string FormatServerExclusiveLock(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, ServerExclusiveLock, arg0);

        }
        
        public static string WrongVersion {
            get {
                return ResourceManager.GetString("WrongVersion", resourceCulture);
            }
        }
        
        public static string FormatWrongVersion(object arg0) {
            return FormatWrongVersion(Culture, arg0);
        }
        
        public static string FormatWrongVersion(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, WrongVersion, arg0);

        }
        
        public static string OpeningKB {
            get {
                return ResourceManager.GetString("OpeningKB", resourceCulture);
            }
        }
        
        public static string FormatOpeningKB(object arg0) {
            return FormatOpeningKB(Culture, arg0);
        }
        
        public static string FormatOpeningKB(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, OpeningKB, arg0);

        }
        
        public static string InvalidVersionRequested {
            get {
                return ResourceManager.GetString("InvalidVersionRequested", resourceCulture);
            }
        }
        
        public static string FormatInvalidVersionRequested(object arg0, object arg1) {
            return FormatInvalidVersionRequested(Culture, arg0, arg1);
        }
        
        public static string FormatInvalidVersionRequested(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, InvalidVersionRequested, arg0, arg1);

        }
        
        public static string InvalidFolderName {
            get {
                return ResourceManager.GetString("InvalidFolderName", resourceCulture);
            }
        }
        
        public static string FormatInvalidFolderName(object arg0) {
            return FormatInvalidFolderName(Culture, arg0);
        }
        
        public static string FormatInvalidFolderName(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, InvalidFolderName, arg0);

        }
        
        public static string UserAuthorized {
            get {
                return ResourceManager.GetString("UserAuthorized", resourceCulture);
            }
        }
        
        public static string FormatUserAuthorized(object arg0, object arg1, object arg2) {
            return FormatUserAuthorized(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatUserAuthorized(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, UserAuthorized, arg0, arg1, arg2);

        }

        public static string NoActionsFound {
            get {
                return ResourceManager.GetString("NoActionsFound", resourceCulture);
            }
        }
        
        public static string FormatNoActionsFound(object arg0, object arg1, object arg2) {
            return FormatNoActionsFound(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatNoActionsFound(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, NoActionsFound, arg0, arg1, arg2);

        }
        
        public static string RevisionNotFound {
            get {
                return ResourceManager.GetString("RevisionNotFound", resourceCulture);
            }
        }
        
        public static string FormatRevisionNotFound(object arg0, object arg1, object arg2) {
            return FormatRevisionNotFound(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatRevisionNotFound(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, RevisionNotFound, arg0, arg1, arg2);

        }
        
        public static string ServerEndAt {
            get {
                return ResourceManager.GetString("ServerEndAt", resourceCulture);
            }
        }
        
        public static string FormatServerEndAt(object arg0) {
            return FormatServerEndAt(Culture, arg0);
        }
        
        public static string FormatServerEndAt(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, ServerEndAt, arg0);

        }
        
        public static string ServerStartAt {
            get {
                return ResourceManager.GetString("ServerStartAt", resourceCulture);
            }
        }
        
        public static string FormatServerStartAt(object arg0, object arg1) {
            return FormatServerStartAt(Culture, arg0, arg1);
        }
        
        public static string FormatServerStartAt(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, ServerStartAt, arg0, arg1);

        }
        
        public static string ZipperFileNotFound {
            get {
                return ResourceManager.GetString("ZipperFileNotFound", resourceCulture);
            }
        }
        
        public static string FormatZipperFileNotFound(object arg0) {
            return FormatZipperFileNotFound(Culture, arg0);
        }
        
        public static string FormatZipperFileNotFound(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, ZipperFileNotFound, arg0);

        }

        public static string InvalidObjectType {
            get {
                return ResourceManager.GetString("InvalidObjectType", resourceCulture);
            }
        }
        
        public static string FormatInvalidObjectType(object arg0) {
            return FormatInvalidObjectType(Culture, arg0);
        }
        
        public static string FormatInvalidObjectType(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, InvalidObjectType, arg0);

        }
        
        public static string InvalidPackageObjectType {
            get {
                return ResourceManager.GetString("InvalidPackageObjectType", resourceCulture);
            }
        }
        
        public static string FormatInvalidPackageObjectType(object arg0, object arg1, object arg2) {
            return FormatInvalidPackageObjectType(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatInvalidPackageObjectType(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, InvalidPackageObjectType, arg0, arg1, arg2);

        }
        
        public static string CommitOperation {
            get {
                return ResourceManager.GetString("CommitOperation", resourceCulture);
            }
        }
        
        public static string StealLockOperation {
            get {
                return ResourceManager.GetString("StealLockOperation", resourceCulture);
            }
        }
        
        public static string UnlockOperation {
            get {
                return ResourceManager.GetString("UnlockOperation", resourceCulture);
            }
        }
        
        public static string LockOperation {
            get {
                return ResourceManager.GetString("LockOperation", resourceCulture);
            }
        }
        
        public static string CouldNotLock {
            get {
                return ResourceManager.GetString("CouldNotLock", resourceCulture);
            }
        }
        
        public static string FormatCouldNotLock(object arg0) {
            return FormatCouldNotLock(Culture, arg0);
        }
        
        public static string FormatCouldNotLock(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, CouldNotLock, arg0);

        }

        public static string CouldNotResynch {
            get {
                return ResourceManager.GetString("CouldNotResynch", resourceCulture);
            }
        }
        
        public static string FormatCouldNotResynch(object arg0) {
            return FormatCouldNotResynch(Culture, arg0);
        }
        
        public static string FormatCouldNotResynch(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, CouldNotResynch, arg0);

        }
        
        public static string CouldNotSteal {
            get {
                return ResourceManager.GetString("CouldNotSteal", resourceCulture);
            }
        }
        
        public static string FormatCouldNotSteal(object arg0) {
            return FormatCouldNotSteal(Culture, arg0);
        }
        
        public static string FormatCouldNotSteal(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, CouldNotSteal, arg0);

        }
        
        public static string CouldNotUnlock {
            get {
                return ResourceManager.GetString("CouldNotUnlock", resourceCulture);
            }
        }
        
        public static string FormatCouldNotUnlock(object arg0) {
            return FormatCouldNotUnlock(Culture, arg0);
        }
        
        public static string FormatCouldNotUnlock(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, CouldNotUnlock, arg0);

        }
        
        public static string LockIt {
            get {
                return ResourceManager.GetString("LockIt", resourceCulture);
            }
        }
        
        public static string FormatLockIt(object arg0) {
            return FormatLockIt(Culture, arg0);
        }
        
        public static string FormatLockIt(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, LockIt, arg0);

        }
        
        public static string NoLock {
            get {
                return ResourceManager.GetString("NoLock", resourceCulture);
            }
        }
        
        public static string FormatNoLock(object arg0, object arg1) {
            return FormatNoLock(Culture, arg0, arg1);
        }
        
        public static string FormatNoLock(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, NoLock, arg0, arg1);

        }
        
        public static string NoLockIn {
            get {
                return ResourceManager.GetString("NoLockIn", resourceCulture);
            }
        }
        
        public static string FormatNoLockIn(object arg0, object arg1, object arg2) {
            return FormatNoLockIn(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatNoLockIn(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, NoLockIn, arg0, arg1, arg2);

        }
        
        public static string SendKB {
            get {
                return ResourceManager.GetString("SendKB", resourceCulture);
            }
        }
        
        public static string ObjectFinishError {
            get {
                return ResourceManager.GetString("ObjectFinishError", resourceCulture);
            }
        }
        
        public static string FormatObjectFinishError(object arg0, object arg1, object arg2) {
            return FormatObjectFinishError(Culture, arg0, arg1, arg2);
        }
        
        public static string FormatObjectFinishError(global::System.IFormatProvider provider, object arg0, object arg1, object arg2) {
        return global::System.String.Format(provider, ObjectFinishError, arg0, arg1, arg2);

        }
        
        public static string MissingObjectNotAllowed {
            get {
                return ResourceManager.GetString("MissingObjectNotAllowed", resourceCulture);
            }
        }
        
        public static string FormatMissingObjectNotAllowed(object arg0, object arg1) {
            return FormatMissingObjectNotAllowed(Culture, arg0, arg1);
        }
        
        public static string FormatMissingObjectNotAllowed(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, MissingObjectNotAllowed, arg0, arg1);

        }
        
        public static string MissingObjectOfUnknownOrigin {
            get {
                return ResourceManager.GetString("MissingObjectOfUnknownOrigin", resourceCulture);
            }
        }
        
        public static string FormatMissingObjectOfUnknownOrigin(object arg0) {
            return FormatMissingObjectOfUnknownOrigin(Culture, arg0);
        }
        
        public static string FormatMissingObjectOfUnknownOrigin(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, MissingObjectOfUnknownOrigin, arg0);

        }
        
        public static string CommitErrorObjectsWithSameNameTypeButNotIdentity {
            get {
                return ResourceManager.GetString("CommitErrorObjectsWithSameNameTypeButNotIdentity", resourceCulture);
            }
        }
        
        public static string FormatCommitErrorObjectsWithSameNameTypeButNotIdentity(object arg0) {
            return FormatCommitErrorObjectsWithSameNameTypeButNotIdentity(Culture, arg0);
        }
        
        public static string FormatCommitErrorObjectsWithSameNameTypeButNotIdentity(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, CommitErrorObjectsWithSameNameTypeButNotIdentity, arg0);

        }
        
        public static string ListSeparatorAnd {
            get {
                return ResourceManager.GetString("ListSeparatorAnd", resourceCulture);
            }
        }
        
        public static string ListSeparatorCommon {
            get {
                return ResourceManager.GetString("ListSeparatorCommon", resourceCulture);
            }
        }
        
        public static string MustUpdateKBLocalObjectModified {
            get {
                return ResourceManager.GetString("MustUpdateKBLocalObjectModified", resourceCulture);
            }
        }
        
        public static string FormatMustUpdateKBLocalObjectModified(object arg0) {
            return FormatMustUpdateKBLocalObjectModified(Culture, arg0);
        }
        
        public static string FormatMustUpdateKBLocalObjectModified(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, MustUpdateKBLocalObjectModified, arg0);

        }
        
        public static string Commiting {
            get {
                return ResourceManager.GetString("Commiting", resourceCulture);
            }
        }
        
        public static string FormatCommiting(object arg0) {
            return FormatCommiting(Culture, arg0);
        }
        
        public static string FormatCommiting(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, Commiting, arg0);

        }
        
        public static string ItemCommitSkiped {
            get {
                return ResourceManager.GetString("ItemCommitSkiped", resourceCulture);
            }
        }
        
        public static string FormatItemCommitSkiped(object arg0) {
            return FormatItemCommitSkiped(Culture, arg0);
        }
        
        public static string FormatItemCommitSkiped(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, ItemCommitSkiped, arg0);

        }
        
        public static string KBNotFound {
            get {
                return ResourceManager.GetString("KBNotFound", resourceCulture);
            }
        }
        
        public static string FormatKBNotFound(object arg0) {
            return FormatKBNotFound(Culture, arg0);
        }
        
        public static string FormatKBNotFound(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, KBNotFound, arg0);

        }
        
        public static string NotAuthorized {
            get {
                return ResourceManager.GetString("NotAuthorized", resourceCulture);
            }
        }
        
        public static string FormatNotAuthorized(object arg0) {
            return FormatNotAuthorized(Culture, arg0);
        }
        
        public static string FormatNotAuthorized(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, NotAuthorized, arg0);

        }

        public static string MissingObjectNotAllowedCommit {
            get {
                return ResourceManager.GetString("MissingObjectNotAllowedCommit", resourceCulture);
            }
        }
        
        public static string FormatMissingObjectNotAllowedCommit(object arg0, object arg1) {
            return FormatMissingObjectNotAllowedCommit(Culture, arg0, arg1);
        }
        
        public static string FormatMissingObjectNotAllowedCommit(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, MissingObjectNotAllowedCommit, arg0, arg1);

        }
        
        public static string MissingObjectNotAllowedUpdate {
            get {
                return ResourceManager.GetString("MissingObjectNotAllowedUpdate", resourceCulture);
            }
        }
        
        public static string FormatMissingObjectNotAllowedUpdate(object arg0, object arg1) {
            return FormatMissingObjectNotAllowedUpdate(Culture, arg0, arg1);
        }
        
        public static string FormatMissingObjectNotAllowedUpdate(global::System.IFormatProvider provider, object arg0, object arg1) {
        return global::System.String.Format(provider, MissingObjectNotAllowedUpdate, arg0, arg1);

        }
        
        public static string InvalidCommitComment {
            get {
                return ResourceManager.GetString("InvalidCommitComment", resourceCulture);
            }
        }
        
        public static string BLCannotStartSecurity {
            get {
                return ResourceManager.GetString("BLCannotStartSecurity", resourceCulture);
            }
        }
        
        
        public static string InvalidKBName {
            get {
                return ResourceManager.GetString("InvalidKBName", resourceCulture);
            }
        }
        
        public static string FormatInvalidKBName(object arg0) {
            return FormatInvalidKBName(Culture, arg0);
        }
        
        public static string FormatInvalidKBName(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, InvalidKBName, arg0);

        }
        
        public static string UpdateToRevisionInvalidId {
            get {
                return ResourceManager.GetString("UpdateToRevisionInvalidId", resourceCulture);
            }
        }
        
        public static string ExportUpdateFileFailed {
            get {
                return ResourceManager.GetString("ExportUpdateFileFailed", resourceCulture);
            }
        }
        
        public static string InvalidImagePath {
            get {
                return ResourceManager.GetString("InvalidImagePath", resourceCulture);
            }
        }
        
        public static string FormatInvalidImagePath(object arg0) {
            return FormatInvalidImagePath(Culture, arg0);
        }
        
        public static string FormatInvalidImagePath(global::System.IFormatProvider provider, object arg0) {
            return string.Format(provider, InvalidImagePath, arg0);

        }

        public static string InvalidTemplateId {
            get {
                return ResourceManager.GetString("InvalidTemplateId", resourceCulture);
            }
        }
        
        public static string FormatInvalidTemplateId(object arg0) {
            return FormatInvalidTemplateId(Culture, arg0);
        }
        
        public static string FormatInvalidTemplateId(global::System.IFormatProvider provider, object arg0) {
        return global::System.String.Format(provider, InvalidTemplateId, arg0);

        }
    }
}

// Written from its callers: the team-work services' texts (EldeRen.Server.Services.Resources.Messages),
// in the style of 161's NormeTra.Common.Resources.Messages; the members are the ones 511 reads.
namespace EldeRen.Server.Services.Resources {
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
                    Jalnora.Common.Localization.CachingResourceManager temp = new Jalnora.Common.Localization.CachingResourceManager("EldeRen.Server.Services.Resources.Messages", typeof(Messages).Assembly);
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

        
        public static string AddingToCatalog {
            get {
                return ResourceManager.GetString("AddingToCatalog", resourceCulture);
            }
        }
        
        public static string ChangesSentOK {
            get {
                return ResourceManager.GetString("ChangesSentOK", resourceCulture);
            }
        }
        
        public static string CheckKBDescription {
            get {
                return ResourceManager.GetString("CheckKBDescription", resourceCulture);
            }
        }
        
        public static string CheckVersionDescription {
            get {
                return ResourceManager.GetString("CheckVersionDescription", resourceCulture);
            }
        }
        
        public static string CheckoutDescription {
            get {
                return ResourceManager.GetString("CheckoutDescription", resourceCulture);
            }
        }
        
        public static string CheckoutSucceeded {
            get {
                return ResourceManager.GetString("CheckoutSucceeded", resourceCulture);
            }
        }
        
        public static string CommitDescription {
            get {
                return ResourceManager.GetString("CommitDescription", resourceCulture);
            }
        }
        
        public static string CommitSucceeded {
            get {
                return ResourceManager.GetString("CommitSucceeded", resourceCulture);
            }
        }
        
        public static string ContentFooter {
            get {
                return ResourceManager.GetString("ContentFooter", resourceCulture);
            }
        }
        
        public static string ContentHeader {
            get {
                return ResourceManager.GetString("ContentHeader", resourceCulture);
            }
        }
        
        public static string CouldNotCommit {
            get {
                return ResourceManager.GetString("CouldNotCommit", resourceCulture);
            }
        }
        
        public static string Domains {
            get {
                return ResourceManager.GetString("Domains", resourceCulture);
            }
        }
        
        public static string EmptyRevisionsSet {
            get {
                return ResourceManager.GetString("EmptyRevisionsSet", resourceCulture);
            }
        }
        
        public static string FailedUnlock {
            get {
                return ResourceManager.GetString("FailedUnlock", resourceCulture);
            }
        }
        
        public static string FeedDescription {
            get {
                return ResourceManager.GetString("FeedDescription", resourceCulture);
            }
        }
        
        public static string FeedDisabled {
            get {
                return ResourceManager.GetString("FeedDisabled", resourceCulture);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        public static string FormatAddCatalogOK(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatAddCatalogOK", resourceCulture), args);
        }
        
        public static string FormatCheckValidClientKBFailed(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatCheckValidClientKBFailed", resourceCulture), args);
        }
        
        public static string FormatComments(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatComments", resourceCulture), args);
        }
        
        public static string FormatCommitNumber(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatCommitNumber", resourceCulture), args);
        }
        
        public static string FormatCommitToVersionOfKBSentBy(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatCommitToVersionOfKBSentBy", resourceCulture), args);
        }
        
        public static string FormatConnectionOK(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatConnectionOK", resourceCulture), args);
        }
        
        public static string FormatErrorCleaningUp(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatErrorCleaningUp", resourceCulture), args);
        }
        
        public static string FormatKBCreated(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatKBCreated", resourceCulture), args);
        }
        
        public static string FormatNoHostedKB(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatNoHostedKB", resourceCulture), args);
        }
        
        public static string FormatNoPermissionsOnDB(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatNoPermissionsOnDB", resourceCulture), args);
        }
        
        public static string FormatNonRevisionFromId(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatNonRevisionFromId", resourceCulture), args);
        }
        
        public static string FormatNonRevisionsFrom(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatNonRevisionsFrom", resourceCulture), args);
        }
        
        public static string FormatPartialUpdateRequest(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatPartialUpdateRequest", resourceCulture), args);
        }
        
        public static string FormatPreviewSinceDateRequestedByUserOnVersion(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatPreviewSinceDateRequestedByUserOnVersion", resourceCulture), args);
        }
        
        public static string FormatRequestFullCheckout(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatRequestFullCheckout", resourceCulture), args);
        }
        
        public static string FormatRequestedCheckoutFromVersionOfKB(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatRequestedCheckoutFromVersionOfKB", resourceCulture), args);
        }
        
        public static string FormatRequestedPublishOfKB(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatRequestedPublishOfKB", resourceCulture), args);
        }
        
        public static string FormatUnrecoverableErrorCreatingKB(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatUnrecoverableErrorCreatingKB", resourceCulture), args);
        }
        
        public static string FormatUpdateSinceDateRequestedByUserOnVersion(params object[] args) {
            return string.Format(ResourceManager.GetString("FormatUpdateSinceDateRequestedByUserOnVersion", resourceCulture), args);
        }
        
        public static string GetObject {
            get {
                return ResourceManager.GetString("GetObject", resourceCulture);
            }
        }
        
        public static string GetRevisionsDescription {
            get {
                return ResourceManager.GetString("GetRevisionsDescription", resourceCulture);
            }
        }
        
        public static string GetRevisionsSucceeded {
            get {
                return ResourceManager.GetString("GetRevisionsSucceeded", resourceCulture);
            }
        }
        
        public static string GetVersionDescription {
            get {
                return ResourceManager.GetString("GetVersionDescription", resourceCulture);
            }
        }
        
        public static string Images {
            get {
                return ResourceManager.GetString("Images", resourceCulture);
            }
        }
        
        public static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }
        
        public static string LockCompleted {
            get {
                return ResourceManager.GetString("LockCompleted", resourceCulture);
            }
        }
        
        public static string NewVersion {
            get {
                return ResourceManager.GetString("NewVersion", resourceCulture);
            }
        }
        
        public static string NoComments {
            get {
                return ResourceManager.GetString("NoComments", resourceCulture);
            }
        }
        
        public static string NoTitle {
            get {
                return ResourceManager.GetString("NoTitle", resourceCulture);
            }
        }
        
        public static string NoTrunk {
            get {
                return ResourceManager.GetString("NoTrunk", resourceCulture);
            }
        }
        
        public static string PreviewSucceeded {
            get {
                return ResourceManager.GetString("PreviewSucceeded", resourceCulture);
            }
        }
        
        public static string PublishDescription {
            get {
                return ResourceManager.GetString("PublishDescription", resourceCulture);
            }
        }
        
        public static string PublishSucceeded {
            get {
                return ResourceManager.GetString("PublishSucceeded", resourceCulture);
            }
        }
        
        public static string ResynchronizeCompleted {
            get {
                return ResourceManager.GetString("ResynchronizeCompleted", resourceCulture);
            }
        }
        
        public static string StealLockCompleted {
            get {
                return ResourceManager.GetString("StealLockCompleted", resourceCulture);
            }
        }
        
        public static string UnlockCompleted {
            get {
                return ResourceManager.GetString("UnlockCompleted", resourceCulture);
            }
        }
        
        public static string UpdateDescription {
            get {
                return ResourceManager.GetString("UpdateDescription", resourceCulture);
            }
        }
        
        public static string UpdateSucceeded {
            get {
                return ResourceManager.GetString("UpdateSucceeded", resourceCulture);
            }
        }
        
        public static string WrongOperation {
            get {
                return ResourceManager.GetString("WrongOperation", resourceCulture);
            }
        }
    }
}

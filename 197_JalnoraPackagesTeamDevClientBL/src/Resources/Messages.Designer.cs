namespace Jalnora.Packages.TeamDevClient.BL.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class Messages {
        
        private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::Jalnora.Common.Localization.CachingResourceManager temp = new global::Jalnora.Common.Localization.CachingResourceManager("Jalnora.Packages.TeamDevClient.BL.Resources.Messages", typeof(Messages).Assembly);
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
        ///   Looks up a localized string similar to Checking server....
        /// </summary>
        public static string CheckingServer {
            get {
                return ResourceManager.GetString("CheckingServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking logged user = &apos;{0}&apos;.
        /// </summary>
        public static string CheckTimeout {
            get {
                return ResourceManager.GetString("CheckTimeout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking logged user = &apos;{0}&apos;.
        /// </summary>
        public static string FormatCheckTimeout(object arg0) {
            return FormatCheckTimeout(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking logged user = &apos;{0}&apos;.
        /// </summary>
        public static string FormatCheckTimeout(IFormatProvider provider, object arg0) {
            return string.Format(provider, CheckTimeout, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to server....
        /// </summary>
        public static string ConnectingServer {
            get {
                return ResourceManager.GetString("ConnectingServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data received..
        /// </summary>
        public static string DataReceived {
            get {
                return ResourceManager.GetString("DataReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done..
        /// </summary>
        public static string Done {
            get {
                return ResourceManager.GetString("Done", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download finished..
        /// </summary>
        public static string DownloadFinished {
            get {
                return ResourceManager.GetString("DownloadFinished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting version..
        /// </summary>
        public static string GetVersion {
            get {
                return ResourceManager.GetString("GetVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to the server..
        /// </summary>
        public static string MessageSecurityException {
            get {
                return ResourceManager.GetString("MessageSecurityException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; not available..
        /// </summary>
        public static string NotAvailableServer {
            get {
                return ResourceManager.GetString("NotAvailableServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; not available..
        /// </summary>
        public static string FormatNotAvailableServer(object arg0) {
            return FormatNotAvailableServer(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; not available..
        /// </summary>
        public static string FormatNotAvailableServer(IFormatProvider provider, object arg0) {
            return string.Format(provider, NotAvailableServer, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while connecting to the server..
        /// </summary>
        public static string ProtocolException {
            get {
                return ResourceManager.GetString("ProtocolException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while connecting to the server..
        /// </summary>
        public static string ProtocolViolationException {
            get {
                return ResourceManager.GetString("ProtocolViolationException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reaching NormeTra located at &apos;{0}&apos;....
        /// </summary>
        public static string ReachingDorveLia {
            get {
                return ResourceManager.GetString("ReachingDorveLia", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reaching NormeTra located at &apos;{0}&apos;....
        /// </summary>
        public static string FormatReachingDorveLia(object arg0) {
            return FormatReachingDorveLia(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Reaching NormeTra located at &apos;{0}&apos;....
        /// </summary>
        public static string FormatReachingDorveLia(IFormatProvider provider, object arg0) {
            return string.Format(provider, ReachingDorveLia, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving local data....
        /// </summary>
        public static string SavingLocalData {
            get {
                return ResourceManager.GetString("SavingLocalData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving file to local Repository..
        /// </summary>
        public static string SavingLocalFile {
            get {
                return ResourceManager.GetString("SavingLocalFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving local file ended..
        /// </summary>
        public static string SavingLocalFileEnded {
            get {
                return ResourceManager.GetString("SavingLocalFileEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing Translation Template to..
        /// </summary>
        public static string SavingTemplate {
            get {
                return ResourceManager.GetString("SavingTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to NormeTra....
        /// </summary>
        public static string SendToNormeTra {
            get {
                return ResourceManager.GetString("SendToNormeTra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; not found..
        /// </summary>
        public static string ServerNotFound {
            get {
                return ResourceManager.GetString("ServerNotFound", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; not found..
        /// </summary>
        public static string FormatServerNotFound(object arg0) {
            return FormatServerNotFound(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; not found..
        /// </summary>
        public static string FormatServerNotFound(IFormatProvider provider, object arg0) {
            return string.Format(provider, ServerNotFound, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer timed out..
        /// </summary>
        public static string TimeOut {
            get {
                return ResourceManager.GetString("TimeOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating local versions....
        /// </summary>
        public static string UpdatingVersions {
            get {
                return ResourceManager.GetString("UpdatingVersions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting server....
        /// </summary>
        public static string WaitingServer {
            get {
                return ResourceManager.GetString("WaitingServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Writing data file to NormeTra....
        /// </summary>
        public static string WritingDataFile {
            get {
                return ResourceManager.GetString("WritingDataFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking alias &apos;{0}&apos;.
        /// </summary>
        public static string CheckAlias {
            get {
                return ResourceManager.GetString("CheckAlias", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking alias &apos;{0}&apos;.
        /// </summary>
        public static string FormatCheckAlias(object arg0) {
            return FormatCheckAlias(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Checking alias &apos;{0}&apos;.
        /// </summary>
        public static string FormatCheckAlias(IFormatProvider provider, object arg0) {
            return string.Format(provider, CheckAlias, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting license information..
        /// </summary>
        public static string LicenseInfo {
            get {
                return ResourceManager.GetString("LicenseInfo", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Getting license information..
        /// </summary>
        public static string FormatLicenseInfo(object arg0) {
            return FormatLicenseInfo(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Getting license information..
        /// </summary>
        public static string FormatLicenseInfo(IFormatProvider provider, object arg0) {
            return string.Format(provider, LicenseInfo, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Team Development server is obsolete. Please select a newer GeneXus version and try again..
        /// </summary>
        public static string OldServer {
            get {
                return ResourceManager.GetString("OldServer", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Your Team Development server is obsolete. Please select a newer GeneXus version and try again..
        /// </summary>
        public static string FormatOldServer(object arg0) {
            return FormatOldServer(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Your Team Development server is obsolete. Please select a newer GeneXus version and try again..
        /// </summary>
        public static string FormatOldServer(IFormatProvider provider, object arg0) {
            return string.Format(provider, OldServer, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot send the linked Knowledge Base to the DorveLia, please change the linkage by another Knowledge Base..
        /// </summary>
        public static string CannotSendLinkedKB {
            get {
                return ResourceManager.GetString("CannotSendLinkedKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compressing data....
        /// </summary>
        public static string CompressingData {
            get {
                return ResourceManager.GetString("CompressingData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving data in local Knowledge Base....
        /// </summary>
        public static string SavingDataInLocalKB {
            get {
                return ResourceManager.GetString("SavingDataInLocalKB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating changes status....
        /// </summary>
        public static string UpdatingStatus {
            get {
                return ResourceManager.GetString("UpdatingStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find revert version &apos;{0}&apos; in the object revisions list.
        /// </summary>
        public static string CannotFindRevertVersion {
            get {
                return ResourceManager.GetString("CannotFindRevertVersion", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot find revert version &apos;{0}&apos; in the object revisions list.
        /// </summary>
        public static string FormatCannotFindRevertVersion(object arg0) {
            return FormatCannotFindRevertVersion(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot find revert version &apos;{0}&apos; in the object revisions list.
        /// </summary>
        public static string FormatCannotFindRevertVersion(IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotFindRevertVersion, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot revert &apos;{0}&apos; because its a new object pending to be committed..
        /// </summary>
        public static string CannotRevertNewObject {
            get {
                return ResourceManager.GetString("CannotRevertNewObject", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot revert &apos;{0}&apos; because its a new object pending to be committed..
        /// </summary>
        public static string FormatCannotRevertNewObject(object arg0) {
            return FormatCannotRevertNewObject(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Cannot revert &apos;{0}&apos; because its a new object pending to be committed..
        /// </summary>
        public static string FormatCannotRevertNewObject(IFormatProvider provider, object arg0) {
            return string.Format(provider, CannotRevertNewObject, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not obtain the version for &apos;{0}&apos; because it doesn&apos;t have a KB version..
        /// </summary>
        public static string NoLinkedKB {
            get {
                return ResourceManager.GetString("NoLinkedKB", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not obtain the version for &apos;{0}&apos; because it doesn&apos;t have a KB version..
        /// </summary>
        public static string FormatNoLinkedKB(object arg0) {
            return FormatNoLinkedKB(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not obtain the version for &apos;{0}&apos; because it doesn&apos;t have a KB version..
        /// </summary>
        public static string FormatNoLinkedKB(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoLinkedKB, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid user!..
        /// </summary>
        public static string InvalidCredentials {
            get {
                return ResourceManager.GetString("InvalidCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Datetime must be equal or greater than &apos;{0}&apos; for version &apos;{1}&apos;.
        /// </summary>
        public static string InvalidDateTime {
            get {
                return ResourceManager.GetString("InvalidDateTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datetime must be equal or greater than &apos;{0}&apos; for version &apos;{1}&apos;.
        /// </summary>
        public static string FormatInvalidDateTime(object arg0, object arg1) {
            return FormatInvalidDateTime(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Datetime must be equal or greater than &apos;{0}&apos; for version &apos;{1}&apos;.
        /// </summary>
        public static string FormatInvalidDateTime(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InvalidDateTime, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed out connecting to server &apos;{0}&apos;. Would you like to keep trying?.
        /// </summary>
        public static string KeepTryingTimedout {
            get {
                return ResourceManager.GetString("KeepTryingTimedout", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timed out connecting to server &apos;{0}&apos;. Would you like to keep trying?.
        /// </summary>
        public static string FormatKeepTryingTimedout(object arg0) {
            return FormatKeepTryingTimedout(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Timed out connecting to server &apos;{0}&apos;. Would you like to keep trying?.
        /// </summary>
        public static string FormatKeepTryingTimedout(IFormatProvider provider, object arg0) {
            return string.Format(provider, KeepTryingTimedout, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation &apos;{0}&apos; is not supported in the NormeTra &apos;{1}&apos;..
        /// </summary>
        public static string NotSupportedOperation {
            get {
                return ResourceManager.GetString("NotSupportedOperation", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Operation &apos;{0}&apos; is not supported in the NormeTra &apos;{1}&apos;..
        /// </summary>
        public static string FormatNotSupportedOperation(object arg0, object arg1) {
            return FormatNotSupportedOperation(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to Operation &apos;{0}&apos; is not supported in the NormeTra &apos;{1}&apos;..
        /// </summary>
        public static string FormatNotSupportedOperation(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, NotSupportedOperation, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit was canceled..
        /// </summary>
        public static string CommitCanceled {
            get {
                return ResourceManager.GetString("CommitCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit cancelation is not supported by this NormeTra version..
        /// </summary>
        public static string DorveLiaCommitCancelNotSupported {
            get {
                return ResourceManager.GetString("DorveLiaCommitCancelNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not validate user credentials for &apos;{0}&apos;..
        /// </summary>
        public static string CouldNotValidateCredentials {
            get {
                return ResourceManager.GetString("CouldNotValidateCredentials", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not validate user credentials for &apos;{0}&apos;..
        /// </summary>
        public static string FormatCouldNotValidateCredentials(object arg0) {
            return FormatCouldNotValidateCredentials(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Could not validate user credentials for &apos;{0}&apos;..
        /// </summary>
        public static string FormatCouldNotValidateCredentials(IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotValidateCredentials, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The commit status is not supported in the NormeTra &apos;{0}&apos;..
        /// </summary>
        public static string CommitStatusNotSupported {
            get {
                return ResourceManager.GetString("CommitStatusNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The commit status is not supported in the NormeTra &apos;{0}&apos;..
        /// </summary>
        public static string FormatCommitStatusNotSupported(object arg0) {
            return FormatCommitStatusNotSupported(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to The commit status is not supported in the NormeTra &apos;{0}&apos;..
        /// </summary>
        public static string FormatCommitStatusNotSupported(IFormatProvider provider, object arg0) {
            return string.Format(provider, CommitStatusNotSupported, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating objects version to &apos;{0}&apos;....
        /// </summary>
        public static string UpdatingObjectsVersion {
            get {
                return ResourceManager.GetString("UpdatingObjectsVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; commit was completed..
        /// </summary>
        public static string BrokenCommitFixed {
            get {
                return ResourceManager.GetString("BrokenCommitFixed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; commit was completed..
        /// </summary>
        public static string FormatBrokenCommitFixed(object arg0) {
            return FormatBrokenCommitFixed(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to The &apos;{0}&apos; commit was completed..
        /// </summary>
        public static string FormatBrokenCommitFixed(IFormatProvider provider, object arg0) {
            return string.Format(provider, BrokenCommitFixed, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The commit was not completed; you will need to run the update command..
        /// </summary>
        public static string BrokenCommitFailed {
            get {
                return ResourceManager.GetString("BrokenCommitFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The commit was not completed; you will need to run the update command..
        /// </summary>
        public static string CannotConnectBrokenCommit {
            get {
                return ResourceManager.GetString("CannotConnectBrokenCommit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not read pending commit file to commit to NormeTra..
        /// </summary>
        public static string CannotGetLocalChangesBrokenCommit {
            get {
                return ResourceManager.GetString("CannotGetLocalChangesBrokenCommit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating &apos;{0}&apos;....
        /// </summary>
        public static string Updating {
            get {
                return ResourceManager.GetString("Updating", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Updating &apos;{0}&apos;....
        /// </summary>
        public static string FormatUpdating(object arg0) {
            return FormatUpdating(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Updating &apos;{0}&apos;....
        /// </summary>
        public static string FormatUpdating(IFormatProvider provider, object arg0) {
            return string.Format(provider, Updating, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; was reverted to its last revision..
        /// </summary>
        public static string ObjectReverted {
            get {
                return ResourceManager.GetString("ObjectReverted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; was reverted to its last revision..
        /// </summary>
        public static string FormatObjectReverted(object arg0) {
            return FormatObjectReverted(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; was reverted to its last revision..
        /// </summary>
        public static string FormatObjectReverted(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectReverted, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version &apos;{0}&apos; processing, local and server checksum are different but the content is the same..
        /// </summary>
        public static string DifferentChecksumButEqualContent {
            get {
                return ResourceManager.GetString("DifferentChecksumButEqualContent", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Version &apos;{0}&apos; processing, local and server checksum are different but the content is the same..
        /// </summary>
        public static string FormatDifferentChecksumButEqualContent(object arg0) {
            return FormatDifferentChecksumButEqualContent(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Version &apos;{0}&apos; processing, local and server checksum are different but the content is the same..
        /// </summary>
        public static string FormatDifferentChecksumButEqualContent(IFormatProvider provider, object arg0) {
            return string.Format(provider, DifferentChecksumButEqualContent, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are commits pending for the object, last commit was made {0} ago..
        /// </summary>
        public static string PendingCommitsElapsedTime {
            get {
                return ResourceManager.GetString("PendingCommitsElapsedTime", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to There are commits pending for the object, last commit was made {0} ago..
        /// </summary>
        public static string FormatPendingCommitsElapsedTime(object arg0) {
            return FormatPendingCommitsElapsedTime(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to There are commits pending for the object, last commit was made {0} ago..
        /// </summary>
        public static string FormatPendingCommitsElapsedTime(IFormatProvider provider, object arg0) {
            return string.Format(provider, PendingCommitsElapsedTime, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NormeTra message: &apos;{0}&apos;..
        /// </summary>
        public static string ServerSecurityMessage {
            get {
                return ResourceManager.GetString("ServerSecurityMessage", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to NormeTra message: &apos;{0}&apos;..
        /// </summary>
        public static string FormatServerSecurityMessage(object arg0) {
            return FormatServerSecurityMessage(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to NormeTra message: &apos;{0}&apos;..
        /// </summary>
        public static string FormatServerSecurityMessage(IFormatProvider provider, object arg0) {
            return string.Format(provider, ServerSecurityMessage, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no changes in the local Knowledge Base to send to the NormeTra..
        /// </summary>
        public static string NothingToCommit {
            get {
                return ResourceManager.GetString("NothingToCommit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Team Development action &apos;{0}&apos; is not supported..
        /// </summary>
        public static string ActionNotSupported {
            get {
                return ResourceManager.GetString("ActionNotSupported", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Team Development action &apos;{0}&apos; is not supported..
        /// </summary>
        public static string FormatActionNotSupported(object arg0) {
            return FormatActionNotSupported(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Team Development action &apos;{0}&apos; is not supported..
        /// </summary>
        public static string FormatActionNotSupported(IFormatProvider provider, object arg0) {
            return string.Format(provider, ActionNotSupported, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel requested. Please wait....
        /// </summary>
        public static string CancelCommitRequested {
            get {
                return ResourceManager.GetString("CancelCommitRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; will be updated completely..
        /// </summary>
        public static string NoPartialUpdate {
            get {
                return ResourceManager.GetString("NoPartialUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; will be updated completely..
        /// </summary>
        public static string FormatNoPartialUpdate(object arg0) {
            return FormatNoPartialUpdate(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; will be updated completely..
        /// </summary>
        public static string FormatNoPartialUpdate(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoPartialUpdate, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following objects cannot be updated because they were deleted on the server, but you have modified locally..
        /// </summary>
        public static string InaccessibleObjects {
            get {
                return ResourceManager.GetString("InaccessibleObjects", resourceCulture);
            }
        }
       
        /// <summary>
        ///   Looks up a localized string similar to The following {1} objects cannot be updated because they were deleted on the server, but you have modified locally: {0} ..
        /// </summary>
        public static string FormatInaccessibleObjects(object arg0, object arg1) {
            return FormatInaccessibleObjects(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to The following {1} objects cannot be updated because they were deleted on the server, but you have modified locally: {0} ..
        /// </summary>
        public static string FormatInaccessibleObjects(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, InaccessibleObjects, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Items have to be installed .
        /// </summary>
        public static string InstallItems {
            get {
                return ResourceManager.GetString("InstallItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to are.
        /// </summary>
        public static string ItemsAre {
            get {
                return ResourceManager.GetString("ItemsAre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;{0}&quot; (Version {1}){2}.
        /// </summary>
        public static string PatternFormat {
            get {
                return ResourceManager.GetString("PatternFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &quot;{0}&quot; (Version {1}){2}.
        /// </summary>
        public static string FormatPatternFormat(object arg0, object arg1, object arg2) {
            return FormatPatternFormat(Culture, arg0, arg1, arg2);
        }

        /// <summary>
        ///   Looks up a localized string similar to &quot;{0}&quot; (Version {1}){2}.
        /// </summary>
        public static string FormatPatternFormat(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, PatternFormat, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot steal all specified objects.
        ///Would you like to retry with the objects that were not yet locked?.
        /// </summary>
        public static string StealLocksSucces {
            get {
                return ResourceManager.GetString("StealLocksSucces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have stolen the lock from user &apos;{0}&apos;..
        /// </summary>
        public static string LockStole {
            get {
                return ResourceManager.GetString("LockStole", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You have stolen the lock from user &apos;{0}&apos;..
        /// </summary>
        public static string FormatLockStole(object arg0) {
            return FormatLockStole(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to You have stolen the lock from user &apos;{0}&apos;..
        /// </summary>
        public static string FormatLockStole(IFormatProvider provider, object arg0) {
            return string.Format(provider, LockStole, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; has been checked out..
        /// </summary>
        public static string ObjectLocked {
            get {
                return ResourceManager.GetString("ObjectLocked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; has been checked out..
        /// </summary>
        public static string FormatObjectLocked(object arg0) {
            return FormatObjectLocked(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; has been checked out..
        /// </summary>
        public static string FormatObjectLocked(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectLocked, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lock on &apos;{0}&apos; has been released..
        /// </summary>
        public static string ObjectUnlocked {
            get {
                return ResourceManager.GetString("ObjectUnlocked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The lock on &apos;{0}&apos; has been released..
        /// </summary>
        public static string FormatObjectUnlocked(object arg0) {
            return FormatObjectUnlocked(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to The lock on &apos;{0}&apos; has been released..
        /// </summary>
        public static string FormatObjectUnlocked(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectUnlocked, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronization completed..
        /// </summary>
        public static string SyncCompleted {
            get {
                return ResourceManager.GetString("SyncCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; is not checked out..
        /// </summary>
        public static string ObjectNotLocked {
            get {
                return ResourceManager.GetString("ObjectNotLocked", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; is not checked out..
        /// </summary>
        public static string FormatObjectNotLocked(object arg0) {
            return FormatObjectNotLocked(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; is not checked out..
        /// </summary>
        public static string FormatObjectNotLocked(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectNotLocked, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You don&apos;t have any object checked out..
        /// </summary>
        public static string NoLocks {
            get {
                return ResourceManager.GetString("NoLocks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot publish to an obsolete Team Development server..
        /// </summary>
        public static string ErrorPublishOldServer {
            get {
                return ResourceManager.GetString("ErrorPublishOldServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; could not be locked..
        /// </summary>
        public static string ObjectLockFail {
            get {
                return ResourceManager.GetString("ObjectLockFail", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; could not be locked..
        /// </summary>
        public static string FormatObjectLockFail(object arg0) {
            return FormatObjectLockFail(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; could not be locked..
        /// </summary>
        public static string FormatObjectLockFail(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectLockFail, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot check out object..
        /// </summary>
        public static string LockFail {
            get {
                return ResourceManager.GetString("LockFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collaboration mode change..
        /// </summary>
        public static string CollaborationModeChanged {
            get {
                return ResourceManager.GetString("CollaborationModeChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        public static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-Sync.
        /// </summary>
        public static string Resync {
            get {
                return ResourceManager.GetString("Resync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steal lock.
        /// </summary>
        public static string StealLock {
            get {
                return ResourceManager.GetString("StealLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock.
        /// </summary>
        public static string Unlock {
            get {
                return ResourceManager.GetString("Unlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The lock on object &apos;{0}&apos; is missing..
        /// </summary>
        public static string LockLost {
            get {
                return ResourceManager.GetString("LockLost", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The lock on object &apos;{0}&apos; is missing..
        /// </summary>
        public static string FormatLockLost(object arg0) {
            return FormatLockLost(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to The lock on object &apos;{0}&apos; is missing..
        /// </summary>
        public static string FormatLockLost(IFormatProvider provider, object arg0) {
            return string.Format(provider, LockLost, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting object..
        /// </summary>
        public static string GetServerObject {
            get {
                return ResourceManager.GetString("GetServerObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation is not supported by this NormeTra version or is disabled..
        /// </summary>
        public static string OperationNotSupported {
            get {
                return ResourceManager.GetString("OperationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting object history..
        /// </summary>
        public static string GetObjectHistory {
            get {
                return ResourceManager.GetString("GetObjectHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting revisions..
        /// </summary>
        public static string GetRevisions {
            get {
                return ResourceManager.GetString("GetRevisions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting versions..
        /// </summary>
        public static string GetVersions {
            get {
                return ResourceManager.GetString("GetVersions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting changes....
        /// </summary>
        public static string BringChanges {
            get {
                return ResourceManager.GetString("BringChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bringing object revision changes..
        /// </summary>
        public static string ObjectRevisionChanges {
            get {
                return ResourceManager.GetString("ObjectRevisionChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; requires credentials..
        /// </summary>
        public static string ServerRequiresCredentials {
            get {
                return ResourceManager.GetString("ServerRequiresCredentials", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; requires credentials..
        /// </summary>
        public static string FormatServerRequiresCredentials(object arg0) {
            return FormatServerRequiresCredentials(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Server &apos;{0}&apos; requires credentials..
        /// </summary>
        public static string FormatServerRequiresCredentials(IFormatProvider provider, object arg0) {
            return string.Format(provider, ServerRequiresCredentials, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finishing solution &apos;{0}&apos;, object &apos;{1}&apos;, state &apos;{2}&apos; ....
        /// </summary>
        public static string ObjectFinishError {
            get {
                return ResourceManager.GetString("ObjectFinishError", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Finishing solution &apos;{0}&apos;, object &apos;{1}&apos;, state &apos;{2}&apos; ....
        /// </summary>
        public static string FormatObjectFinishError(object arg0, object arg1, object arg2) {
            return FormatObjectFinishError(Culture, arg0, arg1, arg2);
        }

        /// <summary>
        ///   Looks up a localized string similar to Finishing solution &apos;{0}&apos;, object &apos;{1}&apos;, state &apos;{2}&apos; ....
        /// </summary>
        public static string FormatObjectFinishError(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, ObjectFinishError, arg0, arg1, arg2);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; doesn&apos;t need to be updated..
        /// </summary>
        public static string NoNeedToUpdate {
            get {
                return ResourceManager.GetString("NoNeedToUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; doesn&apos;t need to be updated..
        /// </summary>
        public static string FormatNoNeedToUpdate(object arg0) {
            return FormatNoNeedToUpdate(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Object &apos;{0}&apos; doesn&apos;t need to be updated..
        /// </summary>
        public static string FormatNoNeedToUpdate(IFormatProvider provider, object arg0) {
            return string.Format(provider, NoNeedToUpdate, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remind me later.
        /// </summary>
        public static string Remind {
            get {
                return ResourceManager.GetString("Remind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation canceled..
        /// </summary>
        public static string OperationCanceled {
            get {
                return ResourceManager.GetString("OperationCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to another object with the name &apos;{0}&apos; already exists in the current location. Check the consistency of the environment..
        /// </summary>
        public static string ObjectWithSameNameAlreadyExists {
            get {
                return ResourceManager.GetString("ObjectWithSameNameAlreadyExists", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to another object with the name &apos;{0}&apos; already exists in the current location. Check the consistency of the environment..
        /// </summary>
        public static string FormatObjectWithSameNameAlreadyExists(object arg0) {
            return FormatObjectWithSameNameAlreadyExists(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to another object with the name &apos;{0}&apos; already exists in the current location. Check the consistency of the environment..
        /// </summary>
        public static string FormatObjectWithSameNameAlreadyExists(IFormatProvider provider, object arg0) {
            return string.Format(provider, ObjectWithSameNameAlreadyExists, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error saving commit in team development..
        /// </summary>
        public static string ErrorSavingCommitInformation {
            get {
                return ResourceManager.GetString("ErrorSavingCommitInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock mode.
        /// </summary>
        public static string LockMode {
            get {
                return ResourceManager.GetString("LockMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Merge mode.
        /// </summary>
        public static string MergeMode {
            get {
                return ResourceManager.GetString("MergeMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Object &apos;{1}&apos; is missing in your local kb. Team Development requires a complete kb when committing..
        /// </summary>
        public static string MissingObjectNotAllowedCommit {
            get {
                return ResourceManager.GetString("MissingObjectNotAllowedCommit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Object &apos;{1}&apos; is missing in your local kb. Team Development requires a complete kb when committing..
        /// </summary>
        public static string FormatMissingObjectNotAllowedCommit(object arg0, object arg1) {
            return FormatMissingObjectNotAllowedCommit(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Object &apos;{1}&apos; is missing in your local kb. Team Development requires a complete kb when committing..
        /// </summary>
        public static string FormatMissingObjectNotAllowedCommit(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MissingObjectNotAllowedCommit, arg0, arg1);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Object &apos;{1}&apos; is missing in your local kb. Team Development requires a complete kb when updating..
        /// </summary>
        public static string MissingObjectNotAllowedUpdate {
            get {
                return ResourceManager.GetString("MissingObjectNotAllowedUpdate", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Object &apos;{1}&apos; is missing in your local kb. Team Development requires a complete kb when updating..
        /// </summary>
        public static string FormatMissingObjectNotAllowedUpdate(object arg0, object arg1) {
            return FormatMissingObjectNotAllowedUpdate(Culture, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to {0} Object &apos;{1}&apos; is missing in your local kb. Team Development requires a complete kb when updating..
        /// </summary>
        public static string FormatMissingObjectNotAllowedUpdate(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, MissingObjectNotAllowedUpdate, arg0, arg1);
        }

        /// <summary>
        ///   Looks up a localized string similar to A version of object &apos;{0}&apos; is missing in your local kb and the origin is unknown. Please delete the object and update again..
        /// </summary>
        public static string MissingObjectOfUnknownOrigin
        {
            get
            {
                return ResourceManager.GetString("MissingObjectOfUnknownOrigin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A version of object &apos;{0}&apos; is missing in your local kb and the origin is unknown. Please delete the object and update again..
        /// </summary>
        public static string FormatMissingObjectOfUnknownOrigin(object arg0)
        {
            return FormatMissingObjectOfUnknownOrigin(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to A version of object &apos;{0}&apos; is missing in your local kb and the origin is unknown. Please delete the object and update again..
        /// </summary>
        public static string FormatMissingObjectOfUnknownOrigin(IFormatProvider provider, object arg0)
        {
            return string.Format(provider, MissingObjectOfUnknownOrigin, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  and.
        /// </summary>
        public static string ListSeparatorAnd {
            get {
                return ResourceManager.GetString("ListSeparatorAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to , .
        /// </summary>
        public static string ListSeparatorCommon {
            get {
                return ResourceManager.GetString("ListSeparatorCommon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conflict detected in object &apos;{0}&apos;, you must resolve it manually..
        /// </summary>
        public static string ConflictInObjectMustBeSolvedManually {
            get {
                return ResourceManager.GetString("ConflictInObjectMustBeSolvedManually", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Conflict detected in object &apos;{0}&apos;, you must resolve it manually..
        /// </summary>
        public static string FormatConflictInObjectMustBeSolvedManually(object arg0) {
            return FormatConflictInObjectMustBeSolvedManually(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Conflict detected in object &apos;{0}&apos;, you must resolve it manually..
        /// </summary>
        public static string FormatConflictInObjectMustBeSolvedManually(IFormatProvider provider, object arg0) {
            return string.Format(provider, ConflictInObjectMustBeSolvedManually, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting commit &apos;{0}&apos;....
        /// </summary>
        public static string GetCommitFile {
            get {
                return ResourceManager.GetString("GetCommitFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must apply the Solution Installer pattern before using Team Development..
        /// </summary>
        public static string ApplyPatternBeforeTeamDev {
            get {
                return ResourceManager.GetString("ApplyPatternBeforeTeamDev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while connecting to the server &apos;{0}&apos;..
        /// </summary>
        public static string ProtocolBindException {
            get {
                return ResourceManager.GetString("ProtocolBindException", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Error while connecting to the server &apos;{0}&apos;..
        /// </summary>
        public static string FormatProtocolBindException(object arg0) {
            return FormatProtocolBindException(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Error while connecting to the server &apos;{0}&apos;..
        /// </summary>
        public static string FormatProtocolBindException(IFormatProvider provider, object arg0) {
            return string.Format(provider, ProtocolBindException, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid commit comment..
        /// </summary>
        public static string InvalidCommitComment {
            get {
                return ResourceManager.GetString("InvalidCommitComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed out requesting versions for &apos;{0}&apos;..
        /// </summary>
        public static string CouldNotRetrieveVersions {
            get {
                return ResourceManager.GetString("CouldNotRetrieveVersions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timed out requesting versions for &apos;{0}&apos;..
        /// </summary>
        public static string FormatCouldNotRetrieveVersions(object arg0) {
            return FormatCouldNotRetrieveVersions(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Timed out requesting versions for &apos;{0}&apos;..
        /// </summary>
        public static string FormatCouldNotRetrieveVersions(IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotRetrieveVersions, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed out requesting revisions for &apos;{0}&apos;..
        /// </summary>
        public static string CouldNotRetrieveRevisions {
            get {
                return ResourceManager.GetString("CouldNotRetrieveRevisions", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timed out requesting revisions for &apos;{0}&apos;..
        /// </summary>
        public static string FormatCouldNotRetrieveRevisions(object arg0) {
            return FormatCouldNotRetrieveRevisions(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Timed out requesting revisions for &apos;{0}&apos;..
        /// </summary>
        public static string FormatCouldNotRetrieveRevisions(IFormatProvider provider, object arg0) {
            return string.Format(provider, CouldNotRetrieveRevisions, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment cannot be empty or blank..
        /// </summary>
        public static string CommentEmptyOrBlank {
            get {
                return ResourceManager.GetString("CommentEmptyOrBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error obtaining publication token..
        /// </summary>
        public static string ErrorObtainingToken {
            get {
                return ResourceManager.GetString("ErrorObtainingToken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new version.
        /// </summary>
        public static string CreateNewVersion {
            get {
                return ResourceManager.GetString("CreateNewVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose version to switch.
        /// </summary>
        public static string CheckoutVersion {
            get {
                return ResourceManager.GetString("CheckoutVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose NormeTra version to switch to..
        /// </summary>
        public static string CheckoutVersionCreatingLocalVersion {
            get {
                return ResourceManager.GetString("CheckoutVersionCreatingLocalVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ------ Commit Message ------.
        /// </summary>
        public static string ExportCommitMessageSection {
            get {
                return ResourceManager.GetString("ExportCommitMessageSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ------ Commit Objects Invalid Path ------.
        /// </summary>
        public static string ExportCommitObjectsInvalidPath {
            get {
                return ResourceManager.GetString("ExportCommitObjectsInvalidPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrieving &apos;{0}&apos;....
        /// </summary>
        public static string GetCommitFileSuccess {
            get {
                return ResourceManager.GetString("GetCommitFileSuccess", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving &apos;{0}&apos;....
        /// </summary>
        public static string FormatGetCommitFileSuccess(object arg0) {
            return FormatGetCommitFileSuccess(Culture, arg0);
        }

        /// <summary>
        ///   Looks up a localized string similar to Retrieving &apos;{0}&apos;....
        /// </summary>
        public static string FormatGetCommitFileSuccess(IFormatProvider provider, object arg0) {
            return string.Format(provider, GetCommitFileSuccess, arg0);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Method not allowed. Please contact your NormeTra administrator..
        /// </summary>
        public static string MethodNotAllowed {
            get {
                return ResourceManager.GetString("MethodNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Run Pipeline.
        /// </summary>
        public static string RunPipeline {
            get {
                return ResourceManager.GetString("RunPipeline", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Abort Run Pipeline.
        /// </summary>
        public static string AbortRunPipeline {
            get {
                return ResourceManager.GetString("AbortRunPipeline", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Get Pipelines.
        /// </summary>
        public static string GetPipelines {
            get {
                return ResourceManager.GetString("GetPipelines", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Get Pipeline Runs.
        /// </summary>
        public static string GetPipelineRuns {
            get {
                return ResourceManager.GetString("GetPipelineRuns", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Get Pipeline Run Info.
        /// </summary>
        public static string GetPipelineRunInfo {
            get {
                return ResourceManager.GetString("GetPipelineRunInfo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Get Pipeline Run Output.
        /// </summary>
        public static string GetPipelineRunOutput {
            get {
                return ResourceManager.GetString("GetPipelineRunOutput", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Create Pipeline.
        /// </summary>
        public static string CreatePipeline {
            get {
                return ResourceManager.GetString("CreatePipeline", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Remove Pipeline.
        /// </summary>
        public static string RemovePipeline {
            get {
                return ResourceManager.GetString("RemovePipeline", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Abort Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string AbortRunPipelineError {
            get {
                return ResourceManager.GetString("AbortRunPipelineError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Abort Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatAbortRunPipelineError(object arg0) {
            return FormatAbortRunPipelineError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Abort Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatAbortRunPipelineError(IFormatProvider provider, object arg0) {
            return string.Format(provider, AbortRunPipelineError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Abort Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string AbortRunPipelineStatusCodeError {
            get {
                return ResourceManager.GetString("AbortRunPipelineStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Abort Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatAbortRunPipelineStatusCodeError(object arg0, object arg1) {
            return FormatAbortRunPipelineStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Abort Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatAbortRunPipelineStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, AbortRunPipelineStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error editing Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string EditPipelineError {
            get {
                return ResourceManager.GetString("EditPipelineError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error editing Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatEditPipelineError(object arg0) {
            return FormatEditPipelineError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error editing Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatEditPipelineError(IFormatProvider provider, object arg0) {
            return string.Format(provider, EditPipelineError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error editing Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string EditPipelineStatusCodeError {
            get {
                return ResourceManager.GetString("EditPipelineStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error editing Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatEditPipelineStatusCodeError(object arg0, object arg1) {
            return FormatEditPipelineStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error editing Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatEditPipelineStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, EditPipelineStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Info &apos;{0}&apos;..
        /// </summary>
        public static string GetPipelineRunInfoError {
            get {
                return ResourceManager.GetString("GetPipelineRunInfoError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Info &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunInfoError(object arg0) {
            return FormatGetPipelineRunInfoError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Info &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunInfoError(IFormatProvider provider, object arg0) {
            return string.Format(provider, GetPipelineRunInfoError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Info &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string GetPipelineRunInfoStatusCodeError {
            get {
                return ResourceManager.GetString("GetPipelineRunInfoStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Info &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineRunInfoStatusCodeError(object arg0, object arg1) {
            return FormatGetPipelineRunInfoStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Info &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineRunInfoStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GetPipelineRunInfoStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos;..
        /// </summary>
        public static string GetPipelineRunOutputError {
            get {
                return ResourceManager.GetString("GetPipelineRunOutputError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunOutputError(object arg0) {
            return FormatGetPipelineRunOutputError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunOutputError(IFormatProvider provider, object arg0) {
            return string.Format(provider, GetPipelineRunOutputError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos;, Step Number &apos;{1}&apos;, Task Number &apos;{2}&apos;..
        /// </summary>
        public static string GetPipelineRunOutputFormat {
            get {
                return ResourceManager.GetString("GetPipelineRunOutputFormat", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos;, Step Number &apos;{1}&apos;, Task Number &apos;{2}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunOutputFormat(object arg0, object arg1, object arg2) {
            return FormatGetPipelineRunOutputFormat(Culture, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos;, Step Number &apos;{1}&apos;, Task Number &apos;{2}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunOutputFormat(IFormatProvider provider, object arg0, object arg1, object arg2) {
            return string.Format(provider, GetPipelineRunOutputFormat, arg0, arg1, arg2);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string GetPipelineRunOutputStatusCodeError {
            get {
                return ResourceManager.GetString("GetPipelineRunOutputStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineRunOutputStatusCodeError(object arg0, object arg1) {
            return FormatGetPipelineRunOutputStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Run Output &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineRunOutputStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GetPipelineRunOutputStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Runs &apos;{0}&apos;..
        /// </summary>
        public static string GetPipelineRunsError {
            get {
                return ResourceManager.GetString("GetPipelineRunsError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Runs &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunsError(object arg0) {
            return FormatGetPipelineRunsError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Runs &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineRunsError(IFormatProvider provider, object arg0) {
            return string.Format(provider, GetPipelineRunsError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Runs &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string GetPipelineRunsStatusCodeError {
            get {
                return ResourceManager.GetString("GetPipelineRunsStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Runs &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineRunsStatusCodeError(object arg0, object arg1) {
            return FormatGetPipelineRunsStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Runs &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineRunsStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GetPipelineRunsStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipelines &apos;{0}&apos;..
        /// </summary>
        public static string GetPipelinesError {
            get {
                return ResourceManager.GetString("GetPipelinesError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipelines &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelinesError(object arg0) {
            return FormatGetPipelinesError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipelines &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelinesError(IFormatProvider provider, object arg0) {
            return string.Format(provider, GetPipelinesError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipelines &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string GetPipelinesStatusCodeError {
            get {
                return ResourceManager.GetString("GetPipelinesStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipelines &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelinesStatusCodeError(object arg0, object arg1) {
            return FormatGetPipelinesStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipelines &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelinesStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GetPipelinesStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error removing Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string RemovePipelineError {
            get {
                return ResourceManager.GetString("RemovePipelineError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error removing Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatRemovePipelineError(object arg0) {
            return FormatRemovePipelineError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error removing Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatRemovePipelineError(IFormatProvider provider, object arg0) {
            return string.Format(provider, RemovePipelineError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error removing Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string RemovePipelineStatusCodeError {
            get {
                return ResourceManager.GetString("RemovePipelineStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error removing Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatRemovePipelineStatusCodeError(object arg0, object arg1) {
            return FormatRemovePipelineStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error removing Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatRemovePipelineStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, RemovePipelineStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string RunPipelineError {
            get {
                return ResourceManager.GetString("RunPipelineError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatRunPipelineError(object arg0) {
            return FormatRunPipelineError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Pipeline &apos;{0}&apos;..
        /// </summary>
        public static string FormatRunPipelineError(IFormatProvider provider, object arg0) {
            return string.Format(provider, RunPipelineError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string RunPipelineStatusCodeError {
            get {
                return ResourceManager.GetString("RunPipelineStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatRunPipelineStatusCodeError(object arg0, object arg1) {
            return FormatRunPipelineStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error running Pipeline &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatRunPipelineStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, RunPipelineStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Initialization Result &apos;{0}&apos;..
        /// </summary>
        public static string GetPipelineInitializationError {
            get {
                return ResourceManager.GetString("GetPipelineInitializationError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Initialization Result &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineInitializationError(object arg0) {
            return FormatGetPipelineInitializationError(Culture, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Initialization Result &apos;{0}&apos;..
        /// </summary>
        public static string FormatGetPipelineInitializationError(IFormatProvider provider, object arg0) {
            return string.Format(provider, GetPipelineInitializationError, arg0);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Initialization Result &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string GetPipelineInitializationStatusCodeError {
            get {
                return ResourceManager.GetString("GetPipelineInitializationStatusCodeError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Initialization Result &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineInitializationStatusCodeError(object arg0, object arg1) {
            return FormatGetPipelineInitializationStatusCodeError(Culture, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Error getting Pipeline Initialization Result &apos;{0}&apos; (Status code &apos;{1}&apos;)..
        /// </summary>
        public static string FormatGetPipelineInitializationStatusCodeError(IFormatProvider provider, object arg0, object arg1) {
            return string.Format(provider, GetPipelineInitializationStatusCodeError, arg0, arg1);
        }
        /// <summary>
        ///   Looks up a localized string similar to Continuous integration is currently unavailable.
        /// </summary>
        public static string ContinuousIntegrationNotAvailable {
            get {
                return ResourceManager.GetString("ContinuousIntegrationNotAvailable", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Continuous integration is not configured in this Knowledge base. Please configure Continuous integration.
        /// </summary>
        public static string ContinuousIntegrationNotConfigured {
            get {
                return ResourceManager.GetString("ContinuousIntegrationNotConfigured", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Continuous integration is not supported by this NormeTra version..
        /// </summary>
        public static string ContinuousIntegrationNotSupported {
            get {
                return ResourceManager.GetString("ContinuousIntegrationNotSupported", resourceCulture);
            }
        }
    }
}

using Jalnora.Common.Diagnostics;
using Jalnora.Common.Tracing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GeneXus.Server.Common
{
    /// <summary>
    /// Builds message text and exceptions from the numbered codes in ErrorCode.
    /// </summary>
    public class MessageManager
    {
        public static string GetFullMessage(int errorCode, params object[] args)
        {
            return string.Format(GetMessage(errorCode), args);
        }

        public static GxException DorveLiaException(int errorCode, params object[] args)
        {
            return DorveLiaException(errorCode, null, args);
        }

		/// <summary>
		/// The exception carries the code string under "GxExCode" in Data, e.g. 7 becomes "srv007".
		/// </summary>
		public static GxException DorveLiaException(int errorCode, Exception inner, params object[] args) {
			return new GxException(GetFullMessage(errorCode, args), inner) {
				Data = {
					["GxExCode"] = StringErrorCode(errorCode)
				}
			};
		}

		/// <summary>
		/// Formats as "&lt;code&gt;:&lt;message&gt;", e.g. "srv007:&lt;text&gt;". The text is then
		/// used as a format string, so any braces in it must match the arguments.
		/// </summary>
		private static string GetMessage(int errorCode) {
            return StringErrorCode(errorCode) + ":" + ErrorCode.GetMessageId(errorCode);
        }

        static string StringErrorCode(int errorCode)
        {
            // D3 pads to three digits. Codes of 1000 or more print with four digits.
            return string.Format("srv{0:D3}", errorCode);
        }
    }

    /// <summary>
    /// Registry of numbered server errors. Each static property registers its code when the type
    /// initializes.
    /// </summary>
    public class ErrorCode
    {
        /// <summary>
        /// Must stay declared above the properties. Static initializers run in text order, so
        /// AddDefinition would otherwise see a null dictionary.
        /// </summary>
        static Dictionary<int, string> ErrorDefinitions = new Dictionary<int, string>(50);

        /// <summary>
        /// A reused code or reused message text is only traced, never rejected. With a reused code,
        /// the later registration wins.
        /// </summary>
        static int AddDefinition(int errorCode, string messageId)
        {
			
            if (ErrorDefinitions.ContainsKey(errorCode))
            {
				string previuosMessageDefinition = ErrorDefinitions[errorCode];
				TraceManager.Error(string.Format("Error: associating \"{0}\" to errorCode {1}, which was already associated to \"{2}\"", messageId, errorCode, previuosMessageDefinition), null);
            }
			
			// Comparison is ordinal and case-sensitive, so messages that differ only in case count
			// as distinct.
			if (ErrorDefinitions.Values.Any(value => string.Compare(value, messageId) == 0))
			{
				int previouslyAssociatedErrorCode = ErrorDefinitions.Keys.First(key => string.Compare(ErrorDefinitions[key], messageId) == 0);

				TraceManager.Error(string.Format("Error: associating errorCode {0} to \"{1}\", which was already associated to errorCode {2} ", errorCode, messageId, previouslyAssociatedErrorCode), null);
			}

            ErrorDefinitions[errorCode] = messageId;   
            return errorCode;
        }

        public static string GetMessageId(int errorCode)
        {
			// An unknown code gets the InvalidErrorCode text rather than throwing.
			if(!ErrorDefinitions.TryGetValue(errorCode, out var messageId)) {
				return string.Format(GeneXus.Server.Common.Resources.Messages.InvalidErrorCode, errorCode);
			}
			return messageId;
        }
        
        #region ErrorCode List
        /// <summary>
        /// Checkout status could not be checked.
        /// </summary>
        public static int CheckoutFailed { get; } = AddDefinition(1, GeneXus.Server.Common.Resources.Messages.CheckoutFailed);
        /// <summary>
        /// Connection verified successfully.
        /// </summary>
        public static int ConnectionOK { get; } = AddDefinition(2, GeneXus.Server.Common.Resources.Messages.ConnectionOK);
        /// <summary>
        /// There was an error with the Feed.
        /// </summary>
        public static int FeedError { get; } = AddDefinition(3, GeneXus.Server.Common.Resources.Messages.FeedError);
        /// <summary>
        /// Frozen version disables commit, update, and restore in the latest version.
        /// </summary>
        public static int FrozenVersion { get; } = AddDefinition(4, GeneXus.Server.Common.Resources.Messages.FrozenVersion);
        /// <summary>
        /// The location is empty, null or does not come from a KB.
        /// </summary>
        public static int InvalidKB { get; } = AddDefinition(5, GeneXus.Server.Common.Resources.Messages.InvalidKB);
        /// <summary>
        /// The KB (name or location) is already hosted.
        /// </summary>
        public static int KBHosted { get; } = AddDefinition(6, GeneXus.Server.Common.Resources.Messages.KBHosted);
        /// <summary>
        /// The KB (name or location) is not hosted on the Server.
        /// </summary>
        public static int NoHostedKB { get; } = AddDefinition(7, GeneXus.Server.Common.Resources.Messages.NoHostedKB);
        /// <summary>
        /// You do not have the access rights to the KB database.
        /// </summary>
        public static int NoPermissionsOnDB { get; } = AddDefinition(8, GeneXus.Server.Common.Resources.Messages.NoPermissionsOnDB);
        /// <summary>
        /// Prototype is not associated to the KB on the Server.
        /// </summary>
        public static int NoPrototypeFound { get; } = AddDefinition(9, GeneXus.Server.Common.Resources.Messages.NoPrototypeFound);
        /// <summary>
        /// The request is out of time for completion.
        /// </summary>
        public static int OutOfTime { get; } = AddDefinition(10, GeneXus.Server.Common.Resources.Messages.OutOfTime);
        /// <summary>
        /// The requested service or information is not available
        /// </summary>
        public static int NotAvailable { get; } = AddDefinition(11, GeneXus.Server.Common.Resources.Messages.NotAvailable);
        /// <summary>
        /// The request is not valid for this KB.
        /// </summary>
        public static int NotValidRequest { get; } = AddDefinition(12, GeneXus.Server.Common.Resources.Messages.NotValidRequest);
        /// <summary>
        /// There are no permissions for retrieving information from the Catalog, please contact your administrator.
        /// </summary>
        public static int NoPermissionOnCatalog { get; } = AddDefinition(13, GeneXus.Server.Common.Resources.Messages.NoPermissionOnCatalog);
        /// <summary>
        /// The object is locked by another user.
        /// </summary>        
        public static int LockingMessage { get; } = AddDefinition(14, GeneXus.Server.Common.Resources.Messages.LockingMessage);
        /// <summary>
        /// An invalid operation was exported from the Model.
        /// </summary>
        public static int InvalidGX { get; } = AddDefinition(15, GeneXus.Server.Common.Resources.Messages.InvalidGX);
        /// <summary>
        /// You are not authorized as '{0}' user. Please contact your Server administrator.
        /// </summary>
        public static int NotAuthorizedOn { get; } = AddDefinition(16, GeneXus.Server.Common.Resources.Messages.NotAuthorizedOn);
        /// <summary>
        /// The Catalog could not be read properly.
        /// </summary>
        public static int CouldNotReadCatalog { get; } = AddDefinition(17, GeneXus.Server.Common.Resources.Messages.CouldNotReadCatalog);
        /// <summary>
        /// The location could not be retrieved from the Catalog.
        /// </summary>
        public static int CouldNotGetLocation { get; } = AddDefinition(18, GeneXus.Server.Common.Resources.Messages.CouldNotGetLocation);
        /// <summary>
        /// Server could not find version information.
        /// </summary>
        public static int NoVersionFound { get; } = AddDefinition(19, GeneXus.Server.Common.Resources.Messages.NoVersionFound);
        /// <summary>
        /// Server object is locked by user '{0}', starting from revision '{1}' .
        /// </summary>
        public static int ServerLockingMessage { get; } = AddDefinition(20, GeneXus.Server.Common.Resources.Messages.ServerLockingMessage);
        /// <summary>
        /// Server object is locked by user '{0}'.
        /// </summary>
        public static int ServerExclusiveLock { get; } = AddDefinition(21, GeneXus.Server.Common.Resources.Messages.ServerExclusiveLock);
        /// <summary>
        /// Wrong version for this object.
        /// </summary>
        public static int WrongVersion { get; } = AddDefinition(22, GeneXus.Server.Common.Resources.Messages.WrongVersion);
        /// <summary>
        /// The requested revision does not exist
        /// </summary>
        public static int InvalidVersionRequested { get; } = AddDefinition(23, GeneXus.Server.Common.Resources.Messages.InvalidVersionRequested);
        /// <summary>
        /// The folder could not be found within the Knowledge Base.
        /// </summary>
        public static int InvalidFolderName { get; } = AddDefinition(24, GeneXus.Server.Common.Resources.Messages.InvalidFolderName);
        /// <summary>
        /// The Revision is not part of the Knowledge Base.
        /// </summary>
        public static int RevisionNotFound { get; } = AddDefinition(25, GeneXus.Server.Common.Resources.Messages.RevisionNotFound);
        /// <summary>
        /// Could not retrieve actions for requested revision.
        /// </summary>
        public static int NoActionsFound { get; } = AddDefinition(26, GeneXus.Server.Common.Resources.Messages.NoActionsFound);
        /// <summary>
        /// Invalid Commit Object Type
        /// </summary>
        public static int InvalidObjectType { get; } = AddDefinition(27, GeneXus.Server.Common.Resources.Messages.InvalidObjectType);
        /// <summary>
        /// Package contains an invalid Object Type
        /// </summary>
        public static int InvalidPackageObjectType { get; } = AddDefinition(28, GeneXus.Server.Common.Resources.Messages.InvalidPackageObjectType);
        /// <summary>
        /// Could not Lock Object
        /// </summary>
        public static int CouldNotLockObject { get; } = AddDefinition(29, GeneXus.Server.Common.Resources.Messages.CouldNotLock);
        /// <summary>
        /// Could not Unlock Object
        /// </summary>
        public static int CouldNotReleaseLock { get; } = AddDefinition(30, GeneXus.Server.Common.Resources.Messages.CouldNotUnlock);
        /// <summary>
        /// Could not Steal Object
        /// </summary>
        public static int CouldNotStealLock { get; } = AddDefinition(31, GeneXus.Server.Common.Resources.Messages.CouldNotSteal);
        /// <summary>
        /// Could not Resynchronize Locks
        /// </summary>
        public static int CouldNotResynchronizeLocks { get; } = AddDefinition(32, GeneXus.Server.Common.Resources.Messages.CouldNotResynch);
        /// <summary>
        /// Not Authorized to access this Server Operation
        /// </summary>
        public static int NotAuthorized { get; } = AddDefinition(33, GeneXus.Server.Common.Resources.Messages.NotAuthorized);
        /// <summary>
        /// The commit comment is not valid for this KB.
        /// </summary>
        public static int InvalidCommitComment { get; } = AddDefinition(34, GeneXus.Server.Common.Resources.Messages.InvalidCommitComment);
        /// <summary>
        /// The KB name is not valid.
        /// </summary>
        public static int InvalidKBName { get; } = AddDefinition(35, GeneXus.Server.Common.Resources.Messages.InvalidKBName);
        /// <summary>
        /// The RevisionId is invalid for Updating
        /// </summary>
        public static int InvalidRevisionIdToUpdate { get; } = AddDefinition(36, GeneXus.Server.Common.Resources.Messages.UpdateToRevisionInvalidId);
        /// <summary>
        /// Failed exporting update file
        /// </summary>
        public static int ErrorExportingUpdateFile { get; } = AddDefinition(37, GeneXus.Server.Common.Resources.Messages.ExportUpdateFileFailed);
        /// <summary>
        /// Image path is not valid
        /// </summary>
        public static int InvalidImagePath { get; } = AddDefinition(38, GeneXus.Server.Common.Resources.Messages.InvalidImagePath);

        /// <summary>
        /// Error 39 - The template Id is invalid.
        /// </summary>
        public static int InvalidTemplateId { get; } = AddDefinition(39, GeneXus.Server.Common.Resources.Messages.InvalidTemplateId);

        #endregion

    }
}

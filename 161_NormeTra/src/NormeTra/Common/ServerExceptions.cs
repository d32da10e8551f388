/*
 * Maps numeric server error codes to message texts and builds exceptions from them. ErrorCode
 * fills a static table as its static properties initialize, and each property holds the code it
 * registered. MessageManager turns a code into a text prefixed with "srv" and the zero-padded
 * code, formats arguments into it, and wraps it in a GxException. Any first use of ErrorCode,
 * including GetMessageId, registers every definition. A number with no entry still yields a
 * message: the InvalidErrorCode text.
 */
using Jalnora.Common.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Tracing;

namespace NormeTra.Common
{
    public class MessageManager
    {
        /// <summary>
        /// For example, code 7 gives "srv007:" followed by the NoHostedKB text. The whole string is
        /// the format, so placeholders such as {0} in the resource text are filled from args in
        /// order.
        /// </summary>
        public static string GetFullMessage(int errorCode, params object[] args)
        {
            return string.Format(GetMessage(errorCode), args);
        }

        /// <summary>
        /// Overload with no inner exception.
        /// </summary>
        public static GxException DorveLiaException(int errorCode, params object[] args)
        {
            return DorveLiaException(errorCode, null, args);
        }

        public static GxException DorveLiaException(int errorCode, Exception inner, params object[] args)
        {
            // The full text becomes the exception message, and the short code goes into
            // Data["GxExCode"], for example "srv029" for CouldNotLockObject. The code can
            // therefore be read without parsing the message.
            GxException e = new GxException(GetFullMessage(errorCode, args), inner);
            e.Data["GxExCode"] = StringErrorCode(errorCode);
            return e;
        }

        private static string GetMessage(int errorCode)
        {
            return StringErrorCode(errorCode) + ":" + ErrorCode.GetMessageId(errorCode);
        }

        private static string StringErrorCode(int errorCode)
        {
            // D3 pads to at least three digits: 5 becomes "srv005", while 1234 keeps all four
            // digits.
            return string.Format("srv{0:D3}", errorCode);
        }

    }
    public class ErrorCode
    {
        /// <summary>
        /// Static initializers run in textual order. This field must stay declared above the
        /// properties that call AddDefinition, or it would still be null when they run.
        /// </summary>
        static Dictionary<int, string> ErrorDefinitions = new Dictionary<int, string>(50);

        /// <summary>
        /// Registers a code-to-text pair. A reused code or a reused text is only traced as an
        /// error; the entry is still written, so for a reused code the later text replaces the
        /// earlier one. It returns the code so the call can initialize a property.
        /// </summary>
        private static int AddDefinition(int errorCode, string messageId)
        {
            if (ErrorDefinitions.ContainsKey(errorCode))
            {
                string _messageId = ErrorDefinitions[errorCode];
                TraceManager.Error(string.Format("Error: associating \"{0}\" to errorCode {1}, which was already associated to \"{2}\"", messageId, errorCode, _messageId), null);
            }
            // string.Compare with two arguments is culture-sensitive and case-sensitive, so texts
            // differing only in case count as different.
            bool anyMessageId = ErrorDefinitions.Values.Any((string value) => { return string.Compare(value, messageId) == 0; });
            if (anyMessageId)
            {
                // Finds a key that already holds this text, only to name it in the trace message.
                int _errorCode = ErrorDefinitions.Keys.First((int key) => { return string.Compare(ErrorDefinitions[key], messageId) == 0; });
                TraceManager.Error(string.Format("Error: associating errorCode {0} to \"{1}\", which was already associated to errorCode {2} ", errorCode, messageId, _errorCode), null);
            }
            ErrorDefinitions[errorCode] = messageId;
            return errorCode;
        }

        public static string GetMessageId(int errorCode)
        {
            // An unknown code does not throw; it returns the InvalidErrorCode text with the code
            // formatted into it.
            if (!ErrorDefinitions.TryGetValue(errorCode, out string messageId))
            {
                return string.Format(Resources.Messages.InvalidErrorCode, errorCode);
            }
            return messageId;
        }


        /// <summary>
        /// Each property is assigned once, during type initialization, and returns the number
        /// passed to AddDefinition. This class uses codes 1 through 39.
        /// </summary>
        public static int CheckoutFailed { get; }
            = AddDefinition(1, Resources.Messages.CheckoutFailed);

        public static int ConnectionOK { get; }
            = AddDefinition(2, Resources.Messages.ConnectionOK);

        public static int FeedError { get; }
            = AddDefinition(3, Resources.Messages.FeedError);

        public static int FrozenVersion { get; }
            = AddDefinition(4, Resources.Messages.FrozenVersion);

        public static int InvalidKB { get; }
            = AddDefinition(5, Resources.Messages.InvalidKB);

        public static int KBHosted { get; }
            = AddDefinition(6, Resources.Messages.KBHosted);

        public static int NoHostedKB { get; }
            = AddDefinition(7, Resources.Messages.NoHostedKB);

        public static int NoPermissionsOnDB { get; }
            = AddDefinition(8, Resources.Messages.NoPermissionsOnDB);

        public static int NoPrototypeFound { get; }
            = AddDefinition(9, Resources.Messages.NoPrototypeFound);

        public static int OutOfTime { get; }
            = AddDefinition(10, Resources.Messages.OutOfTime);

        public static int NotAvailable { get; }
            = AddDefinition(11, Resources.Messages.NotAvailable);

        public static int NotValidRequest { get; }
            = AddDefinition(12, Resources.Messages.NotValidRequest);

        public static int NoPermissionOnCatalog { get; }
            = AddDefinition(13, Resources.Messages.NoPermissionOnCatalog);


        public static int LockingMessage { get; }
            = AddDefinition(14, Resources.Messages.LockingMessage);

        public static int InvalidGX { get; }
            = AddDefinition(15, Resources.Messages.InvalidGX);

        public static int NotAuthorizedOn { get; }
            = AddDefinition(16, Resources.Messages.NotAuthorizedOn);


        public static int CouldNotReadCatalog { get; }
            = AddDefinition(17, Resources.Messages.CouldNotReadCatalog);

        public static int CouldNotGetLocation { get; }
            = AddDefinition(18, Resources.Messages.CouldNotGetLocation);

        public static int NoVersionFound { get; }
            = AddDefinition(19, Resources.Messages.NoVersionFound);

        public static int ServerLockingMessage { get; } =
            AddDefinition(20, Resources.Messages.ServerLockingMessage);

        public static int ServerExclusiveLock { get; } = AddDefinition(21,
            Resources.Messages.ServerExclusiveLock);

        public static int WrongVersion { get; } = AddDefinition(22, Resources.Messages.WrongVersion);

        public static int InvalidVersionRequested { get; } = AddDefinition(23, Resources.Messages.InvalidVersionRequested);

        public static int InvalidFolderName { get; } = AddDefinition(24, Resources.Messages.InvalidFolderName);

        public static int RevisionNotFound { get; } = AddDefinition(25, Resources.Messages.RevisionNotFound);

        public static int NoActionsFound { get; } = AddDefinition(26, Resources.Messages.NoActionsFound);

        public static int InvalidObjectType { get; } = AddDefinition(27, Resources.Messages.InvalidObjectType);

        public static int InvalidPackageObjectType { get; } = AddDefinition(28, Resources.Messages.InvalidPackageObjectType);

        /// <summary>
        /// From here the property names and resource names differ (CouldNotLock, CouldNotUnlock,
        /// CouldNotSteal, CouldNotResynch, UpdateToRevisionInvalidId, ExportUpdateFileFailed), so
        /// to trace a text back to its code, search by the resource name.
        /// </summary>
        public static int CouldNotLockObject { get; } = AddDefinition(29, Resources.Messages.CouldNotLock);

        public static int CouldNotReleaseLock { get; } = AddDefinition(30, Resources.Messages.CouldNotUnlock);

        public static int CouldNotStealLock { get; } = AddDefinition(31, Resources.Messages.CouldNotSteal);

        public static int CouldNotResynchronizeLocks { get; } = AddDefinition(32, Resources.Messages.CouldNotResynch);

        public static int NotAuthorized { get; } = AddDefinition(33, Resources.Messages.NotAuthorized);

        public static int InvalidCommitComment { get; } = AddDefinition(34, Resources.Messages.InvalidCommitComment);

        public static int InvalidKBName { get; } = AddDefinition(35, Resources.Messages.InvalidKBName);

        public static int InvalidRevisionIdToUpdate { get; } = AddDefinition(36, Resources.Messages.UpdateToRevisionInvalidId);

        public static int ErrorExportingUpdateFile { get; } = AddDefinition(37, Resources.Messages.ExportUpdateFileFailed);

        public static int InvalidImagePath { get; } = AddDefinition(38, Resources.Messages.InvalidImagePath);

        public static int InvalidTemplateId { get; } = AddDefinition(39, Resources.Messages.InvalidTemplateId);
    }
}

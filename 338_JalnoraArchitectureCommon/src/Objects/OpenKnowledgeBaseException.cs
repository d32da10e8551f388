using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Layers.Common;
using CommonSR = Jalnora.Common.Properties.Resources;
using Jalnora.Udm.Architecture.Common;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// Raised when a knowledge base cannot be opened; carries an optional ErrorCode and the
    /// connection info passed to the base exception.
    /// </summary>
    public class OpenKnowledgeBaseException : GxException
    {
        /// <summary>
        /// Stays at Unknown (zero) unless the ErrorCode constructor is used.
        /// </summary>
        ErrorCode _code;
        public ErrorCode Error { get { return _code; } }
        
        public KBConnectionInfo ConnectionInfo 
        { 
            // Casts the base Info to KBConnectionInfo, so an info object of another
            // IKBConnectionInfo type makes this getter throw InvalidCastException.
            get { return (KBConnectionInfo)base.Info; }
        }

        /// <summary>
        /// initializes a instance of a OpenKnowledgeBaseException
        /// </summary>
        public OpenKnowledgeBaseException() { }
        /// <summary>
        /// initializes a instance of a OpenKnowledgeBaseException
        /// </summary>
        /// <param name="message">the exception message</param>
        /// <param name="innerException">the inner exception</param>
        /// <param name="info">the info</param>
        public OpenKnowledgeBaseException(string message, Exception innerException, IKBConnectionInfo info)
            : base(message, innerException, info)
        {}

        /// <summary>
        /// This constructor sets only the code; the message and inner exception come from the base
        /// defaults.
        /// </summary>
        public OpenKnowledgeBaseException(ErrorCode code, IKBConnectionInfo info) : base(info)
        {
            _code = code;
        }


        /// <summary>
        /// Unknown is zero, which matches the default of _code when no code is supplied.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// Unknown error
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// The engine is unavailable.
            /// </summary>
            ServerUnavailable = 1,
            /// <summary>
            /// Authentication failed.
            /// </summary>
            AuthenticationFailed = 2,
            /// <summary>
            /// The specified directory is invalid
            /// </summary>
            InvalidDirectory = 3,
            /// <summary>
            /// The knowledge base database is missing.
            /// </summary>
            DatabaseMissing = 4,
            /// <summary>
            /// The user has no permissions for creating or modifying the knowledge base database.
            /// </summary>
            NoPermissionsOnDB = 5,
            /// <summary>
            /// The engine was not found in the compatibility mode the scripts need.
            /// </summary>
            ServerMissingSqlCmdCompatibilityMode = 6,
            /// <summary>
            /// The names 511's TeamWorkService tests: the database is missing, the knowledge base's
            /// model is not in it, no permissions on the database (made for this build).
            /// </summary>
            DBNotFound = DatabaseMissing,
            ModelNotFound = 7,
            NoPermissions = NoPermissionsOnDB
        }
    }
}

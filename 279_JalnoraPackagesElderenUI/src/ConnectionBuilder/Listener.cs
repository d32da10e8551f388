/*
 * Implements the database-runtime listener by recording only the latest error and ignoring every
 * progress callback. A caller calls Reset, runs the operation, and then reads AnyError, ErrorMsg
 * and Exception. Each new error overwrites the one before.
 */
using System;
using Jalnora.ReverseEngineering.Data.Runtime;
using Jalnora.ReverseEngineering.Data;

namespace ConnectionBuilder
{
    public class Listener : Jalnora.ReverseEngineering.Data.Runtime.IDBListener
    {
        #region Properties
        public void Reset()
        {
            anyError = false;
            errorMsg = "";
            exception = null;
        }

        public bool AnyError
        {
            get { return anyError; }
            set { anyError = value; }
        }        

        public string ErrorMsg
        {
            get { return errorMsg; }
            set { errorMsg = value; }
        }

        public Exception Exception
        {
            get { return exception; }
            set { exception = value; }
        }

        #endregion

        #region IDBListener Members
        public void HandleError(string errorMessage, Exception innerException)
        {
            anyError = true;
            // Stores the exception's own message rather than errorMessage.
            errorMsg = innerException.Message;
            exception = innerException;
        }

        public void HandleError(string errorMessage)
        {
            anyError = true;
            errorMsg = errorMessage;
            // Wraps the plain message in a new Exception so that Exception is never left null
            // after an error.
            exception = new Exception(errorMessage);
        }

        public void NotifyAboutObject(string message)
        {
        }

        public void StartActivity()
        {
        }

        public void StopActivity()
        {
        }

        public void UpdateObjectsQuantity(int objsQty)
        {
        }


        #endregion
        private bool anyError = false;
        /// <summary>
        /// Null until Reset or an error sets it, because the field has no initializer.
        /// </summary>
        private string errorMsg;
        private Exception exception = null;
    }
}

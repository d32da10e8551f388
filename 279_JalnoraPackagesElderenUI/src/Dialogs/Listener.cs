/*
 * Records the last database error reported to it so the caller can inspect it, and ignores
 * progress notifications. Reset clears the record. The two-argument HandleError keeps the
 * exception's own message rather than errorMessage, while the one-argument form wraps the message
 * in a new Exception.
 */
using System;
using Jalnora.ReverseEngineering.Data.Runtime;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
    public class Listener : IDBListener
    {
        public void Reset()
        {
            ErrorMsg = String.Empty;
            AnyError = false;
            Exception = null;
        }

        public bool AnyError { get; set; }
        public string ErrorMsg { get; set; }
        public Exception Exception { get; set; }
        public void HandleError(string errorMessage, Exception innerException)
        {
            AnyError = true;
            ErrorMsg = innerException.Message;
            Exception = innerException;
        }

        public void HandleError(string errorMessage)
        {
            AnyError = true;
            ErrorMsg = errorMessage;
            Exception = new Exception(errorMessage);
        }

        public void NotifyAboutObject(string message) { }
        public void StartActivity() { }

        public void StopActivity() { }

        public void UpdateObjectsQuantity(int objsQty) { }
    }
}

/*
 * Defines an exception for add-in manager errors that keeps an error message and, optionally, the
 * exception that caused it in its own private fields.
 */
using System;

namespace Jalnora.AddInManager.Core.Model
{
    [Serializable]
    public class AddinManagerException : Exception
    {

        Exception _InnerException;
        string _ErrorMessage;

        public AddinManagerException(string errorMessage)
        {
            // With only a message given, no causing exception is recorded, so the inner exception
            // stays null.
            _InnerException = null;
            _ErrorMessage = errorMessage;
        }

        public AddinManagerException(string errorMessage, Exception ex)
        {
            _InnerException = ex;
            _ErrorMessage = errorMessage;
        }
    }

}

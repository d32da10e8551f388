/*
 * An exception type derived from ApplicationException, with the usual empty, message-only, and
 * message-with-inner-exception constructors.
 */
using System;

namespace Jalnora.Patterns.WorkWith
{
    public class BasicParserException : ApplicationException
    {
        #region Constructors

        public BasicParserException() 
            : base()
        {
        }

        public BasicParserException(string message)
            : base(message)
        {
        }

        public BasicParserException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        #endregion
    }
}

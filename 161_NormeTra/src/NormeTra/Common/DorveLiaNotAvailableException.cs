/*
 * Exception type that only forwards a message, and optionally an inner exception, to the base
 * constructors.
 */
using System;

namespace NormeTra.Common
{
    public class DorveLiaNotAvailableException : Exception
    {
        public DorveLiaNotAvailableException(string message)
            : base(message)
        {
        }

        public DorveLiaNotAvailableException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}

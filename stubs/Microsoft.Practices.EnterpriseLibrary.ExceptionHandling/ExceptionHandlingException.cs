// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.ExceptionHandlingException of
// the Enterprise Library (not served by any registry): exception handling itself failed.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    [Serializable]
    public class ExceptionHandlingException : Exception
    {
        public ExceptionHandlingException(string message) : base(message)
        {
        }
    }
}

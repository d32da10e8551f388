// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.IExceptionHandler of the
// Enterprise Library (not served by any registry): one step of a policy's handler chain.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public interface IExceptionHandler
    {
        /// <summary>
        /// Returns the exception that the next handler of the chain gets.
        /// </summary>
        Exception HandleException(Exception exception, Guid handlingInstanceId);
    }
}

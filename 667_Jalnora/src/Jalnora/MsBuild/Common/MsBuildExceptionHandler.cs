/*
 * Enterprise Library exception handler, configurable as a custom handler, that writes the
 * exception's message and then its stack trace as two error lines to the shared output service. It
 * returns the same exception object unchanged.
 */
using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.MsBuild.Common
{
    [ConfigurationElementTypeAttribute(typeof(CustomHandlerData))]
    public class MsBuildExceptionHandler : IExceptionHandler
    {
        public MsBuildExceptionHandler()
        {
        }
        /// <summary>
        /// The configuration collection is accepted but never read.
        /// </summary>
        public MsBuildExceptionHandler(NameValueCollection ignore)
        {
        }

        #region IExceptionHandler Members

        public Exception HandleException(Exception exception, Guid handlingInstanceId)
        {
            CommonServices.Output.AddErrorLine(exception.Message);
            CommonServices.Output.AddErrorLine(exception.StackTrace);
            return exception;
        }

        #endregion
    }

}

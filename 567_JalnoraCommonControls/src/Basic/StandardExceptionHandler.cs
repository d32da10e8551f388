/*
 * Enterprise Library exception handler that shows each handled exception through
 * StandardMessageBox.Handle and then returns the same exception, unchanged, to the handling chain.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace Jalnora.Common.Controls.Basic
{
	[ConfigurationElementType(typeof(CustomHandlerData))]
	public class StandardExceptionHandler : IExceptionHandler
	{
		public StandardExceptionHandler()
		{
		}
		/// <summary>
		/// Constructor used for configured custom handlers; the configuration attributes are
		/// ignored.
		/// </summary>
		public StandardExceptionHandler(NameValueCollection ignore)
		{
		}
		public Exception HandleException(Exception exception, Guid handlingInstanceId)
		{
			StandardMessageBox.Handle(exception);
			return exception;
		}
	}
}

/*
 * Exception handler for the Enterprise Library exception-handling block that logs through
 * LoggingExceptionHandler; the attribute lets configuration build it from
 * LoggingExceptionHandlerData.
 */
using System;
using System.Diagnostics;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Jalnora.MsBuild.Common
{
	[ConfigurationElementType(typeof(LoggingExceptionHandlerData))]
	public class MsBuildLogHandler : LoggingExceptionHandler
	{
		public MsBuildLogHandler(string logCategory, int eventId, TraceEventType severity, string title, int priority, Type formatterType, LogWriter writer) :
			base(logCategory, eventId, severity, title, priority, formatterType, writer)
		{
		}
		/// <summary>
		/// Adds no behavior of its own: the result is whatever the base logging handler returns for
		/// this exception.
		/// </summary>
		public override Exception HandleException(Exception exception, Guid handlingInstanceId)
		{
			return base.HandleException(exception, handlingInstanceId);
		}
	}
}

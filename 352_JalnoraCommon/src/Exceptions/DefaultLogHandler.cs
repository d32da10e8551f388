/*
 * Enterprise Library logging exception handler that passes every setting and each handled
 * exception straight to LoggingExceptionHandler. The attribute links it to
 * LoggingExceptionHandlerData, so configuration can name it as a handler.
 */
using System;
using System.IO;
using System.Reflection;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Jalnora.Common.Exceptions
{
	[ConfigurationElementType(typeof(LoggingExceptionHandlerData))]
	public class DefaultLogHandler : LoggingExceptionHandler
	{
		public DefaultLogHandler(string logCategory, int eventId, System.Diagnostics.TraceEventType severity, string title, int priority, Type formatterType, LogWriter writer) :
			base(logCategory, eventId, severity, title, priority, formatterType, writer)
		{
		}

		public static string GetAssemblyDirectory()
		{
			// GetCallingAssembly resolves to the assembly that called this method, not this one,
			// so callers get their own directory.
			return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
		}

		public override Exception HandleException(Exception exception, Guid handlingInstanceId)
		{
			return base.HandleException(exception, handlingInstanceId);
		}
	}
}

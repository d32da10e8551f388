// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging.Configuration.LoggingExceptionHandlerData
// of the Enterprise Library (not served by any registry): builds a logging handler from the
// attributes logCategory, eventId, severity, title, priority and formatterType of its entry.
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging.Configuration
{
    public class LoggingExceptionHandlerData : ExceptionHandlerData
    {
        public override IExceptionHandler BuildHandler(Type handlerType, NameValueCollection attributes)
        {
            string formatter = attributes["formatterType"];
            return (IExceptionHandler)Activator.CreateInstance(handlerType,
                attributes["logCategory"] ?? "General",
                int.Parse(attributes["eventId"] ?? "100"),
                (TraceEventType)Enum.Parse(typeof(TraceEventType), attributes["severity"] ?? "Error", true),
                attributes["title"] ?? "Enterprise Library Exception Handling",
                int.Parse(attributes["priority"] ?? "0"),
                formatter == null ? null : Type.GetType(formatter),
                new LogWriter());
        }
    }
}

// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging.LoggingExceptionHandler
// of the Enterprise Library (not served by any registry): writes the exception to a LogWriter and
// passes it on unchanged.
using System;
using System.Diagnostics;
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Logging
{
    public class LoggingExceptionHandler : IExceptionHandler
    {
        readonly string m_LogCategory;
        readonly int m_EventId;
        readonly TraceEventType m_Severity;
        readonly string m_Title;
        readonly int m_Priority;
        readonly LogWriter m_Writer;

        /// <summary>
        /// The formatter type is not used: the exception is written as its ToString text.
        /// </summary>
        public LoggingExceptionHandler(string logCategory, int eventId, TraceEventType severity, string title, int priority, Type formatterType, LogWriter writer)
        {
            m_LogCategory = logCategory;
            m_EventId = eventId;
            m_Severity = severity;
            m_Title = title;
            m_Priority = priority;
            m_Writer = writer;
        }

        public virtual Exception HandleException(Exception exception, Guid handlingInstanceId)
        {
            m_Writer.Write("HandlingInstanceID: " + handlingInstanceId + Environment.NewLine + exception, m_LogCategory, m_Priority, m_EventId, m_Severity, m_Title);
            return exception;
        }
    }
}

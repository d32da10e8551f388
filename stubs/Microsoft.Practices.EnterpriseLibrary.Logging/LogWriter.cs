// Stand-in for Microsoft.Practices.EnterpriseLibrary.Logging.LogWriter of the Enterprise Library (not
// served by any registry): writes each log entry to the trace listeners of System.Diagnostics.Trace,
// in place of the listeners that the logging configuration would name.
using System.Diagnostics;

namespace Microsoft.Practices.EnterpriseLibrary.Logging
{
    public class LogWriter
    {
        public void Write(object message, string category, int priority, int eventId, TraceEventType severity, string title)
        {
            foreach (TraceListener listener in Trace.Listeners)
            {
                listener.TraceEvent(new TraceEventCache(), category, severity, eventId, title + ": " + message);
                listener.Flush();
            }
        }
    }
}

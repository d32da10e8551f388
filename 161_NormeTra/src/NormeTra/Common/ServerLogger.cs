/*
 * Writes server messages to the trace log. Startup, shutdown and startup failures also go to the
 * Windows Application event log, with the product name as the source. Every event-log write sits
 * in an empty catch, so a missing source or a lack of permission never stops the caller. The trace
 * write happens first and does not depend on the event log.
 */
using Jalnora.Common.Tracing;
using System.Diagnostics;
using System;
using System.Web;

namespace NormeTra.Common
{
    public class ServerLogger
    {
        public static string ProductName = "EldeRen Server";
        public const string GX_EXCEPTION = "GxException";
        static EventLog m_dorveLiaLog;
        /// <summary>
        /// Created lazily on first use, without a lock, against the local machine's Application
        /// log. ProductName is read only at creation, so changing it afterwards does not affect
        /// this log.
        /// </summary>
        static EventLog DorveLiaLog
        {
            get
            {
                if (m_dorveLiaLog == null)
                {
                    m_dorveLiaLog = new EventLog("Application", Environment.MachineName, ProductName);
                }
                return m_dorveLiaLog;
            }
        }

        public static void WriteEntry(string message, EventLogEntryType type)
        {
            try
            {

                // Maps the entry type to a trace level: Error, FailureAudit and any unlisted value
                // go to Error; Information and SuccessAudit go to Info; Warning goes to Warn. This
                // method never writes to the event log.
                switch (type)
                {
                    case EventLogEntryType.Error:
                        TraceManager.Error(message, null);
                        break;
                    case EventLogEntryType.FailureAudit:
                        TraceManager.Error(message, null);
                        break;
                    case EventLogEntryType.Information:
                        TraceManager.Info(message, null);
                        break;
                    case EventLogEntryType.SuccessAudit:
                        TraceManager.Info(message, null);
                        break;
                    case EventLogEntryType.Warning:
                        TraceManager.Warn(message, null);
                        break;
                    default:
                        TraceManager.Error(message, null);
                        break;
                }
            }
            catch { }
        }

        public static void ApplicationStarted()
        {
            WriteEntry(Resources.Messages.FormatServerStartAt(ServerConfig.FullVersion, HttpRuntime.AppDomainAppPath), EventLogEntryType.Information);
            try
            {
                // Rebuilds the same text as the trace entry, from the current version and
                // application path.
                DorveLiaLog.WriteEntry(Resources.Messages.FormatServerStartAt(ServerConfig.FullVersion, HttpRuntime.AppDomainAppPath), EventLogEntryType.Information);
            }
            catch
            {
            }
        }
        public static void ApplicationEnded()
        {
            WriteEntry(Resources.Messages.FormatServerEndAt(HttpRuntime.AppDomainAppPath), EventLogEntryType.Information);
            try
            {
                // The end entry is written to the event log as a Warning, while the trace entry
                // above is Information.
                DorveLiaLog.WriteEntry(Resources.Messages.FormatServerEndAt(HttpRuntime.AppDomainAppPath), EventLogEntryType.Warning);
            }
            catch
            {
            }
        }

        public static void StartUpException(Exception ex)
        {
            TraceManager.Fatal("Error Starting " + ProductName, ex);
            try
            {
                DorveLiaLog.WriteEntry(ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
            }
            catch { }
            // Recurses down the chain of inner exceptions, outermost first. Each level gets its
            // own Fatal trace entry and event-log entry.
            if (ex.InnerException != null)
                StartUpException(ex.InnerException);
        }
    }
}

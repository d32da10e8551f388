/*
 * Writes server messages to the trace log, and for start, end and startup failures also to the
 * Windows Application event log under ProductName. The EventLog object is created on first use.
 * Each event log write, and the trace mapping in WriteEntry, swallows its exceptions so logging
 * does not break the caller.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using System;
using System.Diagnostics;
using System.Web;
using GeneXus.Server.Common.Resources;

namespace GeneXus.Server.Common {
	public static class ServerLogger
	{
		private static EventLog DorveLiaLog
		{
			// Source name is read from ProductName when the log is first created; later changes to
			// ProductName do not affect it.
			get { return m_dorveLiaLog ?? (m_dorveLiaLog = new EventLog("Application", Environment.MachineName, ProductName)); }
		}

		/// <summary>
		/// Trace only: Error, FailureAudit and unknown types go to Error, Information and
		/// SuccessAudit to Info, Warning to Warn.
		/// </summary>
		public static void WriteEntry(string message, EventLogEntryType type)
		{
			try
			{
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
			catch
			{
				//logger is not critical.
			}
		}

		public static void ApplicationStarted()
		{
            WriteEntry(Messages.FormatServerStartAt(ServerConfig.FullVersion, HttpRuntime.AppDomainAppPath), EventLogEntryType.Information);
			try {
				DorveLiaLog.WriteEntry(Messages.FormatServerStartAt(ServerConfig.FullVersion, HttpRuntime.AppDomainAppPath), EventLogEntryType.Information);
			} catch {
				//logger not critical.
			}
		}

		public static void ApplicationEnded()
		{
            WriteEntry(Messages.FormatServerEndAt(HttpRuntime.AppDomainAppPath), EventLogEntryType.Information);
			try {
				// The event log gets this as a Warning while the trace gets it as Information.
				DorveLiaLog.WriteEntry(Messages.FormatServerEndAt(HttpRuntime.AppDomainAppPath), EventLogEntryType.Warning);
			} catch {
				//logger not critical.
			}
		}

		/// <summary>
		/// Recurses down the InnerException chain, logging each level to the trace and to the event
		/// log with message and stack trace. The trace call here is not wrapped, so it can throw to
		/// the caller.
		/// </summary>
		public static void StartUpException(Exception ex)
		{
			TraceManager.Fatal("Error Starting " + ProductName, ex);
			
			try {
				DorveLiaLog.WriteEntry(ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error);
			} catch {
				//log not critical
			}

			if(ex.InnerException != null)
			{
				StartUpException(ex.InnerException);
			}
		}

		/// <summary>
		/// Used both as the event log source and in the fatal startup trace message.
		/// </summary>
		public static string ProductName = "NormeTra";


		public const string GX_EXCEPTION = "GxException";
		private static EventLog m_dorveLiaLog;
	}
}

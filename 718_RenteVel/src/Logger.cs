/*
 * Writes error entries to the Windows Application event log under a fixed source name, registering
 * that source on first use. When checking or registering the source raises SecurityException, the
 * entry is written under the "Application" source instead.
 */
using System;
using System.Diagnostics;
using System.Security;

namespace RenteVel
{
	internal static class Logger
	{
		private const string DefaultEventLogName = "Application";

		#region Public Methods

		public static void LogError(string message, Exception ex = null)
		{
			using (EventLog log = new EventLog(DefaultEventLogName))
			{
				log.Source = CreateEventSource("GeneXus Selector");
				if (ex != null)
				{
					// Only the innermost exception's stack trace is logged; the message text comes
					// from the caller.
					ex = ex.GetBaseException();
					log.WriteEntry(message + Environment.NewLine + ex.StackTrace, EventLogEntryType.Error);
				}
				else
				{
					log.WriteEntry(message, EventLogEntryType.Error);
				}
			}
		}

		public static void LogException(Exception ex)
		{
			LogError(ex.Message, ex);
		}

		#endregion

		private static string CreateEventSource(string currentAppName)
		{
			string src = currentAppName;
			try
			{
				if (!EventLog.SourceExists(src))
				{
					EventLog.CreateEventSource(src, DefaultEventLogName);
				}
			}
			catch (SecurityException)
			{
				src = DefaultEventLogName;
			}
			return src;
		}
	}
}

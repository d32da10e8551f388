using System;
using System.Diagnostics;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
	/// <summary>
	/// The add-in's log: exceptions go to the trace listeners.
	/// </summary>
	internal class SystemLog
	{
		private static readonly SystemLog s_Instance = new SystemLog();

		public static SystemLog Instance
		{
			get { return s_Instance; }
		}

		public void LogException(Exception exception)
		{
			Trace.TraceError("{0}", exception);
		}
	}
}

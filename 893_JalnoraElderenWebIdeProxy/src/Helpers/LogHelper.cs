/*
 * Maps a level name to a trace call: exactly DEBUG, ERROR or INFO, case-sensitive, go to the
 * matching level, and any other value, null included, is logged as a warning.
 */
using Jalnora.Common.Tracing;
using System.Web;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class LogHelper
	{
		private const string _debug = "DEBUG";
		private const string _info = "INFO";
		private const string _error = "ERROR";

		public static void LogMessage(string type, string message)
		{
			switch (type)
			{
				case _debug:
					TraceManager.Debug(message, null);
					break;
				case _error:
					TraceManager.Error(message, null);
					break;
				case _info:
					TraceManager.Info(message, null);
					break;
				default:
					TraceManager.Warn(message, null);
					break;
			}
		}
	}
}

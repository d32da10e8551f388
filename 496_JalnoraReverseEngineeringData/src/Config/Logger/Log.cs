// Written from its callers (496's and 734's Log.Debug, Log.Error, Log.Warn and Log.IsDebugEnabled):
// the reverse engineering's log, which no part holds. It writes through log4net, as 734's
// PrologRuntime does.
using System;
using log4net;

namespace Jalnora.ReverseEngineering.Config.Logger
{
	/// <summary>
	/// The reverse engineering's one log, named after its namespace.
	/// </summary>
	public static class Log
	{
		private static readonly ILog log = LogManager.GetLogger("Jalnora.ReverseEngineering");

		public static bool IsDebugEnabled
		{
			get { return log.IsDebugEnabled; }
		}

		public static void Debug(object message)
		{
			log.Debug(message);
		}

		public static void Warn(object message)
		{
			log.Warn(message);
		}

		public static void Error(object message)
		{
			log.Error(message);
		}

		public static void Error(object message, Exception exception)
		{
			log.Error(message, exception);
		}
	}
}

using System;

namespace Jalnora.Common.Helpers.Protection
{
	/// <summary>
	/// Type of logging.
	/// </summary>
	public enum LogType
	{
		/// <summary>Logging to file.</summary>
		File = 0,
		/// <summary>Logging to event log.</summary>
		EventLog = 1
	}
}

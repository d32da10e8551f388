using System;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Service that allow an object to write a trace information to the target output.
	/// </summary>
	public interface IOutputTrace
	{
		/// <summary>
		/// Write the trace info with the given importance.
		/// </summary>
		void Trace(String info, TraceImportance level);
	}

	/// <summary>
	/// The trace message importance. Any listener service can decide which traces to write and which to not.
	/// </summary>
	public enum TraceImportance
	{
		/// <summary>
		/// High message, with relevant information to write.
		/// </summary>
		High,

		/// <summary>
		/// Medium information, generally for debug purposes.
		/// </summary>
		Medium,

		/// <summary>
		/// Lower importance message. Internal use.
		/// </summary>
		Low
	}
}

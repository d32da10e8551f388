using System.Diagnostics;

namespace Jalnora.Udm.Framework
{
	/// <summary>The framework's trace switch and category.</summary>
	internal sealed class Logger
	{
		public const string Category = "Jalnora.Udm.Framework";

		private static readonly TraceSwitch s_Switch = new TraceSwitch(Category, "UDM framework trace");

		public static bool TraceInfo => s_Switch.TraceInfo;

		/// <summary>The one logger that writes the framework's messages to the trace.</summary>
		public static readonly Logger Instance = new Logger();

		private Logger()
		{
		}

		/// <summary>
		/// Writes a warning to the trace when the switch allows warnings. This level has no output
		/// pane, so the flag (false at the one caller) changes nothing here.
		/// </summary>
		public void WriteWarningMessage(string message, bool showInOutput)
		{
			Trace.WriteLineIf(s_Switch.TraceWarning, message, Category);
		}
	}
}

using System.Globalization;
using Jalnora.Common.Tracing;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Formatted messages of the architecture layer, written to the product's trace log.
	/// </summary>
	internal static class LogHelper
	{
		/// <summary>True when the trace log takes debug messages.</summary>
		public static bool DebugOn => TraceManager.DebugEnabled;

		public static void Debug(string format, params object[] args)
		{
			TraceManager.Debug(string.Format(CultureInfo.InvariantCulture, format, args));
		}

		public static void Info(string format, params object[] args)
		{
			TraceManager.Info(string.Format(CultureInfo.InvariantCulture, format, args));
		}
	}
}

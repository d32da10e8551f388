// Written from its callers: PatternEngine compares ApplySettings.OutputLevel (a TraceLevel) with
// OutputLevel.Status (what is written by default) and OutputLevel.Debug (the detail written only
// when asked for).
using System.Diagnostics;

namespace Jalnora.Packages.Patterns.Engine
{
	/// <summary>
	/// The output levels of applying a pattern, as trace levels.
	/// </summary>
	internal static class OutputLevel
	{
		public const TraceLevel Status = TraceLevel.Info;
		public const TraceLevel Debug = TraceLevel.Verbose;
	}
}

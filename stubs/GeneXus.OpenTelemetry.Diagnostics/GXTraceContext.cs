// Stand-in for GeneXus.OpenTelemetry.Diagnostics.GXTraceContext (the maker's tracing library): what a
// span hands on to the spans made under it, its ids and its baggage.
using System.Collections.Generic;
using System.Diagnostics;

namespace GeneXus.OpenTelemetry.Diagnostics
{
	public class GXTraceContext
	{
		public GXTraceContext() : this(default(ActivityContext), new Dictionary<string, string>())
		{
		}

		public GXTraceContext(ActivityContext context, Dictionary<string, string> baggage)
		{
			ActivityContext = context;
			Baggage = baggage;
		}

		public ActivityContext ActivityContext { get; }

		public IReadOnlyDictionary<string, string> Baggage { get; }
	}
}

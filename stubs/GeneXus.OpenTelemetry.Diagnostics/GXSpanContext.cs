// Stand-in for GeneXus.OpenTelemetry.Diagnostics.GXSpanContext (the maker's tracing library): a
// span's trace and span ids, in hex; empty for an empty context.
using System.Diagnostics;

namespace GeneXus.OpenTelemetry.Diagnostics
{
	public class GXSpanContext
	{
		readonly ActivityContext context;

		public GXSpanContext()
		{
		}

		public GXSpanContext(ActivityContext context)
		{
			this.context = context;
		}

		public string TraceId => context == default(ActivityContext) ? string.Empty : context.TraceId.ToHexString();

		public string SpanId => context == default(ActivityContext) ? string.Empty : context.SpanId.ToHexString();
	}
}

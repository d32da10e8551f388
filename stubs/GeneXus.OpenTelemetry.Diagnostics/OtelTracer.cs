// Stand-in for GeneXus.OpenTelemetry.Diagnostics.OtelTracer (the maker's tracing library): starts
// spans as activities of the ActivitySource "GeneXus.Tracing". With no listener on the source nothing
// is recorded and the span is empty (no ids, not recording), as with the OpenTelemetry API.
using System.Diagnostics;

namespace GeneXus.OpenTelemetry.Diagnostics
{
	public class OtelTracer
	{
		public const string SourceName = "GeneXus.Tracing";
		internal static readonly ActivitySource Source = new ActivitySource(SourceName);

		// Same order as ActivityKind (and the callers' SpanKind domain: Internal, Server, Client, Producer, Consumer).
		public enum SpanType
		{
			Internal = 0,
			Server = 1,
			Client = 2,
			Producer = 3,
			Consumer = 4
		}

		public OtelSpan CreateSpan(string name)
		{
			return new OtelSpan(Source.StartActivity(name, ActivityKind.Internal));
		}

		public OtelSpan CreateSpan(string name, SpanType kind)
		{
			return new OtelSpan(Source.StartActivity(name, (ActivityKind)(int)kind));
		}

		// The new span is a child of the given context's span and carries its baggage.
		public OtelSpan CreateSpan(string name, GXTraceContext context, SpanType kind)
		{
			Activity activity = Source.StartActivity(name, (ActivityKind)(int)kind, context.ActivityContext);
			if (activity != null)
				foreach (var item in context.Baggage)
					activity.AddBaggage(item.Key, item.Value);
			return new OtelSpan(activity);
		}

		public static OtelSpan GetCurrent()
		{
			return new OtelSpan(Activity.Current);
		}
	}
}

// Stand-in for GeneXus.OpenTelemetry.Diagnostics.OtelSpan (the maker's tracing library): one span,
// an Activity of OtelTracer's source. An empty span (no activity: nothing listening, or made with
// new) ignores what is set on it and has empty ids.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace GeneXus.OpenTelemetry.Diagnostics
{
	public class OtelSpan
	{
		public enum SpanStatusCode
		{
			Unset = 0,
			Ok = 1,
			Error = 2
		}

		readonly Activity activity;

		public OtelSpan()
		{
		}

		public OtelSpan(Activity activity)
		{
			this.activity = activity;
		}

		public string TraceId => activity == null ? string.Empty : activity.TraceId.ToHexString();

		public string SpanId => activity == null ? string.Empty : activity.SpanId.ToHexString();

		public bool IsRecording => activity != null && activity.IsAllDataRequested;

		public GXSpanContext SpanContext => new GXSpanContext(activity == null ? default(ActivityContext) : activity.Context);

		public GXTraceContext GetContext => new GXTraceContext(activity == null ? default(ActivityContext) : activity.Context, Baggage());

		public void Stop()
		{
			activity?.Stop();
		}

		// Recorded as the OpenTelemetry "exception" event, and the span's status set to error.
		public void RecordException(string message)
		{
			if (activity == null)
				return;
			activity.AddEvent(new ActivityEvent("exception", DateTimeOffset.UtcNow,
				new ActivityTagsCollection { { "exception.message", message } }));
			activity.SetStatus(ActivityStatusCode.Error, message);
		}

		public void SetStringAttribute(string property, string value)
		{
			activity?.SetTag(property, value);
		}

		public void SetLongAttribute(string property, long value)
		{
			activity?.SetTag(property, value);
		}

		public void SetDoubleAttribute(string property, double value)
		{
			activity?.SetTag(property, value);
		}

		public void SetBooleanAttribute(string property, bool value)
		{
			activity?.SetTag(property, value);
		}

		public void SetStatus(SpanStatusCode code)
		{
			SetStatus(code, null);
		}

		public void SetStatus(SpanStatusCode code, string message)
		{
			activity?.SetStatus((ActivityStatusCode)(int)code, message);
		}

		// The baggage goes with this span (and the spans started under it); the returned context holds it.
		public GXTraceContext AddBaggage(string property, string value)
		{
			activity?.AddBaggage(property, value);
			return GetContext;
		}

		public string GetBaggageItem(string property, GXTraceContext context)
		{
			string value;
			return context.Baggage.TryGetValue(property, out value) ? value : string.Empty;
		}

		Dictionary<string, string> Baggage()
		{
			var baggage = new Dictionary<string, string>();
			if (activity != null)
				foreach (var item in activity.Baggage)
					baggage[item.Key] = item.Value;
			return baggage;
		}
	}
}

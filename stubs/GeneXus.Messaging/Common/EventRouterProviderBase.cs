// Stand-in for GeneXus.Messaging.Common.EventRouterProviderBase of the messaging runtime of the
// generated programs: the event router that the event messaging module (385's SdtEventRouter)
// wraps and the Azure Event Grid provider connects. No service is reached: the router's topic is a
// local folder (see LocalQueue) and each event sent a file (".json") of its JSON there. Events go
// in the CloudEvents JSON format (id, source and type required; specversion "1.0" when not given);
// with binaryData the data goes as data_base64 (its UTF-8 bytes). A batch is written only when
// every event of it is valid. Custom events are JSON objects (or an array of them) of any schema,
// written as they are.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using GeneXus.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Messaging.Common
{
	public class EventRouterProviderBase
	{
		private readonly LocalQueue topic;

		public EventRouterProviderBase()
		{
		}

		internal EventRouterProviderBase(LocalQueue topic)
		{
			this.topic = topic;
		}

		public bool SendEvent(GxUserType cloudEvent, bool binaryData, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			return SendEvents(new[] { cloudEvent }, binaryData, out errorMessages);
		}

		public bool SendEvents(IList cloudEvents, bool binaryData, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return false;
			List<JObject> events = new List<JObject>();
			foreach (GxUserType cloudEvent in cloudEvents)
			{
				JObject json = cloudEvent.GetJSONObject();
				foreach (string required in new[] { "id", "source", "type" })
					if (string.IsNullOrWhiteSpace((string)json[required]))
						errorMessages.Add(LocalQueue.Error("InvalidEvent", "The event has no " + required + " (event " + (events.Count + 1) + ")"));
				if (string.IsNullOrWhiteSpace((string)json["specversion"]))
					json["specversion"] = "1.0";
				if (binaryData && json["data"] != null)
				{
					json["data_base64"] = Convert.ToBase64String(Encoding.UTF8.GetBytes((string)json["data"] ?? string.Empty));
					json.Remove("data");
				}
				events.Add(json);
			}
			if (errorMessages.Count > 0)
				return false;
			foreach (JObject json in events)
				topic.WriteEvent(json);
			return true;
		}

		public bool SendCustomEvents(string jsonEvents, bool binaryData, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return false;
			JToken parsed;
			try
			{
				parsed = JToken.Parse(jsonEvents ?? string.Empty);
			}
			catch (JsonException e)
			{
				errorMessages.Add(LocalQueue.Error("InvalidEvent", "The events are no JSON: " + e.Message));
				return false;
			}
			JArray events = parsed as JArray ?? new JArray(parsed);
			foreach (JToken item in events)
				if (!(item is JObject))
				{
					errorMessages.Add(LocalQueue.Error("InvalidEvent", "An event is no JSON object: " + item.ToString(Formatting.None)));
					return false;
				}
			foreach (JObject item in events)
				topic.WriteEvent(item);
			return true;
		}

		private bool Connected(GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			if (topic != null)
				return true;
			errorMessages.Add(LocalQueue.Error("NotConnected", "The event router is not connected: get it from a router provider's Connect"));
			return false;
		}
	}
}

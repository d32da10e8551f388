// Stand-in for GeneXus.Messaging.GXAzureEventGrid.EventGridRouterProvider of the messaging runtime
// of the generated programs, which 744's SdtEventGridRouterProvider wraps: connects an event
// router to an Event Grid topic by its endpoint (an http or https URL) and access key. No Azure
// service is reached: the topic is the local folder named after the first label of the
// endpoint's host (see LocalQueue); the access key, which only the service would check, is not
// read.
using System;
using GeneXus.Messaging.Common;
using GeneXus.Utils;

namespace GeneXus.Messaging.GXAzureEventGrid
{
	public class EventGridRouterProvider
	{
		public EventRouterProviderBase Connect(string endpoint, string accessKey, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			Uri uri;
			success = Uri.TryCreate((endpoint ?? string.Empty).Trim(), UriKind.Absolute, out uri)
				&& (uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeHttp) && LocalQueue.IsValidName(uri.Host.Split('.')[0]);
			if (!success)
			{
				errorMessages.Add(LocalQueue.Error("InvalidEndpoint", "The topic endpoint '" + endpoint + "' is no http or https URL of a topic"));
				return null;
			}
			return new EventRouterProviderBase(new LocalQueue(uri.Host.Split('.')[0]));
		}
	}
}

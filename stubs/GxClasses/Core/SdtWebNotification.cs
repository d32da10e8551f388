// Stand-in for GeneXus.Core.genexus.web.notifications.SdtWebNotification, the web notification
// sender of the GeneXus module that the generated programs reference (outside code no registry
// serves). The web socket server that delivers them is not rebuilt: each client's notifications
// wait in its queue, in order.
using System.Collections.Concurrent;
using GeneXus.Application;

namespace GeneXus.Core.genexus.web.notifications
{
	public class SdtWebNotification
	{
		static readonly ConcurrentDictionary<string, ConcurrentQueue<SdtNotificationInfo>> queues = new ConcurrentDictionary<string, ConcurrentQueue<SdtNotificationInfo>>();

		public SdtWebNotification(IGxContext context)
		{
		}

		/// <summary>Queues the notification for the client; 0 (sent).</summary>
		public short notifyclient(string clientId, SdtNotificationInfo notification)
		{
			queues.GetOrAdd(clientId ?? string.Empty, id => new ConcurrentQueue<SdtNotificationInfo>()).Enqueue(notification);
			return 0;
		}
	}
}

// Stand-in for GeneXus.Core.genexus.web.notifications.SdtNotificationInfo, a structure of the
// GeneXus module that the generated programs reference (outside code no registry serves): a
// notification for a web client, its id and message.
using GeneXus.Application;

namespace GeneXus.Core.genexus.web.notifications
{
	public class SdtNotificationInfo
	{
		public SdtNotificationInfo(IGxContext context)
		{
		}

		public string gxTpr_Id { get; set; } = string.Empty;
		public string gxTpr_Message { get; set; } = string.Empty;
	}
}

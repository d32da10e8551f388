// Stand-in for GeneXus.Messaging.Queue.AWSMessageQueueProvider of the messaging runtime of the
// generated programs, which 183's SdtMessageQueueProvider wraps: connects a SimpleMessageQueue by
// the queue's URL. No AWS service is reached: the queue is the local folder of the name that the
// URL ends with (see LocalQueue); the credentials, which only the service would check, are not
// read.
using GeneXus.Messaging.Common;
using GeneXus.Utils;

namespace GeneXus.Messaging.Queue
{
	public class AWSMessageQueueProvider
	{
		public SimpleMessageQueue Connect(GxUserType credentials, string queueURL, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Connect(queueURL, out errorMessages, out success);
		}

		public SimpleMessageQueue Connect(string queueURL, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			string name = LocalQueue.NameOf(queueURL);
			success = LocalQueue.IsValidName(name);
			if (!success)
			{
				errorMessages.Add(LocalQueue.Error("InvalidQueueURL", "No queue name in the queue URL '" + queueURL + "'"));
				return null;
			}
			return new SimpleMessageQueue(new LocalQueue(name));
		}
	}
}

// Stand-in for GeneXus.Messaging.Queue.AzureMessageQueueProvider of the messaging runtime of the
// generated programs, which 426's SdtMessageQueueProvider wraps: connects a SimpleMessageQueue by
// the queue's name and the storage account's connection string, or by the queue's URI. No Azure
// service is reached: the queue is the local folder of that name (see LocalQueue); the connection
// string, which only the service would check, is not read.
using GeneXus.Messaging.Common;
using GeneXus.Utils;

namespace GeneXus.Messaging.Queue
{
	public class AzureMessageQueueProvider
	{
		public SimpleMessageQueue Connect(string queueName, string connectionString, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			return Open(queueName, "the queue name '" + queueName + "'", ref errorMessages, ref success);
		}

		public SimpleMessageQueue Authenticate(string queueURI, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			return Open(LocalQueue.NameOf(queueURI), "the queue URI '" + queueURI + "'", ref errorMessages, ref success);
		}

		private static SimpleMessageQueue Open(string name, string given, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			if (errorMessages == null)
				errorMessages = new GXBaseCollection<SdtMessages_Message>();
			success = LocalQueue.IsValidName(name);
			if (!success)
			{
				errorMessages.Add(LocalQueue.Error("InvalidQueueName", "No queue name in " + given));
				return null;
			}
			return new SimpleMessageQueue(new LocalQueue(name));
		}
	}
}

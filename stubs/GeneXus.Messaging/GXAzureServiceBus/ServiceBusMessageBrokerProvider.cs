// Stand-in for GeneXus.Messaging.GXAzureServiceBus.ServiceBusMessageBrokerProvider of the
// messaging runtime of the generated programs, which 721's SdtMessageBrokerProvider wraps:
// connects a MessageQueue (broker) to a queue, or to a topic's subscription, by connection string
// or by the namespace's name. No Azure service is reached: the queue is the local folder of its
// name, a topic the folder of its subscriptions (see LocalQueue); the connection string or
// namespace, the sessions and the sender's identifier, which only the service would use, are not
// read. Of the receiver options (721's BrokerReceiverOptions) the ReceiveMode is kept (0 peek
// lock, 1 receive and delete).
using GeneXus.Messaging.Common;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Messaging.GXAzureServiceBus
{
	public class ServiceBusMessageBrokerProvider
	{
		public MessageQueue Connect(string queueName, string connectionString, bool sessionEnabled, GxUserType receiverOptions, string senderIdentifier, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(queueName, null, receiverOptions, out errorMessages, out success);
		}

		public MessageQueue Connect(string topicName, string subscriptionName, string connectionString, bool sessionEnabled, GxUserType receiverOptions, string senderIdentifier, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(topicName, subscriptionName, receiverOptions, out errorMessages, out success);
		}

		public MessageQueue Connect(string queueName, string connectionString, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(queueName, null, null, out errorMessages, out success);
		}

		public MessageQueue Connect(string topicName, string subscriptionName, string connectionString, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(topicName, subscriptionName, null, out errorMessages, out success);
		}

		public MessageQueue Authenticate(string queueName, string fullyQualifiedNamespace, bool sessionEnabled, GxUserType receiverOptions, string senderIdentifier, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(queueName, null, receiverOptions, out errorMessages, out success);
		}

		public MessageQueue Authenticate(string topicName, string subscriptionName, string fullyQualifiedNamespace, bool sessionEnabled, GxUserType receiverOptions, string senderIdentifier, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(topicName, subscriptionName, receiverOptions, out errorMessages, out success);
		}

		public MessageQueue Authenticate(string queueName, string fullyQualifiedNamespace, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(queueName, null, null, out errorMessages, out success);
		}

		public MessageQueue Authenticate(string topicName, string subscriptionName, string fullyQualifiedNamespace, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			return Open(topicName, subscriptionName, null, out errorMessages, out success);
		}

		private static MessageQueue Open(string name, string subscription, GxUserType receiverOptions, out GXBaseCollection<SdtMessages_Message> errorMessages, out bool success)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			success = LocalQueue.IsValidName(name) && (subscription == null || LocalQueue.IsValidName(subscription));
			if (!success)
			{
				errorMessages.Add(LocalQueue.Error("InvalidEntityName", "No valid " + (subscription == null ? "queue name in '" + name : "topic and subscription names in '" + name + "', '" + subscription) + "'"));
				return null;
			}
			short mode = MessageQueue.PeekLock;
			if (receiverOptions != null)
			{
				JToken receiveMode = receiverOptions.GetJSONObject()["ReceiveMode"];
				if (receiveMode != null && receiveMode.Type == JTokenType.Integer)
					mode = (short)receiveMode;
			}
			if (subscription == null)
				return new MessageQueue(new LocalQueue(name), null, mode);
			return new MessageQueue(new LocalQueue(name + "/" + subscription), name, mode);
		}
	}
}

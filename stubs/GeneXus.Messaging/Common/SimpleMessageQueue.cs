// Stand-in for GeneXus.Messaging.Common.SimpleMessageQueue of the messaging runtime of the
// generated programs: the queue that the simple queue module (527's SdtMessageQueue) wraps and
// the AWS and Azure queue providers connect, here kept in a local folder (LocalQueue). A message
// is a record with MessageId, MessageBody, MessageHandleId and MessageAttributes; each operation
// answers with a record of the module's SdtMessageResult (MessageId, ServerMessageId,
// MessageHandleId, MessageStatus), made by its name in the namespace of the message's record.
// Received messages stay in the queue until deleted, unless the options delete them on receipt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Messaging.Common
{
	public class SimpleMessageQueue
	{
		private readonly LocalQueue queue;

		public SimpleMessageQueue()
		{
		}

		internal SimpleMessageQueue(LocalQueue queue)
		{
			this.queue = queue;
		}

		public int GetQueueLength(ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			if (!Connected(ref errorMessages, ref success))
				return 0;
			success = true;
			return queue.Count;
		}

		public GxUserType SendMessage(GxUserType message, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			if (!Connected(ref errorMessages, ref success))
				return null;
			GxUserType result = Send(message, errorMessages);
			success = errorMessages.Count == 0;
			return result;
		}

		public IList<GxUserType> SendMessages(IList messages, GxUserType options, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			List<GxUserType> results = new List<GxUserType>();
			if (!Connected(ref errorMessages, ref success))
				return results;
			foreach (GxUserType message in messages)
				results.Add(Send(message, errorMessages));
			success = errorMessages.Count == 0;
			return results;
		}

		public IList<GxUserType> GetMessages(ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			return GetMessages(null, ref errorMessages, ref success);
		}

		/// <summary>
		/// The messages that can be received now, oldest first: at most the options'
		/// MaxNumberOfMessages (all when not above 0), deleted from the queue when the options'
		/// DeleteConsumedMessages is on.
		/// </summary>
		public IList<GxUserType> GetMessages(GxUserType options, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			List<GxUserType> messages = new List<GxUserType>();
			if (!Connected(ref errorMessages, ref success))
				return messages;
			JObject settings = options == null ? new JObject() : options.GetJSONObject();
			int max = settings["MaxNumberOfMessages"] == null ? 0 : (int)settings["MaxNumberOfMessages"];
			bool delete = settings["DeleteConsumedMessages"] != null && (bool)settings["DeleteConsumedMessages"];
			foreach (long sequence in queue.ReadyNow(0))
			{
				if (max > 0 && messages.Count >= max)
					break;
				string path = queue.PathOf(sequence, LocalQueue.Ready);
				try
				{
					messages.Add(LocalQueue.Read(path, sequence));
					if (delete)
						LocalQueue.Delete(path);
				}
				catch (System.IO.FileNotFoundException)
				{
					// deleted by another receiver meanwhile
				}
			}
			success = true;
			return messages;
		}

		public GxUserType DeleteMessage(GxUserType message, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			if (!Connected(ref errorMessages, ref success))
				return null;
			GxUserType result = Delete(message, errorMessages);
			success = errorMessages.Count == 0;
			return result;
		}

		public IList<GxUserType> DeleteMessages(IList messages, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			List<GxUserType> results = new List<GxUserType>();
			if (!Connected(ref errorMessages, ref success))
				return results;
			foreach (GxUserType message in messages)
				results.Add(Delete(message, errorMessages));
			success = errorMessages.Count == 0;
			return results;
		}

		public void Clear(ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			if (!Connected(ref errorMessages, ref success))
				return;
			queue.Clear();
			success = true;
		}

		private GxUserType Send(GxUserType message, GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			long sequence = queue.Write(message, DateTime.UtcNow);
			JObject sent = message.GetJSONObject();
			string id = (string)sent["MessageId"];
			return Result(message, string.IsNullOrEmpty(id) ? Text(sequence) : id, Text(sequence), string.Empty, "Sent");
		}

		private GxUserType Delete(GxUserType message, GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			long sequence = LocalQueue.HandleOf(message);
			string id = (string)message.GetJSONObject()["MessageId"];
			if (sequence >= 0 && (LocalQueue.Delete(queue.PathOf(sequence, LocalQueue.Ready)) || LocalQueue.Delete(queue.PathOf(sequence, LocalQueue.Locked))))
				return Result(message, id, Text(sequence), Text(sequence), "Deleted");
			errorMessages.Add(LocalQueue.Error("MessageNotFound", "No message of handle '" + (string)message.GetJSONObject()["MessageHandleId"] + "' is in queue " + queue.Name));
			return Result(message, id, string.Empty, (string)message.GetJSONObject()["MessageHandleId"], "Failed");
		}

		/// <summary>
		/// A result record of the message's module (its SdtMessageResult).
		/// </summary>
		private static GxUserType Result(GxUserType message, string messageId, string serverMessageId, string handleId, string status)
		{
			Type type = message.GetType().Assembly.GetType(message.GetType().Namespace + ".SdtMessageResult", true);
			GxUserType result = (GxUserType)Activator.CreateInstance(type);
			JObject values = new JObject();
			values["MessageId"] = messageId;
			values["ServerMessageId"] = serverMessageId;
			values["MessageHandleId"] = handleId;
			values["MessageStatus"] = status;
			result.FromJSONObject(values);
			return result;
		}

		private static string Text(long sequence)
		{
			return sequence.ToString(CultureInfo.InvariantCulture);
		}

		private bool Connected(ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			if (errorMessages == null)
				errorMessages = new GXBaseCollection<SdtMessages_Message>();
			success = false;
			if (queue != null)
				return true;
			errorMessages.Add(LocalQueue.Error("NotConnected", "The queue is not connected: get it from a queue provider's Connect"));
			return false;
		}
	}
}

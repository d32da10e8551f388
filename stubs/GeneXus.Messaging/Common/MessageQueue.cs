// Stand-in for GeneXus.Messaging.Common.MessageQueue of the messaging runtime of the generated
// programs: the message broker that the message broker module (408's SdtMessageBroker) wraps and
// the Azure Service Bus provider connects, here kept in local folders (LocalQueue). Messages go
// to the queue, or to every subscription of a topic; they are received from the queue or the
// broker's subscription. The options are JSON texts of the provider module's records: receive
// options (MaxMessages, PeekReceive with Peek and PeekFromSequenceNumber,
// ReceiveDeferredSequenceNumbers), consume options (ConsumeMode: 0 complete, 1 abandon, 2 dead
// letter, 3 defer, 4 renew lock) and schedule options (ScheduledEnqueueTime, UTC). In peek-lock
// mode a received message stays locked until consumed; in receive-and-delete mode it is removed
// on receipt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GeneXus.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Messaging.Common
{
	public class MessageQueue : IDisposable
	{
		public const short PeekLock = 0;
		public const short ReceiveAndDelete = 1;

		private readonly LocalQueue receiveFrom;
		private readonly string topic;
		private readonly short receiveMode;
		private bool disposed;

		public MessageQueue()
		{
		}

		/// <summary>
		/// A broker on a queue (topic null), or on a topic's subscription (the queue is that
		/// subscription).
		/// </summary>
		internal MessageQueue(LocalQueue receiveFrom, string topic, short receiveMode)
		{
			this.receiveFrom = receiveFrom;
			this.topic = topic;
			this.receiveMode = receiveMode;
		}

		public bool SendMessage(GxUserType message, string options, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return false;
			Send(message, DateTime.UtcNow);
			return true;
		}

		public bool SendMessages(IList messages, string options, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return false;
			foreach (GxUserType message in messages)
				Send(message, DateTime.UtcNow);
			return true;
		}

		/// <summary>
		/// Sends the message to be received from the options' ScheduledEnqueueTime (UTC) on; its
		/// sequence number is the handle that CancelSchedule takes.
		/// </summary>
		public long ScheduleMessage(GxUserType message, string options, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return 0;
			JObject settings = Options(options, errorMessages);
			DateTime at;
			if (settings == null || !DateTime.TryParse((string)settings["ScheduledEnqueueTime"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out at))
			{
				errorMessages.Add(LocalQueue.Error("InvalidOptions", "The schedule options give no ScheduledEnqueueTime"));
				return 0;
			}
			return Send(message, at);
		}

		public bool CancelSchedule(long handleId, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return false;
			bool cancelled = false;
			foreach (LocalQueue queue in SendTo())
				cancelled |= LocalQueue.Delete(queue.PathOf(handleId, LocalQueue.Ready));
			if (!cancelled)
				errorMessages.Add(LocalQueue.Error("MessageNotFound", "No scheduled message of number " + handleId + " in " + receiveFrom.Name));
			return cancelled;
		}

		public GxUserType GetMessage(string options, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			IList<GxUserType> messages = Receive(options, 1, ref errorMessages, ref success);
			return messages.Count == 0 ? null : messages[0];
		}

		public IList<GxUserType> GetMessages(string options, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			return Receive(options, 0, ref errorMessages, ref success);
		}

		/// <summary>
		/// Settles a received (locked) message as the options' ConsumeMode says (complete when none).
		/// </summary>
		public bool ConsumeMessage(GxUserType message, string options, out GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			errorMessages = new GXBaseCollection<SdtMessages_Message>();
			if (!Connected(errorMessages))
				return false;
			JObject settings = Options(options, errorMessages);
			if (settings == null)
				return false;
			short mode = settings["ConsumeMode"] == null ? (short)0 : (short)settings["ConsumeMode"];
			long sequence = LocalQueue.HandleOf(message);
			string locked = receiveFrom.PathOf(sequence, LocalQueue.Locked);
			bool done;
			switch (mode)
			{
				case 0: done = LocalQueue.Delete(locked); break;
				case 1: done = LocalQueue.Move(locked, receiveFrom.PathOf(sequence, LocalQueue.Ready)); break;
				case 2: done = LocalQueue.Move(locked, receiveFrom.PathIn(LocalQueue.DeadLetter, sequence)); break;
				case 3: done = LocalQueue.Move(locked, receiveFrom.PathIn(LocalQueue.Deferred, sequence)); break;
				case 4: done = File.Exists(locked); break;
				default:
					errorMessages.Add(LocalQueue.Error("InvalidOptions", "Unknown consume mode " + mode));
					return false;
			}
			if (!done)
				errorMessages.Add(LocalQueue.Error("MessageLockLost", "The message of handle " + sequence + " is not locked by a receive of " + receiveFrom.Name));
			return done;
		}

		public void Dispose()
		{
			disposed = true;
		}

		private IList<GxUserType> Receive(string options, int max, ref GXBaseCollection<SdtMessages_Message> errorMessages, ref bool success)
		{
			List<GxUserType> messages = new List<GxUserType>();
			if (errorMessages == null)
				errorMessages = new GXBaseCollection<SdtMessages_Message>();
			success = false;
			if (!Connected(errorMessages))
				return messages;
			JObject settings = Options(options, errorMessages);
			if (settings == null)
				return messages;
			if (settings["MaxMessages"] != null && (int)settings["MaxMessages"] > 0)
				max = (int)settings["MaxMessages"];
			JArray deferred = settings["ReceiveDeferredSequenceNumbers"] as JArray;
			JObject peek = settings["PeekReceive"] as JObject;
			if (deferred != null && deferred.Count > 0)
			{
				foreach (JToken number in deferred)
				{
					long sequence = long.Parse(number.ToString(), CultureInfo.InvariantCulture);
					string path = receiveFrom.PathIn(LocalQueue.Deferred, sequence);
					if (File.Exists(path))
						messages.Add(Take(path, sequence));
				}
			}
			else if (peek != null && peek["Peek"] != null && string.Equals(peek["Peek"].ToString(), "true", StringComparison.OrdinalIgnoreCase))
			{
				long from = peek["PeekFromSequenceNumber"] == null ? 0 : long.Parse(peek["PeekFromSequenceNumber"].ToString(), CultureInfo.InvariantCulture);
				foreach (long sequence in receiveFrom.ReadyNow(from))
				{
					if (max > 0 && messages.Count >= max)
						break;
					messages.Add(LocalQueue.Read(receiveFrom.PathOf(sequence, LocalQueue.Ready), sequence));
				}
			}
			else
			{
				foreach (long sequence in receiveFrom.ReadyNow(0))
				{
					if (max > 0 && messages.Count >= max)
						break;
					string locked = receiveFrom.PathOf(sequence, LocalQueue.Locked);
					// the lock is the move: a message another receiver took meanwhile is skipped
					if (LocalQueue.Move(receiveFrom.PathOf(sequence, LocalQueue.Ready), locked))
						messages.Add(Take(locked, sequence));
				}
			}
			success = true;
			return messages;
		}

		/// <summary>
		/// Reads a received message; in receive-and-delete mode it leaves the queue now.
		/// </summary>
		private GxUserType Take(string path, long sequence)
		{
			GxUserType message = LocalQueue.Read(path, sequence);
			if (receiveMode == ReceiveAndDelete)
				LocalQueue.Delete(path);
			return message;
		}

		private long Send(GxUserType message, DateTime visibleFromUtc)
		{
			long sequence = 0;
			foreach (LocalQueue queue in SendTo())
				sequence = queue.Write(message, visibleFromUtc);
			return sequence;
		}

		/// <summary>
		/// The queue itself, or every subscription of the topic.
		/// </summary>
		private IEnumerable<LocalQueue> SendTo()
		{
			if (topic == null)
				return new[] { receiveFrom };
			List<LocalQueue> subscriptions = new List<LocalQueue>();
			foreach (string folder in Directory.GetDirectories(Path.Combine(LocalQueue.RootFolder, topic)))
				subscriptions.Add(new LocalQueue(topic + "/" + Path.GetFileName(folder)));
			return subscriptions;
		}

		private static JObject Options(string options, GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			if (string.IsNullOrWhiteSpace(options))
				return new JObject();
			try
			{
				return JObject.Parse(options);
			}
			catch (JsonException e)
			{
				errorMessages.Add(LocalQueue.Error("InvalidOptions", "The options are no JSON object: " + e.Message));
				return null;
			}
		}

		private bool Connected(GXBaseCollection<SdtMessages_Message> errorMessages)
		{
			if (receiveFrom != null && !disposed)
				return true;
			errorMessages.Add(LocalQueue.Error("NotConnected", receiveFrom == null ? "The broker is not connected: get it from a broker provider's Connect" : "The broker is disposed"));
			return false;
		}
	}
}

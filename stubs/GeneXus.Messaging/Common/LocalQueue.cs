// Stand-in for the messaging runtime of the generated programs (GeneXus.Messaging): the queue
// that every provider of the stand-in connects to, kept in a local folder. The setting
// MESSAGE_QUEUE_FOLDER (appSettings; a relative path is taken from the application's folder)
// names the folder of all queues, by default GeneXusMessaging in the temporary folder; a queue is
// the folder of its name under it, and each message a file named by its sequence number
// (".msg" ready, ".lck" received under a lock), holding the message's record type and its JSON;
// an event router's events are files (".json") of their JSON.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Messaging.Common
{
	internal class LocalQueue
	{
		public const string FolderSetting = "MESSAGE_QUEUE_FOLDER";
		public const string Ready = ".msg";
		public const string Locked = ".lck";
		public const string Event = ".json";
		public const string DeadLetter = "deadletter";
		public const string Deferred = "deferred";

		public LocalQueue(string name)
		{
			Name = name;
			Folder = Path.Combine(RootFolder, name.Replace('/', Path.DirectorySeparatorChar));
			Directory.CreateDirectory(Folder);
		}

		public string Name { get; private set; }

		public string Folder { get; private set; }

		public static string RootFolder
		{
			get
			{
				string folder;
				if (!Config.GetValueOf(FolderSetting, out folder) || folder.Trim().Length == 0)
					return Path.Combine(Path.GetTempPath(), "GeneXusMessaging");
				return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
			}
		}

		/// <summary>
		/// The queue name that a queue URL or URI ends with (its last path segment); the text itself
		/// when it is no URL.
		/// </summary>
		public static string NameOf(string queueUrl)
		{
			string name = (queueUrl ?? string.Empty).Trim().TrimEnd('/');
			Uri uri;
			if (Uri.TryCreate(name, UriKind.Absolute, out uri) && uri.Scheme != Uri.UriSchemeFile)
				name = uri.AbsolutePath.Trim('/');
			int slash = name.LastIndexOf('/');
			return slash < 0 ? name : name.Substring(slash + 1);
		}

		/// <summary>
		/// Whether the text can name a queue: not empty, and no path of its own.
		/// </summary>
		public static bool IsValidName(string name)
		{
			return !string.IsNullOrWhiteSpace(name) && name != "." && name != ".."
				&& name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && name.IndexOf('/') < 0 && name.IndexOf('\\') < 0;
		}

		/// <summary>
		/// Writes the message as a new file; it is received from the given time (UTC) on. Returns its
		/// sequence number.
		/// </summary>
		public long Write(GxUserType message, DateTime visibleFromUtc)
		{
			JObject record = new JObject();
			record["Type"] = message.GetType().FullName + ", " + message.GetType().Assembly.GetName().Name;
			record["EnqueuedTime"] = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
			record["VisibleFrom"] = visibleFromUtc.ToString("o", CultureInfo.InvariantCulture);
			JObject body = message.GetJSONObject();
			return Create(Ready, sequence =>
			{
				if (string.IsNullOrEmpty((string)body["MessageId"]))
					body["MessageId"] = sequence.ToString(CultureInfo.InvariantCulture);
				record["Message"] = body;
				return record.ToString(Formatting.None);
			});
		}

		/// <summary>
		/// Writes an event (a CloudEvents JSON object, or a JSON object of another schema) as a new
		/// file (".json") of the folder. Returns its sequence number.
		/// </summary>
		public long WriteEvent(JObject content)
		{
			return Create(Event, sequence => content.ToString(Formatting.None));
		}

		/// <summary>
		/// Creates the file of a new sequence number (the time's ticks, the next free one after it)
		/// with the text that the number gives.
		/// </summary>
		private long Create(string state, Func<long, string> text)
		{
			long sequence = DateTime.UtcNow.Ticks;
			while (true)
			{
				try
				{
					using (FileStream file = new FileStream(PathOf(sequence, state), FileMode.CreateNew, FileAccess.Write))
					using (StreamWriter writer = new StreamWriter(file))
						writer.Write(text(sequence));
					return sequence;
				}
				catch (IOException) when (File.Exists(PathOf(sequence, state)))
				{
					sequence++;
				}
			}
		}

		/// <summary>
		/// The sequence numbers of the ready messages that can be received now, oldest first, from
		/// the given number on.
		/// </summary>
		public List<long> ReadyNow(long fromSequence)
		{
			DateTime now = DateTime.UtcNow;
			return Sequences(Folder, Ready).Where(s => s >= fromSequence && VisibleFrom(PathOf(s, Ready)) <= now).ToList();
		}

		public int Count
		{
			get { return Sequences(Folder, Ready).Count() + Sequences(Folder, Locked).Count(); }
		}

		public void Clear()
		{
			foreach (string file in Directory.GetFiles(Folder, "*" + Ready).Concat(Directory.GetFiles(Folder, "*" + Locked)))
				File.Delete(file);
		}

		public string PathOf(long sequence, string state)
		{
			return Path.Combine(Folder, sequence.ToString("D19", CultureInfo.InvariantCulture) + state);
		}

		public string PathIn(string subfolder, long sequence)
		{
			return Path.Combine(Folder, subfolder, sequence.ToString("D19", CultureInfo.InvariantCulture) + Ready);
		}

		/// <summary>
		/// Moves a message file from one state or folder to another; false when it is not there
		/// (another receiver took it, or it is gone).
		/// </summary>
		public static bool Move(string from, string to)
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Move(from, to);
				return true;
			}
			catch (FileNotFoundException)
			{
				return false;
			}
			catch (DirectoryNotFoundException)
			{
				return false;
			}
		}

		public static bool Delete(string path)
		{
			if (!File.Exists(path))
				return false;
			File.Delete(path);
			return true;
		}

		/// <summary>
		/// The message of a file, as an object of the record type it was sent as, its handle the
		/// file's sequence number.
		/// </summary>
		public static GxUserType Read(string path, long sequence)
		{
			JObject record = JObject.Parse(File.ReadAllText(path));
			Type type = Type.GetType((string)record["Type"], true);
			GxUserType message = (GxUserType)Activator.CreateInstance(type);
			JObject body = (JObject)record["Message"];
			body["MessageHandleId"] = sequence.ToString(CultureInfo.InvariantCulture);
			message.FromJSONObject(body);
			return message;
		}

		/// <summary>
		/// The sequence number that a received message's handle gives, or -1.
		/// </summary>
		public static long HandleOf(GxUserType message)
		{
			long sequence;
			string handle = message == null ? null : (string)message.GetJSONObject()["MessageHandleId"];
			return long.TryParse(handle, NumberStyles.None, CultureInfo.InvariantCulture, out sequence) ? sequence : -1;
		}

		private static DateTime VisibleFrom(string path)
		{
			try
			{
				return DateTime.Parse((string)JObject.Parse(File.ReadAllText(path))["VisibleFrom"], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
			}
			catch (IOException)
			{
				return DateTime.MaxValue;
			}
		}

		private static IEnumerable<long> Sequences(string folder, string state)
		{
			if (!Directory.Exists(folder))
				return Enumerable.Empty<long>();
			List<long> sequences = new List<long>();
			foreach (string file in Directory.GetFiles(folder, "*" + state))
			{
				long sequence;
				if (long.TryParse(Path.GetFileNameWithoutExtension(file), NumberStyles.None, CultureInfo.InvariantCulture, out sequence))
					sequences.Add(sequence);
			}
			sequences.Sort();
			return sequences;
		}

		public static SdtMessages_Message Error(string id, string description)
		{
			SdtMessages_Message message = new SdtMessages_Message();
			message.gxTpr_Id = id;
			message.gxTpr_Type = 1;
			message.gxTpr_Description = description;
			return message;
		}
	}
}

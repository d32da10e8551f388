/*
 * Keeps an ordered list of timed performance messages and can write it to a binary file and read
 * it back. Each added message is stamped with the stopwatch's elapsed time and marks the
 * collection as modified. Save clears that flag. Load restores a collection through a binder that
 * accepts only a short list of types, and marks the result as unmodified.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace Jalnora.Debugx.Common.Performance
{
	#region PerformanceMessageCollection

	[Serializable]
	class MessageCollection : List<PerformanceMessage>
    {
		/// <summary>
		/// Starts true, so an empty new collection does not report changes until the first Add.
		/// </summary>
		private bool m_upToDate = true;
		public bool Modified { get { return !m_upToDate; } }

		/// <summary>
		/// this.Add(pm) below calls List.Add with a PerformanceMessage argument, not this overload,
		/// so there is no recursion.
		/// </summary>
		internal void Add(string message, Stopwatch clock)
		{
			m_upToDate = false;
			PerformanceMessage pm = PerformanceMessage.Create(message, clock);
			this.Add(pm);
		}

		/// <summary>
		/// Hides List.Clear without touching the modified flag, so clearing alone does not change
		/// Modified.
		/// </summary>
		public new void Clear()
		{
			base.Clear();
		}

		#region Load, save & Utility

		internal void Save(string fileName)
		{
			Stream stream = File.Create(fileName);

			StreamingContext c = new StreamingContext(
				StreamingContextStates.All, null);

			IFormatter formatter = new BinaryFormatter(null, c);
			formatter.Serialize(stream, this);
			stream.Close();
			stream.Dispose();
			// Set only after Serialize returns, so a save that throws leaves Modified true.
			m_upToDate = true;

		}

		internal static MessageCollection Load(string fileName)
		{
			Stream stream = File.OpenRead(fileName);
			StreamingContext c = new StreamingContext(
				StreamingContextStates.All, null);

			IFormatter formatter = new BinaryFormatter(null, c);
			formatter.Binder = new MessageBinder();
			MessageCollection messages = formatter.Deserialize(stream) as MessageCollection;
			stream.Close();
			stream.Dispose();
			messages.m_upToDate = true;
			return messages;
		} 

		private sealed class MessageBinder : SerializationBinder
		{
			private static readonly Type[] s_allowedTypes = new Type[]
			{
				typeof(MessageCollection),
				typeof(PerformanceMessage),
				typeof(PerformanceMessage[]),
				typeof(List<PerformanceMessage>),
			};

			/// <summary>
			/// Matches on the type's full name only and ignores assemblyName. Any other name
			/// throws, which makes Load fail instead of returning a collection.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (Type allowed in s_allowedTypes)
				{
					if (typeName == allowed.FullName)
						return allowed;
				}
				throw new SerializationException("Unexpected type in performance messages file: " + typeName);
			}
		}

		#endregion
	}

	#endregion

	[Serializable]
	public class PerformanceMessage
	{
		public string String;
		public DateTime Timestamp;

		/// <summary>
		/// Duration and Step are not written to the file, so after Load they hold their default
		/// values.
		/// </summary>
		[NonSerialized]
		public TimeSpan Duration;

		[NonSerialized]
		public Step Step;

		private PerformanceMessage(string msg, DateTime timestamp)
		{
			String = msg;
			Timestamp = timestamp;
		}

		internal static PerformanceMessage Create(string msg, Stopwatch clock)
		{
			string String = msg;
			// Stores elapsed time as an offset from DateTime.MinValue, not as clock time; for
			// example, 1.5 s elapsed gives MinValue plus 1.5 s.
			DateTime Timestamp = DateTime.MinValue.Add(clock.Elapsed);
			return new PerformanceMessage(String, Timestamp);
		}

	}
}

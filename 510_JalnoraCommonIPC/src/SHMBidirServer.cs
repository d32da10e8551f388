using System;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Common.IPC
{
	public class SHMBidirServer:SHMBidirQueue
	{
		public SHMBidirServer(String QueueName) : this(QueueName, null, null)
		{
		}

		/// <summary>
		/// Waits on the given process only (no thread).
		/// </summary>
		public SHMBidirServer(String QueueName, Process waitingProcess) : this(QueueName, waitingProcess, null)
		{
		}

		/// <summary>
		/// Sends on ".Q1" and receives on ".Q2", creating each segment if no peer has yet.
		/// </summary>
		public SHMBidirServer(String QueueName, Process waitingProcess, Thread waitingThread)
			: base(QueueName + ".Q1", QueueName + ".Q2", SharedMemoryCreationFlag.AttachOrCreate, SharedMemoryCreationFlag.AttachOrCreate, waitingProcess, waitingThread)
		{
			//the segment initialization is put inside the constructor!
		}
	}
}

/*
 * Opens an existing queue pair by attaching only, sending on QueueName.Q2 and receiving on
 * QueueName.Q1.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Common.IPC
{
	public class SHMBidirClient:SHMBidirQueue
	{
		public SHMBidirClient(String QueueName) : this(QueueName, null, null)
		{
		}

		public SHMBidirClient(String QueueName, Process waitingProcess, Thread waitingThread)
			: base(QueueName + ".Q2", QueueName + ".Q1", SharedMemoryCreationFlag.Attach, SharedMemoryCreationFlag.Attach, waitingProcess, waitingThread)
		{
		}
	}
}

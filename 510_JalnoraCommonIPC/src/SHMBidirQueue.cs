/*
 * Joins two shared queues from IPCService into one two-way channel. Send writes to the first
 * queue, and every Receive variant reads from the second. Two peers therefore form a link by
 * opening the same names in swapped order. The waiting process and thread go to both queues, and
 * Dispose disposes each queue at most once.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Common.IPC
{
	public class SHMBidirQueue:IDisposable
	{
		private ISharedQueue m_SendQueue;
		private ISharedQueue m_RecvQueue;

		private bool Disposed = false;

		public ISharedQueue SendQueue
		{
			get { return m_SendQueue; }
		}

		public ISharedQueue RecvQueue
		{
			get { return m_RecvQueue; }
		}
		

		public SHMBidirQueue(string QueueName1, string QueueName2, SharedMemoryCreationFlag creationFlag1, SharedMemoryCreationFlag creationFlag2)
			:this(QueueName1, QueueName2, creationFlag1, creationFlag2, null, null)
		{
		}

		public SHMBidirQueue(string QueueName1, string QueueName2, SharedMemoryCreationFlag creationFlag1, SharedMemoryCreationFlag creationFlag2,
			Process waitingProcess, Thread waitingThread)
		{
			// The first name and flag become the send side, and the second name and flag become
			// the receive side.
			m_SendQueue = IPCService.QueueFactory.CreateQueue(QueueName1, creationFlag1, waitingProcess, waitingThread);
			m_RecvQueue = IPCService.QueueFactory.CreateQueue(QueueName2, creationFlag2, waitingProcess, waitingThread);
		}

		public void SetWaitingProcess(Process m_WaitingProcess)
		{
			m_SendQueue.SetWaitingProcess(m_WaitingProcess);
			m_RecvQueue.SetWaitingProcess(m_WaitingProcess);
		}

		public void Send(Object obj)
		{
			m_SendQueue.Enqueue(obj);
		}

		public bool Send(Object obj, int timeout)
		{
			return m_SendQueue.Enqueue(obj, timeout);
		}

		public object Receive()
		{
			object obj = m_RecvQueue.Dequeue();
			return obj;
		}

		/// <summary>
		/// The timeout is passed unchanged to the receive queue, so blocking and timeout behavior
		/// are that queue's.
		/// </summary>
		public object Receive(long timeout)
		{
			object obj = m_RecvQueue.Dequeue(timeout);
			return obj;
		}

		public object ReceiveNonBlocking()
		{
			object obj = m_RecvQueue.DequeueNonBlocking();
			return obj;
		}

		~SHMBidirQueue()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}

		/// <summary>
		/// Nulling the fields and setting the flag make any second Dispose call do nothing.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (!Disposed)
			{
				if (m_SendQueue != null)
				{
					m_SendQueue.Dispose();
				}
				if (m_RecvQueue != null)
				{
					m_RecvQueue.Dispose();
				}
				m_SendQueue = null;
				m_RecvQueue = null;
				Disposed = true;
			}
		}
	}
}

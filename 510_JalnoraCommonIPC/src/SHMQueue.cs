using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Jalnora.Common.IPC
{
	/// <summary>
	/// Named queue in a shared memory segment. Sem counts readable messages, helperSem counts free
	/// writer slots, and the named mutex guards the segment. All three names derive from QueueName,
	/// so instances with the same name in other processes share them.
	/// </summary>
	public class SHMQueue : ISharedQueue, IDisposable
	{
		/// <summary>
		/// 24*1024 = 24576 messages. MAX_SHM_SIZE is 8*1024*1024 = 8388608 bytes.
		/// </summary>
		const int MAX_SEM_COUNT = 24*1024;
		const int MAX_SHM_SIZE = 8*1024*1024;
		/// <summary>
		/// Wait 10000 ms (10 s) before retrying an enqueue into a full segment.
		/// </summary>
		const int SHM_FULL_RETRY_WAIT_TIME = 10000;

		Semaphore helperSem;

		IList<Process> m_WaitingProcesses;
		Thread m_WaitingThread;
		ISegmentQueue m_Segment;
		Semaphore Sem;
		String QueueName;
		SharedMemoryCreationFlag m_CreationFlag;

		bool Disposed = false;

		internal Queue InternalGetQueue()
		{
			Queue queue;

			if (!Disposed)
			{
				using (Access)
				{
					queue = GetQueue();
				}
			}
			else
			{
				// After disposal this returns a one-item queue holding a marker string instead of
				// throwing.
				Queue fail = new Queue();
				fail.Enqueue("Queue Disposed!");
				return fail;
			}
			return queue;
		}

		internal Queue InternalGetQueueEx()
		{
			if (Disposed)
			{
				return InternalGetQueue();
			}
			else
			{
				return GetQueue();
			}
		}

		public object[] CurrentQueueContents()
		{
			object[] contents;

			if (!Disposed)
			{
				using (Access)
				{
					contents = GetQueue().ToArray();
				}
			}
			else
			{
				return new object[0];
			}

			return contents;
		}

		/// <summary>
		/// Returns the mutex that guards the queue, already acquired.
		/// The caller must release it (for instance by disposing it) when done with the queue;
		/// until then only the calling code is accessing the queue.
		/// </summary>
		/// <returns>Acquired mutex for synchronizing the queue access</returns>
		internal IdentitylessMutex InternalGetMutex()
		{
			return Access;
		}

		private IdentitylessMutex GetMutex(bool initiallyOwned, string name)
		{
			return new IdentitylessMutex(initiallyOwned, name);
		}

		private void ReleaseMutex(WaitHandle mutex)
		{
			(mutex as IdentitylessMutex).ReleaseMutex();
		}

		internal IdentitylessMutex InspectorAccessEnqueue, InspectorAccessDequeue;

		/// <summary>
		/// Each read creates a new mutex instance and acquires it. The caller must release it, as
		/// the using blocks do by disposing.
		/// </summary>
		private IdentitylessMutex Access
		{
			get
			{
				IdentitylessMutex mutex = GetMutex(false, MutexName);
				mutex.WaitOne();
				return mutex;
			}
		}

		/// <summary>
		/// A timeout of 0 waits without limit. When accessed is false the mutex is not held, but it
		/// must still be disposed.
		/// </summary>
		private IdentitylessMutex TimedAccess(int timeout, out bool accessed)
		{
			accessed = true;

			if(timeout==0)
				return Access;

			IdentitylessMutex mutex = GetMutex(false,MutexName);

			if (!mutex.WaitOne(timeout))
				accessed = false;
			
			return mutex;
		}

		/// <summary>
		/// The segment is created on first access, and a freshly created one is cleared. Returns
		/// null after disposal.
		/// </summary>
		private ISegmentQueue S
		{
			get
			{
				if (m_Segment == null && !Disposed)
				{
					m_Segment = IPCService.SegmentFactory.CreateSegmentQueue(QueueName, m_CreationFlag, MAX_SHM_SIZE);
					if (m_Segment.ActualCreationFlag == SharedMemoryCreationFlag.Create)
					{
						m_Segment.Clear();
					}
				}
				return m_Segment;
			}
		}

		private string MutexName
		{
			get { return QueueName + ".mutex"; }
		}

		private string SemaphoreName
		{
			get { return QueueName + ".semaphore"; }
		}
		
		private string SemaphoreHelperName
		{
			get { return QueueName + ".helper.semaphore"; }
		}

		internal SHMQueue(string QueueName, SharedMemoryCreationFlag creationFlag): this(QueueName, creationFlag, null, null)
		{			
		}

		internal SHMQueue(string QueueName, SharedMemoryCreationFlag creationFlag, Process waitingProcess, Thread waitingThread)
		{
			this.QueueName = QueueName;
			m_WaitingProcesses = new List<Process>();
			SetWaitingProcess(waitingProcess);

			m_WaitingThread = waitingThread;
			// Initial counts apply only when the named semaphore is first created. Otherwise the
			// counts already shared with the peer process are used.
			Sem = new Semaphore(0, MAX_SEM_COUNT, SemaphoreName);
			helperSem = new Semaphore(MAX_SEM_COUNT, MAX_SEM_COUNT, SemaphoreHelperName);

			m_CreationFlag = creationFlag;
			//For contructing, we need to trigger SharedSegment Construction
			if (creationFlag == SharedMemoryCreationFlag.Create || creationFlag == SharedMemoryCreationFlag.AttachOrCreate)
			{
				// Reading Count forces the segment to exist before any peer attaches.
				int cnt = S.Count;
			}
		}

		public void SetWaitingProcess(Process m_WaitingProcess)
		{
			if (m_WaitingProcess != null)
			{
				lock (m_WaitingProcesses)
				{
					m_WaitingProcesses.Add(m_WaitingProcess);
				}
			}
		}

		/// <summary>
		/// Inserts an object/message into the SharedMemoryQueue. This method will block until the queue is accessible for writting
		/// </summary>
		/// <param name="obj">@p obj is an object to be inserted in the queue</param>
		public void Enqueue(object obj)
		{
			this.Enqueue(obj, 0);
		}

		/// <summary>
		/// Inserts an object/message into the SharedMemoryQueue
		/// </summary>
		/// <param name="obj">@p obj is an object to be inserted in the queue</param>
		/// <param name="timeout">@p timeout is the time, in miliseconds, the method will try to acquire the lock
		///												0 is synonym of infinit</param>
		/// <returns>Returns true if the objetc was successful included in the queue
		/// 								false if the timeout elapsed when trying to access the queue</returns>
		public bool Enqueue(object obj, int timeout)
		{
			bool accessed;
			bool isOk = true;

			CheckProcessExited();
			// Reserves a writer slot before taking the mutex. It is given back here only on
			// timeout.
			helperSem.WaitOne();
			//Tries to enqueue. If the SHM is full just try again
			do
			{
			
			using ((IDisposable)TimedAccess(timeout, out accessed))
			{
				if (!accessed) //FAILED
				{
					helperSem.Release();
					return false;
				}
				else
				{
					// On a full segment the using block releases the mutex before the sleep, so
					// readers can drain it meanwhile.
					if (isOk = S.Enqueue(obj))
					{
						// A message is signalled to readers only after the write succeeded.
						Sem.Release();
						WriteToOutput("Enqueue", obj);
					}
				}	
			}
			if (!isOk)
			{
				WriteToOutput("Enqueue FAILED, (SHM full), will retry soon -" + S.Count.ToString());
				
				Thread.Sleep(SHM_FULL_RETRY_WAIT_TIME);
			}
			}while(!isOk);
			return true;
		}

		public object Dequeue()
		{
			return Dequeue(-1);
		}

		/// <summary>
		/// Removes and returns the object at the beginning of the queue.
		/// If there is no object in the queue the caller is blocked until one is available.
		/// </summary>
		/// <param name="timeout">The time, in milliseconds, to wait if there are no other objects in the queue;
		/// -1 if it should wait indefinitely. 
		/// </param>
		/// <returns>The object that is removed from the beginning of the queue.</returns>
		public object Dequeue(long timeout)
		{
			IdentitylessMutex mutex = GetMutex(false, MutexName);

			// The message count is taken before the mutex, so a reader holds a message before
			// contending for access.
			WaitHandle[] syncObj = new WaitHandle[2] { Sem, mutex };

			WriteToOutput("DequeueWait");
			CheckProcessExited();

			// With nothing to watch and no timeout it waits without limit. Otherwise it polls
			// every WAIT_TIME ms to check for exited peers.
			if (m_WaitingProcesses.Count == 0 && m_WaitingThread == null && timeout == -1)
			{
				MTAWaitAllWrapper.WaitAll(syncObj);
			}
			else
			{
				long currentWaitTime = 0;
				while (!MTAWaitAllWrapper.WaitAll(WAIT_TIME, syncObj))
				{
					CheckProcessExited();
					if (timeout != -1)
					{
						// The timeout is counted in 5000 ms steps. For example, 12000 throws after
						// the third failed wait, about 15 s.
						currentWaitTime = currentWaitTime + WAIT_TIME;
						if (currentWaitTime >= timeout)
						{
							throw new TimeoutException("Dequeue wait time expired (" + timeout.ToString() + ")");
						}
					}
				}
			}

			// Gives a writer slot back once a message is claimed.
			helperSem.Release();

			try
			{

				CheckProcessExited();
				object obj = S.Dequeue();
				WriteToOutput("Dequeue");

				return obj;
			}
			finally
			{
				ReleaseMutex(mutex);
			}
		}

		public object DequeueNonBlocking()
		{
			IdentitylessMutex mutex = GetMutex(false, MutexName);
			WaitHandle[] syncObj = new WaitHandle[2] { Sem, mutex };

			CheckProcessExited();
			//try to acquire mutex
			if(!MTAWaitAllWrapper.WaitAll(1, syncObj))
			{
				return null;
			}

			helperSem.Release();

			try
			{
				CheckProcessExited();
				object obj=S.Dequeue();
				WriteToOutput("DenqueueNB: " + S.Count.ToString());

				return obj;
			}
			
			finally
			{
				ReleaseMutex(mutex);
			}
		}

		public object Peek()
		{
			object retval;
			using (Access)
			{
				retval = S.Peek();
			}
			return retval;
		}

		public int Count
		{
			get
			{
				int retVal;
				using (Access)
				{
					retVal = S.Count;
				}

				return retVal;
			}
		}

		public void Clear()
		{
			WriteToOutput("Clear Queue");
			using (Access)
			{
				//decrementa o semáforo
				for (int i = S.Count; i > 0; i--)
				{
					Sem.WaitOne();
					helperSem.Release();
				}

				S.Clear();
			}
		}


		const int WAIT_TIME = 5000;
		/// <summary>
		/// Five checks with 1000 ms sleeps between them, about 4 s in all.
		/// </summary>
		const int PROCESS_EXITED_COUNT = 5;

		public void WriteToOutput(string operation)
		{
		}

		public void WriteToOutput(string operation, object msg)
		{
		}

		private string parse_msg(Object msg)
		{
			// Formats int arrays as "{1, 2, 3 }" and an empty one as "{ }". Null becomes "!".
			if (msg == null) { return "!"; }

			int[] i = msg as int[];

			if (null == i)
			{
				return msg.ToString();
			}

			string str = "{";

			for (int ii = 0; ii < i.Length - 1; ii++)
			{
				str += i[ii].ToString() + ", ";
			}

			str += i.Length == 0 ? " }" : i[i.Length - 1].ToString() + " }";

			return str;
		}

		/// <summary>
		/// Throws when the watched thread is dead. Otherwise returns as soon as a watched process
		/// still runs, removing exited ones. The first exited process found is reported, or else
		/// the current process.
		/// </summary>
		private void CheckProcessExited()
		{
			if (m_WaitingThread != null)
			{
				if (!m_WaitingThread.IsAlive)
				{
					throw new ProcessExitedException(Process.GetCurrentProcess());
				}
			}
			else
			{
				Process notRunningProcess = null;
				int loop = 0;
				while (loop < PROCESS_EXITED_COUNT)
				{
					lock (m_WaitingProcesses)
					{
						// Iterates a copy so entries can be removed from the list during the loop.
						Process[] waitingProcessesCopy = new Process[m_WaitingProcesses.Count];
						m_WaitingProcesses.CopyTo(waitingProcessesCopy, 0);
						for (int i = 0; i < waitingProcessesCopy.Length; i++)
						{
							Process p = waitingProcessesCopy[i];
							if (p != null && p.HasExited)
							{
								m_WaitingProcesses.Remove(p);
								if (notRunningProcess == null)
								{
									notRunningProcess = p;
								}
							}
						}
						//Found a running process.
						if (m_WaitingProcesses.Count > 0)
							return;
						loop++;
						if (loop < PROCESS_EXITED_COUNT)
							Thread.Sleep(1000);
					}
				}
				throw new ProcessExitedException(notRunningProcess ?? Process.GetCurrentProcess());
			}
		}

		private Queue GetQueue()
		{
			return S.GetCopyOfQueue();
		}

		~SHMQueue()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}

		private void Dispose(bool disposing)
		{
			if (!Disposed)
			{
				// The segment is disposed only if it was created. Later reads of S return null.
				if (m_Segment != null)
				{
					this.S.Dispose();
					m_Segment = null;
				}
				Sem.Close();
				helperSem.Close();
				Sem = null;
				helperSem = null;
				Disposed = true;
			}
		}
	}
}

/*
 * Turns a named semaphore of count 1 from IPCService into a mutex, so processes opening the same
 * name exclude each other. Ownership is a flag on this instance rather than on a thread. While the
 * instance owns the semaphore, further WaitOne calls only raise mutexCount. ReleaseMutex gives the
 * semaphore back once that count falls to zero. Dispose releases every level still held before it
 * closes the semaphore.
 */
using System;
using System.Threading;
using Jalnora.Common.Exceptions;

namespace Jalnora.Common.IPC
{
	public class IdentitylessMutex : WaitHandle
	{
		private ISemaphore sem;
		private bool owner;
		private bool Disposed;
		public short mutexCount;
		private bool isDisposable;

		public IdentitylessMutex(bool initiallyOwned, string name) : this(initiallyOwned, name, true)
		{
		}

		public IdentitylessMutex(bool initiallyOwned, string name, bool isDisposable)
		{
			this.isDisposable = isDisposable;
			this.sem = IPCService.SemaphoreFactory.CreateSemaphore(1, 1, name);
			// Pointing SafeWaitHandle at the shared semaphore makes code that reads the handle
			// directly wait on that semaphore.
			SafeWaitHandle = this.sem.SafeWaitHandle;
			if (initiallyOwned)
			{
				WaitOne();
			}
			return;
		}

		public bool UnsafeSetOwner(bool owner)
		{
			var lOwner = this.owner;
			this.owner = owner;
			// Tries to take the semaphore without waiting. The count is reset to 1 when ownership
			// is forced or the take succeeds, and the previous owner flag is returned.
			var result = sem.WaitOne(0);
			if (owner || result)
			{
				mutexCount = 1;
			}
			return lOwner;
		}

		public void WaitOneUnsafe()
		{
			WaitOne();
			owner = false;
		}

		public override bool WaitOne()
		{
			if (!owner)
			{
				sem.WaitOne();
				owner = true;
			}
			mutexCount = (short) (mutexCount + 1);
			return (owner);
		}

		public override bool WaitOne(int millisecondsTimeout, bool exitContext)
		{
			if (!owner)
			{
				owner = sem.WaitOne(millisecondsTimeout, exitContext);
			}
			if (owner)
			{
				mutexCount = (short) (mutexCount + 1);
			}
			return (owner);
		}

		public override bool WaitOne(TimeSpan timeout, bool exitContext)
		{
			if (!owner)
			{
				owner = sem.WaitOne((int)timeout.TotalMilliseconds, exitContext);
			}
			if (owner)
			{
				mutexCount = (short) (mutexCount + 1);
			}
			return (owner);
		}

		public void ReleaseMutexUnsafe()
		{
			UnsafeSetOwner(true);
			ReleaseMutex();
		}

		public void ReleaseMutex()
		{
			if (owner)
			{
				mutexCount = (short) (mutexCount - 1);
				// Only the outermost release frees the semaphore: after two WaitOne calls the
				// count goes 2, 1, 0, and only the second ReleaseMutex calls Release.
				if (mutexCount == 0)
				{
					owner = false;
					try
					{
						sem.Release();
					}
					catch (SemaphoreFullException exception)
					{
						ExceptionManager.LogException(exception);
					}
				}
				return;
			}
			else
			{
				throw new ApplicationException("Mutex not owned");
			}
		}

		public override void Close()
		{
			if (sem != null && isDisposable)
			{
				sem.Close();
				sem = null;
			}
		}

		~IdentitylessMutex()
		{
			// The finalizer forces isDisposable, so the semaphore is closed even for instances
			// built to keep it open.
			isDisposable = true;
			Dispose(false);
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			Dispose(true);
		}

		protected override void Dispose(bool disposing)
		{
			if (!Disposed)
			{
				while (owner)
				{
					ReleaseMutex();
				}
				if (isDisposable)
				{
					this.Close();
					Disposed = true;
				}
			}
		}

		[Obsolete("Use the SafeWaitHandle property instead.", false)]
		public override IntPtr Handle
		{
			get { return sem.Handle; }
			set { sem.Handle = value; }
		}
	}
}

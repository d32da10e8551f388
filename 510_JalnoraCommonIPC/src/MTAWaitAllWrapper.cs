using System;
using System.Threading;
using Jalnora.Common.IPC;

namespace Jalnora.Common.IPC
{
	/// <summary>
	/// This class should be used for executing a Synchronized.WaitAll
	/// if the thread is created by a com interface.
	/// This is due to the fact that the hosting thread is in STA.
	/// So a new thread is created in MTA
	/// and it is used to execute the waitAll...
	/// </summary>
	public class MTAWaitAllWrapper
	{
		private readonly WaitHandle[] waitHandles;
		private readonly int millisecondsTimeout;
		private bool waitResult;
		private Exception error;

		private MTAWaitAllWrapper(int millisecondsTimeout, params WaitHandle[] waitHandles)
		{
			if (waitHandles == null)
			{
				throw new ArgumentNullException("waitHandles");
			}
			this.waitHandles = waitHandles;
			this.millisecondsTimeout = millisecondsTimeout;
		}

		private void WaitAll()
		{
			// WaitHandle.WaitAll on several handles is not supported on an STA thread. Such waits
			// run on a temporary MTA thread that is joined before returning.
			if (this.waitHandles.Length > 1 && Thread.CurrentThread.GetApartmentState() != ApartmentState.MTA)
			{
				Thread thread = new Thread(new ThreadStart(this.OnWaitAll));
				thread.Name = "GX MTAWait";
				thread.SetApartmentState(ApartmentState.MTA);
				thread.Start();
				thread.Join();
				return;
			}
			this.OnWaitAll();
		}

		private void OnWaitAll()
		{
			try
			{
				this.waitResult = WaitHandle.WaitAll(this.waitHandles, this.millisecondsTimeout, false);
			}
			catch (Exception exc)
			{
				// Exceptions are stored rather than thrown on the helper thread.
				this.error = exc;
			}
		}

		/// <summary>
		/// Acquires handles one at a time in array order, each without limit. Returns false if a
		/// wait throws, for example on a closed handle, and handles already taken stay held.
		/// </summary>
		public static bool WaitAll(params WaitHandle[] waitHandles)
		{
			foreach (WaitHandle waitHandle in waitHandles)
			{
				try
				{
					waitHandle.WaitOne();
				}
				catch (Exception)
				{
					//Pode dar erro se o semáforo for destruído
					return false;
				}
			}
			return true;
		}

		public static bool WaitAll(int millisecondsTimeout, WaitHandle[] waitHandles)
		{
			DateTime dStart = DateTime.Now;
			for (int i = 0; i < waitHandles.Length; i++)
			{
				int iTimeDiff = (int)DateTime.Now.Subtract(dStart).TotalMilliseconds;
				// Below 500 ms each handle gets the full timeout, otherwise the remaining budget.
				// For example, 5000 ms with 1200 ms spent on the first leaves 3800 ms.
				int timeout = millisecondsTimeout < 500 ? millisecondsTimeout : millisecondsTimeout - iTimeDiff;
				if (timeout < 0)
				{
					ReleaseAll(i, waitHandles);
					return false;
				}
				if (!waitHandles[i].WaitOne(timeout, false))
				{
					ReleaseAll(i, waitHandles);
					return false;
				}
			}
			return true;
		}

		private static void ReleaseAll(int CurI, WaitHandle[] waitHandles)
		{
			
			// Releases only the handles acquired before the failing index, and only Semaphore or
			// IdentitylessMutex ones.
			for (int i = 0; i < CurI; i++)
			{
				var semaphore = waitHandles[i] as Semaphore;
				var mutex = waitHandles[i] as IdentitylessMutex;
				if (semaphore != null)
					semaphore.Release();
				else if (mutex != null)
					mutex.ReleaseMutex();
			}
		}
	}

}

/*
 * A busy-flag lock whose three methods all synchronize on the instance: getMutex polls every
 * millisecond until the flag is clear and then sets it, and releaseMutex clears it.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;

namespace com.elderen.ui {
	public class Mutex
	{
		private bool mutex;

		[MethodImpl(MethodImplOptions.Synchronized)]
		public bool isAvailable()
		{
			return !mutex;
		}


		[MethodImpl(MethodImplOptions.Synchronized)]
		public void getMutex()
		{
			while(mutex)
			{
				try
				{
					Thread.Sleep(1);
				}
				catch(Exception){}
			}
			mutex = true;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void releaseMutex()
		{
			mutex = false;
		}
	}
}

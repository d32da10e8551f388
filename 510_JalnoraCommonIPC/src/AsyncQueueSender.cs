/*
 * Lets callers hand objects to a shared bidirectional queue without waiting for the queue's own
 * Send. Send copies each object into a 128-slot ring buffer and returns, and a background thread
 * started by the constructor forwards the slots to the queue in the order they were written. The
 * available semaphore counts free slots and the work semaphore counts filled ones, so Send blocks
 * only while all slots are full and the thread sleeps while none are.
 */
using System;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using System.Threading;

namespace Jalnora.Common.IPC
{
	public  class AsyncQueueSender
	{
		public object[] asyncQueue = new object[ASYNC_QUEUE_SIZE];

		public int currentRead;
		public int currentWrite;

		public const int ASYNC_QUEUE_SIZE = 128;

		Semaphore availSemaphore;
		Semaphore workSemaphore;

		Thread queueThread;

		SHMBidirQueue queue;

		public AsyncQueueSender(string name, SHMBidirQueue queue)
		{
			this.queue=queue;

			queueThread=new Thread(new ThreadStart(QueueThreadWatcher));

			queueThread.Name=name+"Thread";

			availSemaphore=new Semaphore(ASYNC_QUEUE_SIZE, ASYNC_QUEUE_SIZE);
			workSemaphore=new Semaphore(0, ASYNC_QUEUE_SIZE);
			
			queueThread.IsBackground=true;
			queueThread.Start();
		}

		public void QueueThreadWatcher()
		{
			try
			{
				while(true)
				{
					workSemaphore.WaitOne();

					queue.Send(asyncQueue[currentRead]);

					// Nulling the slot drops its reference once it is sent, and the modulo wraps
					// the read index from 127 back to 0, matching the write side.
					asyncQueue[currentRead++]=null;
					currentRead%=ASYNC_QUEUE_SIZE;
					availSemaphore.Release();
				}
			}
			catch(Exception e)
			{
				ExceptionManager.LogException(e, MessageLevel.Debug);
			}
		}

		public void Send(object obj)
		{
			availSemaphore.WaitOne();

			asyncQueue[currentWrite++]=obj;
			currentWrite%=ASYNC_QUEUE_SIZE;

			workSemaphore.Release();
		}
	}
}

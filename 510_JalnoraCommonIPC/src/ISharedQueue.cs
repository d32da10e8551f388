/*
 * Contract for a disposable queue with blocking, timed and non-blocking dequeues, plain and timed
 * enqueues, an array of its contents and a waiting process to register.
 */
using System;

namespace Jalnora.Common.IPC
{
	public interface ISharedQueue : IDisposable
	{
		void SetWaitingProcess( System.Diagnostics.Process m_WaitingProcess );
		object Dequeue();
		object Dequeue(long timeout);
		object DequeueNonBlocking();
		void Enqueue( object obj );
		bool Enqueue( object obj, int timeout );
		void Clear();
		int Count { get; }
		object[] CurrentQueueContents();
	}
}

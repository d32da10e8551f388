using System.Collections;
using Win32Native = Jalnora.Common.Helpers.SharedMemory.Win32Native;

namespace Jalnora.Common.IPC.Local
{
	public sealed partial class LocalSegmentQueue
	{
		/// <summary>
		/// Returns the messages in the queue, in order, read from a private copy of the segment
		/// without taking any out of it.
		/// </summary>
		public unsafe Queue GetCopyOfQueue()
		{
			Queue queue = new Queue();
			if ( this.Count == 0 )
				return queue;

			byte[] copy = new byte[actualSize];
			fixed ( byte* pCopy = copy )
			{
				Win32Native.CopyMemory( (long)pCopy, (long)nativePointer.ToPointer(), actualSize );
				LocalSegmentQueue copyQueue = new LocalSegmentQueue( pCopy, actualSize );
				while ( copyQueue.Count != 0 )
					queue.Enqueue( copyQueue.Dequeue() );
			}
			return queue;
		}
	}
}

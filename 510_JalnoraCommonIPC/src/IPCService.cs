using Jalnora.Common.IPC.Local;

namespace Jalnora.Common.IPC
{
	/// <summary>
	/// The factories of the shared segments, queues and semaphores the IPC classes are built on.
	/// </summary>
	public static class IPCService
	{
		static readonly ISegmentFactory segmentFactory = new LocalSegmentFactory();
		static readonly ISharedQueueFactory queueFactory = new LocalSharedQueueFactory();
		static readonly ISemaphoreFactory semaphoreFactory = new LocalSemaphoreFactory();

		public static ISegmentFactory SegmentFactory
		{
			get { return segmentFactory; }
		}

		public static ISharedQueueFactory QueueFactory
		{
			get { return queueFactory; }
		}

		public static ISemaphoreFactory SemaphoreFactory
		{
			get { return semaphoreFactory; }
		}

		/// <summary>
		/// The knowledge base the processes talking over IPC work on (604's Requests.Interop sets it
		/// with its KB; Guid.Empty when none is open).
		/// </summary>
		public static System.Guid KBGuid { get; set; }
	}
}

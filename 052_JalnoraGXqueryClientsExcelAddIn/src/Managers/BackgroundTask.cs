using System;
using System.Threading;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Work run on a thread of its own; OnWorkCompleted is called on that thread when the work
	/// ends, failed or not (an abort ends it as Aborted).
	/// </summary>
	internal class BackgroundTask
	{
		private static int s_LastId;

		public BackgroundTask(BackgroundTaskTypes type)
		{
			Id = Interlocked.Increment(ref s_LastId);
			Type = type;
		}

		public int Id { get; private set; }

		public BackgroundTaskTypes Type { get; private set; }

		public Action DoWork { get; set; }

		public Action<BackgroundTaskResult> OnWorkCompleted { get; set; }

		internal Thread Thread { get; set; }

		protected virtual void Work()
		{
			if (DoWork != null)
				DoWork();
		}

		internal void Run()
		{
			BackgroundTaskResult result;
			try
			{
				Work();
				result = new BackgroundTaskResult(BackgroundTaskResultType.Normal, null);
			}
			catch (ThreadAbortException)
			{
				Thread.ResetAbort();
				result = new BackgroundTaskResult(BackgroundTaskResultType.Aborted, null);
			}
			catch (Exception e)
			{
				result = new BackgroundTaskResult(BackgroundTaskResultType.Error, e);
			}
			if (OnWorkCompleted != null)
				OnWorkCompleted(result);
		}
	}
}

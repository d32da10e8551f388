using System;
using System.Collections.Generic;
using System.Threading;
using Jalnora.Common.Helpers.Threading.Internal;

namespace Jalnora.Common.Helpers.Threading
{
	/// <summary>
	/// Runs queued callbacks on pool threads and lets the caller wait until none is left. After
	/// Shutdown no work item is accepted and those not yet started are canceled.
	/// </summary>
	public class SmartThreadPool : IWorkItemsGroup, IDisposable
	{
		private readonly object m_Lock = new object();
		private readonly List<WorkItem> m_Pending = new List<WorkItem>();
		private readonly ManualResetEvent m_Idle = new ManualResetEvent(true);
		private bool m_Shutdown;
		private static System.Globalization.CultureInfo s_DefaultUICulture;

		/// <summary>
		/// The UI culture the threads doing the program's work take; unless set, the culture new
		/// threads get (or else this thread's).
		/// </summary>
		public static System.Globalization.CultureInfo DefaultUICulture
		{
			get { return s_DefaultUICulture ?? System.Globalization.CultureInfo.DefaultThreadCurrentUICulture ?? System.Globalization.CultureInfo.CurrentUICulture; }
			set { s_DefaultUICulture = value; }
		}

		public IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state)
		{
			return QueueWorkItem(callback, state, null);
		}

		/// <summary>
		/// Queues the callback; once it has run (not when canceled), the post-execute callback is
		/// handed its result on the same pool thread.
		/// </summary>
		public IWorkItemResult QueueWorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecute)
		{
			WorkItem workItem = new WorkItem(callback, state, postExecute);
			workItem.OnWorkItemCompleted += WorkItemCompleted;
			lock (m_Lock)
			{
				if (m_Shutdown)
					throw new InvalidOperationException("The thread pool has been shut down.");
				m_Pending.Add(workItem);
				m_Idle.Reset();
			}
			ThreadPool.QueueUserWorkItem(delegate { workItem.Execute(); });
			return workItem;
		}

		private void WorkItemCompleted(WorkItem workItem)
		{
			lock (m_Lock)
			{
				m_Pending.Remove(workItem);
				if (m_Pending.Count == 0)
					m_Idle.Set();
			}
		}

		public void WaitForIdle()
		{
			m_Idle.WaitOne();
		}

		public void Shutdown()
		{
			WorkItem[] pending;
			lock (m_Lock)
			{
				m_Shutdown = true;
				pending = m_Pending.ToArray();
			}
			foreach (WorkItem workItem in pending)
				workItem.Cancel();
		}

		/// <summary>Shuts the pool down, as leaving a using block over it does.</summary>
		public void Dispose()
		{
			Shutdown();
		}
	}
}

using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Threading;

namespace Jalnora.Architecture.Common.Threading
{
	/// <summary>
	/// A pool for knowledge base work: the work items queued are held until Start, which hands them
	/// to pool threads; WaitForIdle waits until every started item is done.
	/// </summary>
	public class KBThreadPool
	{
		private readonly List<Tuple<WorkItemCallback, object, PostExecuteWorkItemCallback>> m_Queued = new List<Tuple<WorkItemCallback, object, PostExecuteWorkItemCallback>>();
		private readonly SmartThreadPool m_Pool = new SmartThreadPool();

		public void QueueWorkItem(WorkItemCallback callback, object state)
		{
			QueueWorkItem(callback, state, null);
		}

		/// <summary>
		/// Written from its caller (664's ImportToolWindow): the post-execute callback is handed the
		/// item's result once the item has run, on the item's pool thread.
		/// </summary>
		public void QueueWorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecute)
		{
			lock (m_Queued)
				m_Queued.Add(Tuple.Create(callback, state, postExecute));
		}

		public void Start()
		{
			Tuple<WorkItemCallback, object, PostExecuteWorkItemCallback>[] items;
			lock (m_Queued)
			{
				items = m_Queued.ToArray();
				m_Queued.Clear();
			}
			foreach (var item in items)
				m_Pool.QueueWorkItem(item.Item1, item.Item2, item.Item3);
		}

		public void WaitForIdle()
		{
			m_Pool.WaitForIdle();
		}
	}
}

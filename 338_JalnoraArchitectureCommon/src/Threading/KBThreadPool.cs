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
		private readonly List<KeyValuePair<WorkItemCallback, object>> m_Queued = new List<KeyValuePair<WorkItemCallback, object>>();
		private readonly SmartThreadPool m_Pool = new SmartThreadPool();

		public void QueueWorkItem(WorkItemCallback callback, object state)
		{
			lock (m_Queued)
				m_Queued.Add(new KeyValuePair<WorkItemCallback, object>(callback, state));
		}

		public void Start()
		{
			KeyValuePair<WorkItemCallback, object>[] items;
			lock (m_Queued)
			{
				items = m_Queued.ToArray();
				m_Queued.Clear();
			}
			foreach (var item in items)
				m_Pool.QueueWorkItem(item.Key, item.Value);
		}

		public void WaitForIdle()
		{
			m_Pool.WaitForIdle();
		}
	}
}

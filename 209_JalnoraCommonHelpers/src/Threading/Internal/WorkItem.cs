using System;
using System.Threading;

namespace Jalnora.Common.Helpers.Threading.Internal
{
	/// <summary>
	/// One queued callback and its outcome. The result, or the exception the callback threw, is
	/// kept for GetResult; a work item canceled before it starts never runs.
	/// </summary>
	internal class WorkItem : IWorkItemResult, IInternalWorkItemResult
	{
		private readonly WorkItemCallback m_Callback;
		private readonly object m_State;
		private readonly PostExecuteWorkItemCallback m_PostExecute;
		private readonly ManualResetEvent m_Done = new ManualResetEvent(false);
		private readonly object m_Lock = new object();
		private bool m_Started;
		private bool m_Canceled;
		private object m_Result;
		private Exception m_Exception;

		public event WorkItemStateCallback OnWorkItemStarted;
		public event WorkItemStateCallback OnWorkItemCompleted;

		public WorkItem(WorkItemCallback callback, object state, PostExecuteWorkItemCallback postExecute = null)
		{
			m_Callback = callback;
			m_State = state;
			m_PostExecute = postExecute;
		}

		public void Execute()
		{
			lock (m_Lock)
			{
				if (m_Canceled)
					return;
				m_Started = true;
			}

			if (OnWorkItemStarted != null)
				OnWorkItemStarted(this);
			try
			{
				m_Result = m_Callback(m_State);
			}
			catch (Exception e)
			{
				m_Exception = e;
			}
			m_Done.Set();
			// The post-execute callback is handed the finished item on this thread, before the item
			// counts as completed (so a wait for idle waits for it too); what it throws goes nowhere.
			if (m_PostExecute != null)
			{
				try
				{
					m_PostExecute(this);
				}
				catch (Exception)
				{
				}
			}
			Complete();
		}

		private void Complete()
		{
			m_Done.Set();
			if (OnWorkItemCompleted != null)
				OnWorkItemCompleted(this);
		}

		public bool Cancel()
		{
			lock (m_Lock)
			{
				if (m_Started || m_Canceled)
					return false;
				m_Canceled = true;
			}
			Complete();
			return true;
		}

		public object GetResult() { return GetResult(Timeout.Infinite, true, null); }
		public object GetResult(int millisecondsTimeout, bool exitContext) { return GetResult(millisecondsTimeout, exitContext, null); }
		public object GetResult(TimeSpan timeout, bool exitContext) { return GetResult((int)timeout.TotalMilliseconds, exitContext, null); }
		public object GetResult(TimeSpan timeout, bool exitContext, WaitHandle cancelWaitHandle) { return GetResult((int)timeout.TotalMilliseconds, exitContext, cancelWaitHandle); }
		public object GetResult(out Exception e) { return GetResult(Timeout.Infinite, true, null, out e); }
		public object GetResult(int millisecondsTimeout, bool exitContext, out Exception e) { return GetResult(millisecondsTimeout, exitContext, null, out e); }
		public object GetResult(TimeSpan timeout, bool exitContext, out Exception e) { return GetResult((int)timeout.TotalMilliseconds, exitContext, null, out e); }
		public object GetResult(TimeSpan timeout, bool exitContext, WaitHandle cancelWaitHandle, out Exception e) { return GetResult((int)timeout.TotalMilliseconds, exitContext, cancelWaitHandle, out e); }

		/// <summary>
		/// Throws the callback's exception, wrapped, where the overloads with an out parameter
		/// hand it back.
		/// </summary>
		public object GetResult(int millisecondsTimeout, bool exitContext, WaitHandle cancelWaitHandle)
		{
			Exception e;
			object result = GetResult(millisecondsTimeout, exitContext, cancelWaitHandle, out e);
			if (e != null)
				throw new WorkItemResultException("The work item callback failed.", e);
			return result;
		}

		public object GetResult(int millisecondsTimeout, bool exitContext, WaitHandle cancelWaitHandle, out Exception e)
		{
			WaitHandle[] handles = (cancelWaitHandle == null) ? new WaitHandle[] { m_Done } : new WaitHandle[] { m_Done, cancelWaitHandle };
			int signaled = WaitHandle.WaitAny(handles, millisecondsTimeout, exitContext);
			if (signaled == WaitHandle.WaitTimeout)
				throw new WorkItemTimeoutException("The work item did not complete in time.");
			if (signaled != 0 || m_Canceled)
				throw new WorkItemCancelException("The work item was canceled.");
			e = m_Exception;
			return m_Result;
		}

		public bool IsCompleted
		{
			get { return m_Done.WaitOne(0, false); }
		}

		public bool IsCanceled
		{
			get { return m_Canceled; }
		}

		public object State
		{
			get { return m_State; }
		}

		public WorkItemPriority WorkItemPriority
		{
			get { return WorkItemPriority.Normal; }
		}

		public object Result
		{
			get { return GetResult(); }
		}

		public object Exception
		{
			get { return m_Exception; }
		}
	}
}

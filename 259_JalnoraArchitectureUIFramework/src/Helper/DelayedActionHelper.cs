/*
 * Collects callbacks and runs them together on the UI thread after a delay, restarting the
 * one-shot timer on each add so that rapid calls collapse into one run. The list is swapped under
 * the lock, so callbacks added while a run is in progress go to a fresh list. They then get their
 * own run THRESHOLD milliseconds after it ends.
 */
using System;
using System.Collections.Generic;
using System.Threading;

using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Services;


namespace Jalnora.Architecture.UI.Framework.Helper
{

	public class DelayedActionHelper
	{
		System.Threading.Timer m_delay;
		private int THRESHOLD = 800;
		object m_thisLock = new object();
		bool m_Executing = false;

		IList<Action> m_CallBackList = new List<Action>();
		

		void DelayedAction()
		{
			// The timer fires on a thread-pool thread, so the work is reposted to the UI thread.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke(new Action(() => DelayedAction()));
				return;
			}

			IList<Action> list;
			
			lock (m_thisLock)
			{
				list = m_CallBackList;
				m_CallBackList = new List<Action>();
				m_Executing = true;
			}

			foreach (Action callback in list)
			{
				try
				{
					callback.Invoke();
				}catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}
			}

			lock(m_thisLock){
				m_Executing = false;
				if (m_CallBackList.Count>0) {
					TriggerTime(THRESHOLD);
				}
			}
		}

        public void AddCallBack(Action callback)
        {
            AddCallBack(callback, THRESHOLD);
        }

        public void AddCallBack(Action callback, int dueTime)
		{
			lock (m_thisLock)
			{
				// A delegate already queued is not added twice; with the default 800 ms, adds at 0
				// and 500 ms run once at about 1300 ms.
				if (!m_CallBackList.Contains(callback))
				{
					this.m_CallBackList.Add(callback);
				}
				if(!m_Executing){
					TriggerTime(dueTime);
				}
			}
		}

		/// <summary>
		/// With restartTimer false, a run already pending keeps its time and takes the callback
		/// along, so calls coming faster than dueTime still run every dueTime.
		/// </summary>
		public void AddCallBack(Action callback, int dueTime, bool restartTimer)
		{
			lock (m_thisLock)
			{
				bool pending = m_CallBackList.Count > 0;
				if (!m_CallBackList.Contains(callback))
				{
					this.m_CallBackList.Add(callback);
				}
				if (!m_Executing && (restartTimer || !pending))
				{
					TriggerTime(dueTime);
				}
			}
		}

		private void TriggerTime(int dueTime)
		{
            if (m_delay != null)
                m_delay.Dispose();
			// A period of -1 makes the timer fire only once.
			m_delay = new System.Threading.Timer((Object obj) => DelayedAction(), null, dueTime, -1);
		}

        public void Dispose()
        {
            if (m_delay != null)
                m_delay.Dispose();
        }
	}
}

/*
 * Runs a low-priority background thread that calls the sink's timerEvent once per timeout period.
 * The wait is split into one-second sleeps, so a stopTimer call, which sets mustEnd, is noticed
 * within about a second. While the timer is disabled, the loop keeps running but skips the
 * callback. startTimer creates a thread only when none is recorded.
 */
using System.Threading;
namespace com.elderen.ui
{
	public  class GXTimer
	{
		private static log4net.ILog log = log4net.LogManager.GetLogger(typeof(GXTimer));

		private ITimerSink sink;
		private int timeout;
		private int TIMEOUT_TICK = 1000;
		private bool enabled;

		private bool mustEnd;
		private System.Threading.Thread m_Thread;

		public GXTimer(ITimerSink sink)
		{

			this.sink = sink;
			enabled = true;
			mustEnd = false;
		}
		
		public  void  setTimeout(int timeout)
		{
			this.timeout = timeout;
		}
		
		public  void  setEnabled(bool enabled)
		{
			this.enabled = enabled;
		}
		
		public  bool getEnabled()
		{
			return enabled;
		}
		
		public  void  stopTimer()
		{
			mustEnd = true;
			m_Thread = null;
		}
		
		public  bool isAlive()
		{
			return m_Thread !=null;
		}
		
		public  void  startTimer()
		{
			if (m_Thread == null)
			{
				m_Thread = new System.Threading.Thread(new ThreadStart(run));
                                if (log.IsDebugEnabled)
                                {
                                  log.Debug("Start new Thread" + m_Thread.GetHashCode());
                                }		  
				m_Thread.Priority = System.Threading.ThreadPriority.Lowest;
				m_Thread.Start();
			}
		}
		
		public  void  run()
		{
			while (!mustEnd)
			{
				int t = 0;
				try
				{
					// Sleeps in whole ticks, so a timeout of 2500 ms waits 3000 ms, while a
					// timeout of 0 or less fires with no sleep at all.
					while (t < timeout && !mustEnd)
					{
						System.Threading.Thread.Sleep(TIMEOUT_TICK);
						t += TIMEOUT_TICK;
					}
				}
				catch (InterruptedException)
				{
				}
				if (enabled && !mustEnd)
				{
					sink.timerEvent();
				}
			}
                        if (log.IsDebugEnabled)
                        {
                          log.Debug("End run GXTimer Thread " + System.Threading.Thread.CurrentThread.GetHashCode());
                        }
		}
	}
}

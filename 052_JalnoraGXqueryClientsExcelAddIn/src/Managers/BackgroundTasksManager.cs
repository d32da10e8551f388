using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// Starts the add-in's background tasks, each on its own thread, and aborts them by id or by
	/// kind.
	/// </summary>
	internal class BackgroundTasksManager
	{
		private static readonly BackgroundTasksManager s_Instance = new BackgroundTasksManager();
		private readonly List<BackgroundTask> m_Running = new List<BackgroundTask>();

		public static BackgroundTasksManager Instance
		{
			get { return s_Instance; }
		}

		public void Run(BackgroundTask task)
		{
			RunAsync(task);
		}

		public void RunAsync(BackgroundTask task)
		{
			Thread thread = new Thread(() =>
			{
				try
				{
					task.Run();
				}
				finally
				{
					lock (m_Running)
						m_Running.Remove(task);
				}
			});
			thread.IsBackground = true;
			task.Thread = thread;
			lock (m_Running)
				m_Running.Add(task);
			thread.Start();
		}

		public void Abort(int id)
		{
			Abort(t => t.Id == id);
		}

		public void AbortAll(BackgroundTaskTypes type)
		{
			Abort(t => t.Type == type);
		}

		public void AbortAll()
		{
			Abort(t => true);
		}

		private void Abort(System.Func<BackgroundTask, bool> match)
		{
			List<BackgroundTask> tasks;
			lock (m_Running)
				tasks = m_Running.Where(match).ToList();
			foreach (BackgroundTask task in tasks)
				task.Thread.Abort();
		}
	}
}

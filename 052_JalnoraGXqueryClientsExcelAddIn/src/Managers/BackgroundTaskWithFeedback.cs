using System;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Managers
{
	/// <summary>
	/// A background task that reports its title and steps while it works; the feedback goes to
	/// the task itself (Title, CurrentStep).
	/// </summary>
	internal class BackgroundTaskWithFeedback : BackgroundTask, ITaskFeedback
	{
		public BackgroundTaskWithFeedback(BackgroundTaskTypes type)
			: base(type)
		{
		}

		public string StartTitle { get; set; }

		public int TotalSteps { get; set; }

		public bool UseSteps { get; set; }

		public string Title { get; private set; }

		public int CurrentStep { get; private set; }

		public new Action<ITaskFeedback> DoWork { get; set; }

		public void SetTitle(string title)
		{
			Title = title;
		}

		public void Step()
		{
			CurrentStep++;
		}

		protected override void Work()
		{
			Title = StartTitle;
			CurrentStep = 0;
			if (DoWork != null)
				DoWork(this);
		}
	}
}

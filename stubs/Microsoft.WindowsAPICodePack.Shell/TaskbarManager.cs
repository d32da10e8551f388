// Stand-in for Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager and TaskbarProgressBarState
// (Microsoft.WindowsAPICodePack.Shell.dll): the progress shown on the application's taskbar button,
// kept as state.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
	public enum TaskbarProgressBarState
	{
		NoProgress = 0,
		Indeterminate = 1,
		Normal = 2,
		Error = 4,
		Paused = 8
	}

	public class TaskbarManager
	{
		static TaskbarManager s_instance;

		TaskbarManager() { }

		/// <summary>The taskbar button API exists from Windows 7 (NT 6.1) on.</summary>
		public static bool IsPlatformSupported
		{
			get
			{
				OperatingSystem os = Environment.OSVersion;
				return os.Platform == PlatformID.Win32NT && os.Version >= new Version(6, 1);
			}
		}

		public static TaskbarManager Instance
		{
			get
			{
				if (!IsPlatformSupported)
					throw new PlatformNotSupportedException("The taskbar needs Windows 7 or later.");
				return s_instance ?? (s_instance = new TaskbarManager());
			}
		}

		public TaskbarProgressBarState ProgressState { get; private set; }
		public int ProgressValue { get; private set; }
		public int ProgressMaximum { get; private set; }

		public void SetProgressState(TaskbarProgressBarState state)
		{
			ProgressState = state;
		}

		public void SetProgressValue(int currentValue, int maximumValue)
		{
			if (maximumValue <= 0 || currentValue < 0 || currentValue > maximumValue)
				throw new ArgumentOutOfRangeException(nameof(currentValue));
			ProgressValue = currentValue;
			ProgressMaximum = maximumValue;
			if (ProgressState == TaskbarProgressBarState.NoProgress || ProgressState == TaskbarProgressBarState.Indeterminate)
				ProgressState = TaskbarProgressBarState.Normal;
		}
	}
}

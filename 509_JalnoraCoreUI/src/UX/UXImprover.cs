/*
 * Drives the taskbar progress indicator for the main window. Initilize stores the window and the
 * taskbar manager only on supported platforms. Until then, and on unsupported platforms, every
 * progress call is skipped because the stored window is null. Each call runs through
 * ExecuteAction, which traces any exception instead of passing it to the caller.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Tracing;
using Microsoft.WindowsAPICodePack.Taskbar;
using Microsoft.WindowsAPICodePack;

namespace Jalnora.Core.UI.UX
{
    public class UXImprover
    {
        private static Control s_MainWindow;
        private static TaskbarManager s_WindowsTaskbar;

        /// <summary>
        /// Member names must match TaskbarProgressBarState names, because SetProgressBar converts
        /// by name with Enum.Parse; the numeric values play no part in that conversion.
        /// </summary>
        public enum ProgressBarState
        {
            NoProgress =0,
            Indeterminate = 1,
            Normal = 2,
            Error = 4,
            Paused = 8
        }

        public static void Initilize(Control main)
        {
            if (!TaskbarManager.IsPlatformSupported)
            {
                TraceManager.Debug("Platform not supported");
                return;
            }
            s_WindowsTaskbar = TaskbarManager.Instance;
            s_MainWindow = main;
        }

        private static void ExecuteAction(Action action)
        {
            try
            {
                if (s_MainWindow == null)
                {
                    return;
                }
                action.Invoke();
            }
            catch (Exception e)
            {
                TraceManager.Error(string.Format ("Could not execute action: {0}", action), e);
            }
        }
        public static void SetProgressBar(ProgressBarState state)
        {
            ExecuteAction(() =>
            {
                TaskbarProgressBarState state2 = (TaskbarProgressBarState)Enum.Parse(typeof(TaskbarProgressBarState), state.ToString());
                s_WindowsTaskbar.SetProgressState(state2);
            });
        }

        public static void SetProgressValue(int currentValue, int maxValue)
        {
            ExecuteAction(() =>
            {
                s_WindowsTaskbar.SetProgressValue(currentValue, maxValue);
            });
        }
    }
}

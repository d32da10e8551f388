/*
 * Runs a task behind a modal feedback dialog shown over the main window and reports whether it
 * succeeded. A null task counts as success without showing anything. A listener class implements
 * the feedback callbacks by ignoring them.
 */
#region USES

using System;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Services;
using System.Windows.Forms;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Core.UI.Dialogs;

#endregion

namespace Jalnora.Core.UI.Services
{
    [Guid("C3E7D076-675C-4c1d-97F2-E31D4A4C4B14")]
    public class TasksService : AbstractService, ITasksService
    {
        public bool Run(ITask task)
        {
            if (task == null) return true;

            using (FeedbackDialog dialog = new FeedbackDialog(task))
            {
                dialog.ShowDialog(UIServices.Environment.MainWindow);
                // The result comes from the dialog's Success after it closes, not from the dialog
                // result.
                return dialog.Success;
            }
        }
    }

    internal class FakeListener : ITaskFeedback
    {
        #region ITaskFeedback Members

        public void Step()
        {
        }

        public void SetTitle(string title)
        {
        }

        #endregion
    }

}

/*
 * A progress bar that passes increment and visibility changes, as a name and a value, with its own
 * change event to UIServices.Environment.Invoke rather than setting them directly; the handler
 * wired in the constructor applies them.
 */
using System;
using Infragistics.Win.UltraWinProgressBar;
using Jalnora.Architecture.UI.Framework.Services;
using System.Windows.Forms;

namespace Jalnora.GXplorer.UI.OthersEditors.Common
{
	public class ProgressBarThreadSafe : Infragistics.Win.UltraWinProgressBar.UltraProgressBar
	{
		public delegate void ChangeProgressBarProperty(string name, object value);
		public event ChangeProgressBarProperty OnChangeProgressBarProperty;

		public ProgressBarThreadSafe()
		{
			// Without this subscription the raised event would have no handler here, and no change
			// would reach the control.
			OnChangeProgressBarProperty += new ChangeProgressBarProperty(OnChangeProgressBarPropertyHandler);
		}

		public void IncrementSafe(int i)
		{
			// The boxed int must match the cast in the handler's Increment case.
			UIServices.Environment.Invoke(OnChangeProgressBarProperty, new object[] { "Increment", i });
		}

        public bool VisibleSafe
        {
            set
            {
                UIServices.Environment.Invoke(OnChangeProgressBarProperty, new object[] { "SetVisible", value });
            }
        }


        private void OnChangeProgressBarPropertyHandler(string name, object value)
        {
                int ivalue;
                switch (name)
                {
                    case "Increment":
                        ivalue = (int)value;
                        // Wraps instead of reaching the maximum: with Maximum 100 and Value 95, an
                        // increment of 5 gives 100, so Value restarts at 1.
                        if (ivalue + this.Value >= Maximum)
                        {
                            this.Value = 1;
                            break;
                        }
                        this.Value += ivalue;
                        break;
                    case "SetVisible":
                        bool bvalue = (bool)value;
                        this.Visible = bvalue;
                        break;
                    // Any other name is read as an int increment with no wrap check.
                    default:
                        ivalue = (int)value;
                        this.Value += ivalue;
                        break;
                }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }
    }
}

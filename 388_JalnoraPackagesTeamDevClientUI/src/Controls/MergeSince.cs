/*
 * Modal picker that returns either a point in time or a numeric revision. Editing the date or the
 * revision text switches the radio pair to that mode, and each change rechecks the confirm button.
 * After an OK result the caller reads Date or RevisionId; whichever mode is not selected returns
 * its marker value, MinDate or -1.
 */
using System;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public partial class MergeSince : Form
	{
		public MergeSince()
		{
			InitializeComponent();
          btnConfirm.Enabled = false;
		}
		
		void commitDate_ValueChanged(object sender, EventArgs e)
		{
			radioRevision.Checked = false;
			radioDate.Checked = true;
			EnableConfirmBtn();
		}

        private void EnableConfirmBtn()
        {
          // When called off the control's thread, the call is re-posted through the environment's
          // Invoke and this pass returns, so the button is only changed on that thread.
          if (Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.InvokeRequired)
          {
            Jalnora.Architecture.UI.Framework.Services.UIServices.Environment.Invoke(new Action(EnableConfirmBtn));
            return;
          }

          // Example: in revision mode with text "12a", TryParse fails, so RevisionId is -1 and
          // Date is MinDate, and the button stays disabled.
          btnConfirm.Enabled = Date != commitDate.MinDate || RevisionId != -1;
        }

        void txtRevisionId_TextChanged(object sender, EventArgs e)
        {
          radioRevision.Checked = true;
          radioDate.Checked = false;
          EnableConfirmBtn();
        }

		public DateTime Date
		{
			get
			{
				// SpecifyKind marks the editor value as UTC without shifting its clock time.
				return (radioDate.Checked)
					? DateTime.SpecifyKind(commitDate.DateTime, DateTimeKind.Utc)
					: commitDate.MinDate;
			}
			set
			{
				commitDate.DateTime = value;
			}
		}

		public int RevisionId
		{
            get
            {
              int result;
              return radioRevision.Checked && int.TryParse(txtRevisionId.Text, out result)
                       ? result
                       : -1;
            }
			set
			{
				// Setting Text raises TextChanged when the value differs, which also switches the
				// dialog to revision mode.
				txtRevisionId.Text = value.ToString();
			}
		}

		void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		void btnConfirm_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

    private void radioDate_CheckedChanged(object sender, EventArgs e)
    {
      this.EnableConfirmBtn();
    }

    private void radioRevision_CheckedChanged(object sender, EventArgs e)
    {
      this.EnableConfirmBtn();
    }
	}
}

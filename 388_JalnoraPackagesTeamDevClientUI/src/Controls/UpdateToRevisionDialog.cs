/*
 * Asks for the revision to update to, defaulting to the latest. RevisionId returns a number only
 * when the specific-revision option is checked and the text is a positive integer; for example "0"
 * or "abc" gives null, meaning the latest revision.
 */
using System;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public partial class UpdateToRevisionDialog : Form
	{
		public UpdateToRevisionDialog()
		{
			InitializeComponent();
			txtRevisionId.Enabled = true;
			radioLatestRevision.Checked = true;
			// Focusing the text box switches the choice to a specific revision, so typing an id
			// selects that option.
			txtRevisionId.Enter += new EventHandler(txtRevisionId_Enter);
		}

		void txtRevisionId_Enter(object sender, EventArgs e)
		{
			radioRevision.Checked = true;
			radioLatestRevision.Checked = false;
		}

		public int? RevisionId
		{
			get
			{
				int id;
				if (radioRevision.Checked && int.TryParse(txtRevisionId.Text, out id) && id > 0)
					return id;
				else
					return null;
			}
			set
			{
				// A null value is written as empty text.
				txtRevisionId.Text = value.ToString();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}

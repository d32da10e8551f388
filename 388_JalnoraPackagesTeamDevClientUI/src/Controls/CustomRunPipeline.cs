/*
 * Dialog showing two check boxes seeded from the caller's flags. Confirming copies their states
 * back into the public fields and closes with OK, while Cancel closes without touching them.
 */
using System;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
    public partial class CustomRunPipeline : Form
    {

		public bool RunTests;
		public bool ForceRebuild;

		public CustomRunPipeline(bool runTests, bool forceBuild)
			: base()
		{
			InitializeComponent();
			this.RunTests = runTests;
			this.ForceRebuild = forceBuild;
			this.chbRunTests.Checked = this.RunTests;
			this.chbForceRebuild.Checked = this.ForceRebuild;
			this.LoadDefaults();
		}

		void LoadDefaults()
		{ 

		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			// The fields change only here, so after Cancel they still hold the values passed to
			// the constructor.
			this.RunTests = this.chbRunTests.Checked;
			this.ForceRebuild = this.chbForceRebuild.Checked;
			this.Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			FireCancel();
		}

		private void FireCancel()
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}

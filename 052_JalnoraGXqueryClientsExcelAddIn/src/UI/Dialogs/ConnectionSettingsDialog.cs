using System;
using System.Windows.Forms;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Managers;
using Jalnora.GXquery.Clients.Excel.AddIn.Properties;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs
{
	/// <summary>
	/// Edits the GXquery services URL. OK checks the connection and saves it; a failing check
	/// shows why and keeps the dialog open.
	/// </summary>
	internal class ConnectionSettingsDialog : Form
	{
		private TextBox txtUrl = new TextBox();

		public ConnectionSettingsDialog()
		{
			Text = Messages.Connection;
			StartPosition = FormStartPosition.CenterParent;
			Button btnOK = new Button { Text = "OK", Dock = DockStyle.Bottom };
			btnOK.Click += btnOK_Click;
			txtUrl.Dock = DockStyle.Top;
			Controls.Add(txtUrl);
			Controls.Add(btnOK);
			AcceptButton = btnOK;
		}

		public void LoadSettings()
		{
			txtUrl.Text = SettingsManager.Instance.GetGXqueryUrl();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Settings settings = SettingsManager.Instance.Settings;
			string oldUrl = settings.GXqueryUrl;
			settings.GXqueryUrl = txtUrl.Text.Trim();
			try
			{
				SettingsManager.Instance.ValidateConnectionSettings();
			}
			catch (GXqueryException ex)
			{
				settings.GXqueryUrl = oldUrl;
				GeneralHelper.ShowErrors(this, ex);
				return;
			}
			settings.Configured = true;
			settings.Save();
			DialogResult = DialogResult.OK;
		}
	}
}

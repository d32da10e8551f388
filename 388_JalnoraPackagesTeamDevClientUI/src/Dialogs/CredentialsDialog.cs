using System.Windows.Forms;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	/// <summary>
	/// Asks for the credentials of a team development server: the credentials editor (user name,
	/// password, authentication type, remember password) with OK and Cancel. Written from its
	/// callers (CredentialsHelper.GetCredentials and the client service's sign-in).
	/// </summary>
	public class CredentialsDialog : Form
	{
		private readonly SecurityCredentialsEditor m_Editor;

		public CredentialsDialog()
		{
			m_Editor = new SecurityCredentialsEditor { Dock = DockStyle.Fill };
			Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.Add(btnCancel);
			buttons.Controls.Add(btnOK);
			Controls.Add(m_Editor);
			Controls.Add(buttons);
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
		}

		/// <summary>
		/// The dialog filled from the server's stored entry (its password only if remembered).
		/// </summary>
		public CredentialsDialog(TeamDevConfig server)
			: this()
		{
			m_Editor.Initialize(server);
		}

		public string UserName
		{
			get { return m_Editor.UserName; }
			set { m_Editor.UserName = value; }
		}

		public string Password
		{
			get { return m_Editor.Password; }
		}

		public string ConnectionType
		{
			get { return m_Editor.ConnectionType; }
			set { m_Editor.ConnectionType = value; }
		}

		public bool RememberPassword
		{
			get { return m_Editor.RememberPassword; }
		}
	}
}

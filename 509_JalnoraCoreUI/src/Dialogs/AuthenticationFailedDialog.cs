using System;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Controls;
using Jalnora.Udm.Layers.Common;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Shown when a knowledge base's database refused its connection: the user corrects the
	/// connection (server, authentication, user and password), which is checked and then saved in
	/// the knowledge base folder, and OK lets the caller open the knowledge base again.
	/// </summary>
	public class AuthenticationFailedDialog : Form
	{
		private readonly KBConnectionInfo m_ConnectionInfo;
		private readonly KnowledgeBaseStorageEditor connectionEditor = new KnowledgeBaseStorageEditor();

		public AuthenticationFailedDialog(OpenKnowledgeBaseException.ErrorCode error, KBConnectionInfo connectionInfo)
		{
			m_ConnectionInfo = connectionInfo;

			Text = Resources.Messages.Authenticationfailed;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;

			var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill, Padding = new Padding(8) };
			var message = new Label { AutoSize = true, MaximumSize = Common.Helpers.GDI.ScreenDPI.GetSize(520, 0), Text = Resources.Messages.Authenticationfailed + (error == OpenKnowledgeBaseException.ErrorCode.AuthenticationFailed ? string.Empty : " (" + error + ")") };
			connectionEditor.Dock = DockStyle.Fill;
			var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			btnOk.Click += btnOk_Click;
			var actions = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft };
			actions.Controls.Add(btnCancel);
			actions.Controls.Add(btnOk);
			layout.Controls.Add(message);
			layout.Controls.Add(connectionEditor);
			layout.Controls.Add(actions);
			Controls.Add(layout);
			AcceptButton = btnOk;
			CancelButton = btnCancel;

			Load += (sender, e) => connectionEditor.Initialize(m_ConnectionInfo);
		}

		/// <summary>
		/// The knowledge base folder, where the corrected connection is saved.
		/// </summary>
		public string KBLocation { get; set; }

		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// The form stays open while the connection still fails; the editor shows why.
				if (connectionEditor.CheckConnectionAndShowErrors())
				{
					m_ConnectionInfo.Directory = KBLocation;
					m_ConnectionInfo.SaveTo();
				}
				else
				{
					DialogResult = DialogResult.None;
				}
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				DialogResult = DialogResult.None;
			}
		}
	}
}

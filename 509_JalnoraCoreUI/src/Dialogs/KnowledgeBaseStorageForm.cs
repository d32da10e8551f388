using System.Drawing;
using System.Windows.Forms;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// The advanced storage settings of a new knowledge base (server, database, login and files),
	/// shown from the new knowledge base dialogs, which read them back from ConnectionEditor.
	/// </summary>
	public class KnowledgeBaseStorageForm : Form
	{
		private readonly KnowledgeBaseStorageEditor m_ConnectionEditor;

		public KnowledgeBaseStorageForm()
		{
			Text = "Knowledge Base Storage";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			ClientSize = new Size(460, 420);

			m_ConnectionEditor = new KnowledgeBaseStorageEditor { Dock = DockStyle.Fill };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.Add(ok);
			Controls.Add(m_ConnectionEditor);
			Controls.Add(buttons);
			AcceptButton = ok;
		}

		public KnowledgeBaseStorageEditor ConnectionEditor
		{
			get { return m_ConnectionEditor; }
		}

	}
}

using System.Drawing;
using System.Windows.Forms;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Tools > Options: the configuration categories in a designer, with OK and Cancel. The caller
	/// flushes the designer on OK and resets it afterwards.
	/// </summary>
	internal class OptionsDialog : Form
	{
		private readonly CompositeDesigner m_Designer;

		public OptionsDialog()
		{
			Text = General.Options;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new Size(760, 520);

			m_Designer = new CompositeDesigner { Dock = DockStyle.Fill };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
			ok.Location = new Point(buttons.Width - 170, 8);
			cancel.Location = new Point(buttons.Width - 85, 8);
			buttons.Controls.Add(ok);
			buttons.Controls.Add(cancel);
			Controls.Add(m_Designer);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public CompositeDesigner Designer
		{
			get { return m_Designer; }
		}
	}
}

using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	/// Written from its caller (the domains editor's Save As): asks the name of the copy of a
	/// domain, proposed in DomainName; read DomainName after the dialog closes with OK.
	/// </summary>
	public class NewDomainDialog : Form
	{
		private readonly TextBox textBoxName;

		public NewDomainDialog()
		{
			Label labelName = new Label { Text = Jalnora.Core.UI.Resources.Messages.Name, AutoSize = true, Left = 12, Top = 15 };
			textBoxName = new TextBox { Left = 80, Top = 12, Width = 200 };
			Button buttonOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 124, Top = 45 };
			Button buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 205, Top = 45 };

			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new System.Drawing.Size(292, 80);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
			Controls.AddRange(new Control[] { labelName, textBoxName, buttonOK, buttonCancel });
		}

		public string DomainName
		{
			get { return textBoxName.Text; }
			set { textBoxName.Text = value; }
		}
	}
}

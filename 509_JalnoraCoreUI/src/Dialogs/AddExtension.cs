using System;
using System.IO;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Adds an extension: the assembly the user picks is copied into the packages folder, where
	/// the next scan of the extensions manager finds it.
	/// </summary>
	public class AddExtension : Form
	{
		private readonly TextBox txtFile = new TextBox { Width = 360 };

		public AddExtension()
		{
			Text = "Add Extension";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;

			var btnBrowse = new Button { Text = "..." , AutoSize = true };
			var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			btnBrowse.Click += btnBrowse_Click;
			btnOk.Click += btnOk_Click;
			var layout = new FlowLayoutPanel { AutoSize = true, Padding = new Padding(8) };
			layout.Controls.AddRange(new Control[] { txtFile, btnBrowse, btnOk, btnCancel });
			Controls.Add(layout);
			AcceptButton = btnOk;
			CancelButton = btnCancel;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (var dialog = new OpenFileDialog { Filter = "Extensions (*.dll)|*.dll" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					txtFile.Text = dialog.FileName;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// An extension already in the folder under the same name is replaced.
				string target = Path.Combine(PackageManager.Manager.PackagesDirectory, Path.GetFileName(txtFile.Text));
				File.Copy(txtFile.Text, target, true);
			}
			catch (Exception ex)
			{
				StandardMessageBox.Error(ex);
				DialogResult = DialogResult.None;
			}
		}
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Asked when a recent knowledge base ("KB") or object ("Object") can no longer be found:
	/// Remove (OK) takes it off the recent list, Retry looks for it again, Cancel leaves it.
	/// </summary>
	public class RemoveFromRecentsConfirmation : Form
	{
		public RemoveFromRecentsConfirmation(string kind)
		{
			string what = kind == "KB" ? "knowledge base" : "object";
			Text = Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;

			FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(10) };
			panel.Controls.Add(new Label { Text = "The " + what + " could not be found. Remove it from the recent list?", AutoSize = true, MaximumSize = new Size(360, 0) });
			FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true };
			Button remove = new Button { Text = "Remove", DialogResult = DialogResult.OK };
			Button retry = new Button { Text = "Retry", DialogResult = DialogResult.Retry };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			buttons.Controls.AddRange(new Control[] { remove, retry, cancel });
			panel.Controls.Add(buttons);
			Controls.Add(panel);
			AcceptButton = remove;
			CancelButton = cancel;
		}
	}
}

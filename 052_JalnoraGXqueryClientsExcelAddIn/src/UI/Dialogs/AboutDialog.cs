using System.Windows.Forms;
using Jalnora.GXquery.Clients.Excel.AddIn.Helpers;
using Jalnora.GXquery.Clients.Excel.AddIn.Resources;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.Dialogs
{
	/// <summary>
	/// Shows the add-in's product name, version and copyright.
	/// </summary>
	internal class AboutDialog : Form
	{
		public AboutDialog()
		{
			Text = Messages.About;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Label info = new Label();
			info.Dock = DockStyle.Fill;
			info.Text = GeneralHelper.GetProductName() + " " + GeneralHelper.GetProductVersion() + "\n" + GeneralHelper.GetProductCopyright();
			Controls.Add(info);
		}
	}
}

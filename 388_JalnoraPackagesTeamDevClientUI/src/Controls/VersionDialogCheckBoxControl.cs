/*
 * User control holding a single check box whose text comes from the constructor; CheckBoxChecked
 * reports its state.
 */
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public partial class VersionDialogCheckBoxControl : UserControl
	{
		public VersionDialogCheckBoxControl(string checkBoxText)
		{
			InitializeComponent();
			checkBox1.Text = checkBoxText;
		}

		internal bool CheckBoxChecked
		{
			get
			{
				return checkBox1.Checked;
			}
		}
	}
}

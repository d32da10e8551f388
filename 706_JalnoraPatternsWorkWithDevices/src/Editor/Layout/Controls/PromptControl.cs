/*
 * Designer-laid prompt box: a text box stretched across the control, with an icon pinned
 * top-right.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public partial class PromptControl : UserControl
	{
		public PromptControl()
		{
			InitializeComponent();
		}
	}
}

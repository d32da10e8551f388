using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Core.UI.Controls
{
	internal partial class OutputPaneOld
	{
		/// <summary>Ctrl and the wheel make the text larger or smaller.</summary>
		private void OutputPane_MouseWheel(object sender, MouseEventArgs e)
		{
			if ((ModifierKeys & Keys.Control) == Keys.Control && e.Delta != 0)
				Font = new Font(Font.FontFamily, Math.Max(1f, Font.Size + Math.Sign(e.Delta)));
		}
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers.GDI
{
	/// <summary>
	/// A tool strip text box that takes the width its tool strip leaves free, so a filter box fills the rest of
	/// a toolbar.
	/// </summary>
	public class ToolStripSpringTextBox : ToolStripTextBox
	{
		public override Size GetPreferredSize(Size constrainingSize)
		{
			ToolStrip owner = Owner;
			if (IsOnOverflow || owner == null || owner.Orientation == Orientation.Vertical)
				return DefaultSize;

			// The width left after every other visible item of the strip, with this box's margin.
			int width = owner.DisplayRectangle.Width;
			if (owner.OverflowButton.Visible)
				width -= owner.OverflowButton.Width + owner.OverflowButton.Margin.Horizontal;

			foreach (ToolStripItem item in owner.Items)
			{
				if (item == this || item.IsOnOverflow || !item.Visible)
					continue;
				width -= item.Width + item.Margin.Horizontal;
			}
			width -= Margin.Horizontal;

			Size size = base.GetPreferredSize(constrainingSize);
			size.Width = width < DefaultSize.Width ? DefaultSize.Width : width;
			return size;
		}
	}
}

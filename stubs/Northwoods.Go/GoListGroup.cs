// Stand-in for Northwoods.Go.GoListGroup of Northwoods.Go.dll: a group laying its visible children
// out in a column (or a row), Spacing apart, within its margins.
using System.Drawing;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoListGroup : GoGroup
	{
		public float Spacing { get; set; }
		public SizeF TopLeftMargin { get; set; } = new SizeF(2, 2);
		public SizeF BottomRightMargin { get; set; } = new SizeF(2, 2);
		public Orientation Orientation { get; set; } = Orientation.Vertical;

		/// <summary>Places the visible children one after another from the group's top-left corner and its margin.</summary>
		public override void LayoutChildren(GoObject childchanged)
		{
			if (Initializing)
				return;
			PointF p = new PointF(Left + TopLeftMargin.Width, Top + TopLeftMargin.Height);
			foreach (GoObject child in this)
			{
				if (!child.Visible)
					continue;
				child.Position = p;
				p = Orientation == Orientation.Vertical ? new PointF(p.X, p.Y + child.Height + Spacing) : new PointF(p.X + child.Width + Spacing, p.Y);
			}
		}
	}
}

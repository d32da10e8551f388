// Stand-in for Northwoods.Go.GoCollapsibleHandle of Northwoods.Go.dll: a small box showing "-"
// while its collapsible is expanded and "+" while collapsed; a click toggles it.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoCollapsibleHandle : GoRectangle
	{
		public GoCollapsibleHandle()
		{
			Size = new SizeF(10, 10);
			Brush = Brushes.White;
			Pen = Pens.Gray;
		}

		/// <summary>The group holding the handle, when it is collapsible.</summary>
		public virtual IGoCollapsible FindCollapsible()
		{
			return Parent as IGoCollapsible;
		}

		public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			IGoCollapsible coll = FindCollapsible();
			if (coll == null || !coll.Collapsible)
				return false;
			if (coll.IsExpanded) coll.Collapse(); else coll.Expand();
			return true;
		}

		public override void Paint(Graphics g, GoView view)
		{
			base.Paint(g, view);
			IGoCollapsible coll = FindCollapsible();
			RectangleF r = Bounds;
			float cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
			g.DrawLine(Pens.Black, r.Left + 2, cy, r.Right - 2, cy);
			if (coll != null && !coll.IsExpanded)
				g.DrawLine(Pens.Black, cx, r.Top + 2, cx, r.Bottom - 2);
		}
	}
}

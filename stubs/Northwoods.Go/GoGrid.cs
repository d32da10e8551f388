// Stand-in for Northwoods.Go.GoGrid of Northwoods.Go.dll: a view's background grid, drawn as lines
// or dots of CellSize, with the snapping styles the view is set to.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoGrid
	{
		public GoViewGridStyle Style { get; set; }
		public GoViewSnapStyle SnapDrag { get; set; }
		public GoViewSnapStyle SnapResize { get; set; }
		public SizeF CellSize { get; set; } = new SizeF(50, 50);
		public bool SnapDragWhole { get; set; }

		public void Paint(Graphics g, RectangleF r)
		{
			if (Style == GoViewGridStyle.None || CellSize.Width <= 0 || CellSize.Height <= 0)
				return;
			float x0 = (float)System.Math.Floor(r.Left / CellSize.Width) * CellSize.Width;
			float y0 = (float)System.Math.Floor(r.Top / CellSize.Height) * CellSize.Height;
			if (Style == GoViewGridStyle.Line)
			{
				for (float x = x0; x <= r.Right; x += CellSize.Width)
					g.DrawLine(Pens.LightGray, x, r.Top, x, r.Bottom);
				for (float y = y0; y <= r.Bottom; y += CellSize.Height)
					g.DrawLine(Pens.LightGray, r.Left, y, r.Right, y);
				return;
			}
			for (float x = x0; x <= r.Right; x += CellSize.Width)
				for (float y = y0; y <= r.Bottom; y += CellSize.Height)
					g.FillRectangle(Brushes.LightGray, x, y, 1, 1);
		}
	}
}

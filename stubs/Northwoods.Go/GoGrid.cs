// Stand-in for Northwoods.Go.GoGrid of Northwoods.Go.dll: a view's background grid, drawn as lines
// or dots of CellSize, to which dragged and resized objects may snap.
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

		/// <summary>The grid point nearest p, or p when snapping is off.</summary>
		public PointF Snap(PointF p, GoViewSnapStyle snap)
		{
			if (snap == GoViewSnapStyle.None || CellSize.Width <= 0 || CellSize.Height <= 0)
				return p;
			return new PointF((float)System.Math.Round(p.X / CellSize.Width) * CellSize.Width, (float)System.Math.Round(p.Y / CellSize.Height) * CellSize.Height);
		}

		public void Paint(Graphics g, RectangleF r)
		{
			if (Style == GoViewGridStyle.None || CellSize.Width <= 0 || CellSize.Height <= 0)
				return;
			float x0 = (float)System.Math.Floor(r.Left / CellSize.Width) * CellSize.Width;
			float y0 = (float)System.Math.Floor(r.Top / CellSize.Height) * CellSize.Height;
			for (float x = x0; x <= r.Right; x += CellSize.Width)
				for (float y = y0; y <= r.Bottom; y += CellSize.Height)
					if (Style == GoViewGridStyle.Dot)
						g.FillRectangle(Brushes.LightGray, x, y, 1, 1);
					else
					{
						g.DrawLine(Pens.LightGray, x, r.Top, x, r.Bottom);
						break;
					}
			if (Style == GoViewGridStyle.Line)
				for (float y = y0; y <= r.Bottom; y += CellSize.Height)
					g.DrawLine(Pens.LightGray, r.Left, y, r.Right, y);
		}
	}
}

// Stand-in for Northwoods.Go.GoShape of Northwoods.Go.dll (continued): rounded rectangle drawing.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Northwoods.Go
{
	public partial class GoShape
	{
		/// <summary>
		/// Fills the rectangle with rounded corners (corner width and height: the radii) with the
		/// brush, then outlines it with the pen (either may be null).
		/// </summary>
		public static void DrawRoundedRectangle(Graphics g, GoView view, Pen pen, Brush brush, float x, float y, float width, float height, float cornerWidth, float cornerHeight)
		{
			float w = Math.Min(cornerWidth * 2, width), h = Math.Min(cornerHeight * 2, height);
			if (w <= 0 || h <= 0)
			{
				DrawRectangle(g, view, pen, brush, x, y, width, height);
				return;
			}
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddArc(x, y, w, h, 180, 90);
				path.AddArc(x + width - w, y, w, h, 270, 90);
				path.AddArc(x + width - w, y + height - h, w, h, 0, 90);
				path.AddArc(x, y + height - h, w, h, 90, 90);
				path.CloseFigure();
				if (brush != null)
					g.FillPath(brush, path);
				if (pen != null)
					g.DrawPath(pen, path);
			}
		}
	}
}

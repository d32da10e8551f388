// Stand-in for Northwoods.Go.GoRoundedRectangle of Northwoods.Go.dll: a rectangle with rounded
// corners.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Northwoods.Go
{
	public class GoRoundedRectangle : GoShape
	{
		public SizeF Corner { get; set; } = new SizeF(10, 10);

		public override GraphicsPath MakePath()
		{
			RectangleF r = Bounds;
			float w = Math.Min(Corner.Width * 2, r.Width), h = Math.Min(Corner.Height * 2, r.Height);
			GraphicsPath path = new GraphicsPath();
			if (w <= 0 || h <= 0)
			{
				path.AddRectangle(r);
				return path;
			}
			path.AddArc(r.Left, r.Top, w, h, 180, 90);
			path.AddArc(r.Right - w, r.Top, w, h, 270, 90);
			path.AddArc(r.Right - w, r.Bottom - h, w, h, 0, 90);
			path.AddArc(r.Left, r.Bottom - h, w, h, 90, 90);
			path.CloseFigure();
			return path;
		}
	}
}

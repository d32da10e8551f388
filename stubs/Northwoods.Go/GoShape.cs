// Stand-in for Northwoods.Go.GoShape of Northwoods.Go.dll: a figure filled with a brush and drawn
// with a pen.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Northwoods.Go
{
	public partial class GoShape : GoObject
	{
		public Brush Brush { get; set; }
		public Pen Pen { get; set; } = Pens.Black;

		public virtual GraphicsPath MakePath()
		{
			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(Bounds);
			return path;
		}

		/// <summary>How far a shadow lies from the shape.</summary>
		public virtual SizeF GetShadowOffset(GoView view)
		{
			return new SizeF(4, 4);
		}

		/// <summary>The brush a filled shape's shadow is painted with.</summary>
		public virtual Brush GetShadowBrush(GoView view)
		{
			return Brushes.LightGray;
		}

		/// <summary>The pen an unfilled shape's shadow is drawn with, of the given width.</summary>
		public virtual Pen GetShadowPen(GoView view, float width)
		{
			return new Pen(Color.LightGray, width);
		}

		/// <summary>Fills the rectangle with the brush, then outlines it with the pen (either may be null).</summary>
		public static void DrawRectangle(Graphics g, GoView view, Pen pen, Brush brush, float x, float y, float width, float height)
		{
			if (brush != null)
				g.FillRectangle(brush, x, y, width, height);
			if (pen != null)
				g.DrawRectangle(pen, x, y, width, height);
		}

		public override void Paint(Graphics g, GoView view)
		{
			using (GraphicsPath path = MakePath())
			{
				if (Shadowed || (Parent != null && Parent.Shadowed))
				{
					SizeF offset = GetShadowOffset(view);
					using (GraphicsPath shadow = (GraphicsPath)path.Clone())
					using (Matrix m = new Matrix())
					{
						m.Translate(offset.Width, offset.Height);
						shadow.Transform(m);
						g.FillPath(GetShadowBrush(view), shadow);
					}
				}
				if (Brush != null)
					g.FillPath(Brush, path);
				if (Pen != null)
					g.DrawPath(Pen, path);
			}
		}
	}
}

// Stand-in for Northwoods.Go.GoShape of Northwoods.Go.dll: a figure filled with a brush and drawn
// with a pen.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Northwoods.Go
{
	public class GoShape : GoObject
	{
		public Brush Brush { get; set; }
		public Pen Pen { get; set; } = Pens.Black;

		public virtual GraphicsPath MakePath()
		{
			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(Bounds);
			return path;
		}

		public override void Paint(Graphics g, GoView view)
		{
			using (GraphicsPath path = MakePath())
			{
				if (Shadowed || (Parent != null && Parent.Shadowed))
				{
					using (GraphicsPath shadow = (GraphicsPath)path.Clone())
					using (Matrix m = new Matrix())
					{
						m.Translate(4, 4);
						shadow.Transform(m);
						g.FillPath(Brushes.LightGray, shadow);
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

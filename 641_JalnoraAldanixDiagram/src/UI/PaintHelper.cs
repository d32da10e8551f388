/*
 * Turns an element's graphical properties into GDI+ drawing objects; each call returns a new Brush
 * or Pen.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class PaintHelper
	{
		public static Brush CreateBrush(GraphicalProperties props)
		{
			Brush result;
			// Any fill style other than Solid gets a horizontal gradient from BackColor to
			// BackColor2 over the element's location and size.
			if (props.FillStyle == FillStyle.Solid)
			{
				result = new SolidBrush(props.BackColor);
			}
			else
			{
				Color backColor = props.BackColor;
				Color backColor2 = props.BackColor2;
				result = new LinearGradientBrush(new RectangleF(props.Location, props.Size), backColor, backColor2, LinearGradientMode.Horizontal);
			}
			return result;
		}
		public static Pen CreatePen(GraphicalProperties props)
		{
			return new Pen(props.BorderColor, 1f)
			{
				Width = 1f,
				MiterLimit = 1f,
				LineJoin = LineJoin.Miter,
				DashStyle = props.BorderStyle
			};
		}
	}
}

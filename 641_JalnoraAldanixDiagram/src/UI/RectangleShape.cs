/*
 * Shape that paints an axis-aligned rectangle snapped to whole units, with an optional shadow
 * beneath it.
 */
using System;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class RectangleShape : GoShape
	{
		public override void Paint(System.Drawing.Graphics g, GoView view)
		{
			System.Drawing.RectangleF bounds = base.Bounds;
			bool shadowed = this.Shadowed;
			// The shadow is drawn first so the rectangle covers it. A shape with a brush gets a
			// filled shadow, one with only a pen gets an outlined shadow, and one with neither
			// gets none.
			if (shadowed)
			{
				System.Drawing.SizeF shadowOffset = this.GetShadowOffset(view);
				bool flag = this.Brush != null;
				if (flag)
				{
					System.Drawing.Brush shadowBrush = this.GetShadowBrush(view);
					GoShape.DrawRectangle(g, view, null, shadowBrush, (float)Math.Floor((double)(bounds.X + shadowOffset.Width)), (float)Math.Floor((double)(bounds.Y + shadowOffset.Height)), (float)Math.Ceiling((double)bounds.Width), (float)Math.Ceiling((double)bounds.Height));
				}
				else
				{
					bool flag2 = this.Pen != null;
					if (flag2)
					{
						System.Drawing.Pen shadowPen = this.GetShadowPen(view, 1f);
						GoShape.DrawRectangle(g, view, shadowPen, null, (float)Math.Floor((double)(bounds.X + shadowOffset.Width)), (float)Math.Floor((double)(bounds.Y + shadowOffset.Height)), (float)Math.Ceiling((double)bounds.Width), (float)Math.Ceiling((double)bounds.Height));
					}
				}
			}
			// Floors the origin and ceils the size, so bounds (10.4, 5.7, 20.2, 8.1) paint as (10,
			// 5, 21, 9).
			GoShape.DrawRectangle(g, view, this.Pen, this.Brush, (float)Math.Floor((double)bounds.X), (float)Math.Floor((double)bounds.Y), (float)Math.Ceiling((double)bounds.Width), (float)Math.Ceiling((double)bounds.Height));
		}
	}
}

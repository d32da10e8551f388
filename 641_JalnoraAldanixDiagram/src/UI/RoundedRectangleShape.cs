using System;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class RoundedRectangleShape : GoRoundedRectangle
	{
		/// <summary>
		/// As RectangleShape: coordinates are floored and sizes ceiled so edges land on whole
		/// pixels; the shadow is drawn first, filled when there is a brush, otherwise outlined.
		/// </summary>
		public override void Paint(System.Drawing.Graphics g, GoView view)
		{
			System.Drawing.RectangleF bounds = base.Bounds;
			if (this.Shadowed)
			{
				System.Drawing.SizeF shadowOffset = this.GetShadowOffset(view);
				if (this.Brush != null)
					GoShape.DrawRoundedRectangle(g, view, null, this.GetShadowBrush(view), (float)Math.Floor((double)(bounds.X + shadowOffset.Width)), (float)Math.Floor((double)(bounds.Y + shadowOffset.Height)), (float)Math.Ceiling((double)bounds.Width), (float)Math.Ceiling((double)bounds.Height), this.Corner.Width, this.Corner.Height);
				else if (this.Pen != null)
					GoShape.DrawRoundedRectangle(g, view, this.GetShadowPen(view, 1f), null, (float)Math.Floor((double)(bounds.X + shadowOffset.Width)), (float)Math.Floor((double)(bounds.Y + shadowOffset.Height)), (float)Math.Ceiling((double)bounds.Width), (float)Math.Ceiling((double)bounds.Height), this.Corner.Width, this.Corner.Height);
			}
			GoShape.DrawRoundedRectangle(g, view, this.Pen, this.Brush, (float)Math.Floor((double)bounds.X), (float)Math.Floor((double)bounds.Y), (float)Math.Ceiling((double)bounds.Width), (float)Math.Ceiling((double)bounds.Height), this.Corner.Width, this.Corner.Height);
		}
	}
}

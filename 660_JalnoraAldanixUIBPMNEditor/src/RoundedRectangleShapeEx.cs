/*
 * Extends the rounded rectangle with an optional second outline drawn MARGIN units outside the
 * normal one, and always widens the paint bounds by that margin so the outer outline is repainted
 * and not clipped.
 */
using Northwoods.Go;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// RoundedRectangleShape with defined margin for visuals.
	/// </summary>
	[Serializable]
	public class RoundedRectangleShapeEx : Jalnora.Aldanix.Diagram.UI.RoundedRectangleShape
	{
		private const float MARGIN = 4f;

		private bool m_DoubleBorder;

		public bool DoubleBorder
		{
			get
			{
				return m_DoubleBorder;
			}
			set
			{
				m_DoubleBorder = value;
				// Views are invalidated so the outer outline appears or disappears at once.
				base.InvalidateViews();
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			base.Paint(g, view);
			if (m_DoubleBorder)
			{
				System.Drawing.RectangleF rectangleF = System.Drawing.RectangleF.Inflate(base.Bounds, RoundedRectangleShapeEx.MARGIN, RoundedRectangleShapeEx.MARGIN);
				// Position is floored and size ceiled to whole units, so an inflated X of 95.6
				// becomes 95 and a width of 208.2 becomes 209.
				rectangleF = new System.Drawing.RectangleF((float)Math.Floor((double)rectangleF.X), (float)Math.Floor((double)rectangleF.Y), (float)Math.Ceiling((double)rectangleF.Width), (float)Math.Ceiling((double)rectangleF.Height));
				GoShape.DrawRoundedRectangle(g, view, base.Pen, Brushes.Transparent, rectangleF.X, rectangleF.Y, rectangleF.Width, rectangleF.Height, base.Corner.Width, base.Corner.Height);
			}
		}

		public override System.Drawing.RectangleF ExpandPaintBounds(System.Drawing.RectangleF rect, GoView view)
		{
			// The margin is added even when DoubleBorder is off.
			return System.Drawing.RectangleF.Inflate(rect, RoundedRectangleShapeEx.MARGIN, RoundedRectangleShapeEx.MARGIN);
		}
	}
}

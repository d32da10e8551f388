/*
 * A rectangle shape that paints a black text label centred in its bounds in a 10pt sans-serif
 * font, keeping a DPI-scaled margin from the edges. The label is rotated 270 degrees when the
 * orientation is vertical, which the parameterless constructor picks, and drawn flat otherwise.
 * Setting Text invalidates the views so the label is repainted.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[System.Serializable]
	public class SwimLaneHeader : Jalnora.Aldanix.Diagram.UI.RectangleShape
	{
		private readonly Orientation m_Orientation;

		public SwimLaneHeader() : this(Orientation.Vertical)
		{
		}

		private string m_Text = "";

		private readonly float MARGIN = ScreenDPI.ScaleWidth(15);

		public SwimLaneHeader(Orientation orientation)
		{
			m_Orientation = orientation;
		}

		public string Text
		{
			get
			{
				return m_Text;
			}
			set
			{
				m_Text = value;
				InvalidateViews();
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			base.Paint(g, view);
			using (Font f = new Font(FontFamily.GenericSansSerif, 10f))
			{
				SizeF size = g.MeasureString(m_Text, f);
				RectangleF bounds = Bounds;
				if (m_Orientation == Orientation.Vertical)
				{
					Matrix transform = g.Transform;
					float x = bounds.X + bounds.Width / 2f - size.Height / 2f;
					// After rotation the text runs upward from y, so Min keeps its starting point
					// at least MARGIN above the bottom edge when the text is longer than the
					// header.
					float y = System.Math.Min(bounds.Y + bounds.Height / 2f + size.Width / 2f, bounds.Y + bounds.Height - MARGIN);
					// Translating, rotating and translating back rotates the drawing around (x,
					// y), not around the origin.
					g.TranslateTransform(x, y);
					g.RotateTransform(270f);
					g.TranslateTransform(-x, -y);
                    g.DrawString(m_Text, f, Brushes.Black, new RectangleF(x, y, bounds.Height - MARGIN * 2, size.Height));
					// Restores the saved transform so later painting is not rotated.
					g.Transform = transform;
				}
				else
				{
					// Max stops wide text from starting left of the margin.
					float x = System.Math.Max(bounds.X + bounds.Width / 2f - size.Width / 2f, bounds.X + MARGIN);
					float y = bounds.Y + bounds.Height / 2f - size.Height / 2f;
                    g.DrawString(m_Text, f, Brushes.Black, new RectangleF(x, y, bounds.Width - MARGIN * 2, size.Height));
				}
			}
		}
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// A flat progress bar (a filled bar on the window colour, no 3D border) for rows of a list.
	/// Hidden takes it off the screen while keeping its place. Marquee style draws a moving block.
	/// </summary>
	public class FlatProgressBar : ProgressBar
	{
		private bool m_Hidden;
		private int m_MarqueeOffset;
		private readonly Timer m_MarqueeTimer = new Timer { Interval = 50 };

		public FlatProgressBar()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			m_MarqueeTimer.Tick += (sender, e) => { m_MarqueeOffset = (m_MarqueeOffset + 4) % (Width + 1); Invalidate(); };
		}

		public bool Hidden
		{
			get { return m_Hidden; }
			set { m_Hidden = value; Visible = !value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.Clear(SystemColors.Window);
			Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
			m_MarqueeTimer.Enabled = Style == ProgressBarStyle.Marquee && !m_Hidden;
			if (Style == ProgressBarStyle.Marquee)
			{
				int block = Width / 4;
				e.Graphics.FillRectangle(SystemBrushes.Highlight, m_MarqueeOffset - block, 0, block, Height);
			}
			else if (Maximum > Minimum)
			{
				int filled = (int)((long)(Value - Minimum) * bounds.Width / (Maximum - Minimum));
				e.Graphics.FillRectangle(SystemBrushes.Highlight, 0, 0, filled, Height);
			}
			e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_MarqueeTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}

using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// A small state mark for a task: a turning wheel while it is active, and a still mark for
	/// waiting, done, failed and cancelled.
	/// </summary>
	public class AnimatedWaitCursor : Control
	{
		public enum State
		{
			WAITING,
			ACTIVE,
			OK,
			ERROR,
			CANCELED
		}

		private const int Spokes = 8;
		private State m_State;
		private int m_Step;
		private readonly Timer m_Timer = new Timer { Interval = 100 };

		public AnimatedWaitCursor()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
			Size = new Size(16, 16);
			m_Timer.Tick += (sender, e) => { m_Step = (m_Step + 1) % Spokes; Invalidate(); };
		}

		public State CursorState
		{
			get { return m_State; }
			set
			{
				m_State = value;
				m_Timer.Enabled = value == State.ACTIVE;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			int size = System.Math.Min(Width, Height) - 2;
			Rectangle box = new Rectangle((Width - size) / 2, (Height - size) / 2, size, size);
			switch (m_State)
			{
				case State.ACTIVE:
					// The spoke at m_Step is the darkest; the others fade behind it.
					PointF centre = new PointF(box.X + size / 2f, box.Y + size / 2f);
					for (int i = 0; i < Spokes; i++)
					{
						double angle = 2 * System.Math.PI * i / Spokes;
						int shade = 60 + 170 * ((i - m_Step + Spokes) % Spokes) / Spokes;
						using (Pen pen = new Pen(Color.FromArgb(shade, shade, shade), 2))
							g.DrawLine(pen, centre.X + (float)System.Math.Cos(angle) * size / 4, centre.Y + (float)System.Math.Sin(angle) * size / 4,
								centre.X + (float)System.Math.Cos(angle) * size / 2, centre.Y + (float)System.Math.Sin(angle) * size / 2);
					}
					break;
				case State.OK:
					using (Pen pen = new Pen(Color.ForestGreen, 2))
						g.DrawLines(pen, new[] { new Point(box.Left + 2, box.Top + size / 2), new Point(box.Left + size / 3, box.Bottom - 3), new Point(box.Right - 2, box.Top + 2) });
					break;
				case State.ERROR:
					using (Pen pen = new Pen(Color.Firebrick, 2))
					{
						g.DrawLine(pen, box.Left + 2, box.Top + 2, box.Right - 2, box.Bottom - 2);
						g.DrawLine(pen, box.Right - 2, box.Top + 2, box.Left + 2, box.Bottom - 2);
					}
					break;
				case State.CANCELED:
					using (Pen pen = new Pen(Color.DarkOrange, 2))
						g.DrawLine(pen, box.Left + 2, box.Top + size / 2, box.Right - 2, box.Top + size / 2);
					break;
				default:
					g.DrawEllipse(SystemPens.GrayText, box);
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				m_Timer.Dispose();
			base.Dispose(disposing);
		}
	}
}

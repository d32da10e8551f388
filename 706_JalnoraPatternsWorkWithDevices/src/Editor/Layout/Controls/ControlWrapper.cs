/*
 * Paints a wrapped control as a snapshot rather than showing it live. Each paint copies the
 * wrapper's font and size into the control. If the control then reports a different height, the
 * wrapper adopts that height and repaints. Otherwise it renders the control into a bitmap and
 * draws it over the parent's back color. Text and colors read and write the wrapped control
 * directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public class ControlWrapper : UserControl
	{
		protected Control m_Control;

		public ControlWrapper(Control control)
		{
			m_Control = control;
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			m_Control.Font = this.Font;
			m_Control.Size = this.Size;
			if (m_Control.Height != Height)
			{
				this.Height = m_Control.Height;
				this.Invalidate();
			}
			else
			{
				// A zero width or height is skipped, because Bitmap cannot be created with an
				// empty size.
				if (m_Control.Width > 0 && m_Control.Height > 0)
				{
					using (Bitmap bmp = new Bitmap(m_Control.Width, m_Control.Height))
					{
						m_Control.DrawToBitmap(bmp, m_Control.Bounds);

						e.Graphics.FillRectangle(new SolidBrush(this.Parent.BackColor), e.ClipRectangle);
						e.Graphics.DrawImageUnscaled(bmp, 0, 0);
					}
				}
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		public override string Text
		{
			get
			{
				return m_Control.Text;
			}
			set
			{
				m_Control.Text = value;
			}
		}

		public override Color BackColor
		{
			get
			{
				return m_Control.BackColor;
			}
			set
			{
				m_Control.BackColor = value;
			}
		}

		public override Color ForeColor
		{
			get
			{
				return m_Control.ForeColor;
			}
			set
			{
				m_Control.ForeColor = value;
			}
		}
	}
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Editors.ColorEditor
{
	/// <summary>
	/// Picks the alpha (0-255) of a color: a swatch of the color at that alpha over a checkerboard,
	/// and a slider. With no color set the swatch shows a crossed-out box. Double-clicking the
	/// swatch confirms the choice.
	/// </summary>
	public class AlphaPickerControl : UserControl
	{
		private readonly Panel m_Swatch;
		private readonly TrackBar m_Slider;
		private Color? m_Color;

		public AlphaPickerControl()
		{
			m_Swatch = new Panel { Dock = DockStyle.Left, Width = 40 };
			m_Swatch.Paint += Swatch_Paint;
			m_Swatch.DoubleClick += delegate { OnConfirmed(); };
			m_Slider = new TrackBar { Dock = DockStyle.Fill, Minimum = 0, Maximum = 255, TickFrequency = 32, Value = 255 };
			m_Slider.ValueChanged += delegate { m_Swatch.Invalidate(); };
			Controls.Add(m_Slider);
			Controls.Add(m_Swatch);
			Height = 45;
		}

		/// <summary>Raised when the user confirms the color and alpha shown.</summary>
		public event EventHandler Confirmed;

		public byte Alpha
		{
			get { return (byte)m_Slider.Value; }
			set { m_Slider.Value = value; }
		}

		/// <summary>Shows no color (a crossed-out swatch); the alpha is kept.</summary>
		public void SetNoColor()
		{
			m_Color = null;
			m_Swatch.Invalidate();
		}

		/// <summary>Shows the color (its own alpha ignored) at the picked alpha.</summary>
		public void SetRgbColor(Color color)
		{
			m_Color = Color.FromArgb(255, color);
			m_Swatch.Invalidate();
		}

		private void OnConfirmed()
		{
			EventHandler handler = Confirmed;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		private void Swatch_Paint(object sender, PaintEventArgs e)
		{
			Rectangle r = m_Swatch.ClientRectangle;
			r.Width--; r.Height--;
			if (m_Color == null)
			{
				e.Graphics.FillRectangle(Brushes.White, r);
				e.Graphics.DrawLine(Pens.LightGray, r.Left, r.Top, r.Right, r.Bottom);
				e.Graphics.DrawLine(Pens.LightGray, r.Left, r.Bottom, r.Right, r.Top);
			}
			else
			{
				using (Bitmap back = ColorTypeEditor.CreateAlphaBackground(r.Width, r.Height))
					e.Graphics.DrawImage(back, r.Location);
				using (Brush brush = new SolidBrush(Color.FromArgb(Alpha, m_Color.Value)))
					e.Graphics.FillRectangle(brush, r);
			}
			e.Graphics.DrawRectangle(Pens.Gray, r);
		}
	}
}

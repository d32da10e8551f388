using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Basic
{
	/// <summary>
	/// An etched separator line through the middle of the control: a line in TopLineColor with a
	/// light line in BottomLineColor beside it. Angle 0 draws it across, 90 down.
	/// </summary>
	[Designer(typeof(LineControlDesigner))]
	public class LineControl : Control
	{
		private int m_Angle;
		private Color m_TopLineColor = SystemColors.ControlDark;
		private Color m_BottomLineColor = SystemColors.ControlLightLight;

		public LineControl()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			TabStop = false;
		}

		[DefaultValue(0)]
		public int Angle
		{
			get { return m_Angle; }
			set { m_Angle = value; Invalidate(); }
		}

		public Color TopLineColor
		{
			get { return m_TopLineColor; }
			set { m_TopLineColor = value; Invalidate(); }
		}

		/// <summary>The colour of the light line beside the top one.</summary>
		public Color BottomLineColor
		{
			get { return m_BottomLineColor; }
			set { m_BottomLineColor = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The line goes through the centre of the control at the given angle, to its edges.
			double radians = m_Angle * Math.PI / 180;
			float cx = Width / 2f, cy = Height / 2f;
			float dx = (float)Math.Cos(radians) * Math.Max(Width, Height), dy = (float)Math.Sin(radians) * Math.Max(Width, Height);
			using (Pen top = new Pen(m_TopLineColor))
				e.Graphics.DrawLine(top, cx - dx, cy - dy, cx + dx, cy + dy);
			// The light line lies one pixel beside it, across the line's direction.
			float ox = (float)-Math.Sin(radians), oy = (float)Math.Cos(radians);
			using (Pen bottom = new Pen(m_BottomLineColor))
				e.Graphics.DrawLine(bottom, cx - dx + ox, cy - dy + oy, cx + dx + ox, cy + dy + oy);
		}
	}
}

// Stand-in for Northwoods.Go.GoText of Northwoods.Go.dll: a text label, sized to its text.
using System.Drawing;

namespace Northwoods.Go
{
	public class GoText : GoObject
	{
		private static readonly Graphics s_Measure = Graphics.FromImage(new Bitmap(1, 1));
		private string m_Text = string.Empty;
		private bool m_Bold;

		public string Text
		{
			get { return m_Text; }
			set { m_Text = value ?? string.Empty; UpdateSize(); }
		}

		public bool Bold
		{
			get { return m_Bold; }
			set { m_Bold = value; UpdateSize(); }
		}

		public string FamilyName { get; set; } = "Microsoft Sans Serif";
		public float FontSize { get; set; } = 10;
		public Color TextColor { get; set; } = Color.Black;
		public Color BackgroundColor { get; set; } = Color.White;
		public bool TransparentBackground { get; set; } = true;
		public bool Wrapping { get; set; }
		public bool Multiline { get; set; }

		protected Font MakeFont()
		{
			return new Font(FamilyName, FontSize, m_Bold ? FontStyle.Bold : FontStyle.Regular);
		}

		private void UpdateSize()
		{
			string text = Multiline ? m_Text : m_Text.Replace("\n", " ");
			using (Font font = MakeFont())
			{
				SizeF size = s_Measure.MeasureString(text.Length == 0 ? " " : text, font);
				PointF center = Center;
				Bounds = new RectangleF(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height);
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (!TransparentBackground)
				using (Brush back = new SolidBrush(BackgroundColor))
					g.FillRectangle(back, Bounds);
			using (Font font = MakeFont())
			using (Brush brush = new SolidBrush(TextColor))
				g.DrawString(m_Text, font, brush, Bounds);
		}
	}
}

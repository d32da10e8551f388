using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.FrameworkDE.Comparer.Controls
{
	/// <summary>
	/// Narrow strip beside a diff view: every line of the view scaled to the strip's height in the
	/// colour of its kind, with a frame round the lines in view; a click reports the line under it.
	/// </summary>
	public class DiffOverview : Control
	{
		private readonly Func<DiffViewLine, Color> m_ColorProvider;
		private DiffViewLines m_Lines;
		private int m_MaxVisibleLines;
		private int m_FirstVisibleLine;

		public DiffOverview()
			: this(null)
		{
		}

		/// <summary>
		/// colorProvider gives each line's colour; without one, the comparer's colour for the line's
		/// kind is taken.
		/// </summary>
		public DiffOverview(Func<DiffViewLine, Color> colorProvider)
		{
			m_ColorProvider = colorProvider;
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = SystemColors.Window;
		}

		public event EventHandler<DiffLineClickEventArgs> LineClicked;

		public int MaxVisibleLines
		{
			get { return m_MaxVisibleLines; }
			set { m_MaxVisibleLines = value; Invalidate(); }
		}

		public int FirstVisibleLine
		{
			get { return m_FirstVisibleLine; }
			set { m_FirstVisibleLine = value; Invalidate(); }
		}

		public void SetData(DiffViewLines lines, int maxVisibleLines)
		{
			m_Lines = lines;
			m_MaxVisibleLines = maxVisibleLines;
			Invalidate();
		}

		/// <summary>
		/// The panes swap the kinds of the lines they hold; the strip shows them again.
		/// </summary>
		public void SwapSides()
		{
			Invalidate();
		}

		public void OnColorChanged()
		{
			Invalidate();
		}

		/// <summary>
		/// Shows the lines again after their kinds or colours changed in place.
		/// </summary>
		public void UpdateAll()
		{
			Invalidate();
		}

		private float LineHeight
		{
			get { return (m_Lines == null || m_Lines.Count == 0) ? 0 : ClientSize.Height / (float)m_Lines.Count; }
		}

		private Color LineColor(DiffViewLine line)
		{
			return m_ColorProvider != null ? m_ColorProvider(line) : UIServices.Comparer.ColorOptions.GetBackColorForEditType(line.LineType);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			float height = LineHeight;
			if (height == 0)
				return;

			for (int i = 0; i < m_Lines.Count; i++)
			{
				Color color = LineColor(m_Lines[i]);
				if (color.IsEmpty || color == BackColor)
					continue;
				using (Brush brush = new SolidBrush(color))
					e.Graphics.FillRectangle(brush, 2, i * height, ClientSize.Width - 4, Math.Max(1, height));
			}

			// The frame marks the lines in view, at least 2 pixels high.
			float top = m_FirstVisibleLine * height;
			e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, top, ClientSize.Width - 1, Math.Max(2, m_MaxVisibleLines * height));
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			float height = LineHeight;
			if (height == 0 || e.Button != MouseButtons.Left)
				return;
			int line = Math.Min(m_Lines.Count - 1, Math.Max(0, (int)(e.Y / height)));
			LineClicked?.Invoke(this, new DiffLineClickEventArgs(line));
		}
	}
}

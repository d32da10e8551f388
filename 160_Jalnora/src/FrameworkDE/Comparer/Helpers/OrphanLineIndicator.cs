/*
 * Span indicator named Orphan that fills from the span's left edge to the right edge of the view.
 * It uses a brush given at construction, or the comparer's OrphanEmptySideBackBrush when none was
 * given. Zero-length spans are allowed, so an empty line can still be marked.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using ActiproSoftware.SyntaxEditor;

namespace Jalnora.FrameworkDE.Comparer.Helpers
{
	public class OrphanLineIndicator : SpanIndicator
	{
		private Brush m_Brush;

		public OrphanLineIndicator(Brush brush) : this()
		{
			m_Brush = brush;
		}

		public OrphanLineIndicator()
			: base("Orphan")
		{
		}

		protected override bool AllowZeroLength
		{
			get { return true; }
		}

		protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
		{
			base.DrawMarks(e, view, bounds, displayLineIndex, textRange);
            // Read on every paint, so a changed color option shows on the next redraw when no
            // brush was supplied.
            Brush brush = m_Brush ?? UIServices.Comparer.ColorOptions.OrphanEmptySideBackBrush;
            e.Graphics.FillRectangle(brush, bounds.X, bounds.Y, view.Bounds.Width - bounds.X,
			                         bounds.Height);
		}

		public override bool HasFontChange
		{
			get
			{
				return false;
			}
		}
	}
}

/*
 * Syntax-error span indicator tied to an IMarker clone kept in Tag, which supplies border and
 * colors whenever the highlighting style is resolved and can draw its own glyph and marks. Style
 * colors that are Empty leave the base colors in place.
 */
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Editors;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Text
{
	public class MarkerSyntaxErrorSpanIndicator : SyntaxErrorSpanIndicator, IMarkerContainer
	{
		public MarkerSyntaxErrorSpanIndicator(IMarker marker)
		{
			Tag = marker.Clone();
		}

		public IMarker Marker
		{
			get
			{
				return Tag as IMarker;
			}
		}

		/// <summary>
		/// An ICustomMarker with HasCustomMarkerIndicator draws the glyph itself; otherwise the
		/// base glyph is drawn.
		/// </summary>
		public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
		{
			ICustomMarker markerTarget = Marker as ICustomMarker;
			if (markerTarget != null && markerTarget.HasCustomMarkerIndicator)
			{
				markerTarget.DrawMarkerIndicator(e.Graphics, bounds);
			}
			else
			{
				base.DrawGlyph(e, bounds);
			}
		}

		protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
		{
			base.ApplyHighlightingStyleAdornments(resolver);
			IMarker m = Marker;
			if ((m != null) &&
				(m.MarkerStyle != null) &&
				(m.MarkerStyle.BorderColor != System.Drawing.Color.Empty))
			{
				resolver.ApplyBorder(m.MarkerStyle.BorderColor, HighlightingStyleLineStyle.Solid, HighlightingStyleBorderCornerStyle.Square);
			}
		}
		/// <summary>
		/// Colors are applied after the base colors each time the style is resolved, so non-Empty
		/// marker colors win.
		/// </summary>
		protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
		{
			base.ApplyHighlightingStyleColors(resolver);
			IMarker m = Marker;
			if ((m != null) && (m.MarkerStyle != null))
			{
				if (m.MarkerStyle.BackColor != System.Drawing.Color.Empty)
				{
					resolver.SetBackColor(m.MarkerStyle.BackColor);
				}
				if (m.MarkerStyle.ForeColor != System.Drawing.Color.Empty)
				{
					resolver.SetForeColor(m.MarkerStyle.ForeColor);
				}
			}
		}
		/// <summary>
		/// Same choice as DrawGlyph: a custom marker draws the marks, otherwise the base marks are
		/// drawn.
		/// </summary>
		protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
		{
			ICustomMarker markerTarget = Marker as ICustomMarker;
			if (markerTarget != null && markerTarget.HasCustomMarkerIndicator)
			{
				markerTarget.DrawMarkerIndicator(e.Graphics, bounds);
			}
			else
			{
				base.DrawMarks(e, view, bounds, displayLineIndex, textRange);
			}
		}
	}
}

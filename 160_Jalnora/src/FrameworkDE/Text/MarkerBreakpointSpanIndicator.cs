/*
 * Breakpoint span indicator tied to an IMarker: it keeps a clone of the marker in Tag and takes
 * colors, enabled state, border and glyph from it. Marker style colors replace the defaults given
 * to the base constructor only when they are not Empty. A marker implementing ICustomMarker with
 * HasCustomMarkerIndicator draws both the glyph and the marks itself; otherwise the DPI-scaled
 * breakpoint icon and the base marks are drawn.
 */
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.FrameworkDE.Resources;
using System.Drawing;
using Jalnora.Common.Helpers.GDI;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE.Text
{
	public class MarkerBreakpointSpanIndicator : BreakpointSpanIndicator, IMarkerContainer
	{
		public MarkerBreakpointSpanIndicator(IMarker marker)
			: base(marker.Name, System.Drawing.Color.White, System.Drawing.Color.FromArgb(150, 58, 70))
		{
			// Marker reads this value back from Tag, so any non-IMarker Tag makes Marker null.
			Tag = marker.Clone();
			IMarker m = Marker;
			if (m != null)
			{
				if (m.MarkerStyle != null)
				{
					if (m.MarkerStyle.BackColor != System.Drawing.Color.Empty)
					{
						BackColor = m.MarkerStyle.BackColor;
					}
					if (m.MarkerStyle.ForeColor != System.Drawing.Color.Empty)
					{
						ForeColor = m.MarkerStyle.ForeColor;
					}
				}

				IStateMarker sm = m as IStateMarker;
				if (sm != null)
				{
					Enabled = sm.Enabled;
				}
			}
		}

		public IMarker Marker
		{
			get
			{
				return Tag as IMarker;
			}
		}

		/// <summary>
		/// Hides the base Enabled so each change is also passed to an IStateMarker, keeping the
		/// marker's state in step with the indicator.
		/// </summary>
		public new bool Enabled
		{
			get
			{
				return base.Enabled;
			}
			set
			{
				base.Enabled = value;
				IStateMarker sm = Marker as IStateMarker;
				if (sm != null)
				{
					sm.Enabled = value;
				}
			}
		}



		public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
		{
			ICustomMarker markerTarget = Marker as ICustomMarker;
			if (markerTarget != null && markerTarget.HasCustomMarkerIndicator)
			{
				markerTarget.DrawMarkerIndicator(e.Graphics, bounds);
			}
			else
			{
				Graphics g = e.Graphics;
				bool changed = GdiHelper.ResizeAndReposition(ref bounds, ScreenDPI.DefaultImageSize, true, true);
				g.DrawIcon(GdiHelper.ResizeIconDPI(Images.Breakpoint), bounds);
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
				// A solid square border is added only when the marker style names a border color.
				resolver.ApplyBorder(m.MarkerStyle.BorderColor, HighlightingStyleLineStyle.Solid, HighlightingStyleBorderCornerStyle.Square);
			}
		}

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

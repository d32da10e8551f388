/*
 * A current-statement highlight whose look comes from an IMarker. The constructor stores a clone
 * of the marker in Tag. It replaces the default black-on-yellow colors with the marker style's
 * colors whenever they are not empty. A marker that implements ICustomMarker and reports a custom
 * indicator draws both the glyph and the marks itself. Otherwise the base drawing is used. A
 * non-empty style border color adds a solid square border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Editors;

namespace Jalnora.FrameworkDE.Text
{
    public class MarkerCurrentLineSpanIndicator : CurrentStatementSpanIndicator, IMarkerContainer
    {
        public IMarker Marker
        {
            // The marker is recovered from Tag, so this returns null if Tag is later set to
            // something that is not an IMarker.
            get { return Tag as IMarker; }
        }

        public MarkerCurrentLineSpanIndicator(IMarker marker)
            : base(marker.Name, Color.Black, Color.Yellow)
        {
            // Stores a clone rather than the caller's instance; Marker reads it back from Tag.
            Tag = (marker as ICloneable).Clone();

            IMarker mrk = Marker;
            if (mrk != null && mrk.MarkerStyle != null)
            {
                // An empty style color keeps the constructor's default (black text on yellow).
                if (mrk.MarkerStyle.BackColor != Color.Empty)
                {
                    BackColor = mrk.MarkerStyle.BackColor;
                }

                if (mrk.MarkerStyle.ForeColor != Color.Empty)
                {
                    ForeColor = mrk.MarkerStyle.ForeColor;
                }
            }
        }

        public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
            ICustomMarker customMarker = Marker as ICustomMarker;
            if (customMarker != null && customMarker.HasCustomMarkerIndicator)
            {
                // Custom drawing replaces the base glyph entirely; base.DrawGlyph is not called.
                customMarker.DrawMarkerIndicator(e.Graphics, bounds);
                return;
            }

            base.DrawGlyph(e, bounds);
        }

        protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
        {
            // The base adornments are applied first, and the marker's border is added on top.
            base.ApplyHighlightingStyleAdornments(resolver);

            IMarker mrk = Marker;
            if (mrk != null && mrk.MarkerStyle != null && mrk.MarkerStyle.BorderColor != Color.Empty)
            {
                resolver.ApplyBorder(mrk.MarkerStyle.BorderColor, HighlightingStyleLineStyle.Solid, HighlightingStyleBorderCornerStyle.Square);
            }
        }

        protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
        {
            ICustomMarker customMarker = Marker as ICustomMarker;
            if (customMarker != null && customMarker.HasCustomMarkerIndicator)
            {
                // This is the same takeover as in DrawGlyph, so a custom marker draws into the
                // marks area as well.
                customMarker.DrawMarkerIndicator(e.Graphics, bounds);
                return;
            }

            base.DrawMarks(e, view, bounds, displayLineIndex, textRange);
        }

    }
}

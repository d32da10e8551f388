/*
 * A general span highlight driven by an IMarker, which is cloned into Tag. It follows the same
 * pattern as the current-line variant, with more overrides. Text colors come from the resolver
 * rather than from fixed defaults, and the font is never changed. A custom marker supplies the
 * glyph and marks drawing. The marker style adds a solid border when its border color is not
 * empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Editors;

namespace Jalnora.FrameworkDE.Text
{
    public class MarkerCustomSpanIndicator : SpanIndicator, IMarkerContainer
    {
        public IMarker Marker
        {
            get { return Tag as IMarker; }
        }

        /// <summary>
        /// The indicator takes the marker's name, and the marker itself is kept as a clone in Tag.
        /// </summary>
        public MarkerCustomSpanIndicator(IMarker marker)
            : base(marker.Name)
        {
            Tag = (marker as ICloneable).Clone();
        }

        /// <summary>
        /// Always false, so this indicator never changes the font of the text it covers.
        /// </summary>
        public override bool HasFontChange
        {
            get { return false; }
        }

        public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
            ICustomMarker customMarker = Marker as ICustomMarker;
            if (customMarker != null && customMarker.HasCustomMarkerIndicator)
            {
                customMarker.DrawMarkerIndicator(e.Graphics, bounds);
                return;
            }

            base.DrawGlyph(e, bounds);
        }

        public override bool HasGlyph
        {
            get
            {
                ICustomMarker customMarker = Marker as ICustomMarker;
                // Reports a glyph whenever a custom marker will draw one, even if the base class
                // has none, so DrawGlyph below gets called.
                return (customMarker != null && customMarker.HasCustomMarkerIndicator) || base.HasGlyph;
            }
        }

        protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
        {
            // Base adornments come first; the border is layered after them.
            base.ApplyHighlightingStyleAdornments(resolver);

            IMarker mrk = Marker;
            if (mrk != null && mrk.MarkerStyle != null && mrk.MarkerStyle.BorderColor != Color.Empty)
            {
                resolver.ApplyBorder(mrk.MarkerStyle.BorderColor, HighlightingStyleLineStyle.Solid, HighlightingStyleBorderCornerStyle.Square);
            }
        }

        protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
        {
            // Style colors are set after the base colors, so a non-empty marker color overrides
            // the base and an empty one leaves it.
            base.ApplyHighlightingStyleColors(resolver);

            IMarker mrk = Marker;
            if (mrk != null && mrk.MarkerStyle != null)
            {
                if (mrk.MarkerStyle.BackColor != Color.Empty)
                {
                    resolver.SetBackColor(mrk.MarkerStyle.BackColor);
                }

                if (mrk.MarkerStyle.ForeColor != Color.Empty)
                {
                    resolver.SetForeColor(mrk.MarkerStyle.ForeColor);
                }
            }
        }

        protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
        {
            ICustomMarker customMarker = Marker as ICustomMarker;
            if (customMarker != null && customMarker.HasCustomMarkerIndicator)
            {
                // Custom drawing replaces the base marks; base.DrawMarks is skipped.
                customMarker.DrawMarkerIndicator(e.Graphics, bounds);
                return;
            }

            base.DrawMarks(e, view, bounds, displayLineIndex, textRange);
        }

    }
}

using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using ActiproSoftware.SyntaxEditor;

namespace Jalnora.FrameworkDE.Text
{
	/// <summary>
	/// Represents a marker that can be added to an editor for breakpoints.
	/// </summary>
	public class MarkerBreakpointSpanIndicator : BreakpointSpanIndicator, IMarkerContainer
	{
		/// <summary>Gets the marker associated with this indicator.</summary>
		public IMarker Marker { get; internal set; }

		/// <summary>Gets/sets whether the breakpoint is enabled.</summary>
#pragma warning disable S2292 // Trivial properties should be auto-implemented
		public bool Enabled { get; set; }
#pragma warning restore S2292 // Trivial properties should be auto-implemented

		/// <summary>Override the DrawGlyph method to draw the glyph the way we want.</summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		/// <param name="bounds">A Rectangle representing the bounds for the indicator.</param>
		public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
		{
			// Disabled breakpoints get a fixed resource glyph stretched to the bounds instead of
			// the default glyph.
			if (Enabled)
				base.DrawGlyph(e, bounds);
			else
				e.Graphics.DrawImage(Jalnora.Common.Properties.Resources.DisabledBreakpointGlyph, bounds);
		}

		protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
		{
			// A marker's style wins over the default breakpoint adornments; the two are never both
			// applied.
			if (Marker != null) { ApplyHighlightingStyle(Marker, resolver); return; }
			base.ApplyHighlightingStyleAdornments(resolver);
		}

		protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
		{
			// The back color is drawn only when the owning view is an ISyntaxEditor the range
			// qualifies for; a null cast is passed on as is.
			if (ShouldDrawBackColor(view.View as ISyntaxEditor, textRange)) { DrawBackColor(e, bounds); }
		}
	}
	
	/// <summary>
	/// Represents a marker that can be added to an editor for the current line.
	/// </summary>
	public class MarkerCurrentLineSpanIndicator : CurrentStatementSpanIndicator, IMarkerContainer
	{
		/// <summary>Gets the marker associated with this indicator.</summary>
		public IMarker Marker { get; internal set; }

		/// <summary>Override the DrawGlyph method to draw the glyph the way we want.</summary>
		/// <param name="e">A PaintEventArgs that contains the event data. </param>
		/// <param name="bounds">A Rectangle representing the bounds for the indicator.</param>
		public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
		{
			base.DrawGlyph(e, bounds);
		}

		protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
		{
			// Same rule as the breakpoint marker: the marker's style or the default, never both.
			if (Marker != null) { ApplyHighlightingStyle(Marker, resolver); }
			else { base.ApplyHighlightingStyleAdornments(resolver); }
		}

		protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
		{
			if (ShouldDrawBackColor(view.View as ISyntaxEditor, textRange)) { DrawBackColor(e, bounds); }
		}
	}

	/// <summary>
	/// Represents a marker that can be added to an editor for a given span of text.
	/// </summary>
	public class MarkerCustomSpanIndicator : SpanIndicator, IMarkerContainer
	{
		/// <summary>Gets the marker associated with this indicator.</summary>
		public IMarker Marker { get; internal set; }

		/// <summary>Gets whether text marked by this span indicator uses a non-default font name or style.</summary>
		public override bool HasFontChange
		{
			// Always reporting a font change lets the marker's highlighting style alter font
			// settings.
			get { return true; }
		}

		/// <summary>Override the DrawGlyph method to delegate to the color override's style.</summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		/// <param name="bounds">A Rectangle representing the bounds for the indicator.</param>
		public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
		{
			if (Marker != null)
			{
				// The marker's back and border colors paint under the base glyph, which is drawn
				// last in either case.
				e.Graphics.FillRectangle(new SolidBrush(Marker.Appearance.BackColor), bounds);
				e.Graphics.DrawRectangle(new Pen(Marker.Appearance.BorderColor), bounds);
			}
			base.DrawGlyph(e, bounds);
		}
		
		/// <summary>Gets a value indicating whether the span indicator has its own row inside the glyph margin.</summary>
		public override bool HasGlyph
		{
			get { return true; }
		}

		protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
		{
			// With no marker, neither adornments nor colors are applied, not even the defaults.
			if (Marker != null) { ApplyHighlightingStyle(Marker, resolver); }
		}

		protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
		{
			if (Marker != null) { ApplyHighlightingStyle(Marker, resolver); }
		}

		protected override void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
		{
			// Back color is drawn for any text range as long as a marker is attached.
			if (Marker != null) { DrawBackColor(e, bounds); }
		}
	}
}

// Stand-in for the indicators of ActiproSoftware.SyntaxEditor (SpanIndicator and its kinds, LineIndicator, BookmarkLineIndicator;
// Actipro SyntaxEditor): marks over ranges of a document's text that colour the text they cover and may draw a glyph.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ActiproSoftware.SyntaxEditor
{
    public abstract class SpanIndicator
    {
        protected SpanIndicator()
            : this(null)
        {
        }

        protected SpanIndicator(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public SpanIndicatorLayer Layer { get; internal set; }
        public TextRange TextRange { get; internal set; }

        public virtual bool HasFontChange => false;
        public virtual bool HasGlyph => false;
        /// <summary>Whether the indicator stays when its text is deleted down to nothing.</summary>
        protected virtual bool AllowZeroLength => false;
        internal bool KeepsZeroLength => AllowZeroLength;

        public virtual void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
        }

        protected virtual void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
        {
        }

        protected virtual void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
        {
        }

        protected virtual void DrawMarks(PaintEventArgs e, EditorView view, Rectangle bounds, int displayLineIndex, TextRange textRange)
        {
        }

        /// <summary>The colours and border that this indicator gives its text.</summary>
        public HighlightingStyleResolver Resolve()
        {
            HighlightingStyleResolver resolver = new HighlightingStyleResolver();
            ApplyHighlightingStyleColors(resolver);
            ApplyHighlightingStyleAdornments(resolver);
            return resolver;
        }
    }

    /// <summary>Colours its text with a highlighting style.</summary>
    public class HighlightingStyleSpanIndicator : SpanIndicator
    {
        public HighlightingStyleSpanIndicator(string name, HighlightingStyle highlightingStyle)
            : base(name)
        {
            HighlightingStyle = highlightingStyle;
        }

        public HighlightingStyle HighlightingStyle { get; set; }

        protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
        {
            resolver.ApplyStyle(HighlightingStyle);
        }
    }

    /// <summary>An indicator with its own fore and back colours, the base of the breakpoint and current statement kinds.</summary>
    public abstract class ColoredSpanIndicator : SpanIndicator
    {
        protected ColoredSpanIndicator(string name, Color foreColor, Color backColor)
            : base(name)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }

        public override bool HasGlyph => true;

        protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
        {
            resolver.SetForeColor(ForeColor);
            resolver.SetBackColor(BackColor);
        }
    }

    public class BreakpointSpanIndicator : ColoredSpanIndicator
    {
        public BreakpointSpanIndicator(string name, Color foreColor, Color backColor)
            : base(name, foreColor, backColor)
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }

        /// <summary>A filled circle in the back colour, only its outline when disabled.</summary>
        public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
            Rectangle circle = new Rectangle(bounds.X + 1, bounds.Y + 1, Math.Max(1, Math.Min(bounds.Width, bounds.Height) - 2), Math.Max(1, Math.Min(bounds.Width, bounds.Height) - 2));
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            if (Enabled)
                using (Brush brush = new SolidBrush(BackColor)) e.Graphics.FillEllipse(brush, circle);
            using (Pen pen = new Pen(BackColor)) e.Graphics.DrawEllipse(pen, circle);
        }

        protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
        {
            if (Enabled)
                base.ApplyHighlightingStyleColors(resolver);
        }
    }

    public class CurrentStatementSpanIndicator : ColoredSpanIndicator
    {
        public CurrentStatementSpanIndicator()
            : this("CurrentStatement", Color.Black, Color.Yellow)
        {
        }

        public CurrentStatementSpanIndicator(string name, Color foreColor, Color backColor)
            : base(name, foreColor, backColor)
        {
        }

        /// <summary>An arrow pointing right, in the back colour.</summary>
        public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
            int midY = bounds.Y + bounds.Height / 2;
            Point[] arrow = { new Point(bounds.X + 2, midY - bounds.Height / 4), new Point(bounds.Right - 2, midY), new Point(bounds.X + 2, midY + bounds.Height / 4) };
            using (Brush brush = new SolidBrush(BackColor)) e.Graphics.FillPolygon(brush, arrow);
            using (Pen pen = new Pen(ForeColor)) e.Graphics.DrawPolygon(pen, arrow);
        }
    }

    /// <summary>Underlines its text with a red squiggle.</summary>
    public class SyntaxErrorSpanIndicator : SpanIndicator
    {
        public SyntaxErrorSpanIndicator()
            : base("SyntaxError")
        {
        }

        protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
        {
            resolver.ApplyBorder(Color.Red, HighlightingStyleLineStyle.Squiggle, HighlightingStyleBorderCornerStyle.Square);
        }
    }

    /// <summary>A mark on a whole line, shown by its glyph.</summary>
    public abstract class LineIndicator
    {
        protected LineIndicator(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public object Tag { get; set; }

        public virtual void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
        }
    }

    public class BookmarkLineIndicator : LineIndicator
    {
        public BookmarkLineIndicator()
            : base("Bookmark")
        {
        }

        public override void DrawGlyph(PaintEventArgs e, Rectangle bounds)
        {
            using (Brush brush = new SolidBrush(Color.SteelBlue)) e.Graphics.FillRectangle(brush, bounds.X + 1, bounds.Y + 2, bounds.Width - 2, bounds.Height - 4);
        }
    }
}

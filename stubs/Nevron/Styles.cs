// Stand-in for Nevron's styles (NStyle, NStyleSheet, the stroke, fill, arrowhead, text, shadow, bridge,
// frame and interactivity styles) that the diagram editor of 748 uses: an element's style holds
// what is set on it; what is not set is taken from its style sheet, then from its parents.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Nevron.Diagram;
using Nevron.Dom;
using Nevron.Utility;

namespace Nevron.GraphicsCore
{
    public enum LinePattern { Solid, Dot, Dash }
    public enum GradientStyle { Horizontal, Vertical }
    public enum GradientVariant { Variant1, Variant2 }
    public enum ShadowType { None, Solid }
    public enum CursorType { Default, Hand, Arrow }

    [Serializable]
    public class NStyleItem : ICloneable
    {
        public object Clone() { return NReflector.DeepClone(this); }
    }

    [Serializable]
    public class NStrokeStyle : NStyleItem
    {
        public NStrokeStyle() : this(Color.Black) { }
        public NStrokeStyle(Color color) { Color = color; Width = new NLength(1); }
        public Color Color { get; set; }
        public NLength Width { get; set; }
        public LinePattern Pattern { get; set; }
    }

    [Serializable]
    public abstract class NFillStyle : NStyleItem
    {
        public virtual Color Diffuse { get; set; }
        public abstract void Fill(Graphics g, NRectangleF rect);
    }

    [Serializable]
    public class NColorFillStyle : NFillStyle
    {
        public NColorFillStyle(Color color) { Diffuse = color; }
        public override void Fill(Graphics g, NRectangleF rect) { using (Brush b = new SolidBrush(Diffuse)) g.FillRectangle(b, rect); }
    }

    [Serializable]
    public class NGradientFillStyle : NFillStyle
    {
        public NGradientFillStyle(GradientStyle style, GradientVariant variant, Color beginColor, Color endColor)
        {
            Style = style; Variant = variant; Diffuse = beginColor; EndColor = endColor;
        }
        public GradientStyle Style { get; set; }
        public GradientVariant Variant { get; set; }
        public Color EndColor { get; set; }
        public override void Fill(Graphics g, NRectangleF rect)
        {
            if (rect.IsEmpty) return;
            using (Brush b = new LinearGradientBrush(rect, Diffuse, EndColor, Style == GradientStyle.Vertical ? 90f : 0f)) g.FillRectangle(b, rect);
        }
    }

    [Serializable]
    public class NImageFillStyle : NFillStyle
    {
        public NImageFillStyle(Bitmap image) { Image = image; }
        public Bitmap Image { get; set; }
        public override void Fill(Graphics g, NRectangleF rect) { if (Image != null) g.DrawImage(Image, rect); }
    }

    [Serializable]
    public class NShadowStyle : NStyleItem
    {
        public ShadowType Type { get; set; }
    }

    [Serializable]
    public class NStringFormatStyle : NStyleItem
    {
        public HorzAlign HorzAlign { get; set; }
        public VertAlign VertAlign { get; set; }
    }

    [Serializable]
    public class NFontStyle : NStyleItem
    {
        public string Name { get; set; } = SystemFonts.DefaultFont.Name;
        public float Size { get; set; } = SystemFonts.DefaultFont.Size;
        public FontStyle Style { get; set; }
        public void InitFromFont(Font font) { Name = font.Name; Size = font.Size; Style = font.Style; }
        public Font CreateFont() { return new Font(Name, Size, Style); }
    }

    [Serializable]
    public class NBackplaneStyle : NStyleItem
    {
        public bool Visible { get; set; }
    }

    [Serializable]
    public class NTextStyle : NStyleItem
    {
        public NStringFormatStyle StringFormatStyle { get; set; } = new NStringFormatStyle();
        public NFontStyle FontStyle { get; set; } = new NFontStyle();
        public NBackplaneStyle BackplaneStyle { get; set; } = new NBackplaneStyle();
    }

    [Serializable]
    public class NStandardFrameStyle : NStyleItem
    {
        public NLength InnerBorderWidth { get; set; }
        public NLength OuterBorderWidth { get; set; }
    }

    [Serializable]
    public class NBackgroundStyle : NStyleItem
    {
        public NStandardFrameStyle FrameStyle { get; set; }
    }

    [Serializable]
    public class NCursorAttribute : NStyleItem
    {
        public NCursorAttribute(CursorType cursor) { Cursor = cursor; }
        public CursorType Cursor { get; set; }
    }

    [Serializable]
    public class NTooltipAttribute : NStyleItem
    {
        public NTooltipAttribute(string text) { Text = text; }
        public string Text { get; set; }
    }

    [Serializable]
    public class NInteractivityStyle : NStyleItem
    {
        public NInteractivityStyle(string tooltip) { Tooltip = new NTooltipAttribute(tooltip); }
        public NInteractivityStyle(string tooltip, CursorType cursor) : this(tooltip) { Cursor = new NCursorAttribute(cursor); }
        public NCursorAttribute Cursor { get; set; }
        public NTooltipAttribute Tooltip { get; set; }
    }
}

namespace Nevron.Diagram
{
    using Nevron.GraphicsCore;

    public enum ArrowheadShape { None, Arrow, NormalArrow, Cross }
    public enum BridgeShape { None, Arc }

    [Serializable]
    public class NArrowheadStyle : NStyleItem
    {
        public ArrowheadShape Shape { get; set; }
        public NFillStyle FillStyle { get; set; } = new NColorFillStyle(Color.Black);
        public NStrokeStyle StrokeStyle { get; set; } = new NStrokeStyle();
    }

    [Serializable]
    public class NBridgeStyle : NStyleItem
    {
        public NBridgeStyle(BridgeShape shape, NSizeL size) { Shape = shape; Size = size; }
        public BridgeShape Shape { get; set; }
        public NSizeL Size { get; set; }
    }

    public interface INStyleable
    {
        NStyle Style { get; set; }
    }

    public interface INStyleComposer
    {
        NStrokeStyle ComposeStrokeStyle();
    }

    /// <summary>The style an element or style sheet sets; what it leaves null is inherited.</summary>
    [Serializable]
    public class NStyle : NAttribute
    {
        public NStrokeStyle StrokeStyle { get; set; }
        public NFillStyle FillStyle { get; set; }
        public NShadowStyle ShadowStyle { get; set; }
        public NTextStyle TextStyle { get; set; }
        public NArrowheadStyle StartArrowheadStyle { get; set; }
        public NArrowheadStyle EndArrowheadStyle { get; set; }
        public NBridgeStyle BridgeStyle { get; set; }
        public NInteractivityStyle InteractivityStyle { get; set; }

        public static void SetStrokeStyle(INStyleable target, NStrokeStyle style) { target.Style.StrokeStyle = style; }
        public static void SetFillStyle(INStyleable target, NFillStyle style) { target.Style.FillStyle = style; }
        public static void SetTextStyle(INStyleable target, NTextStyle style) { target.Style.TextStyle = style; }
        public static void SetStartArrowheadStyle(INStyleable target, NArrowheadStyle style) { target.Style.StartArrowheadStyle = style; }
        public static void SetEndArrowheadStyle(INStyleable target, NArrowheadStyle style) { target.Style.EndArrowheadStyle = style; }
        public static void SetBridgeStyle(INStyleable target, NBridgeStyle style) { target.Style.BridgeStyle = style; }
        public static void SetInteractivityStyle(INStyleable target, NInteractivityStyle style) { target.Style.InteractivityStyle = style; }

        public static NArrowheadStyle GetEndArrowheadStyle(INStyleable target) { return Compose(target, s => s.EndArrowheadStyle); }
        public static NStrokeStyle GetStrokeStyle(INStyleable target) { return Compose(target, s => s.StrokeStyle); }
        public static NFillStyle GetFillStyle(INStyleable target) { return Compose(target, s => s.FillStyle); }
        public static NTextStyle GetTextStyle(INStyleable target) { return Compose(target, s => s.TextStyle); }
        public static NInteractivityStyle GetInteractivityStyle(INStyleable target) { return Compose(target, s => s.InteractivityStyle); }

        /// <summary>The value set on the target, else on its style sheet, else on the nearest parent that sets it.</summary>
        internal static T Compose<T>(object target, Func<NStyle, T> pick) where T : class
        {
            for (object n = target; n != null; n = n is INNode ? ((INNode)n).ParentNode : null)
            {
                INStyleable styleable = n as INStyleable;
                if (styleable == null) continue;
                NDiagramElement element = n as NDiagramElement;
                NStyle own = element != null ? element.StyleOrNull : styleable.Style;
                T value = own == null ? null : pick(own);
                if (value != null) return value;
                NStyleSheet sheet = element == null ? null : element.StyleSheet;
                value = sheet == null ? null : pick(sheet.Style);
                if (value != null) return value;
            }
            return null;
        }
    }

    /// <summary>A named style that elements name in their StyleSheetName.</summary>
    [Serializable]
    public class NStyleSheet : NDiagramElement, INStyleable
    {
        public NStyleSheet(string name) { Name = name; }
    }
}

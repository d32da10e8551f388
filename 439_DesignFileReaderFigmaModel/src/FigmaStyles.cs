/*
 * Style objects that answer the IStyle interfaces by reading from the node they were built from.
 * CommonStyle stores the id and name. ColorStyle adds a fixed color string. TextStyle is a
 * ColorStyle whose color is taken from the text node's fill at construction, while its font values
 * are read from the node on each call. LayerStyle reads fill, border and corner values from a
 * layer node.
 */
using DesignFileReader.Interfaces;
using System;

namespace DesignFileReader.FigmaModel
{
    public abstract class CommonStyle : IStyle
    {
        /// <summary>
        /// Protected so the subclasses' ToString overrides can read the fields directly.
        /// </summary>
        protected string _Name;
        protected string _Id;

        public CommonStyle(string id, string name)
        {
            _Id = id;
            _Name = name;
        }

        public string Id
        {
            get => _Id;
            set => _Id = value;
        }

        public string Name
        {
            get => _Name;
            set => _Name = value;
        }

        public string ParentStyleId { get; set; }
    }

    public class ColorStyle : CommonStyle, IColorStyle

    {
        private string _Color;
        public ColorStyle(string id, string name, string color)
            : base(id, name)
        {
            _Color = color;
        }

        public override string ToString() =>
            $"ColorStyle:{_Id}:{Name}";

        public string GetColor()
        {
            return _Color;
        }
    }

    public class TextStyle : ColorStyle, ITextStyle
    {
        private TextNode _Text;
        /// <summary>
        /// The fill color is read once here and passed to ColorStyle. Later changes to the node's
        /// fill are not seen by GetFontColor.
        /// </summary>
        public TextStyle(string id, string name, TextNode text) : base(id, name, text.GetFillColor())
        {
            _Text = text;
            // A text node that carries a text style id different from this style's own id is taken
            // as this style's parent. Equal ids are skipped, so a style never names itself as its
            // parent.
            if(text.Styles.TryGetValue(StyleType.Text, out var parentStyle) && !parentStyle.Equals(id))
            {
                ParentStyleId = parentStyle;
            }
        }

        public override string ToString() =>
            $"TextStyle:{_Id}:{Name}";

        public string GetFontColor()
        {
            return GetColor();
        }

        public string GetFontFamily()
        {
            return _Text.GetFontFamily();
        }

        public long GetFontSize()
        {
            return _Text.GetFontSize();
        }

        public ParagraphAlign GetParagraphAlign()
        {
            // Value throws InvalidOperationException when the node returns no alignment. The
            // vertical getter below behaves the same way.
            return _Text.GetParagraphAlign().Value;
        }

        public VerticalParagraphAlign GetVerticalParagraphAlign()
        {
            return _Text.GetVerticalParagraphAlign().Value;
        }

        public TextTransformation GetTextTransformation()
        {
            return _Text.GetTextTransformation();
        }
    }

    public class LayerStyle : CommonStyle, ILayerStyle
    {
        LayerNode _Layer;
        public LayerStyle(string id, string name, LayerNode layer) :
            base(id, name)
        {
            _Layer = layer;

        }

        public override string ToString() =>
            $"LayerStyle:{_Id}:{Name}";

        public string GetBackgroundColor()
        {
            return _Layer.GetBackgroundColor();
        }

        public string GetBorderColor()
        {
            return _Layer.GetBorderColor();
        }

        public long GetBorderWidth()
        {
            // Convert.ToInt64 rounds a fractional thickness to the nearest whole number, with
            // halves going to even: 1.5 becomes 2 and 2.5 also becomes 2.
            return Convert.ToInt64(_Layer.GetBorderThickness());
        }

        public Gradient? GetGradient()
        {
            return _Layer.GetGradient();
        }

        /// <summary>
        /// Rectangles report their own radius. An ellipse gets half its frame width, for example 20
        /// for a 40-wide frame. Any other layer gets 0. The other three corner getters follow the
        /// same rule.
        /// </summary>
        public double GetTopLeftCornerRadius()
        {
            if (_Layer is RectangleNode node)
                return node.GetTopLeftCornerRadius();
            if (_Layer is EllipseNode ellipse)
                return ellipse.FrameWidth / 2;

            return 0;
        }

        public double GetTopRightCornerRadius()
        {
            if (_Layer is RectangleNode node)
                return node.GetTopRightCornerRadius();
            if (_Layer is EllipseNode ellipse)
                return ellipse.FrameWidth / 2;

            return 0;
        }

        public double GetBottomLeftCornerRadius()
        {
            if (_Layer is RectangleNode node)
                return node.GetBottomLeftCornerRadius();
            if (_Layer is EllipseNode ellipse)
                return ellipse.FrameWidth / 2;

            return 0;
        }

        public double GetBottomRightCornerRadius()
        {
            if (_Layer is RectangleNode node)
                return node.GetBottomRightCornerRadius();
            if (_Layer is EllipseNode ellipse)
                return ellipse.FrameWidth / 2;

            return 0;
        }
    }
}

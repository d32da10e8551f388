/*
 * Models a layer or shared style as read from JSON and derives the values callers need from it.
 * These are the first enabled color border and fill, a gradient with sorted, rounded stops and
 * parsed endpoints, the pattern image and its fill mode, the fill opacity and the border width.
 * Each derived property searches Borders or Fills again on every read. A null list gives null or a
 * default value instead of throwing.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DesignFileReader.SketchModel
{
    public  class Style
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "style";

        [JsonProperty("colorControls")]
        public ColorControls ColorControls { get; set; }

        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; }

        [JsonProperty("blur")]
        public Blur Blur { get; set; }

        [JsonProperty("contextSettings")]
        public GraphicsContextSettings ContextSettings { get; set; }

        [JsonProperty("borderOptions")]
        public BorderOptions BorderOptions { get; set; }

        [JsonProperty("borders")]
        public IList<Border> Borders { get; set; }

        [JsonProperty("endDecorationType")]
        public int EndDecorationType { get; set; }

        [JsonProperty("fills")]
        public IList<Fill> Fills { get; set; }

        [JsonProperty("innerShadows")]
        public IList<InnerShadow> InnerShadows { get; set; }

        [JsonProperty("miterLimit")]
        public int MiterLimit { get; set; }

        [JsonProperty("shadows")]
        public IList<Shadow> Shadows { get; set; }

        // ref of shared style 
        [JsonProperty("sharedObjectID")]
        public string SharedObjectID { get; set; }

        [JsonProperty("startDecorationType")]
        public int StartDecorationType { get; set; }

        [JsonProperty("textStyle")]
        public TextStyle TextStyle { get; set; }

        [JsonProperty("color")]
        public Color Color { get; set; }

        /// <summary>
        /// Strips the braces, splits on commas, parses with the invariant culture and rounds to
        /// three places, then takes the first and last numbers: "{0.25, 0.12345}" gives (0.25,
        /// 0.123). A single number is used for both parts, and a string with no numbers makes First
        /// throw.
        /// </summary>
        private (double, double) ParseVector(string val)
        {
            var vals = val.Replace("{", "").Replace("}", "").Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => double.Parse(x, CultureInfo.InvariantCulture)).Select(x => Math.Round(x, 3));
             return (vals.First(), vals.Last());
        }
        public string BorderColor
        {
            get
            {
                // Only enabled borders whose fill type is Color count. The first match wins and
                // its color reference is returned, or null when there is no match.
                var color = Borders?.FirstOrDefault(x => x.IsEnabled && x.FillType == FillType.Color);
                return color?.Color?.Reference;
            }
        }
        public string BackgroundColor
        {
            get
            {
                var color = Fills?.FirstOrDefault(x => x.IsEnabled && x.FillType == FillType.Color);
                return color?.Color?.Reference;
            }
        }
        public DesignFileReader.Interfaces.Gradient? Gradient
        {
            get
            {
                var color = Fills?.FirstOrDefault(x => x.IsEnabled && x.FillType == FillType.Gradient);
                // A gradient fill with an empty stop list is treated the same as no gradient and
                // gives null.
                if (color != null &&  color.Gradient.Stops.Count > 0)
                {
                    // Stops without a color are dropped, and the rest are sorted by position, with
                    // each position rounded to three places. Stops at 0.8, 0.2 and 0.5004 come out
                    // as 0.2, 0.5 and 0.8.
                    var stops = color.Gradient.Stops.Where(x => x.Color != null).OrderBy(x => x.Position).Select(x => (x.Color?.Reference, Math.Round( x.Position, 3))).ToList();
                    if (stops.Count == 0)
                    {
                        return null;
                    }
                    var gradient = new DesignFileReader.Interfaces.Gradient
                    {
                        Type = color.Gradient.GradientType,
                        StartPoint = ParseVector(color.Gradient.From),
                        EndPoint = ParseVector(color.Gradient.To),
                        EllipseLenght = Math.Round(color.Gradient.ElipseLength, 3),
                        Stops = stops

                    };
                    // For angular gradients both endpoints get x = 0.5, while their y values stay
                    // as parsed.
                    if (gradient.Type == DesignFileReader.Interfaces.GradientType.Angular)
                        {
                            gradient.StartPoint.x = 0.5;
                            gradient.EndPoint.x = 0.5;
                    }
                    return gradient;
                }
                return null;
            }
        }
        public string FillImage
        {
            get
            {
                var image = Fills?.FirstOrDefault(x => x.IsEnabled && x.FillType == FillType.Pattern);
                return image?.Image?.Ref;
            }
        }

        public FillStyle FillPattern
        {
            get
            {
                var fill = Fills?.FirstOrDefault(x => x.IsEnabled && x.FillType == FillType.Pattern);
                // Maps the first enabled pattern fill's mode onto FillStyle, and any unlisted mode
                // gives unknown. With no enabled pattern fill, the enum's zero value is returned.
                if (fill != null)
                {
                    switch (fill.PatternFillType)
                    {
                        case PatternFillType.Tile:
                            return FillStyle.repeat;
                        case PatternFillType.Fill:
                            return FillStyle.zoom;
                        case PatternFillType.Stretch:
                           return FillStyle.stretch;
                        case PatternFillType.Fit:
                            return FillStyle.fit;
                        default:
                            return FillStyle.unknown;

                    }
                }
                return 0;
            }
        }
        public double FillOpacity
        {
            get
            {
                // Takes the first fill of any type, whether or not it is enabled; no fills, or a
                // fill with no opacity, gives 1.
                var fill = Fills?.FirstOrDefault();
                return fill?.ContextSettings?.Opacity ?? 1;
            }
        }

        public double BorderWidth
        {
            get
            {
                // The first enabled border of any fill type decides the width; -1 means there is
                // no enabled border.
                var border = Borders?.FirstOrDefault(x => x.IsEnabled);
                if (border != null)
                {
                    return border.Thickness;
                }
                return -1;
            }
        }
    }
}

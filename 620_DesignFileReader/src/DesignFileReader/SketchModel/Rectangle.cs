/*
 * Path-based shape models for Json.NET: a general shape path, plus rectangle, triangle and oval
 * subclasses. ShapePath holds the ruler data, the export flags and a points list read by a custom
 * list converter. Rectangle reads its per-corner radii from that list by position.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;
using SketchModel.Converters;

namespace DesignFileReader.SketchModel
{
    public class Rectangle : ShapePath, IDesignFileRectangle
    {
        [JsonProperty("fixedRadius", Order = 4)]
        public double FixedRadius { get; set; }

        [JsonProperty("hasConvertedToNewRoundCorners", Order = 4)]
        public bool? HasConvertedToNewRoundCorners { get; set; }

        /// <summary>
        /// Returns 0 when the points list is null or empty, or when the index is past its end, so
        /// rectangles with fewer than four points still answer every corner query.
        /// </summary>
        private double GetCornerRadius(int i)
        {
            if (Points == null || Points.Count == 0 || i >= Points.Count) return 0;
            // Only curve points carry a radius; any other object at that index gives null here and
            // falls back to 0.
            var corner = Points[i] as CurvePoint;
            return corner?.CornerRadius ?? 0;
        }

        public override double GetTopLeftCornerRadius() => GetCornerRadius(0);
        public override double GetTopRightCornerRadius() => GetCornerRadius(1);
        /// <summary>
        /// The points run clockwise from the top left, so index 3 is the bottom-left corner and
        /// index 2 is the bottom-right.
        /// </summary>
        public override double GetBottomLeftCornerRadius() => GetCornerRadius(3);
        public override double GetBottomRightCornerRadius() => GetCornerRadius(2);

        public override string Class { get; set; } = "rectangle";
    }

    /// <summary>
    /// Adds nothing but its class tag; it has no corner-radius overrides.
    /// </summary>
    public class Triangle : ShapePath
    {
        public override string Class { get; set; } = "triangle";
    }

    public class ShapePath : SketchObject, IDesignFileShapePath
    {
        [JsonProperty("booleanOperation", Order = 4)]
        public int BooleanOperation { get; set; }

        [JsonProperty("edited", Order = 4)]
        public bool Edited { get; set; }

        [JsonProperty("path", Order = 4)]
        public Path Path { get; set; }

        /// <summary>
        /// With Ignore, a false value is left out of the written JSON and stays false when the key
        /// is missing on read.
        /// </summary>
        [JsonProperty("hasBackgroundColor", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool HasBackgroundColor { get; set; }

        [JsonProperty("horizontalRulerData", Order = 4)]
        public RulerData HorizontalRulerData { get; set; }

        [JsonProperty("includeBackgroundColorInExport", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeBackgroundColorInExport { get; set; }

        [JsonProperty("includeInCloudUpload", Order = 4, DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeInCloudUpload { get; set; }

        [JsonProperty("verticalRulerData", Order = 4)]
        public RulerData VerticalRulerData { get; set; }

        /// <summary>
        /// The list is typed as SketchObject, so entries need a cast (as Rectangle does) before
        /// curve-point members can be used.
        /// </summary>
        [JsonProperty("points")]
        [JsonConverter(typeof(JsonSketchListConverter<SketchObject>))]
        public System.Collections.Generic.IList<SketchObject> Points { get; set; }

        public override string Class { get; set; } = "shapePath";
    }


    public class Oval : ShapePath, IDesignFileOval
    {
        public override string Class { get; set; } = "oval";
    }
}

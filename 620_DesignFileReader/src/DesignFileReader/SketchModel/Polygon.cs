/*
 * Polygon and star shape models for Json.NET. They carry the boolean operation, the edit flag, the
 * path and the point count, and each type sets its own class tag.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public class Polygon : SketchObject, IDesignFilePolygon
    {
        [JsonProperty("booleanOperation", Order = 4)]
        public int BooleanOperation { get; set; }

        [JsonProperty("edited", Order = 4)]
        public bool Edited { get; set; }

        [JsonProperty("path", Order = 4)]
        public Path Path { get; set; }

        [JsonProperty("numberOfPoints", Order = 4)]
        public int NumberOfPoints { get; set; }

        public override string Class { get; set; } = "polygon";
    }

    public class Star : Polygon
    {
        /// <summary>
        /// This property has no Order, so Json.NET writes it ahead of the Order = 4 properties.
        /// </summary>
        [JsonProperty("radius")]
        public double Radius { get; set; }

        /// <summary>
        /// Overrides the "polygon" default that Star would otherwise inherit.
        /// </summary>
        public override string Class { get; set; } = "star";
    }
}

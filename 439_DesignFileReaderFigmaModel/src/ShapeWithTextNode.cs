using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.FigmaModel
{
    /// <summary>
    /// Shared stroke settings for FigJam shapes and connectors; the miter angle has the same
    /// default as ShapeNode.
    /// </summary>
    public abstract class FigJamShapeNode : FigJamNode
    {
        [JsonProperty("strokeCap", NullValueHandling = NullValueHandling.Ignore)]
        public StrokeCapType StrokeCap { get; set; }
        [JsonProperty("strokeJoin", NullValueHandling = NullValueHandling.Ignore)]
        public StrokeJoinType StrokeJoin { get; set; }
        [JsonProperty("strokeMiterAngle", NullValueHandling = NullValueHandling.Ignore)]
        public double StrokeMiterAngle { get; set; } = 28.96;
    }
    /// <summary>
    /// A FigJam shape carrying its own text. A single CornerRadius or four per-corner radii may be
    /// given.
    /// </summary>
    public class ShapeWithTextNode : FigJamShapeNode
    {
        /// <summary>
        /// Radius of each corner of the shape (if a single radius is set for all corners)
        /// </summary>
        [JsonProperty("cornerRadius", NullValueHandling = NullValueHandling.Ignore)]
        public double? CornerRadius { get; set; }
        /// <summary>
        /// Array of length 4 of the radius of each corner of the shape, starting in the top left and proceeding clockwise
        /// </summary>
        [JsonProperty("rectangleCornerRadii", NullValueHandling = NullValueHandling.Ignore)]
        public IList<long> RectangleCornerRadii { get; set; }
        /// <summary>
        /// Shape of the node
        /// </summary>
        [JsonProperty("shapeType", NullValueHandling = NullValueHandling.Ignore)]
        public ShapeType? ShapeType { get; set; }
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.ShapeWithText;
        public ShapeWithTextNode() : base() { }
    }
}

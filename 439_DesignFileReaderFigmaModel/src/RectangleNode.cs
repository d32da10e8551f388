/*
 * Rectangle layer exposed through the rectangle interface, serialized with the Rectangle node
 * type.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class RectangleNode : ShapeNode, IDesignFileRectangle
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Rectangle;
        public RectangleNode() : base() {}
    }
}

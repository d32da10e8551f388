/*
 * Line layer exposed as a shape path, serialized with the Line node type.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class LineNode : ShapeNode, IDesignFileShapePath
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Line;
        public LineNode() : base() {}
    }
}

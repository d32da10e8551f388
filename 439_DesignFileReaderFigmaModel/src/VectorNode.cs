/*
 * Vector layer exposed as a shape path, serialized with the Vector node type.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class VectorNode : ShapeNode, IDesignFileShapePath
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Vector;
        public VectorNode() : base() {}
    }
}

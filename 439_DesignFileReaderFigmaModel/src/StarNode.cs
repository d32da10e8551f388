/*
 * Star layer exposed through the polygon interface, serialized with the Star node type.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class StarNode : ShapeNode, IDesignFilePolygon
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Star;
        public StarNode() : base() {}
    }
}

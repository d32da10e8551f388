/*
 * Regular polygon layer exposed through the polygon interface, serialized with the RegularPolygon
 * node type.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class RegularPolygonNode : ShapeNode, IDesignFilePolygon
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.RegularPolygon;
        public RegularPolygonNode() : base() {}
    }
}

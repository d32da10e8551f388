/*
 * Ellipse layer exposed through the oval interface. It carries optional arc data and is serialized
 * with the Ellipse node type.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;


namespace DesignFileReader.FigmaModel
{
    public class EllipseNode : ShapeNode, IDesignFileOval
    {
        [JsonProperty("arcData", NullValueHandling = NullValueHandling.Ignore)]
        public ArcData ArcData { get; set; }
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Ellipse;
        public EllipseNode() : base() {}

    }
}

/*
 * Deserialized model of a boolean-operation layer: it inherits all layer data and adds the
 * operation kind, which stays null when the JSON omits it.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class BooleanOperationNode : LayerNode, IDesignFileShapePath
    {
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.BooleanOperation;

        [JsonProperty("booleanOperation", NullValueHandling = NullValueHandling.Ignore)]
        public BooleanOperationType? BooleanOperation { get; set; }
    }
}

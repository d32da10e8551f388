using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    /// <summary>
    /// A connector between two endpoints; each endpoint, and the line type, is optional in the
    /// JSON.
    /// </summary>
    public class ConnectorNode : FigJamShapeNode
    {
        /// <summary>
        /// Start of the connector
        /// </summary>
        [JsonProperty("connectorStart", NullValueHandling = NullValueHandling.Ignore)]
        public ConnectorEndpoint ConnectorStart { get; set; }
        /// <summary>
        /// End of the connector
        /// </summary>
        [JsonProperty("connectorEnd", NullValueHandling = NullValueHandling.Ignore)]
        public ConnectorEndpoint ConnectorEnd { get; set; }
        /// <summary>
        /// Type of the line connecting the two endpoints
        /// </summary>
        [JsonProperty("connectorLineType", NullValueHandling = NullValueHandling.Ignore)]
        public ConnectorLineType? ConnectorLineType { get; set; }
        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Connector;
        public ConnectorNode() : base() {}

    }
}

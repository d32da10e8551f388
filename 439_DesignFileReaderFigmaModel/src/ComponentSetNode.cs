/*
 * Layer node for a component set, exposed as a design-file group; it only fixes the type tag.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class ComponentSetNode : LayerNode, IDesignFileGroup
    {
        public ComponentSetNode() : base() { }

        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.ComponentSet;
    }
}

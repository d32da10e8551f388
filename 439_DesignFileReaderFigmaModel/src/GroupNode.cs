/*
 * Group layer exposed as a design-file group; it only sets the group type tag.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class GroupNode : LayerNode, IDesignFileGroup
    {
        public GroupNode() : base() { }

        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Group;
    }
}

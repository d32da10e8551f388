/*
 * Frame layer exposed as a design-file group; it only sets the frame type tag.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class FrameNode : LayerNode, IDesignFileGroup
    {
        public FrameNode() : base() { }

        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Frame;
    }
}

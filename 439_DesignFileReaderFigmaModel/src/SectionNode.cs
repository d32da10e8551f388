/*
 * Section layer model that adds whether its contents are hidden and its development status to the
 * inherited layer data.
 */
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public class SectionNode : LayerNode
    {
        [JsonProperty("sectionContentsHidden", NullValueHandling = NullValueHandling.Ignore)]
        public bool SectionContentsHidden { get; set; }

        [JsonProperty("devStatus", NullValueHandling = NullValueHandling.Ignore)]
        public DevStatus DevStatus { get; set; }

        [JsonProperty("type")]
        public override NodeType Type { get; set; } = NodeType.Section;
    }
}

/*
 * Abstract base for FigJam board nodes, holding blend mode, text, mask and lock data. The two
 * flags are plain bools, so an absent or null JSON value leaves them false.
 */
using Newtonsoft.Json;

namespace DesignFileReader.FigmaModel
{
    public abstract class FigJamNode : Node
    {
        [JsonProperty("blendMode", NullValueHandling = NullValueHandling.Ignore)]
        public BlendMode? BlendMode { get; set; }
        [JsonProperty("characters", NullValueHandling = NullValueHandling.Ignore)]
        public string Characters { get; set; }
        [JsonProperty("isMask", NullValueHandling = NullValueHandling.Ignore)]
        public bool IsMask { get; set; }
        [JsonProperty("locked", NullValueHandling = NullValueHandling.Ignore)]
        public bool Locked { get; set; }
        protected FigJamNode() : base() { }
    }
}

/*
 * Holds a prototype link as read from JSON: the animation type as a raw string and the target
 * artboard by its ID.
 */
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public class Flow
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "MSImmutableFlowConnection";

        [JsonProperty("animationType")]
        public string AnimationType { get; set; }

        [JsonProperty("destinationArtboardID")]
        public string DestinationArtboardID { get; set; }
 
    }
}

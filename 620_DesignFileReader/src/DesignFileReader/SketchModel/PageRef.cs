/*
 * A reference object: class tags for itself and its target, and a path in _ref that is read
 * through EscapePathConverter.
 */
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public class PageRef
    {
        [JsonProperty("_class")]
        public string Class { get; set; }

        [JsonProperty("_ref_class")]
        public string RefClass { get; set; }

        [JsonProperty("_ref")]
        [JsonConverter(typeof(EscapePathConverter))]
        public string Ref { get; set; }
    }
}

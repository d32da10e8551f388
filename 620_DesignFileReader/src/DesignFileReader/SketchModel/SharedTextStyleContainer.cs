/*
 * Container for shared text styles; its entries use the same SharedStyle type as layer styles,
 * under a different class tag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
    public class SharedTextStyleContainer
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "sharedTextStyleContainer";

        [JsonProperty("objects")]
        public IList<SharedStyle> Objects { get; set; }
    }
}

/*
 * Container for the document's shared layer styles: a class tag and a list of SharedStyle objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
   public class LayerStyles
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "sharedStyleContainer";

        [JsonProperty("objects")]
        public IList<SharedStyle> Objects { get; set; }
    }
}

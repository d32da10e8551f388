/*
 * Container for the document's shared swatches; the list is read and written through a custom list
 * converter instead of Json.NET's default handling.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
    public class SwatchContainer
    {
        [JsonProperty("_class")]
        public string Class { get; set; }

        [JsonProperty("objects")]
        [JsonConverter(typeof(global::SketchModel.Converters.JsonSketchListConverter<Swatch>))]
        public IList<Swatch> Objects { get; set; }
    }
}

/*
 * Container for symbols whose entries are untyped, so Json.NET leaves each one as a raw JSON
 * token.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
    public class SymbolContainer
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "symbolContainer";

        [JsonProperty("objects")]
        public IList<object> Objects { get; set; }
    }
}

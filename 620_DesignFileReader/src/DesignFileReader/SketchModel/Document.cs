/*
 * Models the root document object of a design file for Json.NET. Each property is bound to a JSON
 * key by JsonProperty. Nested types hold assets, fonts, pages, shared styles, symbols and
 * swatches, plus foreign copies of styles, symbols and swatches taken from libraries. An object
 * built in code starts with the class tag "document" and a fresh GUID as its object ID, and
 * deserialization replaces either one when the JSON supplies it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace DesignFileReader.SketchModel
{

    public class Document
    {
        [JsonProperty("_class")]
        public string Class { get; set; } = "document";
        [JsonProperty("assets")]
        public Assets Assets { get; set; }

        [JsonProperty("currentPageIndex")]
        public int CurrentPageIndex { get; set; }

        /// <summary>
        /// Each instance created in code gets its own GUID string as its ID until a value read from
        /// JSON overwrites it.
        /// </summary>
        [JsonProperty("do_objectID")]
        public string DoObjectID { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("enableLayerInteraction")]
        public bool EnableLayerInteraction { get; set; }

        [JsonProperty("enableSliceInteraction")]
        public bool EnableSliceInteraction { get; set; }

        [JsonProperty("fontReferences")]
        public List<FontReference> FontReferences { get; set; }

        [JsonProperty("foreignLayerStyles")]
        public List<ForeignLayerStyle> ForeignLayerStyles { get; set; }

        [JsonProperty("foreignTextStyles")]
        public List<ForeignTextStyle> ForeignTextStyles { get; set; }

        [JsonProperty("foreignSymbols")]
        public IList<ForeignSymbol> ForeignSymbols { get; set; }

        [JsonProperty("foreignSwatches")]
        public IList<ForeignSwatch> ForeignSwatches { get; set; }

        [JsonProperty("layerStyles")]
        public LayerStyles LayerStyles { get; set; }

        [JsonProperty("layerSymbols")]
        public SymbolContainer LayerSymbols { get; set; }

        [JsonProperty("layerTextStyles")]
        public SharedTextStyleContainer LayerTextStyles { get; set; }

        /// <summary>
        /// Pages are held as reference objects, not as full page models.
        /// </summary>
        [JsonProperty("pages")]
        public IList<PageRef> Pages { get; set; }

        [JsonProperty("sharedSwatches")]
        public SwatchContainer SharedSwatches { get; set; }
    }
}

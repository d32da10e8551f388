/*
 * Models styles, symbols and swatches that come from a library. An abstract base carries the
 * library ID, the source library name, the local and remote share IDs and a private flag. Each
 * subclass adds the imported object and its own default class tag.
 */
using DesignFileReader.Interfaces;
using Newtonsoft.Json;

namespace DesignFileReader.SketchModel
{
    public abstract class MSImmutableForeign
    {
        /// <summary>
        /// Virtual so that each subclass can supply its own default class tag through an override.
        /// </summary>
        [JsonProperty("_class")]
        virtual public string Class { get ; set; }

        [JsonProperty("libraryID")]
        public string LibraryId { get; set; }

        [JsonProperty("sourceLibraryName")]
        public string SourceLibraryName { get; set; }

        [JsonProperty("localShareID")]
        public string LocalSharedId { get; set; }

        [JsonProperty("remoteShareID")]
        public string RemoteStyleId { get; set; }

        [JsonProperty("symbolPrivate")]
        public bool SymbolPrivate { get; set; }
    }

    public class ForeignLayerStyle : MSImmutableForeign 
    {
        public override string Class { get ; set; } = "MSImmutableForeignLayerStyles";

        /// <summary>
        /// With NullValueHandling.Ignore, a null style is left out when writing JSON, and a null in
        /// the input is skipped when reading.
        /// </summary>
        [JsonProperty("localSharedStyle", NullValueHandling = NullValueHandling.Ignore)]
        public SharedStyle LocalSharedStyle { get; set; }
    }
    /// <summary>
    /// Inherits LocalSharedStyle from ForeignLayerStyle, so a foreign text style carries the same
    /// shared-style payload.
    /// </summary>
    public  class ForeignTextStyle : ForeignLayerStyle 
    {
        public override string Class { get ; set; } = "MSImmutableForeignTextStyles";

        /// <summary>
        /// Nullable so that a document without this key keeps null and writes no key back.
        /// </summary>
        [JsonProperty("missingLibraryFontAcknowledged", NullValueHandling = NullValueHandling.Ignore)]
        public bool? missingLibraryFontAcknowledged { get; set; }
    }
    public  class ForeignSymbol : MSImmutableForeign
    {
        [JsonProperty("_class")]
        public override string Class { get ; set; } = "MSImmutableForeignSymbol";

        [JsonProperty("originalMaster")]
        public SymbolMaster OriginalMaster { get; set; }

        [JsonProperty("symbolMaster")]
        public SymbolMaster SymbolMaster { get; set; }

    }
    
    public class ForeignSwatch : MSImmutableForeign
    {
        [JsonProperty("_class")]
        public override string Class { get ; set; } = "MSImmutableForeignSwatches";
        [JsonProperty("localSwatch")]
        public Swatch LocalSwatch { get; set; }


    }
}

/*
 * Models the metadata object stored beside the document. It holds the app name, version, build and
 * commit of the last save, and the app details from when the file was created. It also holds the
 * fonts used, the save history and a map from pages to their artboards.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.SketchModel
{
    public class Created
    {
        [JsonProperty("app")]
        public string App { get; set; }

        [JsonProperty("commit")]
        public string Commit { get; set; }

        [JsonProperty("build")]
        public int Build { get; set; }

        [JsonProperty("appVersion")]
        public string AppVersion { get; set; }

        [JsonProperty("variant")]
        public string Variant { get; set; }

        [JsonProperty("version")]
        public int Version { get; set; }
    }
    /// <summary>
    /// Wraps only the name, so each artboard entry in the dictionary maps to an object with a
    /// single name field.
    /// </summary>
    public class ArtboardName
    {
        [JsonProperty("name")]
        public string Name { get; set; }
    }
    /// <summary>
    /// One entry per page in Meta.PagesAndArtboards, giving the page name and a dictionary of its
    /// artboards keyed by the string keys found in the JSON.
    /// </summary>
    public class PageAndArtboards
    {      
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("artboards")]
        public Dictionary<string, ArtboardName> Artboards { get; set; }
    }

    public class Meta
    {
        [JsonProperty("commit")]
        public string Commit { get; set; }

        [JsonProperty("appVersion")]
        public string AppVersion { get; set; }

        [JsonProperty("build")]
        public int Build { get; set; }

        [JsonProperty("app")]
        public string App { get; set; }

        [JsonProperty("pagesAndArtboards")]
        public Dictionary<string, PageAndArtboards> PagesAndArtboards { get; set; }

        [JsonProperty("fonts")]
        public IList<string> Fonts { get; set; }

        [JsonProperty("created")]
        public Created Created { get; set; }

        [JsonProperty("version")]
        public int Version { get; set; }

        [JsonProperty("saveHistory")]
        public IList<string> SaveHistory { get; set; }

        [JsonProperty("autosaved")]
        public int Autosaved { get; set; }

        [JsonProperty("variant")]
        public string Variant { get; set; }
    }

}

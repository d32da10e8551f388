/*
 * Json.NET data classes for two response shapes. One is an image result with a status, error text
 * and a map of string keys to strings. The other is a metadata result whose nested Meta carries
 * style entries and an image map.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DesignFileReader.FigmaModel
{
    public class FigmaImage
    {
        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("err")]
        public string Error { get; set; }

        [JsonProperty("images")]
        public IDictionary<string, string> Images { get; set; }
    }

    public class FigmaMeta
    {
        [JsonProperty("error")]
        public bool Error { get; set; }

        /// <summary>
        /// When the JSON holds null, Ignore keeps the initialised empty Meta, and likewise the
        /// empty Styles list and Images map inside it, so readers need no null check.
        /// </summary>
        [JsonProperty("meta", NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; } = new Meta();

        [JsonProperty("status")]
        public long Status { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    public class Meta
    {
        [JsonProperty("styles", NullValueHandling = NullValueHandling.Ignore)]
        public IList<Style> Styles { get; set; } = new List<Style>();

        [JsonProperty("images", NullValueHandling = NullValueHandling.Ignore)]
        public IDictionary<string, string> Images { get; set; } = new Dictionary<string, string>();
    }
}

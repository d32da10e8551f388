/*
 * Describes a set of resource images read from JSON: a shared resources location, language and
 * theme, then a list of images each with a name, type, location, density, style and free-form
 * string options.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.KB.Images
{
    [JsonObject]
	public class ResourceImages
	{
        [JsonProperty(PropertyName = "ResourcesLocation")]
        public virtual string ResourcesLocation { get; set; }
        [JsonProperty(PropertyName = "Language")]
        public virtual string Language { get; set; }
        [JsonProperty(PropertyName = "Theme")]
        public virtual string Theme { get; set; }
        [JsonProperty(PropertyName = "Images")]
        public virtual List<ResourceImage> Images { get; set; } = new List<ResourceImage>();        
    }

    [JsonObject]
	public class ResourceImage
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "Type")]
        public virtual string Type { get; set; }
        [JsonProperty(PropertyName = "Location")]
        public virtual string Location { get; set; }
        /// <summary>
        /// Density is a double, left at 0 when the JSON omits it.
        /// </summary>
        [JsonProperty(PropertyName = "Density")]
        public virtual double Density { get; set; }
        [JsonProperty(PropertyName = "Style")]
        public virtual string Style { get; set; }
        /// <summary>
        /// An open string-to-string map, so extra per-image settings need no new property; it
        /// starts empty.
        /// </summary>
        [JsonProperty(PropertyName = "Options")]
        public virtual Dictionary<string, string> Options { get; set; } = new Dictionary<string, string>();        
    }
}

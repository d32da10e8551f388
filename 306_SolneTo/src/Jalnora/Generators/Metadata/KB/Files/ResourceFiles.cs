/*
 * Holds a JSON list of resource files, each a name and a location string; the Files list starts
 * empty, so an omitted key yields no entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Jalnora.Generators.Metadata.KB.Files
{
    [JsonObject]
	public class ResourceFiles
	{
        [JsonProperty(PropertyName = "Files")]
        public virtual List<ResourceFile> Files { get; set; } = new List<ResourceFile>();
	}

    [JsonObject]
	public class ResourceFile
	{
        [JsonProperty(PropertyName = "Name")]
        public virtual string Name { get; set; }
        [JsonProperty(PropertyName = "Location")]
        public virtual string Location { get; set; }
	}
}

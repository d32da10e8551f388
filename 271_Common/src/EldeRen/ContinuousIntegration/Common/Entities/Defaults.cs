/*
 * Keeps a string-to-string map of default settings, with static names for a metadata folder and
 * file, and moves the map to and from JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class Defaults
    {
        public static string METADATA_PATH = "Metadata";
        public static string METADATA_FILE = "pipelinemetadata";
        public Dictionary<string, string> items = new Dictionary<string, string>();
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
        /// <summary>
        /// Replaces the whole map rather than merging into it.
        /// </summary>
        public void SetProperties(string json){
            items = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
        }
        /// <summary>
        /// Emits the bare map, the shape SetProperties reads back, unlike GetJSON, which nests it
        /// under "items".
        /// </summary>
        public string GetProperties()
        {
            return JsonConvert.SerializeObject(items);
        }
    }
}

/*
 * Describes a project by names, knowledge base, version, environment and schedule, plus a
 * free-form string map that can be exchanged as JSON on its own.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class Project
    {
        public string InternalName;
        public string FriendlyName;
        public string KnowledgeBase;
        public string Version;
        public string Environment;
        public string Schedule;
        public Dictionary<string, string> Properties = new Dictionary<string, string>();
        /// <summary>
        /// Includes Properties as a nested object next to the other public fields.
        /// </summary>
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
        public void SetProperties(string json)
        {
            // Overwrites the map entirely, so keys absent from json are dropped.
            Properties = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
        }
        public string GetProperties()
        {
            return JsonConvert.SerializeObject(Properties);
        }
    }
}

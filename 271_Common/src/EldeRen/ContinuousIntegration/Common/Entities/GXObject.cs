/*
 * Records one object touched in a revision as three strings, its action, name and guid, and
 * serializes itself with Json.NET.
 */
using Newtonsoft.Json;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class GXObject
    {
        public string Action;
        public string Name;
        /// <summary>
        /// Stored as text; no format is checked.
        /// </summary>
        public string Guid;
        public GXObject()
        {

        }
        public GXObject(string action, string name, string guid)
        {
            Action = action;
            Name = name;
            Guid = guid;
        }
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

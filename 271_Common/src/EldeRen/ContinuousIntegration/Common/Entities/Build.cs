/*
 * Carries one build's id, status, timestamp and duration, all as strings, and turns itself into
 * JSON with Json.NET.
 */
using Newtonsoft.Json;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class Build
    {
        public string Id;
        public string Status;
        public string Timestamp;
        public string Duration;
        public Build()
        {

        }
        public Build(string id, string status, string timestamp, string duration)
        {
            Id = id;
            Status = status;
            Timestamp = timestamp;
            Duration = duration;
        }
        /// <summary>
        /// Serializes the public fields by name, so renaming a field changes the JSON keys that
        /// readers see.
        /// </summary>
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

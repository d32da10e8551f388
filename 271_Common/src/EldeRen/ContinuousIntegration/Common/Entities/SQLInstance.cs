/*
 * Names an SQL instance by URL and display name, and serializes both public fields with Json.NET.
 */
using Newtonsoft.Json;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class SQLInstance
    {
        public string Url;
        public string Name;
        public SQLInstance()
        {

        }
        public SQLInstance(string url, string name)
        {
            Url = url;
            Name = name;
        }
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

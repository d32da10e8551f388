/*
 * Pairs an installation's URL with a display name and serializes both public fields through
 * Json.NET; the empty constructor lets deserializers create it first.
 */
using Newtonsoft.Json;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class EldeRenInstallation
    {
        public string Url;
        public string Name;
        public EldeRenInstallation()
        {

        }
        public EldeRenInstallation(string url, string name)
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

/*
 * Bundles a provider URL with its BasicCredentials; GetJSON nests the user and token inside the
 * output.
 */
using Newtonsoft.Json;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class Provider
    {
        public string Url { get; set; }
        public BasicCredentials Credentials { get; set; }
        public string GetJSON()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

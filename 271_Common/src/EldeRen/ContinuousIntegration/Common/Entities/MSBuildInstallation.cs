/*
 * Pairs an installation's URL with a display name and serializes both public fields through
 * Json.NET; the empty constructor lets deserializers create it first.
 */
using Newtonsoft.Json;

namespace EldeRen.ContinuousIntegration.Common.Entities
{
    public class MSBuildInstallation
    {
        public string Url;
        public string Name;
        public MSBuildInstallation()
        {

        }
        public MSBuildInstallation(string url, string name)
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

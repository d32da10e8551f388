using System.IO;
using Newtonsoft.Json.Linq;

namespace Json2SDT.Utils
{
    /// <summary>
    /// Written from its caller (CreateSDTFromJson): reads a JSON file into the object or array
    /// that SDTFromJson.Generate takes.
    /// </summary>
    public static class InspectorJsonParser
    {
        public static JContainer GetJsonObject(string filePath)
        {
            return (JContainer)JToken.Parse(File.ReadAllText(filePath));
        }
    }
}

/*
 * Turns a JSON configuration file into (tool assembly name, settings JSON) pairs. Each property of
 * the top-level "Tools" object gives one pair, in file order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace EldeRen.Packages.Server.EventsDispatcher
{
    internal class Parser
    {
        internal static IEnumerable<Tuple<string, string>> ParseConfiguration(string fullPathToFile)
        {
            try
            {
            var extensions = new List<Tuple<string, string>>();

            JObject jsonObject;
            using (var file = new StreamReader(fullPathToFile))
            {
                string sData = System.IO.File.ReadAllText(fullPathToFile);
                // Given {"Tools": {"ToolA": {"enable": "Y"}}}, this yields one pair: "ToolA" and
                // that inner object written back out as JSON text. A file without a "Tools" object
                // fails here.
                jsonObject = JObject.Parse(sData)["Tools"].Value<JObject>();

                foreach (KeyValuePair<string, JToken> toolAssemblyWithSettings in jsonObject)
                {
                    extensions.Add(Tuple.Create<string, string>(toolAssemblyWithSettings.Key.ToString().Trim(),
                                toolAssemblyWithSettings.Value.ToString().Trim()));
                }
            }
            return extensions;
        }
            catch (ArgumentException e)
            {
                // Only ArgumentException is wrapped, and the new message is prefixed to the
                // original one.
                throw new ArgumentException($"Error parsing the configuration file." + e.Message);
            }
        }
    }
}

/*
 * Loads the Docker settings from a JSON file into a DockerConfig using Json.NET. When no path is
 * given, it reads docker.json from the application's startup folder. It throws
 * FileNotFoundException with a localized message when the file does not exist.
 */
using Jalnora.Common.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers;
using GeneXus.Packages.Docker.BL.Resources;

namespace GeneXus.Packages.Docker.BL.Managers
{
    public class DockerConfig
    {
        /// <summary>
        /// A null or empty configPath falls back to the startup folder. The whole file is read into
        /// a string before it is deserialized.
        /// </summary>
        public static DockerConfig Initialize(string configPath = null)
        {
            if (string.IsNullOrEmpty(configPath))
            {
                configPath = Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "docker.json");
            }

            if (!File.Exists(configPath))
            {
                throw new FileNotFoundException(Messages.FormatCouldNotFindConfigFile(configPath), configPath);
            }

            DockerConfig o = null;
            using (StreamReader reader = File.OpenText(configPath))
            {
                o = JsonConvert.DeserializeObject<DockerConfig>(reader.ReadToEnd());

            }
            // JSON keys fill the properties with matching names; properties missing from the file,
            // including the dictionaries, stay null.
            return o;
        }

        public string DockerPath { get; set; }
        public string DefaultDBPwd { get; set; }
        public string DockerEntrypoint { get; set; }

        public Dictionary<string, string> Images { get; set; }
        public Dictionary<string, string> WebAppLocation { get; set; }
        public Dictionary<string, string> AppLocation { get; set; }
        public Dictionary<string, string> SpringBootImages { get; set; }

        public Dictionary<string, string> ReorgLocation { get; set; }
        public Dictionary<string, string> Environments { get; set; }
        public Dictionary<string, string> DBAccess { get; set; }




    }



}

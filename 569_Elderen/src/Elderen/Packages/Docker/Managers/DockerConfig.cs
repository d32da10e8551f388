/*
 * Loads the Docker package settings from a JSON file into a DockerConfig. Initialize resolves the
 * path, throws FileNotFoundException when the file is missing, and otherwise returns the
 * deserialized object.
 */
using Jalnora.Common.Helpers.IO;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;


namespace Elderen.Packages.Docker.Managers
{
    /// <summary>
    /// Reads the config file for DockerPackage
    /// </summary>
    public class DockerConfig
    {
        public static DockerConfig Initialize(string configPath = null)
        {
            if (string.IsNullOrEmpty(configPath))
            {
                // A null or empty path falls back to docker.json under the application's startup
                // path.
                configPath = Path.Combine(PathHelper.StartupPath, "docker.json");
            }
            if (!File.Exists(configPath)) throw new FileNotFoundException(Resources.Messages.FormatCouldNotFindConfigFile(configPath), configPath);
            DockerConfig config = null;
            using (StreamReader file = File.OpenText(configPath))
            {
                // JSON property names map onto the public setters below, and keys absent from the
                // file leave their properties null.
                config = JsonConvert.DeserializeObject<DockerConfig>(file.ReadToEnd());
            }
            return config;
        }

        public string DockerPath { get; set; }
        public string DefaultDBPwd { get; set; }
        public string DockerEntrypoint { get; set; }
        public Dictionary<string, string> Images { get; set; }
        public Dictionary<string, string> WebAppLocation { get; set; }
        public Dictionary<string, string> ReorgLocation { get; set; }
        public Dictionary<string, string> Environments { get; set; }
        public Dictionary<string, string> DBAccess { get; set; }
    }
}

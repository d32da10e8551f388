/*
 * Holds Docker settings read from a JSON file, including per-language tables for images and
 * application locations. Initialize finds the file, fails if it is absent, and deserializes its
 * whole text into a new instance.
 */
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers.IO;
using GeneXus.Packages.Docker.BL.Resources;
using Newtonsoft.Json;

namespace GeneXus.Packages.Docker.BL.Managers
{
	public class DockerConfig
	{
		public string DockerPath { get; set; }
		public string DefaultDBPwd { get; set; }
		public string DockerEntrypoint { get; set; }
		public Dictionary<string, string> Images { get; set; }
		public Dictionary<string, string> WebAppLocation { get; set; }
		public Dictionary<string, string> AppLocation { get; set; }
		public Dictionary<string, string> SpringBootImages { get; set; }
		public Dictionary<string, string> ReorgLocation { get; set; }
		public Dictionary<string, string> Environments { get; set; }

		public Dictionary<string, string> DBAccess {get; set;}

		public static DockerConfig Initialize(string configPath = null)
		{
			// A null or empty path falls back to docker.json in the startup folder.
			if (string.IsNullOrEmpty(configPath))
			{
				configPath = Path.Combine(PathHelper.StartupPath, "docker.json");
			}

			if (!File.Exists(configPath))
			{
				// The exception carries a localized message and the path that was tried.
				throw new FileNotFoundException(Resources.Messages.FormatCouldNotFindConfigFile(configPath), configPath);
			}

			DockerConfig config = null;
			using(StreamReader r = File.OpenText(configPath))
			{
				// Newtonsoft.Json fills the settable properties by name; keys absent from the file
				// leave their properties null.
				config = JsonConvert.DeserializeObject<DockerConfig>(r.ReadToEnd());
			}
			return config;
		}
	}
}

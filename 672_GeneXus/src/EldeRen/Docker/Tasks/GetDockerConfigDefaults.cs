/*
 * MSBuild task that looks up the default Docker base image and in-image app location for a
 * generator. It reads docker.<BuildEnvironment>.json, or docker.prod.json when no environment is
 * given, from the folder of the running assembly. Json.NET deserializes that file into
 * DockerInitialization. IsCMD is checked before SpringBootApp, and each flag only counts when it
 * is exactly "true". The chosen pair of dictionaries is indexed by Generator. A missing file,
 * missing dictionary or missing key ends in the catch block; an empty value returns false without
 * logging an error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Newtonsoft.Json;
using System.Reflection;

namespace EldeRen.Docker.Tasks
{
	public class GetDockerConfigDefaults : Task
	{

		/// <summary>
		/// Json.NET fills these dictionaries from JSON object properties of the same names; a
		/// dictionary absent from the file stays null.
		/// </summary>
		internal class DockerInitialization
		{
			public Dictionary<string, string> Images { get; set; }
			public Dictionary<string, string> WebAppLocation { get; set; }
			public Dictionary<string, string> CMDAppImages { get; set; }
			public Dictionary<string, string> SpringBootImages { get; set; }
			public Dictionary<string, string> AppLocation { get; set; }
		}
		public string BuildEnvironment { get; set; }
		public string Generator { get; set; }
		public string IsCMD { get; set; }//bool
		public string SpringBootApp { get; set; }
		[Output]
		public string WebAppLocation { get; set; }
		[Output]
		public string BaseImage { get; set; }

		public override bool Execute()
		{
			try
			{

				string configFile;
				if(!string.IsNullOrEmpty(BuildEnvironment))
				{
					// For example, BuildEnvironment "test" selects "docker.test.json".
					configFile = "docker." + BuildEnvironment + ".json";
					Log.LogMessage("Taking default values for Base Image and Image App Location from " + configFile + " file.");
				}
				else
				{
					configFile = "docker.prod.json";
					Log.LogMessage("Taking default values for Base Image and Image App Location from docker.prod.json file.");
				}
				string configFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), configFile);
				DockerInitialization dockerInitialization = InitializeFrom(configFilePath);
				// A command-line app and a Spring Boot app both take their location from
				// AppLocation; only the web case reads WebAppLocation.
				if (IsCMD == "true")
				{
					// The dictionary indexer throws KeyNotFoundException for an unknown Generator,
					// and the catch block logs it.
					BaseImage = dockerInitialization.CMDAppImages[this.Generator];
					WebAppLocation = dockerInitialization.AppLocation[this.Generator];
				}
				else
					if (SpringBootApp == "true")
					{
						BaseImage = dockerInitialization.SpringBootImages[this.Generator];
						WebAppLocation = dockerInitialization.AppLocation[this.Generator];
					}
				else
				{
					BaseImage = dockerInitialization.Images[this.Generator];
					WebAppLocation = dockerInitialization.WebAppLocation[this.Generator];
				}
				// Both outputs must be non-empty; otherwise the task fails without writing an
				// error message.
				if (String.IsNullOrEmpty(BaseImage) || String.IsNullOrEmpty(WebAppLocation))
					return false;
				else
					return true;
			}
			catch (Exception e)
			{
				Log.LogErrorFromException(e);
				return false;
			}

		}

		DockerInitialization InitializeFrom(string configPath)
		{
			// Stops before reading, so a missing file is reported with its path.
			if (!File.Exists(configPath))
			{
				throw new FileNotFoundException("Configuration file not found and default parameters not set. Base Image and Image App Location cannot be empty.", configPath);
			}

			DockerInitialization dockerInitialization = null;
			using (StreamReader sr = System.IO.File.OpenText(configPath))
			{
				dockerInitialization = JsonConvert.DeserializeObject<DockerInitialization>(sr.ReadToEnd());
			}

			return dockerInitialization;
		}
	}
}

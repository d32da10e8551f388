/*
 * Sets extensions.http.routePrefix in bin/host.json under DeployFullPath to FunctionRoutePrefix,
 * or to an empty string when none is given, and rewrites the file. A missing or empty host.json
 * fails the task with a logged error, and so does any exception while parsing or updating.
 */
using EldeRen.AzureDeploy.Tasks.Resources;
using Microsoft.Build.Utilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace EldeRen.AzureDeploy.Tasks
{
	public class UpdateHostFile : Task
	{
		public string FunctionRoutePrefix { get; set; }
		public string DeployFullPath { get; set; }

		public override bool Execute()
		{
			try
			{
				return UpdateAzureHostFile();
			}
			catch (Exception ex)
			{
				Log.LogError(ex.Message);
				return false;
			}
		}

		private bool UpdateAzureHostFile()
		{
			bool result = true;

			string hostFileName = "host.json";
			string hostFolder = Path.Combine(DeployFullPath, "bin");
			string hostFilePath = Path.Combine(hostFolder, hostFileName);

			if (string.IsNullOrEmpty(FunctionRoutePrefix))
			{
				FunctionRoutePrefix = string.Empty;
			}

			if (File.Exists(hostFilePath))
			{
				string json = File.ReadAllText(hostFilePath);

				if (!string.IsNullOrEmpty(json))
				{
					JObject jsonObj = JsonConvert.DeserializeObject(json) as JObject;
					// SelectToken returns null when the path is absent, so host.json must already
					// contain extensions.http.routePrefix or this line throws and Execute logs the
					// error.
					jsonObj.SelectToken("extensions.http.routePrefix").Replace(FunctionRoutePrefix);
					string newJson = jsonObj.ToString();
					File.WriteAllText(hostFilePath, newJson);
				}
				else
				{
					result = false;
					Log.LogError(Messages.CannotReadHostJsonFile);
				}
			}
			else
			{
				result = false;
				Log.LogError(Messages.MissingHostJsonFile);
			}

			return result;
		}
	}
}

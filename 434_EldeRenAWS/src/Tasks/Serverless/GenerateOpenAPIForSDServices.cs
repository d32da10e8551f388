/*
 * Writes one RestEntry as JSON to OutputPath\<Object>.json, using Object for its name, full name
 * and description.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using EldeRen.AWS.Tasks.Common;
using Microsoft.Build.Framework;

namespace EldeRen.AWS.Tasks.Serverless
{

	public class GenerateOpenAPIForSDServices : Microsoft.Build.Utilities.Task
	{
		public string Object { get; set; }
		public string Type { get; set; }

		public string OutputPath { get; set; }

		public override bool Execute()
		{
			// Any Type other than "Procedure" sets IsDP, while IsBC and IsSDT stay false.
			RestEntry entry = new RestEntry
			{
				Name = Object,
				Description = Object,
				FullName = Object,
				IsDP = Type != "Procedure",
				isOpenAPI = true
			};

			string jsonFile = Path.Combine(OutputPath, Object + ".json");
			// CreateDirectory does nothing when the folder already exists, and FileMode.Create
			// overwrites any earlier file.
			Directory.CreateDirectory(OutputPath);
			FileStream fs = new FileStream(jsonFile, FileMode.Create);
			new DataContractJsonSerializer(typeof(RestEntry)).WriteObject(fs, entry);
			fs.Flush();
			fs.Close();
			return true;
		}
	}
}

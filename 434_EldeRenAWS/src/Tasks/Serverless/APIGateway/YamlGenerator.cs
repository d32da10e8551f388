/*
 * Turns a YAML Swagger definition into JSON with API Gateway settings added to each operation, as
 * an MSBuild task. Execute converts the YAML through YamlDotNet's JSON-compatible serializer,
 * parses the result with Json.NET, and sets the title to APIName. For each operation it appends
 * the first property of TemplateFile after GetTemplateJSON fills in its placeholders, and writes
 * the result to DestinationFile.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.IO;
using System.Text;
using EldeRen.Deploy.Platform.AWS.Common;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using YamlDotNet.Serialization;

namespace EldeRen.AWS.Tasks.Serverless.APIGateway
{
	public class YamlGenerator : Task
	{
		private static List<string> rootServices = new List<string> { "paths./gxobject", "paths./gxmulticall" };

		public string SourceFile { get; set; }
		public string DestinationFile { get; set; }
		public string APIName { get; set; }
		public string URI { get; set; }
		public string Credentials { get; set; }

		public string VersionName { get; set; }

		public string TemplateFile { get; set; }

		public override bool Execute()
		{
			if (!File.Exists(SourceFile))
			{
				LoggingServices.Error("Source file not found: " + SourceFile);
				return false;
			}
			if (!File.Exists(TemplateFile))
			{
				LoggingServices.Error("JSON Template file not found: " + TemplateFile);
				return false;
			}
			var input = new StringReader(File.ReadAllText(SourceFile));
			var deserializer = new YamlDotNet.Serialization.Deserializer();
			Object yamlObject = deserializer.Deserialize(input);

			var jsonSerializer = new SerializerBuilder().JsonCompatible().Build();
			StringBuilder builder = new StringBuilder();
			var sw = new StringWriter(builder);
			jsonSerializer.Serialize(sw, yamlObject);

			// The converted text is parsed so that Json.NET paths can be used. The source must
			// already have info.title as a scalar, because that token is cast straight to JValue
			// below.
			JObject swagger = JObject.Parse(builder.ToString());
			if (swagger == null)
			{
				LoggingServices.Error(null, "Could not generate Swagger Definition for Services");
				return false;
			}
			
			((JValue)swagger.SelectToken(".info.title")).Value = APIName;

			// Matches each value under each path, e.g. paths./users.get. Only object values get
			// the template, and the parent property's name, here get, becomes the HTTP method.
			foreach (JToken child in swagger.SelectTokens(".paths.*.*"))
			{
				if (child is JObject)
				{
					// Json.NET's Add throws if the operation already holds a property with the
					// same name as the template's.
					JProperty serviceMethod = (JProperty)(JObject.Parse(GetTemplateJSON(((JProperty)child.Parent).Name))).First;
					((JObject)child).Add(serviceMethod);
				}
			}

			try
			{
				File.WriteAllText(DestinationFile, swagger.ToString());
			}
			catch (Exception e)
			{
				LoggingServices.Error(e, "Could not write swagger definition");
				return false;
			}

			return true;
		}


		/// <summary>
		/// Rereads TemplateFile on each call and substitutes URI, Credentials and the upper-cased
		/// method, e.g. get becomes GET.
		/// </summary>
		private string GetTemplateJSON(string method)
		{
			string templateContent = File.ReadAllText(TemplateFile);
			return templateContent.Replace("$AWS_ARN_URI$", URI).Replace("$AWS_CREDENTIALS$", Credentials).Replace("$HTTP_METHOD$", method.ToUpper());
		}
	}

}

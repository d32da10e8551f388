/*
 * Builds the deep link metadata file for a main object by collecting deep link names mapped to
 * target names and then writing or deleting a JSON file in the metadata location. Orchestrated
 * apps are scanned only when the main object has a nonblank WebOutputDir property. The list of
 * those apps comes from the main object's application metadata file, and each app's own pattern
 * metadata supplies its deep link names. When the file is written, each collected name is split on
 * semicolons and resolved through procedure lookups into generated file names.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.CustomTypes;
using Jayrock.Json;
using System.IO;
using System;
using SolneTo.SmartDevices.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Tools;
using Jalnora.Generators.Metadata.Dashboard;

namespace SolneTo.SmartDevices.CustomGenerators
{
	public class CreateDeepLinkList
	{
		public static void GenerateDeepLinkFilesForMain(KBModel model, KBObject mainObj, string platform)
		{
			// Keys are deep link names and values are target names. The dictionary stays empty
			// when the main object is not orchestrated, which leads to the file being deleted.
			Dictionary<string, string> dictDeepLinks = new Dictionary<string, string>();

			string metadataLocation = ApplicationMetadataGenerator.MetadataLocation(model);

			//Validate only Orchestarted ones obtain deep links from walking the navigational graph
			if (!string.IsNullOrWhiteSpace(mainObj.GetPropertyValue<string>("WebOutputDir")))
			{
				FindDeepLinks_OrchestratedApp(mainObj, platform, dictDeepLinks, metadataLocation);
			}

			CreateDeepLinksJsonFile(mainObj, platform, dictDeepLinks, metadataLocation);

		}

		private static void FindDeepLinks_OrchestratedApp(KBObject mainObj, string platform, Dictionary<string, string> dictDeepLinks, string metadataLocation)
		{
			// Each Objects entry must carry Name and KBType, and KBType must parse as a Guid or
			// Guid.Parse throws.
			Dictionary<string, IDictionary<string, string>> orchestratedAppsInfo = SmartDevicesReferences.SelectObjectsFromJson(Path.Combine(metadataLocation, ModelHelper.GetApplicationMetadataFileName(mainObj)),
																															new[] { "Objects" });

			foreach (var app in orchestratedAppsInfo)
			{
				string sOrchAppName = app.Value["Name"];
				Guid orchAppType = Guid.Parse(app.Value["KBType"]);
				string sOrchAppMetadataFilePath = Path.Combine(metadataLocation, ModelHelper.GetPatterMetadataFileName(orchAppType, sOrchAppName, platform));

				// Object types other than Dashboard, SDPanel and WorkWithDevices contribute no
				// deep links.
				if (orchAppType == ObjClass.Dashboard)
				{
					Dashboard dashboard = Metadata.Load<DashboardPattern>(sOrchAppMetadataFilePath).Dashboard;
					string sDeepLinkName;
					// Dictionary.Add throws ArgumentException when two apps or levels declare the
					// same deep link name.
					if (dashboard.InstanceProperties.TryGetValue("DeepLinkName", out sDeepLinkName))
						dictDeepLinks.Add(sDeepLinkName, sOrchAppName);
				}
				else if (orchAppType == ObjClass.SDPanel || orchAppType == ObjClass.WorkWithDevices)
				{
					WWPattern sdPanel = Metadata.Load<WorkWithPattern>(sOrchAppMetadataFilePath).Instance;
					if (orchAppType == ObjClass.SDPanel)
					{
						string sDeepLinkName;
						if (sdPanel.InstanceProperties.TryGetValue("DeepLinkName", out sDeepLinkName))
							dictDeepLinks.Add(sDeepLinkName, sOrchAppName);
					}
					else
					{
						// Each level can add two targets: the app name plus the level name for the
						// list, and the same with Detail appended for the detail. For example, app
						// Orders with level Item yields OrdersItem and OrdersItemDetail.
						foreach (WWLevelDefinition level in sdPanel.Level)
						{
							if (!string.IsNullOrEmpty(level.List.DeepLinkName))
								dictDeepLinks.Add(level.List.DeepLinkName, $"{sOrchAppName}{level.Name}");
							if (!string.IsNullOrEmpty(level.Detail.DeepLinkName))
								dictDeepLinks.Add(level.Detail.DeepLinkName, $"{sOrchAppName}{level.Name}Detail");
						}
					}
				}
			}

		}

		private static void CreateDeepLinksJsonFile(KBObject mainObj, string platform, Dictionary<string, string> dictDeepLinks, string metadataLocation)
		{
			string deepLinkMetadataFilePath = Path.Combine(metadataLocation, ModelHelper.GetDeepLinkMetadataFileName(mainObj, platform));
			//95176 - If there's no need to create the file it means that it's a non orchestrated linear app that does not have Deep Links (just should not be referenced).
			if (dictDeepLinks.Count == 0)
				File.Delete(deepLinkMetadataFilePath);
			else
			{
				// The false argument overwrites an existing file instead of appending to it.
				using (StreamWriter sw = new StreamWriter(deepLinkMetadataFilePath, false)) using (JsonTextWriter writer = new JsonTextWriter(sw))
					{
						writer.PrettyPrint = true;
						writer.WriteStartObject();
						writer.WriteMember("DeepLinks");
						writer.WriteStartArray();
						string genFormat = GetGeneratedFileFormatForApp(mainObj.Model);
						foreach (var obj in dictDeepLinks)
							foreach (string deepLinkName in GetDeepLinkNameValues(mainObj.Model, genFormat, obj.Key))
							{
								writer.WriteStartObject();
								writer.WriteStringMember("Name", deepLinkName);
								writer.WriteStringMember("Value", obj.Value);
								writer.WriteEndObject();
							}
						writer.WriteEndArray();
						writer.WriteEndObject();
					}
			}
		}

		private static string GetGeneratedFileFormatForApp(KBModel model)
		{
			// The returned composite format receives a procedure's qualified name as {0}. Android
			// prefixes the BasePackage property value, and any other generator type turns
			// procedure P into P.aspx.
			GxEnvironment environment = model.GetAs<BeldeLia>().Environment;
			if (environment.GeneratorType == GeneratorType.NetCore)
				return "Controllers/{0}Controller{1}";
			else if (environment.GeneratorType == GeneratorType.Android)
				return environment.Properties.GetPropertyValue<string>("BasePackage") + ".{0}.xml";
			return "{0}.aspx";
		}

		private static IEnumerable<string> GetDeepLinkNameValues(KBModel model, string genFileFormat, string deepLinkNamedProperty)
		{
			return DeepLinkNamePropertyConverter.ConvertGxObject(deepLinkNamedProperty.Split(';'),
					(s) =>
					{
						// Each semicolon-separated piece is looked up as a procedure, and the
						// callback returns null when no procedure with that name exists.
						KBObject procedure = model.Objects.Get(ObjClass.Procedure, new QualifiedName(s));
						return (procedure == null) ? null : string.Format(genFileFormat, procedure.QualifiedName.ToString());
					});
		}
	}
}

/*
 * Writes apple-app-site-association JSON files into the iOS project from the deep-link base URLs.
 * Generate works out the output folder and asks DeepLinkConfigurationToAppleAppSiteAssociationData
 * to group URL path patterns by host. It then calls
 * GenerateAppleAppSiteAssociationConfigurationFile once per host. With no usable URLs, any old
 * output folder is removed. A missing bundle or team identifier gives a warning and writes
 * nothing, and Generate still returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using static Jalnora.Generators.GeneratorEngine;
using Jayrock.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class iOSCreateAppleAppSiteAssociation : ICustomGenerator
	{
		private KBModel _Model;

		public iOSCreateAppleAppSiteAssociation(KBModel model)
		{
			this._Model = model;
		}

		public bool Generate(object data, IDictionary<string, object> context)
		{
			MainData mainData = MainData.From(data, context);
			if (mainData == null)
			{
				throw new ArgumentException();
			}
			// Every per-host subfolder is created under this root folder inside the main project
			// path.
			string str = Path.Combine(CreateIOSProjectFile.GetMainProjectPath(this._Model.GetAs<BeldeLia>(), CreateIOSProjectFile.GetProjectName(mainData)), "apple-app-site-association");
			Dictionary<string, List<string>> strs = this.DeepLinkConfigurationToAppleAppSiteAssociationData(mainData);
			// No http or https URL survived the conversion, so any earlier output is deleted and
			// no stale association files stay in the project.
			if (strs.Count == 0)
			{
				if (Directory.Exists(str))
				{
					Directory.Delete(str, true);
				}
				return true;
			}
			string iOSBundleIdentifier = mainData.IOSBundleIdentifier;
			// Both identifiers are needed to build the appID, so a missing one stops generation
			// with a warning that names the property and the object.
			if (string.IsNullOrEmpty(iOSBundleIdentifier))
			{
				KBObject _Object = mainData.Object;
				string displayName = _Object.GetPropertyDefinition("iOSBundleIdentifier").DisplayName;
				CommonServices.Output.AddWarningLine(Strings.FormatiOSAppleAppSiteAssociationNotGeneratedWarning(displayName, _Object.QualifiedName));
				return true;
			}
			string propertyValue = mainData.GetPropertyValue<string>("iOSTeamIdentifier");
			if (string.IsNullOrEmpty(propertyValue))
			{
				KBObject _Object1 = mainData.Object;
				string str1 = _Object1.GetPropertyDefinition("iOSTeamIdentifier").DisplayName;
				CommonServices.Output.AddWarningLine(Strings.FormatiOSAppleAppSiteAssociationNotGeneratedWarning(str1, _Object1.QualifiedName));
				return true;
			}
			// The appID takes the form team identifier, dot, bundle identifier: team "ABC" and
			// bundle "com.x.app" give "ABC.com.x.app".
			string str2 = string.Concat(propertyValue, ".", iOSBundleIdentifier);
			foreach (KeyValuePair<string, List<string>> strs1 in strs)
			{
				this.GenerateAppleAppSiteAssociationConfigurationFile(str, strs1.Key, strs1.Value, str2);
			}
			return true;
		}

		private Dictionary<string, List<string>> DeepLinkConfigurationToAppleAppSiteAssociationData(MainData data)
		{
			Dictionary<string, List<string>> strs = new Dictionary<string, List<string>>();
			string[] deepLinkBaseURLs = data.DeepLinkBaseURLs;
			if ((int)deepLinkBaseURLs.Length != 0)
			{
				string[] strArrays = deepLinkBaseURLs;
				for (int i = 0; i < (int)strArrays.Length; i++)
				{
					string str = strArrays[i];
					if (str.StartsWith("http://") || str.StartsWith("https://"))
					{
						// Drops the scheme, so the remaining text is the host followed by any
						// path.
						string substring = str.Substring(str.IndexOf("://") + "://".Length);
						string str1 = null;
						int num = substring.IndexOf('/');
						if (num >= 0)
						{
							str1 = substring.Substring(num);
							substring = substring.Substring(0, num);
							// A bare root path means the whole site, which becomes "*" below.
							if (str1 == "/")
							{
								str1 = null;
							}
							else if (!str1.EndsWith("*"))
							{
								str1 = string.Concat(str1, (str1.EndsWith("/") ? "*" : "/*"));
							}
						}
						if (!string.IsNullOrWhiteSpace(substring))
						{
							if (string.IsNullOrEmpty(str1))
							{
								str1 = "*";
							}
							List<string> strs1 = null;
							if (!strs.TryGetValue(substring, out strs1))
							{
								strs1 = new List<string>();
								strs.Add(substring, strs1);
							}
							if (!strs1.Contains(str1))
							{
								strs1.Add(str1);
							}
						}
					}
				}
			}
			return strs;
		}

		/// <summary>
		/// Builds a folder name from the host by replacing "*" with "wildcard" and '?' or '/' with
		/// '_', so "*.a.com" becomes "wildcard.a.com". The folder is deleted and recreated, leaving
		/// only the new file in it.
		/// </summary>
		private void GenerateAppleAppSiteAssociationConfigurationFile(string rootFolderPath, string subfolder, IEnumerable<string> paths, string appID)
		{
			string str = subfolder.Replace("*", "wildcard").Replace('?', '_').Replace('/', '_');
			string str1 = Path.Combine(rootFolderPath, str);
			if (Directory.Exists(str1))
			{
				Directory.Delete(str1, true);
			}
			Directory.CreateDirectory(str1);
			using (StreamWriter streamWriter = new StreamWriter(Path.Combine(str1, "apple-app-site-association")))
			{
				using (JsonTextWriter jsonTextWriter = new JsonTextWriter(streamWriter))
				{
					jsonTextWriter.PrettyPrint = true;
					// Output shape: {"applinks": {"apps": [], "details": [{"appID": ..., "paths":
					// [...]}]}}.
					jsonTextWriter.WriteStartObject();
					jsonTextWriter.WriteMember("applinks");
					jsonTextWriter.WriteStartObject();
					jsonTextWriter.WriteMember("apps");
					jsonTextWriter.WriteStartArray();
					jsonTextWriter.WriteEndArray();
					jsonTextWriter.WriteMember("details");
					jsonTextWriter.WriteStartArray();
					jsonTextWriter.WriteStartObject();
					jsonTextWriter.WriteStringMember("appID", appID);
					jsonTextWriter.WriteMember("paths");
					jsonTextWriter.WriteStringArray(paths);
					jsonTextWriter.WriteEndObject();
					jsonTextWriter.WriteEndArray();
					jsonTextWriter.WriteEndObject();
					jsonTextWriter.WriteEndObject();
				}
			}
		}
	}
}

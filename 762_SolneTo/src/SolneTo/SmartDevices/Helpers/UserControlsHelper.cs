/*
 * Collects the names of user controls that generated metadata asks for, by scanning the *.json
 * files in the model's metadata folder. GetUserControlsFilter narrows the files scanned to those
 * whose base name appears as a .prg entry in the object's per-platform zip. The
 * GetRequiredUserControls overloads pass from object name to file filter, and from platform name
 * to platform filter, before reaching the JSON scan. The scan keeps a control when its mapping
 * names platform "cs" or the trigger name of a platform from GetWorkWithDevicesPlatforms that
 * passes the platform filter.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jayrock.Json;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.Zip;
using SolneTo.SmartDevices.CustomGenerators;
using System;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common;
using Jalnora.Specifier.Helper;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;

namespace SolneTo.SmartDevices.Helpers
{
	public class UserControlsHelper
	{
		/// <summary>
		/// With no platform, builds one filter per known platform and combines them, so a file must
		/// pass every one. Platforms without a zip give null and are dropped. If none remain, the
		/// method returns null, which callers treat as no filtering.
		/// </summary>
		public static Func<string, bool> GetUserControlsFilter(KBModel model, string objName, string platform)
		{
			if (string.IsNullOrEmpty(platform))
			{
				var filters = SDHelper.GetPlatforms().Select(p => GetUserControlsFilter(model, objName, p)).Where(f => f != null).ToList();
				if (filters.Count > 0)
				{
					bool allFilter(string file)
					{
						return filters.All(filter => filter(file));
					}
					return allFilter;
				}
			}
			else
			{
				string apwpath = ApplicationZipGenerator.GetZipPath(ApplicationMetadataGenerator.MetadataLocation(model), objName, platform);
				if (File.Exists(apwpath))
				{
					var zipContent = Zipper.GetFiles(apwpath);
					// Example with platform "android": "C:\meta\Main.android.json" becomes
					// "Main.android.json", sep is 4, and the file passes only if the zip holds
					// "Main.prg". Because sep must be above zero, a name that starts with the
					// marker is rejected.
					bool zipContentfilter(string file)
					{
						file = Path.GetFileName(file);
						int sep = file.IndexOf($".{platform}.");
						return (sep > 0 && zipContent.ContainsKey($"{file.Substring(0, sep)}.prg"));
					}
					return zipContentfilter;
				}
			}
			// Null is also returned when the zip for this object and platform does not exist.
			return null;
		}

		/// <summary>
		/// Returns the UserControls required by the object in the platformOS (if any)
		/// </summary>
		/// <param name="model">Model of the object.</param>
		/// <param name="platformOS">Target operating system.</param>
		/// <param name="objName">Object name.</param>
		/// <returns>The names of the userControls that can be used with the given model and platform</returns>
		public static IEnumerable<string> GetRequiredUserControls(KBModel model, string platformOS, string objName)
		{
			Func<string, bool> fileFilter = null;
			if (!string.IsNullOrEmpty(objName))
			{
				// Empty or "cs" combines the filters of all platforms. Any value other than
				// "android" or "ios" leaves the filter null, so every JSON file is scanned.
				if (string.IsNullOrEmpty(platformOS) || platformOS == "cs")
				{
					fileFilter = GetUserControlsFilter(model, objName, null);
				}
				else if (platformOS == "android") //android , ios
				{
					fileFilter = GetUserControlsFilter(model, objName, "android");
				}
				else if (platformOS == "ios")
				{
					fileFilter = GetUserControlsFilter(model, objName, "ios");
				}
			}
			return GetRequiredUserControls(model, platformOS, fileFilter);
		}

		public static IEnumerable<string> GetRequiredUserControls(KBModel model, string platformOS, Func<string, bool> fileFilter = null)
		{
			Func<PatternInstanceElement, bool> plarformFilter = null;
			if (!string.IsNullOrEmpty(platformOS))
			{
				// Keeps only platform elements whose PlatformOS attribute equals platformOS
				// exactly. With an empty platformOS, every platform is kept.
				plarformFilter = (platform) => (string)platform.Attributes["PlatformOS"] == platformOS;
			}
			return GetRequiredUserControls(model, plarformFilter, fileFilter);
		}
		public static IEnumerable<string> GetRequiredUserControls(KBModel model, Func<PatternInstanceElement, bool> plarformFilter = null, Func<string, bool> fileFilter = null)
		{
			HashSet<string> userControlsRequired = new HashSet<string>();
			// Trigger names of the platforms that pass the filter. This is a deferred query, so it
			// is evaluated again at each Contains call below.
			var wwdplatforms = SDHelper.GetWorkWithDevicesPlatforms(model).Where((c) => plarformFilter == null || plarformFilter(c)).Select(c => (string)c.Attributes["triggername"]);
			string dir = ApplicationMetadataGenerator.MetadataLocation(model);

			// A missing metadata folder yields an empty set.
			if (Directory.Exists(dir))
			{
				foreach (string file in Directory.GetFiles(dir, "*.json"))
				{
					if (fileFilter == null || fileFilter(file))
					{
						using (TextReader reader = new StreamReader(file))
						{
							JsonTextReader jsonReader = new JsonTextReader(reader);
							UserControlsMapping mapping = null;
							string member = "";
							// Reads the JSON as a token stream. Array tokens are skipped, each
							// object start opens a fresh mapping, member tokens remember the
							// current key, and each object end decides whether the current mapping
							// counts.
							while (jsonReader.Read())
							{
								if (!jsonReader.TokenClass.Equals(JsonTokenClass.Array))
								{
									if (jsonReader.TokenClass.Equals(JsonTokenClass.Object))
									{
										mapping = new UserControlsMapping();
									}
									else if (jsonReader.TokenClass.Equals(JsonTokenClass.Member))
									{
										member = jsonReader.Token.Text;
									}
									else if (jsonReader.TokenClass.Equals(JsonTokenClass.String))
									{
										if (member == "userControlName")
										{
											mapping.UserControlName = jsonReader.Token.Text;
										}
										else
										{
											// A string value under any key other than
											// userControlName is taken as the platform, so the
											// last such string in an object wins.
											mapping.Platform = jsonReader.Token.Text;
										}
									}
									else if (jsonReader.TokenClass.Equals(JsonTokenClass.EndObject))
									{
										if ((mapping != null && mapping.Platform == "cs")
											||
											wwdplatforms.Contains(mapping.Platform))
										{
											var uc = mapping.UserControlName;
											if (!userControlsRequired.Contains(uc))
											{
												userControlsRequired.Add(uc);
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The HashSet keeps each control name once, in no guaranteed order.
			return userControlsRequired;
		}

		public static bool IsAnyUserControlRequired(IList<string> userControls, KBModel model, string platformOS, string objName = null)
		{
			// An empty list returns false without scanning any files. Otherwise the result is true
			// when any required control is in the list.
			return userControls.Count > 0 && GetRequiredUserControls(model, platformOS, objName).Any(uc => userControls.Contains(uc));
		}
	}
}

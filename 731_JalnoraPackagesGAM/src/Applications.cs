/*
 * Keeps application records keyed by environment GUID and writes them back as an indented JSON
 * list named applications.gam in a security directory. In normal mode the constructor first loads
 * the existing file. In all-applications mode the records start empty and Save writes to a temp
 * file instead; SaveCachedApplicationsFile later copies that file over applications.gam and
 * deletes it. The expected order is construct, Add as needed, Save, then
 * SaveCachedApplicationsFile. The temp and destination names are static, so the most recently
 * constructed instance decides which files the static copy uses.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Packages.GAM.Resources;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Jalnora.Packages.GAM
{
	internal class ApplicationsSpecifier
	{
		const string APPLICATIONS_FILE_NAME = "applications.gam";
		/// <summary>
		/// Set by the constructor: a temp file name in all-applications mode, null otherwise;
		/// cleared again by SaveCachedApplicationsFile.
		/// </summary>
		private static string AppSourceFilename { get; set; }
		private static string AppDestFilename { get; set; }

		public ApplicationsSpecifier(string securityDirectory, bool allApplications)
		{
			SecurityDirectory = securityDirectory;
			AllApplications = allApplications;
			// Initialize reads SecurityDirectory and AllApplications, so both must be assigned
			// before this call.
			Initialize();
			AppSourceFilename = allApplications ? FileHelper.GetTempFileName() : null;
			AppDestFilename = Path.Combine(SecurityDirectory, APPLICATIONS_FILE_NAME);
			if (allApplications)
				TraceManager.Info("GAM - Using temp file '" + AppSourceFilename + "' for applications.gam");

		}

		/// <summary>
		/// Runs only while MyApplications is null. It loads the file only when not in
		/// all-applications mode and the file exists.
		/// </summary>
		private void Initialize()
		{
			if (MyApplications == null)
			{
				MyApplications = new Applications();
				string filename = Path.Combine(SecurityDirectory, APPLICATIONS_FILE_NAME);
				if (!AllApplications && File.Exists(filename))
				{
					using (TextReader reader = new StreamReader(filename))
					using (JsonReader jsonReader = new JsonTextReader(reader))
					{
						var serializer = new JsonSerializer();
						// When two records share an environment GUID, the first one read is kept
						// and later ones are dropped.
						serializer.Deserialize<List<Application>>(jsonReader).ForEach(app =>
						{
							if (!MyApplications.ContainsKey(app.EnvironmentGUID))
								MyApplications.Add(app.EnvironmentGUID, app);
						});
					}
					// Resets the IsNew flag and must generate proper gam.environments.json  
					foreach (var item in MyApplications)
					{
						// A loaded record still flagged as new gets its flag cleared and sets
						// MustSave, so the next Save rewrites the file without the flag.
						if (item.Value.IsNew)
						{
							MustSave = true;
							item.Value.IsNew = false;
						}
					}
				}
			}
		}

		private Applications MyApplications { get; set; }

		private string SecurityDirectory { get; set; }

		private bool MustSave { get; set; }

		private bool AllApplications { get; set; }

		public enum ApplicationType { Web = 1, SD = 2 }

		private class Application
		{
			public string Id { get; set; }
			public ApplicationType Type { get; set; }
			public string EnvironmentGUID { get; set; }
			public bool IsNew { get; set; }
		}

		private class Applications : Dictionary<string, Application>
		{
		}

		public int ApplicationsCount
		{
			get
			{
				if (MyApplications == null)
					return 0;
				return MyApplications.Count;
			}
		}

		/// <summary>
		/// Dashboard, WorkWithDevices and SDPanel objects are recorded as SD; every other object
		/// class is recorded as Web.
		/// </summary>
		public void Add(Guid objType, string id, string environmentId)
		{
			if (objType == ObjClass.Dashboard || objType == ObjClass.WorkWithDevices || objType == ObjClass.SDPanel)
				Add(id, ApplicationType.SD, environmentId);
			else
				Add(id, ApplicationType.Web, environmentId);
		}

		public void Add(string id, ApplicationType type, string environmentId)
		{
			Application app = new Application
			{
				Id = id,
				Type = type,
				EnvironmentGUID = environmentId
			};

			// Aplications.gam has priority over MyApplications created from the Environment.gam
			if (!AllApplications)
				app.IsNew = true;

			// An existing record with the same environment GUID is replaced, so the last Add for
			// an environment wins.
			if (MyApplications.ContainsKey(app.EnvironmentGUID))
				MyApplications.Remove(app.EnvironmentGUID);
			MyApplications.Add(app.EnvironmentGUID, app);
			MustSave = true;
		}

		public void Save()
		{
			// Without an Add or a cleared IsNew flag, Save writes nothing, not even an empty file.
			if (!MustSave)
				return; //Nothing to save

			if (!Directory.Exists(SecurityDirectory))
				Directory.CreateDirectory(SecurityDirectory);

			// Writes to the temp file when one was set (all-applications mode), otherwise directly
			// to applications.gam.
			string filename = AppSourceFilename??Path.Combine(SecurityDirectory, APPLICATIONS_FILE_NAME);
			using (TextWriter writer = new StreamWriter(filename))
			using (JsonWriter jsonWriter = new JsonTextWriter(writer))
			{
				jsonWriter.Formatting = Formatting.Indented;
				var serializer = new JsonSerializer();
				var oApps = new List<Application>();
				foreach (var item in MyApplications)
				{
					oApps.Add(item.Value);
				}
				serializer.Serialize(jsonWriter, oApps);
			}
		}

		internal static void SaveCachedApplicationsFile()
		{
			if (!string.IsNullOrEmpty(AppSourceFilename))
			{
				try
				{
					// Overwrites the destination. A copy failure is only logged, and the temp file
					// is still deleted below.
					File.Copy(AppSourceFilename, AppDestFilename, true);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException("GAM - Cannot save '" + AppDestFilename + "'", ex);
				}
				try
				{
					File.Delete(AppSourceFilename);
				}
				catch
				{ }
				// Clearing the name makes a second call do nothing until a new all-applications
				// instance sets it again.
				AppSourceFilename = null;
			}

		}

		/// <summary>
		/// Returns true only if the file exists, parses, and contains a record with IsNew set. Any
		/// read or parse error is logged and yields false.
		/// </summary>
		internal static bool ExistsNewApplication(string securityDirectory)
		{
			bool exists = false;
			string filename = Path.Combine(securityDirectory, APPLICATIONS_FILE_NAME);
			if (File.Exists(filename))
			{
				try
				{
					using (TextReader reader = new StreamReader(filename))
					using (JsonReader jsonReader = new JsonTextReader(reader))
					{
						var serializer = new JsonSerializer();
						exists = serializer.Deserialize<List<Application>>(jsonReader).Any(app => app.IsNew);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException("GAM - Error reading '" + filename + "'", ex);
				}
			}
			return exists;
		}
	}
}

/*
 * Holds the options for exporting and deploying a package and converts a subset of them to and
 * from JSON with Jayrock. Instance helpers forward to static versions: GetPartialJsonObject builds
 * the object, GetPartialJson exports it as text, and FromPartialJson parses text back through
 * FromPartialJsonObject. Applications travel as four-field objects through the two private app
 * helpers. The nested AppsToImport describes which applications to import and has its own JSON
 * writer.
 */
using System;
using Jalnora.Gam.Common;
using System.Collections.Generic;
using Jayrock.Json.Conversion;
using Jayrock.Json;
using System.ComponentModel;

namespace Jalnora.Gam.Helpers
{
	public class PackageParameters
	{
		/// <summary>
		/// Creates the four list properties. Three of them have private setters, so outside code
		/// can only fill them, not replace them. DBConnections, NewRepoConf and
		/// ApplicationsToImport stay null until assigned.
		/// </summary>
		public PackageParameters()
		{
			this.AppsIds = new List<string>();
			this.ExportedApplications = new List<Application>();
			this.ToExportDbms = new List<DbmsTypes>();
			this.ChoosenRolesGuid = new List<string>();
		}
		public bool ExportUsers { get; set; }
		public bool ExportAllRoles { get; set; }
		public bool ExportChoosenRoles { get; set; }
		public bool ExportSecurityPolicies { get; set; }
		public bool ExportRepositoryConf { get; set; }
		public bool UpdateRepo { get; set; }
		public bool UpdateSecPolicies { get; set; }
		public bool UpdateUsers { get; set; }
		public bool UpdateRoles { get; set; }
		public bool UpdateAuthenticationTypes { get; set; }
		public bool CreateTables { get; set; }
		public bool ReorgTables { get; set; }
		public bool TruncateTables { get; set; }
		public bool InDeployProcess { get; set; }
		public bool PackageFileNotSpecified { get; set; }
		public bool DoNotDeleteDeployTmpDir { get; set; }
		public bool CreateNewRepository { get; set; }
		public bool UseExportedRepositoryConnection { get; set; }
		public bool GenerateDefualtRepositoryConnection { get; set; }
		public int KBEnvironmentLanguage { get; set; }
		public string KBEnvironmentDbmsVersion { get; set; }
		public DbmsTypes KBEnvironmentDbms { get; set; }
		public string ExportedUserName { get; set; }
		public string AdminUserName { get; set; }
		public string AdminUserPass { get; set; }
		public string ExportFilePath { get; set; }
		public string RepositoryId { get; set; }
		public string WorkingDir { get; set; }
		public string DeployTmpDir { get; set; }
		public string GamVersion { get; set; }
		public string ExportTmpDir { get; set; }
		public string ConnectionGamFilePath { get; set; }
		public string ConfigFilePath { get; set; }
		public string UseThisRepositoryGUID { get; set; }
		public string AdminRoleGuid { get; set; }
		public DbmsTypes ImpactDbms { get; set; }
		public bool OverwriteConfig { get; set; }
		public NewRepositorySettings NewRepoConf { get; set; }
		public List<DBConnectionConfig> DBConnections { get; set; }
		public AppsToImport ApplicationsToImport { get; set; }
		public List<string> AppsIds { get; set; }
		public List<Application> ExportedApplications { get; private set; }
		public List<DbmsTypes> ToExportDbms { get; private set; }
		public List<string> ChoosenRolesGuid { get; private set; }

		public JsonObject GetPartialJsonObject()
		{
			return PackageParameters.GetPartialJsonObject(this);
		}

		public string GetPartialJson()
		{
			return PackageParameters.GetPartialJson(this);
		}

		/// <summary>
		/// Returns an empty string, not null, when value is null.
		/// </summary>
		public static string GetPartialJson(PackageParameters value)
		{
			if (value == null)
				return string.Empty;
			JsonObject jsonObject = PackageParameters.GetPartialJsonObject(value);
			if (jsonObject == null)
				return string.Empty;
			else
				return JsonConvert.ExportToString(jsonObject);
		}

		public static JsonObject GetPartialJsonObject(PackageParameters value)
		{
			if (value == null)
				return null;
			// Only the keys written here survive a round trip; passwords, directories, update
			// flags, ChoosenRolesGuid and ToExportDbms are not included.
			JsonObject json = new JsonObject();
			json["ExportedUserName"] = value.ExportedUserName;
			json["AdminUserName"] = value.AdminUserName;
			json["AppsIds"] = value.AppsIds;
			json["ExportRepositoryConf"] = value.ExportRepositoryConf;
			// Both role flags collapse into one key, and FromPartialJsonObject reads it back into
			// ExportAllRoles only. So a package with just ExportChoosenRoles true returns with
			// ExportAllRoles true and ExportChoosenRoles false.
			json["ExportRoles"] = value.ExportAllRoles || value.ExportChoosenRoles;
			json["ExportSecurityPolicies"] = value.ExportSecurityPolicies;
			json["ExportUsers"] = value.ExportUsers;
			json["RepositoryId"] = value.RepositoryId;
			// Stored as the numeric code, which FromPartialJsonObject maps back with
			// DbmsTypes.GetByCode.
			json["DbmsCode"] = value.KBEnvironmentDbms.Code;
			json["LangCode"] = value.KBEnvironmentLanguage;
			json["DbmsVers"] = value.KBEnvironmentDbmsVersion;
			json["GamVersion"] = value.GamVersion;

			JsonArray exportedApps = new JsonArray();
			foreach (var app in value.ExportedApplications)
			{
				exportedApps.Add(GetAppJsonObject(app));
			}
			json["ExportedApplications"] = exportedApps;
			return json;
		}

		/// <summary>
		/// Null or empty text yields null; otherwise the text must parse as a JSON object, because
		/// the import result is cast to JsonObject.
		/// </summary>
		public static PackageParameters FromPartialJson(string json)
		{
			if (string.IsNullOrEmpty(json))
				return null;
			else
				return FromPartialJsonObject((JsonObject)JsonConvert.Import(typeof(JsonObject), json));
		}

		public static PackageParameters FromPartialJsonObject(JsonObject jsonObject)
		{
			if (jsonObject == null)
				return null;
			PackageParameters pkgParam = new PackageParameters();
			pkgParam.AdminUserName = (string)jsonObject["AdminUserName"];
			pkgParam.ExportedUserName = (string)jsonObject["ExportedUserName"];
			// The bool and number keys are cast directly, so each must be present and hold a JSON
			// boolean or number; the string keys are plain string casts.
			pkgParam.ExportRepositoryConf = (bool)jsonObject["ExportRepositoryConf"];
			pkgParam.ExportAllRoles = (bool)jsonObject["ExportRoles"];
			pkgParam.ExportSecurityPolicies = (bool)jsonObject["ExportSecurityPolicies"];
			pkgParam.ExportUsers = (bool)jsonObject["ExportUsers"];
			pkgParam.GamVersion = (string)jsonObject["GamVersion"];
			pkgParam.KBEnvironmentLanguage = ((JsonNumber)jsonObject["LangCode"]).ToInt32();
			pkgParam.KBEnvironmentDbmsVersion = (string)jsonObject["DbmsVers"];
			pkgParam.RepositoryId = (string)jsonObject["RepositoryId"];
			int dbId = ((JsonNumber)jsonObject["DbmsCode"]).ToInt32();
			pkgParam.KBEnvironmentDbms = DbmsTypes.GetByCode(dbId);
			// Replaces the list made by the constructor. The AppsIds array is optional, and each
			// element must be a string for the foreach cast.
			pkgParam.AppsIds = new List<string>();
			var ids = (JsonArray)jsonObject["AppsIds"];
			if (ids != null)
			{
				foreach (string id in ids)
				{
					pkgParam.AppsIds.Add(id);
				}
			}
			// ExportedApplications has a private setter, so entries are added to the constructor's
			// list; a missing array leaves it empty and null elements are skipped.
			var apps = (JsonArray)jsonObject["ExportedApplications"];
			if (apps != null)
			{
				foreach (JsonObject appobject in apps)
				{
					if (appobject != null)
						pkgParam.ExportedApplications.Add(GetAppFromJsonObject(appobject));
				}
			}
			return pkgParam;
		}

		private static Application GetAppFromJsonObject(JsonObject jsonObject)
		{
			return new Application
			{
				Description = (string)jsonObject["Description"],
				Guid = (string)jsonObject["Guid"],
				Name = (string)jsonObject["Name"],
				Version = (string)jsonObject["Version"]
			};
		}

		private static JsonObject GetAppJsonObject(Application app)
		{
			return new JsonObject
			{
				["Description"] = app.Description,
				["Guid"] = app.Guid,
				["Name"] = app.Name,
				["Version"] = app.Version
			};
		}

		/// <summary>
		/// ImportType picks an import mode and CustomImportType lists per-application settings; a
		/// new instance starts as None with an empty list.
		/// </summary>
		public class AppsToImport
		{
			public enum ImportTypes
			{
				[StringValue("N")]
				None,
				[StringValue("J")]
				JustApplications,
				[StringValue("A")]
				ApplicationsAndPermissions,
				[StringValue("C")]
				Custom
			}
			/// <summary>
			/// App is a struct, so changing an element of CustomImportType means assigning a new
			/// App back into the list.
			/// </summary>
			public struct App
			{
				public string Guid;
				public bool ImportPermissions;
				public bool UpdateApplication;

				public App(string guid, bool importPermissions, bool updateApplication)
				{
					this.Guid = guid;
					this.ImportPermissions = importPermissions;
					this.UpdateApplication = updateApplication;
				}
			}

			public AppsToImport()
			{
				this.ImportType = ImportTypes.None;
				this.CustomImportType = new List<App>();
			}
			public ImportTypes ImportType { get; set; }
			public List<App> CustomImportType { get; private set; }

			public JsonObject ToJsonObject()
			{
				return AppsToImport.ToJsonObject(this);
			}

			public string ToJson()
			{
				return AppsToImport.ToJson(this);
			}

			public static string ToJson(AppsToImport value)
			{
				if (value == null)
					return string.Empty;
				JsonObject jsonObject = ToJsonObject(value);
				if (jsonObject == null)
					return string.Empty;
				else
					return JsonConvert.ExportToString(jsonObject);
			}

			public static JsonObject ToJsonObject(AppsToImport value)
			{
				if (value == null)
					return null;
				JsonObject json = new JsonObject();
				// Example: Custom carries StringValue C, so the stored value is the
				// three-character string "C" with its quote marks, and the exported JSON shows it
				// escaped as "\"C\"". Guid is wrapped the same way; the boolean fields are not.
				json["ImportType"] = string.Format("\"{0}\"", value.ImportType.GetStringValue());
				var customImportTypes = new JsonArray();
				foreach (var app in value.CustomImportType)
				{
					var appObject = new JsonObject();
					appObject["Guid"] = string.Format("\"{0}\"", app.Guid);
					appObject["ImportPermissions"] = app.ImportPermissions;
					appObject["UpdateApplication"] = app.UpdateApplication;
					customImportTypes.Add(appObject);
				}
				json["CustomImportType"] = customImportTypes;
				return json;
			}
		}
	}
}

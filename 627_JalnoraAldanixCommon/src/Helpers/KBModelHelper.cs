/*
 * Static helpers that answer questions about a KB model and its generators, and prepare the
 * model's output folders for the workflow runtime. Path methods build on each other: the model
 * path gets a web or data suffix for the generator, then a bin folder for .NET-like generators,
 * and the Java, servlet and workflow paths are built on those results. For workflow, the data
 * store is the one whose category is named "GXflow", falling back to the model's default store.
 * GetConnectionConfig turns a data store's properties into a connection config, and
 * UpdateModelDirectory uses the path helpers to create folders and copy runtime files from the
 * packages path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Utils;
using Jalnora.Udm.Framework;
using LogLevel_Enum = Jalnora.Elderen.Common.Properties.CSHARP.LogLevel_Enum;

namespace Jalnora.Aldanix.Common.Helpers
{
	/// <summary>
	/// Stateless: every method reads the model, generator or data store it is given, or marker
	/// files on disk, so calls need no set-up order.
	/// </summary>
	public static class KBModelHelper
	{
		/// <summary>
		/// Names used by the workflow helpers. The methods below write these values as literals, so
		/// editing a constant here does not change what they copy or look up.
		/// </summary>
		private const string WFAPI_NET_NAME = "wapi.dll";
		private const string WFAPI_NET_CORE_NAME = "wapiCore.dll";
		private const string WFAPI_JAVA_NAME = "wapi.jar";
		private const string WFPROTECTION_JAVA_NAME = "JavaProt.zip";
		private const string PROTECTION_NET_NAME = "NetProt.zip";
		private const string PROTECTION_NET_CORE_NAME = "NetProtCore.zip";
		private const string WFCACHE_JAVA_NAME = "wfcache.jar";
		private const string WFCACHE_NET_NAME = "wfcache.dll";
		private const string WFCACHE_NET_CORE_NAME = "wfcache.dll";
		private const string WFRULES_JAVA_NAME = "com.gxflow.rules.jar";
		private const string WFRULES_NET_NAME = "GXflow.Programs.Rules.dll";
		private const string WFRULES_NET_CORE_NAME = "GXflow.Programs.Rules.dll";
		private const string ISO8601_JAVA_NAME = "com.genexus.iso8601.jar";
		private const string ISO8601_NET_NAME = "ISO8601Lib.dll";
		private const string ISO8601_NET_CORE_NAME = "ISO8601LibCore.dll";
		private const string ANTLR_JAVA_NAME = "antlr-runtime-4.7.2.jar";
		private const string ANTLR_NET_NAME = "Antlr4.Runtime.Standard.dll";
		private const string ANTLR_NET_CORE_NAME = "Antlr4.Runtime.Standard.dll";
		private const string CYCLEPARSER_NET_NAME = "CycleParser.dll";
		private const string CYCLEPARSER_NET_CORE_NAME = "CycleParserCore.dll";
		private const string WF_DATASTORE_NAME = "GXflow";
		private const string WF_DATABASE_SCHEMA = "gxflow";
		private const string WF_DEBUG_FILE = "WFDebug";
		private const string WF_DIR = "Workflow";
		private const string WF_DEBUG_DIR = "Debug";
		private const string WEB_DIR = "web";
		private const string BIN_DIR = "bin";
		private const string GXFLOW_JAVA_PKG = "com.gxflow";

		/// <summary>
		/// Yields, lazily, only the models of the same KB whose ParentModel is this exact model.
		/// Grandchildren are not returned, and nothing is read until the sequence is enumerated.
		/// </summary>
		public static IEnumerable<KBModel> GetChildModels(KBModel model)
		{
			foreach (KBModel item in model.KB.Models)
			{
				if (item.ParentModel == model)
				{
					yield return item;
				}
			}
		}

		/// <summary>
		/// When the design model has no transactions, this returns false without reading any
		/// timestamps. Otherwise a reorganization is pending whenever the last table-change
		/// timestamps of the design and target models differ, in either direction.
		/// </summary>
		public static bool GetReorgPending(KBModel targetModel)
		{
			KBModel designModel = targetModel.GetDesignModel();
			if (!designModel.HasEntities(ObjClass.Transaction))
			{
				return false;
			}
			DateTime lastModifiedTableTimestamp = CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(designModel);
			DateTime lastModifiedTableTimestamp2 = CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(targetModel);
			return lastModifiedTableTimestamp != lastModifiedTableTimestamp2;
		}

		/// <summary>
		/// Same-named helper in the Elderen library; the global:: prefix keeps the call from
		/// resolving back to this class.
		/// </summary>
		public static string GetFullPath(KBModel model)
		{
			return global::Jalnora.Elderen.Common.Helpers.KBModelHelper.GetFullPath(model);
		}

		/// <summary>
		/// The web check comes first, so a web generator gets only "web" and never a data path
		/// suffix. A generator that is neither keeps the bare model path.
		/// </summary>
		public static string GetFullPath(GxGenerator env)
		{
			string text = KBModelHelper.GetFullPath(env.Model);
			if (GeneratorHelper.IsWebGenerator(env.GeneratorType))
			{
				text = Path.Combine(text, "web");
			}
			else if (GeneratorHelper.HasDataPathSuffix(env.GeneratorType))
			{
				text = Path.Combine(text, GeneratorHelper.DataPathSuffix(env.GeneratorType));
			}
			return text;
		}

		/// <summary>
		/// Only Android, CSharp and NETCore add "bin". For example, a CSharp web generator gives
		/// &lt;model&gt;\web\bin, while a Java generator gets the plain GetFullPath result.
		/// </summary>
		public static string GetFullBinPath(GxGenerator env)
		{
			string text = KBModelHelper.GetFullPath(env);
			switch (env.GeneratorType)
			{
			case GeneratorType.Android:
			case GeneratorType.CSharp:
			case GeneratorType.NETCore:
				text = Path.Combine(text, "bin");
				break;
			}
			return text;
		}

		/// <summary>
		/// Forward slashes become backslashes and the package "com.gxflow" becomes com\gxflow, so
		/// the result always uses Windows separators whatever Path.DirectorySeparatorChar is.
		/// </summary>
		public static string GetJavaWorkflowClassesFullPath(GxGenerator env)
		{
			string fullBinPath = KBModelHelper.GetFullBinPath(env);
			return Path.Combine(fullBinPath.Replace('/', '\\'), "com.gxflow".Replace(".", "\\"));
		}

		public static string GetJavaWorkflowServletClassesFullPath(GxGenerator env)
		{
			// Rooted at the generator's SERVLET_DIR property instead of the bin path.
			string obj = env.Properties["SERVLET_DIR"].ToString().Replace('/', '\\');
			return Path.Combine(obj, "com.gxflow".Replace(".", "\\"));
		}

		/// <summary>
		/// Returns a semicolon-separated classpath in this order: dependencies\*, lib\*,
		/// build\classes\java\main, build\libs\*. Java searches a classpath in order, so the
		/// sequence decides which copy of a duplicated class is loaded.
		/// </summary>
		public static string GetJavaClasspath(GxGenerator env)
		{
			string path = Path.Combine(new string[3]
			{
				KBModelHelper.GetFullPath(env),
				"build",
				"classes\\java\\main"
			});
			string path2 = Path.Combine(new string[3]
			{
				KBModelHelper.GetFullPath(env),
				"build",
				"libs\\*"
			});
			string path3 = Path.Combine(new string[3]
			{
				KBModelHelper.GetFullPath(env),
				"lib",
				"*"
			});
			string path4 = Path.Combine(new string[3]
			{
				KBModelHelper.GetFullPath(env),
				"dependencies",
				"*"
			});
			return path4 + ";" + path3 + ";" + path + ";" + path2;
		}

		public static string GetJavaServletClassesFullPath(GxGenerator env)
		{
			// Dots in PACKAGE become backslashes. An empty or missing package leaves the bare
			// SERVLET_DIR.
			string text = env.Properties["SERVLET_DIR"].ToString();
			string propertyValue = env.Properties.GetPropertyValue<string>("PACKAGE");
			if (!string.IsNullOrEmpty(propertyValue))
			{
				text = Path.Combine(text, propertyValue.Replace('.', '\\'));
			}
			return text;
		}

		/// <summary>
		/// Unlike the servlet variant, this starts from the bin path and uses the platform
		/// separator. A null package becomes an empty segment, so the path then ends at
		/// build\classes\java\main.
		/// </summary>
		public static string GetJavaClassesFullPath(GxGenerator env)
		{
			string text = KBModelHelper.GetFullBinPath(env);
			string text2 = env.Properties.GetPropertyValue<string>("PACKAGE") ?? string.Empty;
			return Path.Combine(new string[6]
			{
				text,
				"build",
				"classes",
				"java",
				"main",
				text2.Replace('.', Path.DirectorySeparatorChar)
			});
		}

		public static string GetWorkflowTempFullPath(GxGenerator env)
		{
			// Workflow scratch folder under the generator's output path. UpdateModelDirectory
			// creates it.
			return Path.Combine(KBModelHelper.GetFullPath(env), "Workflow");
		}

		public static string GetWorkflowDebugFullPath(GxGenerator env)
		{
			// Created by UpdateModelDirectory only when GetWorkflowDebugEnabled is true.
			return Path.Combine(KBModelHelper.GetWorkflowTempFullPath(env), "Debug");
		}

		public static GxDataStore GetDefaultDataStore(KBModel model)
		{
			return model.GetAs<BeldeLia>().DataStore;
		}

		public static GxDataStore GetDataStoreByName(KBModel model, string name)
		{
			// Case-insensitive match on the category name, using the invariant culture. Returns
			// null when nothing matches and the first store when names repeat.
			return model.GetAs<BeldeLia>().DataStores.FirstOrDefault((GxDataStore dstore) => string.Equals(dstore.Category.Name, name, StringComparison.InvariantCultureIgnoreCase));
		}

		public static GxGenerator GetDefaultEnvironment(KBModel model)
		{
			return model.GetAs<BeldeLia>().Generator;
		}

		public static GxGenerator GetWorkflowEnvironment(KBModel model)
		{
			// Null when PWFGenerator is not set. GetWorkflowEnvironmentType throws on that null,
			// while UpdateModelDirectory falls back to the default generator.
			return model.GetPropertyValue<WFGXEnvironmentCategoryReference>("PWFGenerator")?.Definition;
		}

		/// <summary>
		/// Extension method. It is true only for a CSharp generator whose PROTOTYPE_BUILD is
		/// anything but "MSBUILD", including unset; every other generator type gives false.
		/// </summary>
		public static bool RequiresProgramsManualCompilation(this GxGenerator environment)
		{
			if (environment.GeneratorType == GeneratorType.CSharp)
			{
				return environment.Properties.GetPropertyValue<string>("PROTOTYPE_BUILD") != "MSBUILD";
			}
			return false;
		}

		public static GeneratorType GetWorkflowEnvironmentType(KBModel model)
		{
			// Throws ArgumentException rather than returning a default type, so callers such as
			// GetSpecificationOutputTypeId fail when no workflow generator is set.
			GxGenerator workflowEnvironment = KBModelHelper.GetWorkflowEnvironment(model);
			if (workflowEnvironment == null)
			{
				throw new ArgumentException("Model doesn't have a valid generator for workflow");
			}
			return workflowEnvironment.GeneratorType;
		}

		public static GxDataStore GetWorkflowDataStore(KBModel model)
		{
			// A store named "GXflow" in any letter case wins. Otherwise the default data store is
			// returned.
			BeldeLia obj = model.GetAs<BeldeLia>();
			foreach (GxDataStore dataStore in obj.DataStores)
			{
				if (((Entity)dataStore.Category).Name.Equals("GXflow", StringComparison.InvariantCultureIgnoreCase))
				{
					return dataStore;
				}
			}
			return obj.DataStore;
		}

		public static string GetWorkflowDBSchema(GxDataStore dataStore)
		{
			GxDataStore wfp_dstore;
			object obj;
			string result;
			// This is a reference comparison with the model's default store. The default store
			// always yields an empty schema even when its CS_SCHEMA is set, and any other store
			// yields its CS_SCHEMA value.
			if (dataStore != dataStore.Model.GetAs<BeldeLia>().DataStore)
			{
				wfp_dstore = dataStore;
				obj = wfp_dstore.Properties.GetPropertyValueString("CS_SCHEMA");
				result = (string)obj;
			}
			else
			{
				result = string.Empty;
			}
			return result;
		}

		public static DbmsType GetWorkflowDataStoreType(KBModel model)
		{
			// Returns default(DbmsType) when no workflow data store can be resolved.
			if (KBModelHelper.GetWorkflowDataStore(model) != null)
			{
				return (DbmsType)KBModelHelper.GetWorkflowDataStore(model).Dbms;
			}
			return default(DbmsType);
		}

		public static string GetDefaultDataStoreDbmsVersion(KBModel model)
		{
			// Reads the version from the workflow data store, which is the model's default store
			// only when no GXflow store exists.
			GxDataStore workflowDataStore = KBModelHelper.GetWorkflowDataStore(model);
			if (workflowDataStore != null)
			{
				return KBModelHelper.GetDataStoreDbmsVersion(workflowDataStore);
			}
			return string.Empty;
		}

		public static string GetDataStoreDbmsVersion(GxDataStore dstore)
		{
			string text = "";
			// Each supported DBMS has its own version property. Any DBMS not listed here returns
			// the empty string.
			switch ((DbmsType)dstore.Dbms)
			{
			case DbmsType.SQLServer:
				text = dstore.Properties.GetPropertyValue<string>("SQLSERVER_VERSION");
				break;
			case DbmsType.MySql:
				text = dstore.Properties.GetPropertyValue<string>("MYSQL_VERSION");
				break;
			case DbmsType.AS400_DB2:
				text = dstore.Properties.GetPropertyValue<string>("OS400_VERSION");
				break;
			case DbmsType.UDB_DB2:
				text = dstore.Properties.GetPropertyValue<string>("DB2UDB_VERSION");
				break;
			case DbmsType.Informix:
				text = dstore.Properties.GetPropertyValue<string>("INFORMIX_VERSION");
				break;
			case DbmsType.Oracle:
				text = dstore.Properties.GetPropertyValue<string>("ORACLE_VERSION");
				break;
			case DbmsType.PostgreSQL:
				text = dstore.Properties.GetPropertyValue<string>("POSTGRESQL_VERSION");
				break;
			case DbmsType.Hana:
				text = dstore.Properties.GetPropertyValue<string>("HANA_VERSION");
				break;
			}
			return text;
		}

		public static bool NationalLanguageSupport(GxDataStore dstore)
		{
			// Exact, case-sensitive comparison with "Yes". Any other value, or an unset one, means
			// no national language support.
			return dstore.Properties.GetPropertyValue<string>("DefaultNLS_SUPPORT") == "Yes";
		}

		public static bool GetSpecificationDate(KBModel model, EntityKey kbObjKey, out DateTime specTimeStamp)
		{
			// Loads the date stored for the specifier output type of the workflow generator. It
			// throws through GetWorkflowEnvironmentType when the model has no workflow generator.
			return model.LoadEntityDate(kbObjKey, KBModelHelper.GetSpecificationOutputTypeId(model), 0, out specTimeStamp);
		}

		public static int GetSpecificationOutputTypeId(KBModel model)
		{
			return Jalnora.Elderen.Common.Helpers.KBObjectHelper.GetSpecifierOutputTypeId(KBModelHelper.GetWorkflowEnvironmentType(model));
		}

		public static string GetWorkflowApplicationNamespace(KBModel targetModel)
		{
			// Returns null when there is no workflow generator. GetApplicationNamespace returns an
			// empty string instead, so callers can tell the two cases apart.
			GxGenerator workflowEnvironment = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (workflowEnvironment != null)
			{
				return KBModelHelper.GetApplicationNamespace(workflowEnvironment);
			}
			return null;
		}

		public static string GetApplicationNamespace(GxGenerator env)
		{
			// CSharp and NETCore read CSHARP_NAME_SPACE, and Java reads PACKAGE. Any other
			// generator type, or a missing property, gives an empty string.
			string result = string.Empty;
			if (env.GeneratorType == GeneratorType.CSharp && env.Properties["CSHARP_NAME_SPACE"] != null)
			{
				result = env.Properties["CSHARP_NAME_SPACE"].ToString();
			}
			else if (env.GeneratorType == GeneratorType.Java && env.Properties["PACKAGE"] != null)
			{
				result = env.Properties["PACKAGE"].ToString();
			}
			else if (env.GeneratorType == GeneratorType.NETCore && env.Properties["CSHARP_NAME_SPACE"] != null)
			{
				result = env.Properties["CSHARP_NAME_SPACE"].ToString();
			}
			return result;
		}

		public static bool IsWorkflowEnabled(KBModel model)
		{
			return model.GetPropertyValue<bool>("EnableWorkflowRuntime");
		}

		public static bool HasBpmObjects(KBModel model)
		{
			// Checks the design model, so a target model answers the same as its design model.
			return model.GetDesignModel().HasEntities(typeof(BusinessProcessDiagramObject).GUID);
		}

		public static bool HasWFApi(KBModel model)
		{
			// True when the root module resolves an external object named "WorkflowServer".
			return KBObject.ResolveName(model.RootModule, typeof(ExternalObject).GUID, "WorkflowServer") != null;
		}

		public static bool HasBPMModule(KBModel model)
		{
			// Same module id as GetPridaZoModule; this only tests that the module exists.
			return Module.Get(model, new Guid("78e7ce28-3457-4c5a-964b-d5f79334925d")) != null;
		}

		public static Module GetPridaZoModule(KBModel model)
		{
			return Module.Get(model, new Guid("78e7ce28-3457-4c5a-964b-d5f79334925d"));
		}

		/// <summary>
		/// Returns null for a null data store. Name, DBMS, version and schema are filled for every
		/// generator type; only .NET-like and Java/Python generators get connection details, and
		/// any other type gets just those common fields.
		/// </summary>
		public static Aldanix.Utils.DBConnectionConfig GetConnectionConfig(GxGenerator env, GxDataStore dataStore)
		{
			if (dataStore != null)
			{
				Aldanix.Utils.DBConnectionConfig dBConnectionConfig = new Aldanix.Utils.DBConnectionConfig();
				PropertiesObject properties = dataStore.Properties;
				dBConnectionConfig.Name = dataStore.Category.Name;
				dBConnectionConfig.DbmsType = dataStore.Dbms;
				dBConnectionConfig.DbmsVersion = KBModelHelper.GetDataStoreDbmsVersion(dataStore);
				dBConnectionConfig.DBSchema = KBModelHelper.GetWorkflowDBSchema(dataStore);
				GeneratorType generatorType = env.GeneratorType;
				switch (generatorType)
				{
				case GeneratorType.Android:
				case GeneratorType.CSharp:
				case GeneratorType.NETCore:
					// .NET-like generators always read host, port and database. HanaDatabaseSchema
					// takes CS_SCHEMA whatever the DBMS, while DBSchema above is empty for the
					// default store.
					dBConnectionConfig.ServerHost = properties.GetPropertyValue<string>("CS_SERVER");
					dBConnectionConfig.ServerPort = properties.GetPropertyValue<string>("DBMS_PORT");
					dBConnectionConfig.DBName = properties.GetPropertyValue<string>("CS_DBNAME");
					dBConnectionConfig.HanaDatabaseSchema = properties.GetPropertyValue<string>("CS_SCHEMA");
					dBConnectionConfig.AdditionalConnectionAttrs = properties.GetPropertyValue<string>("DS_DBMS_ADDINFO");
					dBConnectionConfig.InformixServerInstance = properties.GetPropertyValue<string>("IFX_SERVER_INST");
					// The ADO.NET provider is read only for MySQL stores.
					if (dataStore.Dbms == DbmsTypes.MYSQL)
					{
						dBConnectionConfig.AdoNetProvider = properties.GetPropertyValue<string>("ADONET_DRIVER");
					}
					// When TRUSTED_CONNECTION is "Yes", the user and password are set to null
					// instead of being read. Any other value, including unset, reads them from the
					// store.
					if (properties.GetPropertyValue<string>("TRUSTED_CONNECTION") != "Yes")
					{
						dBConnectionConfig.DecUserId = dataStore.Properties.GetPropertyValue<string>("USER_ID");
						dBConnectionConfig.DecUserPassword = dataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
					}
					else
					{
						dBConnectionConfig.UserId = null;
						dBConnectionConfig.UserPassword = null;
					}
					// The threshold property is mapped to a number through GetDeployLogLevel, and
					// unparseable levels become 0.
					dBConnectionConfig.NetLogLevel = KBModelHelper.GetDeployLogLevel(Enumeration.GetEnum<LogLevel_Enum>(env.Properties["threshold"]));
					dBConnectionConfig.NetLogFile = env.Properties.GetPropertyValue<string>("TRACE_FILE");
					break;
				case GeneratorType.Python:
				case GeneratorType.Java:
					// With a custom JDBC URL only the URL and driver are set, and host, port and
					// database stay unset. A driver of "CUSTOM" is replaced by JDBC_CUSTOM_DRIVER.
					if (properties.GetPropertyValue<bool>("JDBC_CUSTOM_URL"))
					{
						dBConnectionConfig.UseCustomJdbcDriver = true;
						dBConnectionConfig.JdbcUrl = properties.GetPropertyValue<string>("DB_URL");
						dBConnectionConfig.JdbcDriver = properties.GetPropertyValue<string>("JDBC_DRIVER");
						if (dBConnectionConfig.JdbcDriver == "CUSTOM")
						{
							dBConnectionConfig.JdbcDriver = properties.GetPropertyValue<string>("JDBC_CUSTOM_DRIVER");
						}
					}
					else
					{
						dBConnectionConfig.ServerHost = properties.GetPropertyValue<string>("CS_SERVER");
						dBConnectionConfig.ServerPort = properties.GetPropertyValue<string>("DBMS_PORT");
						dBConnectionConfig.DBName = properties.GetPropertyValue<string>("CS_DBNAME");
						dBConnectionConfig.InformixServerInstance = properties.GetPropertyValue<string>("IFX_SERVER_INST");
						dBConnectionConfig.JdbcDriver = properties.GetPropertyValue<string>("JDBC_DRIVER");
					}
					// Unlike the .NET branch, credentials are read in both JDBC modes; there is no
					// trusted-connection check.
					dBConnectionConfig.DecUserId = properties.GetPropertyValue<string>("USER_ID");
					dBConnectionConfig.DecUserPassword = properties.GetPropertyValue<string>("USER_PASSWORD");
					// Logging is on only when JDBCLogEnabled is the string "1".
					dBConnectionConfig.JdbcLogEnabled = env.Properties.GetPropertyValue<string>("JDBCLogEnabled") == "1";
					dBConnectionConfig.JdbcLogFilePath = env.Properties.GetPropertyValue<string>("JDBC_LOG");
					dBConnectionConfig.JdbcLogEnableBuffering = env.Properties.GetPropertyValue<bool>("JDBCLogBuffer");
					dBConnectionConfig.JdbcLogUseUniqueNames = env.Properties.GetPropertyValue<bool>("JDBCUniqueName");
					dBConnectionConfig.JdbcLogDetail = (int)Enumeration.GetEnum<global::Jalnora.Elderen.Common.Properties.JAVA.Detail_Enum>(env.Properties["JDBCLogDetail"]);
					break;
				}
				return dBConnectionConfig;
			}
			return null;
		}

		public static bool GetWorkflowDebugEnabled(KBModel model)
		{
			// A WFDebug file in the startup folder enables debugging on its own. The KB folder is
			// checked only when that file is absent.
			if (!File.Exists(Path.Combine(PathHelper.StartupPath, "WFDebug")))
			{
				return File.Exists(Path.Combine(model.KB.Location, "WFDebug"));
			}
			return true;
		}

		/// <summary>
		/// Uses the third character of the enum member's name as the level. If that character is
		/// '3' the level is 3; a name shorter than three characters, a non-digit there, or an
		/// undefined value (null name) throws inside the try and yields 0.
		/// </summary>
		private static int GetDeployLogLevel(LogLevel_Enum level)
		{
			string name = Enum.GetName(typeof(LogLevel_Enum), level);
			int result = 0;
			try
			{
				result = int.Parse(name.Substring(2, 1));
			}
			catch (Exception)
			{
			}
			return result;
		}

		/// <summary>
		/// Same third-character rule, applied to the NETCORE log level enum.
		/// </summary>
		private static int GetDeployLogLevel(global::Jalnora.Elderen.Common.Properties.NETCORE.LogLevel_Enum level)
		{
			string name = Enum.GetName(typeof(global::Jalnora.Elderen.Common.Properties.NETCORE.LogLevel_Enum), level);
			int result = 0;
			try
			{
				result = int.Parse(name.Substring(2, 1));
			}
			catch (Exception)
			{
			}
			return result;
		}

		public static GxDataStore CreateWorkflowDataStore(KBModel model, bool setSchema)
		{
			// Reuses an existing "GXflow" store, matched ignoring case, so repeated calls do not
			// add duplicates.
			GxDataStore gxDataStore = model.GetAs<BeldeLia>().DataStores.FirstOrDefault((GxDataStore ds) => ds.Category.Name.Equals("GXflow", StringComparison.OrdinalIgnoreCase));
			if (gxDataStore == null)
			{
				// If the model has no DataStoresPart, nothing is created and null is returned.
				DataStoresPart dataStoresPart = model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart;
				if (dataStoresPart != null)
				{
					// A new store gets CS_SCHEMA "gxflow" and the model is saved at once, so the
					// store persists even if the caller saves nothing.
					gxDataStore = dataStoresPart.AddDataStore("GXflow", 0);
					gxDataStore.Properties.SetPropertyValue("CS_SCHEMA", "gxflow");
					model.Save();
				}
			}
			return gxDataStore;
		}

		public static bool BackupModel(KBModel model, IOutputTargetPlus output)
		{
			bool result = false;
			if (output != null)
			{
				// The progress line is written even when no backup is attempted.
				output.AddLine(Messages.CreatingBackup);
			}
			// Without a KB user no backup is attempted and the result stays false. Otherwise the
			// result is true when FreezeModel returns a version.
			if (model.KB.User != null)
			{
				try
				{
					result = KBVersionHelper.FreezeModel(Messages.AutomaticBackupVersionName, Messages.AutomaticBackupVersionDescription, model.KBVersion, true) != null;
				}
				catch (Exception ex)
				{
					// Failures are written to output when there is one and logged, but not
					// rethrown; the caller sees only false.
					if (output != null)
					{
						output.AddErrorLine(Messages.UnexpectedErrorCreatingBackup);
						output.AddErrorLine(ex);
					}
					ExceptionManager.LogException(ex);
				}
			}
			return result;
		}

		public static bool WFNoDeploy(KBModel targetModel)
		{
			// Deployment is skipped when a "wfnodeploy" marker file exists in the KB folder.
			return File.Exists(Path.Combine(targetModel.KB.Location, "wfnodeploy"));
		}

		public static bool IsWFKB(KBModel targetModel)
		{
			// Marker-file check, like WFNoDeploy, on "wfkb.flag" in the KB folder.
			return File.Exists(Path.Combine(targetModel.KB.Location, "wfkb.flag"));
		}

		public static void UpdateModelDirectory(KBModel model)
		{
			// With the no-deploy marker present, no folders are created and no files are copied.
			if (KBModelHelper.WFNoDeploy(model))
			{
				return;
			}
			// Creates the output bin folder of every generator first, before choosing a workflow
			// generator. Directory.CreateDirectory also creates any missing parent folders.
			foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators)
			{
				string fullBinPath = KBModelHelper.GetFullBinPath(generator);
				if (!Directory.Exists(fullBinPath))
				{
					Directory.CreateDirectory(fullBinPath);
				}
			}
			// Uses the workflow generator when one is set, otherwise the default one. If neither
			// exists, nothing below runs.
			GxGenerator gxGenerator = KBModelHelper.GetWorkflowEnvironment(model) ?? KBModelHelper.GetDefaultEnvironment(model);
			if (gxGenerator == null)
			{
				return;
			}
			string workflowTempFullPath = KBModelHelper.GetWorkflowTempFullPath(gxGenerator);
			if (!Directory.Exists(workflowTempFullPath))
			{
				Directory.CreateDirectory(workflowTempFullPath);
			}
			if (KBModelHelper.GetWorkflowDebugEnabled(model))
			{
				string path = Path.Combine(workflowTempFullPath, "Debug");
				// A failure to create the debug folder is logged, and the runtime files are still
				// copied.
				try
				{
					if (!Directory.Exists(path))
					{
						Directory.CreateDirectory(path);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
			// The generator type picks which runtime files are copied and where. .NET-like files
			// go to the bin path and Java/Python files go to lib; any other type gets folders
			// only.
			switch (gxGenerator.GeneratorType)
			{
			case GeneratorType.CSharp:
			case GeneratorType.Android:
			{
				string text = Path.Combine(PathHelper.PackagesPath, "Aldanix", "WFAPI", "wapi.dll");
				string wapiTgtPath = Path.Combine(KBModelHelper.GetFullBinPath(gxGenerator), "wapi.dll");
				// Each copy goes through UpdatePlatformFile, so a missing source is reported on
				// output and the next copy still runs.
				KBModelHelper.UpdatePlatformFile(text, wapiTgtPath);
				string wapiSrcPath = Path.Combine(new string[5]
				{
					PathHelper.PackagesPath,
					"Aldanix",
					"WFCache",
					"dotNet",
					"wfcache.dll"
				});
				string wapiTgtPath2 = Path.Combine(KBModelHelper.GetFullBinPath(gxGenerator), "wfcache.dll");
				KBModelHelper.UpdatePlatformFile(wapiSrcPath, wapiTgtPath2);
				break;
			}
			case GeneratorType.NETCore:
			{
				// NETCore uses the Core API file and the dotNetCore cache build, but the target
				// cache name matches the .NET one.
				string wapiSrcPath = Path.Combine(PathHelper.PackagesPath, "Aldanix", "WFAPI", "wapiCore.dll");
				string wapiTgtPath = Path.Combine(KBModelHelper.GetFullBinPath(gxGenerator), "wapiCore.dll");
				KBModelHelper.UpdatePlatformFile(wapiSrcPath, wapiTgtPath);
				string wapiSrcPath2 = Path.Combine(new string[5]
				{
					PathHelper.PackagesPath,
					"Aldanix",
					"WFCache",
					"dotNetCore",
					"wfcache.dll"
				});
				string wapiTgtPath2 = Path.Combine(KBModelHelper.GetFullBinPath(gxGenerator), "wfcache.dll");
				KBModelHelper.UpdatePlatformFile(wapiSrcPath2, wapiTgtPath2);
				break;
			}
			case GeneratorType.Java:
			case GeneratorType.Python:
				try
				{
					string fullPath = KBModelHelper.GetFullPath(gxGenerator);
					string path2 = Path.Combine(fullPath, "lib");
					if (!Directory.Exists(path2))
					{
						Directory.CreateDirectory(path2);
					}
					// Copies every jar from the startup gxjava folder into the model path and
					// every driver file into lib.
					Aldanix.Utils.IOHelper.CopyFiles(Path.Combine(PathHelper.StartupPath, "gxjava"), fullPath, "*.jar", true);
					Aldanix.Utils.IOHelper.CopyFiles(Path.Combine(PathHelper.StartupPath, "gxjava", "drivers"), path2, "*.*", true);
					string wapiSrcPath = Path.Combine(new string[4]
					{
						PathHelper.PackagesPath,
						"Aldanix",
						"WFAPI",
						"wapi.jar"
					});
					string wapiTgtPath = Path.Combine(path2, "wapi.jar");
					KBModelHelper.UpdatePlatformFile(wapiSrcPath, wapiTgtPath);
					string wapiSrcPath2 = Path.Combine(new string[5]
					{
						PathHelper.PackagesPath,
						"Aldanix",
						"WFCache",
						"Java",
						"wfcache.jar"
					});
					string wapiTgtPath2 = Path.Combine(path2, "wfcache.jar");
					KBModelHelper.UpdatePlatformFile(wapiSrcPath2, wapiTgtPath2);
					// The protection archive is extracted, not copied through UpdatePlatformFile.
					// If it fails, the catch below skips all the remaining jar copies.
					Zipper.ExtractZip(Path.Combine(new string[4]
					{
						PathHelper.PackagesPath,
						"Aldanix",
						"Protection",
						"JavaProt.zip"
					}), path2);
					string wapiSrcPath3 = Path.Combine(new string[5]
					{
						PathHelper.PackagesPath,
						"Aldanix",
						"RuleEvaluator",
						"Java",
						"com.gxflow.rules.jar"
					});
					string wapiTgtPath3 = Path.Combine(path2, "com.gxflow.rules.jar");
					KBModelHelper.UpdatePlatformFile(wapiSrcPath3, wapiTgtPath3);
					string wapiSrcPath4 = Path.Combine(new string[5]
					{
						PathHelper.PackagesPath,
						"Aldanix",
						"RuleEvaluator",
						"Java",
						"com.genexus.iso8601.jar"
					});
					string wapiTgtPath4 = Path.Combine(path2, "com.genexus.iso8601.jar");
					KBModelHelper.UpdatePlatformFile(wapiSrcPath4, wapiTgtPath4);
					string wapiSrcPath5 = Path.Combine(new string[5]
					{
						PathHelper.PackagesPath,
						"Aldanix",
						"RuleEvaluator",
						"Java",
						"antlr-runtime-4.7.2.jar"
					});
					string wapiTgtPath5 = Path.Combine(path2, "antlr-runtime-4.7.2.jar");
					KBModelHelper.UpdatePlatformFile(wapiSrcPath5, wapiTgtPath5);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
				break;
			}
		}

		/// <summary>
		/// Overwrites the target when the source exists. A missing source with an existing target
		/// gives a warning, and both missing gives an error on the shared output. IO exceptions,
		/// such as a locked target, are logged and not rethrown.
		/// </summary>
		private static void UpdatePlatformFile(string wapiSrcPath, string wapiTgtPath)
		{
			try
			{
				if (File.Exists(wapiSrcPath))
				{
					File.Copy(wapiSrcPath, wapiTgtPath, overwrite: true);
				}
				else if (File.Exists(wapiTgtPath))
				{
					CommonServices.Output.AddWarningLine(Messages.FormatCannotOverwriteFile(wapiSrcPath, wapiTgtPath));
				}
				else
				{
					CommonServices.Output.AddErrorLine(Messages.FormatCannotFindFile(wapiSrcPath));
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
	}
}

/*
 * Builds generated-file folders, deploy connection settings and data store names for a
 * knowledge-base model. The GetFullPath overloads start from the KB location and the model's
 * target path, then add a web folder or a generator data suffix. GetConnectionConfig copies data
 * store and generator properties into a deploy configuration for each generator family. The
 * remaining methods pick an unused data store name or find the default and current data stores.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.LibraryDeployer;
using Jalnora.Udm.Framework;
using Microsoft.Build.Utilities;
using Jalnora.Elderen.Common.ModelParts;
using static Jalnora.Elderen.Common.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Helpers;
using static Jalnora.Elderen.Common.Properties.CSHARP;
using static Jalnora.Elderen.Common.Properties.JAVA;
using GeneratorType = Jalnora.Elderen.Common.Entities.GeneratorType;
using LogLevel_Enum = Jalnora.Elderen.Common.Properties.NETCORE.LogLevel_Enum;
using Properties = Jalnora.Elderen.Common.Properties;
using System.IO;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using DataStoreCategory = Jalnora.Elderen.Common.Objects.DataStoreCategory;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class KBModelHelper
	{
		private const string WEB_DIR = "web";
		public const string DEFAULT_DS_BASE_NAME = "DataStore";

		public static string GetFullPath(this KBModel model)
		{
			// Path.Combine returns the second path unchanged when it is rooted, so a rooted target
			// path replaces the KB location.
			return Path.Combine(model.KB.Location, model.TargetPath);
		}

		public static string GetFullPath(this GxGenerator env)
		{
			string fullPath = GetFullPath(env.Model);

			// Web generators take precedence over a data path suffix. A generator with neither
			// uses the model folder itself.
			if (GeneratorHelper.IsWebGenerator(env.GeneratorType))
				fullPath = System.IO.Path.Combine(fullPath, WEB_DIR);
			else if (GeneratorHelper.HasDataPathSuffix(env.GeneratorType))
				fullPath = System.IO.Path.Combine(fullPath, GeneratorHelper.DataPathSuffix(env.GeneratorType));

			return fullPath;
		}

		/// <summary>
		/// The folder of an environment's generated files, as for its generator.
		/// </summary>
		public static string GetFullPath(GxEnvironment env)
		{
			string fullPath = GetFullPath(env.Model);

			if (GeneratorHelper.IsWebGenerator(env.GeneratorType))
				fullPath = System.IO.Path.Combine(fullPath, WEB_DIR);
			else if (GeneratorHelper.HasDataPathSuffix(env.GeneratorType))
				fullPath = System.IO.Path.Combine(fullPath, GeneratorHelper.DataPathSuffix(env.GeneratorType));

			return fullPath;
		}

		/// <summary>
		/// Fills config in place and returns that same object; a null data store returns null and
		/// leaves config unchanged. Fields not assigned by the chosen branch keep their earlier
		/// values. Generator types other than those listed get only the language name and model
		/// number.
		/// </summary>
		public static DeployConfig GetConnectionConfig(GxGenerator env, GxDataStore dataStore, ref DeployConfig config)
		{
			if (dataStore != null)
			{
				PropertiesObject props = dataStore.Properties;

				config.LanguageName = env.Model.GetPropertyValue<GeneratedLanguage>("GeneratedLanguage").Name;
				config.ModelNumber = env.Model.Id.ToString();
				switch (env.GeneratorType)
				{
					case GeneratorType.CSharpWeb:
					case GeneratorType.CSharpWin:
						config.ServerHost = props.GetPropertyValue<string>("CS_SERVER");
						config.ServerPort = props.GetPropertyValue<string>("DBMS_PORT");
						config.DbName = props.GetPropertyValue<string>("CS_DBNAME");
						config.Provider = props.GetPropertyValue<string>("ADONET_DRIVER");
						config.AdditionalConnectionAttrs = props.GetPropertyValue<string>("DS_DBMS_ADDINFO");
						config.InformixServerInstance = props.GetPropertyValue<string>("IFX_SERVER_INST");

						// Only the exact string "Yes" means a trusted connection, which clears the
						// credentials. Any other value, including null, copies the user id and
						// password.
						if (props.GetPropertyValue<string>("TRUSTED_CONNECTION") != "Yes")
						{
							config.UseTrustedConnection = "No";
							config.UserId = dataStore.Properties.GetPropertyValue<string>("USER_ID");
							config.UserPassword = dataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
						}
						else
						{
							config.UseTrustedConnection = "Yes";
							config.UserId = null;
							config.UserPassword = null;
						}

						config.Provider = dataStore.Properties.GetPropertyValue<string>("ADONET_DRIVER");
						// The threshold property is parsed into the C# generator's log level enum
						// and turned into text by GetDeployLogLevel.
						config.NetLogLevel = GetDeployLogLevel(Jalnora.Common.Enumeration.GetEnum<Properties.CSHARP.LogLevel_Enum>(env.Properties["threshold"]));
						config.NetLogFile = env.Properties.GetPropertyValue<string>("TRACE_FILE");
						config.HanaDatabaseSchema = props.GetPropertyValue<string>("CS_SCHEMA");
						break;
					case GeneratorType.NetCore:
						config.ServerHost = props.GetPropertyValue<string>("CS_SERVER");
						config.ServerPort = props.GetPropertyValue<string>("DBMS_PORT");
						config.DbName = props.GetPropertyValue<string>("CS_DBNAME");
						config.AdditionalConnectionAttrs = props.GetPropertyValue<string>("DS_DBMS_ADDINFO");
						config.InformixServerInstance = props.GetPropertyValue<string>("IFX_SERVER_INST");

						if (props.GetPropertyValue<string>("TRUSTED_CONNECTION") != "Yes")
						{
							config.UseTrustedConnection = "No";
							config.UserId = dataStore.Properties.GetPropertyValue<string>("USER_ID");
							config.UserPassword = dataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
						}
						else
						{
							config.UseTrustedConnection = "Yes";
							config.UserId = null;
							config.UserPassword = null;
						}
						// Works like the C# branch but uses the .NET Core log level enum, and this
						// branch sets no Provider.
						config.NetLogLevel = GetDeployLogLevel(Jalnora.Common.Enumeration.GetEnum<LogLevel_Enum>(env.Properties["threshold"]));
						config.NetLogFile = env.Properties.GetPropertyValue<string>("TRACE_FILE");
						config.HanaDatabaseSchema = props.GetPropertyValue<string>("CS_SCHEMA");
						break;
					case GeneratorType.JavaWin:
					case GeneratorType.JavaWeb:
						// With a custom JDBC URL, host, port and instance are not set. A driver
						// value of "CUSTOM" is replaced by the JDBC_CUSTOM_DRIVER property.
						if (props.GetPropertyValue<bool>("JDBC_CUSTOM_URL"))
						{
							config.UseCustomJdbcDriver = true;
							config.JdbcUrl = props.GetPropertyValue<string>("DB_URL");
							config.JdbcDriver = props.GetPropertyValue<string>("JDBC_DRIVER");
							if (config.JdbcDriver == "CUSTOM")
							{
								config.JdbcDriver = props.GetPropertyValue<string>("JDBC_CUSTOM_DRIVER");
							}
						}
						else
						{
							config.ServerHost = props.GetPropertyValue<string>("CS_SERVER");
							config.ServerPort = props.GetPropertyValue<string>("DBMS_PORT");
							config.InformixServerInstance = props.GetPropertyValue<string>("IFX_SERVER_INST");
							config.JdbcDriver = props.GetPropertyValue<string>("JDBC_DRIVER");
						}

						config.DbName = props.GetPropertyValue<string>("CS_DBNAME");
						config.UserId = props.GetPropertyValue<string>("USER_ID");
						config.UserPassword = props.GetPropertyValue<string>("USER_PASSWORD");
						// The JDBC log is enabled only when the property text is exactly "1".
						config.JdbcLogEnabled = env.Properties.GetPropertyValue<string>("JDBCLogEnabled") == "1";
						config.JdbcLogFile = env.Properties.GetPropertyValue<string>("JDBC_LOG");
						config.JdbcUniqueName = env.Properties.GetPropertyValue<bool>("JDBCUniqueName");
						config.JdbcLogPath = env.Properties.GetPropertyValue<string>("JDBCLogPath");
						config.HanaDatabaseSchema = props.GetPropertyValue<string>("CS_SCHEMA");
						break;
					default:
						break;
				}

				return config;
			}

			return null;
		}

		/// <summary>
		/// Drops the first three characters of the enum member's name and upper-cases the rest,
		/// giving the text stored in the deploy configuration.
		/// </summary>
		private static string GetDeployLogLevel(Properties.CSHARP.LogLevel_Enum level)
		{
			return Enum.GetName(typeof(Properties.CSHARP.LogLevel_Enum), level).Substring(3).ToUpper();
		}

		/// <summary>
		/// Applies the same conversion to the .NET Core log level enum.
		/// </summary>
		private static string GetDeployLogLevel(LogLevel_Enum level)
		{
			return Enum.GetName(typeof(LogLevel_Enum), level).Substring(3).ToUpper();
		}

		/// <summary>
		/// Tries baseName1, baseName2 and so on, returning the first name no data store category
		/// uses, compared case-insensitively. With categories "DataStore1" and "datastore2" and the
		/// default base, the result is "DataStore3".
		/// </summary>
		public static string GetNewDatastoreName(KBModel model, string baseName = DEFAULT_DS_BASE_NAME)
		{
			string newName;
			List<DataStoreCategory> datastores = DataStoreCategory.GetCategories(model);
			int iter = 0;

			do
			{
				iter++;
				newName = string.Format("{0}{1}", baseName, iter);

			} while (datastores.Any(ds => string.Compare(ds.Name, newName, true) == 0));

			return newName;
		}

		/// <summary>
		/// Returns false, with both outputs null, when the bag has no model or the model is not a
		/// EldeRen model; a true result does not promise that either data store was found.
		/// </summary>
		internal static bool GetDefaultAndCurrentDatastores(IPropertyBag properties, out GxDataStore defaultDs, out GxDataStore currentDs)
		{
			defaultDs = currentDs = null;

			KBModel model = properties.GetPropertyValue<KBModel>("Model");
			if (model == null || model.Type != ModelType.EldeRen)
				return false;

			DataStoresPart part = model.Parts.Get<DataStoresPart>();

			// The bag must be a PropertyManager, or the cast throws. The current data store is the
			// one whose Properties is that same instance, compared by reference.
			PropertiesObject props = ((PropertyManager)properties).PropertiesObject;
			foreach (var ds in part.DataStores)
			{
				// If several categories are default, the last one seen before the loop stops is
				// kept.
				if (ds.Category.IsDefault)
					defaultDs = ds;

				if (ds.Properties == props)
					currentDs = ds;

				// Stops early once both are found; otherwise every data store is scanned and
				// either output may stay null.
				if (defaultDs != null && currentDs != null)
					break;
			}
			return true;
		}

	}
}

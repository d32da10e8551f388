/*
 * Gathers cloud deployment data for a model: connection data for its data store and application,
 * identifiers derived from KB and model GUIDs, and the path of the last transfer archive. It also
 * adjusts a few generator and data store properties for cloud deployment. CheckConnectionString
 * first fills CloudConnectionData from the model. Only if that succeeds, and the cloud prototyping
 * service is in use, does it ask that service for a connection string. The generator's
 * DeployCloudSettingsChanged property tracks settings validation: ForceCloudSettingsValidation
 * sets it and IsSettingsValidationRequired reads it.
 */
using System;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Entities;
using System.IO;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.IO;
using System.Collections.Generic;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class CloudHelper
	{

		#region public methods

		public static bool CheckConnectionString(KBModel model, ref CloudConnectionData connectionData, bool force)
		{
			return CheckConnectionString(model, null, ref connectionData, force);
		}

		public static bool CheckConnectionString(KBModel model, string dsName, ref CloudConnectionData connectionData, bool force)
		{
			// The && short-circuits, so no service call is made when the data store cannot be
			// found.
			return LoadConnectionData(model, dsName, ref connectionData) && GetConnectionString(model, ref connectionData, force);
		}

		/// <summary>
		/// A null dsName selects the model's default data store; otherwise the data store is looked
		/// up by name in the DataStoresPart. Returns false when none is found, leaving
		/// connectionData as it was given. A null connectionData is replaced with a new instance
		/// through the ref parameter.
		/// </summary>
		internal static bool LoadConnectionData(KBModel model, string dsName, ref CloudConnectionData connectionData)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			GxDataStore dataStore = null;

			if (dsName == null)
				dataStore = beldeLia.DataStore;
			else {
				DataStoresPart dsPart = model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart;
				if (dsPart != null)
				{
					dataStore = dsPart.GetDataStore(dsName);
				}
			}
			if (dataStore == null)
				return false;

			if (connectionData == null)
			{
				connectionData = new CloudConnectionData();
			}
            

			connectionData.AppHostName = GetServerNameFromDeployUrlProperty(beldeLia, true);
			connectionData.AppUrl = beldeLia.Generator.Properties.GetPropertyValue<string>("WebRoot");

			connectionData.DBServerName = dataStore.Properties.GetPropertyValue<string>("CS_SERVER");
			connectionData.DBName = dataStore.Properties.GetPropertyValue<string>("CS_DBNAME");
			connectionData.DBUserName = dataStore.Properties.GetPropertyValue<string>("USER_ID");
			connectionData.DBUserPassword = dataStore.Properties.GetPropertyValue<string>("USER_PASSWORD");
			connectionData.DBAdditionalConnectionInfo = dataStore.Properties.GetPropertyValue<string>("DS_DBMS_ADDINFO");
			connectionData.DBMS = dataStore.Dbms;

			string versionName = model.KBVersion.Name;
			// Case-insensitive compare: KB "Sales" with version "sales" keeps "sales", while
			// version "Dev" becomes "Sales_Dev".
			if (string.Compare(model.KB.Name, versionName, true) != 0)
			{
				versionName = string.Format("{0}_{1}", model.KB.Name, versionName);
			}
            connectionData.VersionName = versionName;
			return true;
		}

		public static string GetServerNameFromDeployUrlProperty(BeldeLia beldeLia)
		{
			return GetServerNameFromDeployUrlProperty(beldeLia, false);
		}

		public static string GetServerNameFromDeployUrlProperty(BeldeLia beldeLia, bool includePort)
		{
			string deployUrl = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
			int i = deployUrl.IndexOf("://");
			if (i > 0) 
			{
				deployUrl = deployUrl.Substring(i + "://".Length);
			}
			i = deployUrl.IndexOf('/');
			if (i > 0)
			{
				deployUrl = deployUrl.Substring(0, i);
			}
			i = deployUrl.IndexOf(':');
            if(!includePort && i > 0)
            {
                deployUrl = deployUrl.Remove(i);
            }
			return deployUrl;
		}

		private static bool GetConnectionString(KBModel model, ref CloudConnectionData connectionData, bool force)
		{
            // Without the cloud prototyping path the method succeeds using only the data already
            // loaded.
            if (UseObroLioCloud())
            {
                if (!BLServices.IsCloudPrototypingAvailable)
                {
                    CommonServices.Output.AddErrorLine(Messages.CloudDeployNoServiceAvailable);
                    return false;
                }
                else
                {
                    return BLServices.CloudPrototyping.GetConnectionString(model, connectionData.AppHostName, ref connectionData, force);
                }
            }
            return true;
		}

        /// <summary>
        /// The cloud path is used unless a Cloud.flag file exists in the startup folder.
        /// </summary>
        public static bool UseObroLioCloud()
        {
            return !File.Exists(Path.Combine(PathHelper.StartupPath, "Cloud.flag"));
        }
        
		public static string GetUniqueId(KBModel model)
		{
			return GetId(model.KB.Properties.Guid);
		}

		public static string GetEnvironmentId(KBModel model)
		{
			// XOR of the model GUID with the KB GUID gives a separate id for each model within the
			// KB.
			return GetId(GuidHelper.XOR(model.Guid, model.KB.Guid));
		}

		private static string GetId(Guid guid)
		{
			// The default GUID format without hyphens leaves 32 hex digits, so ids read "Id"
			// followed by 32 characters.
			return "Id" + guid.ToString().Replace("-", "");
		}

		/// <summary>
		/// Hashes the id with MD5 and Base64-encodes the 16-byte digest. Non-word characters such
		/// as '+', '/' and '=' are then dropped, and the result is "u" followed by the first 15
		/// remaining characters.
		/// </summary>
		public static string GetShortUniqueId(string uniqueCloudId)
		{
            string hash;
			Encoding enc = Encoding.UTF8;
			using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
			{
				hash = System.Convert.ToBase64String(md5.ComputeHash(enc.GetBytes(uniqueCloudId)));
			}
			hash = Regex.Replace(hash, @"[^\w]", "");
			return "u" + hash.Substring(0, 15);
		}

        internal const string TRANSFER_FILE = "gx_last_transfer.zip";

		public static string GetLastTransferFile(BeldeLia model)
		{
			return Path.Combine(model.WebTargetFullPath, TRANSFER_FILE);
		}

		public static void DeleteLastTransferFile(BeldeLia model)
		{
			string fileName = GetLastTransferFile(model);
			if (File.Exists(fileName))
			{
				File.Delete(fileName);
			}
		}

		#endregion

        internal static void ForceCloudSettingsValidation(KBModel kbModel)
        {
            GxGenerator generator = kbModel.GetAs<BeldeLia>().Generator;
            // Marks the settings as changed only when cloud deployment is enabled.
            if (generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
            {
                generator.Properties.SetPropertyValue("DeployCloudSettingsChanged", true);
            }
        }

		internal static bool IsSettingsValidationRequired(KBModel kbModel)
		{
			return IsSettingsValidationRequired(kbModel.GetAs<BeldeLia>());
		}

        internal static bool IsSettingsValidationRequired(BeldeLia model)
        {
            return model.Generator.Properties.GetPropertyValue<bool>("DeployCloudSettingsChanged");
        }

        internal const string SQLServerAdditionalConnectionStringAttributes = "Timeout=120";
		
		/// <summary>
		/// Acts only when deploying to the cloud, the generator is 15 or 41 and the data store DBMS
		/// is 12. In that case a TRUSTED_CONNECTION value of "Yes" is switched to "No".
		/// </summary>
		internal static void UpdateDBMSPropertiesEnvironmentDependant(KBModel model)
		{
			var beldeLia = model.GetAs<BeldeLia>();
			
			var deployToCloud = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes";
			if (!deployToCloud)
				return;

            int generator = beldeLia.Generator.Generator;
			var isSqlServer = generator == 15 || generator == 41;
			if (!isSqlServer)
				return;

			if (beldeLia.DataStore.Dbms == 12 &&
				beldeLia.DataStore.Properties.GetPropertyValue<string>("TRUSTED_CONNECTION") == "Yes")
			{
				beldeLia.DataStore.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
			}
		}
	}
}

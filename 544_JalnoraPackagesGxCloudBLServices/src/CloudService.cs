/*
 * Deploys a generated application to a cloud manager and keeps a local record of each deploy.
 * Every server call goes through RunRequest, which posts JSON to a REST endpoint under the
 * configured base URI. DeployNewApplication and DeployNewVersion follow the same path: they check
 * the target against what the cloud reports, call a prepare endpoint and copy the environment into
 * a dedicated KB version. They then build a zip with a generator-specific helper and upload it to
 * Amazon S3 or a local path, calling a cancel endpoint if anything fails before the upload
 * completes. ConfirmDeploy then starts the install, polls InstallationStatus until it ends and
 * records the installation in CloudDataEntity storage. Base URI and upload options are user
 * settings that ServiceConfig reads on every access, and m_IsBusy is raised for the whole of
 * either deploy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.GxCloud.Common;
using Jalnora.GxCloud.Common.DTO;
using Jalnora.GxCloud.Common.Entities;
using Jalnora.GxCloud.Common.Services;
using Jalnora.Packages.GxCloud.BL.Services.Rest;
using Jalnora.Udm.Framework;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using RestSharp;

namespace Jalnora.Packages.GxCloud.BL.Services
{
	[Guid("183BFD26-09AC-4B81-8E6E-933DBBEF0E04")]
	public partial class CloudService : AbstractService, ICloudServiceBL, IGxService
	{
		/// <summary>
		/// Holds settings and endpoint paths. Each property reads its user setting on every access,
		/// so a changed setting applies to the next request. s_ConfiguredUri, set by ConfigureUri,
		/// takes precedence over the stored setting.
		/// </summary>
		static class ServiceConfig
		{
			const string CLOUD_MANAGER_URL_CONFIG = "CLOUD_MANAGER_URL";
			const string CLOUD_MANAGER_DEFAULT_URL = "https://cloudmanager.example/services";
			const string AMAZON_S3_URL_CONFIG = "AMAZON_S3_URL";
			const string AMAZON_S3_DEFAULT_URL = "https://s3.amazonaws.com/";
			const string CLOUD_STATUS_UNCHANGED_CHECK_TIMEOUT_SECONDS_CONFIG = "CLOUD_STATUS_UNCHANGED_CHECK_TIMEOUT_SECONDS";
			const int CLOUD_STATUS_UNCHANGED_CHECK_DEFAULT_TIMEOUT_SECONDS = 1800; //30 minutes

			/// <summary>
			/// Holds the stored setting value that was in place before the first ConfigureUri call,
			/// so ResetUri can put it back. ResetUri treats null as having no earlier value.
			/// </summary>
			static string s_PreviousUri;
			/// <summary>
			/// In-memory override of the cloud manager URI. While it is non-null, CloudManagerUri
			/// ignores the stored setting. ResetUri clears it.
			/// </summary>
			static string s_ConfiguredUri;

			const bool DEFAULT_KEEP_UPLOADED_FILE = false;
			const string KEEP_UPLOADED_FILE_CONFIG = "KeepUploadedFile";
			const string DISABLE_MULTIPART_UPLOAD_CONFIG = "DISABLE_MULTIPART_UPLOAD";
			const bool DEFAULT_DISABLE_MULTIPART_UPLOAD = false;

			public static bool KeepUploadedFile => ConfigurationHelper.GetUserSetting(KEEP_UPLOADED_FILE_CONFIG, DEFAULT_KEEP_UPLOADED_FILE);
			public static bool MultipartUploadDisabled => ConfigurationHelper.GetUserSetting(DISABLE_MULTIPART_UPLOAD_CONFIG, DEFAULT_DISABLE_MULTIPART_UPLOAD);
			/// <summary>
			/// Precedence is the in-memory override, then the stored user setting, then the
			/// built-in default.
			/// </summary>
			public static string CloudManagerUri => s_ConfiguredUri ?? ConfigurationHelper.GetUserSetting(CLOUD_MANAGER_URL_CONFIG, CLOUD_MANAGER_DEFAULT_URL);
			public static string AmazonS3Uri => ConfigurationHelper.GetUserSetting(AMAZON_S3_URL_CONFIG, AMAZON_S3_DEFAULT_URL);
			public static int StatusUnchangedTimeoutSeconds => ConfigurationHelper.GetUserSetting(CLOUD_STATUS_UNCHANGED_CHECK_TIMEOUT_SECONDS_CONFIG, CLOUD_STATUS_UNCHANGED_CHECK_DEFAULT_TIMEOUT_SECONDS);

			/// <summary>
			/// Sets the override in memory and also persists it as the user setting. It reports the
			/// change to output at State level.
			/// </summary>
			public static void ConfigureUri(string cloudUri, IOutputTarget output)
			{
				// Only the first call after a reset captures the earlier setting. Later calls keep
				// that first value, so configuring A to B and then to C, then resetting, restores
				// A rather than B.
				if (s_ConfiguredUri == null)
				{
					ConfigurationHelper.TryGetUserSetting(CLOUD_MANAGER_URL_CONFIG, out s_PreviousUri);
				}

				output.Add(new OutputError($"Cloud manager uri changed to '{cloudUri}'", MessageLevel.State));
				s_ConfiguredUri = cloudUri;
				ConfigurationHelper.SetUserSetting(CLOUD_MANAGER_URL_CONFIG, cloudUri);
			}

			/// <summary>
			/// Undoes ConfigureUri. If no earlier value was captured, the setting is removed so the
			/// default applies; otherwise the captured value is written back.
			/// </summary>
			public static void ResetUri(IOutputTarget output)
			{
				if (s_PreviousUri == null)
				{
					ConfigurationHelper.RemoveUserSetting(CLOUD_MANAGER_URL_CONFIG);
				}
				else
				{
					ConfigurationHelper.SetUserSetting(CLOUD_MANAGER_URL_CONFIG, s_PreviousUri);
				}
				// When no earlier value existed, the message names the built-in default, which is
				// what CloudManagerUri now yields.
				output.Add(new OutputError($"Cloud manager uri was reset to '{s_PreviousUri ?? CLOUD_MANAGER_DEFAULT_URL}'", MessageLevel.State));
				// Clearing both fields lets the next ConfigureUri capture a fresh earlier value.
				s_PreviousUri = null;
				s_ConfiguredUri = null;
			}

			/// <summary>
			/// Paths are relative to CloudManagerUri, and RunRequest posts to each of them. Only
			/// the access-token endpoint sits outside the enterprise prefix.
			/// </summary>
			private const string BaseUri = "rest/services/";
			private const string BaseEnterpriseUri = "rest/services/enterprise/";
			public const string GetAccessToken = BaseUri + @"access";
			public const string GetUserCloudsInfo = BaseEnterpriseUri + @"getusercloudsinfo";
			public const string CheckApplicationName = BaseEnterpriseUri + @"checkapplicationname";
			public const string PrepareApplication = BaseEnterpriseUri + @"prepareapplication";
			public const string PrepareDeploy = BaseEnterpriseUri + @"preparedeploy";
			public const string ConfirmDeploy = BaseEnterpriseUri + @"confirmdeploy";
			public const string CancelApplication = BaseEnterpriseUri + @"cancelapplication";
			public const string CancelDeploy = BaseEnterpriseUri + @"canceldeploy";
			public const string InstallationStatus = BaseEnterpriseUri + @"installationstatus";
			public const string ApplicationStatus = BaseEnterpriseUri + @"applicationstatus";
			public const string RevertBackup = BaseEnterpriseUri + @"revertbackup";
			public const string BackupDatabase = BaseEnterpriseUri + @"backupdatabase";
			public const string RestoreApplicationDeploy = BaseEnterpriseUri + @"restoreapplicationdeploy";
			public const string GetCloudDatabases = BaseEnterpriseUri + @"getclouddatabases";
			public const string GetApplicationInstallations = BaseEnterpriseUri + @"getapplicationinstallations";
		}

		/// <summary>
		/// The values are chosen so that OR-ing works in InstallationStatus: Success (0) | Fail (1)
		/// gives Fail. Unknown is only ever returned directly, never combined.
		/// </summary>
		private enum InstallResult
		{
			Success = 0,
			Fail = 1,
			Unknown = 2,
		}

		/// <summary>
		/// 5 × 1024 × 1024 = 5,242,880 bytes. Packages smaller than this are sent in a single
		/// PutObject. It is also the step between part offsets in a multipart upload.
		/// </summary>
		private const long MultipartUploadPartSize = 5 * 1024 * 1024;

		/// <summary>
		/// Raised by the two deploy methods and reported by IsBusy. It is cleared in their outer
		/// finally, so an exception still resets it.
		/// </summary>
		private bool m_IsBusy;

		/// <summary>
		/// Posts to resource with an optional OAuth header and JSON body. It returns true only when
		/// the status is HTTP 200, a body was deserialized and its Success flag is set. On 200 with
		/// a body, response is kept even when Success is false, so callers can still read its
		/// fields. Otherwise response is null. showOutput decides whether server messages are
		/// written to the observer's output.
		/// </summary>
		private static bool RunRequest<TResponse>(string resource, IDeployObserver observer, out TResponse response, string accessToken = null, object body = null, bool showOutput = true) where TResponse : BaseResponse, new()
		{
			RestRequest request = new RestRequest(resource, Method.POST);
			if (accessToken != null)
			{
				request.AddHeader("Authorization", $"OAuth {accessToken}");
			}
			if (body != null)
			{
				request.AddHeader("Content-Type", "application/json");
				request.AddJsonBody(body);
			}

			// A new client is built per call and the base URI is re-read, so a ConfigureUri change
			// applies to the very next request.
			RestClient client = new RestClient(ServiceConfig.CloudManagerUri);
			// Certificate checks are delegated to the observer. The callback is attached to the
			// process-wide ServicePointManager, so it also sees any other HTTPS request made in
			// the process while this call runs.
			RemoteCertificateValidationCallback callback = (sender, cert, chain, errors) => observer.ValidateCertificate(cert, chain, errors);
			ServicePointManager.ServerCertificateValidationCallback += callback;
			// The process-wide protocol setting is saved here so it can be restored after the
			// call.
			SecurityProtocolType previousSecurityProtocol = ServicePointManager.SecurityProtocol;
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;//We still allow TLS1.0 because old browsers do not support TLS1.2 and old clouds do not support SSLv3 (POODLE exploit); newer clouds negotiate TLS1.2.
			IRestResponse<TResponse> restfulResponse;
			try
			{
				restfulResponse = client.Execute<TResponse>(request);
			}
			finally
			{
				// The finally block restores both global settings even if Execute throws. Without
				// it, callbacks would pile up across calls.
				ServicePointManager.ServerCertificateValidationCallback -= callback;
				ServicePointManager.SecurityProtocol = previousSecurityProtocol;
			}
			// Any other status, and a 200 whose body could not be deserialized, ends with response
			// null and false.
			if (restfulResponse.StatusCode == HttpStatusCode.OK)
			{
				response = restfulResponse.Data;
				if (response != null)
				{
					if (showOutput)
					{
						ShowOutput(response.Messages, observer.Output);
					}
					return response.Success;
				}
			}
			response = null;
			return false;
		}

		/// <summary>
		/// Convenience overload for callers that only want the messages written and do not need the
		/// error flag.
		/// </summary>
		static void ShowOutput(IEnumerable<GXCMessage> messages, IOutputTarget output)
		{
			bool hasErrors;
			ShowOutput(messages, output, out hasErrors);
		}

		/// <summary>
		/// Writes each message, appending Detail on a new line when present. hasErrors becomes true
		/// if at least one message has Fail level. A null sequence writes nothing and leaves
		/// hasErrors false.
		/// </summary>
		static void ShowOutput(IEnumerable<GXCMessage> messages, IOutputTarget output, out bool hasErrors)
		{
			hasErrors = false;
			if (messages != null)
			{
				foreach (GXCMessage message in messages)
				{
					string description = message.Description;
					if (!string.IsNullOrEmpty(message.Detail))
					{
						description += Environment.NewLine + message.Detail;
					}
					output.Add(new OutputError(description, LevelOf(message.Level)));
					hasErrors |= (message.Level == ErrorMessageLevel.Fail);
				}
			}
		}

		/// <summary>
		/// Maps cloud message levels to output levels. Any other level throws, which stops
		/// ShowOutput partway through its list.
		/// </summary>
		static MessageLevel LevelOf(ErrorMessageLevel level)
		{
			switch (level)
			{
				case ErrorMessageLevel.Message:
					return MessageLevel.Info;
				case ErrorMessageLevel.Warning:
					return MessageLevel.Warning;
				case ErrorMessageLevel.Fail:
					return MessageLevel.Error;
				default:
					throw new ArgumentOutOfRangeException(nameof(level));
			}
		}

		string ICloudServiceBL.GetCloudUri()
		{
			return ServiceConfig.CloudManagerUri;
		}

		void ICloudServiceBL.ConfigureCloudUri(string cloudUri, IOutputTarget output)
		{
			ServiceConfig.ConfigureUri(cloudUri, output);
		}

		void ICloudServiceBL.ResetCloudUri(IOutputTarget output)
		{
			ServiceConfig.ResetUri(output);
		}

		#region Methods

		/// <summary>
		/// Exchanges credentials for an OAuth token. It returns null when the request fails or the
		/// server reports failure.
		/// </summary>
		string ICloudServiceBL.GetAccessToken(string username, string password, IDeployObserver observer)
		{
			AccessResponse response;
			if (!RunRequest(ServiceConfig.GetAccessToken, observer, out response, body: new { username, password }, showOutput: true))
			{
				return null;
			}
			return response.Token;
		}

		/// <summary>
		/// Lists the clouds, deploy targets and databases visible to the token, or returns null on
		/// any failure.
		/// </summary>
		IEnumerable<CloudInfo> ICloudServiceBL.GetUserCloudsInfo(string accessToken, IDeployObserver observer)
		{
			GetUserCloudsInfoResponse response;
			if (!RunRequest(ServiceConfig.GetUserCloudsInfo, observer, out response, accessToken: accessToken, showOutput: true))
			{
				return null;
			}
			return response.CloudsInfo;
		}

		bool ICloudServiceBL.CheckApplicationNameValid(Guid cloudGuid, string appName, string accessToken, IDeployObserver observer)
		{
			BaseResponse response;
			// True only when the request succeeded and the server accepted the name for that
			// cloud.
			return RunRequest(ServiceConfig.CheckApplicationName, observer, out response, accessToken, new { cloudGUID = cloudGuid, applicationName = appName }, true) && response.Success;
		}

		/// <summary>
		/// Creates a server-side application and performs its first deploy. Any prepared server
		/// state is cancelled and local records are undone if the upload does not complete. appInfo
		/// is set only after a successful installation.
		/// </summary>
		bool ICloudServiceBL.DeployNewApplication(KBModel target, string appName, Guid deployTargetGuid, Guid dbGuid,
				string gamPackageFile, GAMInfo gamInfo, string flowPackageFile,
				string accessToken, IDeployInstallationObserver observer,
				out Jalnora.GxCloud.Common.Entities.Application app, out ApplicationInfo appInfo)
		{
			m_IsBusy = true;
			try
			{
				// Callers may pass any model of the environment. All checks and generation use the
				// environment's generator-dependent target model.
				if (target.Type != ModelType.GeneratorDependent)
				{
					target = target.Environment.TargetModel;
				}

				// Passing null as the app means it is treated as not yet using GAM, so supplying a
				// GAM package requires complete GAM credentials.
				if (!ValidGamArgs(null, gamPackageFile, gamInfo, observer.Output))
				{
					app = null;
					appInfo = null;
					return false;
				}

				var cloudsInfo = ((ICloudServiceBL)this).GetUserCloudsInfo(accessToken, observer).ToList();

				// An empty dbGuid means no existing database was chosen. A chosen database that is
				// found in the user's clouds must use the same DBMS. One not found in any cloud is
				// not checked here.
				if (dbGuid != Guid.Empty)
				{
					DatabaseInfo dbInfo = cloudsInfo.SelectMany(c => c.Databases).FirstOrDefault(d => d.DatabaseGUID == dbGuid);
					if (dbInfo != null && !SameDataStore(dbInfo.DatabaseDataSource, target))
					{
						throw new InvalidOperationException("Existing databse has different data source from yours.");
					}
				}

				// When the target is found, each of its properties is checked. Generator and
				// DataSource go through the mapping helpers. Other properties use Location to
				// choose which property set to read, and both strings are compared after ToUpper.
				// An unknown Location throws NotSupportedException. If no target matches the Guid,
				// all checks are skipped.
				var deployTarget = cloudsInfo.SelectMany(c => c.DeployTargets).FirstOrDefault(t => t.GUID == deployTargetGuid);
				if (deployTarget != null)
				{
					foreach (GXCProperty targetProperty in deployTarget.Properties)
					{
						if (targetProperty.Name == "Generator")
						{
							if (!SameGenerator(targetProperty.Value, target))
							{
								throw new InvalidOperationException("Deploy target generator is different from yours.");
							}
						}
						else if (targetProperty.Name == "DataSource")
						{
							if (!SameDataStore(targetProperty.Value, target))
							{
								throw new InvalidOperationException("Target databse has a different data source from yours.");
							}
						}
						else
						{
							// Example: a property with Location "Environment" and value "true"
							// passes when the target model's own value for that name upper-cases
							// to "TRUE".
							switch (targetProperty.Location)
							{
								case "CSharp":
									if (target.GetAs<BeldeLia>().Environment.Properties.GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetAs<BeldeLia>().Environment.Properties.GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's csharp generator property.");
									break;
								case "Java":
									if (target.GetAs<BeldeLia>().Environment.Properties.GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetAs<BeldeLia>().Environment.Properties.GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's java generator property.");
									break;
								case "Environment":
									if (target.GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's environment property.");
									break;
								case "Version":
									if (target.GetDesignModel().GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetDesignModel().GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's version property.");
									break;
								case "MySQL":
									if (target.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetAs<BeldeLia>().DataStore.Properties.GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's data source property.");
									break;
								case "SQLServer":
									if (target.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetAs<BeldeLia>().DataStore.Properties.GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's data source property.");
									break;
								case "PostgreSQL":
									if (target.GetAs<BeldeLia>().DataStore.Properties.GetPropertyValueString(targetProperty.Name).ToUpper() != targetProperty.Value.ToUpper())
										throw new InvalidOperationException(target.GetAs<BeldeLia>().DataStore.Properties.GetPropertyDefinition(targetProperty.Name).DisplayName + " value does not match target's data source property.");
									break;
								default:
									throw new NotSupportedException();
							}
						}
					}
				}

				// Identifies the KB, its current version Guid and the acting user to the server.
				DeployVersionInfo deployVersion = new DeployVersionInfo(target.KB.Name, target.KBVersion.Guid, target.KB.User.Name);
				// Collects keys of all objects whose descriptor KBObjectHelper.IsSDObject accepts.
				// Only whether any exist is sent, as databaseImpactEntities.
				IEnumerable<EntityKey> entities = PackageManager.Manager.GetKBObjectDescriptors().Select(dsc => new { dsc, id = dsc.Id }).Where(a => KBObjectHelper.IsSDObject(a.dsc)).SelectMany(a => target.Objects.GetKeys(a.dsc), (a, key) => key);
				PrepareApplicationResponse prepareAppResult;
				// An empty dbGuid is sent as an empty string. If this call fails, nothing local
				// has been created yet, so no cleanup is needed.
				if (!RunRequest(ServiceConfig.PrepareApplication, observer, out prepareAppResult, accessToken: accessToken, body: new { applicationName = appName, deployTargetGUID = deployTargetGuid, dbGuid = dbGuid == Guid.Empty ? "" : dbGuid.ToString(), deployVersion = deployVersion, databaseImpactEntities = entities.Any() }, showOutput: true))
				{
					app = null;
					appInfo = null;
					return false;
				}

				KBVersion appVersion = null;
				CloudDataEntity appStorage = null;
				// Stays true until the upload succeeds. Because of that, the finally block undoes
				// the storage entry, the new KB version and the server-side application on an
				// early return, an upload failure or an exception.
				bool cancelDeploy = true;
				// Picks the helper that matches the target's generator type.
				GeneratorHelper generatorHelper = GetHelper(target, gamPackageFile, flowPackageFile);
				try
				{
					appStorage = CloudDataEntity.Get(target.KB);
					string targetName = "";
					string cloudName = "";
					bool found = false;
					// Looks up the display names of the chosen deploy target and its cloud. Both
					// stay empty strings if the Guid is not found.
					foreach (CloudInfo cloudInfo in cloudsInfo)
					{
						foreach (DeployTarget deployTg in cloudInfo.DeployTargets)
						{
							if (deployTg.GUID == deployTargetGuid)
							{
								targetName = deployTg.Name;
								found = true;
								break;
							}
						}
						if (found)
						{
							cloudName = cloudInfo.Name;
							break;
						}
					}
					// The application record is saved before the upload so the cleanup path has an
					// entry to remove and a link to clear.
					app = appStorage.GetOrCreate(prepareAppResult.ApplicationGUID, appName, deployTargetGuid, targetName, cloudName);
					appStorage.SetAppGuid(target, app.Guid);
					appStorage.Save();
					// A dedicated KB version named after the application holds the copy of the
					// environment that is generated and uploaded.
					appVersion = CreateApplicationVersion(appName, app.Guid, target);

					if (!UploadCloudFile(appVersion, target, prepareAppResult.PrepareDeployInfo, DateTime.MinValue, true, generatorHelper, observer.Output))
					{
						appInfo = null;
						return false;
					}
					cancelDeploy = false;
				}
				finally
				{
					if (cancelDeploy) //Not Success because the user may cancel and it needs to clean server stuff too.
					{
						// appStorage is still null only if CloudDataEntity.Get threw, in which
						// case there is no local record to undo.
						if (appStorage != null)
						{
							appStorage.RemoveApp(prepareAppResult.ApplicationGUID);
							appStorage.SetAppGuid(target, Guid.Empty);
							appStorage.Save();
						}
						if (appVersion != null)
						{
							KBVersionHelper.RemoveVersion(appVersion);
						}
						BaseResponse baseResponse;
						// The cancel result is not checked; its server messages are still shown.
						RunRequest(ServiceConfig.CancelApplication, observer, out baseResponse, accessToken: accessToken, body: new { applicationGUID = prepareAppResult.ApplicationGUID, deployID = prepareAppResult.DeployID }, showOutput: true);
					}
				}

				// Reached only after a successful upload. By now the finally block has run with
				// cancelDeploy false, so nothing was undone.
				return ConfirmDeploy(target, appVersion, accessToken, app, appStorage, !string.IsNullOrEmpty(gamPackageFile), gamInfo, !string.IsNullOrEmpty(flowPackageFile), GetVerFiles(generatorHelper), observer, out appInfo);
			}
			finally
			{
				m_IsBusy = false;
			}
		}

		/// <summary>
		/// Returns bare file names, not paths, of the *.ver files directly in the target directory.
		/// They decide whether an upload can be incremental and are stored with each installation.
		/// </summary>
		private static string[] GetVerFiles(GeneratorHelper genHelper)
		{
			string[] verFiles = Directory.GetFiles(genHelper.GetTargetFullPath(), "*.ver");
			for (int i = 0; i < verFiles.Length; ++i)
			{
				verFiles[i] = Path.GetFileName(verFiles[i]);
			}
			return verFiles;
		}

		/// <summary>
		/// Redeploys an application that is already linked to this environment. It throws if
		/// storage or the KB version keyed by the application Guid is missing. Server state from
		/// PrepareDeploy is cancelled if the upload does not complete.
		/// </summary>
		bool ICloudServiceBL.DeployNewVersion(KBModel target, bool backupDB, bool duplicateDB, bool deployToNewUrl, string gamPackageFile, GAMInfo gamInfo, string flowPackageFile,
				string accessToken, IDeployInstallationObserver observer,
				out Jalnora.GxCloud.Common.Entities.Application app, out ApplicationInfo appInfo)
		{
			m_IsBusy = true;
			try
			{
				if (target.Type != ModelType.GeneratorDependent)
				{
					target = target.Environment.TargetModel;
				}

				CloudDataEntity appStorage = CloudDataEntity.Get(target.KB);

				Guid appGuid = appStorage.GetAppGuid(target);
				app = appStorage.Get(appGuid);
				KBVersion appVersion = KBVersion.Get(target.KB, appGuid);
				if (app == null || appVersion == null)
				{
					throw new InvalidOperationException("Unable to find information of previous deploys");
				}

				// Because the app is known here, an application that already uses GAM needs no GAM
				// credentials again.
				if (!ValidGamArgs(app, gamPackageFile, gamInfo, observer.Output))
				{
					appInfo = null;
					return false;
				}

				// A null status (failed request) skips the generator check here. It then throws
				// "Missing application status information" inside the try below, so the prepared
				// deploy is cancelled.
				ApplicationInfo appStatus = ((ICloudServiceBL)this).ApplicationStatus(appGuid, accessToken, observer);
				if (appStatus != null && !SameGenerator(appStatus.Generator, target))
				{
					throw new InvalidOperationException("Deploy target generator is different from yours.");
				}

				DeployVersionInfo newVersion = new DeployVersionInfo(target.KB.Name, target.KBVersion.Guid, target.KB.User.Name);
				PrepareDeployResponse prepareDeployResult;
				if (!RunRequest(ServiceConfig.PrepareDeploy, observer, out prepareDeployResult, accessToken: accessToken, body: new { applicationGUID = appGuid, deployVersionInfo = newVersion, backupDB = backupDB, duplicateDB = duplicateDB, deployToNewUrl = deployToNewUrl }, showOutput: true))
				{
					appInfo = null;
					return false;
				}

				// When the stored app has ImpactPendingInNextDeploy set, the server's active
				// deploy is compared with the last local deploy id. If they match, the earlier
				// deploy finished, so the version's target model is refreshed from its model
				// version and the same database impact is not sent again. Otherwise the model is
				// left as is and the impact is resent. The flag change and any copy are committed
				// together in one KB transaction.
				if (appStatus != null && app.ImpactPendingInNextDeploy)
				{
					using (KnowledgeBase.Transaction transaction = target.KB.BeginTransaction())
					{
						app.ImpactPendingInNextDeploy = false;
						appStorage.Save();
						if (app.LastDeployId == appStatus.ActiveDeployID)
						{
							observer.Output.AddLine("Last deploy timed out, but completed with success. Updating internal data structures to avoid sending the same databaes impact.");
							//last deploy completed. Update the app version model to avoid db impact sent on next deploy even if data model wasn't modified.
							appVersion.KB.CopyModel(appVersion.ModelVersion, appVersion.GetEnvironment().TargetModel);
						}
						else
						{
							observer.Output.AddLine("Last deploy timed out, but completed with errors. The last databse impact will be sent again, combined with any new changes.");
						}
						transaction.Commit();
					}
				}

				bool cancelDeploy = true;
				GeneratorHelper generatorHelper = GetHelper(target, gamPackageFile, flowPackageFile);
				string[] verFiles = GetVerFiles(generatorHelper);
				try
				{
					// MinValue makes ZipFiles include every application file. A real timestamp
					// limits the container to files written or created after that moment.
					DateTime appDirLastTransfer = DateTime.MinValue;
					if (appStatus != null)
					{
						// An InstallPending status skips the installation lookup, so the full
						// application is uploaded.
						if (appStatus.Status != ApplicationStatus.InstallPending)
						{
							// Finds the locally recorded installations that belong to the server's
							// active deploy.
							var installations = app.Where(i => i.DeployId == appStatus.ActiveDeployID).ToList();
							Installation appVersionInstallation;
							if (installations.Count == 1)
							{
								appVersionInstallation = installations.First();
							}
							else if (installations.Count > 1)
							{
								// With several matches, the one whose Guid equals the active
								// installation id wins. Failing that, the aggregate keeps the
								// earliest timestamp, seeded with MaxValue: of installations
								// stamped 10:00 and 09:00, the 09:00 one is chosen.
								appVersionInstallation = installations.FirstOrDefault(i => i.Guid == appStatus.ActiveInstallationID) ??
									installations.Aggregate(new KeyValuePair<DateTime, Installation>(DateTime.MaxValue, null), (a, i) => a.Key > i.Timestamp ? new KeyValuePair<DateTime, Installation>(i.Timestamp, i) : a, a => a.Value);
							}
							else
							{
								appVersionInstallation = null;
							}
							if (appVersionInstallation != null)
							{
								// the KB VERSION DeployId could be something else if the KB was not retrieved from CloudManager
								if (AreCompatibleVerfiles(verFiles, appVersionInstallation.VerFiles))
								{
									// An incremental upload is used only when the .ver sets are
									// compatible; otherwise appDirLastTransfer stays MinValue and
									// everything is sent.
									appDirLastTransfer = appVersionInstallation.Timestamp;
								}
							}
							else //we can not find the installation to be updated!
							{
								// No recorded installation matches the active deploy. The
								// exception triggers the cancel in the finally block.
								throw new InvalidOperationException($"Cannot deploy to Application '{app.Name}' from Environment '{target.Name}' because the application is currently associated to another environment (possibly in another KB).\r\n\r\nYou may deploy from that other KB / Environment, or use the 'Connect with existing Application' command to connect this one.");
							}
						}
					}
					else
					{
						throw new InvalidOperationException("Missing application status information");
					}

					// newVersion is false here, unlike the first deploy of an application.
					if (!UploadCloudFile(appVersion, target, prepareDeployResult.PrepareDeployInfo, appDirLastTransfer, false, generatorHelper, observer.Output))
					{
						appInfo = null;
						return false;
					}
					cancelDeploy = false;
				}
				finally
				{
					if (cancelDeploy) //Not Success because the user may cancel and it needs to clean server stuff too.
					{
						BaseResponse baseResponse;
						// Cancels the prepared deploy; the result is not checked.
						RunRequest(ServiceConfig.CancelDeploy, observer, out baseResponse, accessToken: accessToken, body: new { applicationGUID = appGuid, deployID = prepareDeployResult.DeployID }, showOutput: true);
					}
				}

				// The .ver names gathered before the upload are stored with the new installation.
				return ConfirmDeploy(target, appVersion, accessToken, app, appStorage, !string.IsNullOrEmpty(gamPackageFile), gamInfo, !string.IsNullOrEmpty(flowPackageFile), verFiles, observer, out appInfo);
			}
			finally
			{
				m_IsBusy = false;
			}
		}

		/// <summary>
		/// Maps the cloud's generator names "Csharp", "Java" and "Ruby" to local generator types.
		/// Any other string, including null, yields false.
		/// </summary>
		private static bool SameGenerator(string deployTargetGenerator, KBModel target)
		{
			GeneratorType generatorType = target.GetAs<BeldeLia>().Environment.GeneratorType;

			switch (deployTargetGenerator)
			{
				case "Csharp":
					return generatorType == GeneratorType.DotNET;
				case "Java":
					return generatorType == GeneratorType.Java;
				case "Ruby":
					return generatorType == GeneratorType.Ruby;
				default:
					return false;
			}
		}

		/// <summary>
		/// Only SQL Server, PostgreSQL and MySQL can match. A target using any other DBMS never
		/// matches, whatever the cloud reports.
		/// </summary>
		private static bool SameDataStore(string targetDataSource, KBModel target)
		{
			var targetDbms = target.GetAs<BeldeLia>().DataStore.Dbms;
			switch (targetDbms)
			{
				case Dbms.SqlServer:
					return targetDataSource == "SQLServer";
				case Dbms.PostgreSQL:
					return targetDataSource == "PostgreSQL";
				case Dbms.MySQL:
					return targetDataSource == "MySQL";
				default:
					return false;
			}
		}

		/// <summary>
		/// Reports the stored link between this environment and an application. If the link points
		/// to an application missing from storage, the link is cleared and saved, so this query can
		/// write to the KB.
		/// </summary>
		bool ICloudServiceBL.IsDeployed(KBModel target,
				out Guid appGuid, out string appName, out Guid targetGuid, out bool hasGam, out bool hasFlow)
		{
			if (target.Type != ModelType.GeneratorDependent)
			{
				target = target.Environment.TargetModel;
			}

			CloudDataEntity appStorage = CloudDataEntity.Get(target.KB);
			appGuid = appStorage.GetAppGuid(target);
			if (appGuid != Guid.Empty)
			{
				Jalnora.GxCloud.Common.Entities.Application app = appStorage.Get(appGuid);
				if (app != null)
				{
					appName = app.Name;
					targetGuid = app.Target;
					hasGam = app.UsesGAM;
					hasFlow = app.UsesFlow;
					return true;
				}
				else //removed from storage without clean up?
				{
					appGuid = Guid.Empty;
					appStorage.SetAppGuid(target, Guid.Empty);
					appStorage.Save();
				}
			}

			appName = null;
			targetGuid = default(Guid);
			hasGam = false;
			hasFlow = false;
			return false;
		}

		public bool IsBusy()
		{
			// Raised only while DeployNewApplication or DeployNewVersion runs.
			return m_IsBusy;
		}

		/// <summary>
		/// Returns the server's view of the application, or null when the request fails.
		/// </summary>
		ApplicationInfo ICloudServiceBL.ApplicationStatus(Guid appGuid, string accessToken, IDeployObserver observer)
		{
			ApplicationStatusResponse response;
			if (!RunRequest(ServiceConfig.ApplicationStatus, observer, out response, accessToken: accessToken, body: new { appGuid = appGuid }, showOutput: true))
			{
				return null;
			}
			return response.ApplicationInfo;
		}

		/// <summary>
		/// GAM credentials are required only when a GAM package is supplied and the application
		/// does not already use GAM. Example: a new application with a package but an empty
		/// ManagerPass writes an error and returns false.
		/// </summary>
		private static bool ValidGamArgs(Jalnora.GxCloud.Common.Entities.Application app, string gamPackageFile, GAMInfo gamInfo, IOutputTarget output)
		{
			if ((app == null || !app.UsesGAM) && !string.IsNullOrEmpty(gamPackageFile) && IsNullOrIncomplete(gamInfo))
			{
				output.AddErrorLine("Some GAM users or passwords arguments are missing.");
				return false;
			}
			return true;
		}

		private static bool IsNullOrIncomplete(GAMInfo gamInfo)
		{
			return gamInfo == null
				|| string.IsNullOrEmpty(gamInfo.AdminUser) || string.IsNullOrEmpty(gamInfo.AdminPass)
				|| string.IsNullOrEmpty(gamInfo.ManagerUser) || string.IsNullOrEmpty(gamInfo.ManagerPass);
		}

		/// <summary>
		/// Names the version "{appName}_{appGuid}" and adds " (1)", " (2)" and so on until the name
		/// is unused. The unsuffixed name is still passed as the second argument. A child model is
		/// then created under the version with a new Guid and the target's description and type.
		/// </summary>
		private static KBVersion CreateApplicationVersion(string appName, Guid appGuid, KBModel target)
		{
			string goodName = $"{appName}_{appGuid}";
			string name = goodName;
			int suffix = 1;
			while (KBVersion.Get(target.KB, name) != null)
			{
				name = $"{goodName} ({suffix++})";
			}
			KBVersion appVersion = KBVersionHelper.CreateVersionBasedOnModel(name, goodName, appGuid, target.KB, target.GetDesignModel());

			KBModel appVBModel = target.KB.CreateModel(target.Name);
			appVBModel.Environment.Description = target.Description;
			appVBModel.Type = target.Type;
			appVBModel.Guid = Guid.NewGuid();
			appVBModel.ParentModel = appVersion.ModelVersion;
			appVBModel.Save();

			return appVersion;
		}

		/// <summary>
		/// Brings the application version up to date with the current environment before
		/// generation. Integrated security is forced off in the version model and saved when it was
		/// on.
		/// </summary>
		private static void SyncEnvironment(KBVersion appVersion, KBModel target)
		{
			KBModel vbModel = appVersion.ModelVersion;
			KBModel vbTargetModel = appVersion.GetEnvironment().TargetModel;

			// the vbModel can be different from target if the user does not have access to create a new version and the VB cannot be updated, or just need to update in other cases
			target.KB.FullCopyModel(target.GetDesignModel(), vbModel);
			vbTargetModel.CopyConfiguration(target);
			if (vbModel.GetPropertyValue<bool>("EnableIntegratedSecurity"))
			{
				vbModel.SetPropertyValue("EnableIntegratedSecurity", false);
				vbModel.Save();
			}
		}

		/// <summary>
		/// Order matters: sync the version, adjust reorg properties, generate reorg files, zip
		/// changed application files into AppContainer.zip, wrap it with reorg, IAR, GAM and BPM
		/// files into the deploy package, then upload. It returns false on a generation failure or
		/// an S3 error.
		/// </summary>
		private static bool UploadCloudFile(KBVersion appVersion, KBModel target, PrepareDeployInfo prepareDeployInfo, DateTime lastTransfer, bool newVersion, GeneratorHelper genHelper, IOutputTarget output)
		{
			SyncEnvironment(appVersion, target);
			genHelper.CleanReorgProps(appVersion);

			// A fresh random temp directory is used per call. In the S3 branch, the finally block
			// deletes it unless KeepUploadedFile is set.
			string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(tempDir);
			string deployPackageFile = Path.Combine(tempDir, appVersion.Name + ".zip");

			// A CS_REORG value of "No" makes createDB false; any other value, including null,
			// makes it true.
			bool createDB = target.GetAs<BeldeLia>().ReorgEnvironment.Properties.GetPropertyValue<string>("CS_REORG") != "No";
			if (!GenerateReorgFiles(appVersion, newVersion, createDB, genHelper)
				|| !GenerateGamPackage(target)
				|| !GenerateFlowPackage(target))
			{
				return false;
			}
			output.AddLine("Creating package to upload");
			string appContainerFile = Path.Combine(tempDir, "AppContainer.zip");
			// The inner container holds application files with paths relative to the helper's base
			// path, filtered by lastTransfer.
			ZipFiles(appContainerFile, genHelper.GetAppBasePath(), genHelper.GetAppFiles(), lastTransfer);

			ZipFiles(deployPackageFile, GetFilesToZip(appContainerFile, genHelper, appVersion));
			// The container is deleted once its bytes have been copied into the outer package.
			File.Delete(appContainerFile);

			output.AddLine("Uploading package");
			if (!prepareDeployInfo.IsLocalDeploy)
			{
				// Uses the temporary S3 credentials, bucket and key returned by the prepare call.
				SessionAWSCredentials credentials = new SessionAWSCredentials(prepareDeployInfo.AmazonS3ApiAccessKey, prepareDeployInfo.AmazonS3SecretAccessKey, prepareDeployInfo.AmazonS3Token);
				AmazonS3Config config = new AmazonS3Config() { ServiceURL = ServiceConfig.AmazonS3Uri };
				IAmazonS3 client = new AmazonS3Client(credentials, config);

				try
				{
					long fileSize = new FileInfo(deployPackageFile).Length;
					// Example: a 3 MiB package goes in a single PutObject. A 12 MiB package is
					// sent as parts 1 to 3 starting at offsets 0, 5 and 10 MiB. Setting
					// DISABLE_MULTIPART_UPLOAD forces the single request for any size.
					if (fileSize < MultipartUploadPartSize || ServiceConfig.MultipartUploadDisabled)
					{
						PutObjectRequest request = new PutObjectRequest
						{
							BucketName = prepareDeployInfo.AmazonS3BucketName,
							Key = prepareDeployInfo.UploadFileS3Key,
							FilePath = deployPackageFile
						};
						client.PutObject(request);
					}
					else
					{
						InitiateMultipartUploadResponse initResponse = client.InitiateMultipartUpload(prepareDeployInfo.AmazonS3BucketName, prepareDeployInfo.UploadFileS3Key);
						// The abort request is built up front and set to null only after a
						// successful completion. The finally block therefore aborts any upload
						// left unfinished by an exception.
						AbortMultipartUploadRequest abortMPURequest = new AbortMultipartUploadRequest
						{
							BucketName = initResponse.BucketName,
							Key = initResponse.Key,
							UploadId = initResponse.UploadId
						};
						try
						{
							List<UploadPartResponse> partResponses = new List<UploadPartResponse>();
							long filePosition = 0;
							int partNumber = 1;
							while (filePosition < fileSize)
							{
								UploadPartRequest uploadRequest = new UploadPartRequest
								{
									BucketName = initResponse.BucketName,
									Key = initResponse.Key,
									UploadId = initResponse.UploadId,
									PartNumber = partNumber,
									PartSize = MultipartUploadPartSize,
									FilePosition = filePosition,
									FilePath = deployPackageFile
								};
								partResponses.Add(client.UploadPart(uploadRequest));
								filePosition += MultipartUploadPartSize;
								++partNumber;
							}
							CompleteMultipartUploadRequest compRequest = new CompleteMultipartUploadRequest
							{
								BucketName = initResponse.BucketName,
								Key = initResponse.Key,
								UploadId = initResponse.UploadId
							};
							// The ETags from each part response are what S3 needs to assemble the
							// parts into one object.
							compRequest.AddPartETags(partResponses);
							client.CompleteMultipartUpload(compRequest);
							abortMPURequest = null;
						}
						finally
						{
							if (abortMPURequest != null)
							{
								client.AbortMultipartUpload(abortMPURequest);
							}
						}
					}
					return true;
				}
				catch (AmazonS3Exception e)
				{
					ShowOutput(new[] { new GXCMessage { Description = e.Message, Detail = e.ResponseBody, Level = ErrorMessageLevel.Fail } }, output);
					return false;
				}
				finally
				{
					if (ServiceConfig.KeepUploadedFile)
					{
						output.Add(new OutputError($"The uploaded file was kept in '{deployPackageFile}'", MessageLevel.State));
					}
					else
					{
						Directory.Delete(tempDir, true);
					}
				}
			}
			else
			{
				// For a local deploy, the package is copied to the path the server gave, creating
				// the parent directory and overwriting any existing file.
				DirectoryInfo targetDir = Directory.GetParent(prepareDeployInfo.LocalFilePath);
				if (!targetDir.Exists)
				{
					targetDir.Create();
				}
				File.Copy(deployPackageFile, prepareDeployInfo.LocalFilePath, true);
				return true;
			}
		}

		/// <summary>
		/// Pairs a source file path with the entry name it gets inside the archive.
		/// </summary>
		private struct ZipEntryDef
		{
			public string SourceFile { get; set; }
			public string ZipEntry { get; set; }
		}
		/// <summary>
		/// Lazily yields package entries in a fixed order. First the container; then reorg files
		/// under "Reorg"; then, only if at least one reorg file existed, this environment's IAR
		/// files under "Reorg\IAR"; then the GAM file under "GAM" and the flow file under "BPM".
		/// </summary>
		private static IEnumerable<ZipEntryDef> GetFilesToZip(string appContainerFile, GeneratorHelper helper, KBVersion appVersion)
		{
			yield return new ZipEntryDef() { SourceFile = appContainerFile, ZipEntry = Path.GetFileName(appContainerFile) };

			bool hasReorg = false;
			foreach (string reorgFile in helper.GetReorgFiles(appVersion))
			{
				hasReorg = true;
				yield return new ZipEntryDef() { SourceFile = reorgFile, ZipEntry = Path.Combine("Reorg", Path.GetFileName(reorgFile)) };
			}
			if (hasReorg)
			{
				// Example: a target model with Id 7 gives "\MDL007\". Only impact-analysis results
				// whose path contains that segment are packaged.
				string MDL_PATH = $"\\MDL{appVersion.ModelVersion.Environment.TargetModel.Id:D3}\\";
				var results = new List<ImpactAnalysisResult>();
				IarInterpreter.LoadIarList(IarInterpreter.GetIarPath(appVersion.KB), results);
				foreach (var r in results)
				{
					if (r.NavigPath.Contains(MDL_PATH))
					{
						// NavigPath is relative to the KB location, so it is rooted there to find
						// the source file.
						yield return new ZipEntryDef() { SourceFile = Path.Combine(appVersion.KB.Location, r.NavigPath), ZipEntry = Path.Combine(@"Reorg\IAR", Path.GetFileName(r.NavigPath)) };
					}
				}
			}

			foreach (string gamFile in helper.GetGamPackage())
			{
				yield return new ZipEntryDef() { SourceFile = gamFile, ZipEntry = Path.Combine("GAM", Path.GetFileName(gamFile)) };
			}

			foreach (string flowFile in helper.GetFlowPackage())
			{
				yield return new ZipEntryDef() { SourceFile = flowFile, ZipEntry = Path.Combine("BPM", Path.GetFileName(flowFile)) };
			}
		}

		/// <summary>
		/// Confirms the uploaded deploy, then blocks while the installation is polled. On success,
		/// the version's target model is refreshed and the console URL stored. Whenever
		/// confirmation succeeds, the installation is recorded and storage saved, even when the
		/// install failed or its result is unknown. It returns true only for Success.
		/// </summary>
		private bool ConfirmDeploy(KBModel target, KBVersion appVersion, string accessToken, Jalnora.GxCloud.Common.Entities.Application app, CloudDataEntity storage,
				bool gamPackageIncluded, GAMInfo gamInfo, bool flowPackageIncluded, string[] verFiles, IDeployInstallationObserver observer,
				out ApplicationInfo appInfo)
		{
			observer.Output.AddLine("Confirming deploy");
			ConfirmDeployResponse confirmResult;
			// If confirmation fails, nothing is recorded locally.
			if (!RunRequest(ServiceConfig.ConfirmDeploy, observer, out confirmResult, accessToken: accessToken, body: new { appGuid = app.Guid, gamInfo = gamInfo, startupObjectURL = GetStartupObjectUrl(target) }, showOutput: true))
			{
				appInfo = null;
				return false;
			}

			// Blocks until the install finishes, stalls past the user's patience or polling keeps
			// failing.
			InstallResult installResult = InstallationStatus(confirmResult.InstallationID, accessToken, observer);
			if (installResult == InstallResult.Success)
			{
				//Deploy install success, update gxcloud.impact...
				appVersion.KB.CopyModel(appVersion.ModelVersion, appVersion.GetEnvironment().TargetModel);

				appInfo = ((ICloudServiceBL)this).ApplicationStatus(app.Guid, accessToken, observer);
				if (appInfo != null)
				{
					app.ConsoleURL = appInfo.ConsoleURL;
				}
			}
			else
			{
				appInfo = null;
			}
			//Warn deploy install fail, do not update gxcloud.impact since install might have started, but not completed...

			app.AddInstallation(confirmResult.InstallationID, confirmResult.DeployID, DateTime.UtcNow,
				gamPackageIncluded, flowPackageIncluded, target.Id, verFiles, installResult == InstallResult.Unknown);
			// Fills in cloud and target names only when they are still empty, and saves them in
			// the same storage save below.
			AddMissingAppInformation(app, accessToken, observer);

			storage.Save();
			return installResult == InstallResult.Success;
		}

		/// <summary>
		/// Runs only when the cloud or target name is empty. It looks for the cloud that owns
		/// app.Target and leaves the names unchanged if the request fails or no cloud matches.
		/// </summary>
		private void AddMissingAppInformation(Jalnora.GxCloud.Common.Entities.Application app, string accessToken, IDeployObserver observer)
		{
			CloudInfo cloud = null;
			if (string.IsNullOrEmpty(app.CloudName) || string.IsNullOrEmpty(app.TargetName))
			{
				IEnumerable<CloudInfo> clouds = ((ICloudServiceBL)this).GetUserCloudsInfo(accessToken, observer);
				if (clouds != null)
				{
					cloud = clouds.FirstOrDefault((c) => c.DeployTargets.Any(t => t.GUID == app.Target));
				}
				if (cloud != null)
				{
					app.CloudName = cloud.Name;
					app.TargetName = cloud.DeployTargets.First(t => t.GUID == app.Target).Name;
				}
			}
		}

		/// <summary>
		/// Polls the server, which returns log messages after the given position and a new
		/// position, with -1 meaning the install finished. Polling sleeps longer while nothing
		/// changes and resets the delay on progress. It returns Unknown after a long stall the
		/// observer declines to wait for, or after ten failed polls in a row.
		/// </summary>
		private static InstallResult InstallationStatus(Guid installationId, string accessToken, IDeployInstallationObserver observer)
		{
			observer.Output.AddLine("Checking installation status");
			// The stall limit defaults to 1800 s. Each extension the observer grants raises it to
			// the base times a growing multiplier: 1800, then 3600, then 5400.
			int initialTimeout = ServiceConfig.StatusUnchangedTimeoutSeconds;
			TimeSpan unchangedCheckTimeout = TimeSpan.FromSeconds(initialTimeout);
			TimeSpan timeout = unchangedCheckTimeout;

			Stopwatch statusChangedStopwatch = new Stopwatch();
			statusChangedStopwatch.Start();
			InstallResult result = InstallResult.Success;
			int lastPosition = 0;
			int errors = 0;
			int sleepDuration = 500;
			int timeoutMultiplier = 1;

			while (true)
			{
				InstallationStatusResponse installResult;
				// Messages are left out of RunRequest's own output so ShowOutput can also detect
				// failure-level messages.
				if (RunRequest(ServiceConfig.InstallationStatus, observer, out installResult, accessToken: accessToken, body: new { installationID = installationId, position = lastPosition }, showOutput: false)) //reading output messages below
				{
					errors = 0;
					bool hasErrors;
					ShowOutput(installResult.Messages, observer.Output, out hasErrors);
					if (hasErrors)
					{
						// Success | Fail gives Fail. Once set, it stays Fail through later clean
						// polls and is returned when the position reaches -1.
						result |= InstallResult.Fail;
					}
					if (installResult.Position == -1) //install has finished
					{
						return result;
					}
					if (installResult.Position == lastPosition)
					{
						// The stopwatch measures time since the last position change, not since
						// polling began.
						if (statusChangedStopwatch.Elapsed > timeout)
						{
							if (!observer.ContinueWaitingForStalledInstallation(statusChangedStopwatch.Elapsed))
							{
								observer.Output.Add(new OutputError($@"Installation status has not reported any changes in the last {timeout.TotalSeconds} seconds", MessageLevel.Error));
								return InstallResult.Unknown;
							}
							else
							{
								//give it more time
								++timeoutMultiplier;
								timeout = TimeSpan.FromSeconds(initialTimeout * timeoutMultiplier);
							}
						}
						// While nothing changes, the delay grows 1000, 1500, … up to 5000 ms.
						// Starting from 500 ms, it reaches the cap after nine unchanged polls.
						if (sleepDuration < 5000)
						{
							sleepDuration += 500; //wait until the 5 seconds
						}
					}
					else
					{
						// Progress resets the delay, the stall limit and its multiplier, and
						// restarts the stall stopwatch.
						lastPosition = installResult.Position;
						sleepDuration = 500;
						timeout = unchangedCheckTimeout;
						timeoutMultiplier = 1;
						statusChangedStopwatch.Restart();
					}
					System.Threading.Thread.Sleep(sleepDuration);
				}
				else
				{
					// Any successful poll resets this counter, so only consecutive failures count
					// toward the limit of ten.
					if (++errors == 10) //10 errors in a row == give up
					{
						break;
					}
				}
			}
			observer.Output.Add(new OutputError("Unable to get installation status", MessageLevel.Error));
			return InstallResult.Unknown;
		}

		/// <summary>
		/// Deletes previously generated reorg files so stale ones are not packaged. It then runs a
		/// reorganization of the version's environment and returns the command's result. createDB
		/// chooses CS_CreateDB over CS_Synchronize, and a false reorgServerTables adds
		/// CS_NoServerTables.
		/// </summary>
		private static bool GenerateReorgFiles(KBVersion appVersion, bool createDB, bool reorgServerTables, GeneratorHelper helper)
		{
			foreach (string reorgFile in helper.GetReorgFiles(appVersion))
			{
				File.Delete(reorgFile);
			}

			var env = appVersion.GetEnvironment();

			BuildOptions options = BuildOptions.GenerateReorg | BuildOptions.DisableTaskListUpdate;
			if (createDB)
			{
				options |= BuildOptions.CS_CreateDB;
			}
			else
			{
				options |= BuildOptions.CS_Synchronize;
			}
			if (!reorgServerTables)
			{
				options |= BuildOptions.CS_NoServerTables;
			}

			ModelIniGen modelIniGen = new ModelIniGen();
			// The model ini files are generated before the reorganization command runs.
			modelIniGen.Generate(appVersion.KB);
			return new ReorganizeCommand(new DevelopmentWorkingSet(env.DesignModel, env.TargetModel), options).Do();
		}

		private static bool GenerateGamPackage(KBModel target)
		{
			return true;
		}

		private static bool GenerateFlowPackage(KBModel target)
		{
			return true;
		}

		/// <summary>
		/// Knows, for one generator, which files make up the application and its reorganization,
		/// and which reorg properties must be adjusted. The GAM and flow paths each yield zero or
		/// one file.
		/// </summary>
		private abstract class GeneratorHelper
		{
			protected readonly KBModel m_Target;
			private readonly string m_GamPackageFile;
			private readonly string m_FlowPackageFile;

			protected GeneratorHelper(KBModel target, string gamPackageFile, string flowPackageFile)
			{
				m_Target = target;
				m_GamPackageFile = gamPackageFile;
				m_FlowPackageFile = flowPackageFile;
			}

			public abstract IEnumerable<string> GetAppFiles();

			public abstract IEnumerable<string> GetReorgFiles(KBVersion appVersion);

			public abstract void CleanReorgProps(KBVersion appVersion);

			public IEnumerable<string> GetGamPackage()
			{
				return GetFile(m_GamPackageFile);
			}

			public IEnumerable<string> GetFlowPackage()
			{
				return GetFile(m_FlowPackageFile);
			}

			/// <summary>
			/// A null or empty path yields no entries, so the package then has no GAM or BPM
			/// folder.
			/// </summary>
			private static IEnumerable<string> GetFile(string file)
			{
				if (!string.IsNullOrEmpty(file))
				{
					yield return file;
				}
			}

			public string GetTargetFullPath()
			{
				return m_Target.GetAs<BeldeLia>().WebTargetFullPath;
			}

			//can be different from the target path when the environment is not a web deployable target
			public virtual string GetAppBasePath()
			{
				return GetTargetFullPath();
			}
		}

		/// <summary>
		/// The .NET helper takes its application files from the manifest and its reorg output from
		/// the web app's bin folder.
		/// </summary>
		private class DotNetGeneratorHelper : GeneratorHelper
		{
			public DotNetGeneratorHelper(KBModel target, string gamPackageFile, string flowPackageFile) : base(target, gamPackageFile, flowPackageFile)
			{

			}

			public override IEnumerable<string> GetAppFiles()
			{
				return CSharpManifest.GetDeployFiles(m_Target);
			}

			/// <summary>
			/// Returns nothing unless a bin folder exists. Otherwise it gathers message DLLs, the
			/// well-known reorg files and Images.txt, then keeps only files that actually exist.
			/// </summary>
			public override IEnumerable<string> GetReorgFiles(KBVersion appVersion)
			{
				string targetPath = appVersion.GetEnvironment().TargetModel.GetAs<BeldeLia>().WebTargetFullPath;
				string binPath = Path.Combine(targetPath, "bin");
				if (Directory.Exists(binPath))
				{
					return
						Directory.GetFiles(binPath, "messages.*.dll")
						.Concat(GetWellKnownReorgFiles(targetPath))
						.Concat(new[] { Path.Combine(targetPath, @"Images.txt") })
						.Where(File.Exists);
				}
				return Enumerable.Empty<string>();
			}

			private static IEnumerable<string> GetWellKnownReorgFiles(string webAppPath)
			{
				string binPath = Path.Combine(webAppPath, "bin");
				yield return Path.Combine(binPath, "Reorganization.dll");
				yield return Path.Combine(webAppPath, "ReorganizationScript.txt");
				yield return Path.Combine(binPath, "Reor.exe.config");
				yield return Path.Combine(binPath, "client.exe.config");
			}

			/// <summary>
			/// Removes one assembly reference from the reorg compiler flags of the version's target
			/// model and saves only when something changed.
			/// </summary>
			public override void CleanReorgProps(KBVersion appVersion)
			{
				KBModel vbTargetModel = appVersion.GetEnvironment().TargetModel;
				var reorgEnv = vbTargetModel.GetAs<BeldeLia>().ReorgEnvironment;

				bool save = false;
				string cscFlags = reorgEnv.Properties.GetPropertyValue<string>("CSHARP_COMPILER_FLAGS");
				if (cscFlags != null && cscFlags.Contains(@"/r:bin\Jalnora.Security.API.Common.dll"))
				{
					cscFlags = cscFlags.Replace(@"/r:bin\Jalnora.Security.API.Common.dll", "");
					reorgEnv.Properties.SetPropertyValue("CSHARP_COMPILER_FLAGS", cscFlags);
					save = true;
				}

				if (save)
				{
					vbTargetModel.Save();
				}
			}
		}

		/// <summary>
		/// The Java helper packages the whole servlet base directory, and its reorg output lives in
		/// a fixed class package.
		/// </summary>
		private class JavaGeneratorHelper : GeneratorHelper
		{
			public JavaGeneratorHelper(KBModel target, string gamPackageFile, string flowPackageFile) : base(target, gamPackageFile, flowPackageFile)
			{

			}

			public override IEnumerable<string> GetAppFiles()
			{
				return Directory.GetFiles(GetAppBasePath(), "*.*", SearchOption.AllDirectories);
			}

			/// <summary>
			/// Strips "WEB-INF\classes" from the servlet directory, so "C:\app\WEB-INF\classes"
			/// becomes "C:\app\" and the application root is packaged.
			/// </summary>
			public override string GetAppBasePath()
			{
				return m_Target.GetAs<BeldeLia>().Environment.Properties.GetPropertyValue<DirectoryType>("SERVLET_DIR").Location.Replace(@"WEB-INF\classes", "");
			}

			/// <summary>
			/// The class path must match the PACKAGE value that CleanReorgProps forces, so the two
			/// have to change together.
			/// </summary>
			public override IEnumerable<string> GetReorgFiles(KBVersion appVersion)
			{
				string targetPath = appVersion.GetEnvironment().TargetModel.GetAs<BeldeLia>().WebTargetFullPath;

				string classPath = Path.Combine(targetPath, (@"com\gxcloud\deploy"));
				if (Directory.Exists(classPath))
				{
					return
						//Get All Class files
						Directory.GetFiles(classPath, "*.class")
						.Concat(Directory.GetFiles(classPath, "messages.*.txt"))
						.Concat(GetWellKnownReorgFiles(targetPath, classPath))
						.Concat(new[] { Path.Combine(classPath, @"Images.txt") })
						.Where(File.Exists);
				}
				return Enumerable.Empty<string>();
			}

			private static IEnumerable<string> GetWellKnownReorgFiles(string webAppPath, string reorgPath)
			{
				yield return Path.Combine(reorgPath, "reorg.cfg");
				yield return Path.Combine(webAppPath, "ReorganizationScript.txt");
			}

			/// <summary>
			/// Forces the reorg package to com.gxcloud.deploy so GetReorgFiles finds the generated
			/// classes. It saves only when the value differed.
			/// </summary>
			public override void CleanReorgProps(KBVersion appVersion)
			{
				KBModel vbTargetModel = appVersion.GetEnvironment().TargetModel;
				var reorgEnv = vbTargetModel.GetAs<BeldeLia>().ReorgEnvironment;

				bool save = false;
				if (reorgEnv.Properties.GetPropertyValue<string>("PACKAGE") != "com.gxcloud.deploy")
				{
					reorgEnv.Properties.SetPropertyValue("PACKAGE", "com.gxcloud.deploy");
					save = true;
				}

				if (save)
				{
					vbTargetModel.Save();
				}
			}
		}

		/// <summary>
		/// The Ruby helper packages every file under the target directory and has no reorganization
		/// step.
		/// </summary>
		private class RubyGeneratorHelper : GeneratorHelper
		{
			public RubyGeneratorHelper(KBModel target, string gamPackageFile, string flowPackageFile) : base(target, gamPackageFile, flowPackageFile)
			{

			}

			public override IEnumerable<string> GetAppFiles()
			{
				return Directory.GetFiles(GetTargetFullPath(), "*.*", SearchOption.AllDirectories);
			}

			public override IEnumerable<string> GetReorgFiles(KBVersion appVersion)
			{
				return Enumerable.Empty<string>();
			}

			public override void CleanReorgProps(KBVersion appVersion)
			{

			}
		}

		/// <summary>
		/// Any generator type other than Java, .NET or Ruby throws.
		/// </summary>
		private static GeneratorHelper GetHelper(Jalnora.Architecture.Common.Objects.KBModel target, string gamPackageFile, string flowPackageFile)
		{
			switch (target.GetAs<BeldeLia>().Environment.GeneratorType)
			{
				case GeneratorType.Java:
					return new JavaGeneratorHelper(target, gamPackageFile, flowPackageFile);
				case GeneratorType.DotNET:
					return new DotNetGeneratorHelper(target, gamPackageFile, flowPackageFile);
				case GeneratorType.Ruby:
					return new RubyGeneratorHelper(target, gamPackageFile, flowPackageFile);
				default:
					throw new InvalidOperationException();
			}
		}

		#region Zip Files

		/// <summary>
		/// Includes files whose UTC write or creation time is after modifiedAfter; MinValue
		/// includes all. A trailing backslash is ensured on the base path. Files under it, compared
		/// case-insensitively, get relative names, such as "C:\web\bin\a.dll" with base "C:\web"
		/// becoming "bin\a.dll". Other files keep their full path.
		/// </summary>
		private static void ZipFiles(string zipFile, string basePath, IEnumerable<string> files, DateTime modifiedAfter)
		{
			if (!basePath.EndsWith(@"\"))
			{
				basePath += @"\";
			}
			ZipFiles(zipFile, files.Select(file => new { file, fi = new FileInfo(file) }).Where(a => a.fi.LastWriteTimeUtc > modifiedAfter || a.fi.CreationTimeUtc > modifiedAfter)
				.Select(a => new { a, entryName = string.IsNullOrEmpty(basePath) ? a.fi.Name : (a.file.StartsWith(basePath, StringComparison.InvariantCultureIgnoreCase) ? a.file.Substring(basePath.Length) : a.file) })
				.Select(a => new ZipEntryDef() { SourceFile = a.a.file, ZipEntry = a.entryName }));
		}

		/// <summary>
		/// Writes entries one after another, copying through a 4 KB buffer. Each entry takes its
		/// date from the file's last write time and its size from the file length. Enumerating the
		/// lazy sequence here is what runs GetFilesToZip.
		/// </summary>
		private static void ZipFiles(string zipFile, IEnumerable<ZipEntryDef> entries)
		{
			using (FileStream fileStream = File.Create(zipFile))
			using (ZipOutputStream zipStream = new ZipOutputStream(fileStream))
			{
				byte[] buffer = new byte[4096]; //4KB
				foreach (var entry in entries)
				{
					FileInfo sourceFileInfo = new FileInfo(entry.SourceFile);
					ZipEntry zipEntry = new ZipEntry(entry.ZipEntry) { DateTime = sourceFileInfo.LastWriteTime, Size = sourceFileInfo.Length };
					zipStream.PutNextEntry(zipEntry);

					using (FileStream entryFileStream = File.OpenRead(entry.SourceFile))
					{
						StreamUtils.Copy(entryFileStream, zipStream, buffer);
					}

					zipStream.CloseEntry();
				}
			}
		}
		#endregion

		#region Rollback

		/// <summary>
		/// Asks the server to roll back to the given installation and returns whether it succeeded.
		/// </summary>
		bool ICloudServiceBL.RestoreApplicationDeploy(string accessToken, Guid installationId, IDeployObserver observer)
		{
			BaseResponse response;
			return RunRequest(ServiceConfig.RestoreApplicationDeploy, observer, out response, accessToken: accessToken, body: new { installationGUID = installationId }, showOutput: true) && response.Success;
		}

		/// <summary>
		/// The out values are filled only when the request succeeds; otherwise they are an empty
		/// Guid and 0.
		/// </summary>
		bool ICloudServiceBL.BackupDatabase(string accessToken, Guid applicationGuid, int applicationStageId, out Guid databaseGuid, out int databaseBackupId, IDeployObserver observer)
		{
			BackupDatabaseResponse response;
			if (RunRequest(ServiceConfig.BackupDatabase, observer, out response, accessToken: accessToken, body: new { applicationGUID = applicationGuid, applicationStageID = applicationStageId }, showOutput: true))
			{
				databaseGuid = response.DatabaseGUID;
				databaseBackupId = response.DatabaseBackupID;
			}
			else
			{
				databaseGuid = default(Guid);
				databaseBackupId = 0;
			}
			// response is null when RunRequest got no 200 response with a body.
			return response != null && response.Success;
		}

		/// <summary>
		/// Restores a database backup on the given cloud and returns whether the server accepted
		/// it.
		/// </summary>
		bool ICloudServiceBL.RevertBackup(string accessToken, Guid databaseGuid, int databaseBackupId, Guid cloudGuid, IDeployObserver observer)
		{
			BaseResponse response;
			return RunRequest(ServiceConfig.RevertBackup, observer, out response, accessToken: accessToken, body: new { databaseGUID = databaseGuid, databaseBackupID = databaseBackupId, cloudGUID = cloudGuid }, showOutput: true) && response.Success;
		}
		#endregion

		#region Connect to existing app

		/// <summary>
		/// Returns the databases of one cloud, or null when the request fails.
		/// </summary>
		IEnumerable<DatabaseInfo> ICloudServiceBL.GetCloudDatabases(string accessToken, Guid cloudGuid, IDeployObserver observer)
		{
			GetCloudDatabasesResponse response;
			if (!RunRequest(ServiceConfig.GetCloudDatabases, observer, out response, accessToken: accessToken, body: new { cloudGUID = cloudGuid }, showOutput: true))
			{
				return null;
			}
			return response.CloudDatabasesInfo;
		}

		/// <summary>
		/// Returns null when the request fails or the server reports failure.
		/// </summary>
		ApplicationInstallations ICloudServiceBL.GetApplicationInstallations(string accessToken, string applicationName, Guid cloudGuid, IDeployObserver observer)
		{
			GetApplicationInstallationsResponse response;
			if (!RunRequest(ServiceConfig.GetApplicationInstallations, observer, out response, accessToken: accessToken, body: new { applicationName = applicationName, cloudGuid = cloudGuid }, showOutput: true) || !response.Success)
			{
				return null;
			}
			return response.ApplicationInstallations;
		}

		/// <summary>
		/// Links this environment to an application that already exists on the server, all in one
		/// KB transaction. The server's active installation is recorded with a MinValue timestamp
		/// and no .ver files, so the next DeployNewVersion uploads every file. It returns false
		/// without committing if no visible cloud has the deploy target.
		/// </summary>
		bool ICloudServiceBL.ConnectToExistingApp(KBModel target, Guid deployTargetGuid, Guid appGuid, string accessToken, IDeployObserver observer)
		{
			if (target.Type != ModelType.GeneratorDependent)
			{
				target = target.Environment.TargetModel;
			}

			using (KnowledgeBase.Transaction transaction = target.KB.BeginTransaction())
			{
				CloudDataEntity storage = CloudDataEntity.Get(target.KB);

				var cloudsInfo = ((ICloudServiceBL)this).GetUserCloudsInfo(accessToken, observer);
				CloudInfo cloudInfo = cloudsInfo.FirstOrDefault((c) => c.DeployTargets.Any(t => t.GUID == deployTargetGuid));
				if (cloudInfo == null)
				{
					observer.Output.AddErrorLine($"Could not find a Cloud wich the user has access to, that contains a deploy target with the specified Guid:{deployTargetGuid}");
					return false;
				}
				DeployTarget deployTarget = cloudInfo.DeployTargets.First(t => t.GUID == deployTargetGuid);

				ApplicationInfo appInfo = ((ICloudServiceBL)this).ApplicationStatus(appGuid, accessToken, observer);
				// Reuses the stored entry when the application is already known; otherwise a new
				// one is created.
				Jalnora.GxCloud.Common.Entities.Application app = storage.GetOrCreate(appGuid, appInfo.Name, deployTargetGuid, deployTarget.Name, cloudInfo.Name);
				storage.SetAppGuid(target, appGuid);
				app.ConsoleURL = appInfo.ConsoleURL;
				app.AddInstallation(appInfo.ActiveInstallationID, appInfo.ActiveDeployID, DateTime.MinValue, false, false, target.Id, null, false);

				//Create version
				KBVersion version = KBVersion.Get(target.KB, appGuid) ?? CreateApplicationVersion(appInfo.Name, appGuid, target);
				// Copies the current target model into the version's target model, making it the
				// baseline for the next database impact.
				target.KB.CopyModel(target, version.GetEnvironment().TargetModel);

				storage.Save();
				transaction.Commit();
				return true;
			}
		}

		/// <summary>
		/// Unlinks every environment from the application, then removes its installations, each KB
		/// version keyed by an installation Guid, the nested versions, the application version and
		/// finally the storage entry. All of it runs in one batch operation and always returns
		/// true.
		/// </summary>
		bool ICloudServiceBL.RemoveConnectionToApp(KnowledgeBase kb, Guid appGuid)
		{
			using (BatchOperationManager.ScopedBatchOperation(kb.DesignModel))
			{
				CloudDataEntity storage = CloudDataEntity.Get(kb);

				//Disconnect environments
				foreach (KBModel model in storage.GetEnvironmentsOfApp(appGuid).ToList())
				{
					storage.SetAppGuid(model, Guid.Empty);
				}

				Jalnora.GxCloud.Common.Entities.Application app = storage.Get(appGuid);
				//Remove deploys
				foreach (Installation installation in app.ToList())
				{
					app.RemoveInstallation(installation);
					KBVersion installationVersion = KBVersion.Get(kb, installation.Guid);
					if (installationVersion != null)
					{
						KBVersionHelper.RemoveVersion(installationVersion);
					}
				}
				KBVersion appVersion = KBVersion.Get(kb, appGuid);
				if (appVersion != null)
				{
					//Remove nested versions (flow/gam/...)
					foreach (KBVersion nestedVersion in appVersion.NestedVersions)
					{
						KBVersionHelper.RemoveVersion(nestedVersion);
					}
					KBVersionHelper.RemoveVersion(appVersion);
				}

				//Remove application
				storage.RemoveApp(appGuid);
				storage.Save();
			}
			return true;
		}

		#endregion Connect to existing app

		#region Startup

		/// <summary>
		/// Returns null when there is no startup object or when KBObjectHelper.IsSDObject accepts
		/// its type.
		/// </summary>
		public string GetStartupObjectUrl(Jalnora.Architecture.Common.Objects.KBModel target)
		{
			KBObjectReference startupObject = target.GetPropertyValue<KBObjectReference>(@"StartupObject");
			if (startupObject != null && !KBObjectHelper.IsSDObject(startupObject.Type))
			{
				return GetObjectUrl(target, startupObject.GetKBObject(target));
			}
			return null;
		}

		/// <summary>
		/// For Java, this is the lower-cased qualified name prefixed with PACKAGE when set: "pkg"
		/// and "Main" give "pkg.main". For .NET, "Main" gives "Main.aspx". Other generators get
		/// null.
		/// </summary>
		private static string GetObjectUrl(KBModel target, KBObject obj)
		{
			GxEnvironment environment = target.GetAs<BeldeLia>().Environment;
			switch (environment.GeneratorType)
			{
				case GeneratorType.Java:
					string package = environment.Properties.GetPropertyValue<string>("PACKAGE");
					if (!string.IsNullOrEmpty(package))
					{
						return package + "." + obj.GetSignificantQualifiedNameString().ToLower();
					}
					else
					{
						return obj.GetSignificantQualifiedNameString().ToLower();
					}
				case GeneratorType.DotNET:
					return obj.GetSignificantQualifiedNameString() + ".aspx";
			}
			return null;
		}
		#endregion
	}
	#endregion

}

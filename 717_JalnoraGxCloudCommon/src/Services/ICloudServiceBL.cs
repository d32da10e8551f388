/*
 * Declares the cloud deploy operations: setting the service URI, getting an access token, listing
 * clouds and databases, deploying applications or new versions, checking status, and managing
 * installations, backups and KB model connections. Most remote calls take the token from
 * GetAccessToken plus an observer for output and certificate checks. Deploy calls take an
 * installation observer and return the Application entity and the reported ApplicationInfo through
 * out parameters.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GxCloud.Common.DTO;

namespace Jalnora.GxCloud.Common.Services
{
    public interface ICloudServiceBL : Architecture.Common.Services.IGxService
    {
		#region API

		string GetCloudUri();

		void ConfigureCloudUri(string cloudUri, Architecture.Common.Services.IOutputTarget output);

		void ResetCloudUri(Architecture.Common.Services.IOutputTarget output);

		string GetAccessToken(string username, string password, IDeployObserver observer);

		IEnumerable<CloudInfo> GetUserCloudsInfo(string accessToken, IDeployObserver observer);

		bool CheckApplicationNameValid(Guid cloudGuid, string appName, string accessToken, IDeployObserver observer);

		bool DeployNewApplication(KBModel target, string appName, Guid deployTarget, Guid dbGuid, string gamPackageFile,
									GAMInfo gamInfo, string flowPackageFile, string accessToken, IDeployInstallationObserver observer,
									out Entities.Application app, out ApplicationInfo appInfo);

		bool DeployNewVersion(KBModel target, bool backupDB, bool duplicateDB, bool deployToNewUrl,
							string gamPackageFile, GAMInfo gamInfo, string flowPackageFile,
							string accessToken, IDeployInstallationObserver observer, out Entities.Application app, out ApplicationInfo appInfo);

		ApplicationInfo ApplicationStatus(Guid appGuid, string accessToken, IDeployObserver observer);

		/// <summary>
		/// Reports through out parameters the application GUID, name, target and whether GAM or
		/// Flow packages were included.
		/// </summary>
		bool IsDeployed(KBModel target, out Guid appGuid, out string appName, out Guid targetGuid, out bool hasGam, out bool hasFlow);

		bool IsBusy();

		bool RestoreApplicationDeploy(string accessToken, Guid installationId, IDeployObserver observer);

		/// <summary>
		/// Returns the new backup's database GUID and backup id, the pair RevertBackup takes.
		/// </summary>
		bool BackupDatabase(string accessToken, Guid applicationGuid, int applicationStageId, out Guid databaseGuid, out int databaseBackupId, IDeployObserver observer);

		bool RevertBackup(string accessToken, Guid databaseGuid, int databaseBackupId, Guid cloudGuid, IDeployObserver observer);

		IEnumerable<DatabaseInfo> GetCloudDatabases(string accessToken, Guid cloudGuid, IDeployObserver observer);

		ApplicationInstallations GetApplicationInstallations(string accessToken, string applicationName, Guid cloudGuid, IDeployObserver observer);

		bool ConnectToExistingApp(KBModel target, Guid deployTarget, Guid appGuid, string accessToken, IDeployObserver observer);

		/// <summary>
		/// Takes the KB rather than a model, unlike ConnectToExistingApp.
		/// </summary>
		bool RemoveConnectionToApp(Architecture.Common.Objects.KnowledgeBase kb, System.Guid appGuid);

		string GetStartupObjectUrl(KBModel target);

		#endregion
	}
}

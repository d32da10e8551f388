/*
 * Builds a cloud web-role package for a knowledge base environment and, unless told not to,
 * uploads and deploys it. DeployToAzureWebRole runs the steps in a fixed order: SDK check,
 * manifest, OPC package, solution generation, data-file copy, project build, .cspkg creation, then
 * upload and hosted-service deployment. Any exception in those steps becomes a false return. The
 * generic Deploy methods and service lifecycle members do no work.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.IO;
using Jalnora.Packages.Deployment.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Packages.Deployment.Azure;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Packages.Deployment.Services
{
	/// <summary>
	/// IGxService.Id returns this Guid through typeof(...).GUID, so editing the attribute changes
	/// the service's identity.
	/// </summary>
	[Guid("F44538D5-E2F2-4EC6-B316-13A2D8B56ED1")]
	public class AzureDeploymentService : AbstractService, IAzureDeploymentService
    {
		public bool Deploy(KBModel model)
		{
			return false;
		}

		#region IDeploymentService Members

		bool IDeploymentService.Deploy(KBModel model)
		{
			return false;
		}

		#endregion

		#region IGxService Members

		Guid IGxService.Id
		{
			get { return typeof(AzureDeploymentService).GUID; }
		}

		void IGxService.UnloadService()
		{
		}

		void IGxService.Initialize()
		{
		}

		/// <summary>
		/// The empty accessors discard handlers, so Unload subscribers are never invoked.
		/// </summary>
		event EventHandler IGxService.Unload
		{
			add { }
			remove { }
		}

		#endregion


		#region IAzureDeploymentService Members

		public bool DeployToAzureWebRole(KBEnvironment environment, AzureDeployData data)
		{
			try
			{
                if (!Jalnora.Packages.Deployment.Azure.AzureSDKHelper.Validate())
                {
                    // The first two elements of MINSUPPORTED_SDKVERSION are shown as major.minor
                    // in the message, which is then swallowed by the catch below.
                    throw new Exception(string.Format("Invalid SDK!. Please download version {0}.{1}", Jalnora.Packages.Deployment.Azure.AzureSDKHelper.MINSUPPORTED_SDKVERSION[0], Jalnora.Packages.Deployment.Azure.AzureSDKHelper.MINSUPPORTED_SDKVERSION[1]));
                }

				string webFullPath = environment.TargetModel.GetAs<BeldeLia>().WebTargetFullPath;
				string targetPath = Path.Combine(environment.TargetModel.GetAs<BeldeLia>().TargetFullPath, @"Deploy");
				// Only the Deploy folder is created here; the vs subfolder is passed on to
				// GenerateAzureSolution.
				if (!Directory.Exists(targetPath)) Directory.CreateDirectory(targetPath);
				string projectPath = Path.Combine(targetPath, @"vs");

				// The manifest is stored on data, which both CreatePackage (as data.Manifest) and
				// GenerateAzureSolution receive.
				data.Manifest = CSharpManifest.GetCSharpManifest(environment);

				CommonServices.Output.AddLine(Messages.CreatingOPCPackage);

				PackageManager.CreatePackage(data.Manifest, webFullPath, data.OPCPath);

				CommonServices.Output.AddLine(Messages.GeneratingSolution);
                string projectFile = ProjectGenerator.GenerateAzureSolution(projectPath, data);

                // Copy data files to the deployment 
                CopyDataFiles(environment.KB.Name, projectFile);

				CommonServices.Output.AddLine(Messages.AzureBuildingWebRole);
				// For ApplicationName "Shop" this builds vs\Shop\Shop.csproj.
				ProjectGenerator.BuildProject(
					Path.Combine(Path.Combine(projectPath, data.ApplicationName), data.ApplicationName + ".csproj"));

				string servicePackage = Path.Combine(projectPath, data.ApplicationName + "Service\\" + data.ApplicationName + "Service.cspkg");

				// Packs the built vs\Shop folder using vs\ShopService\ServiceDefinition.csdef into
				// vs\ShopService\ShopService.cspkg.
				AzurePackager.CreateAzurePackage(
					Path.Combine(projectPath, data.ApplicationName + "Service\\ServiceDefinition.csdef"),
					servicePackage,
					data.ApplicationName,
					Path.Combine(projectPath, data.ApplicationName));

				string serviceRoot = Path.Combine(projectPath, data.ApplicationName + "Service");
				string servicePackageFile = Path.Combine(serviceRoot, data.ApplicationName + "Service.cspkg");
				string serviceConfiguration = Path.Combine(serviceRoot, "ServiceConfiguration.cscfg");

				// With DoNotDeploy set, the run ends after the local package and still returns
				// true.
				if (data.DoNotDeploy)
				{
					CommonServices.Output.AddLine(Messages.FormatPackageCreated(servicePackage));
				}
				else
				{
					// The URL returned by the upload is what HostedServiceManager deploys,
					// together with the .cscfg file beside the package.
					string url = AzurePackager.UploadPackage(data.StorageAccount,
						data.StorageKey, data.StorageContainer, servicePackageFile);

					HostedServiceManager deployer = new HostedServiceManager(data.SubscriptionId, data.CertPath);
					string deploymentUrl = deployer.Deploy(url, data.ServiceName, data.Label,
						data.DeploymentName, data.DeploymentSlot, serviceConfiguration);

					CommonServices.Output.AddLine(Messages.FormatAppDeployed(deploymentUrl));
					CommonServices.Output.AddLine(Messages.WaitForInitialization);
				}
				return true;
			}
			catch (Exception)
			{
                // Failures are not logged here; callers see only false.
                return false;
            }
		}

        /// <summary>
        /// Copy errors are only traced, so the deployment continues without the data file.
        /// </summary>
        private void CopyDataFiles(string appName, string projectFile)
        {
            try
            {
                // copy the data file next to the generated project
                string sourcefileName = Path.Combine(PathHelper.UserAppDataPath, appName + ".azure");
                FileInfo fi = new FileInfo(projectFile);

                DirectoryInfo projectPath = fi.Directory;
                string destFileName = Path.Combine(projectPath.FullName, appName + ".azure");

                // Overwrite is true, so a copy from an earlier run is replaced; a missing source
                // file ends in the trace below.
                File.Copy(sourcefileName, destFileName, true);
            }
            catch (Exception e)
            {
                TraceManager.Error("Could not copy data files", e);
            }
        }

		#endregion
	}
}

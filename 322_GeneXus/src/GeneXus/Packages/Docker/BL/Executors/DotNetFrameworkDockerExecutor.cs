/*
 * Deploys a .NET Framework application into Docker containers and builds the commands that run it
 * through cmd. BeforeStartContainer deploys either the reorganization or the main object.
 * InternalGetExecuteCommand then returns a docker exec line built by GetDockerExecCommand, or a
 * browser URL. InternalGetInitDataCommand stages assemblies and data initializer files, starts the
 * container and returns the initializer command. InternalPropertyChanged and SetRuntimeProperties
 * point the model's properties at the containers.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using GeneXus.Packages.Docker.BL.Managers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace GeneXus.Packages.Docker.BL.Executors
{
	internal class DotNetFrameworkDockerExecutor : DockerExecutor, IDockerExecutor
	{
		/// <summary>
		/// Assembly folder name, used for the temporary deploy's bin folder and for the web bin
		/// folder the initializer executable is copied from.
		/// </summary>
		protected const string BIN_DIR				= "bin";

		public DotNetFrameworkDockerExecutor(KBModel model) : base(model)
		{
		}

		/// <summary>
		/// Branches are tested in order: reorganization, command-line program, SD object, then web
		/// object, and only the last builds a URL.
		/// </summary>
		public override string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			CommonServices.Output.SelectOutput("Build");

			if (isReorg)
			{
				string par = GetTokenValue(tokens, "CrtOpt");
				string execCommand = @"cd \gxreorg & Reor.exe -force " + par;
				return GetDockerExecCommand(execCommand);
			}
			else if (IsCommandLine(pgmType, mainType))
			{
				string objectName = GetTokenValue(tokens, "GxObjNameModule");
				string execCommand = @"cd \inetpub\wwwroot\bin & " + objectName + ".exe";

				return GetDockerExecCommand(execCommand);
			}
			else if (KBObjectHelper.IsSDObject(pgmType))
			{
				return USE_BROWSER_MARK;
			}
			else
			{
				string url = @"http://" + Docker.GetWebContainerIP() + "/" + (IsDeveloperMenu(pgmType, isReorg) ? "developermenu.html" : "%GxObjNameModule%.aspx");

				ReplaceTokensInStr(tokens, ref url);
				FetchUrl(url);
				// The SD branch returns USE_BROWSER_MARK alone, while this branch appends the
				// resolved URL after it.
				return USE_BROWSER_MARK + url;
			}
		}

		/// <summary>
		/// A failed reorganization or application deployment throws instead of returning.
		/// </summary>
		public override void BeforeStartContainer(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			if (isReorg)
			{
				if (!DeployReorganization(ReorganizationDeployer.CSharpReorgDeployer(model)))
				{
					throw new Exception("Could not deploy reorg");
				}
			}
			else
			{
				string mainObject = GetTokenValue(tokens, "GxKBObjectName");
				ApplicationDeployer deployer = ApplicationDeployer.CSharpApplicationDeployer(model, new string[] { mainObject }, "");

				if (!DeployApplication(deployer))
				{
					throw new Exception("Could not deploy app");
				}
			}
		}

		/// <summary>
		/// The selected objects are deployed to a fresh temporary folder, and their bin files and
		/// the initializer files are copied into the init-data folder. Only then is the container
		/// started, blocking until that finishes, and the command is returned.
		/// </summary>
		public override string InternalGetInitDataCommand(KBModel model)
		{
			string webRoot = Path.Combine(model.KB.Location, model.TargetPath);
			string initializationDatafolder = Path.Combine(webRoot, DOCKER_DIR, INITDATA_DIR);
			string tempDeployDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(tempDeployDir);

			if (!DeployApplication(ApplicationDeployer.CSharpApplicationDeployer(model, GetInitializableObjects(webRoot), tempDeployDir)))
			{
				throw new Exception("Could not deploy app");
			}
			var binSubdir = Path.Combine(tempDeployDir, BIN_DIR);

			foreach (string dllSource in Directory.GetFiles(binSubdir, "*.*", SearchOption.AllDirectories))
			{
				// Paths are mapped by swapping the bin prefix, so <temp>\bin\App.dll becomes
				// <initdata>\App.dll, and existing copies are overwritten.
				File.Copy(dllSource, dllSource.Replace(binSubdir, initializationDatafolder), true);
			}

			DeployDataInitializer(model);

			Task.Run(() => Docker.StartContainer()).GetAwaiter().GetResult();

			string execCommand = @"cd \gxinitdata & GXDataInitialization.exe DynTrnInitializers.xml";

			return GetDockerExecCommand(execCommand);
		}

		/// <summary>
		/// The command is wrapped in double quotes for cmd /C after DockerExecCommand, so "cd
		/// \gxinitdata &amp; X.exe" runs as one shell line in the container.
		/// </summary>
		public override string GetDockerExecCommand(string command)
		{
			return DockerExecCommand + " cmd /C \"" + command + "\"";
		}

		/// <summary>
		/// Copies the initializer executable from the web bin folder, and its XML and client config
		/// from the web folder, into the init-data folder, creating that folder when it is absent.
		/// </summary>
		private void DeployDataInitializer(KBModel model)
		{
			string dataInitializer = "GXDataInitialization.exe";
			string dataInitializerXml = "DynTrnInitializers.xml";
			string dataInitializerConfig = "client.exe.config";
			string webRoot = Path.Combine(model.KB.Location, model.TargetPath);
			string initializationDatafolder = Path.Combine(webRoot, DOCKER_DIR, INITDATA_DIR);

			if (!Directory.Exists(initializationDatafolder))
			{
				Directory.CreateDirectory(initializationDatafolder);
			}

			File.Copy(Path.Combine(webRoot, WEB_DIR, BIN_DIR, dataInitializer), Path.Combine(initializationDatafolder, dataInitializer), true);
			File.Copy(Path.Combine(webRoot, WEB_DIR, dataInitializerXml), Path.Combine(initializationDatafolder, dataInitializerXml), true);
			File.Copy(Path.Combine(webRoot, WEB_DIR, dataInitializerConfig), Path.Combine(initializationDatafolder, dataInitializerConfig), true);
		}

		/// <summary>
		/// The reorganization arrives as a zip in the deploy path, which is extracted in place and
		/// then deleted.
		/// </summary>
		internal override void ExtractReorg(ReorganizationDeployer deployer)
		{
			string zipReorg = Path.Combine(deployer.DeployPath, deployer.FileName);
			Zipper.ExtractZip(zipReorg, deployer.DeployPath);
			File.Delete(zipReorg);
		}

		/// <summary>
		/// The database server becomes the container name plus "_db", and the user id comes from
		/// DBAccess keyed by the data store description without spaces, e.g. "SQL Server" gives
		/// "SQLServer".
		/// </summary>
		public override void InternalPropertyChanged(KBModel model, BeldeLia beldeLia, bool enable)
		{
			if (enable)
			{
				beldeLia.Generator.Properties.SetPropertyValue("DEPLOY_CLOUD", "No");
				beldeLia.Generator.Properties.SetPropertyValue("IIS_VERSION", "idIIS_VERSION_IIS8");
				beldeLia.Generator.Properties.SetPropertyValue("idWebServer", "idWebServer_IIS");
				beldeLia.Generator.Properties.SetPropertyValue("WebRoot", "");
				beldeLia.DataStore.Properties.SetPropertyValue("CS_DBNAME", model.KBVersion.Name);
				beldeLia.DataStore.Properties.SetPropertyValue("CS_SERVER", Docker.ContainerName + "_db");
				beldeLia.DataStore.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
				beldeLia.DataStore.Properties.SetPropertyValue("USER_ID", this.Docker.DockerDefaults.DBAccess[beldeLia.DataStore.Description.Replace(" ", "")]);
				beldeLia.DataStore.Properties.SetPropertyValue("USER_PASSWORD", this.Docker.DockerDefaults.DefaultDBPwd);
			}
			else
			{
				// Disabling resets every property the enabling branch set.
				beldeLia.Generator.Properties.ResetProperty("DEPLOY_CLOUD");
				beldeLia.Generator.Properties.ResetProperty("IIS_VERSION");
				beldeLia.Generator.Properties.ResetProperty("idWebServer");
				beldeLia.Generator.Properties.ResetProperty("WebRoot");
				beldeLia.DataStore.Properties.ResetProperty("CS_DBNAME");
				beldeLia.DataStore.Properties.ResetProperty("CS_SERVER");
				beldeLia.DataStore.Properties.ResetProperty("USER_ID");
				beldeLia.DataStore.Properties.ResetProperty("USER_PASSWORD");
				beldeLia.DataStore.Properties.ResetProperty("TRUSTED_CONNECTION");
			}
		}

		/// <summary>
		/// WebRoot is set from the container IP before the base runtime setup runs.
		/// </summary>
		public override void SetRuntimeProperties()
		{
			BeldeLia model = Model.GetAs<BeldeLia>();
			string url = @"http://" + Docker.GetWebContainerIP() + "/";
			model.Generator.Properties.SetPropertyValue("WebRoot", url);

			base.SetRuntimeProperties();
		}
	}
}

/*
 * Deploys a Java application into Docker containers and builds bash commands that run it.
 * BeforeStartContainer deploys the reorganization or the main object, placing command-line
 * programs in a folder named after the object. InternalGetExecuteCommand then builds a java
 * command whose classpath lists the file names in the deployed folder, or a localhost browser URL.
 * InternalGetInitDataCommand copies compiled classes and libraries into the init-data folder, adds
 * the initializer jars, starts the container and returns the initializer command.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using GeneXus.Packages.Docker.BL.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;

namespace GeneXus.Packages.Docker.BL.Executors
{
	internal class JavaDockerExecutor : DockerExecutor, IDockerExecutor
	{
		public JavaDockerExecutor(KBModel model) : base(model)
		{
		}

		public override string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			if (isReorg)
			{
				ReorganizationDeployer reorgDeployer = ReorganizationDeployer.JavaReorgDeployer(model);
				// Classpath entries are bare file names joined with ":", e.g. a.jar and b.jar give
				// "-cp a.jar:b.jar". They resolve because the command first changes into
				// /usr/local/gxreorg.
				string[] cpListJars = (from file in Directory.GetFiles(reorgDeployer.DeployPath)
									   select new FileInfo(file).Name).ToArray();

				string par = GetTokenValue(tokens, "CrtOpt");
				// The main class is the PackageName custom property plus ".Reorganization", e.g.
				// "com.app" runs com.app.Reorganization.
				string execCommand = @"java -cp " + String.Join(":", cpListJars) + " " + reorgDeployer.CustomProperties["PackageName"] + ".Reorganization -force " + par;
				return GetDockerExecCommand(@"cd /usr/local/gxreorg; " + execCommand);
			}
			else if (IsCommandLine(pgmType, mainType))
			{
				// Step 1: Cleanup
				string applicationName = GetTokenValue(tokens, "GxObjNameOriginal");
				ApplicationDeployer applicationDeployer = ApplicationDeployer.JavaApplicationDeployer(model, new string[] { applicationName }, "");
				string deployed = Path.Combine(applicationDeployer.DeployPath, applicationName);
				// Subdirectories are removed recursively so the classpath below is built only from
				// top-level files.
				List<string> nestedWebDirectories = Directory.GetDirectories(deployed).ToList();
				nestedWebDirectories.ForEach(d => Directory.Delete(d, true));

				// Step 2: Run Command
				string[] cpListJars = (from file in Directory.GetFiles(deployed)
									   select new FileInfo(file).Name).ToArray();

				string execCommand = @"java -cp " + String.Join(":", cpListJars) + " %Package%%GxObjNameModule%";
				// The working folder is webapps/<KB name + model name without spaces>/<object>,
				// e.g. KB "My KB" and model "Java Env" give webapps/MyKBJavaEnv/<object>.
				return GetDockerExecCommand(@"cd /usr/local/tomcat/webapps/" + (model.KB.Name + model.Name).Replace(" ", "") + "/" + GetTokenValue(tokens, "GxObjNameOriginal") + "; " + execCommand);
			}
			else if (KBObjectHelper.IsSDObject(pgmType))
			{
				return USE_BROWSER_MARK;
			}
			else
			{
				string sourceVersion = (model.KB.Name + model.Name).Replace(" ", "");
				// The URL targets localhost on the web container port, using the same space-free
				// application name.
				string url = string.Format("http://localhost:{0}/{1}/%Package%%GxObjNameModule%", Docker.GetWebContainerPort(), sourceVersion);
				ReplaceTokensInStr(tokens, ref url);
				FetchUrl(url);
				return USE_BROWSER_MARK + url;
			}
		}

		public override void BeforeStartContainer(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			if (isReorg)
			{
				if (!DeployReorganization(ReorganizationDeployer.JavaReorgDeployer(model)))
				{
					throw new Exception("Could not deploy reorg");
				}
			}
			else
			{
				string mainObject = GetTokenValue(tokens, "GxKBObjectName");
				ApplicationDeployer deployer = ApplicationDeployer.JavaApplicationDeployer(model, new string[] { mainObject }, "");

				if (IsCommandLine(pgmType, mainType))
				{
					// Command-line programs get their own subfolder named after the main object,
					// and both DeployFileFullPath and DeployPath point there.
					deployer.CustomProperties["DeployFileFullPath"] = Path.Combine(deployer.DeployPath, mainObject);
					deployer.DeployPath = Path.Combine(deployer.DeployPath, mainObject);
				}

				if (!DeployApplication(deployer))
				{
					throw new Exception("Could not deploy app");
				}
			}
		}

		public override string InternalGetInitDataCommand(KBModel model)
		{
			string webRoot = Path.Combine(model.KB.Location, model.TargetPath);
			string initializationDatafolder = Path.Combine(webRoot, DOCKER_DIR, INITDATA_DIR);
			string tempDeployDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(tempDeployDir);

			// The temporary deployment has WEB-INF/classes and WEB-INF/lib folders. Their contents
			// go to the init-data root and its lib subfolder respectively.
			DeployApplication(ApplicationDeployer.JavaApplicationDeployer(model, GetInitializableObjects(webRoot), tempDeployDir));
			var classesSubdir = Path.Combine(tempDeployDir, "WEB-INF", "classes");
			var libSubdir = Path.Combine(tempDeployDir, "WEB-INF", "lib");

			var classesDir = System.IO.Path.Combine(initializationDatafolder, "lib");
			if (!Directory.Exists(classesDir))
			{
				Directory.CreateDirectory(classesDir);
			}

			// Target folders are created first because File.Copy needs them to exist, e.g.
			// <temp>\WEB-INF\classes\com\app maps to <initdata>\com\app.
			foreach (string dirSource in Directory.GetDirectories(classesSubdir, "*", SearchOption.AllDirectories))
			{
				Directory.CreateDirectory(dirSource.Replace(classesSubdir, initializationDatafolder));
			}
			
			foreach (string jarSource in Directory.GetFiles(classesSubdir, "*.*", SearchOption.AllDirectories))
			{
				File.Copy(jarSource, jarSource.Replace(classesSubdir, initializationDatafolder), true);
			}

			foreach (string jarSource in Directory.GetFiles(libSubdir, "*.*", SearchOption.AllDirectories))
			{
				File.Copy(jarSource, jarSource.Replace(libSubdir, classesDir), true);
			}

			string[] cpListJars = DeployDataInitializer(model);
			string execCommand = @"java -cp " + String.Join(":", cpListJars) + @":lib/*" + ":. com.genexus.util.GXDataInitialization DynTrnInitializers.xml %Package%";

			// The container starts, blocking until done, only after every init-data file is in
			// place.
			Task.Run(() => Docker.StartContainer()).GetAwaiter().GetResult();

			return GetDockerExecCommand(@"cd /usr/local/gxinitdata; " + execCommand);
		}

		/// <summary>
		/// The command is wrapped in double quotes for bash -c after DockerExecCommand, so ";"
		/// separates the cd from the java call inside the container.
		/// </summary>
		public override string GetDockerExecCommand(string command)
		{
			return DockerExecCommand + " bash -c \"" + command + "\"";
		}

		/// <summary>
		/// Copies two runtime jars and DynTrnInitializers.xml from the web folder, creating the
		/// init-data folder if needed. It returns the names of all files directly in that folder,
		/// including files copied before.
		/// </summary>
		private string[] DeployDataInitializer(KBModel model)
		{

			string gxClasseJar = "gxclasseR.jar";
			string gxCommonJar = "gxcommon.jar";
			string gxDataInitXml = "DynTrnInitializers.xml";
			string webRoot = Path.Combine(model.KB.Location, model.TargetPath);
			string initializationDatafolder = Path.Combine(webRoot, DOCKER_DIR, INITDATA_DIR);

			if (!Directory.Exists(initializationDatafolder))
			{
				Directory.CreateDirectory(initializationDatafolder);
			}

			File.Copy(Path.Combine(webRoot, "Web", gxClasseJar), Path.Combine(initializationDatafolder, gxClasseJar), true);
			File.Copy(Path.Combine(webRoot, "Web", gxCommonJar), Path.Combine(initializationDatafolder, gxCommonJar), true);
			File.Copy(Path.Combine(webRoot, "Web", gxDataInitXml), Path.Combine(initializationDatafolder, gxDataInitXml), true);

			return (from file in Directory.GetFiles(initializationDatafolder)
					select new FileInfo(file).Name).ToArray();
		}

		/// <summary>
		/// Nothing is unzipped here. Two jars are copied into the deploy path, and reorg.cfg comes
		/// from the package folder with dots turned into backslashes, e.g. "com.app" reads
		/// Web\com\app\reorg.cfg.
		/// </summary>
		internal override void ExtractReorg(ReorganizationDeployer deployer)
		{
			string gxClasses = "gxclassR.jar";
			string gxCommon = "gxcommon.jar";
			string reorg = "reorg.cfg";

			File.Copy(Path.Combine(deployer.SourcePath, "Web", gxClasses), Path.Combine(deployer.DeployPath, gxClasses), true);
			File.Copy(Path.Combine(deployer.SourcePath, "Web", gxCommon), Path.Combine(deployer.DeployPath, gxCommon), true);
			File.Copy(Path.Combine(deployer.SourcePath, "Web", deployer.CustomProperties["PackageName"].Replace(".", "\\"), reorg), Path.Combine(deployer.DeployPath, reorg), true);
		}

		/// <summary>
		/// Enabling points TOMCAT_PATH at the target full path and fills the server and user id the
		/// same way as the .NET executor.
		/// </summary>
		public override void InternalPropertyChanged(KBModel model, BeldeLia beldeLia, bool enable)
		{
			if (enable)
			{
				beldeLia.Generator.Properties.SetPropertyValue("DEPLOY_CLOUD", "No");
				beldeLia.Generator.Properties.SetPropertyValue("idWebServer", "idWebServer_IIS");
				beldeLia.Generator.Properties.SetPropertyValue("WebRoot", "");
				beldeLia.Generator.Properties.SetPropertyValue("TOMCAT_PATH", new DirectoryType() { Location = beldeLia.TargetFullPath });
				beldeLia.DataStore.Properties.SetPropertyValue("CS_DBNAME", model.KBVersion.Name);
				beldeLia.DataStore.Properties.SetPropertyValue("CS_SERVER", Docker.ContainerName + "_db");
				beldeLia.DataStore.Properties.SetPropertyValue("USER_ID", this.Docker.DockerDefaults.DBAccess[beldeLia.DataStore.Description.Replace(" ", "")]);
				beldeLia.DataStore.Properties.SetPropertyValue("USER_PASSWORD", this.Docker.DockerDefaults.DefaultDBPwd);
			}
			else
			{
				beldeLia.Generator.Properties.ResetProperty("idWebServer");
				beldeLia.Generator.Properties.ResetProperty("WebRoot");
				beldeLia.Generator.Properties.ResetProperty("TOMCAT_PATH");
				beldeLia.DataStore.Properties.ResetProperty("CS_DBNAME");
				beldeLia.DataStore.Properties.ResetProperty("CS_SERVER");
				beldeLia.DataStore.Properties.ResetProperty("USER_ID");
				beldeLia.DataStore.Properties.ResetProperty("USER_PASSWORD");
			}
		}

		public override void SetRuntimeProperties()
		{
			BeldeLia model = Model.GetAs<BeldeLia>();
			string sourceVersion = (Model.KB.Name + Model.Name).Replace(" ", "");
			string url = string.Format("http://localhost:{0}/{1}/", Docker.GetWebContainerPort(), sourceVersion);
			model.Generator.Properties.SetPropertyValue("WebRoot", url);

			base.SetRuntimeProperties();
		}
	}
}

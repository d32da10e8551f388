/*
 * Packages and runs .NET Framework web programs in a Docker container, with every container
 * command wrapped in cmd /C. Web execution and data initialization both go through DeployApp,
 * which builds a GXD project with GXDManager and runs the MSBuild CreatePackage target. Execution
 * packages into a per-KB folder under DOCKER_DIR, while initialization packages into a temp folder
 * and copies the binaries and the initializer tool into the initdata folder. Reorganization runs
 * the ExportReorganization target and unpacks the resulting zip into the reorg folder. Page URLs
 * and WebRoot use the web container's IP, and InternalPropertyChanged toggles IIS and database
 * properties for Docker use.
 */
using Jalnora.Architecture.Common.Encryption;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Output;
using Jalnora.Elderen.Common.Services;
using GeneXus.Deploy.MSBuild.Tasks;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Elderen.Packages.Docker.Executers
{
    internal class DotNetFrameworkDockerExecuter : DockerExecuter, IDockerExecuter
    {
        public DotNetFrameworkDockerExecuter(KBModel model) : base(model) { }

        public override string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // The Build output pane is selected first, on every path including those that throw.
            CommonServices.Output.SelectOutput("Build");

            if (isReorg)
            {
                BeldeLia beldeLia = model.GetAs<BeldeLia>();
                // The reorganization is exported to the host's Docker reorg folder before the
                // command is returned; the command then runs Reor.exe from \gxreorg in the
                // container, with the two steps chained by cmd's & operator.
                DeployReorganization(model);
                return GetDockerExecCommand($"cd \\gxreorg & Reor.exe -nogui -force");
            }

            if (IsCommandLine(pgmType, mainType))
            {
                throw new NotImplementedException("Command Line Docker execution is not implemented yet!");
            }

            // Internet browser
            if (KBObjectHelper.IsSDObject(pgmType))
                return $"{USE_BROWSER_MARK}";

            // Deploy.
            string serverName = model.KB.Name + model.Name; serverName = serverName.Replace(" ", "");
            // serverName joins the KB and model names without spaces (for example, "My KB" and
            // "Web" give "MyKBWeb"); it names the deploy folder under DOCKER_DIR and appears in
            // the package AppName.
            string targetPath = Path.Combine(model.KB.Location, model.TargetPath);
            string dockerPath = Path.Combine(targetPath, DOCKER_DIR, serverName);
            // Only the module named by the GxObjNameModule token is packaged, and DeployApp treats
            // the first array entry as the main object.
            var appName = new[] { GetTokenValue(tokens, "GxObjNameModule") };

            // A false result from MSBuild packaging aborts with a plain Exception.
            if (!DeployApp(model, pgmType, tokens, serverName, dockerPath, appName))
                throw new Exception("Could not deploy app");

            // The container is reached by its IP on the default HTTP port 80, not by localhost and
            // a mapped port as in the Core and Java executers.
            string url = $"http://{Docker.GetWebContainerIP()}/" + (IsDeveloperMenu(pgmType, isReorg) ? "developermenu.html" : "%GxObjNameModule%.aspx");
            ReplaceTokensInStr(tokens, ref url);
            FetchUrl(url);
            return $"{USE_BROWSER_MARK}{url}";
        }

        public override string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // The container is started and awaited synchronously before anything is deployed.
            Docker.StartContainer().GetAwaiter().GetResult();

            string targetPath = Path.Combine(model.KB.Location, model.TargetPath);
            string serverName = model.KB.Name + model.Name; serverName = serverName.Replace(" ", "");
            var dockerPath = Path.Combine(targetPath, DOCKER_DIR, INITDATA_DIR);
            // A fresh, randomly named temp folder keeps this packaging run apart from earlier
            // ones.
            var tmpBuildPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tmpBuildPath);

            // GetInitializableObjects must return at least one object, because DeployApp reads
            // objects[0].
            if (!DeployApp(model, pgmType, tokens, serverName, tmpBuildPath, GetInitializableObjects(targetPath)))
                throw new Exception("Could not deploy app");


            // Prepare artifacts inside container.
            var fullModelPath = Path.Combine(tmpBuildPath, "bin");
            // Each file is copied by swapping the temp bin prefix for the initdata folder, so
            // <tmp>/bin/x.dll becomes <target>/<DOCKER_DIR>/<INITDATA_DIR>/x.dll, overwriting any
            // older copy.
            foreach (var file in Directory.GetFiles(fullModelPath, "*.*", SearchOption.AllDirectories))
            {
                File.Copy(file, file.Replace(fullModelPath, dockerPath), true);
            }

            // The initializer exe, XML and config are placed beside the packaged binaries, so the
            // command can run them from \gxinitdata.
            DeployDataInitializer(model);
            var command = $"cd \\gxinitdata & GXDataInitialization.exe DynTrnInitializers.xml";
            return GetDockerExecCommand(command);
        }

        public override string GetDockerExecCommand(string command)
        {
            // Wrapping in cmd /C "..." makes cmd inside the container run operators such as &; for
            // example, "cd \gxreorg & Reor.exe -nogui -force" runs both steps there.
            return $"{DockerExecCommand} cmd /C \"{command}\"";
        }

        private void DeployDataInitializer(KBModel model)
        {
            // The exe comes from Web/bin, while the XML and client.exe.config come from Web; all
            // three land in the initdata folder and overwrite existing files.
            const string GXInit = "GXDataInitialization.exe";
            const string GXInitXml = "DynTrnInitializers.xml";
            const string GXInitConfig = "client.exe.config";

            var sourcePath = Path.Combine(model.KB.Location, model.TargetPath);
            var webPath = Path.Combine(sourcePath, DOCKER_DIR, INITDATA_DIR);

            // Create WEB dir if it does not exist in the external Docker project
            if (!Directory.Exists(webPath)) Directory.CreateDirectory(webPath);

            string gxInitExe = Path.Combine(sourcePath, "Web", "bin", GXInit);
            string extWebInitExe = Path.Combine(webPath, GXInit);
            string gxInitXml = Path.Combine(sourcePath, "Web", GXInitXml);
            string extWebInitXml = Path.Combine(webPath, GXInitXml);
            string gxInitConfig = Path.Combine(sourcePath, "Web", GXInitConfig);
            string extWebInitConfig = Path.Combine(webPath, GXInitConfig);

            // File.Copy throws if any source is missing, so the web build must already have
            // produced these three files.
            File.Copy(gxInitExe, extWebInitExe, true);
            File.Copy(gxInitXml, extWebInitXml, true);
            File.Copy(gxInitConfig, extWebInitConfig, true);
        }

        private string[] DeployReorganization(KBModel model)
        {
            var sourcePath = Path.Combine(model.KB.Location, model.TargetPath);
            // Deploy.msbuild in the startup folder supplies the ExportReorganization target.
            var projectFile = Path.Combine(PathHelper.StartupPath, "Deploy.msbuild");
            var reorgPath = Path.Combine(sourcePath, DOCKER_DIR, REORG_DIR);
            if (!Directory.Exists(reorgPath))
                Directory.CreateDirectory(reorgPath);

            // Clear reorg files.
            Directory
                .GetFiles(reorgPath)
                .ToList()
                .ForEach(f => new FileInfo(f).Delete());

            // The temp folder has a fixed name and is deleted and recreated, so each export starts
            // empty.
            var tmpReorgPath = Path.Combine(Path.GetTempPath(), "reorgTemp");
            if (Directory.Exists(tmpReorgPath)) Directory.Delete(tmpReorgPath, true);
            Directory.CreateDirectory(tmpReorgPath);

            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            // The first key is the data store description without spaces, set to "true", so
            // MSBuild receives a property named after that description; the rest give generator,
            // language, source, destination, zip name and temp folder.
            var properties = new Dictionary<string, string>
            {
                {beldeLia.DataStore.Description.Replace(" ", ""), bool.TrueString.ToLower()},
                // The values are valid by default, but we could define a better way to assign them.
                {"Generator", "15"},
                {"Language", "C#"},
                {"SourcePath", sourcePath},
                {"ReorgDestination", reorgPath},
                {"FileName", "Reorganization.zip"},
                {"TempDir", tmpReorgPath}
            };

            // Reorg server for download files.
            System.Threading.Tasks.Task
                .Run(() =>
                {
                    // ExecuteMSbuild runs on a pool thread while the caller blocks on it, and the
                    // DeployLogger from GeneXus.Deploy.MSBuild.Tasks.dll takes the place of the
                    // console logger.
                    return CommandExecuter.ExecuteMSbuild(projectFile, "ExportReorganization", properties, "minimal", $"/nologo /noconsolelogger /logger:DeployLogger,\"{PathHelper.StartupPath}\\GeneXus.Deploy.MSBuild.Tasks.dll\"", Docker);
                })
                .GetAwaiter().GetResult();

            // Reorganization.zip is unpacked in place and then deleted, so only its contents
            // remain in the folder.
            var zipPath = Path.Combine(reorgPath, "Reorganization.zip");
            Zipper.ExtractZip(zipPath, reorgPath);
            File.Delete(zipPath);
            // Returns the bare names of the top-level files in the reorg folder.
            return Directory
                .GetFiles(reorgPath)
                .Select(f => new FileInfo(f).Name)
                .ToArray();
        }

        private bool DeployApp(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens, string webApp, string deployPath, string[] objects)
        {
            var sourcePath = Path.Combine(model.KB.Location, model.TargetPath);

            // Create the project front GXD template
            var gxd = new GXDManager(Model, objects[0], sourcePath, objects);
            // GXDManager takes the first object as main entry along with the whole list, and
            // writes the project file that MSBuild packages.
            var projectFile = gxd.CreateProjectFile();

            // Timestamp is the current tick count, so each package gets a new value;
            // APPLICATION_KEY comes from Crypto.GetSiteKey, and the IIS_8 template shapes the
            // package for IIS.
            Dictionary<string, string> properties = new Dictionary<string, string>
            {
                {"TargetId", "Local"},
                {"Timestamp", DateTime.Now.Ticks.ToString()},
                {"APPLICATION_KEY", Crypto.GetSiteKey()},
                {"SourcePath", sourcePath},
                {"DeployFullPath", deployPath},
                {"ApplicationServer", "IIS8 (or higher)"},
                {
                    "ApplicationServerTemplate",
                    Path.Combine(PathHelper.StartupPath, "ApplicationServers", "Templates", "CSharpWeb",
                        "IIS_8.stg")
                },
                {"AppName", $"Genexus {webApp} for Docker"},
            };

            // Blocks on CreatePackage and returns its success flag, which both callers turn into
            // an exception when it is false.
            return System.Threading.Tasks.Task.Run(() =>
            {
                return CommandExecuter.ExecuteMSbuild(projectFile, "CreatePackage", properties, "minimal", $"/nologo /noconsolelogger /logger:DeployLogger,\"{PathHelper.StartupPath}\\GeneXus.Deploy.MSBuild.Tasks.dll\"", Docker);
            }).GetAwaiter().GetResult();
        }

        public override void InternalPropertyChanged(KBModel model, BeldeLia beldeLia, bool enable)
        {

            // Change properties depending on the generator is set to Docker execution
            if (enable)
            {
                // Enabling sets IIS 8 defaults and empties WebRoot; each data store points at the
                // <ContainerName>_db container with DockerDefaults credentials, keyed by the
                // description with spaces removed.
                beldeLia.Environment.Properties.SetPropertyValue("DEPLOY_CLOUD", "No");
                beldeLia.Environment.Properties.SetPropertyValue("IIS_VERSION", "idIIS_VERSION_IIS8");
                beldeLia.Environment.Properties.SetPropertyValue("idWebServer", "idWebServer_IIS");
                beldeLia.Environment.Properties.SetPropertyValue("WebRoot", "");
                foreach (GxDataStore ds in beldeLia.DataStores)
                {
                    ds.Properties.SetPropertyValue("CS_DBNAME", model.KBVersion.Name);
                    ds.Properties.SetPropertyValue("CS_SERVER",  $"{Docker.ContainerName}_db");
                    ds.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
                    ds.Properties.SetPropertyValue("USER_ID", DockerDefaults.DBAccess[ds.Description.Replace(" ", "")]);
                    ds.Properties.SetPropertyValue("USER_PASSWORD", DockerDefaults.DefaultDBPwd);
                }
            }
            else
            {
                // Disabling resets the same keys the enable branch set.
                beldeLia.Environment.Properties.ResetProperty("DEPLOY_CLOUD");
                beldeLia.Environment.Properties.ResetProperty("IIS_VERSION");
                beldeLia.Environment.Properties.ResetProperty("idWebServer");
                beldeLia.Environment.Properties.ResetProperty("WebRoot");
                foreach (GxDataStore ds in beldeLia.DataStores)
                {
                    ds.Properties.ResetProperty("CS_DBNAME");
                    ds.Properties.ResetProperty("CS_SERVER");
                    ds.Properties.ResetProperty("USER_ID");
                    ds.Properties.ResetProperty("USER_PASSWORD");
                    ds.Properties.ResetProperty("TRUSTED_CONNECTION");
                }
            }
        }

        public override void SetRuntimeProperties()
        {
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();

            string hostname = Docker.GetWebContainerIP();
            string webRoot = $"http://{hostname}/";

            beldeLia.Environment.Properties.SetPropertyValue("WebRoot", webRoot);

            // Saves the properties in the file.
            base.SetRuntimeProperties();
        }
    }
}

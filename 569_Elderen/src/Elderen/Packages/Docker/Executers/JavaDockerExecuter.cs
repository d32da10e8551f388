/*
 * Packages and runs Java servlet programs in a Docker container, with every container command run
 * through bash -c. Web execution and data initialization package objects through DeployObjects,
 * which runs the MSBuild CreatePackage target with a Generic Servlet 3.1 template. Initialization
 * then copies the WEB-INF classes and jars into the initdata folder and builds a java command
 * whose classpath comes from the file names found there. Reorganization exports with the
 * ExportReorganization target while copying gxclassR.zip and reorg.cfg into the same folder, and
 * those file names likewise become the classpath. URLs and WebRoot use localhost, the container
 * port and the KB-plus-model application path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Output;
using Jalnora.Elderen.Common.Services;
using GeneXus.Deploy.MSBuild.Tasks;

namespace Elderen.Packages.Docker.Executers
{
    internal class JavaDockerExecuter : DockerExecuter, IDockerExecuter
    {
        public JavaDockerExecuter(KBModel model) : base(model) { }
        public override string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            if (isReorg)
            {
                BeldeLia beldeLia = model.GetAs<BeldeLia>();
                // Deploys the reorganization to the Docker reorg folder and gets back the bare
                // file names found there.
                var reorgDeploy = DeployReorganization(model);
                // Names are joined with ":", the Java classpath separator on Linux, so
                // ["Reorganization.jar","gxclassR.zip"] gives "Reorganization.jar:gxclassR.zip";
                // the main class is the PACKAGE property plus ".Reorganization".
                var reorgCmd = $"java -cp {string.Join(":", reorgDeploy)} {beldeLia.Environment.Properties["PACKAGE"]}.Reorganization -nogui -force";
                // The steps are chained with ";" because GetDockerExecCommand hands the text to
                // bash.
                return GetDockerExecCommand($"cd /usr/local/gxreorg; {reorgCmd}");
            }

            if (IsCommandLine(pgmType, mainType))
            {
                throw new NotImplementedException("Command Line Docker execution is not implemented yet!");
            }

            IsDeveloperMenu(pgmType, isReorg);

            // serverName is the KB name plus the model name without spaces; it names both the
            // deploy folder and the web application path in the URL.
            string serverName = model.KB.Name + model.Name; serverName = serverName.Replace(" ", "");
            var targetPath = Path.Combine(model.KB.Location, model.TargetPath);
            var dockerPath = Path.Combine(targetPath, DOCKER_DIR, serverName);

            var mainObject = GetTokenValue(tokens, "GxObjNameModule");
            // Deployment happens before the SD check, so SD objects are packaged too before the
            // bare browser mark is returned.
            DeployObjects(model, pgmType, tokens, serverName, dockerPath, new[]{ mainObject });

            // Internet browser
            if (KBObjectHelper.IsSDObject(pgmType))
                return $"{USE_BROWSER_MARK}";

            // Java: http://localhost:8000/WEBSITE/servlet/developermenu
            //       http://localhost:8000/WEBSITE/servlet/wphotopatientrecordsbook
            string url = $"http://localhost:{Docker.GetWebContainerPort()}/{serverName}/servlet/%Package%%GxObjNameModule%";
            ReplaceTokensInStr(tokens, ref url);
            FetchUrl(url);
            return $"{USE_BROWSER_MARK}{url}";
        }

        public override string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // Starts the container and waits for it before any deployment.
            Docker.StartContainer().GetAwaiter().GetResult();

            string serverName = model.KB.Name + model.Name; serverName = serverName.Replace(" ", "");
            var targetPath = Path.Combine(model.KB.Location, model.TargetPath);
            var dockerPath = Path.Combine(targetPath, DOCKER_DIR, INITDATA_DIR);
            // Packaging goes to a fresh, randomly named temp folder.
            var tmpBuildPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(tmpBuildPath);

            DeployObjects(model, pgmType, tokens, serverName, tmpBuildPath, GetInitializableObjects(targetPath));

            // Prepare artifacts inside container.
            var fullModelPath = Path.Combine(tmpBuildPath, "WEB-INF", "classes");
            // The servlet package keeps compiled classes in WEB-INF/classes and jars in
            // WEB-INF/lib; classes go to the initdata root and jars to its lib subfolder.
            var tmpBuildLibPath = Path.Combine(tmpBuildPath, "WEB-INF", "lib");
            var dockerPathLib = Path.Combine(dockerPath, "lib");

            if (!Directory.Exists(dockerPathLib)) Directory.CreateDirectory(dockerPathLib);

            // Create required directories (not copying them may fail)
            foreach (var dir in Directory.GetDirectories(fullModelPath, "*", SearchOption.AllDirectories))
            {
                // Folders are recreated first because File.Copy does not create missing target
                // folders, and the class files below must land in their package subfolders.
                Directory.CreateDirectory(dir.Replace(fullModelPath, dockerPath));
            }

            foreach (var file in Directory.GetFiles(fullModelPath, "*.*", SearchOption.AllDirectories))
            {
                // Each path is mapped by replacing the temp classes prefix, so
                // <tmp>/WEB-INF/classes/a/b/C.class becomes <initdata>/a/b/C.class, overwriting
                // older copies.
                File.Copy(file, file.Replace(fullModelPath, dockerPath), true);
            }

            foreach (var jar in Directory.GetFiles(tmpBuildLibPath, "*.*", SearchOption.AllDirectories))
            {
                File.Copy(jar, jar.Replace(tmpBuildLibPath, dockerPathLib), true);
            }

            // Returns every top-level file name in the initdata folder, including class files
            // copied to its root.
            var cp = DeployDataInitializer(model);
            var command = $"java -cp {string.Join(":", cp)}:lib/*:. com.genexus.util.GXDataInitialization DynTrnInitializers.xml %Package%";
            return GetDockerExecCommand($"cd /usr/local/gxinitdata; {command}");
        }

        public override string GetDockerExecCommand(string command)
        {
           // Wrapping in bash -c "..." lets bash inside the container run the cd and the java
           // command chained with ";".
           return $"{DockerExecCommand} bash -c \"{command}\"";
        }

        private string[] DeployDataInitializer(KBModel model)
        {
            // Copies gxclassR.zip and the initializer XML from Web into the initdata folder,
            // overwriting older copies; File.Copy throws if either source is missing.
            const string GXInitJar = "gxclassR.zip";
            const string GXInitXml = "DynTrnInitializers.xml";

            var sourcePath = Path.Combine(model.KB.Location, model.TargetPath);
            var tmpWebPath = Path.Combine(sourcePath, DOCKER_DIR, INITDATA_DIR);

            if (!Directory.Exists(tmpWebPath)) Directory.CreateDirectory(tmpWebPath);

            string gxInitJarClass = Path.Combine(sourcePath, "Web", GXInitJar);
            string extWebInitJarClass = Path.Combine(tmpWebPath, GXInitJar);
            string gxInitXml = Path.Combine(sourcePath, "Web", GXInitXml);
            string extWebInitXml = Path.Combine(tmpWebPath, GXInitXml);

            File.Copy(gxInitJarClass, extWebInitJarClass, true);
            File.Copy(gxInitXml, extWebInitXml, true);

            // Returns the bare names of every top-level file in the folder, not just the two
            // copied here.
            return Directory
                .GetFiles(tmpWebPath)
                .Select(f => new FileInfo(f).Name)
                .ToArray();
        }

        private string[] DeployReorganization(KBModel model)
        {
            const string GXInitJarClass = "gxclassR.zip";
            const string GXCfg = "reorg.cfg";

            var sourcePath = Path.Combine(model.KB.Location, model.TargetPath);
            // Deploy.msbuild in the startup folder supplies the ExportReorganization target.
            var projectFile = Path.Combine(PathHelper.StartupPath, "Deploy.msbuild");

            // Create the reorganization objects folder
            var reorgPath = Path.Combine(sourcePath, DOCKER_DIR, REORG_DIR);
            if (!Directory.Exists(reorgPath))
                Directory.CreateDirectory(reorgPath);

            // Create the temp folder to store it
            var tmpReorgPath = Path.Combine(Path.GetTempPath(), "reorgTemp");
            // The fixed-name temp folder is removed and recreated, so every export starts empty.
            if (Directory.Exists(tmpReorgPath)) Directory.Delete(tmpReorgPath, true);
            Directory.CreateDirectory(tmpReorgPath);

            BeldeLia beldeLia = model.GetAs<BeldeLia>();

            // PACKAGE feeds both the MSBuild PackageName and the folder where reorg.cfg is looked
            // up below.
            var package = beldeLia.Environment.Properties["PACKAGE"].ToString();
            // JavaPath is the folder holding JAVA_EXE_PATH, so .../bin/java gives .../bin;
            // JDBCDrivers comes from the data store's JDBC_DRIVER property, and the first key is
            // the data store description without spaces, set to "true".
            var properties = new Dictionary<string, string>
            {
                {beldeLia.DataStore.Description.Replace(" ", ""), bool.TrueString.ToLower()},
                {"JDBCDrivers", beldeLia.DataStore.Properties["JDBC_DRIVER"].ToString()},
                {"Generator", "12"},
                {"Language", "Java"},
                {"SourcePath", sourcePath},
                {"JavaPath", Path.GetDirectoryName(beldeLia.Environment.Properties["JAVA_EXE_PATH"].ToString()) },
                {"ReorgDestination", reorgPath},
                {"FileName", "Reorganization.jar"},
                {"PackageName", package },
                {"TempDir", tmpReorgPath}
            };

            // Reorg server for download files.
            var reorgTask = System.Threading.Tasks.Task.Run(() =>
            {
                // The MSBuild task starts on a pool thread and is not waited on yet, so the two
                // copies below run while the export proceeds.
                return CommandExecuter.ExecuteMSbuild(projectFile, "ExportReorganization", properties, "minimal", $"/nologo /noconsolelogger /logger:DeployLogger,\"{PathHelper.StartupPath}\\GeneXus.Deploy.MSBuild.Tasks.dll\"", Docker);
            });

            // The Reorganization folder path is in the root folder.
            System.IO.File.Copy(Path.Combine(sourcePath, "Web", GXInitJarClass), Path.Combine(reorgPath, GXInitJarClass), true);
            // The package is turned into a folder by replacing dots with backslashes, so package
            // "a.b" reads Web\a\b\reorg.cfg.
            System.IO.File.Copy(Path.Combine(sourcePath, "Web", package.Replace(".", "\\"), GXCfg), Path.Combine(reorgPath, GXCfg), true);

            // Wait for the reorganization deploy.
            reorgTask.GetAwaiter().GetResult();

            // The wait above finishes before listing, so files written by the export are in the
            // returned names along with gxclassR.zip and reorg.cfg.
            return Directory
                .GetFiles(reorgPath)
                .Select(f => new FileInfo(f).Name)
                .ToArray();
        }

        private bool DeployObjects(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens, string webApp, string deployPath, string[] objects)
        {
            var sourcePath = Path.Combine(model.KB.Location, model.TargetPath);

            // Create the project front GXD template
            var gxd = new GXDManager(Model, objects[0], sourcePath, objects);
            // GXDManager takes the first object as main entry, so objects must hold at least one
            // name; it writes the project file that MSBuild packages.
            var projectFile = gxd.CreateProjectFile();

            // Unlike the .NET Framework package, no APPLICATION_KEY is passed, and the Generic
            // Servlet 3.1 template shapes the output as a servlet web application.
            var properties = new Dictionary<string, string>
            {
                {"TargetId", "Local"},
                {"Timestamp", DateTime.Now.Ticks.ToString()},
                {"SourcePath", sourcePath},
                {"DeployFullPath", deployPath},
                {"ApplicationServer", "Generic Servlet 3.1" },
                {
                    "ApplicationServerTemplate",
                    Path.Combine(PathHelper.StartupPath, "ApplicationServers", "Templates", "JavaWeb", "Generic_Servlet_v3_1.stg")
                },
                {"AppName", $"Genexus {webApp} for Docker"},
            };

            // Blocks on the CreatePackage target and returns its success flag.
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
                // Enabling empties WebRoot for SetRuntimeProperties to fill, and points the
                // servlet class and static folders into webapps/<Name> under the target path, for
                // example .../webapps/<Name>/WEB-INF/classes.
                beldeLia.Environment.Properties.SetPropertyValue("DEPLOY_CLOUD", "No");
                beldeLia.Environment.Properties.SetPropertyValue("idWebServer", "idWebServer_IIS");
                beldeLia.Environment.Properties.SetPropertyValue("WebRoot", "");
                beldeLia.Environment.Properties.SetPropertyValue("SERVLET_DIR", new Jalnora.Elderen.Common.CustomTypes.DirectoryType { Location = Path.Combine(beldeLia.TargetFullPath, "webapps", beldeLia.Name, "WEB-INF", "classes") });
                beldeLia.Environment.Properties.SetPropertyValue("CLIENT_STATIC_DIR", new Jalnora.Elderen.Common.CustomTypes.DirectoryType { Location = Path.Combine(beldeLia.TargetFullPath, "webapps", beldeLia.Name, "static") });
                foreach (GxDataStore ds in beldeLia.DataStores)
                {
                    // Each data store uses the KB version name as database, the <ContainerName>_db
                    // container as server and DockerDefaults credentials keyed by the description
                    // with spaces removed.
                    ds.Properties.SetPropertyValue("CS_DBNAME", model.KBVersion.Name);
                    ds.Properties.SetPropertyValue("CS_SERVER", $"{Docker.ContainerName}_db");
                    ds.Properties.SetPropertyValue("USER_ID", DockerDefaults.DBAccess[ds.Description.Replace(" ", "")]);
                    ds.Properties.SetPropertyValue("USER_PASSWORD", DockerDefaults.DefaultDBPwd);
                }
            }
            else
            {
                // Disabling resets the web server, WebRoot and both folder settings, plus four
                // keys on each data store.
                beldeLia.Environment.Properties.ResetProperty("idWebServer");
                beldeLia.Environment.Properties.ResetProperty("WebRoot");
                beldeLia.Environment.Properties.ResetProperty("SERVLET_DIR");
                beldeLia.Environment.Properties.ResetProperty("CLIENT_STATIC_DIR");
                foreach (GxDataStore ds in beldeLia.DataStores)
                {
                    ds.Properties.ResetProperty("CS_DBNAME");
                    ds.Properties.ResetProperty("CS_SERVER");
                    ds.Properties.ResetProperty("USER_ID");
                    ds.Properties.ResetProperty("USER_PASSWORD");
                }
            }
        }

        public override void SetRuntimeProperties()
        {
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();

            string serverName = Model.KB.Name + Model.Name; serverName = serverName.Replace(" ", "");
            string hostname = $"localhost:{Docker.GetWebContainerPort()}";
            string webRoot = $"http://{hostname}/{serverName}/";

            beldeLia.Environment.Properties.SetPropertyValue("WebRoot", webRoot);

            // Saves the properties in the file.
            base.SetRuntimeProperties();
        }
    }
}

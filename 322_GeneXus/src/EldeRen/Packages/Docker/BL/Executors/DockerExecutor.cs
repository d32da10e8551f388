/*
 * Prepares and drives the running of a model's generated programs inside Docker containers,
 * leaving the target-specific steps to subclasses through abstract hooks. The constructor blocks
 * until it has stored the model, created a DockerManager bound back to this executor, recorded the
 * current DBMS name and made sure the Docker working folders exist. GetExecuteCommand deploys
 * through BeforeStartContainer, starts the containers and only then asks the subclass for the
 * command. UseDockerPropertyChanged and ChangeDBMS stop and restart containers when settings
 * change. Shared helpers substitute tokens, poll a URL until the web server answers, and run
 * MSBuild to package an application or a reorganization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Encryption;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Services;
using EldeRen.Deploy.MSBuild.Tasks;
using EldeRen.Packages.Docker.BL.Managers;
using EldeRen.Packages.Docker.BL.Resources;

namespace EldeRen.Packages.Docker.BL.Executors
{
    internal abstract class DockerExecutor : IDockerExecutor
    {
        protected const string DOCKER_DIR = "Docker";
        protected const string WEB_DIR = "web";
        protected const string REORG_DIR = "reorg";
        protected const string INITDATA_DIR = "initdata";
        /// <summary>
        /// Prefix on a returned command meaning the result is opened in a browser rather than run;
        /// subclasses return it alone or followed by a URL.
        /// </summary>
        protected const string USE_BROWSER_MARK = "WEB:";

        public DockerManager Docker { get; set; }
        public KBModel Model { get; set; }

        /// <summary>
        /// DBMS name taken at construction; ChangeDBMS compares the model's current DBMS against it
        /// to detect a switch, then updates it.
        /// </summary>
        string CurrentDBMS { get; set; }

        /// <summary>
        /// Output pane that messages go to; copied into Docker.SELECTED_OUTPUT before commands are
        /// built so the manager writes to the same pane.
        /// </summary>
        public string SELECTED_OUTPUT { get; set; } = "Build";

        public DockerExecutor(KBModel model)
        {

            // The setup runs on a thread-pool thread and Wait() blocks until it ends, so every
            // property is set when the constructor returns; an exception inside surfaces wrapped
            // in an AggregateException.
            Task.Run(() =>
            {
                this.Model = model;
                this.Docker = new DockerManager(model, this);

                BeldeLia beldeLia = this.Model.GetAs<BeldeLia>();
                this.CurrentDBMS = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);

                // Prepare directories for execution or debug
                string modelPath = Path.Combine(this.Model.KB.Location, this.Model.TargetPath);
                // Directory.CreateDirectory also creates missing parents, so this first call
                // creates the Docker folder itself under the KB location and target path.
                string reorgPath = Path.Combine(modelPath, DOCKER_DIR, REORG_DIR);
                if (!Directory.Exists(reorgPath))
                    Directory.CreateDirectory(reorgPath);
                string initdataPath = Path.Combine(modelPath, DOCKER_DIR, INITDATA_DIR);
                if (!Directory.Exists(initdataPath))
                    Directory.CreateDirectory(initdataPath);
                string webPath = Path.Combine(modelPath, DOCKER_DIR, WEB_DIR);
                if (!Directory.Exists(webPath))
                    Directory.CreateDirectory(webPath);

            }
            ).Wait();
        }

        public abstract void BeforeStartContainer(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens);
        public abstract string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens);
        public abstract void InternalPropertyChanged(KBModel model, BeldeLia beldeLia, bool enable);
        public abstract string GetDockerExecCommand(string command);
        public abstract string InternalGetInitDataCommand(KBModel model);

        /// <summary>
        /// Any property value other than "Yes" counts as disabled. When disabling, containers are
        /// stopped before the properties are reset; when enabling, properties are applied before
        /// starting. The result is the AND of the stop or start outcome only, since
        /// InternalPropertyChanged returns nothing.
        /// </summary>
        public async Task<bool> UseDockerPropertyChanged(KBModel model)
        {
            bool ok = true;
            BeldeLia beldeLia = model.GetAs<BeldeLia>();

            bool setToYes = model.GetPropertyValue<string>("UseDockerContainer") == "Yes";
            if (!setToYes)
            {
                bool stopOk = await this.Docker.StopCotainer();
                ok &= stopOk;
            }

            InternalPropertyChanged(model, beldeLia, setToYes);

            if (setToYes)
            {
                bool startOk = await this.Docker.StartContainer();
                ok &= startOk;
            }
            return ok;
        }

        public string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // Called only for its exception: it throws when a non-reorg run has an empty program
            // type.
            IsDeveloperMenu(pgmType, isReorg);
            CommonServices.Output.SelectOutput("Build");
            SELECTED_OUTPUT = "Build";
            this.Docker.SELECTED_OUTPUT = SELECTED_OUTPUT;


            this.BeforeStartContainer(model, isReorg, createDataBase, pgmType, mainType, tokens);

            // Running StartContainer through Task.Run means its continuations do not need this
            // thread's synchronization context while this thread blocks on the result.
            bool containerStarted = Task.Run(() => this.Docker.StartContainer()).GetAwaiter().GetResult();

            if (!containerStarted)
            {
                throw new Exception(Messages.CouldNotStartContainers);
            }
            return InternalGetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
        }

        public string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            CommonServices.Output.SelectOutput("Build");
            SELECTED_OUTPUT = "Build";
            this.Docker.SELECTED_OUTPUT = SELECTED_OUTPUT;
            return InternalGetInitDataCommand(model);
        }

        /// <summary>
        /// Points the datastore at the database container "&lt;ContainerName&gt;_db" with Docker's
        /// default credentials. The user lookup key is the datastore description with spaces
        /// removed, so a description "My Db" looks up "MyDb". DBMS_PORT is reset so no custom port
        /// is kept.
        /// </summary>
        public virtual void SetRuntimeProperties()
        {
            BeldeLia beldeLia = this.Model.GetAs<BeldeLia>();

            beldeLia.DataStore.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
            beldeLia.DataStore.Properties.SetPropertyValue("USER_ID", Docker.DockerDefaults.DBAccess[beldeLia.DataStore.Description.Replace(" ", "")]);
            beldeLia.DataStore.Properties.SetPropertyValue("USER_PASSWORD", Docker.DockerDefaults.DefaultDBPwd);
            beldeLia.DataStore.Properties.SetPropertyValue("CS_SERVER", this.Docker.ContainerName + "_db");
            beldeLia.DataStore.Properties.ResetProperty("DBMS_PORT");
        }

        public virtual string GetHostDir()
        {
            // Resolves to <KB location>/<target model's target path>/Docker/web, the folder the
            // web container serves from the host.
            return Path.Combine(Path.Combine(this.Model.KB.Location, this.Model.Environment.TargetModel.TargetPath), DOCKER_DIR, WEB_DIR);
        }

        /// <summary>
        /// Builds the key "&lt;environment for the generator language&gt;:&lt;DBMS name&gt;" and
        /// checks it against the known images; for example an environment "envA" with DBMS "DbX"
        /// gives "envA:DbX". On failure message holds the formatted reason; otherwise it is empty.
        /// </summary>
        public bool IsValidDBMS(out string message)
        {
            message = "";
            var beldeLia = this.Model.GetAs<BeldeLia>();
            GeneratedLanguage language =
                    (GeneratedLanguage)(this.Model as PropertiesObject)["GeneratedLanguage"];

            string db = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);

            string image = this.Docker.DockerDefaults.Environments[language.Name] + ":" + db;

            if (!Docker.DockerDefaults.Images.ContainsKey(image))
            {
                message = Messages.FormatGeneratorDBMSUnsupported(language.Name, db);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing unless the DBMS differs from CurrentDBMS. Otherwise containers are stopped,
        /// the compose YAML deleted, the new name recorded, containers started again and the
        /// runtime datastore properties reapplied, in that order.
        /// </summary>
        public async Task ChangeDBMS(KBModel model)
        {
            var beldeLia = this.Model.GetAs<BeldeLia>();
            GeneratedLanguage language =
                    (GeneratedLanguage)(this.Model as PropertiesObject)["GeneratedLanguage"];

            string db = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);

            if (db != this.CurrentDBMS)
            {
                await this.Docker.StopCotainer();
                this.Docker.DeleteComposeYaml();
                this.CurrentDBMS = db;
                await this.Docker.StartContainer();
                this.SetRuntimeProperties();
            }
        }

        protected void ReplaceTokensInStr(IEnumerable<KeyValuePair<string, string>> tokens, ref string str)
        {
            foreach (var kv in tokens)
            {
                str = str.Replace("%" + kv.Key + "%", kv.Value);
            }
            str = str.Replace("%%", "%");
        }

        protected void FetchUrl(string url)
        {
            FetchUrl(url, 0);
        }

        /// <summary>
        /// Waits for the web server. GETs the URL and repeats every 100 ms while the answer is 404,
        /// up to 200 retries (about 20 s); any other status ends the wait. If a request throws, it
        /// waits 500 ms and starts over with index+1, up to index 10, so at most 11 attempts, each
        /// with a fresh 404 counter. After that it returns without error. The waiting message is
        /// shown only on the first attempt.
        /// </summary>
        void FetchUrl(string url, int index)
        {
            if (index == 0)
            {
                CommonServices.Output.AddLine(this.SELECTED_OUTPUT, Messages.WaitingWebServer);

            }
            try
            {
                int maxRetries = 200;
                int count = 0;
                HttpClient cli = new HttpClient();
                HttpResponseMessage req = Task.Run(() => cli.GetAsync(url)).GetAwaiter().GetResult();
                
                while (req.StatusCode == HttpStatusCode.NotFound && count < maxRetries)
                {
                    TraceManager.Debug($"{count}{req.StatusCode}:{url}");
                    Thread.Sleep(100);
                    count++;
                    req = Task.Run(() => cli.GetAsync(url)).GetAwaiter().GetResult();
                }
            }
            catch (Exception ex)
            {
                TraceManager.Debug("ERROR fetching '" + url + "':" + ex.Message);

                if (index < 10)
                {
                    Thread.Sleep(500);
                    FetchUrl(url, ++index);
                }
            }
        }

        protected string GetTokenValue(IEnumerable<KeyValuePair<string, string>> tokens, string key)
        {
            // FirstOrDefault on KeyValuePair yields a default pair, so a missing key returns null;
            // with duplicate keys the first wins.
            return tokens.FirstOrDefault(kv => kv.Key == key).Value;
        }

        protected bool IsCommandLine(Guid pgmType, string mainType)
        {
            // True only for procedures, reports and data providers whose main type is neither HTTP
            // nor SOAP.
            return mainType != "HTTP" && mainType != "SOAP" && (pgmType == ObjClass.Procedure || pgmType == ObjClass.Report || pgmType == ObjClass.DataProvider);
        }

        /// <summary>
        /// Throws when a non-reorg run has an empty program type; otherwise returns false.
        /// Subclasses use the result to choose the developer menu page.
        /// </summary>
        protected virtual bool IsDeveloperMenu(Guid pgmType, bool isReorg)
        {
            if (!isReorg && pgmType.Equals(Guid.Empty))
            {
                throw new ApplicationException(Messages.NoDeveloperMenuExecution);
            }
            return false;
        }

        /// <summary>
        /// Reads &lt;modelPath&gt;/web/DynTrnInitializers.xml and returns the Name attribute of
        /// each /Objects/Object element, in document order; an element without the attribute gives
        /// "". Throws FileNotFoundException when the file is absent.
        /// </summary>
        internal string[] GetInitializableObjects(string modelPath)
        {
            string filename = "DynTrnInitializers.xml";

            string path = Path.Combine(modelPath, WEB_DIR, filename);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find initialization xml", path);
            }
            XPathDocument doc = new XPathDocument(path);
            XPathNodeIterator nodes = doc.CreateNavigator().Select("/Objects/Object");
            var ret = new List<string>();
            foreach (XPathNavigator n in nodes)
            {
                ret.Add(n.GetAttribute("Name", ""));
            }

            return ret.ToArray();
        }

        internal string DockerExecCommand
        {
            get
            {
                // Prefix targeting the "<ContainerName>_web" container; subclasses append the
                // shell and command.
                return "docker exec " + this.Docker.ContainerName + "_web";
            }
        }

        /// <summary>
        /// Stops the web container first, then recreates DeployPath (and DeployFileFullPath when
        /// given) empty, creates an MSBuild project for the deployer's objects and runs its
        /// CreatePackage target. Returns the MSBuild result.
        /// </summary>
        internal bool DeployApplication(ApplicationDeployer deployer)
        {
            Task.Run(() => this.Docker.StopWebContainer()).GetAwaiter().GetResult();

            if (Directory.Exists(deployer.DeployPath))
                Directory.Delete(deployer.DeployPath, true);
            if (deployer.CustomProperties.ContainsKey("DeployFileFullPath"))
            {
                if (Directory.Exists(deployer.CustomProperties["DeployFileFullPath"]))
                    Directory.Delete(deployer.CustomProperties["DeployFileFullPath"], true);
                Directory.CreateDirectory(deployer.CustomProperties["DeployFileFullPath"]);
            }
            Directory.CreateDirectory(deployer.DeployPath);

            string modelPath = Path.Combine(deployer.Model.KB.Location, deployer.Model.TargetPath);

            Dictionary<string, string> properties = new Dictionary<string, string>
            {
                { "TargetId", "Local" },
                { "TimeStamp", DateTime.Now.Ticks.ToString() },
                { "ApplicationKey", Crypto.GetServerKey() },
                { "SourcePath", modelPath },
                { "DeployFullPath", deployer.DeployPath },
                { "DeployFileFullPath", deployer.CustomProperties.ContainsKey("DeployFileFullPath") ? deployer.CustomProperties["DeployFileFullPath"] : "" },
                { "ApplicationServer", deployer.ApplicationServer },
                { "AppName", "Elderen " + (deployer.Model.KB.Name + deployer.Model.Name).Replace(" ", "") + " for Docker"},
                { "DeploymentUnit", "DockerDeployment" }
            };

            var gxd = new GXDManager(deployer.Model);

            bool newProject;
            // The first object is passed as the main one, so Objects must hold at least one entry.
            string projectFile = gxd.CreateProjectFile(deployer.Objects[0], modelPath, deployer.Objects, properties, out newProject, false);

            // Custom properties are merged only after the project file is created, so only MSBuild
            // sees them, and a key already present keeps its built-in value.
            foreach (var kv in deployer.CustomProperties)
            {
                if (!properties.ContainsKey(kv.Key))
                    properties.Add(kv.Key, kv.Value);
            }

            bool ret = Task.Run(() => CommandExecuter.ExecuteMSbuild(projectFile, "CreatePackage", properties, "minimal", "/nologo /noconsolelogger /logger:DeployLogger,\"" + PathHelper.StartupPath + "EldeRen.Deploy.MSBuild.Tasks.dll\"", this.Docker)).GetAwaiter().GetResult();
            return ret;
        }

        /// <summary>
        /// Stops the web container, then runs the ExportReorganization target of Deploy.msbuild in
        /// the startup folder. The DBMS name itself is used as a property key set to "True". On
        /// success it calls the ExtractReorg hook.
        /// </summary>
        internal virtual bool DeployReorganization(ReorganizationDeployer deployer)
        {
            Task.Run(() => this.Docker.StopWebContainer()).GetAwaiter().GetResult();

            string projectFile = Path.Combine(PathHelper.StartupPath, "Deploy.msbuild");

            Dictionary<string, string> properties = new Dictionary<string, string>
            {
                { deployer.DBMS, Boolean.TrueString },
                { "Generator", deployer.Generator },
                { "SourcePath", deployer.SourcePath },
                { "ReorgDestination", deployer.DeployPath },
                { "FileName", deployer.FileName },
                { "TempDir", deployer.TempDir}
            };
            // Add throws ArgumentException if a custom key matches a built-in one, unlike the
            // merge in DeployApplication.
            foreach (var kv in deployer.CustomProperties)
            {
                properties.Add(kv.Key, kv.Value);
            }

            bool ret = Task.Run(() => CommandExecuter.ExecuteMSbuild(projectFile, "ExportReorganization", properties, "minimal", "/nologo /noconsolelogger /logger:DeployLogger,\"" + PathHelper.StartupPath + "\\EldeRen.Deploy.MSBuild.Tasks.dll\"", this.Docker)).GetAwaiter().GetResult();

            if (ret)
            {
                ExtractReorg(deployer);
            }
            return ret;
        }

        /// <summary>
        /// Hook called after a successful reorganization export; the base does nothing.
        /// </summary>
        internal virtual void ExtractReorg(ReorganizationDeployer deployer)
        {

        }
    }
}

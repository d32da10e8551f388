/*
 * Base class for running a model's generated programs inside Docker containers. The constructor
 * records the current DBMS, creates the reorg, initdata and per-model directories under the target
 * path, and reloads the shared DockerConfig. GetExecuteCommand is the main entry point. It rejects
 * developer-menu runs, selects the Build output, runs the BeforeStartContainer hook, starts the
 * containers through DockerManager and then asks the subclass for the command.
 * UseDockerPropertyChanged and ChangeDBMS stop and restart containers when settings change.
 * SetRuntimeProperties points every data store at the "_db" container.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers;
using System.Xml.XPath;
using Jalnora.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common;
using Elderen.Packages.Docker.Managers;
using Elderen.Packages.Docker.Resources;
using Jalnora.Common.Tracing;

namespace Elderen.Packages.Docker.Executers
{
    internal abstract class DockerExecuter : IDockerExecuter
    {
        protected const string DOCKER_DIR = "Docker";
        protected const string REORG_DIR = "reorg";
        protected const string INITDATA_DIR = "initdata";

        /// <summary>
        /// This is static, so all executers share one configuration, and each constructor call
        /// replaces it.
        /// </summary>
        protected static DockerConfig DockerDefaults { get; set; } = null;
        public string SELECTED_OUTPUT { get; set; } = "Build";

        /// <summary>
        /// Holds the DBMS name captured in the constructor. ChangeDBMS compares against it to
        /// decide whether a restart is needed.
        /// </summary>
        private string CurrentDBMS { get; set; }
        public abstract string InternalGetExecuteCommand(
                    KBModel model,
                    bool isReorg,
                    bool createDataBase,
                    Guid pgmType,
                    string mainType,
                    IEnumerable<KeyValuePair<string, string>> tokens);

        public abstract void InternalPropertyChanged(
                    KBModel model,
                    BeldeLia beldeLia,
                    bool enable);

        public DockerManager Docker { get; set; } = null;
        public KBModel Model { get; set; } = null;
        protected const string USE_BROWSER_MARK = "WEB:";

        /// <summary>
        /// Each directory is created only when it is missing. Directory.CreateDirectory also
        /// creates any missing parent folders, such as the Docker folder.
        /// </summary>
        public DockerExecuter(KBModel model)
        {
            this.Model = model;
            this.Docker = new DockerManager(model, this);
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            this.CurrentDBMS = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);
            string targetDir = Path.Combine(model.KB.Location, model.TargetPath);

            string reorgDir = Path.Combine(targetDir, DOCKER_DIR, REORG_DIR);
            if (!Directory.Exists(reorgDir))
            {
                Directory.CreateDirectory(reorgDir);
            }
            string initdataDir = Path.Combine(targetDir, DOCKER_DIR, INITDATA_DIR);
            if (!Directory.Exists(initdataDir))
            {
                Directory.CreateDirectory(initdataDir);
            }
            // Spaces are stripped from the name: KB "My KB" with model "Main" gives the folder
            // "MyKBMain". GetHostDir builds the same name, but under the environment target
            // model's TargetPath.
            string modelName = (this.Model.KB.Name + this.Model.Name).Replace(" ", "");
            string dockerDir = Path.Combine(targetDir, DOCKER_DIR, modelName);
            if (!Directory.Exists(dockerDir))
            {
                Directory.CreateDirectory(dockerDir);
            }

            DockerDefaults = DockerConfig.Initialize(null);
        }

        /// <summary>
        /// Order matters here. When the property is turned off, the container is stopped before the
        /// subclass reacts. When it is turned on, the subclass reacts first and the container is
        /// started afterwards.
        /// </summary>
        public async Task UseDockerPropertyChanged(KBModel model)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            bool setToYes = model.GetPropertyValue<string>("UseDockerContainer") == "Yes";
            if (!setToYes)
            { //Stop running container
                await this.Docker.StopCotainer();
            }
            InternalPropertyChanged(model, beldeLia, setToYes);
            if (setToYes)
            { // Start container
                await this.Docker.StartContainer();
            }
        }

        /// <summary>
        /// Example: tokens {("PORT","8080")} turn "x %PORT% 100%%" into "x 8080 100%". The "%%"
        /// collapse runs after all tokens are replaced, so it also affects "%%" inside token
        /// values.
        /// </summary>
        protected void ReplaceTokensInStr(IEnumerable<KeyValuePair<string, string>> tokens, ref string str)
        {
            foreach (KeyValuePair<string, string> pair in tokens)
            {
                str = str.Replace("%" + pair.Key + "%", pair.Value);
            }
            str = str.Replace("%%", "%");
        }

        protected void FetchUrl(string url)
        {
            FetchUrl(url, 0);
        }

        /// <summary>
        /// Polls the URL while it answers 404, up to 50 more tries 100 ms apart. Any other status
        /// ends the loop without error. An exception leads to a new attempt after 500 ms, recursing
        /// with index+1, up to 10 times. Each attempt restarts the 404 count, and the last failure
        /// is only traced. Every attempt creates a new HttpClient.
        /// </summary>
        private void FetchUrl(string url, int index)
        {
            try
            {
                int maxGets = 50;
                int gets = 0;
                HttpClient client = new HttpClient();
                HttpResponseMessage result = client.GetAsync(url).GetAwaiter().GetResult();
                while (result.StatusCode == HttpStatusCode.NotFound && gets < maxGets)
                {
                    TraceManager.Debug($"{gets}{result.StatusCode}:{url}", null);
                    System.Threading.Thread.Sleep(100);
                    gets++;
                    result = client.GetAsync(url).GetAwaiter().GetResult();
                };
            }

            catch (Exception ex)
            {
                TraceManager.Debug($"ERROR fetching '{url}':{ex.Message}", null);
                if (index < 10)
                { // retry
                    System.Threading.Thread.Sleep(500);
                    FetchUrl(url, ++index);
                }
            }
        }
        /// <summary>
        /// Returns the value of the first token with that exact key, or an empty string (not null)
        /// when no key matches.
        /// </summary>
        protected string GetTokenValue(IEnumerable<KeyValuePair<string, string>> tokens, string key)
        {
            foreach (KeyValuePair<string, string> pair in tokens)
            {
                if (pair.Key == key)
                {
                    return pair.Value;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// The "HTTP" and "SOAP" checks are case-sensitive. Only procedures, reports and data
        /// providers whose main type is neither of these count as command-line programs.
        /// </summary>
        protected bool IsCommandLine(Guid pgmType, string mainType)
        {
            return !string.Equals(mainType, "HTTP") && !string.Equals(mainType, "SOAP") && (pgmType == ObjClass.Procedure || pgmType == ObjClass.Report || pgmType == ObjClass.DataProvider);
        }
        /// <summary>
        /// Credentials are looked up in DBAccess by the data store description with spaces removed,
        /// and the server becomes "&lt;container&gt;_db".
        /// </summary>
        public virtual void SetRuntimeProperties()
        {
            foreach (GxDataStore gxDataStore in this.Model.GetAs<BeldeLia>().DataStores)
            {
                gxDataStore.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
                gxDataStore.Properties.SetPropertyValue("USER_ID", DockerDefaults.DBAccess[gxDataStore.Description.Replace(" ", "")]);
                gxDataStore.Properties.SetPropertyValue("USER_PASSWORD", DockerDefaults.DefaultDBPwd);
                gxDataStore.Properties.SetPropertyValue("CS_SERVER", $"{Docker.ContainerName}_db");
            }
        }
        public string GetExecuteCommand(
            KBModel model,
            bool isReorg,
            bool createDataBase,
            Guid pgmType,
            string mainType,
            IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // The return value is ignored; the call only serves to throw before any container work
            // starts.
            IsDeveloperMenu(pgmType, isReorg); //Throws exception if in developer menu
            // The common output service, this executer and the DockerManager are all set to
            // "Build" so that later messages go to the same pane.
            CommonServices.Output.SelectOutput("Build");
            SELECTED_OUTPUT = "Build";
            this.Docker.SELECTED_OUTPUT = "Build";

            BeforeStartContainer(model, isReorg, createDataBase, pgmType, mainType, tokens);
            // Blocks on the asynchronous start. A false result becomes an exception, so
            // InternalGetExecuteCommand runs only once the containers are up.
            if (!this.Docker.StartContainer().GetAwaiter().GetResult())
            {
                throw new Exception(Messages.CouldNotStartContainers);
            }
            return InternalGetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
        }

        public virtual string GetHostDir()
        {
            string targetDir = Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath);
            string modelName = (this.Model.KB.Name + this.Model.Name).Replace(" ", "");
            return Path.Combine(targetDir, DOCKER_DIR, modelName);
        }

        /// <summary>
        /// Support is keyed by "&lt;environment for the generated language&gt;:&lt;DBMS name&gt;".
        /// For example, a language mapped to environment "E" with DBMS "D" needs the image key
        /// "E:D". When the key is missing, the message is filled in and false is returned.
        /// </summary>
        public bool IsValidDBMS(out string message)
        {
            message = "";
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();
            GeneratedLanguage gLang = (GeneratedLanguage)Model["GeneratedLanguage"];

            string gxDbms = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);
            if (!DockerDefaults.Images.ContainsKey($"{DockerDefaults.Environments[gLang.Name]}:{gxDbms}"))
            {
                message = Messages.FormatGeneratorDBMSUnsupported(gLang.Name, gxDbms);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing unless the DBMS name differs from the one recorded. In that case it stops
        /// the container, deletes the compose YAML, records the new DBMS, restarts the container
        /// and then rewrites the data store connection properties.
        /// </summary>
        public async Task ChangeDBMS(KBModel model)
        {
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();
            GeneratedLanguage gLang = (GeneratedLanguage)Model["GeneratedLanguage"];

            string dbms = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);
            if (dbms != this.CurrentDBMS)
            {
                await this.Docker.StopCotainer();
                this.Docker.DeleteComposeYaml();
                this.CurrentDBMS = dbms;
                await this.Docker.StartContainer();
                this.SetRuntimeProperties();
            }
        }

        /// <summary>
        /// A run that is not a reorganization and has an empty program-type GUID counts as a
        /// developer-menu run and throws. Otherwise the method returns false. Subclasses may
        /// override this check.
        /// </summary>
        protected virtual bool IsDeveloperMenu(Guid pgmType, bool isReorg)
        {
            if (!isReorg && Guid.Empty.Equals(pgmType))
            {
                throw new System.ApplicationException(Messages.NoDeveloperMenuExecution);
            }
            return false;
        }

        /// <summary>
        /// Reads &lt;modelPath&gt;/web/DynTrnInitializers.xml and returns the Name attribute of
        /// each /Objects/Object node, in document order. A missing file throws
        /// FileNotFoundException, and a node without a Name attribute adds an empty string.
        /// </summary>
        internal string[] GetInitializableObjects(string modelPath)
        {
            string xmlFile = "DynTrnInitializers.xml";
            string pathXml = System.IO.Path.Combine(modelPath, "web", xmlFile);
            if (!System.IO.File.Exists(pathXml))
                throw new FileNotFoundException("Could not find initialization xml", pathXml);

            XPathDocument doc = new XPathDocument(pathXml);
            XPathNodeIterator objectNodes = doc.CreateNavigator().Select("/Objects/Object");
            List<string> initializableObjects = new List<string>();
            foreach (XPathNavigator objectNode in objectNodes)
            {
                initializableObjects.Add(objectNode.GetAttribute("Name", ""));
            }

            return initializableObjects.ToArray();
        }

        /// <summary>
        /// Prefix for commands run in the web container. Its "_web" suffix pairs with the "_db"
        /// server name used in SetRuntimeProperties.
        /// </summary>
        internal string DockerExecCommand { get { return $"docker exec {this.Docker.ContainerName}_web"; } }

        /// <summary>
        /// No-op hook, called by GetExecuteCommand just before the containers are started.
        /// </summary>
        public virtual void BeforeStartContainer(
                                    KBModel model,
                                    bool isReorg,
                                    bool createDataBase,
                                    Guid pgmType,
                                    string mainType,
                                    IEnumerable<KeyValuePair<string, string>> tokens) { }

        public abstract string GetDockerExecCommand(string command);
        public abstract string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens);
    }

}

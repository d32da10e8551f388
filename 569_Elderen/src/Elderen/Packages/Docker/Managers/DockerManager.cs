/*
 * Manages the Docker containers for a model's generated web application and its database through
 * Docker Compose. The constructor checks, via `docker info`, that the engine's OS type matches the
 * OS that `DockerDefaults.Environments` assigns to the generated language, and throws if it does
 * not. StartContainer first confirms that needed images exist locally. It then writes
 * docker-compose.yaml from StringTemplate groups, if the file is absent, and runs compose targets
 * of the docker.msbuild project. Finally it reads back the web and DB containers through the
 * Docker.DotNet client. The manager is passed to MSBuild as its IProcessLog, so build output
 * returns through AddLine and related methods, has ANSI escape sequences stripped, and goes to the
 * SELECTED_OUTPUT pane.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;
using System.Threading;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers;
using Docker.DotNet;
using Docker.DotNet.Models;
using System.Net;
using System.Runtime.Remoting;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Elderen.Packages.Docker.Executers;
using Jalnora.Elderen.Common;
using Elderen.Packages.Docker.Resources;
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using System.Diagnostics;
using Process = System.Diagnostics.Process;
using System.Text.RegularExpressions;

namespace Elderen.Packages.Docker.Managers
{
    class DockerManager : IProcessLog
    {
        #region Constants

        const string DOCKER = "docker.exe";
        const string DOCKER_COMPOSE = "docker-compose.exe";
        const string DOCKER_COMPOSE_YAML = "docker-compose.yaml";
        const string DOCKER_MSBUILD = "docker.msbuild";
        /// <summary>
        /// Target names inside the docker.msbuild project, run through Run via ComposeCommand.
        /// </summary>
        const string COMPOSE_UP = "ComposeUp";
        const string COMPOSE_DOWN = "ComposeDown";
        const string COMPOSE_START = "ComposeStart";
        const string COMPOSE_STOP = "ComposeStop";
        /// <summary>
        /// MSBuild property names carrying the Docker or Compose executable path and the compose
        /// file path.
        /// </summary>
        const string PROP_DOCKER_COMMAND = "DockerCommand";
        const string PROP_COMPOSE_FILE = "ComposeFile";
        const string DOCKER_WEB = "Dockerfile.web";
        const string DOCKER_DB = "Dockerfile.db";
        const string RUNNING = "running";
        const string DOCKER_DIR = "Docker";

        #endregion

        #region Properties

        public KBModel Model
        {
            get;
            set;
        }

        DockerConfig DockerDefaults
        {
            get;
            set;
        }

        Executers.DockerExecuter m_executer;
        /// <summary>
        /// Chooses which CommonServices.Output method InternalAddLine writes a cleaned line to.
        /// </summary>
        enum OutputType
        {
            Regular,
            Warning,
            Error
        }

        #endregion

        #region Public methods

        /// <summary>
        /// DockerDefaults must be assigned before CheckValidOS, because that check reads DockerPath
        /// and Environments from it. A mismatched or unreadable engine OS makes construction throw.
        /// </summary>
        public DockerManager(KBModel model, Executers.DockerExecuter executer)
        {
            this.Model = model;
            this.m_executer = executer;
            this.DockerDefaults = DockerConfig.Initialize(null);
            this.CheckValidOS();
        }

        string m_dockerFullPath;
        public string DockerClientPath
        {
            get
            {
                // Resolved lazily and cached in m_dockerFullPath. Only the "1.0" key is tried, in
                // the 64-bit registry view first and then in the 32-bit view. If neither yields a
                // value, every access throws DockerClientNotFound.
                if (string.IsNullOrEmpty(this.m_dockerFullPath))
                {
                    // Search for docker CLI 1.0
                    // Wheter it's a 64-bit Windows instance or 32-bit Windows instance, the CLI registration is always placed
                    // inside HKLM\SOFTWARE\Docker Inc. in 64-bit hives.
                    // https://github.com/docker/docker/blob/e7c4333f1e12593bcd061b46172de8403f61951a/daemon/graphdriver/windows/windows.go#L47-L49
                    string[] versions = { "1.0" };
                    string path = "";
                    foreach (string version in versions)
                    {
                        if (GetRegistryValue(RegistryView.Registry64, version, out path) || GetRegistryValue(RegistryView.Registry32, version, out path))
                        {
                            // The path is inside double quotes by default
                            m_dockerFullPath = path.Substring(1, path.Length - 2);
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(m_dockerFullPath))
                {
                    throw new Exception(Messages.DockerClientNotFound);
                }
                return this.m_dockerFullPath;
            }
        }

        /// <summary>
        /// Returns false, with value left as "", when the versioned Docker key is missing under
        /// HKLM or its BinPath value is null or whitespace.
        /// </summary>
        private bool GetRegistryValue(RegistryView view, string version, out string value)
        {
            value = "";
            // https://github.com/docker/docker/blob/e7c4333f1e12593bcd061b46172de8403f61951a/daemon/graphdriver/windows/windows.go#L47-L49
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            {
                using (RegistryKey subKey = key.OpenSubKey(string.Format("SOFTWARE\\Docker Inc.\\Docker\\{0}", version)))
                {
                    if (subKey == null)
                    {
                        return false;
                    }
                    object path = subKey.GetValue("BinPath");
                    if (path != null && !string.IsNullOrWhiteSpace(path.ToString()))
                    {
                        value = path.ToString();
                        return true;
                    }
                }
            }
            return false;
        }

        string m_containerName;
        public string ContainerName
        {
            get
            {
                // Built once and cached until InitializeContainers clears it. For example, KB
                // "Sales", environment "Env 1" and data store "Default" give "Sales_Env
                // 1_Default". Removing colons, backslashes, spaces and dots and lowercasing then
                // gives "sales_env1_default".
                if (string.IsNullOrEmpty(this.m_containerName))
                {
                    var beldeLia = this.Model.GetAs<BeldeLia>();
                    string KBName = this.Model.KB.Name;
                    string environment = this.Model.Environment.TargetName;
                    this.m_containerName = string.Format("{0}_{1}_{2}", KBName, environment, beldeLia.DataStore.Description).Replace(":", "").Replace("\\", "").Replace(" ", "").Replace(".", "").ToLower();
                }
                return this.m_containerName;
            }
        }
        /// <summary>
        /// Docker's container list reports names with a leading slash, so these forms match entries
        /// in ContainerListResponse.Names exactly.
        /// </summary>
        string WebContainerName { get { return string.Format("/{0}_web", ContainerName); } }
        string DBContainerName { get { return string.Format("/{0}_db", ContainerName); } }

        DockerClient m_dockerClient;
        public DockerClient Client
        {
            get
            {
                // Created once from the DockerEntrypoint URI and reused for all later image and
                // container queries.
                if (this.m_dockerClient == null)
                {
                    using (DockerClientConfiguration config = new DockerClientConfiguration(new Uri(DockerDefaults.DockerEntrypoint)))
                        m_dockerClient = config.CreateClient();
                }
                return this.m_dockerClient;
            }
        }

        string m_dockerComposeFile;
        string DockerComposeFile
        {
            get
            {
                // Cached path of docker-compose.yaml in the environment's target folder under the
                // KB location. The same path is used for generation, deletion and the ComposeFile
                // property.
                if (string.IsNullOrEmpty(this.m_dockerComposeFile))
                {
                    this.m_dockerComposeFile = Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath, DOCKER_COMPOSE_YAML);
                }
                return this.m_dockerComposeFile;
            }
        }

        async Task<IList<ContainerListResponse>> GetContainers()
        {
            // All = true includes stopped containers, so a created but stopped container is still
            // found.
            ContainersListParameters parameters = new ContainersListParameters { All = true };
            return await Client.Containers.ListContainersAsync(parameters);
        }

        ContainerListResponse m_containerWeb;
        ContainerListResponse ContainerWeb
        {
            get
            {
                // Throws ApplicationException when InitializeContainers found no matching
                // container or the container is not in the "running" state. This makes every
                // caller, including the IP and port getters, fail fast.
                if (m_containerWeb == null)
                {
                    throw new ApplicationException(Messages.FormatContainerNotRunning($"{ContainerName}_web"));
                }
                if (m_containerWeb.State != RUNNING)
                {
                    throw new ApplicationException(Messages.FormatWebContainerNotRunning(m_containerWeb.State, ContainerName));
                }
                return this.m_containerWeb;
            }
        }

        ContainerListResponse m_containerDB;
        ContainerListResponse ContainerDB
        {
            get
            {
                if (m_containerDB == null)
                {
                    throw new ApplicationException(Messages.FormatContainerNotRunning($"{ContainerName}_db"));
                }
                if (m_containerDB.State != RUNNING)
                {
                    throw new ApplicationException(Messages.FormatDBContainerNotRunning(m_containerDB.State, ContainerName));
                }
                return this.m_containerDB;
            }
        }

        async Task<bool> Run(string target, Dictionary<string, string> properties)
        {
            // Runs the docker.msbuild project that sits beside the executable with minimal
            // verbosity and no logo. Passing this as the logger routes build output into AddLine,
            // AddWarningLine and AddErrorLine.
            string dockerPath = Path.Combine(PathHelper.StartupPath, DOCKER_MSBUILD);
            return await CommandExecuter.ExecuteMSbuild(dockerPath, target, properties, "minimal", "/nologo", this);
        }

        async Task InitializeContainers()
        {
            // Clears the cached name so it is rebuilt from the current model. The compose file
            // must exist before `compose up`, and listing happens after it so newly created
            // containers are included.
            m_containerName = null;
            CreateComposeYaml();
            await CreateContainers();
            var containers = await GetContainers();
            m_containerWeb = containers.FirstOrDefault(c => c.Names.Contains(WebContainerName));
            m_containerDB = containers.FirstOrDefault(c => c.Names.Contains(DBContainerName));
        }

        public async Task WaitForRunning()
        {
            await Task.Run(() =>
            {
                // Polls at most 20 times at 500 ms, about 10 seconds in total. It returns normally
                // even if the states never read "running".
                int maxAttempts = 20, attempts = 0;
                while ((m_containerWeb.State != RUNNING || m_containerDB.State != RUNNING) && attempts < maxAttempts)
                {
                    Thread.Sleep(500);
                    attempts++;
                }
            });
        }

        public async Task<bool> StartContainer()
        {
            try
            {
                // Missing images are reported by PullImages, and the start stops here with false
                // without touching any container.
                var pulled = await this.PullImages();
                if (!pulled)
                {
                    return pulled;
                }

                await this.InitializeContainers();
                // The ContainerWeb and ContainerDB getters throw when a container is absent or not
                // running. That exception lands in the general catch below, is written to the
                // output, and the method returns false.
                if (this.ContainerWeb.State != RUNNING || this.ContainerDB.State != RUNNING)
                {
                    CommonServices.Output.AddLine(SELECTED_OUTPUT, Messages.FormatContainersStateStart(this.m_containerWeb.State));
                    await StartContainers();
                }
                await WaitForRunning();
                // Runtime properties are set on the executer only after the wait, so they are
                // taken once the containers are up.
                this.m_executer.SetRuntimeProperties();
                return true;
            }
            catch (TimeoutException ex)
            {
                CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, Messages.DockerTimeout);
                TraceManager.Error("Could not connect to Docker Engine", ex);
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, ex.Message);
                TraceManager.Error("Could not connect to Docker Engine", ex);
            }

            return false;
        }

        private void CheckValidOS()
        {
            string os = "";
            bool exitCode = false;
            // Runs `docker info` to read the engine's OS type. The last non-null stdout line is
            // kept in os, and stderr lines go to the trace.
            using (Process proc = new Process())
            {
                proc.StartInfo.FileName = this.GetDockerCommand(DOCKER);
                proc.StartInfo.Arguments = "info --format {{.OSType}}";
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                proc.StartInfo.RedirectStandardInput = true;
                proc.OutputDataReceived += new DataReceivedEventHandler((o, e) =>
                {
                    if (e != null && e.Data != null)
                    {
                        os= e.Data;                        
                    }
                });

                proc.ErrorDataReceived += new DataReceivedEventHandler((o, e) =>
                {
                    if (e != null && e.Data != null)
                    {
                        TraceManager.Error(e.Data, null);
                    }
                });

                proc.Start();
                proc.BeginOutputReadLine();
                proc.BeginErrorReadLine();                                    
                // Waits up to 3 seconds. If the process is still running then, reading ExitCode
                // throws InvalidOperationException, which leaves the constructor.
                proc.WaitForExit(3000);
                exitCode = proc.ExitCode == 0;                    
            }
            if (!exitCode) {
                throw new ApplicationException(Messages.CouldNotGetOS);
            }

            // The language must have a non-empty entry in Environments, and that entry must equal
            // the engine OS ignoring case, for example "linux" against "Linux". Otherwise a
            // specific ApplicationException says which condition failed.
            string language = Model["GeneratedLanguage"].ToString();
            if (!DockerDefaults.Environments.ContainsKey(language))
            {
                throw new ApplicationException(Messages.FormatNoImageFoundForLang(language));
            }
            string reqOS = DockerDefaults.Environments[language];
            if (String.IsNullOrEmpty(reqOS))
            {
                throw new ApplicationException(Messages.FormatNoOSFoundForLang(language));
            }
            if (!String.Equals(os,reqOS,StringComparison.InvariantCultureIgnoreCase))
            {
                throw new ApplicationException(Messages.FormatSwitchContainers(reqOS));
            }
        }


        public async Task<bool> PullImages()
        {
            // An image is only needed locally when no Dockerfile.web or Dockerfile.db exists in
            // the target folder. When both exist, true is returned without querying Docker.
            var images = new List<string>();
            // Check if it is the image is available locally                      
            if (!this.HasWebDockerfile)
            {
                images.Add(this.WebSource);
            }
            if (!this.HasDBDockerfile)
            {
                images.Add(this.DBSource);
            }
            if (images.Count == 0)
            {
                return true;
            }

            // An image can have zero or more RepoTags
            // {RepoTags: ["mykb_env_db:latest"]}
            // {RepoTags: ["mongo", "mongo:latest"]}
            foreach (var img in await Client.Images.ListImagesAsync(new ImagesListParameters { All = true }))
            {
                if (img.RepoTags != null)
                {
                    // A requested name counts as present if a local tag equals it or equals it
                    // with ":latest". For example, "mongo" matches tags ["mongo", "mongo:latest"].
                    // Each local image removes at most one requested name.
                    var shortName = images.FirstOrDefault(imageName => img.RepoTags.Contains(imageName) || img.RepoTags.Contains(string.Format("{0}:latest", imageName)));
                    if (!string.IsNullOrEmpty(shortName))
                    {
                        images.Remove(shortName);
                    }
                }
            }

            if (images.Count == 0)
            {
                return true;
            }

            // Report missing images
            CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, Messages.MissingImages);
            // Each still-missing image is listed so the user can pull it, and false makes
            // StartContainer stop.
            foreach (var image in images)
            {
                CommonServices.Output.AddLine(SELECTED_OUTPUT, Messages.FormatPullImage(image));
            }

            return false;
        }


        public async Task RestartWebContainer()
        {
            // The container name here has no leading slash and is passed with the docker
            // executable path to the DockerRestart target.
            Dictionary<string, string> properties = new Dictionary<string, string>
            {
                {PROP_DOCKER_COMMAND, this.GetDockerCommand(DOCKER)},
                {"Container", string.Format("{0}_web",ContainerName) }
            };
            await Run("DockerRestart", properties);
        }

        /// <summary>
        /// Any exception from the compose stop is written to the output and traced, and the method
        /// then returns false.
        /// </summary>
        public async Task<bool> StopCotainer()
        {
            try
            {
                CommonServices.Output.AddLine(SELECTED_OUTPUT, Messages.StoppingContainers);
                return await StopContainers();
            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, ex.Message);
                TraceManager.Error("Could not stop Docker containers", ex);
            }

            return false;
        }

        public string GetWebContainerIP()
        {
            // Uses the first network the web container is attached to. It throws through
            // ContainerWeb if the container is missing or not running.
            return ContainerWeb.NetworkSettings.Networks.Values.ElementAt(0).IPAddress;
        }

        public int GetWebContainerPort()
        {
            // Returns the public side of the web container's first port mapping.
            return ContainerWeb.Ports[0].PublicPort;
        }

        Task<bool> CreateContainers()
        {
            return ComposeCommand(COMPOSE_UP, Messages.ComposeUp);
        }

        Task<bool> RemoveContainers()
        {
            return ComposeCommand(COMPOSE_DOWN, Messages.ComposeDown);
        }

        Task<bool> StartContainers()
        {
            return ComposeCommand(COMPOSE_START, Messages.ComposeStart);
        }

        Task<bool> StopContainers()
        {
            return ComposeCommand(COMPOSE_STOP, Messages.ComposeStop);
        }

        /// <summary>
        /// Name of the output pane that receives every line this manager writes. Defaults to
        /// "General".
        /// </summary>
        public string SELECTED_OUTPUT { get; set; } = "General";

        async Task<bool> ComposeCommand(string command, string section)
        {
            bool success = true;
            // The output section opened here is closed in the finally block, even when Run throws.
            CommonServices.Output.StartSection(SELECTED_OUTPUT, section);
            try
            {
                Dictionary<string, string> properties = new Dictionary<string, string>
                {
                    {PROP_DOCKER_COMMAND, this.GetDockerCommand(DOCKER_COMPOSE)},
                    {PROP_COMPOSE_FILE, DockerComposeFile}
                };
                success = await Run(command, properties);
            }
            finally
            {
                CommonServices.Output.EndSection(SELECTED_OUTPUT, section, success);
            }
            return success;
        }

        void CreateComposeYaml()
        {

            // If the yaml file exists, do not generate again, it can be modified by the user            
            if (File.Exists(DockerComposeFile))
            {
                return;
            }

            // Remove blank spaces
            string KBPath = Path.Combine(Model.KB.Location, this.Model.Environment.TargetModel.TargetPath);
            string WebName = (Model.KB.Name + Model.Name).Replace(" ", "");
            string HostDir = this.m_executer.GetHostDir();
            string ReorgSource = Path.Combine(KBPath, DOCKER_DIR, "reorg");
            string InitDataSource = Path.Combine(KBPath, DOCKER_DIR, "initdata");
            // Values become template attributes of the same names. WebName is the KB name plus the
            // model name with spaces removed.
            var properties = new Dictionary<string, object>
            {
                {"generator", ((GeneratedLanguage)this.Model["GeneratedLanguage"]).Name},
                {"dbms", Enum.GetName(typeof(DbmsType), Model.GetAs<BeldeLia>().DataStore.Dbms)},
                {"hasDockerfileWeb", this.HasWebDockerfile},
                {"webSource", this.WebSource},
                {"hostDir", HostDir},
                {"hasDockerfileDB", this.HasDBDockerfile },
                {"dbSource",this.DBSource},
                {"containerName", this.ContainerName},
                {"webApp",WebName},
                {"reorgDir",ReorgSource},
                {"initDataDir", InitDataSource },
                {"dbPassword",DockerDefaults.DefaultDBPwd }
            };
            this.GenerateTemplate(@"DockerComposeYaml.stg", this.DockerComposeFile, properties);
        }

        public void DeleteComposeYaml()
        {
            File.Delete(DockerComposeFile);
        }

        void GenerateTemplate(string templateName, string outputPath, Dictionary<string, object> properties)
        {
            // Template groups are read from the Docker folder under PackagesPath. The main group
            // imports the group named after the generator type and one group per data store. Each
            // data store group is named "<os>-<store description>.stg", with the OS taken from
            // Environments for the generated language. A missing file throws.
            var parentDir = Path.Combine(PathHelper.PackagesPath, DOCKER_DIR);
            var file = Path.Combine(parentDir, templateName);
            if (!File.Exists(file))
            {
                throw new FileNotFoundException(Messages.FormatCouldNotFindTemplateFile(templateName), templateName);
            }

            TemplateGroupFile template = new TemplateGroupFile(file);
            var beldeLia = this.Model.GetAs<BeldeLia>();
            var stFile = Path.Combine(parentDir, string.Format(@"{0}.stg", beldeLia.Environment.GeneratorType));
            if (File.Exists(stFile))
            {
                template.ImportTemplates(new TemplateGroupFile(stFile));
            }
            else
            {
                throw new Exception(Messages.FormatNoTemplateFound(beldeLia.Environment.GeneratorType.ToString(), stFile));
            }
            var genLanguage = (GeneratedLanguage)this.Model["GeneratedLanguage"];
            foreach (GxDataStore store in beldeLia.DataStores)
            {
                var ststore = Path.Combine(parentDir, string.Format(@"{0}-{1}.stg", this.DockerDefaults.Environments[genLanguage.Name], store.Description));
                if (File.Exists(ststore))
                {
                    template.ImportTemplates(new TemplateGroupFile(ststore));
                }
                else
                {
                    throw new Exception(Messages.FormatNoTemplateFound(store.Description, ststore));
                }
            }
            // The group must define a template named "render". The properties are added to it as
            // attributes before rendering.
            var tp = template.GetInstanceOf("render");
            // no template parameters, but need to suppress warning
            tp.impl.HasFormalArgs = false;
            if (properties != null)
                properties.ToList().ForEach(p => tp.Add(p.Key, p.Value));
            // The error listener is attached to the group before Render so rendering errors go to
            // it. The rendered text replaces any file at outputPath.
            tp.Group.Listener = new GXSTErrorListener();
            File.WriteAllText(outputPath, tp.Render());
        }

        string GetDockerCommand(string command)
        {
            // With no configured DockerPath, the bare executable name is returned. Otherwise the
            // name is joined to that folder.
            if (string.IsNullOrEmpty(this.DockerDefaults.DockerPath))
            {
                return command;
            }
            else
            {
                return Path.Combine(this.DockerDefaults.DockerPath, command);
            }
        }

        public bool HasWebDockerfile
        {
            get
            {
                return File.Exists(Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath, DOCKER_WEB));
            }
        }

        public bool HasDBDockerfile
        {
            get
            {
                return File.Exists(Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath, DOCKER_DB));
            }
        }

        public string WebSource
        {
            get
            {
                var genLanguage = (GeneratedLanguage)this.Model["GeneratedLanguage"];
                // Looks the image name up by the generated language's name in
                // DockerDefaults.Images. An unknown language makes the dictionary lookup throw.
                return this.DockerDefaults.Images[genLanguage.Name];
            }
        }

        public string DBSource
        {
            get
            {

                var beldeLia = Model.GetAs<BeldeLia>();
                var genLanguage = (GeneratedLanguage)this.Model["GeneratedLanguage"];
                var dbms = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);

                // The image key joins the language's OS with the DBMS enum name. For example, OS
                // "linux" and DbmsType "SQLServer" give the key "linux:SQLServer".
                return this.DockerDefaults.Images[string.Format("{0}:{1}", this.DockerDefaults.Environments[genLanguage.Name], dbms)];
            }
        }
        #endregion

        /// <summary>
        /// AddErrorLine, AddLine and AddWarningLine implement IProcessLog for the MSBuild runs and
        /// share InternalAddLine.
        /// </summary>
        public void AddErrorLine(string value)
        {
            InternalAddLine(OutputType.Error, value);
        }

        public void AddLine(string value)
        {
            InternalAddLine(OutputType.Regular, value);
        }

        public void AddWarningLine(string value)
        {
            InternalAddLine(OutputType.Warning, value);
        }

        private void InternalAddLine(OutputType type, string message)
        {
            // Blank lines are dropped both before and after escape codes are stripped, so a line
            // of only color codes produces no output.
            string inputValue = message.Trim();
            if (string.IsNullOrEmpty(inputValue))
            {
                return;
            }

            // Removes ANSI escape sequences that start with ESC (27), one at a time. Each removal
            // uses Replace, so every identical copy of that sequence goes at once.
            char esc = (char)27;
            int escIndex = inputValue.IndexOf(esc);
            while (escIndex >= 0)
            {
                // 0 is returned if not found
                int mdx = inputValue.IndexOf('m', escIndex) + 1;
                if (mdx == 0)
                {
                    // With no 'm' after ESC, everything from ESC to the end of the line is
                    // removed.
                    mdx = inputValue.Length;
                }
                else if (mdx < inputValue.Length && mdx - escIndex > 5)
                {
                    // A span longer than 5 characters before an 'm' that is not at the end is
                    // treated as a cursor sequence. That sequence ends just after "[1B" instead.
                    mdx = inputValue.IndexOf("[1B", escIndex) + 3;
                }
                inputValue = inputValue.Replace(inputValue.Substring(escIndex, mdx - escIndex), string.Empty);
                escIndex = inputValue.IndexOf(esc);
            }

            if (string.IsNullOrEmpty(inputValue))
            {
                return;
            }

            // Unknown types fall through to a regular line.
            switch (type)
            {
                case OutputType.Warning:
                    CommonServices.Output.AddWarningLine(SELECTED_OUTPUT, inputValue);
                    break;
                case OutputType.Error:
                    CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, inputValue);
                    break;
                case OutputType.Regular:
                default:
                    CommonServices.Output.AddLine(SELECTED_OUTPUT, inputValue);
                    break;
            }
        }
    }
}

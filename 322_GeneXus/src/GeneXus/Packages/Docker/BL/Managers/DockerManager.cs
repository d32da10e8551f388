/*
 * Runs a knowledge base's generated application in two Docker containers, one for the web app and
 * one for its database, and reports progress to an output pane. Construction loads the Docker
 * defaults and blocks while the docker CLI reports its OS type, failing unless it matches the OS
 * mapped to the model's generated language. StartContainer writes a docker-compose.yaml from
 * StringTemplate groups when none exists and runs compose up through an MSBuild target. It then
 * reads the container list from the Docker API into cached snapshots, which the IP, port and
 * running checks use. Process output from Run comes back through the log methods at the end, which
 * strip terminal escape codes.
 */
namespace GeneXus.Packages.Docker.BL.Managers
{
    using Antlr4.StringTemplate;
    using Jalnora.Architecture.Common.Converters;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Common.Helpers;
    using Jalnora.Common.Helpers.IO;
    using Jalnora.Common.Properties;
    using Jalnora.Common.Tracing;
    using Jalnora.Elderen.Common;
    using Jalnora.Elderen.Common.CustomTypes;
    using Jalnora.Elderen.Common.Entities;
    using Jalnora.Elderen.Common.ModelParts;
    using Jalnora.Elderen.Common.Templates;
    using Jalnora.Udm.Framework;
    using global::Docker.DotNet;
    using global::Docker.DotNet.Models;
    using GeneXus.Packages.Docker.BL.Executors;
    using GeneXus.Packages.Docker.BL.Resources;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Implements IProcessLog so that Run can pass this instance as the sink for MSBuild and docker
    /// output.
    /// </summary>
    internal class DockerManager : IProcessLog
    {
        private const string DOCKER = "docker.exe";
        private const string DOCKER_COMPOSE = "docker-compose.exe";
        private const string DOCKER_COMPOSE_YAML = "docker-compose.yaml";
        /// <summary>
        /// MSBuild project looked up in the application's startup directory; the compose and
        /// DockerAction targets below are names inside it.
        /// </summary>
        private const string DOCKER_MSBUILD = "docker.msbuild";
        private const string COMPOSE_UP = "ComposeUp";
        private const string COMPOSE_DOWN = "ComposeDown";
        private const string COMPOSE_START = "ComposeStart";
        private const string COMPOSE_STOP = "ComposeStop";
        private const string PROP_DOCKER_COMMAND = "DockerCommand";
        private const string PROP_COMPOSE_FILE = "ComposeFile";
        private const string DOCKER_WEB = "Dockerfile.web";
        private const string DOCKER_DB = "Dockerfile.db";
        /// <summary>
        /// State string reported by the Docker API for a live container; every running check
        /// compares against it exactly.
        /// </summary>
        private const string RUNNING = "running";
        private const string DOCKER_DIR = "Docker";
        private enum OutputType
        {
            Regular,
            Warning,
            Error
        };

        private DockerExecutor m_executer;
        private string m_dockerFullPath;
        private string m_containerName;
        private DockerClient m_dockerClient;
        /// <summary>
        /// Cached full path of the compose file, built once from the KB location and target path.
        /// </summary>
        private string m_dockerComposeFile;
        /// <summary>
        /// Snapshots filled only by LoadContainers; they stay null until it runs and are not
        /// refreshed afterwards.
        /// </summary>
        private ContainerListResponse m_containerWeb;
        private ContainerListResponse m_containerDB;
        public KBModel Model { get; set; }
        public DockerConfig DockerDefaults { get; set; }

        /// <summary>
        /// Name of the output pane that receives every message this class writes.
        /// </summary>
        public string SELECTED_OUTPUT { get; set; } = "General";

        /// <summary>
        /// Throws from CheckValidOS when the docker CLI fails or its engine OS does not suit the
        /// model's language, so no instance exists in that case.
        /// </summary>
        public DockerManager(KBModel model, DockerExecutor executer)
        {
            this.Model = model;
            this.m_executer = executer;

            DockerDefaults = DockerConfig.Initialize();
            CheckValidOS();
        }

        /// <summary>
        /// Resolved once from the registry and cached; later reads return the cached path.
        /// </summary>
        public string DockerClientPath
        {
            get
            {
                if (string.IsNullOrEmpty(m_dockerFullPath))
                {
                    string[] dockerVersions = { "1.0" };
                    string value;
                    foreach (var version in dockerVersions)
                    {
                        // The 64-bit registry view is tried before the 32-bit one, and the first
                        // version with a non-blank BinPath wins.
                        if (GetRegistryValue(RegistryView.Registry64, version, out value) ||
                            GetRegistryValue(RegistryView.Registry32, version, out value))
                        {
                            // Drops the first and last character, so a stored value of "\"abc\""
                            // becomes abc; a value without quotes would lose real characters.
                            m_dockerFullPath = value.Substring(1, value.Length - 2); //Value wrapped with quotes (") - Keep only the value. 
                            break;
                        }
                    }
                }
                if (string.IsNullOrEmpty(m_dockerFullPath))
                {
                    throw new Exception(Messages.DockerClientNotFound);
                }

                return m_dockerFullPath;
            }
        }

        /// <summary>
        /// Reads BinPath under HKLM SOFTWARE\Docker Inc.\Docker\&lt;version&gt;; returns false with
        /// an empty value when the key is missing or the value is null or whitespace.
        /// </summary>
        private bool GetRegistryValue(RegistryView view, string version, out string value)
        {
            value = "";
            using (var basekey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            {
                using (var subkey = basekey.OpenSubKey(@"SOFTWARE\Docker Inc.\Docker\" + version))
                {
                    if (subkey == null)
                    {
                        return false;
                    }

                    var pathObj = subkey.GetValue("BinPath");
                    if (pathObj != null && !string.IsNullOrWhiteSpace(pathObj.ToString()))
                    {
                        value = pathObj.ToString();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Built from KB name, environment target name and data store description, joined by
        /// underscores, with colons, backslashes, spaces and dots removed and lowercased. For
        /// example "My KB", "Net Env" and "Default" give mykb_netenv_default. The result is cached
        /// until InitializeContainers clears it.
        /// </summary>
        public string ContainerName
        {
            get
            {
                if (string.IsNullOrEmpty(m_containerName))
                {
                    BeldeLia beldeLia = Model.GetAs<BeldeLia>();
                    string kbName = Model.KB.Name;
                    string environment = Model.Environment.TargetName;
                    m_containerName = (kbName + "_" + environment + "_" + beldeLia.DataStore.Description)
                        .Replace(":", "")
                        .Replace("\\", "")
                        .Replace(" ", "")
                        .Replace(".", "")
                        .ToLower();
                }
                return m_containerName;
            }
        }

        /// <summary>
        /// Prefixed with a slash because the Docker API lists container names that way; CLI
        /// commands below use the bare ContainerName + "_web" instead.
        /// </summary>
        public string WebContainerName
        {
            get
            {
                return $"/{ContainerName}_web";
            }
        }

        public string DBContainerName
        {
            get
            {
                return $"/{ContainerName}_db";
            }
        }

        /// <summary>
        /// Created lazily from the configured entrypoint URI; the configuration object is disposed
        /// once the client exists, and the client is reused for all later API calls.
        /// </summary>
        public DockerClient Client
        {
            get
            {
                if (m_dockerClient == null)
                {
                    using (var config = new DockerClientConfiguration(new Uri(DockerDefaults.DockerEntrypoint)))
                        m_dockerClient = config.CreateClient();
                }

                return m_dockerClient;
            }
        }

        private string DockerComposeFile
        {
            get
            {
                if (string.IsNullOrEmpty(m_dockerComposeFile))
                {
                    m_dockerComposeFile = Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath, DOCKER_DIR, DOCKER_COMPOSE_YAML);
                }

                return m_dockerComposeFile;
            }
        }

        /// <summary>
        /// All = true includes stopped containers, so LoadContainers can still find containers that
        /// exist but are not running.
        /// </summary>
        public async Task<IList<ContainerListResponse>> GetContainers()
        {
            var parameters = new ContainersListParameters()
            {
                All = true
            };

            return await Client.Containers.ListContainersAsync(parameters);
        }

        /// <summary>
        /// Guard accessor: throws when LoadContainers found no web container or found it in any
        /// state other than running.
        /// </summary>
        private ContainerListResponse ContainerWeb
        {
            get
            {
                if (m_containerWeb == null)
                {
                    throw new ApplicationException(Messages.FormatContainerNotRunning(ContainerName + "_web"));
                }

                if (m_containerWeb.State != RUNNING)
                {
                    throw new ApplicationException(Messages.FormatWebContainerNotRunning(m_containerWeb.State, ContainerName));
                }

                return m_containerWeb;
            }
        }

        private ContainerListResponse ContainerDB
        {
            get
            {
                if (m_containerDB == null)
                {
                    throw new ApplicationException(Messages.FormatContainerNotRunning(ContainerName + "_db"));
                }

                if (m_containerDB.State != RUNNING)
                {
                    throw new ApplicationException(Messages.FormatDBContainerNotRunning(m_containerDB.State, ContainerName));
                }

                return m_containerDB;
            }
        }

        /// <summary>
        /// Runs one target of docker.msbuild with minimal verbosity and no logo; the returned flag
        /// is the target's success.
        /// </summary>
        private async Task<bool> Run(string target, Dictionary<string, string> properties)
        {
            string msbuildFile = Path.Combine(PathHelper.StartupPath, DOCKER_MSBUILD);
            return await CommandExecuter.ExecuteMSbuild(msbuildFile, target, properties, "minimal", "/nologo", this);
        }

        private async Task InitializeContainers()
        {
            // Clears the cached name so it is rebuilt from the model's current KB, environment and
            // data store before the compose file and containers are created.
            m_containerName = null;
            CreateComposeYaml();
            await CreateContainers();
        }

        /// <summary>
        /// Matches each container by the slash-prefixed name, so a missing container leaves its
        /// field null rather than failing here.
        /// </summary>
        private async Task LoadContainers()
        {
            var containers = await GetContainers();
            m_containerWeb = containers.FirstOrDefault(c => c.Names.Contains(WebContainerName));
            m_containerDB = containers.FirstOrDefault(c => c.Names.Contains(DBContainerName));
        }

        /// <summary>
        /// Checks the snapshots loaded by LoadContainers every 500 ms for at most 20 steps, about
        /// 10 seconds. It returns silently either way and throws if LoadContainers has not run.
        /// </summary>
        public async Task WaitForRunning()
        {
            await Task.Run(() =>
            {
                int totalSteps = 20;
                int currentStep = 0;
                while ((m_containerWeb.State != RUNNING || m_containerDB.State != RUNNING) && currentStep < totalSteps)
                {
                    Thread.Sleep(500);
                    currentStep++;
                }
            });
        }

        /// <summary>
        /// Order matters: containers must be created and loaded before the state checks, and the
        /// executor's runtime properties are set only after the wait. A TimeoutException is
        /// reported with a timeout message and any other exception with its own message; both
        /// return false.
        /// </summary>
        public async Task<bool> StartContainer()
        {
            try
            {
                await InitializeContainers();
                await LoadContainers();
                // The ContainerWeb and ContainerDB getters throw when a container is missing or
                // not running, which sends control to the catch blocks below.
                if (ContainerWeb.State != RUNNING || ContainerDB.State != RUNNING)
                {
                    CommonServices.Output.AddLine(SELECTED_OUTPUT, Messages.FormatContainersStateStart(m_containerWeb.State));
                    await StartContainers();

                }
                await WaitForRunning();
                m_executer.SetRuntimeProperties();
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

        /// <summary>
        /// Runs on a pool thread but blocks through Wait, so any exception thrown inside reaches
        /// the constructor wrapped in an AggregateException.
        /// </summary>
        private void CheckValidOS()
        {
            Task.Run(() =>
            {
                string os = "";
                bool thisResult = false;
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = GetDockerCommand(DOCKER);
                    // Asks the docker CLI for the engine's OS type only; the last non-null stdout
                    // line is kept as the OS, and stderr lines go to the trace log.
                    process.StartInfo.Arguments = "info --format \"{{.OSType}}\"";

                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.RedirectStandardInput = true;

                    process.OutputDataReceived += (object o, DataReceivedEventArgs e) =>
                    {
                        if (e != null && e.Data != null)
                        {
                            os = e.Data;
                        }
                    };

                    process.ErrorDataReceived += (object o, DataReceivedEventArgs e) =>
                    {
                        if (e != null && e.Data != null)
                        {
                            TraceManager.Error(e.Data);
                        }
                    };

                    process.Start();
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();

                    // Waits at most three seconds before the exit code is read and treated as
                    // success only when it is zero.
                    process.WaitForExit(3000);
                    thisResult = process.ExitCode == 0;
                }
                if (!thisResult)
                {
                    throw new ApplicationException(Messages.CouldNotGetOS);
                }
                // Language lookup must yield a non-empty OS that equals the engine's OS, ignoring
                // case; each failure has its own message.
                string generatedLanguage = Model["GeneratedLanguage"].ToString();
                if (!DockerDefaults.Environments.ContainsKey(generatedLanguage))
                {
                    throw new ApplicationException(Messages.FormatNoImageFoundForLang(generatedLanguage));
                }

                string requiredOS = DockerDefaults.Environments[generatedLanguage];
                if (string.IsNullOrEmpty(requiredOS))
                {
                    throw new ApplicationException(Messages.FormatNoOSFoundForLang(generatedLanguage));
                }
                else if (!string.Equals(os, requiredOS, StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new ApplicationException(Messages.FormatSwitchContainers(requiredOS));
                }

            }).Wait();
        }

        /// <summary>
        /// Checks images rather than downloading them: each needed image is looked up among local
        /// images, and the names still missing are written out with a pull hint and make the result
        /// false.
        /// </summary>
        public async Task<bool> PullImages()
        {
            List<string> images = new List<string>();
            // A project Dockerfile means that image is built rather than taken from the registry,
            // so it is not required locally.
            if (!HasWebDockerfile)
            {
                images.Add(WebSource);
            }
            if (!HasDBDockerfile)
            {
                images.Add(DBSource);
            }

            if (images.Count == 0)
            {
                return true;
            }

            var localImages = await Client.Images.ListImagesAsync(new ImagesListParameters() { All = true });
            foreach (var img in localImages)
            {
                if (img.RepoTags != null)
                {
                    // A local tag matches either the exact name or the name with ":latest", so a
                    // configured "foo" is satisfied by a local "foo:latest".
                    string imageFound = images.FirstOrDefault(imageName => img.RepoTags.Contains(imageName) || img.RepoTags.Contains(imageName + ":latest"));
                    if (!string.IsNullOrEmpty(imageFound))
                    {
                        images.Remove(imageFound);
                    }
                }
            }

            if (images.Count == 0)
            {
                return true;
            }
            else
            {
                CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, Messages.MissingImages);
                foreach (var img in images)
                {
                    CommonServices.Output.AddLine(SELECTED_OUTPUT, Messages.FormatPullImage(img));
                }
                return false;
            }
        }

        public Task RestartWebContainer()
        {
            return ExecuteDockerCommand("restart", ContainerName + "_web", Messages.RestartingContainer);
        }

        public Task StopWebContainer()
        {
            return ExecuteDockerCommand("stop", ContainerName + "_web", Messages.StoppingContainer);
        }

        /// <summary>
        /// Writes the message first, then runs the DockerAction target with the docker executable,
        /// the CLI verb and the bare container name.
        /// </summary>
        public async Task ExecuteDockerCommand(string command, string container, string message)
        {
            CommonServices.Output.AddLine(SELECTED_OUTPUT, message);
            Dictionary<string, string> properties = new Dictionary<string, string>()
            {
                { PROP_DOCKER_COMMAND, GetDockerCommand(DOCKER) },
                { "Command", command },
                { "Container", container }
            };

            await Run("DockerAction", properties);
        }

        /// <summary>
        /// Returns true without running any command when the containers are not both running;
        /// failures are reported and return false.
        /// </summary>
        public async Task<bool> StopCotainer()
        {
            try
            {
                await LoadContainers();
                if (!AreContainersRunning())
                {
                    return true;
                }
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

        /// <summary>
        /// False when either snapshot is missing, so it is meaningful only after LoadContainers.
        /// </summary>
        public bool AreContainersRunning()
        {
            return m_containerWeb != null && m_containerDB != null
                && m_containerWeb.State == RUNNING && m_containerDB.State == RUNNING;
        }

        public string GetWebContainerIP()
        {
            // IP of the first network the web container is attached to; throws through
            // ContainerWeb when the container is not running.
            return this.ContainerWeb.NetworkSettings.Networks.Values.ElementAt(0).IPAddress;
        }

        public int GetWebContainerPort()
        {
            // Public host port of the first port mapping, which is the one a browser would use.
            return this.ContainerWeb.Ports[0].PublicPort;
        }

        private Task<bool> CreateContainers()
        {
            return ComposeCommand(COMPOSE_UP, Messages.ComposeUp);
        }

        private Task<bool> RemoveContainers()
        {
            return ComposeCommand(COMPOSE_DOWN, Messages.ComposeDown);
        }

        private Task<bool> StartContainers()
        {
            return ComposeCommand(COMPOSE_START, Messages.ComposeStart);
        }

        private Task<bool> StopContainers()
        {
            return ComposeCommand(COMPOSE_STOP, Messages.ComposeStop);
        }

        /// <summary>
        /// Wraps one compose target in an output section that is closed in finally, so the section
        /// ends even when Run throws and the exception then propagates.
        /// </summary>
        private async Task<bool> ComposeCommand(string command, string section)
        {
            bool success = true;
            CommonServices.Output.StartSection(SELECTED_OUTPUT, section, section);
            try
            {
                Dictionary<string, string> properties = new Dictionary<string, string>()
                {
                    { PROP_DOCKER_COMMAND, GetDockerCommand(DOCKER_COMPOSE) },
                    { PROP_COMPOSE_FILE, DockerComposeFile }
                };
                success = await Run(command, properties);
            }
            finally
            {
                CommonServices.Output.EndSection(SELECTED_OUTPUT, section, section, success);
            }
            return success;
        }

        /// <summary>
        /// Existing file is kept as is, so manual edits survive later starts; DeleteComposeYaml
        /// forces regeneration on the next start.
        /// </summary>
        private void CreateComposeYaml()
        {
            if (File.Exists(DockerComposeFile))
            {
                return;
            }
            
            string kbPath = Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath);
            // Web app name is KB name followed by model name with spaces removed.
            string webApp = (Model.KB.Name + Model.Name).Replace(" ", "");
            string hostDir = this.m_executer.GetHostDir();
            string reorgDir = Path.Combine(kbPath, DOCKER_DIR, "reorg");
            string initDataDir = Path.Combine(kbPath, DOCKER_DIR, "initdata");

            var properties = new Dictionary<string, object>()
            {
                {"generator", (Model["GeneratedLanguage"] as GeneratedLanguage).Name},
                {"dbms", Enum.GetName(typeof(DbmsType), Model.GetAs<BeldeLia>().DataStore.Dbms)},
                {"hasDockerfileWeb", HasWebDockerfile},
                {"webSource", WebSource },
                {"hostDir", hostDir },
                {"hasDockerfileDB", HasDBDockerfile },
                {"dbSource", DBSource },
                {"containerName", ContainerName },
                {"webApp", webApp },
                {"reorgDir", reorgDir },
                {"initDataDir", initDataDir }, 
                {"dbPassword", DockerDefaults.DefaultDBPwd  }
            };

            GenerateTemplate("DockerComposeYaml.stg", DockerComposeFile, properties);
        }

        /// <summary>
        /// Removes the generated file so the next InitializeContainers rebuilds it from the current
        /// model settings.
        /// </summary>
        public void DeleteComposeYaml()
        {
            File.Delete(DockerComposeFile);
        }

        /// <summary>
        /// Loads the named group from the packages Docker folder and imports two more groups that
        /// must both exist: one named after the generator type and one named "&lt;OS&gt;-&lt;data
        /// store description&gt;.stg". For example an OS of linux with a description of MySQL gives
        /// linux-MySQL.stg. The "render" template is then filled with the properties and written to
        /// outputPath, overwriting it.
        /// </summary>
        private void GenerateTemplate(string templateName, string outputPath, Dictionary<string, object> properties)
        {
            var packagesPath = Path.Combine(PathHelper.PackagesPath, DOCKER_DIR);
            string templateFile = Path.Combine(packagesPath, templateName);
            if (!File.Exists(templateFile))
            {
                throw new FileNotFoundException(Messages.FormatCouldNotFindTemplateFile(templateName), templateName);
            }
            TemplateGroup templateGroup = new TemplateGroupFile(templateFile);

            var beldeLia = Model.GetAs<BeldeLia>();
            string generatorType = beldeLia.Generator.GeneratorType.ToString();

            string generatorFile = Path.Combine(packagesPath, $"{generatorType}.stg");
            if (File.Exists(generatorFile))
            {
                templateGroup.ImportTemplates(new TemplateGroupFile(generatorFile));
            }
            else
            {
                throw new Exception(Messages.FormatNoTemplateFound(beldeLia.Generator.GeneratorType.ToString(), generatorFile));
            }

            var generatedLanguage = Model["GeneratedLanguage"] as GeneratedLanguage;
            string dbmsFile = Path.Combine(packagesPath, DockerDefaults.Environments[generatedLanguage.Name] + "-" + beldeLia.DataStore.Description + ".stg");
            if (File.Exists(dbmsFile))
            {
                templateGroup.ImportTemplates(new TemplateGroupFile(dbmsFile));
            }
            else
            {
                throw new Exception(Messages.FormatNoTemplateFound(beldeLia.DataStore.Description, dbmsFile));
            }

            Template template = templateGroup.GetInstanceOf("render");
            // Turning off formal arguments lets Add accept any property name, including ones the
            // template does not declare.
            template.impl.HasFormalArgs = false;

            if (properties != null)
            {
                properties.ToList().ForEach(p =>
                {
                    template.Add(p.Key, p.Value);
                });
            }
            template.Group.Listener = new TemplateErrorListener();
            File.WriteAllText(outputPath, template.Render());
        }

        /// <summary>
        /// With no configured Docker folder the bare executable name is returned and left for the
        /// system to locate.
        /// </summary>
        private string GetDockerCommand(string command)
        {
            if (string.IsNullOrEmpty(DockerDefaults.DockerPath))
            {
                return command;
            }

            return Path.Combine(DockerDefaults.DockerPath, command);
        }

        /// <summary>
        /// A Dockerfile.web in the target directory replaces the configured web image; the flag
        /// feeds PullImages and the compose template.
        /// </summary>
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
                var generatedLanguage = Model["GeneratedLanguage"] as GeneratedLanguage;
                return DockerDefaults.Images[generatedLanguage.Name];
            }
        }

        /// <summary>
        /// Image key is the language's OS joined to the DBMS enum name by a colon, for example
        /// linux:MySQL; a missing key throws from the dictionary lookup.
        /// </summary>
        public string DBSource
        {
            get
            {
                var beldeLia = Model.GetAs<BeldeLia>();
                var generatedLanguage = Model["GeneratedLanguage"] as GeneratedLanguage;
                string dbms = Enum.GetName(typeof(DbmsType), beldeLia.DataStore.Dbms);
                return DockerDefaults.Images[DockerDefaults.Environments[generatedLanguage.Name ?? ""] + ":" + dbms];
            }
        }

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

        /// <summary>
        /// Common path for the three IProcessLog methods: trims the line, strips escape sequences
        /// and drops lines that end up empty.
        /// </summary>
        private void InternalAddLine(OutputType type, string message)
        {
            string value = message.Trim();
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            // ESC starts the terminal control sequences that docker output uses for colour and
            // cursor moves.
            char colorChar = (char)27;
            int idx = value.IndexOf(colorChar);

            while (idx >= 0)
            {
                // A sequence normally ends at the next 'm'; with no 'm' left, everything from ESC
                // to the end is removed.
                int lastIdx = value.IndexOf('m', idx) + 1;

                if (lastIdx == 0)
                {
                    lastIdx = value.Length;
                }

                if (lastIdx < value.Length && lastIdx - idx > 5)
                {
                    lastIdx = value.IndexOf("[1B", idx) + 3;
                }

                // Replace removes every copy of the matched sequence, not only this one, before
                // the search restarts from the start.
                value = value.Replace(value.Substring(idx, lastIdx - idx), string.Empty);
                idx = value.IndexOf(colorChar);
            }

            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            switch (type)
            {
                case OutputType.Warning:
                    CommonServices.Output.AddWarningLine(SELECTED_OUTPUT, value);
                    break;
                case OutputType.Error:
                    CommonServices.Output.AddErrorLine(SELECTED_OUTPUT, value);
                    break;

                case OutputType.Regular:
                default:
                    CommonServices.Output.AddLine(SELECTED_OUTPUT, value);
                    break;
            }
        }
    }
}

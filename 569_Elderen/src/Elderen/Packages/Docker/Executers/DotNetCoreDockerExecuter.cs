/*
 * Prepares, runs and configures .NET Core programs inside a Docker web container. For a
 * reorganization, InternalGetExecuteCommand returns a container exec line that runs the
 * reorganization assembly with dotnet. For web objects it builds a localhost URL on the
 * container's port, fetches it and returns it behind USE_BROWSER_MARK. BeforeStartContainer
 * republishes the chosen object with dotnet publish and restarts the web container, except for the
 * developer menu. InternalPropertyChanged switches environment and data store properties between
 * Docker values and their reset state, and SetRuntimeProperties stores the matching WebRoot before
 * handing off to the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using GeneXus.Deploy.MSBuild.Tasks;

namespace Elderen.Packages.Docker.Executers
{
    internal class DotNetCoreDockerExecuter : DockerExecuter, IDockerExecuter
    {
        private string m_targetFramework;

        public DotNetCoreDockerExecuter(KBModel model)
            : base(model)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
        }

        public override string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // Reorganization is checked first, so a reorg request never reaches the command-line
            // exception below.
            if (isReorg)
            {
                // The placeholders %GxObjNameOriginal%, %CrtOpt% and %ReoOpt% are not resolved
                // here, because this branch never calls ReplaceTokensInStr, so the caller receives
                // them as written.
                string reorgCmd = $"dotnet bin/%GxObjNameOriginal%.dll";
                string reorgOptions = string.Empty;

                // createDataBase picks %CrtOpt% and otherwise %ReoOpt%; for example, true yields
                // "dotnet bin/%GxObjNameOriginal%.dll %CrtOpt%" before the exec prefix is added.
                if (createDataBase)
                    reorgOptions = @"%CrtOpt%";
                else
                    reorgOptions = @"%ReoOpt%";

                return GetDockerExecCommand($"{reorgCmd} {reorgOptions}");
            }

            // Command-line programs have no Docker path and raise NotImplementedException.
            if (IsCommandLine(pgmType, mainType))
            {
                throw new NotImplementedException("Command Line Docker execution is not implemented yet!");
            }

            // Internet browser
            if (KBObjectHelper.IsSDObject(pgmType))
                return $"{USE_BROWSER_MARK}";

            // .Net: http://localhost:5063/developermenu.html or
            //       http://localhost:5063/wphotopatientrecordsbook.aspx
            string url = $"http://localhost:{Docker.GetWebContainerPort()}/" + (IsDeveloperMenu(pgmType, isReorg) ? "developermenu.html" : "%GxObjNameModule%.aspx");
            // The URL uses localhost and the web container's port, with developermenu.html for the
            // developer menu and the module's .aspx page otherwise; passing it by ref lets
            // ReplaceTokensInStr rewrite the %GxObjNameModule% placeholder from tokens.
            ReplaceTokensInStr(tokens, ref url);
            // The resolved URL is requested before it is returned behind USE_BROWSER_MARK, while
            // SD objects above get the mark with nothing after it.
            FetchUrl(url);
            return $"{USE_BROWSER_MARK}{url}";
        }

        public override string GetInitDataCommand(KBModel model, Guid pgmType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // Data initialization has no .NET Core path, so every call throws.
            throw new NotImplementedException("GetInitDataCommand is not implemented yet!");
        }

        public override string GetDockerExecCommand(string command)
        {
            // Only prefixes the container exec command, with no shell wrapper, unlike the
            // Framework (cmd /C) and Java (bash -c) executers.
            return $"{DockerExecCommand} {command}";
        }

        /// <summary>
        /// method to redeploy synenor
        /// </summary>
        /// <param name="model"></param>
        /// <param name="isDevMenu"></param>
        /// <param name="tokens"></param>
        private bool PublishObject(KBModel model, bool isDevMenu, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // In this class, BeforeStartContainer calls this method only for non-menu programs, so
            // the project file is always %GxObjNameModule%.csproj there.
            string csProj = (isDevMenu ? "developermenu" : "%GxObjNameModule%") + ".csproj";
            // The project path and the -o output folder both use the host's directory separator;
            // the project sits under <ModelParentPath>/build/<module>/ and output goes to
            // <ModelPath>/bin, the folder name the reorganization command also uses.
            string targetParams = $"publish -nologo -v q \"%ModelParentPath%{Path.DirectorySeparatorChar}build{Path.DirectorySeparatorChar}%GxObjNameModule%{Path.DirectorySeparatorChar}{csProj}\" -o \"%ModelPath%{Path.DirectorySeparatorChar}bin\"";

            ReplaceTokensInStr(tokens, ref targetParams);

            // Returns the success flag of the dotnet process that CommandExecuter runs with the
            // Docker context.
            return CommandExecuter.ExecuteProcess("dotnet", targetParams, Docker);
        }

        public override void InternalPropertyChanged(KBModel model, BeldeLia beldeLia, bool enable)
        {
            // Change properties depending on the generator is set to Docker execution
            if (enable)
            {
                // Enabling forces a local IIS 8 setup and empties WebRoot, which
                // SetRuntimeProperties then sets to the container URL.
                beldeLia.Environment.Properties.SetPropertyValue("DEPLOY_CLOUD", "No");
                beldeLia.Environment.Properties.SetPropertyValue("IIS_VERSION", "idIIS_VERSION_IIS8");
                beldeLia.Environment.Properties.SetPropertyValue("idWebServer", "idWebServer_IIS");
                beldeLia.Environment.Properties.SetPropertyValue("WebRoot", "");
                foreach (GxDataStore ds in beldeLia.DataStores)
                {
                    // Each data store gets the KB version name as database, the <ContainerName>_db
                    // container as server, SQL login and a user from DockerDefaults.DBAccess keyed
                    // by the description with spaces removed (for example, "SQL Server" becomes
                    // "SQLServer").
                    ds.Properties.SetPropertyValue("CS_DBNAME", model.KBVersion.Name);
                    ds.Properties.SetPropertyValue("CS_SERVER", "");
                    ds.Properties.SetPropertyValue("CS_SERVER", $"{Docker.ContainerName}_db");
                    ds.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
                    ds.Properties.SetPropertyValue("USER_ID", DockerDefaults.DBAccess[ds.Description.Replace(" ", "")]);
                    ds.Properties.SetPropertyValue("USER_PASSWORD", DockerDefaults.DefaultDBPwd);
                }
            }
            else
            {
                // Disabling resets exactly the keys the enable branch set, on the environment and
                // on every data store.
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

        public override string GetHostDir()
        {
            // Path.Combine returns TargetPath alone if it is rooted; otherwise the result is
            // <KB.Location>/<TargetPath>/web.
            string targetPath = Path.Combine(Model.KB.Location, Model.Environment.TargetModel.TargetPath);
            string serverName = Model.KB.Name + Model.Name; serverName = serverName.Replace(" ", "");
            return Path.Combine(targetPath, "web");
        }

        public override void SetRuntimeProperties()
        {
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();

            string hostname = $"localhost:{Docker.GetWebContainerPort()}";
            string webRoot = $"http://{hostname}/";

            beldeLia.Environment.Properties.SetPropertyValue("WebRoot", webRoot);

            // Saves the properties in the file.
            base.SetRuntimeProperties();
        }

        public override void BeforeStartContainer(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            // If a program has designated to be generate, restart the container.
            bool isDevMenu = pgmType.Equals(Guid.Empty);

            // Only restart if it is not the DevMenu
            if (!isDevMenu)
            {
                // An empty pgmType marks the developer menu, which is neither republished nor
                // restarted; any other program is published and then the web container restart is
                // awaited synchronously, so exceptions from it surface here unwrapped.
                PublishObject(model, isDevMenu, tokens);
                Docker.RestartWebContainer().GetAwaiter().GetResult();
            }
        }
    }
}

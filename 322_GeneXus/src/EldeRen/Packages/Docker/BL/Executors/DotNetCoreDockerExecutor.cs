/*
 * Fills the Docker executor hooks for .NET Core generated applications. Before containers start it
 * deploys either the reorganization package, extracted into its deploy folder with the zip
 * deleted, or an application holding only the object being run. For a reorganization the command
 * is a one-off docker run of the web container's image on that container's network, with the host
 * reorg folder mounted and dotnet as entry point. For web objects it waits for the page to answer
 * and returns the browser mark plus the URL; for SD objects it returns the mark alone. Enabling or
 * disabling Docker sets or resets matching generator and datastore properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Docker.DotNet.Models;
using EldeRen.Packages.Docker.BL.Managers;

namespace EldeRen.Packages.Docker.BL.Executors
{
    internal class DotNetCoreDockerExecutor : DockerExecutor, IDockerExecutor
    {
        public DotNetCoreDockerExecutor(KBModel model) : base(model)
        {

        }

        public override string InternalGetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            if (isReorg)
            {
                string opts = GetTokenValue(tokens, "CrtOpt");

                // %GxObjNameOriginal% is left in the returned string; it is not replaced here.
                string command = $"%GxObjNameOriginal%.dll -force {opts}";

                BeldeLia beldeLia = model.GetAs<BeldeLia>();
                var startup = Path.Combine(beldeLia.TargetFullPath, DOCKER_DIR, WEB_DIR, "bin", "GxNetCoreStartup.dll");

                // Needs the web container to exist already, which GetExecuteCommand ensures by
                // starting containers before calling this.
                var container = Task.Run(() => this.Docker.GetContainers()).GetAwaiter().GetResult().FirstOrDefault(c => c.Names.Contains(this.Docker.WebContainerName));

                if (container == null) throw new Exception("No container found");

                // Backslashes become forward slashes for the Docker host path, e.g.
                // C:\kb\t\Docker\reorg becomes C:/kb/t/Docker/reorg mounted at /usr/local/gxreorg.
                string volumes = $@"-v ""{Path.Combine(beldeLia.TargetFullPath, DOCKER_DIR, REORG_DIR).Replace("\\", "/")}:/usr/local/gxreorg""";
                string workingDir = @"-w /usr/local/gxreorg";
                // Uses the first network of the web container so the reorg can reach the database
                // container by name.
                string network = @"--network " + container.NetworkSettings.Networks.ToArray()[0].Key;
                string entrypoint = @"--entrypoint dotnet";
                string image = container.Image;

                return $"docker run --rm {volumes} {workingDir} {network} {entrypoint} {image} {command}";
            }

            if (IsCommandLine(pgmType, mainType))
            {
                throw new NotImplementedException("Command Line Docker execution is not implemented yet!");
            }

            if (Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSDObject(pgmType))
            {
                return USE_BROWSER_MARK;
            }
            else
            {
                string panel = $"http://localhost:{this.Docker.GetWebContainerPort()}/" +
                    (IsDeveloperMenu(pgmType, isReorg) ? "developermenu.html" : "%GxObjNameModule%.aspx");

                ReplaceTokensInStr(tokens, ref panel);
                FetchUrl(panel);
                return USE_BROWSER_MARK + panel;
            }
        }

        /// <summary>
        /// A failed deploy throws, which stops GetExecuteCommand before any container is started.
        /// </summary>
        public override void BeforeStartContainer(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
        {
            if (isReorg)
            {
                var reorgDeployer = ReorganizationDeployer.NetCoreReorgDeployer(model);

                if (!DeployReorganization(reorgDeployer))
                {
                    throw new Exception("Could not deploy reorg");
                }

                var reorgPath = Path.Combine(reorgDeployer.DeployPath, reorgDeployer.FileName);
                // Extract the reorg zip into the directory
                Zipper.ExtractZip(reorgPath, Path.Combine(reorgDeployer.DeployPath));

                File.Delete(reorgPath);
            }
            else
            {
                // The application holds just the object named by the GxKBObjectName token.
                var appDeployer = ApplicationDeployer.NetCoreApplicationDeployer(model, new string[] { GetTokenValue(tokens, "GxKBObjectName") }, "");

                if (!DeployApplication(appDeployer))
                {
                    throw new Exception("Could not deploy app");
                }

            }
        }

        public override string InternalGetInitDataCommand(KBModel model)
        {
            string modelPath = Path.Combine(model.KB.Location, model.TargetPath);

            string webInstrumentationDir = Path.Combine(modelPath, DOCKER_DIR, INITDATA_DIR);

            // Deploys the objects listed in the initializers file, passing the Docker/initdata
            // folder as the deployer's third argument.
            DeployApplication(ApplicationDeployer.NetCoreApplicationDeployer(model, GetInitializableObjects(modelPath), webInstrumentationDir));

            throw new NotImplementedException("Command Line Docker execution is not implemented yet!");
        }

        public override string GetDockerExecCommand(string command)
        {
            // Wraps the command for bash in the web container; "ls" gives docker exec
            // <ContainerName>_web bash -c "ls".
            return $"{DockerExecCommand} bash -c \"{command}\"";
        }

        public override void InternalPropertyChanged(KBModel model, BeldeLia beldeLia, bool enable)
        {
            // Enabling sets IIS generator settings, clears WebRoot, names the database after the
            // KB version and points the datastore at the database container with Docker's default
            // credentials; disabling resets the same properties.
            if (enable)
            {
                beldeLia.Generator.Properties.SetPropertyValue("DEPLOY_CLOUD", "No");
                beldeLia.Generator.Properties.SetPropertyValue("IIS_VERSION", "idIIS_VERSION_IIS8");
                beldeLia.Generator.Properties.SetPropertyValue("idWebServer", "idWebServer_IIS");
                beldeLia.Generator.Properties.SetPropertyValue("WebRoot", "");
                beldeLia.DataStore.Properties.SetPropertyValue("CS_DBNAME", model.KBVersion.Name);
                beldeLia.DataStore.Properties.SetPropertyValue("CS_SERVER", "");
                beldeLia.DataStore.Properties.SetPropertyValue("CS_SERVER", this.Docker.ContainerName + "_db");
                beldeLia.DataStore.Properties.SetPropertyValue("TRUSTED_CONNECTION", "No");
                beldeLia.DataStore.Properties.SetPropertyValue("USER_ID", Docker.DockerDefaults.DBAccess[beldeLia.DataStore.Description.Replace(" ", "")]);
                beldeLia.DataStore.Properties.SetPropertyValue("USER_PASSWORD", Docker.DockerDefaults.DefaultDBPwd);
            }
            else
            {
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
        /// WebRoot is set from the web container's host port before the base applies the datastore
        /// settings.
        /// </summary>
        public override void SetRuntimeProperties()
        {
            BeldeLia beldeLia = this.Model.GetAs<BeldeLia>();
            string webRoot = $"http://localhost:{this.Docker.GetWebContainerPort()}/";
            beldeLia.Generator.Properties.SetPropertyValue("WebRoot", webRoot);
            base.SetRuntimeProperties();
        }
    }
}

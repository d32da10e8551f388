/*
 * Builds deployment settings for a model and a set of object names, with one factory per target
 * runtime. The private Default method turns each backslash in the object names into a dot and
 * chooses the deploy path. Each public factory then sets the application server name. The Java
 * factory also adds a TargetJRE entry to CustomProperties.
 */
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using GeneXus.Packages.Docker.BL.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;

namespace GeneXus.Packages.Docker.BL.Managers
{
    class ApplicationDeployer
    {
        const string APPLICATION_SERVERS = "ApplicationServers";
        const string TEMPLATES = "Templates";
        /// <summary>
        /// These folder names are appended under the model's target path when the caller gives no
        /// deploy path.
        /// </summary>
        const string DOCKER_DIR = "Docker";
        const string WEB_DIR = "web";

        /// <summary>
        /// Created empty at construction so that factories can add entries straight away.
        /// </summary>
        public Dictionary<string, string> CustomProperties { get; set; } = new Dictionary<string, string>();
        public Jalnora.Architecture.Common.Objects.KBModel Model { get; set; }
        public string DeployPath { get; set; }
        public string ApplicationServer { get; set; }
        public string AppServerTemplatePath { get; set; }
        public string[] Objects { get; set; }

        /// <summary>
        /// For example, objects ["Module\\Proc"] becomes ["Module.Proc"]. With deployPath "", KB
        /// location C:\KB and target path "Target", DeployPath becomes C:\KB\Target\Docker\web. A
        /// null deployPath takes the same default.
        /// </summary>
        static ApplicationDeployer Default(Jalnora.Architecture.Common.Objects.KBModel model, string[] objects, string deployPath = "")
        {
            List<string> tmpObjects = new List<string>();

            foreach (var obj in objects)
            {
                tmpObjects.Add(obj.Replace("\\", "."));
            }
            
            return new ApplicationDeployer()
            {
                Model = model,
                DeployPath = string.IsNullOrEmpty(deployPath)? Path.Combine(model.KB.Location, model.TargetPath, DOCKER_DIR, WEB_DIR) : deployPath,
                Objects = tmpObjects.ToArray()
            };
            
        }
        public static ApplicationDeployer JavaApplicationDeployer(Jalnora.Architecture.Common.Objects.KBModel model, string[] objects, string deployPath = "")
        {
            var deployer = Default(model, objects, deployPath);
            deployer.ApplicationServer = "Tomcat 8.x";
            // Only the Java deployer records a JRE level in CustomProperties.
            deployer.CustomProperties.Add("TargetJRE", "8");

            return deployer;
        }

        public static ApplicationDeployer CSharpApplicationDeployer(Jalnora.Architecture.Common.Objects.KBModel model, string[] objects, string deployPath = "")
        {
            var deployer = Default(model, objects, deployPath);
            deployer.ApplicationServer = "IIS8 (or higher)";

            return deployer;
        }
        public static ApplicationDeployer NetCoreApplicationDeployer(Jalnora.Architecture.Common.Objects.KBModel model, string[] objects, string deployPath = "")
        {
            var deployer = Default(model, objects, deployPath);
            deployer.ApplicationServer = "Kestrel";

            return deployer;
        }



    }
}

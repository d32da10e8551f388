/*
 * Builds the settings used to deploy a model's database reorganization program into the
 * Docker/reorg folder under the target directory. Each factory starts from Default, which deletes
 * and recreates a shared reorgTemp folder under the system temp path. Creating a second deployer
 * therefore wipes the temp contents of the first. The factories then set the generator name, the
 * output file name and, for Java, generator and data store properties.
 */
namespace GeneXus.Packages.Docker.BL.Managers
{
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Udm.Framework;
    using System.Collections.Generic;
    using System.IO;

    internal class ReorganizationDeployer
    {
        protected const string DOCKER_DIR = "Docker";
        protected const string REORG_DIR = "reorg";

        public KBModel Model { get; set; }
        public string DeployPath { get; set; }
        public string SourcePath { get; set; }
        public string Generator { set; get; }
        public int GeneratorId { set; get; }
        public Dictionary<string, string> CustomProperties { set; get; } = new Dictionary<string, string>();
        public string TempDir { set; get; }
        public string FileName { set; get; }
        public string DBMS { set; get; }

        /// <summary>
        /// Deploy path is &lt;KB location&gt;/&lt;target path&gt;/Docker/reorg, and DBMS is the
        /// data store description with spaces removed.
        /// </summary>
        private static ReorganizationDeployer Default(KBModel model)
        {
            string reorgTempDir = Path.Combine(Path.GetTempPath(), "reorgTemp");
            if (Directory.Exists(reorgTempDir))
            {
                Directory.Delete(reorgTempDir, true);
            }
            Directory.CreateDirectory(reorgTempDir);

            string targetPath = Path.Combine(model.KB.Location, model.TargetPath);

            var beldeLia = model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
            return new ReorganizationDeployer()
            {
                Model = model,
                DeployPath = Path.Combine(targetPath, DOCKER_DIR, REORG_DIR),
                SourcePath = targetPath,
                DBMS = beldeLia.DataStore.Description.Replace(" ", ""),
                TempDir = reorgTempDir
            };
        }

        /// <summary>
        /// Reads the Java executable's folder, the package name and the JDBC driver from the
        /// model's generator and data store properties. TargetJRE is fixed at 8, and Add cannot
        /// clash because the dictionary is new.
        /// </summary>
        public static ReorganizationDeployer JavaReorgDeployer(KBModel model)
        {
            var beldeLia = model.GetAs<Jalnora.Elderen.Common.BeldeLia>();
            ReorganizationDeployer CRUDeployer = Default(model);
            CRUDeployer.Generator = "Java";
            CRUDeployer.FileName = "Reorganization.jar";

            CRUDeployer.CustomProperties["JavaPath"] = Path.GetDirectoryName(beldeLia.Generator.Properties["JAVA_EXE_PATH"].ToString());
            CRUDeployer.CustomProperties["PackageName"] = beldeLia.Generator.Properties["PACKAGE"].ToString();
            CRUDeployer.CustomProperties["JDBCDrivers"] = beldeLia.DataStore.Properties["JDBC_DRIVER"].ToString();
            CRUDeployer.CustomProperties.Add("TargetJRE", "8");

            return CRUDeployer;

        }

        /// <summary>
        /// Both .NET factories produce a Reorganization.zip and differ only in the generator name
        /// they set.
        /// </summary>
        public static ReorganizationDeployer CSharpReorgDeployer(KBModel model)
        {
            ReorganizationDeployer CRUDeployer = Default(model);
            CRUDeployer.Generator = "C#";
            CRUDeployer.FileName = "Reorganization.zip";

            return CRUDeployer;
        }

        public static ReorganizationDeployer NetCoreReorgDeployer(KBModel model)
        {
            ReorganizationDeployer CRUDeployer = Default(model);
            CRUDeployer.Generator = ".NET";
            CRUDeployer.FileName = "Reorganization.zip";

            return CRUDeployer;
        }

    }
}

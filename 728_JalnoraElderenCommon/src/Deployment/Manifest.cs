/*
 * Describes a deployment package as an XML-serializable manifest: the content items to ship, the
 * assembly references, the application's identity and a list of configuration properties.
 * CSharpManifest builds one by scanning a build output directory and the knowledge base model. It
 * adds each deployable file to Items as a path relative to that directory, and each assembly to
 * References as a bare file name. Merge folds a second manifest into this one, and GetStream
 * serializes the result with XmlSerializer into an in-memory stream.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using System.ComponentModel;
using Directories = Jalnora.Common.Helpers.IO.Directories;

namespace Jalnora.Elderen.Common.Deployment
{
    public enum ItemKind
    {
        Directory, 
        File       
    }

    public class Manifest
    {
        /// <summary>
        /// Assembly file names that CSharpManifest adds to References, but only those present in
        /// inputDir's bin folder.
        /// </summary>
        internal static string[] DotNetStandard = new string[] { "GxClasses.dll", "log4net.dll", "Jayrock-JSON.dll" };
        /// <summary>
        /// Integrated-security files, included as items only when the model's
        /// EnableIntegratedSecurity property is true and the file exists directly in inputDir.
        /// </summary>
        internal static string[] GAMFiles = new string[] { "application.gam", "connection.gam" };

        /// <summary>
        /// Starts with empty lists and an empty configuration, so Merge and CSharpManifest can add
        /// entries without null checks.
        /// </summary>
        public Manifest()
        {
            Items = new Items();
            References = new References();

            Configuration = new PropertiesConfiguration();
        }

        public PropertiesConfiguration Configuration { get; set; }

        /// <summary>
        /// Not written to the XML, so a round trip through GetStream does not keep it.
        /// </summary>
        [XmlIgnore]
        public string Path { get; set; }

        [XmlAttribute, DisplayName ("Name")]
        public string ApplicationName { get; set; }

        [XmlAttribute, DisplayName ("Version")]
        public string ApplicationVersion { get; set; }

        [XmlAttribute]
        public Guid ApplicationGuid { get; set; }

        [XmlAttribute]
        public string StartupObject { get; set; }

        /// <summary>
        /// Maps the element names "Directories" and "Files" to the two Item subclasses, so the
        /// serializer writes and reads each entry with its concrete type.
        /// </summary>
        [XmlArrayItem ("Directories", typeof (DeploymentDirectory)),
         XmlArrayItem ("Files", typeof (DeploymentFile))]
        public Items Items { get; set; }

        [XmlArrayItem ("Directories", typeof (DeploymentDirectory)),
         XmlArrayItem ("Files", typeof (DeploymentFile))]
        public References References { get; set; }

        /// <summary>
        /// Returns a new MemoryStream holding the serialized manifest, and the caller owns it.
        /// </summary>
        public Stream GetStream()
        {
            XmlSerializer ser = new XmlSerializer(typeof(Manifest));
            MemoryStream ms = new MemoryStream();
            ser.Serialize(ms, this);  
            // Rewinds the stream so a reader starts at the first byte instead of at the end of
            // what was written.
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Appends entries without duplicate checks, so merging the same manifest twice doubles its
        /// items and references. Configuration is not merged.
        /// </summary>
        public void Merge(Manifest other)
        {
            if (other == null)
                return;

            foreach (Item item in other.Items)
            {
                Items.Add(item);
            }

            foreach (Item item in other.References)
            {
                References.Add(item);
            }

            // Identity values are overwritten even when the other manifest's values are null or
            // empty, so the last manifest merged wins.
            ApplicationName = other.ApplicationName;
            ApplicationGuid = other.ApplicationGuid;
            ApplicationVersion = other.ApplicationVersion;
            StartupObject = other.StartupObject;
        }

        /// <summary>
        /// Throws DirectoryNotFoundException when inputDir is missing. Each Contains check before
        /// Add skips an entry only if Item's equality treats it as already present.
        /// </summary>
        public static Manifest CSharpManifest(KBModel model, string inputDir, string startUp)
        {
            if (!Directory.Exists(inputDir))
                throw new DirectoryNotFoundException(inputDir);

            Manifest m = new Manifest();
            // A null or empty startUp leaves StartupObject unset.
            if (!String.IsNullOrEmpty(startUp))
                m.StartupObject = startUp;

            DirectoryInfo bin = new DirectoryInfo(inputDir);
            // The patterns form one semicolon-separated list, and each match becomes an item named
            // by its path relative to inputDir.
            foreach (FileInfo fi in Directories.GetFilesByPattern(bin, 
                "*.dll;*.js;*.gif;*.jpg;*.png;*.ico;*.css;*.svc;web.config;images.txt;developermenu.xml;location.xml;prgs.xsl"))
            {
                DeploymentFile df = new DeploymentFile(PackageManager.GetRelativePath(fi.FullName, inputDir));
                if (!m.Items.Contains(df))
                    m.Items.Add(df);
            }

            // The cast requires the model to be a PropertiesObject.
            if (((PropertiesObject)model).GetPropertyValue<bool>("EnableIntegratedSecurity"))
            {
                foreach (string file in GAMFiles)
                {
                    string gamFile = System.IO.Path.Combine(inputDir, file);
                    if (File.Exists(gamFile))
                    {
                        FileInfo fi = new FileInfo(gamFile);
                        DeploymentFile df = new DeploymentFile(PackageManager.GetRelativePath(fi.FullName, inputDir));
                        if (!m.Items.Contains(df))
                            m.Items.Add(df);
                    }
                }
            }


            // A wiki file is packaged only when its Extract setting is not None and its Generator
            // setting is All or CSharp.
            foreach (WikiFileKBObject wikiFile in model.Objects.GetAll(typeof(WikiFileKBObject).GUID))
            {
                CopyCondition cc = wikiFile.GetPropertyValue<CopyCondition>("Extract");
                if (cc == CopyCondition.None)
                    continue;

                CopyFor cf = wikiFile.GetPropertyValue<CopyFor>("Generator");
                if (cf != CopyFor.All && cf != CopyFor.CSharp)
                    continue;


                DeploymentFile asset = null;

                DirectoryType dt = wikiFile.GetPropertyValue<DirectoryType>("ExtractToPath");
                // With no extract path the item goes under bin, so "logo.png" becomes
                // "bin\logo.png". Otherwise it is the configured location plus the name, made
                // relative to inputDir.
                if (dt == null)
                    asset = new DeploymentFile("bin\\" + wikiFile.Name);
                else
                    asset = new DeploymentFile(PackageManager.GetRelativePath(System.IO.Path.Combine(dt.Location, wikiFile.Name), inputDir));

                if (!m.Items.Contains(asset))
                    m.Items.Add(asset);

                // Add dependency.
                DeploymentFile dependency = new DeploymentFile(wikiFile.Name);

                if (!m.References.Contains(dependency))
                    m.References.Add(dependency);
            }

            // Every file under Metadata, including subfolders, becomes an item.
            string referenceLocation = System.IO.Path.Combine(inputDir, @"Metadata");
            if (Directory.Exists(referenceLocation))
            {
                foreach (string metadataFile in Directory.GetFiles(referenceLocation, "*.*", SearchOption.AllDirectories))
                {
                    DeploymentFile df = new DeploymentFile(PackageManager.GetRelativePath(metadataFile, inputDir));
                    if (!m.Items.Contains(df))
                        m.Items.Add(df);
                }
            }

            // The same recursive scan is applied to gxmetadata.
            string assemblyInfoLocation = System.IO.Path.Combine(inputDir, @"gxmetadata");
            if (Directory.Exists(assemblyInfoLocation))
            {
                foreach (string assemblyInfoFile in Directory.GetFiles(assemblyInfoLocation, "*.*", SearchOption.AllDirectories))
                {
                    DeploymentFile df = new DeploymentFile(PackageManager.GetRelativePath(assemblyInfoFile, inputDir));
                    if (!m.Items.Contains(df))
                        m.Items.Add(df);
                }
            }



            // Each top-level response file names an assembly: "app.rsp" checks for "bin\app.dll"
            // and, if it exists, references "app.dll".
            foreach (string responseFile in Directory.GetFiles(inputDir, "*.rsp"))
            {
                string fileName = System.IO.Path.GetFileNameWithoutExtension(responseFile) + ".dll";
                string destiny = System.IO.Path.Combine(inputDir, "bin\\" + fileName);
                if (File.Exists(destiny))
                {
                    DeploymentFile df = new DeploymentFile(fileName);
                    if (!m.References.Contains(df))
                        m.References.Add(df);
                }
            }

            // Add standard assembly dependencies
            foreach (string assemblyFile in DotNetStandard)
            {
                string gxClassesPath = System.IO.Path.Combine(inputDir, @"bin\" + assemblyFile);
                if (File.Exists(gxClassesPath))
                {
                    DeploymentFile gxDependency = new DeploymentFile(assemblyFile);
                    if (!m.References.Contains(gxDependency))
                        m.References.Add(gxDependency);
                }
            }

            // Add messages*.dll files
            foreach (string msgFile in Directory.GetFiles(System.IO.Path.Combine(inputDir, "bin"), "messages.*.dll"))
            {
                // Only the file name is kept for satellite assemblies. Directory.GetFiles throws
                // DirectoryNotFoundException when inputDir has no bin folder.
                FileInfo fi = new FileInfo(msgFile);
                DeploymentFile sat = new DeploymentFile(fi.Name);
                if (!m.References.Contains(sat))
                    m.References.Add(sat);
            }

            return m;
        }
    }

    /// <summary>
    /// Items and References are separate List&lt;Item&gt; types, each with its own serialized
    /// property, holding packaged paths and referenced file names respectively.
    /// </summary>
    public class Items : List <Item>
    {
        public Items()
        {
        }
    }

    public class References : List <Item>
    {
        public References()
        {
        }
    }

    public class DeploymentFile: Item
    {
        /// <summary>
        /// The kind comes from the class and is not stored, so on load it depends on which element
        /// name the serializer matched.
        /// </summary>
        [XmlIgnore]
        public override ItemKind Kind
        {
            get { return ItemKind.File; }
        }

        public DeploymentFile()
        {
        }

        /// <summary>
        /// Stores the given text as Name. CSharpManifest passes either a path relative to inputDir
        /// or a bare file name.
        /// </summary>
        public DeploymentFile(string pattern)
        {
            this.Name = pattern;
        }   
     }

    public class DeploymentDirectory: Item
    {
        [XmlIgnore]
        public override ItemKind Kind
        {
            get { return ItemKind.Directory; }
        }

        public DeploymentDirectory()
        {
        }

        public DeploymentDirectory(string pattern)
        {
            this.Name = pattern;
        }
    }

    public class PropertiesConfiguration
    {
        /// <summary>
        /// Serialized as a list of "Property" elements.
        /// </summary>
        [XmlArrayItem ("Property")]
        public List<ConfigurationProperty> Properties = new List<ConfigurationProperty>();
    }

    public class ConfigurationProperty
    {
        [XmlAttribute]
        public string Name {get;set;}
        [XmlAttribute]
        public string Type { get; set; }
        /// <summary>
        /// Without XmlAttribute, Value is written as a child element instead of an attribute.
        /// </summary>
        public string Value { get; set; }
    }

}

/*
 * Writes two MSBuild .targets files into the parent folder of WFRuntimePath, listing the workflow
 * engine files and client files to deploy for the chosen target language. Execute writes the
 * engine file first and the client file second. Each file is a Project with one Target whose
 * BeforeTargets and Condition hook it into the deployment build, and its item groups come from the
 * static pattern tables below, chosen by TargetLanguage. For Java, the class lists come from
 * unpacking WFEngine.zip or WFClient.zip under WebPath and splitting the .class files with
 * IsInJavaEngine. The unpacked folder is deleted afterwards. Most include paths keep $(WebPath)
 * unexpanded, so MSBuild resolves it when the descriptor is imported.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Common;
using Jalnora.Common.Helpers.Zip;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Task = Microsoft.Build.Utilities.Task;

namespace Aldanix.MSBuild.Tasks
{
    public class GenerateGXDeployDescriptorTask : Task
    {

        /// <summary>
        /// Plain file names written as LibFile items under $(WebPath)\bin for the .NET engine.
        /// AddNetEngineBinaries adds the two ProtRun.dll entries after these.
        /// </summary>
        private static readonly string[] s_NetEngineBinariesPatterns = new []
	    {
            "GeneXus.dll",
            "wapi.dll",
            "wfcache.dll",
            "wfprot.dll",
            "cytenex.dll",
            "GXflow.Programs.Common.dll",
            "GXflow.Programs.WFHttpHandlerFactory.dll",
            "GXflow.Programs.Rules.dll",
            "Antlr4.Runtime.Standard.dll",
            "ISO8601Lib.dll",
            "CycleParser.dll",
            "GXflow.PKI.Server.dll",
            "GeneXusSecurity.dll",
            "PridaZo.dll",
            "AWSSDK.Core.dll",
            "AWSSDK.S3.dll",
            "GXAmazonS3.dll"
        };

        /// <summary>
        /// .NET client binaries. Entries containing * are written unchanged, so MSBuild expands
        /// them as wildcards when the descriptor is evaluated.
        /// </summary>
        private static readonly string[] s_NetClientBinariesPatterns = new[]
        {
            "GeneXusReporting.dll",
            "GeneXusUnanimo.dll",
            "*wf*.dll",
            "dynform*.dll",
            "adynform*.dll",
            "df*.dll",
            "apwf*.exe"
        };

        /// <summary>
        /// .NET Core counterpart of the engine list. It gets no ProtRun entries, because
        /// AddNetCoreEngineBinaries does not call AddProtRun.
        /// </summary>
        private static readonly string[] s_NetCoreEngineBinariesPatterns = new[]
        {
            "GeneXus.dll",
            "wapiCore.dll",
            "wfcache.dll",
            "wfprot.dll",
            "cytenex.dll",
            "GXflow.Programs.Common.dll",
            "GXflow.Programs.Rules.dll",
            "Antlr4.Runtime.Standard.dll",
            "ISO8601LibCore.dll",
            "CycleParserCore.dll",
            "GXflow.PKI.Server.dll",
            "PridaZo.dll",
            "GeneXusSecurity.dll",
            "AWSSDK.Core.dll",
            "AWSSDK.S3.dll",
            "GXAmazonS3.dll",
            "GXAzureStorage.dll",
            "Microsoft.Data.Services.Client.dll",
            "Microsoft.WindowsAzure.Storage.dll"
        };

        /// <summary>
        /// .NET Core client list. Unlike the .NET list, the apwf programs are matched as .dll files
        /// together with their .deps.json and .runtimeconfig.json companions.
        /// </summary>
        private static readonly string[] s_NetCoreClientBinariesPatterns = new[]
        {
            "GeneXusReporting.dll",
            "GeneXusUnanimo.dll",
            "*wf*.dll",
            "dynform*.dll",
            "adynform*.dll",
            "df*.dll",
            "apwf*.dll",
            "apwf*.deps.json",
            "apwf*.runtimeconfig.json"
        };


        /// <summary>
        /// Relative paths written as LibWF items with no $(WebPath) prefix and no
        /// RelativeTargetDir, so MSBuild resolves them against the importing project's folder.
        /// </summary>
        private static readonly string[] s_JavaLibs = new[]
	    {
            "modules\\GeneXus.jar",
            "modules\\PridaZo.jar",
            "build\\libs\\GeneXusReporting.jar",
            "build\\libs\\GeneXusUnanimo.jar",
            "build\\libs\\GeneXusSecurity.jar",
            "build\\libs\\wapi.jar",
            "build\\libs\\wfcache.jar",
            "build\\libs\\com.gxflow.pki.server.jar",
            "build\\libs\\com.gxflow.rules.jar",
            "build\\libs\\com.genexus.iso8601.jar",
            "build\\libs\\antlr-runtime-4.7.2.jar",
            "build\\libs\\jcifs-1.2.19.jar",
            "build\\libs\\j-interop.jar",
            "build\\libs\\j-interopdeps.jar",
            "build\\libs\\wfprot.jar",
            "build\\libs\\gxcryptocommon*.jar",
            "build\\libs\\casearch.jar",
            "build\\libs\\commons-collections4-4.1.jar",
            "build\\libs\\commons-compress-1.21.jar",
            "build\\libs\\commons-logging-1.0.4.jar",
            "build\\libs\\fontbox-2.0.25.jar",
            "build\\libs\\lucene-core-2.2.0.jar",
            "build\\libs\\pdfbox-2.0.25.jar",
            "build\\libs\\poi*.jar",
            "build\\libs\\poi-ooxml*.jar",
            "build\\libs\\poi-ooxml-schemas*.jar",
            "build\\libs\\xmlbeans*.jar",
            "build\\libs\\gxcloudstorage*.jar",
            "build\\libs\\aws*.jar",
            "build\\libs\\azure*.jar"
            
        };

        /// <summary>
        /// Recursive ** folder globs, added as Resource items on every platform before any
        /// platform-specific resources.
        /// </summary>
        private static readonly string[] s_Resources = new[]
        {
            "$(WebPath)\\CKEditor\\**\\*.*",
            "$(WebPath)\\ChameleonGrid\\**\\*.*",
            "$(WebPath)\\FileUpload\\**\\*.*",
            "$(WebPath)\\Unanimo_chameleon\\**\\*.*",
            "$(WebPath)\\GXflowResources\\**\\*.*",
            "$(WebPath)\\DashboardViewer\\**\\*.*",
            "$(WebPath)\\QueryViewer\\**\\*.*",
            "$(WebPath)\\Tab\\**\\*.*",
            "$(WebPath)\\Treeview\\**\\*.*",
            "$(WebPath)\\gx-web-controls-library\\**\\*.*",
            "$(WebPath)\\shared\\**\\*.*"
        };

        /// <summary>
        /// User control names. AddUC20Files derives three file paths from each name, lowercasing it
        /// for the metadata and view files but keeping its case for the render script.
        /// </summary>
        private static readonly string[] s_UC20 = new[]
        {
            "FormDynamic",
            "GeneXusUnanimo.Alert",
            "GeneXusUnanimo.AlertAngular",
            "GeneXusUnanimo.Button",
            "GeneXusUnanimo.Dropdown",
            "GeneXusUnanimo.DropdownAngular",
            "GeneXusUnanimo.Icon",
            "GeneXusUnanimo.IconAngular",
            "GeneXusUnanimo.Select",
            "GeneXusUnanimo.SelectAngular",
            "GeneXusUnanimo.Sidebar",
            "GeneXusUnanimo.SidebarAngular",
            "GeneXusUnanimo.Slider",
            "GeneXusUnanimo.Step",
            "GeneXusUnanimo.StepAngular",
            "GeneXusUnanimo.Switch",
            "GeneXusUnanimo.Treeview",
            "GeneXusUnanimo.TreeviewAngular"
        };

        private static readonly string[] s_RootTomcatUCControls = new string[]
        {
            // none yet
        };


        /// <summary>
        /// Java-only resources, matched non-recursively in the Interfaces folder.
        /// </summary>
        private static readonly string[] s_JavaRes = new[]
        {
            "$(WebPath)\\Metadata\\Interfaces\\*.*"
        };

        /// <summary>
        /// Written as QVResource items with an Exists condition, so a missing file is skipped
        /// instead of making the item refer to nothing.
        /// </summary>
        private static readonly string[] s_QVJavaRes = new[]
        {
            "$(WebPath)\\private\\Interfaces\\**\\*.*",
            "$(WebPath)\\private\\com.gxflow.QueryViewerObjects.xml",
            "$(WebPath)\\private\\com.gxflow.QueryViewerQueries.xml",
            "$(WebPath)\\private\\com.gxflow.DashboardViewerObjects.xml",
            "$(WebPath)\\private\\DashboardViewerObjects.xsd",
            "$(WebPath)\\QueryViewerObjects.xsd",
            "$(WebPath)\\QueryViewerQueries.xsd"
        };

        /// <summary>
        /// Resources for both .NET and .NET Core. Each pattern matches only files directly inside
        /// its folder, not in subfolders.
        /// </summary>
        private static readonly string[] s_NetRes = new[]
        {
            "$(WebPath)\\private\\Interfaces\\*.*",
            "$(WebPath)\\private\\*.*",
            "$(WebPath)\\*.svc",
            "$(WebPath)\\GXflowImages.txt",
        };

        /// <summary>
        /// Added to the Java engine item group with RelativeTargetDir com\gxflow\, so they land in
        /// the package folder beside the engine classes.
        /// </summary>
        private static readonly string[] s_JavaBinResources = new[]
        {
            "$(WebPath)\\build\\classes\\java\\main\\com\\gxflow\\GXflowImages.txt",
            "$(WebPath)\\build\\classes\\java\\main\\com\\gxflow\\client.cfg",
            "$(WebPath)\\build\\classes\\java\\main\\com\\gxflow\\messages.*.txt"
        };

        /// <summary>
        /// Java web scripts live in the js subfolder; the .NET list below looks for the same
        /// prefixes at the web root.
        /// </summary>
        private static readonly string[] s_JavaJSFiles = new[]
        {
            "$(WebPath)\\js\\wf*.js",
            "$(WebPath)\\js\\twf*.js",
            "$(WebPath)\\js\\dwf*.js",
            "$(WebPath)\\js\\dynform*.js",
            "$(WebPath)\\js\\df*.js"          
        };

        private static readonly string[] s_NetJSFiles = new[]
        {
            "$(WebPath)\\wf*.js",
            "$(WebPath)\\twf*.js",
            "$(WebPath)\\dwf*.js",
            "$(WebPath)\\dynform*.js",
            "$(WebPath)\\df*.js"
        };

        /// <summary>
        /// Case-insensitive match for a Java source declaring a class that extends GXWebPanelStub
        /// or GXWebObjectStub. Only classes whose source matches get the servlet metadata from
        /// DeclareServlet.
        /// </summary>
        private static readonly Regex s_JavaServletRegex = new Regex(@"class\s+\w+\s+extends\s+(GXWebPanelStub|GXWebObjectStub)", RegexOptions.IgnoreCase);
        /// <summary>
        /// Each platform name becomes one ProtRun.dll entry, taken from bin\&lt;platform&gt; and
        /// deployed to the same relative folder.
        /// </summary>
        private static readonly string[] s_platform = new[] { "x86", "x64" };
        private const string GXFLOW_PKG = "com.gxflow";
        private const string JAVA_GXFLOW_SRC_DIR = @"src\main\java\com\gxflow";
        /// <summary>
        /// Location of the .class files inside the unpacked archive. JAVA_GXFLOW_SRC_DIR is where
        /// the matching .java sources are looked up, relative to WebPath.
        /// </summary>
        private const string JAVA_GXFLOW_PKG_DIR = @"WEB-INF\classes\com\gxflow";
        private const string JAVA_JS_DIR = @"js";
        private const string JAVA_LIB_DIR = @"build\libs";
        /// <summary>
        /// Folder names under WebPath that receive the unpacked archives. Each folder is deleted
        /// once its item group is written.
        /// </summary>
        private const string ENGINE = "WFEngine";
        private const string CLIENT = "WFClient";

        /// <summary>
        /// Compared case-insensitively with "java", "net" and "netcore". Any other value makes the
        /// descriptor file name lookup throw before a file is created.
        /// </summary>
        [Required]
        public string TargetLanguage { get; set; }

        /// <summary>
        /// The .targets files are written into this folder's parent. For Java it must also contain
        /// WFEngine.zip and WFClient.zip.
        /// </summary>
        [Required]
        public string WFRuntimePath { get; set; }

        [Required]
        public string WebPath { get; set; }

        /// <summary>
        /// Always returns true when it completes. An exception from either writer leaves Execute
        /// instead of producing false. Because the engine file is written first, a failure in the
        /// client step leaves the engine file in place.
        /// </summary>
        public override bool Execute()
        {
            CreateEngineFile();
            CreateClientFile();
            return true;
        }

        private void CreateEngineFile()
        {
            DirectoryInfo runtimeDi = new DirectoryInfo(WFRuntimePath);
            // The file name is resolved before the stream is opened, so an unknown platform throws
            // without creating or truncating a file. An existing descriptor is overwritten.
            string filename = Path.Combine(runtimeDi.Parent.FullName, GetDescriptorEngineFileName());
            using(var fileStream = new StreamWriter(filename))
            {
                var settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(fileStream, settings))
                {
                    // The root uses the MSBuild 2003 namespace, and the GeneXus attribute records
                    // the running product's version number.
                    writer.WriteStartElement("Project", "http://schemas.microsoft.com/developer/msbuild/2003");
                    writer.WriteAttributeString("GeneXus", ProductVersionHelper.Info.VersionNumber);
                    writer.WriteStartElement("Target");
                    writer.WriteAttributeString("Name", "GetWorkflowEngineItems");
                    // The target runs before GetWebXml on Java and before GetStandardFiles on the
                    // other platforms, and only when HasWorkflow is 'true'.
                    if (IsJavaPlatform)
                        writer.WriteAttributeString("BeforeTargets", "GetWebXml;");
                    else
                        writer.WriteAttributeString("BeforeTargets", "GetStandardFiles;");
                    writer.WriteAttributeString("Condition", "'$(HasWorkflow)' == 'true'");
                    // At most one of the three platform checks can be true, so each descriptor
                    // holds binaries for a single platform. For Java, the engine class list comes
                    // before the jar list.
                    if (IsJavaPlatform)
                    {
                        AddJavaEngineBinaries(writer);
                        AddJavaLibs(writer);
                    }
                    if (IsNetPlatform)
                    {
                        AddNetEngineBinaries(writer);
                    }
                    if (IsNetCorePlatform)
                    {
                        AddNetCoreEngineBinaries(writer);
                    }
                    // Closes Target, then Project. Disposing the writer flushes the XML before the
                    // stream is disposed.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
        }
        private void CreateClientFile()
        {
            DirectoryInfo runtimeDi = new DirectoryInfo(WFRuntimePath);
            string filename = Path.Combine(runtimeDi.Parent.FullName, GetDescriptorClientFileName());
            using(var fileStream = new StreamWriter(filename))
            {
                var settings = new XmlWriterSettings();
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(fileStream, settings))
                {
                    writer.WriteStartElement("Project", "http://schemas.microsoft.com/developer/msbuild/2003");
                    writer.WriteAttributeString("GeneXus", ProductVersionHelper.Info.VersionNumber);
                    writer.WriteStartElement("Target");
                    writer.WriteAttributeString("Name", "GetWorkflowClientItems");
                    if (IsJavaPlatform)
                        writer.WriteAttributeString("BeforeTargets", "GetWebXml;GetQueryViewerClasses");
                    else
                        writer.WriteAttributeString("BeforeTargets", "GetStandardFiles;GetQueryViewerClasses");
                    // Client items also need IncludeGXflowBackOffice to be anything other than
                    // 'false', so leaving the property unset includes them.
                    writer.WriteAttributeString("Condition", "'$(HasWorkflow)' == 'true' AND '$(IncludeGXflowBackOffice)' != 'false'");
                    // Written before any platform check, so every platform's client descriptor
                    // carries the QueryViewer property and folder.
                    AddUCIncludes(writer);
                    if (IsJavaPlatform)
                        AddJavaClientBinaries(writer);
                    if (IsNetPlatform)
                        AddNetClientBinaries(writer);
                    if (IsNetCorePlatform)
                        AddNetCoreClientBinaries(writer);
                    // Resources and script files follow the binaries, each in its own ItemGroup.
                    AddResources(writer);
                    AddJSFiles(writer);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
            }
        }

        private bool IsJavaPlatform { get { return string.Equals(TargetLanguage, "java", StringComparison.InvariantCultureIgnoreCase); } }
        private bool IsNetPlatform { get { return string.Equals(TargetLanguage, "net", StringComparison.InvariantCultureIgnoreCase); } }
        private bool IsNetCorePlatform { get { return string.Equals(TargetLanguage, "netcore", StringComparison.InvariantCultureIgnoreCase); } }

        private string GetDescriptorEngineFileName()
        {
            if (IsJavaPlatform) return "Genexus.Java.WorkflowEngine.targets";
            if (IsNetPlatform) return "Genexus.CSharp.WorkflowEngine.targets";
            if (IsNetCorePlatform) return "Genexus.NetCore.WorkflowEngine.targets";
            throw new Exception("Unknown platform '" + TargetLanguage + "'");
        }

        private string GetDescriptorClientFileName()
        {
            if (IsJavaPlatform) return "Genexus.Java.WorkflowClient.targets";
            if (IsNetPlatform) return "Genexus.CSharp.WorkflowClient.targets";
            if (IsNetCorePlatform) return "Genexus.NetCore.WorkflowClient.targets";
            throw new Exception("Unknown platform '" + TargetLanguage + "'");
        }
        
        /// <summary>
        /// Sets IncludeQueryViewer to true in a PropertyGroup and adds a UserControlFolder item
        /// named QueryViewer with no path.
        /// </summary>
        private void AddUCIncludes(XmlWriter writer)
        {
            // Add QueryViewer
            writer.WriteStartElement("PropertyGroup");
            writer.WriteElementString("IncludeQueryViewer", "true");
            writer.WriteEndElement();

            writer.WriteStartElement("ItemGroup");
            WriteInclude(writer, "UserControlFolder", "QueryViewer");
            writer.WriteEndElement();
        }

        /// <summary>
        /// Classifies unpacked Java classes. The engine lists names for which this returns true,
        /// and the client lists names for which it returns false. The prefix tests are
        /// case-sensitive and run in order: apwf, WFLicenseManager and WFSignIn mean engine; df,
        /// dwf, dyn, gam, t, wf and r mean client; anything else means engine. For example,
        /// "wfList.class" is client, while "WFList.class" is engine.
        /// </summary>
        private bool IsInJavaEngine(string filename)
        {
            if (filename.StartsWith("apwf"))
                return true;
            if (filename.StartsWith("WFLicenseManager") || filename.StartsWith("WFSignIn"))
                return true;

            if (filename.StartsWith("df"))
                return false;
            if (filename.StartsWith("dwf"))
                return false;
            if (filename.StartsWith("dyn"))
                return false;
            if (filename.StartsWith("gam"))
                return false;
            if (filename.StartsWith("t"))
                return false;
            if (filename.StartsWith("wf"))
                return false;
            if (filename.StartsWith("r"))
                return false;

            return true;
        }

        private void AddJavaEngineBinaries(XmlWriter writer)
        {
            // An existing WFEngine folder is reused without extracting again. It is normally
            // deleted at the end, so if a run stops with an exception, leftover files are reused
            // on the next run.
            if(!Directory.Exists(Path.Combine(WebPath, ENGINE)))
            {
                Directory.CreateDirectory(Path.Combine(WebPath, ENGINE));
                Zipper.ExtractZip(Path.Combine(WFRuntimePath, "WFEngine.zip"), Path.Combine(WebPath, ENGINE));
            }

            writer.WriteStartElement("ItemGroup");
            DirectoryInfo packageDi = new DirectoryInfo(Path.Combine(WebPath, ENGINE, JAVA_GXFLOW_PKG_DIR));
            DirectoryInfo gxflowSoruceDi = new DirectoryInfo(Path.Combine(WebPath, JAVA_GXFLOW_SRC_DIR));
            // Only .class files directly in the package folder are considered. If the archive
            // lacks that folder, GetFiles throws DirectoryNotFoundException.
            foreach(var file in packageDi.GetFiles("*.class"))
            {
                if(IsInJavaEngine(file.Name))
                {
                    writer.WriteStartElement("ClassFile");
                    // Only the file name comes from the archive. The Include points to the
                    // compiled class under the project's build output.
                    writer.WriteAttributeString("Include", @"$(WebPath)\build\classes\java\main\com\gxflow\" + file.Name);
                    // The matching .java source is read whole and tested with the servlet regex. A
                    // class with no source file is listed without servlet metadata.
                    string sourceFilename = Path.Combine(gxflowSoruceDi.FullName, file.Name.Replace(".class", ".java"));
                    if(File.Exists(sourceFilename))
                    {
                        using(var streamReader = new StreamReader(sourceFilename))
                        {
                            if(s_JavaServletRegex.IsMatch(streamReader.ReadToEnd()))
                            {
                                // Written as child elements, so the values become item metadata on
                                // this ClassFile item.
                                DeclareServlet(writer);
                            }
                        }
                    }
                    writer.WriteEndElement();
                }
            }

            foreach (string item in s_JavaBinResources)
            {
                // The four-argument overload supplies a RelativeTargetDir with no Exists
                // condition.
                WriteInclude(writer, "ClassFile", item, @"com\gxflow\");
            }
            writer.WriteEndElement();
            // Removes the unpacked folder, including subfolders, once the list is written.
            Directory.Delete(Path.Combine(WebPath, ENGINE), true);
        }

        private void AddJavaClientBinaries(XmlWriter writer)
        {
            if(!Directory.Exists(Path.Combine(WebPath, CLIENT)))
            {
                Directory.CreateDirectory(Path.Combine(WebPath, CLIENT));
                Zipper.ExtractZip(Path.Combine(WFRuntimePath, "WFClient.zip"), Path.Combine(WebPath, CLIENT));
            }

            writer.WriteStartElement("ItemGroup");
            DirectoryInfo packageDi = new DirectoryInfo(Path.Combine(WebPath, CLIENT, JAVA_GXFLOW_PKG_DIR));
            DirectoryInfo gxflowSoruceDi = new DirectoryInfo(Path.Combine(WebPath, JAVA_GXFLOW_SRC_DIR));
            foreach(var file in packageDi.GetFiles("*.class"))
            {
                // Lists the complement of the engine selection: only classes for which
                // IsInJavaEngine returns false.
                if (!IsInJavaEngine(file.Name))
                {
                    writer.WriteStartElement("ClassFile");
                    writer.WriteAttributeString("Include", @"$(WebPath)\build\classes\java\main\com\gxflow\" + file.Name);
                    string sourceFilename = Path.Combine(gxflowSoruceDi.FullName, file.Name.Replace(".class", ".java"));
                    if(File.Exists(sourceFilename))
                    {
                        using(var streamReader = new StreamReader(sourceFilename))
                        {
                            if(s_JavaServletRegex.IsMatch(streamReader.ReadToEnd()))
                            {
                                DeclareServlet(writer);
                            }
                        }
                    }
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();
            // Cleans up like the engine step. Java client resource classes are not added here.
            Directory.Delete(Path.Combine(WebPath, CLIENT), true);
        }

        /// <summary>
        /// Metadata attached to the enclosing ClassFile item. The package prefix matches GXFLOW_PKG
        /// with a trailing dot.
        /// </summary>
        private void DeclareServlet(XmlWriter writer)
        {
            writer.WriteElementString("DeclareServlet", "true");
            writer.WriteElementString("PackageNamePrefix", "com.gxflow.");
            writer.WriteElementString("GeneratedPackage", "false");
        }

        private void AddNetEngineBinaries(XmlWriter writer)
        {
            writer.WriteStartElement("ItemGroup");
            foreach (string pattern in s_NetEngineBinariesPatterns)
            {
                writer.WriteStartElement("LibFile");
                writer.WriteAttributeString("Include", @"$(WebPath)\bin\" + pattern);
                writer.WriteEndElement();
            }

            // ProtRun entries go into the same ItemGroup after the engine patterns. Only the .NET
            // engine descriptor has them.
            AddProtRun(writer);

            writer.WriteEndElement();
        }

        private void AddNetClientBinaries(XmlWriter writer)
        {
            writer.WriteStartElement("ItemGroup");
            foreach (string pattern in s_NetClientBinariesPatterns)
            {
                writer.WriteStartElement("LibFile");
                writer.WriteAttributeString("Include", @"$(WebPath)\bin\" + pattern);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void AddNetCoreEngineBinaries(XmlWriter writer)
        {
            writer.WriteStartElement("ItemGroup");
            foreach (string pattern in s_NetCoreEngineBinariesPatterns)
            {
                writer.WriteStartElement("LibFile");
                writer.WriteAttributeString("Include", @"$(WebPath)\bin\" + pattern);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void AddNetCoreClientBinaries(XmlWriter writer)
        {
            writer.WriteStartElement("ItemGroup");
            foreach (string pattern in s_NetCoreClientBinariesPatterns)
            {
                writer.WriteStartElement("LibFile");
                writer.WriteAttributeString("Include", @"$(WebPath)\bin\" + pattern);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void AddProtRun(XmlWriter writer)
        {
            foreach (var platform in s_platform)
            {
                writer.WriteStartElement("LibFile");
                // For x64 this gives Include $(WebPath)\bin\x64\ProtRun.dll with RelativeTargetDir
                // bin\x64, so the two builds of the same file name stay in separate folders.
                writer.WriteAttributeString("Include", @"$(WebPath)\bin\" + platform + @"\ProtRun.dll");
                writer.WriteStartElement("RelativeTargetDir");
                writer.WriteValue(@"bin\" + platform);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        private void AddJavaLibs(XmlWriter writer)
        {
            writer.WriteStartElement("ItemGroup");
            foreach (var name in s_JavaLibs)
            {
                // Uses the three-argument overload, so there is no RelativeTargetDir and no Exists
                // condition.
                WriteInclude(writer, "LibWF", @"" + name);
            }
            writer.WriteEndElement();
        }


        private void AddResources(XmlWriter writer)
        {
            writer.WriteStartElement("ItemGroup");

            // Shared folders first, then platform resources, then the user control files, all in
            // this single ItemGroup.
            WriteCollection(writer, "Resource", s_Resources);

            if (IsJavaPlatform)
            {
                WriteCollection(writer, "Resource", s_JavaRes);
                // Only the Java query viewer resources are conditional; every other resource item
                // is written unconditionally.
                WriteCollection(writer, "QVResource", s_QVJavaRes, condition: true);
            }
            else if (IsNetPlatform || IsNetCorePlatform)
            {
                WriteCollection(writer, "Resource", s_NetRes);
            }

            AddUC20Files(writer);

            writer.WriteEndElement();
        }

        private void AddUC20Files(XmlWriter writer)
        {
            // For "GeneXusUnanimo.Alert", this yields
            // $(WebPath)\gxmetadata\genexusunanimo.alert.uc.json,
            // $(WebPath)\gxusercontrols\genexusunanimo.alert.view and
            // $(WebPath)\UserControls\GeneXusUnanimo.AlertRender.js.
            WriteCollection(writer, "MetadataFile", s_UC20.Select(x => @"$(WebPath)\gxmetadata\" + x.ToLowerInvariant() + ".uc.json"));
            WriteCollection(writer, "UCview", s_UC20.Select(x => @"$(WebPath)\gxusercontrols\" + x.ToLowerInvariant() + ".view"));
            WriteCollection(writer, "Static", s_UC20.Select(x => @"$(WebPath)\UserControls\" + x + "Render.js"));
        }

        /// <summary>
        /// Writes one item per entry with the same tag. When condition is true, each item gets an
        /// Exists check on its own path.
        /// </summary>
        private void WriteCollection(XmlWriter writer, string tag, System.Collections.Generic.IEnumerable<string> resCollection, bool condition = false)
        {
            foreach (string item in resCollection)
            {
                WriteInclude(writer, tag, item, null, condition);
            }
        }

        private void AddJSFiles(XmlWriter writer)
        {
            // The ItemGroup is opened before the platform check, so an unrecognised platform would
            // leave an empty group. That cannot happen here, because the file name lookup throws
            // first.
            writer.WriteStartElement("ItemGroup");
            if (IsJavaPlatform)
            {
                foreach (string item in s_JavaJSFiles)
                {
                    WriteInclude(writer, "Js", item);
                }
            }
            else if (IsNetPlatform || IsNetCorePlatform)
            {
                foreach (string item in s_NetJSFiles)
                {
                    WriteInclude(writer, "Js", item);
                }
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Overload used when there is no RelativeTargetDir.
        /// </summary>
        private void WriteInclude(XmlWriter writer, string tagName, string value, bool condition = false)
        {
            WriteInclude(writer, tagName, value, null, condition);
        }

        /// <summary>
        /// For example, tag "QVResource", value "$(WebPath)\QueryViewerObjects.xsd" and condition
        /// true give an element with Include set to that path and Condition
        /// Exists('$(WebPath)\QueryViewerObjects.xsd'). RelativeTargetDir is emitted as a child
        /// element only when it is non-empty.
        /// </summary>
        private void WriteInclude(XmlWriter writer, string tagName, string value, string relativeTargetDir, bool condition = false)
        {
            writer.WriteStartElement(tagName);
            writer.WriteAttributeString("Include", @"" + value);
            if (condition)
            {
                writer.WriteAttributeString("Condition", @"Exists('" + value + "')");
            }
            if (!string.IsNullOrEmpty(relativeTargetDir))
            {
                writer.WriteStartElement("RelativeTargetDir");
                writer.WriteValue(@"" + relativeTargetDir);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }
    }
}

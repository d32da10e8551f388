/*
 * Reads JSON REST specifications from the model's spec folder and, when any of them describes an
 * OData business component or data provider, renders StringTemplate group files into Java or C#
 * sources under the web target folder. The public Generate overloads work out a marker file path
 * and hand it to GenerateAll. GenerateAll checks the generator, the folder and whether the specs
 * are newer than the marker, then loads every spec into the shared restServices list. It then
 * calls the Java or .NET renderers, which all read that list. Each render imports every .stg file
 * in its template folder and fills the group's "init" template.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using ST4 = Antlr4.StringTemplate;
using Jalnora.Common.Tracing;
using Jalnora.Packages.RestServiceDL.Generator.Common;
using Jalnora.Elderen.Common.OpenAPI;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Templates;


namespace Jalnora.Packages.RestServiceDL.Generator
{
    public class ConfigurationFlags
    {
        public ConfigurationFlags()
        {
        }

        /// <summary>
        /// The field names carry an "Is" prefix that the stored strings drop, so code matching on
        /// values must use the text, for example "DeployMode" rather than "IsDeployMode".
        /// </summary>
        public static String OfflineSupport = "OfflineSupport";
        public static String IsAWSAPIGateway = "AWSAPIGateway";
        public static String IsDeployMode = "DeployMode";
        public static String IsAzureServerless = "AzureServerless";
        public static String IsAzureFunctions = "AzureFunctions";

    }

    /// <summary>
    /// Holds restServices between calls, and GenerateAll clears it at the start of each run, so the
    /// private renderers only see specs loaded in the current run.
    /// </summary>
    [Guid("335D20B2-7CEB-4051-90F9-DC77840FAF5E")]
    public class ODataService : AbstractServiceWithProgress, IODataServiceDLGeneratorService
    {

        // Java values
        private readonly String JAVA_TEMPLATES = @"RestDLTemplates\java";
        /// <summary>
        /// Paired by index with JAVA_FILE_LIST, so template l renders into file l; for example
        /// ODServlet.stg at index 2 becomes GxODataServlet.java. The loop in GenerateAll is bounded
        /// by this array's length, so the file list must be at least as long.
        /// </summary>
        private readonly String[] JAVA_TEMPLATE_LIST = new String[] { "ODataJava.stg", "ODECProcessor.stg", "ODServlet.stg", "ODEProcessor.stg", "ODLayer.stg", "ODPProcessor.stg" };
        private readonly String[] JAVA_FILE_LIST = new String[] { "GxEdmProvider.java", "GxEntityCP.java", "GxODataServlet.java", "GxEntityProcessor.java", "GxODataLayer.java", "GxPrimitiveProcessor.java" };

        // .NET values
        private readonly String NET_TEMPLATES = @"RestDLTemplates\net";
        /// <summary>
        /// Paired by index with NET_FILE_LIST. Each template is rendered once per matching entry
        /// rather than once overall.
        /// </summary>
        private readonly String[] NET_TEMPLATE_LIST = new String[] { "classcontroller.stg", "modelclass.stg" };
        /// <summary>
        /// Paired by index with NET_FILE_GRAL. Each template is rendered once with all entries, for
        /// example apiconfig.stg into WebApiConfig.cs.
        /// </summary>
        private readonly String[] NET_TEMPLATE_GRAL = new String[] { "odatactr.stg", "apiconfig.stg", "global.stg", "globalasa.stg", "project.stg" };
        /// <summary>
        /// Suffixes appended to each entry's Name, so an entry named "Customer" with "Model.cs"
        /// yields CustomerModel.cs.
        /// </summary>
        private readonly String[] NET_FILE_LIST = new String[] { "Controller.cs", "Model.cs" };
        private readonly String[] NET_FILE_GRAL = new String[] { "GxODataController.cs", "WebApiConfig.cs", "Global.asax.cs", "Global.asax", "gxodataservices.rsp" };   

        /// <summary>
        /// Filled by LoadSpec and filtered by the IsBC, IsDP, IsAPI, IsSDT and isOData flags
        /// wherever templates are fed.
        /// </summary>
        private List<RestEntry> restServices = new List<RestEntry>();

        public override System.Guid Id
        {
            get { return Jalnora.Elderen.Common.Services.CalroRaServicesGuid.SODataServiceDLGeneratorService; }
        }

        /// <summary>
        /// Builds the marker path from the first Java file name. For Java with PACKAGE "a.b.c" the
        /// path is WebTarget\a\b\c\GxEdmProvider.java. For C# the same name is used directly under
        /// the web target root. Any other generator type returns true without doing any work.
        /// </summary>
        public bool Generate(KBModel model, KBVersion version)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            if (beldeLia.Generator.GeneratorType == GeneratorType.Java)
            {
                String package = beldeLia.Generator.Properties.GetPropertyValue<String>("PACKAGE");
                // Dots become backslashes because the package maps to nested folders in Windows
                // path form.
                String folder = package.Replace(@".", @"\");
                FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath + @"\" + folder, JAVA_FILE_LIST[0]));
                return Generate(model, version, f.FullName);
            } else if (beldeLia.Generator.GeneratorType == GeneratorType.CSharp)
            {
                FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, JAVA_FILE_LIST[0]));
                return Generate(model, version, f.FullName);
            }

            return true;
        }


        /// <summary>
        /// Delegates straight to GenerateAll; outputFile is only used there as the timestamp
        /// marker.
        /// </summary>
        public bool Generate(KBModel model, KBVersion version, string outputFile)
        {
            BeldeLia beldeLia = (model.GetAs<BeldeLia>());
            return GenerateAll(model, version, outputFile);
        }
     
        /// <summary>
        /// Returns true when there is nothing to do: the generator is rejected, the spec folder is
        /// missing, or the specs are not newer than the marker. Returns false if any spec fails to
        /// load or an exception escapes rendering.
        /// </summary>
        public bool GenerateAll(KBModel model, KBVersion version, string outputFile)
        {
            bool value = true;
            // Set before the output section opens, so the finally block only calls EndSection for
            // runs that could have started one.
            bool started = false;
            BeldeLia beldeLia = (model.GetAs<BeldeLia>());
            try
            {
                if (Generator.Common.Helper.ValidGenerator(beldeLia.Generator.GeneratorType) == false)
                    return true;
                string directory = Helper.GetSpecFolder(model);
                if (!Directory.Exists(directory))
                    return true;
                DirectoryInfo dir = new DirectoryInfo(directory);
                FileInfo swaggerFile = new FileInfo(outputFile);
                // Only top-level *.json files are read, because GetFiles with a pattern does not
                // recurse.
                FileInfo[] files = dir.GetFiles(String.Format("*.{0}", "json"));
                // Cleared before the staleness check, so a run that skips generation leaves the
                // list empty.
                restServices.Clear();
                if (NeedsToBeGenerated(files, swaggerFile))
                {
                    started = true;
                    foreach (FileInfo file in files)
                    {
                        bool ok = LoadSpec(file, beldeLia);
                        // Keeps loading the remaining specs after a failure, but the overall
                        // result stays false.
                        value &= ok;
                    }

                    // Only business components and data providers that are flagged OData trigger
                    // rendering. API-only or SDT entries are still rendered once this passes.
                    if (AnyOData())

                    {
                        CommonServices.Output.StartSection(Messages.ODataServiceDLGenerator);


                        if (beldeLia.Generator.GeneratorType == GeneratorType.Java)
                        {
                            for (int l = 0; l < JAVA_TEMPLATE_LIST.Length; l++)
                            {
                                String package = beldeLia.Generator.Properties.GetPropertyValue<String>("PACKAGE");
                                String folder = package.Replace(@".", @"\");
                                FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath + @"\" + folder, JAVA_FILE_LIST[l]));
                                // Each Java template receives the full filtered sets and writes a
                                // single file, overwriting any earlier output.
                                GenerateEdmProvider(beldeLia.Generator, beldeLia, version.Description, package, JAVA_TEMPLATE_LIST[l], f.FullName);
                            }
                        } else if (beldeLia.Generator.GeneratorType == GeneratorType.CSharp)
                        {
                            // The namespace comes from the CSHARP_NAME_SPACE property and is
                            // passed to both per-entry and general templates.
                            string netNamespace = beldeLia.Generator.Properties.GetPropertyValue<String>("CSHARP_NAME_SPACE");
                            for (int l = 0; l < NET_TEMPLATE_LIST.Length; l++)
                            {
                                GenerateControllers(beldeLia.Generator, beldeLia, version.Description, netNamespace, NET_TEMPLATE_LIST[l], NET_FILE_LIST[l]);
                            }
                           
                            // Generate configurations
                            GenerateConfigs(beldeLia.Generator, beldeLia, version.Description, netNamespace);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Files already written before the exception are left in place. The error is
                // logged and the run reports false.
                TraceManager.Error("Error generating Rest documentation", ex);
                value = false;
            }
            finally
            {
                // restServices does not change after loading, so AnyOData here gives the same
                // answer as when StartSection ran, keeping the section calls paired.
                if (started && AnyOData())
                {
                    CommonServices.Output.EndSection(Messages.ODataServiceDLGenerator, value);
                }
            }
            return value;
        }

        /// <summary>
        /// Returns false with no specs and true when the marker is missing. Otherwise it returns
        /// true if any spec was written at or after the marker's time; for example, a marker and a
        /// spec both stamped 10:00 still trigger regeneration, because the comparison is &gt;=.
        /// </summary>
        private bool NeedsToBeGenerated(FileInfo[] specs, FileInfo swaggerFile)
        {
            if (specs.Length == 0)
                return false;
            if (!swaggerFile.Exists)
                return true;
            return specs.Where(file => file.LastWriteTimeUtc >= swaggerFile.LastWriteTimeUtc).Count() > 0;
        }

        /// <summary>
        /// Deserializes one spec into a RestEntry. On any exception it logs the path and returns
        /// false, and that spec is not added to the list.
        /// </summary>
        private bool LoadSpec(FileInfo file, BeldeLia beldeLia)
        {
            bool ok = true;
            try
            {
                RestEntry rest = Jalnora.Elderen.Common.Helpers.JsonHelper.Deserialize<RestEntry>(file.FullName);
                restServices.Add(rest);
            }
            catch (Exception ex)
            {
                TraceManager.Error(Messages.FormatErrorSpecifying(file.FullName), ex);
                ok = false;
            }
            return ok;
        }

        private bool AnyOData()
        {
            IEnumerable<RestEntry> listBC = restServices.Where(i => i.IsBC && i.isOData);
            IEnumerable<RestEntry> listDP = restServices.Where(i => i.IsDP && i.isOData);
            return listBC.Count() > 0 || listDP.Count() > 0;
        }


        /// <summary>
        /// Renders each general .NET template once into the web target root, overwriting existing
        /// files. It returns true unless an exception propagates to GenerateAll.
        /// </summary>
        private bool GenerateConfigs(GxGenerator env, BeldeLia beldeLia, string KBDescription, string netNamespace)
        {
            bool res = true;

            // Generate configurations
            if (AnyOData())
            {
                GeneratorType type = env.GeneratorType;

                String housePath = Path.Combine(PathHelper.PackagesPath, NET_TEMPLATES);
                for (int j = 0; j < NET_TEMPLATE_GRAL.Length; j++)
                {
                    FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, NET_FILE_GRAL[j]));
                    String temp = Path.Combine(housePath, NET_TEMPLATE_GRAL[j]);
                    TemplateErrorListener errors = new TemplateErrorListener();
                    Antlr4.StringTemplate.TemplateGroupFile location = new ST4.TemplateGroupFile(temp);
                    location.Listener = errors;

                    // Importing every .stg in the folder, including the group's own file, lets
                    // templates call definitions from the other groups.
                    foreach (string s in Directory.GetFiles(housePath, "*.stg"))
                    {
                        Antlr4.StringTemplate.TemplateGroupFile it = new ST4.TemplateGroupFile(s);
                        location.ImportTemplates(it);
                    }

                    // Build the string template
                    Antlr4.StringTemplate.Template stringTemplate = location.GetInstanceOf("init");
                    // Host info is rebuilt for each template, so the timestamp Version can differ
                    // between the generated files.
                    HostInfo configHost = GetHostInfo(KBDescription, beldeLia, string.Empty, netNamespace);
                    stringTemplate.Add("hostinfo", configHost);
                    // The Where queries are passed unevaluated, so they are enumerated when Render
                    // runs against the current list contents.
                    stringTemplate.Add("entities", restServices.Where(i => i.IsBC && i.isOData));
                    stringTemplate.Add("dps", restServices.Where(i => i.IsDP && i.isOData));
                    stringTemplate.Add("apis", restServices.Where(i => i.IsAPI && i.isOData));
                    stringTemplate.Add("sdts", restServices.Where(i => i.IsSDT));
                    stringTemplate.Add("gx", new Jalnora.Common.Helpers.StringTemplate.StringTemplateFunctions());

                    // Generate the file content 
                    File.WriteAllText(f.FullName, stringTemplate.Render());
                }

            }
            return res;
        }

        /// <summary>
        /// Writes one file per entry to WebTarget\Name+outputFile. Business components fill
        /// "entities", data providers fill both "dps" and "apis", and SDTs fill "sdts". Entries
        /// that share a Name write to the same path, so the later write replaces the earlier one.
        /// </summary>
        private bool GenerateControllers(GxGenerator env, BeldeLia beldeLia, string KBDescription, string netNamespace, string templateStg, string outputFile)
        {
            bool res = true;
            GeneratorType type = env.GeneratorType;
            string housePath = Path.Combine(PathHelper.PackagesPath, NET_TEMPLATES);
            string temp = Path.Combine(housePath, templateStg);
            TemplateErrorListener errors = new TemplateErrorListener();
            Antlr4.StringTemplate.TemplateGroupFile location = new ST4.TemplateGroupFile(temp);
            location.Listener = errors;

            foreach (string s in Directory.GetFiles(housePath, "*.stg"))
            {
                Antlr4.StringTemplate.TemplateGroupFile it = new ST4.TemplateGroupFile(s);
                location.ImportTemplates(it);
            }

            // Built once per template group and shared by every entry rendered with it.
            HostInfo config = GetHostInfo(KBDescription, beldeLia, string.Empty, netNamespace);

            // Generate controllers
            foreach (RestEntry i in restServices.Where(i => i.IsBC && i.isOData).ToList())
            {
                // A fresh instance per entry is needed because Add on an existing attribute
                // accumulates values instead of replacing them, which would mix entries into one
                // file.
                Antlr4.StringTemplate.Template stringTemplate = location.GetInstanceOf("init");
                stringTemplate = location.GetInstanceOf("init");
                stringTemplate.Add("hostinfo", config);
                stringTemplate.Add("entities", new List<RestEntry> { i });
                stringTemplate.Add("dps", new List<RestEntry>());
                stringTemplate.Add("apis", new List<RestEntry>());
                stringTemplate.Add("sdts", new List<RestEntry>());
                stringTemplate.Add("gx", new Jalnora.Common.Helpers.StringTemplate.StringTemplateFunctions());

                FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, i.Name + outputFile));
                File.WriteAllText(f.FullName, stringTemplate.Render());
            }

            // Data provider controllers
            foreach (RestEntry i in restServices.Where(i => i.IsDP && i.isOData).ToList())
            {
                Antlr4.StringTemplate.Template stringTemplate = location.GetInstanceOf("init");
                stringTemplate = location.GetInstanceOf("init");
                stringTemplate.Add("hostinfo", config);
                stringTemplate.Add("entities", new List<RestEntry>());
                stringTemplate.Add("dps", new List<RestEntry> { i });
                // The data provider is supplied under both "dps" and "apis", so templates can
                // reach it through either attribute.
                stringTemplate.Add("apis", new List<RestEntry> { i });
                stringTemplate.Add("sdts", new List<RestEntry>());
                stringTemplate.Add("gx", new Jalnora.Common.Helpers.StringTemplate.StringTemplateFunctions());

                FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, i.Name + outputFile));
                File.WriteAllText(f.FullName, stringTemplate.Render());
            }


            // SDT Controllers
            foreach (RestEntry i in restServices.Where(i => i.IsSDT).ToList())
            {
                Antlr4.StringTemplate.Template stringTemplate = location.GetInstanceOf("init");
                stringTemplate = location.GetInstanceOf("init");
                stringTemplate.Add("hostinfo", config);
                stringTemplate.Add("entities", new List<RestEntry>());
                stringTemplate.Add("dps", new List<RestEntry>());
                stringTemplate.Add("apis", new List<RestEntry>());
                stringTemplate.Add("sdts", new List<RestEntry> { i });
                stringTemplate.Add("gx", new Jalnora.Common.Helpers.StringTemplate.StringTemplateFunctions());

                FileInfo f = new FileInfo(Path.Combine(beldeLia.WebTargetFullPath, i.Name + outputFile));
                File.WriteAllText(f.FullName, stringTemplate.Render());
            }



            return res;
        }
       
        /// <summary>
        /// Renders one Java template with all filtered sets into outputFile. It passes the Java
        /// package, leaves the .NET namespace empty, and names the data provider attribute
        /// "dpfunctions" rather than "dps".
        /// </summary>
        private bool GenerateEdmProvider(GxGenerator env, BeldeLia beldeLia, string KBDescription, string javaPackage, string templateStg, string outputFile)
        {
            bool res = true;

            GeneratorType type = env.GeneratorType;
            string housePath = Path.Combine(PathHelper.PackagesPath, JAVA_TEMPLATES);
            string temp = Path.Combine(housePath, templateStg);

            TemplateErrorListener errors = new TemplateErrorListener();
            Antlr4.StringTemplate.TemplateGroupFile location = new ST4.TemplateGroupFile(temp);
            location.Listener = errors;

            foreach (string s in Directory.GetFiles(housePath, "*.stg"))
            {
                Antlr4.StringTemplate.TemplateGroupFile it = new ST4.TemplateGroupFile(s);
                location.ImportTemplates(it);
            }

            // Build the string template
            Antlr4.StringTemplate.Template stringTemplate = location.GetInstanceOf("init");
            HostInfo hostInfo = GetHostInfo(KBDescription, beldeLia, javaPackage, string.Empty);
            stringTemplate.Add("hostinfo", hostInfo);
            stringTemplate.Add("entities", restServices.Where(i => i.IsBC && i.isOData));
            stringTemplate.Add("dpfunctions", restServices.Where(i => i.IsDP && i.isOData));
            stringTemplate.Add("apis", restServices.Where(i => i.IsAPI && i.isOData));
            stringTemplate.Add("sdts", restServices.Where(i => i.IsSDT));
            stringTemplate.Add("gx", new Jalnora.Common.Helpers.StringTemplate.StringTemplateFunctions());


            // Generate the file content 
            File.WriteAllText(outputFile, stringTemplate.Render());

            return res;
        }

 
        private HostInfo GetHostInfo(string KBDescription, BeldeLia beldeLia, string javaPackage, string netNamespace)
        {
            HostInfo info = new HostInfo
            {
                Version = Utils.GetTimestamp(DateTime.Now.ToUniversalTime()),
                Title = KBDescription,
            };


            info.package = javaPackage;
            info.netnamespace = netNamespace;

            Uri uri;
            bool ok = false;

            // When DEPLOY_CLOUD is "Yes", the URL is DEPLOY_WEBROOT and
            // DEPLOY_CLOUD_VIRTUAL_DIRECTORY joined with a slash. Otherwise the WebRoot property
            // is used as is.
            if (beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
            {
                String webroot = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_WEBROOT");
                String path = beldeLia.Generator.Properties.GetPropertyValue<string>("DEPLOY_CLOUD_VIRTUAL_DIRECTORY");
                ok = Uri.TryCreate(String.Format("{0}/{1}", webroot, path), UriKind.Absolute, out uri);
            }
            else
            {
                ok = Uri.TryCreate(beldeLia.Generator.Properties.GetPropertyValue<string>("WebRoot"), UriKind.Absolute, out uri);
            }        

            if (ok)
            {
                // Replacing "/servlet/" before trimming turns "/app/servlet/" into "app". A path
                // with no servlet segment, such as "/app/", also becomes "app".
                info.BasePath = uri.AbsolutePath.Replace("/servlet/", "/").Trim('/');
                // Default ports, such as 80 for http and 443 for https, are left out of Host. Any
                // other port is appended after a colon.
                if (uri.IsDefaultPort)
                    info.Host = uri.Host;
                else
                    info.Host = String.Format("{0}:{1}", uri.Host, uri.Port);
                info.Scheme = uri.Scheme;
            }
            else
            {
                info.Host = Dns.GetHostName();
            }

            return info;
        }

    }
}

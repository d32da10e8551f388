/*
 * Builds an MSBuild deployment project (.gxdproj) for a model. It collects the objects to deploy,
 * widens them through their reference graph, turns them into build items and renders them through
 * a StringTemplate template into ProjectFile. CreateProjectFile and CreateFrontendProjectFile both
 * fill empty deploy properties with defaults, then compute the project path, then resolve the main
 * objects, and only after that render and write the project plus a per-deployment-unit user
 * project. GetReferences walks references depth first and stores connectivity metadata in
 * m_objectsMetadata. GetBuildItems (through SetConnectivity) and GetDataModel read that metadata
 * later, so the walk has to finish before items are built. The caller's deploy property dictionary
 * is changed in place throughout and ends up as the sorted "Deploy" properties item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.SDPanel;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Templates;
using Jalnora.Elderen.Common.ToWikiPackage;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.CalroRa.Services.RunServices;
using Jalnora.Specifier.Helper;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.DataSources;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Cloud;
using Jalnora.Common.Properties;
using System.Text.RegularExpressions;
using System.Xml;
using GeneXus.Packages.Docker.BL.Resources;

namespace GeneXus.Deploy.MSBuild.Tasks
{
    /// <summary>
    /// Holds state between calls: the lazily read generator, the reference cache, the
    /// ImagesInvolved flag and the metadata collection all belong to one instance. Calling an entry
    /// point twice on the same instance reuses whatever the earlier call left behind.
    /// </summary>
    class GXDManager
    {
        private KBModel Model { get; set; }
        public string LogFile { get; set; }
        private string ProjectFile { get; set; }
        /// <summary>
        /// Object types that do not count as deployable content when checking that at least one
        /// real object was selected.
        /// </summary>
        private static readonly IEnumerable<Guid> s_ResourceTypes = new HashSet<Guid> { ObjClass.WikiFileKBObject, ObjClass.DesignSystem };
        private ReferenceKeyCache m_RefsCache;
        private MetadataCollection m_objectsMetadata;
        /// <summary>
        /// Created on first access and bound to Model, so every reference walk on this instance
        /// shares the same cache.
        /// </summary>
        private ReferenceKeyCache ReferencesCache => m_RefsCache ?? (m_RefsCache = new ReferenceKeyCache(Model));
        public GXDManager(KBModel model)
        {
            Model = model;
        }
        private GeneratorType? m_CurrentGenerator;
        /// <summary>
        /// Read from the model once and then cached in m_CurrentGenerator. If the model's generator
        /// changes afterwards, this instance does not see it. GetDataModel reads m_CurrentGenerator
        /// directly and depends on this getter having run first.
        /// </summary>
        public GeneratorType CurrentGenerator
        {
            get
            {
                if (!m_CurrentGenerator.HasValue)
                {
                    m_CurrentGenerator = Model.GetAs<BeldeLia>().Generator.GeneratorType;
                }
                return m_CurrentGenerator.Value;
            }
        }
        /// <summary>
        /// Set only by GetReferences when a reference to an Image is met, and read by
        /// GetDeployProperties. It therefore only has an effect when the reference walk runs before
        /// the properties item is built.
        /// </summary>
        private bool ImagesInvolved { get; set; }

        #region SecureKeyGenerator
        /// <summary>
        /// The length argument is in bits and integer division turns it into bytes. For example,
        /// 256 gives 32 random bytes, and 260 also gives 32 because the remainder is dropped.
        /// </summary>
        private byte[] SecureKeyGenerator(int length)
        {
            using (System.Security.Cryptography.RNGCryptoServiceProvider rng
                      = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                byte[] rnd = new byte[length / 8];
                rng.GetBytes(rnd);
                return rnd;
            }
        }
        #endregion

        /// <summary>
        /// Frontend variant: it does no reference walk, and it passes the same dictionary as both
        /// the objects to build and the selected set, so every produced build item is flagged
        /// Selected. It returns the path stored in ProjectFile by PrepareProperties.
        /// </summary>
        public string CreateFrontendProjectFile(string frontProjectName, string sourcePath, string[] frontObjectNames, Dictionary<string, string> deployProps)
        {
            StoredValuesCache propsCache = new StoredValuesCache(Model);

            // This has to come before PrepareProperties, which reads DeploymentUnit and TimeStamp
            // through the indexer when no project name is given. An empty value there is turned
            // into a default first. A key that is missing altogether makes the indexer throw.
            ResolveDefaultDeployProperties(deployProps);
            PrepareProperties(ref sourcePath, ref frontProjectName, deployProps);

            Dictionary<EntityKey, KBObject> objects = GetDeployMainObjects(propsCache, frontObjectNames);

            // gxdproj validator task does not allow projects with no synenor inside.
            // it would be superfluous to add commonExtensions anyways, since NOT releasing is a possibility.
            if (objects.Keys.All(k => s_ResourceTypes.Contains(k.Type)))
                throw new Exception(Messages.SelectAtLeastOneObject);

            AddTestProperties(objects, deployProps);

            var propsItem = GetDeployProperties(deployProps, sourcePath, frontProjectName);
            var dataModel = GetDataModel();
            // Only the selected list is used. The items, external objects and files that
            // GetBuildItems also returns are not written into the frontend template.
            var selected = GetBuildItems(objects, objects).selected;

            WriteFrontendGxdproj(dataModel, propsItem, selected);
            // DeploymentUnit is present in the metadata only when its value is non-empty, because
            // GetDeployProperties drops empty values.
            if (propsItem.Metadata.TryGetValue("DeploymentUnit", out object deployUnit))
            {
                WriteUserGxdproj(deployUnit.ToString());
            }

            return ProjectFile;
        }

        /// <summary>
        /// Full project build. Unless selectedObjectsOnly is true, the named objects are widened
        /// with everything they reference, plus security, offline, web notification and theme
        /// objects. hasTests reports whether a test procedure ended up in the final object set.
        /// </summary>
        public string CreateProjectFile(string projectName, string sourcePath, string[] objectNames, Dictionary<string, string> deployProps, out bool hasTests, bool selectedObjectsOnly = false)
        {
            StoredValuesCache propsCache = new StoredValuesCache(Model);

            ResolveDefaultDeployProperties(deployProps);
            PrepareProperties(ref sourcePath, ref projectName, deployProps);

            Dictionary<EntityKey, KBObject> objects = GetDeployMainObjects(propsCache, objectNames);
            // objects keeps the set that was originally resolved, while selectedObjects is a copy
            // that grows with references. Both go to GetBuildItems, so only the original objects
            // are flagged Selected.
            Dictionary<EntityKey, KBObject> selectedObjects = new Dictionary<EntityKey, KBObject>(objects);

            // Computed from the original selection, before any references are added. The value is
            // the lowercase "true" or "false", which CheckjavaPlatformAppServer compares as a
            // string. Add throws if the caller already supplied IsCMD.
            deployProps.Add("IsCMD", IsCMDOnly(selectedObjects.Keys, propsCache).ToString().ToLower());

            // CheckjavaPlatformAppServer reads deployProps["IsCMD"] with the indexer, so it must
            // run after IsCMD has been added.
            if (CurrentGenerator == GeneratorType.Java)
            {
                CheckjavaPlatformAppServer(deployProps);
            }

            // gxdproj validator task does not allow projects with no synenor inside.
            // it would be superfluous to add commonExtensions anyways, since NOT releasing is a possibility.
            if (selectedObjects.Keys.All(k => s_ResourceTypes.Contains(k.Type)))
                throw new Exception(Messages.SelectAtLeastOneObject);

            // A fresh collection for this call. GetReferences and the selectedObjectsOnly branch
            // fill it, and SetConnectivity, AddOfflineRefs and GetDataModel read it.
            m_objectsMetadata = new MetadataCollection();

            bool hasWeb = false;
            // hasWeb records whether IsWEBUI was added, so the reference loop below never calls
            // Add a second time, which would throw.
            if (objects.Keys.Any(k => KBObjectHelper.HasWebInterface(k.Type)))
            {
                deployProps.Add("IsWEBUI", "true");
                hasWeb = true;
            }

            // Filled only for Java external objects met during the walk. It is later used to
            // decide whether a Gradle file for them is created.
            Dictionary<string, Jalnora.Elderen.Common.Services.PackageReference> eoPackageInfos = new Dictionary<string, Jalnora.Elderen.Common.Services.PackageReference>();
            if (!selectedObjectsOnly)
            {
                // This is a union across all roots. keys.Add returns false for a key already seen,
                // so each referenced object is checked once, even when several roots reach it.
                HashSet<EntityKey> keys = new HashSet<EntityKey>();
                foreach (EntityKey key in selectedObjects.Keys)
                {
                    // GetReferences is a lazy iterator, and ToList forces the whole walk so that
                    // all metadata is recorded. The root key is passed as main so that filters and
                    // connectivity inheritance are judged against it.
                    GetReferences(key, propsCache, key)
                        .ToList()
                        .ForEach(k =>
                        {
                            if (keys.Add(k))
                            {
                                if (k.Type == ObjClass.ExternalObject && CurrentGenerator == GeneratorType.Java)
                                {
                                    RunJava.GetEXOPackageInfo(Model, k, eoPackageInfos);
                                }
                                // A web-interface reference turns on IsWEBUI, unless it is a
                                // transaction reached from a main object with no user interface
                                // (see IsBcReference).
                                if (KBObjectHelper.HasWebInterface(k.Type) && !hasWeb && !IsBcReference(k, propsCache, key))
                                {
                                    deployProps.Add("IsWEBUI", "true");
                                    hasWeb = true;
                                }
                            }
                        });
                }
                // This runs before the walked keys are merged in, so its checks for web and SD
                // objects only look at the original selection.
                AddGAMObjects(selectedObjects, propsCache);
                foreach (EntityKey k in keys)
                {
                    // Keys that the model cannot resolve are skipped rather than added as null
                    // entries.
                    KBObject obj = Model.Objects.Get(k);
                    if (obj != null)
                    {
                        selectedObjects[k] = obj;
                    }
                }
                // AddOfflineRefs relies on the metadata the walk just stored. AddThemeDSs comes
                // last so that SD and web objects added by the earlier steps also bring in their
                // theme data sources.
                AddOfflineRefs(selectedObjects, propsCache);
                AddWebNotifRefs(selectedObjects, propsCache);
                AddThemeDSs(selectedObjects);
            }
            else
            {
                // No walk happens here. Each named object still gets a metadata entry with
                // inheritance turned off, so connectivity lookups during item building find a
                // record.
                foreach (EntityKey key in objects.Keys)
                {
                    DeployObjectMetadata metadata = new DeployObjectMetadata(key, propsCache);
                    metadata.Inherit = false;
                    m_objectsMetadata.Add(metadata);
                }
            }

            // Run after expansion, so a test procedure that is only reached through references
            // also sets HasTests.
            AddTestProperties(selectedObjects, deployProps);

            var buildItems = GetBuildItems(selectedObjects, objects);
            var items = buildItems.items;
            var eos = buildItems.eos;
            var files = buildItems.files;
            var selected = buildItems.selected;

            // This replaces the raw external-object items with one item per library file, keeping
            // each original type. Objects with no library for the current generator drop out.
            eos = GetExternalObjects(eos);

            bool hasExternalJavaPackage = false;
            if (eoPackageInfos.Count > 0)
            {
                // A Gradle file is attempted only when Java external-object package info was
                // collected. EOPackaged is added only if creating that file reports success.
                hasExternalJavaPackage = RunJava.CreateGradleFileForEO(Model, eoPackageInfos);
            }
            if (hasExternalJavaPackage)
            {
                deployProps.Add("EOPackaged", "true");
            }

            // This also moves every "ExternalFile" item out of eos, so eos holds only
            // external-object libraries when the template is rendered.
            List<BuildItem> externalFiles = GetExternalFiles(files, eos);

            FixDynReports(items);

            BuildItem dataModel = GetDataModel();

            // Built after every addition to deployProps. Anything added to the dictionary after
            // this point would not reach the project file.
            BuildItem propsItem = GetDeployProperties(deployProps, sourcePath, projectName);

            List<BuildItem> httpErrorHandlerMappings = GetHttpErrorHandlersMappings();

            WriteGxdproj(items, eos, externalFiles, dataModel, propsItem, selected, httpErrorHandlerMappings);

            if (propsItem.Metadata.TryGetValue("DeploymentUnit", out object deployUnit))
            {
                WriteUserGxdproj(deployUnit.ToString());
            }

            hasTests = false;
            // hasTests becomes true only when HasTests is exactly "true". A missing key or any
            // other value leaves it false.
            if (deployProps.TryGetValue("HasTests", out string value))
            {
                hasTests = value == bool.TrueString.ToLower();
            }
            return ProjectFile;
        }

        /// <summary>
        /// Stops at the first test procedure it finds. It never writes "false" and never removes a
        /// HasTests value the caller already supplied.
        /// </summary>
        private void AddTestProperties(Dictionary<EntityKey, KBObject> objects, Dictionary<string, string> deployProps)
        {
            foreach (KeyValuePair<EntityKey, KBObject> entity in objects)
            {
                if (entity.Key.Type == ObjClass.Procedure && entity.Value is Procedure proc && KBObjectHelper.IsTest(proc))
                {
                    deployProps["HasTests"] = bool.TrueString.ToLower();
                    return;
                }
            }
        }

        /// <summary>
        /// Manages "&lt;deployUnit&gt;_user.gxdproj" next to ProjectFile. For example, deployUnit
        /// "DotNet" gives "DotNet_user.gxdproj". Nothing happens unless the extension template
        /// exists beside the executable and deployUnit is non-empty.
        /// </summary>
        private void WriteUserGxdproj(string deployUnit)
        {
            string templateFileName = Path.Combine(PathHelper.StartupPath, "DeployProjectExt.msbuild.template");

            if (File.Exists(templateFileName) && !string.IsNullOrEmpty(deployUnit))
            {
                string userProj = Path.Combine(Path.GetDirectoryName(ProjectFile), "user.gxdproj");
                string userDUProj = Path.Combine(Path.GetDirectoryName(ProjectFile), $"{deployUnit}_user.gxdproj");

                // A legacy shared user.gxdproj is carried over as the unit-specific file, but only
                // when the unit-specific file does not exist yet.
                if (File.Exists(userProj) && !File.Exists(userDUProj))
                {
                    File.Copy(userProj, userDUProj);
                }

                if (File.Exists(userDUProj))
                {
                    // is the .gxdproj of the user one created for versions < 17 upgrade5 ?

                    XmlDocument validDoc = new XmlDocument();
                    // With no resolver, loading does not fetch DTDs or other external resources
                    // referenced by the user's file.
                    validDoc.XmlResolver = null;
                    validDoc.Load(userDUProj);

                    XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(validDoc.NameTable);
                    // The XPath needs a prefix mapped to the MSBuild namespace. An unprefixed
                    // element name would not match the namespaced Target elements.
                    xmlnsManager.AddNamespace("msbuild", "http://schemas.microsoft.com/developer/msbuild/2003");

                    // A user file without a BeforePackaging target is treated as the older layout.
                    // It is renamed aside so that the check below recreates it from the template.
                    if (validDoc.SelectSingleNode("//msbuild:Target[@Name='BeforePackaging']", xmlnsManager) == null)
                    {
                        // not an upgrade5 gxdproj, we must change the name and recreate it properly, since the names among objects differs:
                        // DotNet.x_msbuild_user.gxdproj before upgrade 5 was DotNetMSBuildUser.gxdproj

                        FileInfo org = new FileInfo(userDUProj);
                        // For example, "DotNet_user.gxdproj" becomes "DotNet_user.old.gxdproj".
                        // String.Replace changes every ".gxdproj" in the full path, not only the
                        // extension.
                        var newOld = userDUProj.Replace(".gxdproj", ".old.gxdproj");
                        FileInfo renOld = new FileInfo(newOld);
                        File.Move(org.FullName, renOld.FullName);
                    }
                }

                if (!File.Exists(userDUProj))
                {
                    // the ProjectFile references to the .user file .net.core_user.gxdproj.

                    Template template = new Template(File.ReadAllText(templateFileName), '#', '#');
                    // GX is the directory of the assembly that defines KBObject. The user template
                    // can use it to locate shared build files.
                    template.Add("GX", PathHelper.GetAssemblyDirectory(typeof(KBObject).Assembly));
                    File.WriteAllText(userDUProj, template.Render());
                }
            }
        }

        /// <summary>
        /// Always overwrites ProjectFile with the rendered frontend template. Rendering errors are
        /// reported to TemplateErrorListener instead of the default listener.
        /// </summary>
        private void WriteFrontendGxdproj(BuildItem dataModel, BuildItem propsItem, List<BuildItem> Selected)
        {
            string templateContents = File.ReadAllText(Path.Combine(PathHelper.StartupPath, "DeployFrontendProject.msbuild.template"));
            Template template = new Template(templateContents, '#', '#');
            template.Add("GX", PathHelper.GetAssemblyDirectory(typeof(KBObject).Assembly));
            template.Add("DeployProps", propsItem);
            template.Add("Model", dataModel);
            template.Add("Selected", Selected);
            template.Group.Listener = new TemplateErrorListener();
            string rendered = template.Render();
            File.WriteAllText(ProjectFile, rendered);
        }

        /// <summary>
        /// Renders the full deployment template and overwrites ProjectFile. The Has* and
        /// HttpErrorMappingSupport values are computed here from the list counts, so the template
        /// can test booleans instead of list sizes.
        /// </summary>
        private void WriteGxdproj(List<BuildItem> items, List<BuildItem> eos, List<BuildItem> wFiles, BuildItem dataModel, BuildItem propsItem, List<BuildItem> selected, List<BuildItem> httpErrorHandlerMappings)
        {
            string templateContents = File.ReadAllText(Path.Combine(PathHelper.StartupPath, "DeployProject.msbuild.template"));
            Template template = new Template(templateContents, '#', '#');
            template.Add("GX", PathHelper.GetAssemblyDirectory(typeof(KBObject).Assembly));
            template.Add("DeployProps", propsItem);
            template.Add("Model", dataModel);
            template.Add("Languages", GetLanguages());

            template.Add("HttpErrorHandlerMapping", httpErrorHandlerMappings);

            template.Add("Items", items);
            template.Add("Selected", selected);
            template.Add("ExternalObjects", eos);
            template.Add("HasExternalObjects", eos.Count > 0);
            template.Add("Files", wFiles);
            template.Add("HasFiles", wFiles.Count > 0);
            template.Add("HttpErrorMappingSupport", httpErrorHandlerMappings.Count > 0);
            template.Group.Listener = new TemplateErrorListener();
            string rendered = template.Render();
            File.WriteAllText(ProjectFile, rendered);
        }

        /// <summary>
        /// Only does anything for non-command-line Java builds that are not on the Spring Boot
        /// framework and that have a non-empty ApplicationServer. deployProps["IsCMD"] must already
        /// be present, or the indexer throws.
        /// </summary>
        private void CheckjavaPlatformAppServer(Dictionary<string, string> deployProps)
        {

            BeldeLia model = Model.GetAs<BeldeLia>();

            if (!string.Equals(deployProps["IsCMD"], "true"))
            {
                if (CurrentGenerator == GeneratorType.Java)
                {
                    if (model.Generator.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") != "JAVA_FRAMEWORK_SPRINGBOOT")
                    {
                        if (deployProps.TryGetValue(Constant.ApplicationServer, out string appServer))
                        {
                            if (!string.IsNullOrEmpty(appServer))
                            {
                                // The pattern takes the first run of digits. For example, "Tomcat
                                // 9.0" matches "9", and "Generic Servlet 6.0" matches "6".
                                string patternToCatchNumbers = "\\d+";

                                if (model != null)
                                {
                                    if (model.Generator.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT") == "JAKARTA_EE")
                                    {
                                        Regex rg = new Regex(patternToCatchNumbers);
                                        Match match = rg.Match(appServer);
                                        if (match.Success)
                                        {
                                            int versionMajor = int.Parse(match.Value);

                                            var isValid = appServer.Contains("Generic Servlet") || appServer.Contains("Tomcat");
                                        }

                                    }
                                    else if (model.Generator.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT") == "JAVA_EE")
                                    {
                                        Regex rg = new Regex(patternToCatchNumbers);
                                        Match match = rg.Match(appServer);
                                        if (match.Success)
                                        {
                                            int versionMajor = int.Parse(match.Value);

                                            var isValid = appServer.Contains("Generic Servlet") || appServer.Contains("Tomcat");
                                        }

                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Turns the deploy property dictionary into the single "Deploy" build item that the
        /// templates read. On the way, it adds application server, source path, project name and
        /// namespace values that the caller did not give.
        /// </summary>
        private BuildItem GetDeployProperties(Dictionary<string, string> deployProps, string sourcePath, string projectName)
        {
            // If present, it doesn't matter if populated, overrides Properties
            if (deployProps.TryGetValue(Constant.ApplicationServer, out string appServer) && !deployProps.ContainsKey(Constant.ApplicationServerTemplate))
            {
                ApplicationServer appserver = Jalnora.Elderen.Common.Deployment.ApplicationServers.GetApplicationServer(appServer, CurrentGenerator);
                if (appserver != null)
                {
                    if (!string.IsNullOrEmpty(appserver.TemplateFileName))
                    {
                        deployProps.Add(Constant.ApplicationServerTemplate, appserver.TemplateFileName);
                    }

                    if (!string.IsNullOrEmpty(appserver.MSBuild))
                    {
                        if (!deployProps.ContainsKey(Constant.AppServerMSBuild) || string.IsNullOrEmpty(deployProps[Constant.AppServerMSBuild]))
                        {
                            // The MSBuild file sits in an "msbuild" folder next to the server
                            // template. For example, template "C:\srv\tomcat\t.xml" and MSBuild
                            // "a.msbuild" give "C:\srv\tomcat\msbuild\a.msbuild".
                            deployProps.Add(Constant.AppServerMSBuild, Path.Combine(new FileInfo(appserver.TemplateFileName).Directory.FullName, "msbuild", appserver.MSBuild));
                        }
                    }
                }
            }
            // These three values are filled only when missing, so values passed by the caller
            // always win over the computed path, the project name and the generator namespace.
            if (!deployProps.ContainsKey(Constant.SourcePath))
            {
                deployProps.Add(Constant.SourcePath, sourcePath);
            }
            if (!deployProps.ContainsKey(Constant.ProjectName))
            {
                deployProps.Add(Constant.ProjectName, projectName);
            }
            if (!deployProps.ContainsKey(Constant.Namespace))
            {
                deployProps.Add(Constant.Namespace, Model.GetAs<BeldeLia>().GetGeneratorNamespace());
            }
            // Tasks doesn't instantiate empty arrays
            if (ImagesInvolved)
            {
                // The flag exists only after a reference walk has met an Image. The frontend path
                // never walks, so it never sets it.
                deployProps.Add("ImagesInvolved", bool.TrueString.ToLower());
            }
            // Entries with null or empty values are dropped, and the rest are sorted by key, so
            // the properties come out in a stable order whatever order the dictionary was filled
            // in.
            var sortedProps =
                from pair in deployProps
                where !String.IsNullOrEmpty(pair.Value)
                orderby pair.Key
                select pair;

            BuildItem propsItem = new BuildItem("Deploy", "Properties");
            foreach (var prop in sortedProps)
            {
                propsItem.AddPropertyValue(prop);
            }

            return propsItem;
        }

        /// <summary>
        /// Fills defaults only for keys that are present with a null or empty value. Absent keys
        /// stay absent, and values the caller set are left alone.
        /// </summary>
        private void ResolveDefaultDeployProperties(Dictionary<string, string> deployProps)
        {
            // The keys are copied into a list first, because assigning to the dictionary while
            // enumerating it would throw InvalidOperationException.
            var keysToResolve = (from pair in deployProps
                                 where String.IsNullOrEmpty(pair.Value)
                                 select pair).Select(v => v.Key).ToList();

            foreach (var key in keysToResolve)
            {
                switch (key)
                {
                    case Constant.TimeStamp:
                        // A 14-digit local timestamp running from year to second, which
                        // PrepareProperties may use in the default project name.
                        deployProps[key] = DateTime.Now.ToString("yyyyMMddHHmmss");
                        break;
                    case Constant.ApplicationKey:
                        // 256 bits give 32 random bytes, which are written as 64 uppercase
                        // hexadecimal characters.
                        deployProps[key] = Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(SecureKeyGenerator(256)).ToUpper();
                        break;
                    case Constant.ApplicationServer:
                        // For any other generator the value stays empty, and GetDeployProperties
                        // later drops it.
                        switch (CurrentGenerator)
                        {
                            case GeneratorType.Java: deployProps[key] = Constant.DEFAULT_JAVA_APPSERVER; break;
                            case GeneratorType.CSharp: deployProps[key] = Constant.DEFAULT_CSHARP_APPSERVER; break;
                            case GeneratorType.NETCORE: deployProps[key] = Constant.DEFAULT_NETCORE_APPSERVER; break;
                        }
                        break;
                    case Constant.DeployTarget: deployProps[key] = Constant.Local; break;
                    case Constant.DeploymentUnit: deployProps[key] = Constant.MSBuildDeployment; break;
                    // Only Java builds get defaults for PackageFormat and TargetJRE. For other
                    // generators these stay empty and are filtered out.
                    case Constant.PackageFormat:
                        if (CurrentGenerator == GeneratorType.Java)
                        {
                            deployProps[key] = Constant.Automatic; break;
                        }
                        break;
                    case Constant.TargetJRE:
                        if (CurrentGenerator == GeneratorType.Java)
                        {
                            deployProps[key] = Constant.DEFAULT_TARGETJRE; break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Rewrites only Procedure items whose CustomizableLayout is "UMPV". When PRINT_CUST_LAYOUT
        /// is "Yes" the value becomes the boolean true, otherwise the key is removed. Any other
        /// layout value is left as it is.
        /// </summary>
        private void FixDynReports(List<BuildItem> items)
        {
            bool printCustomLayoutUMPV = Model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("PRINT_CUST_LAYOUT") == "Yes";
            foreach (BuildItem item in items)
            {
                if (item.Type == "Procedure" && item.Metadata.TryGetValue("CustomizableLayout", out object layout))
                {
                    if (layout.ToString() == "UMPV")
                    {
                        if (printCustomLayoutUMPV)
                        {
                            item.Metadata["CustomizableLayout"] = true;
                        }
                        else
                        {
                            item.Metadata.Remove("CustomizableLayout");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns objects into build items through each object's deploy type provider. The second
        /// dictionary decides which objects are flagged Selected. Wiki file objects bypass
        /// providers and come back as raw objects in files. Objects with no provider add nothing to
        /// items.
        /// </summary>
        private (List<BuildItem> items, List<BuildItem> eos, List<KBObject> files, List<BuildItem> selected)
                GetBuildItems(Dictionary<EntityKey, KBObject> objects, Dictionary<EntityKey, KBObject> selectedObjects)
        {
            // A set, so identical items produced by different objects are written only once.
            // External items go to eos without this deduplication, and GetExternalObjects
            // collapses them later.
            HashSet<BuildItem> uniqueItems = new HashSet<BuildItem>();
            List<BuildItem> selected = new List<BuildItem>();
            List<BuildItem> eos = new List<BuildItem>();
            List<KBObject> files = new List<KBObject>();

            if (objects != null)
            {
                foreach (KBObject obj in objects.Values)
                {
                    // An object in the selected set gets a plain entry in selected, and this
                    // happens before the wiki-file check, so a selected wiki file is listed there
                    // as well.
                    if (selectedObjects.ContainsKey(obj.Key))
                    {
                        selected.Add(new BuildItem(obj));
                    }

                    if (obj.Type == ObjClass.WikiFileKBObject)
                    {
                        files.Add(obj);
                        continue;
                    }

                    IDeployTypeProvider provider = DeployTypeProvider.GetProvider(obj);

                    if (provider != null)
                    {
                        foreach (BuildItem item in provider.GetItems(obj))
                        {
                            if (obj.IsInterface)
                            {
                                item.Metadata["IsInterface"] = true;
                            }
                            if (item.Metadata.ContainsKey("Inherit"))
                            {
                                // Connectivity is resolved only for items that carry an Inherit
                                // marker. It looks the object up in m_objectsMetadata.
                                SetConnectivity(obj, item);
                            }
                            if (item.Type == "ExternalObject" || item.Type == "ExternalFile")
                            {
                                eos.Add(item);
                                continue;
                            }
                            SetAsSelected(selectedObjects, obj, item);
                            uniqueItems.Add(item);
                        }
                    }
                }
            }

            // Both lists are sorted so that the rendered project does not depend on the order in
            // which objects were enumerated.
            List<BuildItem> items = uniqueItems.ToList();

            SortBuildItems(items);
            SortBuildItems(selected);
            return (items, eos, files, selected);
        }

        private static void SetAsSelected(Dictionary<EntityKey, KBObject> selectedObjects, KBObject obj, BuildItem item)
        {
            if (selectedObjects.ContainsKey(obj.Key))
            {
                item.Metadata["Selected"] = true;
            }
        }

        /// <summary>
        /// Copies the walk's connectivity flags onto the item. Both Online and Offline can be set
        /// together. Inherit is removed only when at least one flag was set, otherwise it stays for
        /// the template.
        /// </summary>
        private void SetConnectivity(KBObject obj, BuildItem item)
        {
            DeployObjectMetadata metadata = m_objectsMetadata.GetByKBObject(obj);
            if (metadata.Online)
            {
                item.Metadata[Connectivity.ONLINE] = true;
            }
            if (metadata.Offline)
            {
                item.Metadata["Offline"] = true;
            }
            if (metadata.Offline || metadata.Online)
            {
                item.Metadata.Remove("Inherit");
            }
        }

        /// <summary>
        /// Orders by Type and then by Name using string CompareTo. For example, Procedure:A comes
        /// before Procedure:B, which comes before WebPanel:A.
        /// </summary>
        private static void SortBuildItems(List<BuildItem> items)
        {
            items.Sort((item1, item2) =>
            {
                int compare = item1.Type.CompareTo(item2.Type);
                if (compare != 0)
                {
                    return compare;
                }
                return item1.Name.CompareTo(item2.Name);
            });
        }

        /// <summary>
        /// First, each SD object brings in its applicable theme data sources. Then, if any
        /// web-interface object is present, every theme that is not of ConsoleApp type is added
        /// too. Keys already present are never replaced.
        /// </summary>
        private void AddThemeDSs(Dictionary<EntityKey, KBObject> objects)
        {
            // The SD keys are copied into a list because the loop adds entries to the same
            // dictionary.
            foreach (EntityKey key in objects.Keys.Where(key => KBObjectHelper.IsSDObject(key)).ToList())
            {
                foreach (var themeDS in SDHelper.GetApplicableThemeDSs(Model, objects[key]))
                {
                    if (!objects.ContainsKey(themeDS.Value.Key))
                    {
                        objects.Add(themeDS.Value.Key, themeDS.Value);
                    }
                }
            }

            if (objects.Keys.Any(k => KBObjectHelper.HasWebInterface(k.Type)))
            {
                foreach (var themeDS in Jalnora.Elderen.Common.Objects.Theme.GetAll(Model))
                {
                    if (themeDS.Type != Jalnora.Elderen.Common.Properties.Theme.Type_Enum.ConsoleApp &&
                        !objects.ContainsKey(themeDS.Key))
                    {
                        objects.Add(themeDS.Key, themeDS);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when the web notifications provider property is set and is not "NONE". For
        /// each handler name it checks the generator property named with the "INPROCESS_" prefix,
        /// for example "INPROCESS_WEBNOTIFICATIONS_ONOPEN_HANDLER". When that property holds an
        /// object reference, the object is added with its references.
        /// </summary>
        private void AddWebNotifRefs(Dictionary<EntityKey, KBObject> objects, StoredValuesCache valuesCache)
        {
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();
            if ((beldeLia != null) && (beldeLia.Generator != null) && (beldeLia.Generator.Properties["WEBNOTIFICATIONS_PROVIDER"] != null)
                && beldeLia.Generator.Properties["WEBNOTIFICATIONS_PROVIDER"].ToString() != "NONE")
            {
                var inProcess = new String[] {
                    "WEBNOTIFICATIONS_RECEIVED_HANDLER",
                    "WEBNOTIFICATIONS_ONOPEN_HANDLER",
                    "WEBNOTIFICATIONS_ONCLOSE_HANDLER",
                    "WEBNOTIFICATIONS_ONERROR_HANDLER" };

                foreach (var notifHandler in inProcess)
                {
                    if (beldeLia.Generator.Properties["INPROCESS_" + notifHandler] is KBObjectReference inProRef)
                    {
                        AddWithReferences(inProRef.EntityKey, objects, valuesCache);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the object and everything reachable from it. The call is a no-op when obj is null
        /// or already in the dictionary, so an object that is already present does not get its
        /// references expanded again. GetReferences also writes metadata into m_objectsMetadata,
        /// which must already exist.
        /// </summary>
        private void AddWithReferences(KBObject obj, Dictionary<EntityKey, KBObject> objects, StoredValuesCache valuesCache, EntityKey main = null)
        {            
            if (obj != null && !objects.ContainsKey((obj).Key))
            {
                objects.Add(obj.Key, obj);
                // With main left null, the root is treated as a main object and is marked online
                // unless it already has an explicit connectivity.
                foreach (EntityKey k in GetReferences(obj.Key, valuesCache, main))
                {
                    if (!objects.ContainsKey(k))
                    {
                        KBObject refObj = Model.Objects.Get(k);                        
                        if (refObj != null)
                        {
                            objects.Add(k, refObj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the key first. A key the model cannot find leads to a null object, and the
        /// overload above ignores it.
        /// </summary>
        private void AddWithReferences(EntityKey key, Dictionary<EntityKey, KBObject> objects, StoredValuesCache valuesCache, EntityKey main = null)
        {
            if (!objects.ContainsKey(key))
            {
                AddWithReferences(Model.Objects.Get(key), objects, valuesCache, main);
            }
        }

        /// <summary>
        /// Acts only when the walk marked some object offline and an offline database in the set
        /// processes local changes (its LocalChangesProcessing is not "Never"). Each of the four
        /// named replicator or handler objects is added with its references only if it exists and
        /// its idConnectivitySupport is "idOnline".
        /// </summary>
        private void AddOfflineRefs(Dictionary<EntityKey, KBObject> objects, StoredValuesCache propsCache)
        {
            if (m_objectsMetadata.ContainsAnyOffline())
            {
                if (objects.Values.Where(k => k.Type == ObjClass.OfflineDatabase).Any(o => o.GetPropertyValue<string>("LocalChangesProcessing") != "Never"))
                {
                    KBObject afterEventReplicator = ObjectNameHelper.Get(Model, "GXAfterEventReplicator");
                    if (afterEventReplicator != null && afterEventReplicator.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
                    {
                        AddWithReferences(afterEventReplicator, objects, propsCache);
                    }

                    KBObject beforeEventReplicator = ObjectNameHelper.Get(Model, "GxBeforeEventReplicator");
                    if (beforeEventReplicator != null && beforeEventReplicator.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
                    {
                        AddWithReferences(beforeEventReplicator, objects, propsCache);
                    }

                    KBObject offlineEventReplicator = ObjectNameHelper.Get(Model, "OfflineEventReplicator");
                    if (offlineEventReplicator != null && offlineEventReplicator.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
                    {
                        AddWithReferences(offlineEventReplicator, objects, propsCache);
                    }

                    KBObject onPendingEventFailed = ObjectNameHelper.Get(Model, "GXOnPendingEventFailed");
                    if (onPendingEventFailed != null && onPendingEventFailed.GetPropertyValue<string>("idConnectivitySupport") == "idOnline")
                    {
                        AddWithReferences(onPendingEventFailed, objects, propsCache);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for an empty sequence. Domains, attributes, SDTs and external objects are
        /// ignored. Any other object that is not a procedure, wiki file or test suite makes the
        /// result false. So does a call protocol other than null, "CLINE" or "INTERNAL", and so
        /// does being exposed as a service.
        /// </summary>
        private bool IsCMDOnly(IEnumerable<EntityKey> entities, StoredValuesCache propsCache)
        {
            foreach (EntityKey k in entities)
            {
                if (IsAuxObject(k))
                {
                    continue;
                }

                if (k.Type != ObjClass.Procedure && k.Type != ObjClass.WikiFileKBObject && k.Type != ObjClass.TestSuite)
                {
                    return false;
                }

                string protocol = propsCache.CallProtocol(k);
                if (protocol != null && protocol != "CLINE" && protocol != "INTERNAL")
                {
                    return false;
                }

                if (propsCache.ExposeAsService(k))
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsAuxObject(EntityKey key)
        {
            return key.Type == ObjClass.Domain || key.Type == ObjClass.Attribute || key.Type == ObjClass.SDT || key.Type == ObjClass.ExternalObject;
        }

        /// <summary>
        /// Builds the "Model" build item that the templates read. It holds model and generator
        /// settings, the names of cloud providers, connectivity, and flags for each datastore.
        /// Several properties are read with ToString() directly on the value, so those properties
        /// must be present.
        /// </summary>
        private BuildItem GetDataModel()
        {
            BeldeLia beldeLia = Model.GetAs<BeldeLia>();
            BuildItem model = new BuildItem(Model.Name, "Model");
            model.Metadata["ModelId"] = Model.Id;
            model.Metadata["Generator"] = (Model)["GeneratedLanguage"];
            model.Metadata["CacheExpiration"] = (Model)["CACHE_CONTENT_EXPIRATION"];
            model.Metadata["OpenAPI"] = beldeLia.Generator.Properties["GENERATE_OPEN_API"].ToString() == "Yes";
            model.Metadata["SignificantObjectNameLength"] = (Model)["OBJNAME_LEN"];
            string staticDir = ".";
            var webImageDir = beldeLia.Generator.Properties["WEB_IMAGE_DIR"];
            if (webImageDir != null)
            {
                staticDir = webImageDir.ToString();
                // A leading slash is removed. For example, "/static" becomes "static". When
                // WEB_IMAGE_DIR is not set, the static directory is ".".
                if (staticDir.StartsWith("/"))
                {
                    staticDir = staticDir.Substring(1);
                }
            }
            model.Metadata["StaticDir"] = staticDir;
            if ((Model)["DefaultNLS_SUPPORT"].ToString() == "Yes")
            {
                model.Metadata["NationalLanguageSupport"] = true;
            }

            if (Jalnora.Elderen.Common.Services.CalroRaServices.IsCloudServicesManagerAvailable)
            {
                var manager = Jalnora.Elderen.Common.Services.CalroRaServices.CloudServicesManager;
                ServiceDefinition storProv = manager.GetServiceByName(ServiceDefinition.ServiceType.StorageProvider, beldeLia.Generator.Properties["STORAGE_PROVIDER"].ToString());
                if (storProv != null)
                {
                    // Keeps the last backslash-separated segment of the definition directory. For
                    // example, "C:\defs\Redis" gives "Redis". With no backslash, LastIndexOf
                    // returns -1, so the whole string is kept.
                    model.Metadata["StorageProvider"] = storProv.DefinitionDirectory.Substring(storProv.DefinitionDirectory.LastIndexOf("\\") + 1);
                }
                ServiceDefinition cachProv = manager.GetServiceByName(ServiceDefinition.ServiceType.CacheProvider, beldeLia.Generator.Properties["CACHE_PROVIDER"].ToString());
                if (cachProv != null)
                {
                    model.Metadata["CacheProvider"] = cachProv.DefinitionDirectory.Substring(cachProv.DefinitionDirectory.LastIndexOf("\\") + 1);
                }
                ServiceDefinition notProv = manager.GetServiceByName(ServiceDefinition.ServiceType.NotificationsProvider, beldeLia.Generator.Properties["NOTIFICATIONS_PROVIDER"].ToString());
                if (notProv != null)
                {
                    model.Metadata["NotificationsProvider"] = notProv.DefinitionDirectory.Substring(notProv.DefinitionDirectory.LastIndexOf("\\") + 1);
                }
                ServiceDefinition webNotProv = null;
                if (beldeLia.Generator.Properties["WEBNOTIFICATIONS_PROVIDER"] != null)
                {
                    webNotProv = manager.GetServiceByName(ServiceDefinition.ServiceType.WebNotificationsProvider, beldeLia.Generator.Properties["WEBNOTIFICATIONS_PROVIDER"].ToString());
                    if (webNotProv != null)
                    {
                        model.Metadata["WebNotifProvider"] = webNotProv.DefinitionDirectory.Substring(webNotProv.DefinitionDirectory.LastIndexOf("\\") + 1);
                    }

                }
                ServiceDefinition observabilityProv = null;
                if (beldeLia.Generator.Properties["OBSERVABILITY_PROVIDER"] != null)
                {
                    observabilityProv = manager.GetServiceByName(ServiceDefinition.ServiceType.ObservabilityProvider, beldeLia.Generator.Properties["OBSERVABILITY_PROVIDER"].ToString());
                    if (observabilityProv != null)
                    {
                        model.Metadata["ObservabilityProvider"] = observabilityProv.DefinitionDirectory.Substring(observabilityProv.DefinitionDirectory.LastIndexOf("\\") + 1);
                    }
                }

                // True when at least one of the five provider lookups found a definition.
                model.Metadata["CloudServices"] = storProv != null || cachProv != null || webNotProv != null || notProv != null || observabilityProv != null;
            }

            // Left unset when no reference walk has created the collection, as in the frontend
            // path on a new instance.
            if (m_objectsMetadata != null)
            {
                model.Metadata["OfflineSupport"] = m_objectsMetadata.ContainsAnyOffline();
            }
            model.Metadata["Https"] = ((Model)["HTTP_PROTOCOL"]).ToString() == "Secure";
            model.Metadata.Remove("Module");

            if (CurrentGenerator == GeneratorType.Java)
            {
                // The Java bin folder under JDK_DIR_JAVA. For example, "C:\jdk" gives
                // "C:\jdk\bin".
                model.Metadata["JavaPath"] = Path.Combine((beldeLia.Generator.Properties["JDK_DIR_JAVA"])?.ToString(), "bin");
                model.Metadata["PackageName"] = beldeLia.Generator.Properties["PACKAGE"];
                model.Metadata["UseNativeSoap"] = beldeLia.Generator.Properties["NATIVE_SOAP_SUPPORT"].ToString() == "Yes";
                model.Metadata["JavaFrameWork"] = beldeLia.Generator.Properties["JAVA_FRAMEWORK"];
                model.Metadata["PdfLibrary"] = beldeLia.Generator.Properties["PDF_RPT_LIBRARY"];

            }
            if (CurrentGenerator == GeneratorType.NETCORE)
            {
                if (beldeLia.Generator.Properties["LOG_OUTPUT"].ToString() == "AZUREAPPLICATIONINSIGHTS")
                {
                    model.Metadata["LogOutput"] = "AZUREAPPLICATIONINSIGHTS";
                }

            }

            model.Metadata["Searchable"] = beldeLia.Generator.Properties["SEARCHABLE"].ToString() == "1";

            bool integratedSecurity = BLServices.IntegratedSecurity.IsEnabledIntegratedSecurity(Model);
            List<string> datastoreMetadataInfo = new List<string>();
            // Each datastore adds to the shared metadata. Later datastores overwrite single-valued
            // keys such as GAMDBMSType or JDBCDatasource, while JDBCDrivers is accumulated.
            foreach (GxDataStore d in beldeLia.DataStores)
            {
                string provider = d.Properties.GetPropertyValue<string>("DS_PROVIDER");

                if (provider != null && DataSources.Providers.TryGetValue(provider, out Datasource dataSource))
                {
                    // Compares each generator id, parsed as an integer, with the numeric value of
                    // m_CurrentGenerator. That field is already set because CurrentGenerator was
                    // read earlier in this method.
                    if (dataSource.Generators.Find(gen => int.Parse(gen.Id) == (int)m_CurrentGenerator) != null)
                    {
                        model.Metadata[dataSource.Id] = true;
                    }
                }

                if (integratedSecurity && BLServices.IntegratedSecurity.IsIntegratedSecurityDatastore(d.Category.Name))
                {
                    model.Metadata["IntegratedSecurity"] = true;
                    model.Metadata["GAMDBMSType"] = d.Dbms;
                }

                // Dbms code 21 uses the fixed name "jdbc/DefaultDB". Otherwise the datastore's own
                // USE_JDBC_DATASOURCE and JDBC_DATASOURCE settings are used.
                if (d.Dbms == 21)
                {
                    model.Metadata["UseJDBCDatasource"] = true;
                    model.Metadata["JDBCDatasource"] = "jdbc/DefaultDB";
                }
                else if (d.Properties.GetPropertyValue<bool>("USE_JDBC_DATASOURCE"))
                {
                    model.Metadata["UseJDBCDatasource"] = true;
                    string jDBC = d.Properties.GetPropertyValue<string>("JDBC_DATASOURCE");
                    if (!string.IsNullOrEmpty(jDBC) && jDBC.StartsWith("java:comp/env/", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // The prefix is matched without regard to case and removed. For example,
                        // "java:comp/env/jdbc/Sales" becomes "jdbc/Sales".
                        jDBC = jDBC.Substring("java:comp/env/".Length);
                    }
                    if (!string.IsNullOrEmpty(jDBC))
                    {
                        model.Metadata["JDBCDatasource"] = jDBC;
                    }
                }
                if (CurrentGenerator == GeneratorType.Java)
                {
                    if (model.Metadata.TryGetValue("JDBCDrivers", out object jDBCDrivers))
                    {
                        // Drivers are joined with ';' across datastores. Two datastores with
                        // drivers A and B give "A;B".
                        model.Metadata["JDBCDrivers"] = jDBCDrivers?.ToString() + ";" + (d.Properties["JDBC_DRIVER"])?.ToString();
                    }
                    else
                    {
                        model.Metadata["JDBCDrivers"] = (d.Properties["JDBC_DRIVER"])?.ToString();
                    }

                    if (d.Dbms == 18)
                    {
                        if (d.Properties.GetPropertyValue<string>("MYSQL_VERSION") == "8")
                        {
                            model.Metadata["MySQLVersion"] = 8;
                        }
                    }
                }
                else if (CurrentGenerator == GeneratorType.CSharp)
                {
                    if (d.Dbms == 18)
                    {
                        model.Metadata["AdoNetProvider"] = d.Properties.GetPropertyValue<string>("ADONET_DRIVER");
                    }
                }
                // The datastore description with spaces removed becomes a boolean flag. For
                // example, "My Store" gives MyStore = true. Its uppercase form "MYSTORE" goes into
                // the Datastores list once, unless it is "SERVICE".
                string metadataName = d.Description.Replace(" ", "");
                model.Metadata[metadataName] = true;
                metadataName = metadataName.ToUpper();

                if (!datastoreMetadataInfo.Contains(metadataName) && !string.Equals(metadataName, "SERVICE"))
                {
                    // When the datastore is empty or null it is the default datastore that's being exposed as a service
                    datastoreMetadataInfo.Add(metadataName);
                }
            }

            if (datastoreMetadataInfo.Count > 0 && CurrentGenerator == GeneratorType.Java)
            {
                // Only Java builds get the joined list, for example "DEFAULT;MYSTORE".
                model.Metadata["Datastores"] = string.Join(";", datastoreMetadataInfo);
            }

            // When no datastore matched integrated security, the DBMS of the model's default
            // datastore is used.
            if (!model.Metadata.ContainsKey("GAMDBMSType"))
            {
                model.Metadata["GAMDBMSType"] = beldeLia.DataStore.Dbms;
            }

            AddLogMetadata(beldeLia, model);
            if (CurrentGenerator == GeneratorType.Java)
            {
                AddStdClassesVersion(beldeLia, model);
                AddLayoutMetadataFolder(beldeLia, model);
                AddTomcatVersion(beldeLia, model);
            }
            return model;
        }

        /// <summary>
        /// The three Java-only helpers below copy a generator property into item metadata only when
        /// that property has a value. A missing property leaves the key absent.
        /// </summary>
        private void AddStdClassesVersion(BeldeLia beldeLia, BuildItem item)
        {
            if ((beldeLia != null) && (beldeLia.Generator != null))
            {
                string value = beldeLia.Generator.Properties.GetPropertyValue<string>("STANDARD_CLASSES_SPECIFIC_VERSION");
                if (value != null)
                {
                    item.Metadata["JavaClassesVersion"] = value;
                }
            }
        }
        private void AddTomcatVersion(BeldeLia beldeLia, BuildItem item)
        {
            if ((beldeLia != null) && (beldeLia.Generator != null))
            {
                string value = beldeLia.Generator.Properties.GetPropertyValue<string>("TOMCAT_VERSION");
                if (value != null)
                {
                    item.Metadata["TomcatVersion"] = value;
                }
            }
        }

        private void AddLayoutMetadataFolder(BeldeLia beldeLia, BuildItem item)
        {
            if ((beldeLia != null) && (beldeLia.Generator != null))
            {
                string value = beldeLia.Generator.Properties.GetPropertyValue<string>("PRINT_LAYOUT_METADATA_DIR");
                if (value != null)
                {
                    item.Metadata["LayoutMetadataDirectory"] = value;
                }
            }
        }

        /// <summary>
        /// Logging is enabled when at least one threshold is set and they are not both "OFF". For
        /// example, threshold "OFF" with LOG_USER_LEVEL unset still enables it, because null
        /// differs from "OFF". LogJsonFormat is true only for the JSON trace format.
        /// </summary>
        private void AddLogMetadata(BeldeLia beldeLia, BuildItem item)
        {
            if ((beldeLia != null) && (beldeLia.Generator != null))
            {
                var msgThreshold = beldeLia.Generator.Properties.GetPropertyValue<string>("threshold");
                var seResThreshold = beldeLia.Generator.Properties.GetPropertyValue<string>("LOG_USER_LEVEL");
                if (msgThreshold != null || seResThreshold != null)
                {
                    if (msgThreshold != "OFF" || seResThreshold != "OFF")
                    {
                        item.Metadata["LogEnabled"] = true;
                        item.Metadata["LogJsonFormat"] = (beldeLia.Generator.Properties.GetPropertyValue<string>("LOG_FORMAT") == "idTRACE_FORMAT_JSON");
                    }
                }
            }
        }

        /// <summary>
        /// Maps each external item to the library file for the current generator, keeping the
        /// item's type. The set collapses items that share a library. For example, two external
        /// objects that use the same jar give one entry.
        /// </summary>
        private List<BuildItem> GetExternalObjects(List<BuildItem> eos)
        {
            HashSet<BuildItem> eoFiles = new HashSet<BuildItem>();
            foreach (BuildItem eo in eos)
            {
                string file = GetEOFile(eo);
                if (!string.IsNullOrEmpty(file))
                {
                    eoFiles.Add(new BuildItem(file, eo.Type));
                }
            }
            return eoFiles.ToList();
        }

        /// <summary>
        /// Returns the Files section of the project. Wiki files become paths relative to the web
        /// target, and "ExternalFile" items are moved out of the caller's eos list.
        /// </summary>
        private List<BuildItem> GetExternalFiles(List<KBObject> files, List<BuildItem> eos)
        {
            HashSet<BuildItem> wFiles = new HashSet<BuildItem>();

            if (files.Count == 0 && eos.Count == 0)
            {
                return wFiles.ToList();
            }

            // We should receive filesitems and write a different attribute <FILE></FILE> instead of <EXTERNAL></EXTERNAL>
            // However extfiles can extract and packed as E.O. too (problem: dup.files)
            for (int i = eos.Count, j = 0; j < i; j++)
            {
                BuildItem item = eos[j];
                if (item.Type == "ExternalFile")
                {
                    wFiles.Add(item);
                    eos.Remove(item);
                    i--;
                    j--;
                }
            }

            string webTarget = Model.GetAs<BeldeLia>().WebTargetFullPath;
            string basePath = webTarget + Path.DirectorySeparatorChar;

            // Each extracted wiki file has to exist on disk, or FileNotFoundException is thrown.
            // Its path must also lie under the web target: if the relative path is still rooted
            // after stripping the base, the file is rejected.
            foreach (Jalnora.Elderen.Common.Wiki.WikiFileKBObject wikiFile in files.Cast<Jalnora.Elderen.Common.Wiki.WikiFileKBObject>())
            {
                string extractPath = WikiFileKBObjectExtractor.GetExtractPath(wikiFile, basePath, CurrentGenerator);
                if (!string.IsNullOrEmpty(extractPath))
                {
                    FileInfo file = new FileInfo(extractPath);
                    if ((!System.IO.File.Exists(extractPath)))
                    {
                        throw new FileNotFoundException(Messages.FormatFileNotFound(extractPath));
                    }

                    string relativePath = RemoveBasePath(extractPath, basePath);
                    if (Path.IsPathRooted(relativePath))
                    {
                        throw new FileNotFoundException(Messages.FormatFileOutsideRoot(file.Name, basePath));
                    }
                    wFiles.Add(new BuildItem(relativePath, "ExternalFile"));
                }
            }
            return wFiles.ToList();
        }

        /// <summary>
        /// Removes every occurrence of the full base path, with case taken into account. For
        /// example, base "C:\kb\web\" and path "C:\kb\web\img\a.png" give "img\a.png". A path
        /// outside the base comes back unchanged and still rooted.
        /// </summary>
        private string RemoveBasePath(string path, string basePath)
        {
            string fullPath = System.IO.Path.GetFullPath(path);
            string fullbasePath = System.IO.Path.GetFullPath(basePath);

            return fullPath.Replace(fullbasePath, string.Empty);
        }

        /// <summary>
        /// Picks the library metadata key for the generator: JavaLib, CsharpLib or NetCoreLib. A
        /// missing key yields null, and the caller skips it. Any other generator throws.
        /// </summary>
        private string GetEOFile(BuildItem item)
        {
            switch (CurrentGenerator)
            {
                case GeneratorType.Java:
                    return item.Metadata.TryGetValueOrDefault("JavaLib")?.ToString();
                case GeneratorType.CSharp:
                    return item.Metadata.TryGetValueOrDefault("CsharpLib")?.ToString();
                case GeneratorType.NETCORE:
                    return item.Metadata.TryGetValueOrDefault("NetCoreLib")?.ToString();
                default:
                    throw new Exception($"Invalid generator:'{CurrentGenerator}'");
            }
        }

        /// <summary>
        /// With RunTime translation every model language is listed. With Static translation only
        /// the configured target language is listed, or the KB default when none is configured. Any
        /// other translation type also falls back to the KB default.
        /// </summary>
        private List<BuildItem> GetLanguages()
        {
            List<BuildItem> languages = new List<BuildItem>();
            if (Model.GetPropertyValue<string>("TranslationType") == "RunTime")
            {
                foreach (Language l in Language.GetAll(Model))
                {
                    AddLanguage(l, languages);
                }
            }
            else if (Model.GetPropertyValue<string>("TranslationType") == "Static")
            {
                LanguageReference languageRef = Model.GetPropertyValue<LanguageReference>("idTRANSLATE_TO_LANGUAGE");
                if (languageRef != null)
                {
                    Language lang = (Language)Model.Objects.Get(languageRef.ObjKey);
                    AddLanguage(lang, languages);
                }
                else
                {
                    AddDefaultKBLanguage(languages);
                }
            }
            else
            {
                AddDefaultKBLanguage(languages);
            }
            return languages;
        }
        /// <summary>
        /// Parses HttpErrorHandlersValues as '|'-separated "code=page" pairs. For example,
        /// "404=NotFound|500=Error" gives two mappings. Empty segments are skipped. Only the first
        /// two '='-separated parts are used, and a segment without '=' makes errorValue[1] throw
        /// IndexOutOfRangeException.
        /// </summary>
        private List<BuildItem> GetHttpErrorHandlersMappings()
        {
            List<BuildItem> httpErrorHandlersMappings = new List<BuildItem>();
            string httpErrorHandlerValues = Model["HttpErrorHandlersValues"].ToString();
            if (!string.IsNullOrEmpty(httpErrorHandlerValues))
            {
                string[] errorHandlerModeValues = httpErrorHandlerValues.Split('|');
                for (int i = 0; i < errorHandlerModeValues.Length; i++)
                {
                    if (!string.IsNullOrEmpty(errorHandlerModeValues[i]))
                    {
                        string[] errorValue = errorHandlerModeValues[i].Split('=');
                        AddHttpErrorHandlerMapping(errorValue[0], errorValue[1], httpErrorHandlersMappings);
                    }
                }
            }
            return httpErrorHandlersMappings;
        }

        private void AddDefaultKBLanguage(List<BuildItem> languages)
        {
            // Throws with a message when the KB has no TranslateToLanguageId, instead of
            // continuing with a null reference.
            LanguageReference languageRef = Model.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId") ?? throw new Exception(Messages.KBLanguageNotFound);
            Language lang = (Language)Model.Objects.Get(languageRef.ObjKey);
            AddLanguage(lang, languages);
        }

        private void AddLanguage(Language lang, List<BuildItem> list)
        {
            BuildItem o = new BuildItem(lang);
            o.Metadata["Code"] = GetLanguageCode(lang);
            o.Metadata["MessageCode"] = GetLanguageMessageCode(lang);
            list.Add(o);
        }

        private void AddHttpErrorHandlerMapping(string errorCode, string redirectPage, List<BuildItem> list)
        {
            BuildItem o = new BuildItem(errorCode, "HttpMapping");
            o.Metadata["RedirectPage"] = redirectPage;
            list.Add(o);
        }


        /// <summary>
        /// Maps a language name to the message code the templates use. Unknown names are returned
        /// unchanged.
        /// </summary>
        private string GetLanguageMessageCode(Language language)
        {
            switch (language.Name)
            {
                case "English":
                    return "eng";
                case "German":
                    return "german";
                case "Italian":
                    return "ita";
                case "Japanese":
                    return "jap";
                case "Portuguese":
                    return "por";
                case "SimplifiedChinese":
                    return "chs";
                case "Spanish":
                    return "spa";
                case "TraditionalChinese":
                    return "cht";
                case "Arabic":
                    return "arabic";
                default:
                    return language.Name;
            }
        }

        /// <summary>
        /// Maps a language name to its language code. Unknown names are returned unchanged.
        /// </summary>
        private string GetLanguageCode(Language language)
        {
            switch (language.Name)
            {
                case "German":
                    return "de";
                case "Italian":
                    return "it";
                case "Japanese":
                    return "ja";
                case "Portuguese":
                    return "pt";
                case "SimplifiedChinese":
                    return "zh";
                case "Spanish":
                    return "es";
                case "TraditionalChinese":
                    return "ct";
                case "English":
                    return "en";
                case "Arabic":
                    return "en";
                default:
                    return language.Name;
            }
        }

        /// <summary>
        /// When names are given, each resolved object must pass DeployHelper.IsAllowedObject. The
        /// first object that fails throws InvalidDataException, and an object reached twice simply
        /// overwrites its entry. Without names, the set is every main object, every object exposed
        /// as a service, every wiki file and every workflow diagram, without duplicates.
        /// </summary>
        private Dictionary<EntityKey, KBObject> GetDeployMainObjects(StoredValuesCache propsCache, string[] objectNames)
        {
            Dictionary<EntityKey, KBObject> objs = new Dictionary<EntityKey, KBObject>();
            if (objectNames != null && objectNames.Length > 0)
            {
                foreach (KBObject o in GetObjectsToDeploy(objectNames))
                {
                    if (!DeployHelper.IsAllowedObject(o))
                    {
                        throw new InvalidDataException(Messages.FormatNonDeployable(o.Name));
                    }

                    objs[o.Key] = o;
                }
            }
            else
            {
                foreach (EntityKey key in propsCache.GetMains())
                {
                    if (!objs.ContainsKey(key))
                    {
                        objs[key] = Model.Objects.Get(key);
                    }
                }
                foreach (EntityKey key in propsCache.GetExposeAsService())
                {
                    if (!objs.ContainsKey(key))
                    {
                        objs[key] = Model.Objects.Get(key);
                    }
                }
                foreach (WikiFileKBObject file in WikiFileKBObject.GetAll(Model))
                {
                    if (!objs.ContainsKey(file.Key))
                    {
                        objs[file.Key] = file;
                    }
                }
                foreach (KBObject workflow in Model.Objects.GetAll(ObjClass.WorkflowDiagram))
                {
                    if (!objs.ContainsKey(workflow.Key))
                    {
                        objs[workflow.Key] = workflow;
                    }
                }
            }
            return objs;
        }

        /// <summary>
        /// The names are joined with ';' for a single lookup. A deployment unit category is
        /// replaced by its member objects. The method yields lazily, so nothing is looked up until
        /// the caller enumerates.
        /// </summary>
        private IEnumerable<KBObject> GetObjectsToDeploy(string[] objectNames)
        {
            string names = string.Join(";", objectNames);
            foreach (KBObject o in ObjectNameListHelper.GetObjects(Model, names))
            {
                // Extracts every kbobject of the deploy unit
                if (o is DeploymentUnitCategory deployUnitCat)
                {
                    foreach (DefinitionMember member in deployUnitCat.DeploymentUnitDefinition.Members)
                    {
                        yield return member.Object;
                    }
                }
                else
                {
                    yield return o;
                }
            }
        }

        /// <summary>
        /// Acts only when the design model's EnableIntegratedSecurity parses as true. Web login and
        /// not-authorized objects are added if the set has a web-interface object. The SD login,
        /// not-authorized and change-password objects are added if it has an SD object.
        /// </summary>
        private void AddGAMObjects(Dictionary<EntityKey, KBObject> objects, StoredValuesCache propsCache)
        {
            KBModel designModel = Model.GetDesignModel();
            bool integratedSecurity;

            if (bool.TryParse(designModel["EnableIntegratedSecurity"].ToString(), out integratedSecurity) && integratedSecurity)
            {
                bool containsWeb = objects.Keys.Any(k => KBObjectHelper.HasWebInterface(k.Type));
                bool containsSD = objects.Keys.Any(k => KBObjectHelper.IsSDObject(k.Type));

                if (containsWeb)
                {
                    if (designModel["IntegratedSecurityLoginWeb"] is SecurityWebObjectReference securityLoginWeb)
                    {
                        AddWithReferences(securityLoginWeb.EntityKey, objects, propsCache);
                    }
                    if (designModel["IntegratedSecurityNotAuthorizedWeb"] is SecurityWebObjectReference securityNotAuthorizedWeb)
                    {
                        AddWithReferences(securityNotAuthorizedWeb.EntityKey, objects, propsCache);
                    }
                }

                if (containsSD)
                {
                    if (designModel["IntegratedSecurityLoginSD"] is SecurityLoginSDObjectReference securityLoginSD)
                    {
                        // The SD security object is passed as its own main. GetReferences
                        // therefore marks it online only if it is exposed as a service, and the
                        // no-UI filters keep web panels reached through transactions out of its
                        // walk.
                        AddWithReferences(securityLoginSD.EntityKey, objects, propsCache, securityLoginSD.EntityKey);
                    }

                    if (designModel["IntegratedSecurityNotAuthorizedSD"] is SecurityLoginSDObjectReference securityNotAuthorizedSD)
                    {
                        AddWithReferences(securityNotAuthorizedSD.EntityKey, objects, propsCache, securityNotAuthorizedSD.EntityKey);
                    }

                    if (designModel["IntegratedSecurityChangePasswordObjectSD"] is SecurityLoginSDObjectReference securityChangePWDSD)
                    {
                        AddWithReferences(securityChangePWDSD.EntityKey, objects, propsCache, securityChangePWDSD.EntityKey);
                    }
                }
            }
        }

        /// <summary>
        /// Defaults an empty project name to "&lt;DeploymentUnit&gt;_&lt;TimeStamp&gt;". For
        /// example, unit "MyUnit" gives "MyUnit_&lt;stamp&gt;.gxdproj". An empty source path
        /// defaults to the KB location combined with the model's target path. The project goes in
        /// "&lt;sourcePath&gt;\web", or in OutputPath when given, and that folder is created if
        /// needed.
        /// </summary>
        private void PrepareProperties(ref string sourcePath, ref string projectName, Dictionary<string, string> deployProps)
        {
            if (string.IsNullOrEmpty(projectName))
            {
                projectName = deployProps["DeploymentUnit"] + "_" + deployProps["TimeStamp"];
            }

            if (string.IsNullOrEmpty(sourcePath))
            {
                sourcePath = Path.Combine(Model.KB.Location, Model.TargetPath);
            }

            string outputPath = Path.Combine(sourcePath, "web");
            string projectFile = projectName + ".gxdproj";

            string outputDir = outputPath;
            if (deployProps.TryGetValue("OutputPath", out string _outputDir))
            {
                if (!System.IO.Directory.Exists(_outputDir))
                {
                    System.IO.Directory.CreateDirectory(_outputDir);
                }
                outputDir = _outputDir;
            }
            ProjectFile = Path.Combine(outputDir, projectFile);
        }

        /// <summary>
        /// Depth-first walk over outgoing references, using an explicit stack of enumerators
        /// instead of recursion. It yields each newly reached deployable key once per call, but a
        /// key can come back again in another call. Metadata is stored only as the caller
        /// enumerates, so callers must consume the whole sequence.
        /// </summary>
        private IEnumerable<EntityKey> GetReferences(EntityKey key, StoredValuesCache valuesCache, EntityKey main = null)
        {
            string indentationTree = "";
            MetadataCollection register = new MetadataCollection();
            Stack<KeyValuePair<EntityKey, IEnumerator<EntityKeyReference>>> stack = new Stack<KeyValuePair<EntityKey, IEnumerator<EntityKeyReference>>>();            
            IEnumerator<EntityKeyReference> references = ReferencesCache.GetReferencesFrom(key).GetEnumerator();            
            EntityKey currentObjKey = key;

            DeployObjectMetadata metadata = new DeployObjectMetadata(currentObjKey, valuesCache);

            //only write if we didn't receive already a writing command
            if (metadata.Inherit && !metadata.Online && !metadata.Offline)
            {
                // SDT includes, from design model, are always reference from main objects as offline.
                // MasterPages, are not the main object, but when referenced from main, they should be flagged as online.
                metadata.Online = (main == null || valuesCache.ExposeAsService(currentObjKey)); // Is null when it is itself a main object.
            }
            // The root's metadata is recorded in the shared collection as well as in the local
            // register, so its connectivity is available to SetConnectivity later.
            m_objectsMetadata.Add(metadata);

            // ensure traversible records even when child object is a non deployable one (Stack keys & Register <would return an error otherwise>)
            register.Add(metadata);

            try
            {
                while (true)
                {
                    // When a new child is found, the parent's enumerator is pushed and the loop
                    // continues with the child's enumerator. The walk goes down before finishing
                    // the siblings.
                    while (references.MoveNext())
                    {
                        EntityKeyReference reference = references.Current;

                        // somehow ignored wpWorkPanel's index.html so this check
                        if (!ImagesInvolved && reference.Key.Type == ObjClass.Image)
                        {
                            ImagesInvolved = true;
                        }

                        // Non-deployable targets and targets that IsOkToDeploy filters out are
                        // skipped entirely, so nothing reachable only through them is visited.
                        if (!IsDeployableKey(reference.Key) || !IsOkToDeploy(currentObjKey, reference.Key, main, valuesCache))
                        {
                            continue;
                        }

                        // Object tree node sons & descendants
                        DeployObjectMetadata nodeMetadata = new DeployObjectMetadata(reference.Key, valuesCache);
                        // A child that inherits takes the Online and Offline flags of the node it
                        // was reached from. A child with explicit connectivity keeps its own.
                        if (nodeMetadata.Inherit)
                        {
                            nodeMetadata.Online = nodeMetadata.Online || metadata.Online; // Parent or previous node write as online
                            nodeMetadata.Offline = nodeMetadata.Offline || metadata.Offline; // Parent or previous node write as offline
                        }

                        if (!register.Contains(nodeMetadata))
                        {
                            LogReference(indentationTree, currentObjKey, reference);
                            // The key is yielded before its metadata is stored. If the caller
                            // stops enumerating at this point, the finally block still disposes
                            // every open enumerator.
                            yield return reference.Key;
                            m_objectsMetadata.Add(nodeMetadata);
                            register.Add(nodeMetadata);
                            // One dash per level of depth, used only to indent log lines. For
                            // example, a grandchild of the root is logged with "--".
                            indentationTree += "-";
                            stack.Push(new KeyValuePair<EntityKey, IEnumerator<EntityKeyReference>>(currentObjKey, references));
                            currentObjKey = reference.Key;
                            metadata = register.GetByKey(reference.Key);

                            references = ReferencesCache.GetReferencesFrom(currentObjKey).GetEnumerator();
                        }
                    }
                    // The current node's references are exhausted, so its enumerator is disposed
                    // and the parent's enumerator resumes where it stopped.
                    if (stack.Count > 0)
                    {
                        if (indentationTree.Length > 0)
                        {
                            indentationTree = indentationTree.Substring(1);
                        }
                        references.Dispose();
                        KeyValuePair<EntityKey, IEnumerator<EntityKeyReference>> nextReference = stack.Pop();
                        currentObjKey = nextReference.Key;
                        metadata = register.GetByKey(nextReference.Key);
                        references = nextReference.Value;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            finally
            {
                references.Dispose();
                while (stack.Count > 0)
                {
                    stack.Pop().Value.Dispose();
                }
            }
        }

        /// <summary>
        /// Evaluated once and cached. It is true only when LogFile is non-empty and rooted, and
        /// changing LogFile after the first check has no effect.
        /// </summary>
        public bool LogEnabled => m_logEnabled.HasValue ? m_logEnabled.Value : (m_logEnabled = !String.IsNullOrEmpty(LogFile) && Path.IsPathRooted(LogFile)).Value;
        private bool? m_logEnabled;

        /// <summary>
        /// Appends one line per reference in the form
        /// "&lt;indent&gt;&lt;Type&gt;:&lt;Name&gt;=&gt;&lt;Type&gt;:&lt;Name&gt;". An object that
        /// cannot be found is shown by its type name and id with "(object not found)".
        /// </summary>
        private void LogReference(string indent, EntityKey from, EntityKeyReference to)
        {
            string getName(KBModel model, EntityKey key)
            {
                KBObject o = model.Objects.Get(key);
                return o != null ? $"{o.TypeDescriptor.Name}:{o.QualifiedNameString}" : $"{KBObjectDescriptor.Get(key.Type).Name}:{key.Id}(object not found)";

            }
            if (LogEnabled)
            {
                File.AppendAllText(LogFile, indent + getName(Model, from) + "=>" + getName(Model, to.Key) + Environment.NewLine);
            }
        }

        /// <summary>
        /// Null keys and work panels are never deployable. Otherwise the key qualifies if its type
        /// can be specified, or if it is one of the listed extra types such as SDT, user control,
        /// image, design system or external object.
        /// </summary>
        private bool IsDeployableKey(EntityKey key)
        {
            if (key != null && key.Type == ObjClass.WorkPanel)
            {
                return false;
            }
            return key != null && (KBObjectHelper.IsSpecifiable(key.Type) || key.Type == ObjClass.SDT || key.Type == ObjClass.QueryDashboard || key.Type == ObjClass.UserControl || key.Type == ObjClass.Image || key.Type == ObjClass.DesignSystem || key.Type == ObjClass.ExternalObject);
        }

        /// <summary>
        /// A reference is dropped when a command-line main would reach a web UI object. It is also
        /// dropped when a transaction reached from a no-UI main points at a web UI object, or when
        /// it is the creation-time data provider of the transaction that refers to it.
        /// </summary>
        private bool IsOkToDeploy(EntityKey from, EntityKey to, EntityKey main, StoredValuesCache valuesCache)
        {
            if (IsCMDLine(main, valuesCache) && IsWebUI(to))
            {
                return false;
            }
            if (HasNoUI(main, valuesCache) && from.Type == ObjClass.Transaction && IsWebUI(to))
            {
                return false;
            }
            if (IsPopulateDataProviderReference(from, to))
            {
                return false;
            }
            return true;
        }

        private bool IsPopulateDataProviderReference(EntityKey from, EntityKey to)
        {
            // This is a specific treatment to avoid re-creating the dataprovider EXTERNAL file,
            // it is created when UPLOAD is executed
            if ((from.Type == ObjClass.Transaction && to.Type == ObjClass.DataProvider))
            {
                // The result is true only when the data provider's dynamic transaction runs at
                // creation time and is the same transaction that holds the reference.
                DataProvider dataProvider = DataProvider.Get(Model, to.Id);
                if (dataProvider != null)
                {
                    KBObject trn = dataProvider.GetPropertyValue<KBObjectReference>("idDynTrnTRN")?.GetKBObject(dataProvider.Model);
                    if (trn?.GetPropertyValue<string>("idDynTrnExecTime") == "idDynTrnExecTime_CREATION")
                    {
                        return trn.Id == from.Id;
                    }
                }
            }
            return false;
        }

        private bool IsWebUI(EntityKey key)
        {
            return key.Type == ObjClass.WebPanel || key.Type == ObjClass.WorkWithWeb;
        }

        /// <summary>
        /// A transaction reached from a main object with no UI counts as a business component
        /// reference. In that case its web interface does not turn on IsWEBUI.
        /// </summary>
        private bool IsBcReference(EntityKey child, StoredValuesCache valuesCache, EntityKey main)
        {
            if (HasNoUI(main, valuesCache) && child.Type == ObjClass.Transaction)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A null main returns false. SD objects, APIs and data providers count as having no UI,
        /// and so do command-line procedures and procedures exposed as services.
        /// </summary>
        private bool HasNoUI(EntityKey key, StoredValuesCache valuesCache)
        {
            if (key == null)
            {
                return false;
            }
            if (KBObjectHelper.IsSDObject(key)) // SDPanel references webform
            {
                return true;
            }
            if (key.Type == ObjClass.API || key.Type == ObjClass.DataProvider)
            {
                return true;
            }
            if (IsCMDLine(key, valuesCache))
            {
                return true;
            }
            if (key.Type == ObjClass.Procedure || key.Type == ObjClass.DataProvider)
            {
                if (valuesCache.ExposeAsService(key))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A procedure counts as command line when its call protocol is "CLINE", or when it is a
        /// main object with protocol "INTERNAL". Any other object type returns false.
        /// </summary>
        private bool IsCMDLine(EntityKey key, StoredValuesCache valuesCache)
        {
            if (key != null && key.Type == ObjClass.Procedure)
            {
                if (valuesCache.CallProtocol(key) == "CLINE")
                {
                    return true;
                }
                if (valuesCache.IsMain(key) && valuesCache.CallProtocol(key) == "INTERNAL")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keys and default values for the deploy property dictionary.
        /// ResolveDefaultDeployProperties and GetDeployProperties switch on these keys and fill
        /// these defaults.
        /// </summary>
        public class Constant
        {
            public const string TimeStamp = "TimeStamp";
            public const string ApplicationKey = "ApplicationKey";
            public const string ApplicationServer = "ApplicationServer";
            public const string ApplicationServerTemplate = "ApplicationServerTemplate";
            public const string DEFAULT_JAVA_APPSERVER = "Generic Servlet 6.0";
            public const string DEFAULT_CSHARP_APPSERVER = "IIS8";
            public const string DEFAULT_NETCORE_APPSERVER = "Kestrel";
            public const string DeployTarget = "DeployTarget";
            public const string Local = "Local";
            public const string PackageFormat = "PackageFormat";
            public const string Automatic = "Automatic";
            public const string TargetJRE = "TargetJRE";
            public const string DEFAULT_TARGETJRE = "9";
            public const string DeploymentUnit = "DeploymentUnit";
            public const string MSBuildDeployment = "MSBuildDeployment";
            public const string AppServerMSBuild = "ApplicationServerMSBuild";
            public const string SourcePath = "SourcePath";
            public const string ProjectName = "ProjectName";
            public const string Namespace = "Namespace";
            public const string javaEE = "Java EE";
            public const string jakartaEE = "Jakarta EE";

        }
        /// <summary>
        /// Metadata key names for connectivity markers on build items and objects.
        /// </summary>
        public class Connectivity
        {
            public const string INHERIT = "Inherit";
            public const string ONLINE = "Online";
            public const string OFFLINE = "Offline";
        }
    }
}

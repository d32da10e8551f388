/*
 * Builds module metadata and text templates for packaging. GetModuleManifest turns an export file
 * into a ModulePackage with its dependencies and platforms. GetTemplate loads an embedded
 * StringTemplate group chosen by ResourceTemplate and fills it with caller-supplied parameters.
 * The two methods are independent and share only the read-only Templates map.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.CommonLayer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.Entities;

using Antlr4.StringTemplate;

namespace GeneXus.Packages.ModuleManager
{
    class ModuleHelper
    {
        /// <summary>
        /// Selects which embedded template group GetTemplate loads; each value needs a matching
        /// entry in Templates.
        /// </summary>
        public enum ResourceTemplate
        {
            PomForPublish,
            Metadata,
            PomForDownload,
            Nuspec
        }

        /// <summary>
        /// Maps each ResourceTemplate to an embedded resource name and the template inside it to
        /// instantiate; PomForPublish and PomForDownload use different resources but the same entry
        /// point name.
        /// </summary>
        static readonly Dictionary<ResourceTemplate, Nexus.TemplateGroupDefinition> Templates =
            new Dictionary<ResourceTemplate, Nexus.TemplateGroupDefinition>
            {
                {ResourceTemplate.PomForPublish, new Nexus.TemplateGroupDefinition(){ResourceName = "GeneXus.Packages.ModuleManager.Nexus.pom.stg", EntryPointName = "g_pom"}},
                {ResourceTemplate.Metadata, new Nexus.TemplateGroupDefinition(){ResourceName = "GeneXus.Packages.ModuleManager.Nexus.metadata.stg", EntryPointName = "g_metadata"}},
                {ResourceTemplate.PomForDownload, new Nexus.TemplateGroupDefinition(){ResourceName = "GeneXus.Packages.ModuleManager.Nexus.pomForDownload.stg", EntryPointName = "g_pom"} },
                {ResourceTemplate.Nuspec, new Nexus.TemplateGroupDefinition(){ResourceName = "GeneXus.Packages.ModuleManager.NuGet.nuspec.stg", EntryPointName = "g_nuspec"} },
            };


        /// <summary>
        /// Explores the export file with tracing off and builds a manifest from its single export
        /// item, returning null when the file holds zero or several items. Only the values of
        /// implementations are used, each becoming a supported platform.
        /// </summary>
        public static ModulePackage GetModuleManifest(KBModel model, string exportFileName, Dictionary<GeneratorType, ModulePlatform> implementations)
        {
            ExploreExportOptions options = new ExploreExportOptions { OutputLevel = System.Diagnostics.TraceLevel.Off };
            IList<IExportItem> moduleExports;
            IList<ExportAction> exportActions;
            IList<IdentityMapItem> identityMaps;
            KMFileInfo fileInfo;
            KMSourceInfo sourceInfo;
            IList<KBObjectDependency> referencedDependencies;
            BLServices.KnowledgeManager.ExploreExport(exportFileName, model, options, out moduleExports, out exportActions, out identityMaps, out fileInfo, out sourceInfo, out referencedDependencies);

            List<PackagedModuleDependency> dependencies;
            // When no dependencies are referenced the list is null rather than empty, and the
            // ModulePackage receives that null.
            if (referencedDependencies == null || referencedDependencies.Count == 0)
            {
                dependencies = null;
            }
            else
            {
                dependencies = new List<PackagedModuleDependency>();
                foreach (KBObjectDependency dependency in referencedDependencies)
                {
                    // An entry is kept only if its type parses as Module, its Id parses as a GUID,
                    // and all four properties exist; any other entry is dropped, so the list can
                    // end up empty but not null.
                    if (EnumHelper.TryParse<DependencyType>(dependency.Type, out DependencyType dependencyType)
                     && dependencyType == DependencyType.Module
                     && GuidString.TryParseGuid(dependency.Id, out Guid targetGuid)
                     && dependency.Properties.TryGetValue("Name", out string name)
                     && dependency.Properties.TryGetValue("Version", out string version)
                     && dependency.Properties.TryGetValue("MinimumVersion", out string minVersion)
                     && dependency.Properties.TryGetValue("MaximumVersion", out string maxVersion))
                        dependencies.Add(new PackagedModuleDependency
                        {
                            Guid = targetGuid,
                            Name = name,
                            Version = version,
                            MinimumVersion = minVersion,
                            MaximumVersion = maxVersion
                        });
                }
            }

            List<ModulePlatform> platforms = new List<ModulePlatform>();
            foreach (var implementation in implementations.Values)
            {
                platforms.Add(implementation);
            }
            // The manifest must be the only exported item; its attributes supply the package
            // fields.
            if (moduleExports.Count == 1)
            {
                IExportItem manifestExportItem = moduleExports[0];
                manifestExportItem.GetAttributeValue("PackagedModuleName", out string moduleName);
                manifestExportItem.GetAttributeValue("moduleVersion", out string version);
                manifestExportItem.GetAttributeValue("author", out string author);
                manifestExportItem.GetAttributeValue("Owner", out string owner);
                manifestExportItem.GetAttributeValue("projectUrl", out string moduleUrl);
                manifestExportItem.GetAttributeValue("serverUrl", out string serverUrl);
                manifestExportItem.GetAttributeValue("licenseUrl", out string licenseUrl);
                manifestExportItem.GetAttributeValue("tags", out string tags);
                // The description is read from moduleDescription first and falls back to
                // description only when that attribute is not found.
                if (!manifestExportItem.GetAttributeValue("moduleDescription", out string description))
                    manifestExportItem.GetAttributeValue("description", out description);

                // The export item's Guid becomes the package ID; the icon is null and hasDatabase
                // is always false for manifests built this way.
                return new ModulePackage(
                    manifestExportItem.Guid.ToString(),
                    moduleName,
                    version,
                    description,
                    null, // icon
                    false, // hasDatabase
                    platforms,
                    dependencies
                ){
                    Author = author,
                    Owner = owner,
                    ProjectUrl = moduleUrl,
                    ServerUrl = serverUrl,
                    LicenseUrl = licenseUrl,
                    Tags = tags
                };
            }
            else
                return null;
        }

        /// <summary>
        /// Reads the chosen embedded resource, parses it as a template group with $ as both
        /// delimiters, instantiates the entry point, and adds each parameter by name. Nothing is
        /// rendered here; the caller works with the returned Template.
        /// </summary>
        public static Template GetTemplate(ResourceTemplate resource, Dictionary<string, object> parameters)
        {
            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            
            // The indexer throws KeyNotFoundException for any value outside the four mapped ones.
            Nexus.TemplateGroupDefinition templateDefinition = Templates[resource];

            // Resources are looked up in the executing assembly, so the names in Templates must
            // match its embedded resource names exactly.
            using (Stream s = thisExe.GetManifestResourceStream(templateDefinition.ResourceName))
            {
                using (StreamReader sr = new StreamReader(s))
                {
                    string pomContents = sr.ReadToEnd();
                    Template template = new Antlr4.StringTemplate.TemplateGroupString("nexus", pomContents, '$', '$').GetInstanceOf(templateDefinition.EntryPointName);

                    // Each value is added under its dictionary key, which the template uses as an
                    // attribute name; a null parameters dictionary throws here.
                    foreach (var p in parameters)
                    {
                        template.Add(p.Key, p.Value);
                    }

                    return template;
                }
            }
        }
    }
}

/*
 * Lists a module's dependencies with their built-in availability. GetDependencies reads the
 * module's comma-separated entry from an XML file under the packages path, splits and trims it,
 * and then looks up each name in the built-in modules config under the startup path. Both files
 * are loaded again on every call. Each result carries the name, the version found or null, and an
 * availability flag.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Jalnora.Common.Helpers.IO;
using System.IO;
using System;

namespace Elderen.Patterns.Conversational.Helpers
{
    internal class ModuleDependencyReader
    {
        private const string DEPENDENCY_FILE_PATH  = @"Patterns\Conversational\Dependencies\ConversationalDependencies.xml";
        private const string BUILT_IN_MODULES_CONFIG = @"Modules\builtInModules.config";
        private const string ID_ATTRIBUTE = "id";
        private const string VERSION_ATTRIBUTE = "version";
        private const string MODULE_ELEMENT = "module";

        public static List<ModuleDependency> GetDependencies(string moduleName)
        {
            return ParseDependencies(GetDependenciesFromFile(moduleName));
        }

        private static string GetDependenciesFromFile(string moduleName)
        {
            XElement dependencyXml = XElement.Load(Path.Combine(PathHelper.PackagesPath, DEPENDENCY_FILE_PATH));
            // A module with no element yields empty text, which Split turns into a single empty
            // entry.
            return dependencyXml?.Element(moduleName)?.Value  ?? string.Empty;
        }

        private static List<ModuleDependency> ParseDependencies(string dependencies)
        {
            // Entries are trimmed, so "A, B" gives "A" and "B"; empty entries are kept.
            return SetModuleVersions(dependencies.Split(',').Select(dependency => dependency.Trim()).ToList());
        }

        private static List<ModuleDependency> SetModuleVersions(List<string> lstDependencies)
        {
            List<ModuleDependency> dependencies = new List<ModuleDependency>();
            
            // Loaded once per call and shared by every lookup in the loop.
            XElement modulesXml = XElement.Load(Path.Combine(PathHelper.StartupPath, BUILT_IN_MODULES_CONFIG));

            lstDependencies.ForEach(module => {
                Version currentVersion = GetBuiltInModuleVersion(modulesXml, module);
                // A dependency is marked available exactly when a version was found for it.
                bool available = currentVersion != null;
		        dependencies.Add(new ModuleDependency(module, currentVersion, available));
            });
            return dependencies;
        }

        private static Version GetBuiltInModuleVersion(XElement modulesXml, string module)
        {
            if (modulesXml != null)
            {
                // Takes the first module element whose id matches exactly, with a case-sensitive
                // comparison.
                XElement moduleXml = modulesXml.Elements(MODULE_ELEMENT).Where(element => element.Attribute(ID_ATTRIBUTE).Value.Equals(module)).FirstOrDefault();
                if (moduleXml != null)
                {
                        // Version parses text such as "1.2.3"; text in another format makes the
                        // constructor throw.
                        return new Version(moduleXml.Attribute(VERSION_ATTRIBUTE).Value);
                }                
            }
            return null;
        }

    }
}

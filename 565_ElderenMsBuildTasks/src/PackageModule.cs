/*
 * Packages a module from the KB design model through the module manager and returns the produced
 * file path in OpcFile. The module must exist and carry a valid version. The environments packaged
 * are all design-model environments, or only those named in Environments. Unless a configuration
 * value disables it, a non-interface module has its dependencies recomputed and saved before
 * packaging. A null KB skips everything and reports success; a null ModuleName returns false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
    public class PackageModule : JalnoraTask
    {
        [Required]
        public string ModuleName { get; set; }
        public bool Rebuild { get; set; }
        public string OutputDirectory { get; set; }
        /// <summary>
        /// Each entry is matched against environment model names ignoring case. Null or empty means
        /// every environment is packaged.
        /// </summary>
        public string[] Environments { get; set; }

        [Output]
        public string OpcFile { get; set; }

        public override bool Execute()
        {
            bool result = true;

            const string OUTPUT_NAME = "Package Module Task";

            if (KB != null)
            {
                if (ModuleName == null)
                    return false;

                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection(OUTPUT_NAME, Messages.PackageModuleTask);

                    Module module = ObjectNameHelper.Get(KB.DesignModel, KBObjectClasses.Module, ModuleName) as Module;

                    if (module != null)
                    {
                        string moduleVersion = module.GetPropertyValue<string>("ModuleVersion");

                        // When this flag is on, the version must parse as a SemVersion.
                        if (HiddenFeatureFlag.UseSemVersion)
                        {
                            SemVersion dummy;
                            if (!SemVersion.TryParse(moduleVersion, out dummy))
                            {
                                CommonServices.Output.AddErrorLine(Messages.GTM0093_ModuleWithInvalidVersion);
                                // Returning from inside try still runs finally, which closes the
                                // section and unsubscribes.
                                return false;
                            }
                        }
                        else
                        {
                            Version dummy;
                            // When the flag is off, the version must parse as a System.Version:
                            // "1.2.3" passes and "abc" fails. && binds tighter than ||, so each
                            // component's pair of checks forms one alternative.
                            if (!Version.TryParse(moduleVersion, out dummy) || dummy.Major > 0 && dummy.Major.ToString().StartsWith("0") ||
                                dummy.Minor > 0 && dummy.Minor.ToString().StartsWith("0") ||
                                dummy.Build > 0 && dummy.Build.ToString().StartsWith("0") ||
                                dummy.Revision > 0 && dummy.Revision.ToString().StartsWith("0"))
                            {
                                CommonServices.Output.AddErrorLine(Messages.GTM0093_ModuleWithInvalidVersion);
                                return false;
                            }
                        }

                        List<KBModel> environments = KB.DesignModel.Environment.Models.ToList();
                        if (Environments != null && Environments.Length > 0)
                        {
                            // Keeps only the environments whose name appears in Environments,
                            // compared ignoring case.
                            environments = environments.Where((KBModel env) => Environments.Contains(env.Name, StringComparer.OrdinalIgnoreCase)).ToList();

                            // More requested names than matches means some were not found, and
                            // each missing name is reported. Duplicates such as "Web" and "web"
                            // also make Length exceed Count, but then no name is listed as
                            // missing.
                            if (Environments.Length > environments.Count)
                            {
                                foreach (string envName in Environments.Where(envName => !environments.Any((KBModel env) => StringComparer.OrdinalIgnoreCase.Equals(env.Name, envName))))
                                {
                                    // A missing environment sets result to false. That later
                                    // short-circuits the Package call, so nothing is packaged, but
                                    // every missing name is still reported.
                                    result = false;
                                    CommonServices.Output.AddErrorLine(Messages.FormatGTM0005_CannotFindEnvironmentByName(envName));
                                }
                            }
                        }

                        // The default is a "modules" folder under the KB location. The property
                        // itself is overwritten, so the chosen path stays visible.
                        if (String.IsNullOrEmpty(OutputDirectory))
                            OutputDirectory = Path.Combine(KB.Location, "modules");

                        string opcFile = null;
                        if (!module.IsInterface)
                        {
                            ModuleContentPart contentPart = module.Parts.Get<ModuleContentPart>();
                            bool ignoreModuleDependencyValidation;
                            // The refresh is skipped only when the setting parses as true. A
                            // missing or unparseable value such as "yes" makes TryParse fail, and
                            // the dependencies are recomputed.
                            bool success = bool.TryParse(ConfigGx.GetValue(module.KB, "IgnoreDependenciesModuleValidation"), out ignoreModuleDependencyValidation);
                            if (!success || !ignoreModuleDependencyValidation)
                            {
                                // Dependencies are rebuilt from the references of the packagable
                                // objects and saved, so that Package sees them.
                                contentPart.ModuleDependencies = contentPart.GetMergedReferencesFromPackagableObjects();
                                module.Save();
                            }
                        }

                        // opcFile is passed by ref and receives the produced file path.
                        result = result && BLServices.ModuleManager.Package(module, environments, Rebuild, OutputDirectory, ref opcFile);
                        if (result)
                            OpcFile = opcFile;
                    }
                    else
                    {
                        CommonServices.Output.AddErrorLine(Messages.GTM0091_ModuleNotFound);
                        result = false;
                    }
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddErrorLine(e);
                    result = false;
                }
                finally
                {
                    CommonServices.Output.EndSection(OUTPUT_NAME, Messages.PackageModuleTask, result);
                    OutputUnsubscribe();
                }
            }

            return result;
        }
    }
}

/*
 * Manages module packages by driving the nuget.exe command line for source, install and publish
 * operations, and by reading package metadata through the NuGet client libraries for searches. The
 * constructor prepares shared state under the base modules path: a .tools folder holding nuget.exe
 * and a config file whose name depends on AdditionalVersionInfo. Instance methods build argument
 * strings, quoting paths and names with EscapeArgument, and send them through Run, which finds the
 * executable with GetPath on every call. The static search methods split each package description
 * on "#/#" and only turn descriptions with exactly three parts into ModulePackage objects.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GeneXus.Packages.ModuleManager.Nexus;
using GeneXus.Packages.ModuleManager.Resources;
using GeneXus.Packages.ModuleManager.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Antlr4.StringTemplate;
using NuGet.Common;
using NuGet.Protocol.Core.Types;
using NuGet.Configuration;
using System.Threading;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Versioning;
using Jalnora.Architecture.Common.Parts;
using System.Threading.Tasks;
using Jalnora.Architecture.Common;

namespace GeneXus.Packages.ModuleManager
{
    internal class NuGetRunner
    {
        private const string NUGET_CMD = "nuget.exe";
        private const string NUGET_DIR = ".tools";
        /// <summary>
        /// PowerShell download command; the constructor appends the single-quoted target path of
        /// nuget.exe as the -OutFile value.
        /// </summary>
        private const string NUGET_DWN = "Invoke-WebRequest \"https://dist.nuget.org/win-x86-commandline/latest/nuget.exe\" -OutFile ";
        /// <summary>
        /// Starts the config with a cleared source list, so only sources added later through
        /// CreateSource are seen by nuget.exe and by the settings lookups below.
        /// </summary>
        private const string NUGET_CONFTEXT = "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><packageSources><clear /></packageSources></configuration>";
        private const string POWERSHELL = "powershell.exe";
        /// <summary>
        /// Base name of the config file, also used by GetPathFromEnvironment as the
        /// case-insensitive substring that picks candidate PATH entries.
        /// </summary>
        private const string BASE_NUGETCONF = "nuget";

        public string WorkingDirectory { get; set; }
        private bool _isOutputAvailable;
        private string configFileFullPath = "";
        private string nugetConfig = BASE_NUGETCONF;

        /// <summary>
        /// Splits a package description into three parts: infos[1] is compared with the filter in
        /// GUID searches and infos[2] is read as the platform list.
        /// </summary>
        private static string[] separators = { "#/#" };

        /// <summary>
        /// Sends nuget.exe output, trimmed, to the shared output under the "Build" category; a
        /// logger is only created when output is available.
        /// </summary>
        private class BuildLogger : IProcessLog
        {
            public void AddErrorLine(string value)
            {
                CommonServices.Output.AddErrorLine("Build", value.Trim());
            }

            public void AddLine(string value)
            {
                CommonServices.Output.AddLine("Build", value.Trim());
            }

            public void AddWarningLine(string value)
            {
                CommonServices.Output.AddWarningLine("Build", value.Trim());
            }
        }

        /// <summary>
        /// Derives the config name, so AdditionalVersionInfo "X" gives "nugetX.config" and an empty
        /// value gives "nuget.config". The download runs only when the .tools folder does not exist
        /// yet; an existing folder without nuget.exe is left as is, and GetPath then falls back to
        /// PATH.
        /// </summary>
        public NuGetRunner(string workingDirectory, bool isOutputAvailableParm = false)
        {
            _isOutputAvailable = isOutputAvailableParm;
            WorkingDirectory = workingDirectory;
            nugetConfig = nugetConfig + (string.IsNullOrEmpty(ModuleManagerService.AdditionalVersionInfo) ? "" : ModuleManagerService.AdditionalVersionInfo) + ".config";
            configFileFullPath = Path.Combine(ModuleManagerService.GetBaseModulesPath(), nugetConfig);

            string nugetRunnerPath = Path.Combine(ModuleManagerService.GetBaseModulesPath(), NUGET_DIR);
            string nugetCmd = "'" + Path.Combine(nugetRunnerPath, NUGET_CMD) + "'";

            if (!Directory.Exists(nugetRunnerPath))
            {
                Directory.CreateDirectory(nugetRunnerPath);
                CommandExecuter.ExecuteProcess(POWERSHELL, NUGET_DWN + nugetCmd, nugetRunnerPath, (!_isOutputAvailable ? null : new BuildLogger()));
            }

            // An existing config file is kept, so sources registered in earlier runs survive.
            if (!File.Exists(configFileFullPath))
            {
                using (StreamWriter sw = File.CreateText(configFileFullPath))
                {
                    sw.WriteLine(NUGET_CONFTEXT);
                }
            }

        }

        /// <summary>
        /// Run receives !_isOutputAvailable as consoleOutput, so a BuildLogger is attached exactly
        /// when output is available; the other wrappers follow the same pattern.
        /// </summary>
        public bool InitSource(string packageDirectory, string sourceDirectory)
        {
            return Run($"Init \"{EscapeArgument(packageDirectory)}\" \"{EscapeArgument(sourceDirectory)}\"", !_isOutputAvailable);
        }
        /// <summary>
        /// Id and version go in unquoted and unescaped; the config file restricts the lookup to the
        /// registered sources.
        /// </summary>
        public bool Install(NuGetInfo info)
        {
            return Run($"install {info.Id} -Version {info.Version} -configfile \"{configFileFullPath}\"", !_isOutputAvailable);
        }
        
        /// <summary>
        /// Registers the named source first if it is missing, renders a nuspec from the template
        /// into WorkingDirectory, packs it, then adds or pushes the nupkg to the repository.
        /// Returns false if either pack or add/push fails.
        /// </summary>
        public bool Upload(NuGetInfo info, string repositoryDirectory, bool isLocal = true, string name = null, string user = null, string password = null)
        {
            if (name != null && !ExistSource(name))
            {
                CreateSource(name, repositoryDirectory, true, user, password);
            }

            var parameters = new Dictionary<string, object>()
            {
                { "info", info }
            };

            // "add" copies the package into a local folder feed; "push" publishes to a remote
            // source.
            string operacion = (isLocal ? "add " : "push ");

            var template = ModuleHelper.GetTemplate(ModuleHelper.ResourceTemplate.Nuspec, parameters);

            string path = Path.Combine(WorkingDirectory, $"{info.Id}.{info.Version}.nuspec");

            File.WriteAllText(path, template.Render());


            // pack is called with no file argument, so it runs in WorkingDirectory where the
            // nuspec was just written; that nuspec is deleted only after a successful pack.
            if (Run("pack", !_isOutputAvailable))
            {
                File.Delete(path);
                string setSource = $" -Source \"{EscapeArgument(repositoryDirectory)}\" -configfile \"{configFileFullPath}\"";
                // The package file name uses the version up to the first '+', so version "2.1.0+7"
                // of id "Lib" gives "Lib.2.1.0.nupkg". Remote pushes also get a fixed -apikey
                // argument.
                if (Run($"{operacion}{info.Id}.{(info.Version.Split('+')[0])}.nupkg" + setSource + (isLocal ? "" : " -apikey AZ"), !_isOutputAvailable))
                {
                    File.Delete(Path.Combine(WorkingDirectory, $"{info.Id}.{info.Version}.nupkg"));
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Uses "update" only when an enabled source already has this exact name and overwrite is
        /// true; otherwise "add". Credentials are passed only when both user and password are
        /// non-empty. The name check here is exact, unlike the trimmed comparison in ExistSource.
        /// </summary>
        public bool CreateSource(string name, string repositoryDirectory, bool overwrite = false, string user = null, string password = null)
        {
            IEnumerable<PackageSource> repoCxfig = SettingsUtility.GetEnabledSources(Settings.LoadSpecificSettings(ModuleManagerService.GetBaseModulesPath(), nugetConfig));

            string operacion = "add";
            string arg1 = $"-Name \"{EscapeArgument(name)}\" -Source \"{EscapeArgument(repositoryDirectory)}\" -configfile \"{configFileFullPath}\"";
            string arg2 = "";
            if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(password))
            {
                arg2 = $"-UserName \"{EscapeArgument(user)}\" -Password \"{EscapeArgument(password)}\"";
            }

            if (repoCxfig.Any((x) => x.Name.Equals(name)) && overwrite)
            {
                operacion = "update";
            }

            string comando = $"sources {operacion} {arg1} {arg2}";

            return Run(comando, !_isOutputAvailable);
        }
        /// <summary>
        /// Only enabled sources in this runner's config file count, and both names are trimmed
        /// before a case-sensitive comparison.
        /// </summary>
        public bool ExistSource(string name)
        {
            IEnumerable<PackageSource> repoCxfig = SettingsUtility.GetEnabledSources(Settings.LoadSpecificSettings(ModuleManagerService.GetBaseModulesPath(), nugetConfig));
            return repoCxfig.Any(x => x.Name.Trim().Equals(name.Trim()));
        }
        public bool DeleteSource(string name)
        {
            string comando = $"sources remove -Name \"{EscapeArgument(name)}\" -configfile \"{configFileFullPath}\"";
            return Run(comando, !_isOutputAvailable);
        }

        /// <summary>
        /// Resolves the enabled source whose URL equals repoUrl exactly; First throws if none
        /// matches. Searches with an empty term for the first 20 results, prereleases included,
        /// then lists every version of each result and adds one ModulePackage per version, all
        /// sharing that result's description metadata.
        /// </summary>
        public static IList<ModulePackage> SearchPackages(string filter, string repoUrl)
        {
            
            ILogger logger = NullLogger.Instance;
            CancellationToken cancellationToken = CancellationToken.None;

            string nuGetConfig = BASE_NUGETCONF + (string.IsNullOrEmpty(ModuleManagerService.AdditionalVersionInfo) ? "" : ModuleManagerService.AdditionalVersionInfo) + ".config";
            PackageSource source = SettingsUtility.GetEnabledSources(Settings.LoadSpecificSettings(ModuleManagerService.GetBaseModulesPath(), nuGetConfig)).First(x=>x.Source == repoUrl);

            var repository = Repository.Factory.GetCoreV3(source);
            // Each async NuGet call is run on the thread pool and blocked on until it completes,
            // keeping this method synchronous.
            PackageSearchResource resource = Task.Run(async () => await repository.GetResourceAsync<PackageSearchResource>()).GetAwaiter().GetResult();
            SearchFilter searchFilter = new SearchFilter(includePrerelease: true);
            
            var results = Task.Run(async () => await resource.SearchAsync("", searchFilter, skip: 0, take: 20, logger, cancellationToken)).GetAwaiter().GetResult();

            IList<ModulePackage> result = new List<ModulePackage>();
            // One cache is shared by all version lookups in this search.
            SourceCacheContext cache = new SourceCacheContext();
            foreach (var item in results)
            {
                FindPackageByIdResource resourceAux = Task.Run(async () => await repository.GetResourceAsync<FindPackageByIdResource>()).GetAwaiter().GetResult();
                IEnumerable<NuGetVersion> versions = Task.Run(async () => await resourceAux.GetAllVersionsAsync(item.Identity.Id, cache, NullLogger.Instance, CancellationToken.None)).GetAwaiter().GetResult();


                foreach (var version in versions.ToArray())
                {
                    string[] infos = item.Description.Split(separators, StringSplitOptions.None);
                    // Results whose description does not split into exactly three parts are
                    // skipped, for every version.
                    if (infos.Length == 3)
                    {
                        ModulePackage packageModule = new ModulePackage(infos[1], item.Identity.Id, version.ToString(), infos[0], null, false, GetModulePlatforms(infos[2]), GetPackagedModuleDependencies(item.DependencySets))
                        {
                            Owner = item.Owners,
                            Author = item.Authors,
                            ProjectUrl = item.ProjectUrl == null ? "" : item.ProjectUrl.ToString(),
                            LicenseUrl = item.LicenseUrl == null ? "" : item.LicenseUrl.ToString(),
                            Tags = item.Tags
                        };
                        result.Add(packageModule);
                    }
                }
            }
            return result;

        }
        /// <summary>
        /// Reads packages stored in the V3 folder layout under repoSource. Without isGuid, the
        /// filter is a case-insensitive substring of the package id, so "core" matches
        /// "My.Core.Lib". With isGuid, the id filter is cleared and a package is kept only when its
        /// trimmed infos[1] equals the filter exactly.
        /// </summary>
        public static IList<ModulePackage> SearchLocalsPackages(string filter, bool isGuid, string repoSource)
        {

            ILogger logger = NullLogger.Instance;
            CancellationToken cancellationToken = CancellationToken.None;

            var packages = LocalFolderUtility.GetPackagesV3(repoSource, logger);

            string auxFilter = filter;
            if (isGuid)
            {
                auxFilter = "";
            }
            var result = packages.Where(x => x.Identity.Id.ToLower().Contains(auxFilter.ToLower()));

            IList<ModulePackage> results = new List<ModulePackage>();
            foreach (var item in result)
            {
                string[] infos = item.Nuspec.GetMetadataValue("Description").Split(separators, StringSplitOptions.None);
                if (infos.Length == 3)
                {
                    // When isGuid is false the first condition already passes, so every three-part
                    // description is accepted.
                    if (!isGuid || (infos[1].Trim().Equals(filter) && isGuid))
                    {
                        ModulePackage packageModule = new ModulePackage(infos[1].Trim(),
                            item.Nuspec.GetMetadataValue("Id").Trim(),
                            item.Nuspec.GetMetadataValue("Version").Trim().Trim(),
                            infos[0], null, false, GetModulePlatforms(infos[2]), GetPackagedModuleDependencies(item.Nuspec.GetDependencyGroups()))
                        {
                            Owner = item.Nuspec.GetOwners(),
                            Author = item.Nuspec.GetAuthors(),
                            ProjectUrl = item.Nuspec.GetProjectUrl(),
                            LicenseUrl = item.Nuspec.GetLicenseUrl(),
                            Tags = item.Nuspec.GetTags()
                        };
                        results.Add(packageModule);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Reads a comma-separated list of integers; entries that do not parse are dropped, so
        /// "3,15,x" yields generators 3 and 15.
        /// </summary>
        private static List<ModulePlatform> GetModulePlatforms(string platformsString)
        {
            List<ModulePlatform> result = new List<ModulePlatform>();
            string[] platforms = platformsString.Split(',');
            
            foreach (var item in platforms)
            {
                ModulePlatform modulePlatform = new ModulePlatform();
                if (int.TryParse(item, out int platformGenerator))
                {
                    modulePlatform.Generator = platformGenerator;
                    result.Add(modulePlatform);
                }
            }
            return result;
        }

        /// <summary>
        /// Flattens every dependency group into one list, so a dependency declared for several
        /// target frameworks appears once per group. Version and MinimumVersion both come from the
        /// lower bound; a missing bound becomes an empty string.
        /// </summary>
        private static List<PackagedModuleDependency> GetPackagedModuleDependencies(IEnumerable<PackageDependencyGroup>depGroups)
        {
            List<PackagedModuleDependency> result = new List<PackagedModuleDependency>();
            foreach (var item in depGroups)
            {
                foreach (var dependent in item.Packages)
                {
                    PackagedModuleDependency pckDep = new PackagedModuleDependency();
                    pckDep.Name = dependent.Id.Trim();
                    pckDep.Version = dependent.VersionRange.MinVersion == null ? "" : dependent.VersionRange.MinVersion.ToString();
                    pckDep.MinimumVersion = dependent.VersionRange.MinVersion == null ? "" : dependent.VersionRange.MinVersion.ToString();
                    pckDep.MaximumVersion = dependent.VersionRange.MaxVersion == null ? "" : dependent.VersionRange.MaxVersion.ToString();
                    result.Add(pckDep);
                }
            }
            return result;
        }

        /// <summary>
        /// Escapes a value for the Windows command-line quoting used by the callers, who wrap the
        /// result in double quotes. Backslashes are counted and only doubled where they precede a
        /// quote: a"b becomes a\"b. Trailing backslashes are doubled so they cannot escape the
        /// closing quote: C:\dir\ becomes C:\dir\\. Null or empty is returned unchanged.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder sb = new StringBuilder();
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            sb.Append('\\', backslashes * 2);
            return sb.ToString();
        }

        /// <summary>
        /// consoleOutput true means no logger is passed. The executable path is resolved on every
        /// call, so this throws when nuget.exe cannot be found.
        /// </summary>
        private bool Run(string arguments, bool consoleOutput = false)
        {
            return CommandExecuter.ExecuteProcess(Path.Combine(NuGetRunner.GetPath(), NUGET_CMD), arguments, WorkingDirectory, (consoleOutput ? null : new BuildLogger()));
        }

        /// <summary>
        /// Prefers nuget.exe in the .tools folder, then any PATH entry found by
        /// GetPathFromEnvironment, and throws a localized error when neither exists. Returns the
        /// folder, not the executable path.
        /// </summary>
        public static string GetPath()
        {
            string nugetRunnerPath = Path.Combine(ModuleManagerService.GetBaseModulesPath(), NUGET_DIR);

            if (File.Exists(Path.Combine(nugetRunnerPath, NUGET_CMD)))
            {
                return nugetRunnerPath;
            }

            nugetRunnerPath = GetPathFromEnvironment();

            if (!string.IsNullOrEmpty(nugetRunnerPath))
            {
                return nugetRunnerPath;
            }

            throw new Exception(Messages.PMM0047_NugetInstallationNotFound);
        }

        /// <summary>
        /// Runs the same two checks as GetPath but reports the result instead of throwing.
        /// </summary>
        internal static bool CheckNuGetInstalled()
        {
            if (File.Exists(Path.Combine(ModuleManagerService.GetBaseModulesPath(), NUGET_DIR, NUGET_CMD)) || !string.IsNullOrEmpty(GetPathFromEnvironment()))
            {
                return true;
            }
            return false;
        }

        private static string GetPathFromEnvironment()
        {
            // PATH is split on ';' and only entries whose lowercase text contains "nuget" are
            // checked for nuget.exe; the first match wins.
            foreach (var item in Environment.GetEnvironmentVariable("PATH").Split(';').Where(x => x.ToLower().Contains(BASE_NUGETCONF)))
            {
                if (File.Exists(Path.Combine(item, NUGET_CMD)))
                {
                    return item;
                }
            }
            return null;
        }
    }
}

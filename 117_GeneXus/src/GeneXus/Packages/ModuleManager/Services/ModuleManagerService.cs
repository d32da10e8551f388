/*
 * Manages packaged modules for a knowledge base: it finds them on an ordered list of module
 * servers, downloads and caches their OPC packages, imports their interface definition into a
 * model, copies their platform binaries into generator target folders, and builds, packages and
 * publishes a KB's own modules. Installs go through GetModuleByNameVersion to pick a server and
 * package, then a download that IsOpcAvailable moves into the file-system cache, and then a
 * delegate such as InstallOPC imports the cached copy. Packaging first validates the module and
 * its references and starts the build of the first environment. A ModulePublication listening for
 * the after-build event then chains the remaining builds and finally writes, and optionally
 * uploads, the OPC file. Shared static state holds the case-insensitive built-in registry, the
 * cache and local servers, and the list that keeps pending publications reachable. The configured
 * server list is loaded lazily and saved to a user setting.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Constants;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Entities;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.ToWikiPackage;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Library.BL;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Model;
using Jalnora.Udm.Framework.References;
using GeneXus.Packages.ModuleManager.Nexus;
using GeneXus.Packages.ModuleManager.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace GeneXus.Packages.ModuleManager.Services
{   
	/// <summary>
	/// GuidAttribute gives the service type a fixed identifier instead of one generated from its
	/// name and assembly.
	/// </summary>
	[Guid("B93AF6B3-AC20-43BD-B179-9EEE32333299")]
    public class ModuleManagerService : AbstractService, IModuleManagerService, IGxService, IModuleManagerServiceSettings
    {
        #region Public methods
        /// <summary>
        /// Installs a module. Physical location is local.
        /// </summary>
        /// <param name="model">Model where to install the module.</param>
        /// <param name="modulePackage">Module description for locating its contents</param>
        /// <returns></returns>
        public bool Install(KBModel model, ModulePackage modulePackage)
        {
            // Resolves the package by exact name and version across ListServers in order; srv
            // receives the first server that lists it and stays null when none does.
            IModuleManagerServer srv;
            ModulePackage opcModulePackage = GetModuleByNameVersion(modulePackage.Name, modulePackage.Version, out srv);
            // A miss gives a warning, not an error, with a built-in-specific text when the name is
            // in the built-in registry; nothing is downloaded.
            if (opcModulePackage == null)
            {
                ((IOutputTarget)CommonServices.Output)
                    .AddWarningLine(string.Format(!IsBuiltIn(modulePackage.Name)
                        ? Resources.Messages.PMM0021_CannotFindModuleImplementation
                        : Resources.Messages.PMM0020_CannotFindBuiltInModuleImplementation,
                        modulePackage.Name, modulePackage.Version));
                return false;
            }

            // The caller's package description is what gets downloaded from srv; the lookup result
            // is used only to choose the server and to prove the package exists. Overwrite stays
            // false.
            return Install(model, srv, modulePackage);
        }

        /// <summary>
        /// Install a module from a server.
        /// </summary>
        /// <param name="model">Kb Where to install module.</param>
        /// <param name="server">Server info from where to get module.</param>
        /// <param name="modulePackage">Module description to obtqin from server.</param>
        /// <returns></returns>
        public bool Install(KBModel model, IModuleManagerServer server, ModulePackage modulePackage)
        {
            // Non-overwrite path: InstallOPC refuses when the KB already holds this module as
            // anything other than a root interface module.
            return Install(model, server, modulePackage, false);
        }

        /// <summary>
        /// Installs a module from an OPC package.
        /// </summary>
        /// <param name="model">Kb where to install the package to the Model.</param>
        /// <param name="opcFile">Name of the package.</param>
        /// <returns></returns>
        public bool Install(KBModel model, string opcFile)
        {
            // The OPC file only supplies the manifest here, and a file without one fails with a
            // generic exception. The package actually installed is the one the local server
            // returns for that manifest through InstallToLocal.
            ModulePackage pkg = GetModulePackage(opcFile) ?? throw new Exception("Invalid OPC File");
            return InstallToLocal(model, pkg, null, InstallOPC);
        }

        /// <summary>
        /// Install or re-installs a module forcing overwrite if the KBModule is not a
        /// interface one.
        /// </summary>
        /// <param name="model">Kb where to install the package to the Model.</param>
        /// <param name="server">Server info from where to get module.</param>
        /// <param name="modulePackage">Module description to obtqin from server.</param>
        /// <returns></returns>
        public bool InstallAndOverwrite(KBModel model, IModuleManagerServer server, ModulePackage modulePackage)
        {
            // With overwrite, CanBeInstalledOrUpdated also accepts an existing module that has no
            // parent or whose parent is the root module, and the import may replace non-interface
            // objects.
            return Install(model, server, modulePackage, overwrite: true);
        }

        /// <summary>
        /// Install a module by name and optional version number
        /// </summary>
        /// <param name="model">Kb Where to install module.</param>
        /// <param name="name">Module name to æinstall. Could be a build in module name.</param>
        /// <param name="version">Version to be installed. Optional for built in modules.</param>
        /// <returns></returns>
        public bool InstallByName(KBModel model, string name, string version = null)
        {
            IModuleManagerServer srv;
            // For a built-in name with no version, the lookup substitutes the registered built-in
            // version. Any other null version picks the highest version on the first server that
            // lists the name.
            ModulePackage mdkpck = GetModuleByNameVersion(name, version, out srv);

            // Error reporting, the target-generator check and the install itself are shared with
            // InstallByNameAndServer through InstallFromServer.
            return InstallFromServer(model, mdkpck, name, srv, version);
        }

        /// <summary>
        /// Install a module by name from a specific server. If the module can not be found
        /// on the specific server it does not fallback to other servers.
        /// </summary>
        /// <param name="model">Kb Where to install module.</param>
        /// <param name="name">Module name to install.</param>
        /// <param name="srv">Server where to get the module from.</param>
        /// <param name="version">Version to install</param>
        /// <returns></returns>
        public bool InstallByNameAndServer(KBModel model, string name, IModuleManagerServer srv, string version = null)
        {
            // Rejected before any lookup; the message is formatted with the null server itself.
            if (srv == null)
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0034_ModuleServerDoesNotExist(srv));
                return false;
            }
            // Matching is exact only when a version is given, and with a null version the highest
            // version on this one server is used. Other servers are not consulted, even on a miss.
            ModulePackage mdkpck = GetModuleByNameVersion(srv, name, version, version != null);
            return InstallFromServer(model, mdkpck, name, srv, version);
        }



        //This is a private method for build the logic and to be able to use the InstallByName, InstallbyNameAndServer and to gave 
        //a meaninful message if the resquest version for a molude is not available.
        private bool InstallFromServer(KBModel model, ModulePackage mdkpck, string name, IModuleManagerServer srv, string version)
        {
            // A null package means the lookup found nothing; the message names the version only
            // when one was requested.
            if (mdkpck == null)
            {
                if (string.IsNullOrEmpty(version))
                {
                    ((IOutputTarget)CommonServices.Output)
                        .AddErrorLine(Resources.Messages.FormatPMM0005_CannotFindModuleByName(name));
                }
                else
                {
                    ((IOutputTarget)CommonServices.Output)
                        .AddErrorLine(Resources.Messages.FormatPMM0006_CannotFindModuleByNameAndVersion(name, version));
                }
                return false;
            }

            // The generator definition is fetched up front only for its friendly name in the error
            // message below.
            GeneratorDefinition gDef = ModelDefinitionsManager.GetGeneratorDefinition((int)model.Environment.TargetModel.GetAs<BeldeLia>().Generator.GeneratorType);
            // The package must declare a platform for the model's target generator. A package
            // whose Platforms list is null, or covers only other generators, is rejected before
            // anything is downloaded.
            if (mdkpck.Platforms == null ||
                mdkpck.Platforms.FirstOrDefault(m => m.Generator == (int)model.Environment.TargetModel.GetAs<BeldeLia>().Generator.GeneratorType) == null)
            {
                ((IOutputTarget)CommonServices.Output)
                    .AddErrorLine(Resources.Messages.FormatModuleImplementationNotFound(gDef.FriendlyName, name, version));
                return false;
            }
            
            // Continues into the four-argument Install with overwrite false, so the normal
            // download, cache and import path follows.
            return Install(model, srv, mdkpck);
        }

        /// <summary>
        /// Install a module by name and optional version number from cache 
        /// </summary>
        /// <param name="model">Kb Where to install module.</param>
        /// <param name="name">Module name to install.</param>
        /// <param name="version">Version to install</param>
        /// <returns></returns>
        public bool InstallFromCache(KBModel model, string name, string version = null)
        {
            // Looks only in the cache server, and exact is false, so version acts as a minimum:
            // the first cached package at or above it in listing order wins. A miss returns false
            // without any output message.
            ModulePackage mdkpck = GetModuleByNameVersion(CacheModuleManagerServer, name, version, false);
            if (mdkpck == null)
            {
                return false;
            }
            // The async download runs through Task.Run and is blocked on, so its continuations run
            // on pool threads rather than on the caller's synchronization context.
            string opcFile = Task.Run(async () => await CacheModuleManagerServer.DownloadModuleAsync(mdkpck)).GetAwaiter().GetResult();
            // The file already comes from the cache server, so it is imported directly without the
            // IsOpcAvailable move that server installs go through.
            return InstallOPC(model, opcFile);
        }

        /// <summary>
        /// Searches every server from ListServers in order and stops at the first hit, so server
        /// order decides which copy wins when several servers hold the same package.
        /// </summary>
        private ModulePackage GetModuleByNameVersion(string name, string version, out IModuleManagerServer server, bool exact = true)
        {
            server = null;
            // Only a missing version is replaced; an explicit version for a built-in name is
            // searched as given.
            if (version == null && IsBuiltIn(name))
            {
                version = GetBuiltInVersion(name);
            }
            ModulePackage mdkPack = null;
            foreach (IModuleManagerServer srv in ListServers())
            {
                mdkPack = GetModuleByNameVersion(srv, name, version, exact);
                if (mdkPack != null)
                {
                    server = srv;
                    break;
                }
            }
            return mdkPack;
        }

        /// <summary>
        /// Scans one server's listing for name, case-insensitively. With a null version it keeps
        /// the highest: for a listing 1.0, 2.0, 1.5 it keeps 1.0, then 2.0, skips 1.5 and returns
        /// 2.0. With a version it returns the first package equal to it (exact) or at least it (not
        /// exact). For 1.2, not exact, over the same listing it returns 2.0, not the lowest match.
        /// </summary>
        private ModulePackage GetModuleByNameVersion(IModuleManagerServer server, string name, string version, bool exact = true)
        {
            ModulePackage mdkPack = null;
            string currentVersion = null;
            // List receives the name, but its results are filtered by name again on the next line,
            // so a server returning broader listings cannot yield a package with another name.
            foreach (ModulePackage pckg in server.List(name))
            {
                if (string.Equals(pckg.Name, name, StringComparison.InvariantCultureIgnoreCase))
                {
                    // VersionHelper.Compare is called with its arguments in both orders; only the
                    // sign matters, and greater than zero means the first argument is newer.
                    if ((version == null && (currentVersion == null || VersionHelper.Compare(pckg.Version, currentVersion) > 0))
                        || (version != null && exact && VersionHelper.Compare(version, pckg.Version) == 0)
                        || (version != null && !exact && VersionHelper.Compare(pckg.Version, version) >= 0))
                    {
                        mdkPack = pckg;
                        currentVersion = pckg.Version;
                        // Only the null-version search must see the whole listing to find the
                        // maximum; a requested version is satisfied by the first match.
                        if (version != null)
                        {
                            break;
                        }
                    }
                }
            }

            return mdkPack;
        }
        /// <summary>
        /// Install a built-in module
        /// </summary>
        /// <param name="model">Model where to install the module.</param>
        /// <param name="name">Module name. Name of the built-in module to install.</param>
        /// <returns></returns>
        public bool InstallBuiltIn(KBModel model, string name)
        {
            // Installs exactly the registered built-in version through the regular server search.
            // An unregistered name returns false without any message.
            string version = GetBuiltInVersion(name);
            if (!string.IsNullOrEmpty(version))
            {
                return InstallByName(model, name, version);
            }
            else
            {
                return false;
            }
        }

        public bool IsBuiltInModule(string name)
        {
            return IsBuiltIn(name);
        }

        /// <summary>
        /// The lookup is case-insensitive because s_BuiltinModules is built with
        /// InvariantCultureIgnoreCase.
        /// </summary>
        private bool IsBuiltIn(string name)
        {
            return s_BuiltinModules.ContainsKey(name);
        }

        public string GetBuiltinModuleVersion(string name)
        {
            return GetBuiltInVersion(name);
        }

        /// <summary>
        /// Returns the registered version string, or null for names not in the registry.
        /// </summary>
        private string GetBuiltInVersion(string name)
        {
            if (!IsBuiltIn(name))
            {
                return null;
            }
            else
            {
                return s_BuiltinModules[name].Item1;
            }
        }

        /// <summary>
        /// A built-in is checkable when its second tuple item is set. EnsureDeployments warns only
        /// for checkable built-ins whose installed version differs from the registered one.
        /// </summary>
        private bool IsACheckableBuiltIn(string name)
        {
            return IsBuiltIn(name) && s_BuiltinModules[name].Item2;
        }

        /// <summary>
        /// Registers module definitions using built-in package reference XML file.
        /// </summary>
        /// <param name="packageModuleFile">XML file location within file system.</param>
        /// <returns>True/False depending on the process succeded or not.</returns>
        public bool RegisterBuiltIn(string packageModuleFile)
        {
            // Expects a root element with module children that carry id and version attributes.
            // The first registration of an id wins, and later ones for the same id, from this file
            // or another, are traced and ignored.
            bool result = true;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(packageModuleFile);

                // A bad file or a missing attribute throws inside the loop, and the catch returns
                // false. Modules already added from earlier nodes stay registered.
                foreach (XmlNode n in doc.DocumentElement.SelectNodes("module"))
                {
                    if (s_BuiltinModules.ContainsKey(n.Attributes["id"].Value))
                    {
                        TraceManager.Warn("[ModuleManager] Built-in module " + n.Attributes["id"].Value + " (v" +
                            n.Attributes["version"].Value + ") registration ignored; version " + s_BuiltinModules[n.Attributes["id"].Value].Item1 + " was already registered");
                    }
                    else
                    {
                        TraceManager.InfoF($"[{nameof(ModuleManager)}] Built-in module defined: {n.Attributes["id"].Value} (v{n.Attributes["version"].Value})");
                        // Modules registered from the file are checkable unless their id contains
                        // the fixed substring tested here.
                        s_BuiltinModules.Add(n.Attributes["id"].Value, (n.Attributes["version"].Value, !n.Attributes["id"].Value.Contains("GeneXusUnanimo")));
                    }
                }
            }
            catch (Exception e)
            {
                result = false;
                TraceManager.Error("[ModuleManager] Something went wrong loading " + packageModuleFile, e);
            }
            return result;
        }

        /// <summary>
        /// Registers module definitions from arguments.
        /// </summary>
        /// <param name="name">The module name.</param>
        /// <param name="version">The module version.</param>
        /// <returns>True if it registers the module sucessfully otherwise False.</returns>
        public bool RegisterBuiltIn(string name, string version)
        {
            // Both values must be non-empty. A duplicate name keeps the earlier version and
            // returns false. Modules registered through this overload are always checkable.
            bool result = false;
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(version))
            {
                if (s_BuiltinModules.ContainsKey(name))
                {
                    TraceManager.Warn("[ModuleManager] Built-in module " + name + " (v" +
                        version + ") registration ignored; version " + s_BuiltinModules[name].Item1 + " was already registered");
                }
                else
                {
                    TraceManager.InfoF($"[{nameof(ModuleManager)}] Built-in module defined: {name} (v{version})");
                    s_BuiltinModules.Add(name, (version, true));
                    result = true;
                }
            }
            else
            {
                TraceManager.Error("[ModuleManager] Cannot register module:'" + name + "' version:'" + version + "'; missing information");
            }
            return result;
        }

        /// <summary>
        /// Install a module from an OPC package.
        /// </summary>
        /// <param name="model">Model where to install the module.</param>
        /// <param name="opcFile">Name of the package.</param>
        /// <returns>True if the installation ends with no errores</returns> 
        public Task<bool> InstallAsync(KBModel model, string opcFile, IDictionary<string, object> context = null, IProgress<int> progress = null, CancellationToken cancellationToken = default)
        {
            // Same manifest validation as the synchronous overload; the install itself runs
            // against the local server.
            ModulePackage pkg = GetModulePackage(opcFile) ?? throw new Exception("Invalid OPC File");

            return InstallToLocalAsync(model, pkg, context, progress, cancellationToken, InstallOPC);
        }

        /// <summary>
        /// Installs a module from an existing server.
        /// </summary>
        /// <param name="model">Model where to install the module.</param>
        /// <param name="server">Server from where to install the module.</param>
        /// <param name="modulePackage">Module description for locating its contents</param>
        /// <param name="overwrite">If it should force installation even if exists in another module.</param>
        /// <returns></returns>
        private Task<bool> InstallAsync(KBModel model, IModuleManagerServer server, ModulePackage modulePackage, bool overwrite = false)
        {
            // Passes InstallOPC as the install step, so the module is downloaded, cached and
            // imported, with overwrite controlling both CanBeInstalledOrUpdated and the import
            // options.
            return InstallAsync(model, server, modulePackage, InstallOPC, overwrite);
        }

        private bool Install(KBModel model, IModuleManagerServer server, ModulePackage modulePackage, bool overwrite)
        {
            // Synchronous counterpart of the private InstallAsync above, with the same InstallOPC
            // step.
            return Install(model, server, modulePackage, InstallOPC, overwrite);
        }

        internal static async Task<bool> InstallToLocalAsync(KBModel model, ModulePackage modulePackage, IDictionary<string, object> context = null, IProgress<int> progress = null, CancellationToken cancellationToken = default, Func<KBModel, string, bool, bool> install = null)
        {
            // The server is always the local one and overwrite keeps its false default.
            return await InstallAsync(model, LocalModuleManagerServer, modulePackage, install);
        }

        internal static bool InstallToLocal(KBModel model, ModulePackage modulePackage, IDictionary<string, object> context = null, Func<KBModel, string, bool, bool> install = null)
        {
            // Static entry point that uses the local server and does not overwrite. A null install
            // delegate makes it a download-and-cache step only.
            return Install(model, LocalModuleManagerServer, modulePackage, install, false);
        }

        internal static Task<bool> UploadToLocal(string opcFile, IDictionary<string, object> context = null)
        {
            // Uploading needs no model, so the private overload receives null.
            return UploadToLocal(null, opcFile, context);
        }

        private static async Task<bool> UploadToLocal(KBModel model, string opcFile, IDictionary<string, object> context = null, IProgress<int> progress = null, CancellationToken cancellationToken = default, Func<KBModel, string, bool, bool> install = null)
        {
            // The manifest is read only to reject a file that is not a module package before
            // uploading; the upload receives the original path.
            ModulePackage pkg = GetModulePackage(opcFile);
            if (pkg == null)
            {
                throw new Exception("Invalid OPC File");
            }
            return await LocalModuleManagerServer.UploadModuleAsync(opcFile, context, progress, cancellationToken);
        }

        // This method is used both for install and update features
        private static async Task<bool> InstallAsync(KBModel model, IModuleManagerServer server, ModulePackage modulePackage, Func<KBModel, string, bool, bool> install, bool overwrite = false)
        {
            // A null server is only traced, not shown in the output window, and the result is
            // false.
            if (server == null)
            {
                TraceManager.Error("[ModuleManager] Error trying to install or update a module: server cannot be null");
                return false;
            }
            // Downloads to a path chosen by the server. The file may be absent when the server
            // failed, which IsOpcAvailable checks next.
            string opcFile = await server.DownloadModuleAsync(modulePackage);
           
            // The built-in check goes through BLServices so that a static method can reach the
            // registry, and only when the service is available; it only selects the warning text.
            bool isBuiltIn = (BLServices.IsModuleManagerAvailable && BLServices.ModuleManager.IsBuiltInModule(modulePackage.Name));
            if (!IsOpcAvailable(opcFile, modulePackage.Name, modulePackage.Version, isBuiltIn, out string cachedOpc))
            {
                return false;
            }
            
            // A null install delegate counts as success once the package is cached; otherwise the
            // delegate receives the cached copy, not the downloaded file.
            return install == null ||install(model, cachedOpc, overwrite);
        }

        private static bool Install(KBModel model, IModuleManagerServer server, ModulePackage modulePackage, Func<KBModel, string, bool, bool> install, bool overwrite)
        {
            if (server == null)
            {
                TraceManager.Error("[ModuleManager] Error trying to install or update a module: server cannot be null");
                return false;
            }
            // Blocking wrapper: the download runs on a pool thread and this method waits for it.
            string opcFile = Task.Run(() => server.DownloadModuleAsync(modulePackage))
                .GetAwaiter()
                .GetResult();

            bool isBuiltIn = (BLServices.IsModuleManagerAvailable && BLServices.ModuleManager.IsBuiltInModule(modulePackage.Name));
            if (!IsOpcAvailable(opcFile, modulePackage.Name, modulePackage.Version, isBuiltIn, out string cachedOpc))
            {
                return false;
            }

            // Same rule as the async version: with no delegate, success means the package reached
            // the cache.
            return install == null || install(model, cachedOpc, overwrite);
        }

        private static bool IsOpcAvailable(string opcFile, string moduleName, string moduleVersion, bool isBuiltin, out string cachedOpc)
        {
            // On success the downloaded file is handed to the cache server, and cachedOpc receives
            // the path that Upload returns, which is what later steps import.
            if (File.Exists(opcFile))
            {
                // Move to bl file system cache
                cachedOpc = CacheModuleManagerServer.Upload(opcFile);
                return true;
            }
            
            // On failure cachedOpc is null, a trace error and a user warning are written, and the
            // caller stops.
            cachedOpc = null;
            TraceManager.Error("[ModuleManager] '" + opcFile + "' file does not exist");
            ((IOutputTarget)CommonServices.Output)
                    .AddWarningLine(string.Format(isBuiltin ? Resources.Messages.PMM0020_CannotFindBuiltInModuleImplementation : Resources.Messages.PMM0022_ModuleNotDownloaded,
                        moduleName, moduleVersion));
            return false;

            
        }

        /// <summary>
        /// Update a module if exists a new version of module that comes in a package..
        /// </summary>
        /// <param name="model">Model where is located the module.</param>
        /// <param name="module">Name of the module.</param>
        /// <param name="version">Version number to update.</param>
        /// <returns>True if the module can be updated or update to a new version and False if cannot be update or update a new version.</returns>
        public bool Update(KBModel model, Module module, string version = null)
        {
            // Without overwrite, only a module absent from the KB or a root interface module can
            // be updated; anything else is reported and rejected.
            if (!CanBeInstalledOrUpdated(module))
            {                
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0008_CannotUpdateKBModule(module?.Name));
                return false;
            }

            bool ret = true;
            // The search uses the packaged module name stored on the KB module, which can differ
            // from the KB object's own name.
            string packagedModuleName = module.GetPropertyValue<string>("PackagedModuleName");
            IModuleManagerServer server;
            // A null version resolves to the newest version on the first server that lists the
            // package, or to the registered version for a built-in.
            ModulePackage opcModulePackage = GetModuleByNameVersion(packagedModuleName, version, out server);
            if (opcModulePackage == null)
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0005_CannotFindModuleByName(packagedModuleName));
                return false;
            }
            // Versions are compared as plain strings. When they are equal nothing is installed and
            // the method still returns true.
            if (opcModulePackage.Version != module.GetPropertyValue<string>("ModuleVersion"))
            {
                ret = Install(model, server, opcModulePackage);
            }
            return ret;
        }

        /// <summary>
        /// Update a module if exists a new version of module that comes in a package..
        /// </summary>
        /// <param name="model">Model where is located the module.</param>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="version">Version number to update.</param>
        /// <returns>True if the module can be updated or update to a new version and False if cannot be update or update a new version.</returns>
        public bool Update(KBModel model, string moduleName, string version = null)
        {
            // The module is looked up by name in the model, and not finding it is reported as an
            // error rather than treated as a fresh install.
            Module mdlObj = ObjectNameHelper.Get(model, KBObjectClasses.Module, moduleName) as Module;
            if (mdlObj != null)
            {
                if (!CanBeInstalledOrUpdated(mdlObj))
                {
                    ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0008_CannotUpdateKBModule(mdlObj?.Name));
                    return false;
                }

                bool ret = true;
                string packagedModuleName = mdlObj.GetPropertyValue<string>("PackagedModuleName");
                IModuleManagerServer srv;
                ModulePackage mdkPack = GetModuleByNameVersion(packagedModuleName, version, out srv);
                if (mdkPack == null)
                {
                    // The messages name the KB module name the caller gave, while the search used
                    // the packaged name.
                    if (string.IsNullOrEmpty(version))
                    {
                        ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0005_CannotFindModuleByName(moduleName));
                    }
                    else
                    {
                        ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0006_CannotFindModuleByNameAndVersion(moduleName, version));
                    }
                    return false;
                }
                // Same plain string comparison as the other overload: an equal version means no
                // install and a true result.
                if (mdkPack.Version != mdlObj.GetPropertyValue<string>("ModuleVersion"))
                {
                    ret = Install(model, srv, mdkPack);
                }
                return ret;
            }
            else
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0050_CannotFindModuleInKB(moduleName));
                return false;
            }
        }

        /// <summary>
        /// Restore module to installed version.
        /// </summary>
        /// <param name="model">Model where to restore the module.</param>
        /// <param name="module">Module to restore to its original versioin otherwise all modules in model are restored.</param>
        /// <returns>True if restore succeded otherwise false.</returns>
        public bool Restore(KBModel model, Module module = null)
        {
            // A null module means every root interface module in the model is restored. A specific
            // module must pass the same check used for updates.
            if (module != null && !CanBeInstalledOrUpdated(module))
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0039_CannotRestoreKBModule(module.Name));
                return false;
            }

            bool result = true;
            if (module != null)
            {
                result = RestoreOne(model, module);
            }
            else
            {
                foreach (Module obj in model.GetObjects<Module>().Where(m => m.IsRootInterfaceModule()))
                {
                    // The non-short-circuit & keeps restoring the remaining modules after a
                    // failure; the result is false if any one of them failed.
                    result = RestoreOne(model, obj) & result;
                }
            }
            return result;
        }

        /// <summary>
        /// Restore module to its installed version.
        /// </summary>
        /// <param name="model">Model where to restore the module.</param>
        /// <param name="server">Module manager server where the original implementation of the module is.</param>
        /// <param name="module">Module to restore to its original versioin otherwise all modules in model are restored.</param>
        /// <returns>True if restore succeded otherwise false.</returns>
        public bool Restore(KBModel model, IModuleManagerServer server, Module module)
        {
            // Uses only the given server; no other server is tried when it lacks the installed
            // version.
            return RestoreOne(model, module, server);
        }

        private bool RestoreOne(KBModel model, Module module, IModuleManagerServer server = null)
        {
            bool ret = false;
            string packagedModuleName = module.GetPropertyValue<string>("PackagedModuleName");
            // Restoring means reinstalling the exact version recorded on the module, not the
            // newest one.
            string version = module.GetPropertyValue<string>("ModuleVersion");
            // Without a server, all servers are searched in order for the exact version, and
            // server receives the one that had it.
            ModulePackage mdlpck = server == null ? GetModuleByNameVersion(packagedModuleName, version, out server) : GetModuleByNameVersion(server, packagedModuleName, version);
            if (mdlpck != null)
            {
                // Goes through InstallAsync with overwrite false and InstallOPC, blocked on from a
                // pool thread.
                ret = Task.Run(async () => await InstallAsync(model, server, mdlpck)).GetAwaiter().GetResult();            
            }
            else
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(string.Format(
                    IsBuiltInModule((packagedModuleName)) ? Resources.Messages.PMM0038_CannotRestoreBuiltInModuleImplementation : Resources.Messages.PMM0040_CannotRestoreKBModuleMissingImplementation,
                    packagedModuleName));
                ret = false;
            }
            return ret;
        }

        private bool CanBeInstalledOrUpdated(KBModel model, ModulePackage module, bool overwrite = false)
        {
            // The package ID is parsed as a Guid to find the module already in the model; new Guid
            // throws when the ID is not a valid Guid.
            return CanBeInstalledOrUpdated(Module.Get(model, new Guid(module.ID)), overwrite);
        }

        /// <summary>
        /// A module not yet in the KB passes. With overwrite, an existing module passes when it has
        /// no parent or its parent is the root module. Without overwrite, only a root interface
        /// module passes.
        /// </summary>
        private bool CanBeInstalledOrUpdated(Module module, bool overwrite = false)
        {
            if (module != null)
            {
                if (overwrite)
                {
                    return module.Parent == null || module.Parent.IsRootModule();
                }
                else
                {
                    return module.IsRootInterfaceModule();
                }
            }
            // A null module means a fresh install, which is always allowed.
            return true;
        }

        private bool InstallOPC(KBModel model, string opcFile, bool overwrite = false)
        {
            // The interface definition file is read from the OPC file's directory, which for
            // server installs is the cached copy's folder.
            string moduleDefInterface = Path.Combine(Path.GetDirectoryName(opcFile), ModuleManagerService.MODULE_DEFINITION_INTERFACE_FILENAME);
            // The manifest supplies the package ID used by the install check and the name used in
            // the error message.
            ModulePackage manifest = GetModulePackage(opcFile);
            if (!CanBeInstalledOrUpdated(model, manifest, overwrite))
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0007_CannotInstallKBModule(manifest.Name));
                return false;
            }
            // Imports without a backup. AllowOverrideNonInterface follows overwrite, so only
            // overwriting installs may replace non-interface objects.
            ImportOptions opts = ImportOptions.NoBackup;
            opts.AllowOverrideNonInterface = overwrite;
            return BLServices.KnowledgeManager.ImportFile(moduleDefInterface, model, opts);

        }

        /// <summary>
        /// Opens the file read-only but shares ReadWrite, so a package still open elsewhere can be
        /// inspected. Returns the deserialized ModuleManifest.mf part, or null when the package or
        /// the part comes back null.
        /// </summary>
        public static ModulePackage GetModulePackage(string opcFile)
        {
            using (FileStream fs = File.Open(opcFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (Package opcPackage = System.IO.Packaging.Package.Open(fs))
                {
                    if (opcPackage != null)
                    {
                        // CreatePartUri turns the relative name into the rooted part name
                        // /ModuleManifest.mf, the same name that AddModuleDefinition writes.
                        Uri partUriManifest = PackUriHelper.CreatePartUri(new Uri(MODULE_MANIFEST_FILENAME, UriKind.Relative));
                        PackagePart ppManifest = opcPackage.GetPart(partUriManifest);
                        if (ppManifest != null)
                        {
                            return XmlSerializer<ModulePackage>.Deserialize(ppManifest.GetStream());
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Root part names shared by AddModuleDefinition, which writes them, and by
        /// GetModulePackage and InstallOPC, which read them; changing one breaks that round trip.
        /// </summary>
        internal const string MODULE_DEFINITION_INTERFACE_FILENAME = "ModuleDefinition.xml";
        internal const string MODULE_MANIFEST_FILENAME = "ModuleManifest.mf";
        /// <summary>
        /// Platform.xml sits under Platforms/&lt;generator type&gt; both inside the package and in
        /// the cache folder, and DeployEnvironment, GetProperties and HasImplementationFor read it
        /// from there.
        /// </summary>
        private const string PLATFORM_FILE = "Platform.xml";
        private const string PLATFORM_DIR_NAME = "Platforms";
        /// <summary>
        /// Reference link type that the dependency walk in GetReferences skips.
        /// </summary>
        private const int SubscriptionLinkType = 4;
        /// <summary>
        /// Loads environment files into KB directory.
        /// </summary>
        /// <param name="targetModel">Reference KB Model.</param>
        /// <param name="module">Module to be copied to KB.</param>
        /// <param name="forceDeploy">Copy file without checking change date.</param>
        /// <returns>True if the deploy process succeeds, false otherwise.</returns>
        public bool Deploy(KBModel targetModel, Module module, bool forceDeploy)
        {
            // Collects every target path the deploy touched, then updates serviceslist.txt in each
            // folder that received a .services file.
            List<string> filesList = new List<string>();
            if (Deploy(targetModel, module, forceDeploy, filesList))
            {
                // LoadServicesList drops folders whose list already holds all the new services and
                // merges the old entries into the rest. SaveServicesList then rewrites only the
                // folders that gained something, and earlier entries are kept.
                var serviceMap = GetServices(filesList);
                LoadServicesList(serviceMap);
                SaveServicesList(serviceMap);
                return true;
            }
            return false;
        }



        /// <summary>
        /// Text generators get no referenced-module files and the result is true. For other
        /// generators the OPC is made available in the cache, then Platform.xml-driven copies run
        /// for the main generator and for every frontend-enabled generator.
        /// </summary>
        bool Deploy(KBModel targetModel, Module module, bool forceDeploy, IList<string> filesList, bool useExactResolution = true)
        {
            bool ret = true;
            BeldeLia model = targetModel.GetAs<BeldeLia>();
            if (GeneratorHelper.IsTextGenerator(model.Generator.GeneratorType) == false)
            {
                string sectionKey = "Copying " + module.Name + " Module";
                string sectionTitle = Resources.Messages.FormatOutputCopyingModuleSection(module.Name);
                ((IOutputTarget)CommonServices.Output).StartSection(sectionKey, sectionTitle);

                try
                {
                    string opcFile = Path.Combine(GetCacheLocation(module), GetPackageFileName(module));
                    // A manifest file in the module's cache folder is taken as the package being
                    // available there. Only when it is absent, or forceDeploy is set, is the OPC
                    // located again.
                    if (!File.Exists(Path.Combine(GetCacheLocation(module), MODULE_MANIFEST_FILENAME)) || forceDeploy)
                    {
                        string version = GetModuleVersion(module);

                        // An OPC already present in the cache folder is passed to the cache
                        // server's Upload instead of being downloaded.
                        if (File.Exists(opcFile))
                        {
                            // Move to bl file system cache
                            opcFile = CacheModuleManagerServer.Upload(opcFile);
                        }
                        else
                        {
                            IModuleManagerServer srv;
                            // Otherwise the exact installed version is searched on all servers. A
                            // miss returns false without a message of its own, and the section
                            // ends as failed.
                            ModulePackage opcModulePackage = GetModuleByNameVersion(GetPackageName(module), version, out srv);
                            if (opcModulePackage != null)
                            {
                                opcFile = Task.Run(async () => await srv.DownloadModuleAsync(opcModulePackage)).GetAwaiter().GetResult();
                                // The out argument replaces opcFile with the cached path; on
                                // failure the user has already been warned.
                                if (!IsOpcAvailable(opcFile, module.Name, version, IsBuiltIn(module.Name), out opcFile))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    GxGenerator gen = model.Generator;
                    // Every generator is deployed even after a failure because & does not
                    // short-circuit; ret becomes false if any one of them failed.
                    ret = DeployEnvironment(gen, module, forceDeploy, filesList);
                    foreach (var gen2 in targetModel.FrontendEnabledGenerators())
                    {
                        ret = DeployEnvironment(model.GetGenerator(gen2), module, forceDeploy, filesList) & ret;
                    }
                    return ret;
                }
                catch (Exception e)
                {
                    // Any exception ends the deploy as failed and shows its message. The finally
                    // block closes the output section on every path, including the early returns
                    // above.
                    ExceptionManager.LogException(e);
                    ((IOutputTarget)CommonServices.Output).AddErrorLine(e.Message);
                    ret = false;
                    return ret;
                }
                finally
                {
                    ((IOutputTarget)CommonServices.Output).EndSection(sectionKey, sectionTitle, ret);
                }
            }
            else
            {
                // Traced only at debug level, and ret stays true, so callers treat it as success.
                TraceManager.DebugF($"[{nameof(ModuleManager)}] '{model.Generator.GeneratorType}' generator does not supports referenced modules");
            }
            return ret;
        }

        public List<FileToCopyWrapper> GetModuleFilesToCopy(KBModel model, Module module)
        {
            BeldeLia beldeLia = model.GetAs<BeldeLia>();
            return GetModuleFilesToCopy(module, beldeLia.Generator.GeneratorType).ToList();
        }

        internal IEnumerable<FileToCopyWrapper> GetModuleFilesToCopy(Module module, GeneratorType generatorType)
        {
            // Reads the list from the given generator's Platform.xml in the module's cache folder;
            // GetBinariesDirectory creates that folder if it is missing.
            return PlatformDescriptor.ReadFromXml(Path.Combine(GetBinariesDirectory(generatorType, GetCacheLocation(module)), PLATFORM_FILE)).FilesToCopy.Select(f => f.ToWrapper());
        }


        bool DeployEnvironment(GxGenerator environment, Module module, bool forceDeploy, IList<string> filesList)
        {
            // Same cache path as GetModuleFilesToCopy. The folder is created if missing, so the
            // check below is on the file, not the folder.
            string binDirectory = GetBinariesDirectory(environment.GeneratorType, GetCacheLocation(module));
            string platFile = Path.Combine(binDirectory, PLATFORM_FILE);
            if (File.Exists(platFile))
            {
                try
                {
                    PlatformDescriptor platform = PlatformDescriptor.ReadFromXml(platFile);
                    string modelPath = KBModelHelper.GetFullPath(environment);
                    foreach (var fToCopy in platform.FilesToCopy)
                    {
                        // FileName is used as a search pattern, so an entry may match several
                        // files or none; a pattern matching nothing copies nothing and raises no
                        // error.
                        foreach (string f in Directory.GetFiles(binDirectory, fToCopy.FileName))
                        {
                            // Targets are relative to the generator's model path: an empty
                            // TargetPath means the model path itself, and missing folders are
                            // created.
                            string path = string.IsNullOrEmpty(fToCopy.TargetPath) ? modelPath : Path.Combine(modelPath, fToCopy.TargetPath);
                            if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }
                            // TargetFileName renames the copy; this is how artifacts stored under
                            // hash-prefixed part names arrive with their real names.
                            path = Path.Combine(path, string.IsNullOrEmpty(fToCopy.TargetFileName) ? Path.GetFileName(f) : fToCopy.TargetFileName);
                            // Every target is recorded even when its copy is skipped, so the
                            // services lists reflect all deployed files, not only changed ones.
                            filesList.Add(path);
                            DateTime ffDate = File.GetLastWriteTimeUtc(f);
                            // Copies when the target is missing, older than the source, or forced.
                            // Example: source written at 10:00 UTC and target at 09:00, so it is
                            // copied. The target is then stamped 10:00, and the next run sees
                            // equal times and skips it.
                            if (!File.Exists(path) || File.GetLastWriteTimeUtc(path) < ffDate || forceDeploy)
                            {
                                TraceManager.Info("[ModuleManager] Copying file '" + f + "' to '" + path + "'");
                                File.Copy(f, path, true);
                                // Stamping the source time on the copy is what keeps the date
                                // comparison above stable across runs.
                                File.SetLastWriteTimeUtc(path, ffDate);
                            }
                        }
                    }
                    return true;
                }
                catch (Exception e)
                {
                    // Copy failures are logged but not shown to the user, and this generator's
                    // deploy returns false.
                    ExceptionManager.LogException(e);
                    return false;
                }
            }
            else
            {
                // A generator without Platform.xml in the package only gets a trace warning and
                // counts as success, so a package that covers only some platforms does not fail
                // the deploy.
                GeneratorDefinition gDef = ModelDefinitionsManager.GetGeneratorDefinition(environment.Generator);
                TraceManager.Warn(Resources.Messages.FormatModuleImplementationNotFound((gDef != null ? gDef.FriendlyName : environment.GeneratorType.ToString()),
                    module.Name, GetModuleVersion(module)));
                return true;
            }
        }

        /// <summary>
        /// These getters read named properties off the module. GetPackageFileName, GetCacheLocation
        /// and the package search build on the packaged name and the version.
        /// </summary>
        public static string GetPackageName(Module module)
        {
            return module.GetPropertyValue<string>("PackagedModuleName");
        }

        public static string GetModuleVersion(Module module)
        {
            return module.GetPropertyValue<string>("ModuleVersion");
        }

        public static string GetModuleAuthor(Module module)
        {
            return module.GetPropertyValue<string>("ModuleAuthor");
        }

        public static string GetModuleProjectUrl(Module module)
        {
            return module.GetPropertyValue<string>("ModuleProjectUrl");
        }

        public static string GetModuleLicenseUrl(Module module)
        {
            return module.GetPropertyValue<string>("ModuleLicenseUrl");
        }

        public static string GetModuleServerUrl(Module module)
        {
            return module.GetPropertyValue<string>("ModuleServerUrl");
        }

        public static string GetModuleTags(Module module)
        {
            return module.GetPropertyValue<string>("ModuleTags");
        }

        static string GetPackageFileName(Module module)
        {
            // Example: packaged name Foo with version 1.2.0 gives Foo_1.2.0.opc, used both for the
            // output file and for the cache lookup in Deploy.
            return GetPackageName(module) + "_" + ModuleManagerService.GetModuleVersion(module) + ".opc";
        }

        /// <summary>
        /// Packages a specified module.
        /// </summary>
        /// <param name="obj">Reference Module</param>
        /// <param name="environments">List of environments where module will give you information about target directory and generation to create module.</param>
        /// <returns></returns>
        public bool Package(Module obj, List<KBModel> environments)
        {
            // Every Package overload goes into PackageAndPublish with no source, so nothing is
            // uploaded afterwards.
            return PackageAndPublish(obj, environments, false, null, null);
        }

        public bool PackageAndPublish(Module obj, List<KBModel> environments, string sourceId)
        {
            // Passes sourceId, so the publication uploads the finished OPC to that server after
            // the last build.
            return PackageAndPublish(obj, environments, false, null, sourceId);
        }

        /// <summary>
        /// Packages a specified module.
        /// </summary>
        /// <param name="obj">Reference Module</param>
        /// <param name="environments">List of environments where module will give you information about target directory and generation to create module.</param>
        /// /// <param name="rebuild">Flag indicating if a rebuild is wanted before packaging module or let the service build the module if necessary.</param>
        /// <returns></returns>
        public bool Package(Module obj, List<KBModel> environments, bool rebuild)
        {
            return PackageAndPublish(obj, environments, rebuild, null, null);
        }

        /// <summary>
        /// Packages a specified module.
        /// </summary>
        /// <param name="obj">Reference Module</param>
        /// <param name="environments">List of environments where module will give you information about target directory and generation to create module.</param>
        /// <param name="rebuild">Flag indicating if a rebuild is wanted before packaging module or let the service build the module if necessary.</param>
        /// <param name="outputDirectory">Output Directory for the new packaged module.</param>
        /// <returns></returns>
        public bool Package(Module obj, List<KBModel> environments, bool rebuild, string outputDirectory)
        {
            return PackageAndPublish(obj, environments, rebuild, outputDirectory, null);
        }

        /// <summary>
        /// Packages a specified module.
        /// </summary>
        /// <param name="obj">Reference Module</param>
        /// <param name="environments">List of environments where module will give you information about target directory and generation to create module.</param>
        /// <param name="rebuild">Flag indicating if a rebuild is wanted before packaging module or let the service build the module if necessary.</param>
        /// <param name="outputDirectory">Output Directory for the new packaged module.</param>
        /// <param name="opcfile">OUT-parameter returns full path name of the generated OPC file.</param>
        /// <returns></returns>
        public bool Package(Module obj, List<KBModel> environments, bool rebuild, string outputDirectory, out string opcFile)
        {
            // opcFile stays null on failure. On success it is the path computed by GetOpcFile,
            // which only builds the path and does not check that the file exists.
            opcFile = null;
            bool result = PackageAndPublish(obj, environments, rebuild, outputDirectory, null);
            if (result)
            {
                opcFile = GetOpcFile(obj, outputDirectory);
            }
            return result;
        }

        bool PackageAndPublish(Module obj, List<KBModel> environments, bool rebuild, string outputDirectory, string sourceId)
        {
            // Interface modules, modules that are not direct children of the root module, and
            // modules with no exportable public object are rejected in that order, before any
            // build starts.
            if (obj.IsInterface)
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0010_ReferencedModuleCannotBePacked(obj.Name));
                return false;
            }
            if (obj.Parent != obj.Model.RootModule)
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0011_ModuleCannotBePacked(obj.Name));
                return false;
            }

            if (obj.Parts.Get<ModuleContentPart>().GetPublicObjects().Any(o => o.IsModuleExportable()) == false)
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0012_ModuleWhitoutInterfaceCannotBePacked(obj.Name));
                return false;
            }

            // Main procedures are looked for among all members of the module, nested ones
            // included.
            IEnumerable<KBObject> mainPrograms = obj.GetAllMembers().Where(x => x is Procedure && x.GetPropertyValue<bool>("IsMain"));
            if (!mainPrograms.IsEmpty())
            {
                var treatAsError = false;
                bool readed;
                // When the IgnoreMainInModuleValidation setting parses as true, the messages are
                // printed as warnings and packaging continues. Otherwise, including when the
                // setting is missing or unparsable, they are errors and packaging stops.
                if (bool.TryParse(ConfigGx.GetValue(obj.KB, "IgnoreMainInModuleValidation"), out readed))
                {
                    if (readed)
                    {
                        treatAsError = true;
                    }
                }
                PrintErrorOrWarning(treatAsError, Resources.Messages.FormatPMM0046_ModuleWithMainObjectCannotBePackage(obj.Name));
                foreach (KBObject x in mainPrograms)
                {
                    // Only in the error case is each main object reported as an output error
                    // positioned on that object; as warnings they are plain lines.
                    PrintErrorOrWarning(treatAsError, Resources.Messages.FormatMainObjectInModule(x.GetSignificantQualifiedNameString()), true, x);
                }
                if (!treatAsError)
                    return false;
            }

            List<Module> referencedModules = new List<Module>();
            bool ignoreDependenciesValidation;
            // Dependency checks run unless IgnoreDependenciesModuleValidation parses as true. When
            // they are skipped, referencedModules stays empty and only the module itself is built.
            if (!bool.TryParse(ConfigGx.GetValue(obj.KB, "IgnoreDependenciesModuleValidation"), out ignoreDependenciesValidation) || !ignoreDependenciesValidation)
            {
                if (!CheckDependencies(obj, out referencedModules))
                {
                    return false;
                }
            }

            // The working environment is captured only when a KB is open, so OnAfterBuild can
            // restore it after the builds switch working sets. The server is matched by
            // case-insensitive name; an unknown or missing sourceId leaves it null, which skips
            // publishing.
            ModulePublication publication = new ModulePublication(UIServices.IsKBAvailable ? UIServices.KB.WorkingEnvironment.TargetModel : null, obj, environments, outputDirectory, rebuild)
            {
                Server = string.IsNullOrEmpty(sourceId) ? null : BLServices.ModuleManager.ListServers().FirstOrDefault(x => string.Compare(x.Name, sourceId, true) == 0)
            };
            // Holds the publication in a static list until OnAfterBuild removes it, so it stays
            // reachable while only the event subscription refers to it.
            s_StrongReference.Add(publication);
            // environments must contain at least one model. The first is built now, and
            // OnAfterBuild builds the rest one at a time.
            var env = environments[0];
            // The return value reflects only this first build call; the OPC is produced later from
            // OnAfterBuild.
            return Build(obj, referencedModules, env, rebuild);
        }

        /// <summary>
        /// When errorAsWarning is true the message becomes a warning line and link is ignored.
        /// Otherwise link adds an error positioned on obj, and without it a plain error line is
        /// written.
        /// </summary>
        void PrintErrorOrWarning(bool errorAsWarning, string msg, bool link = false, KBObject obj = null)
        {
            if (errorAsWarning)
            {
                ((IOutputTarget)CommonServices.Output).AddWarningLine(msg);
                return;
            }
            if (link)
            {
                ((IOutputTarget)CommonServices.Output).Add(new OutputError(msg, new KBObjectAnyPosition(obj)));
                return;
            }
            ((IOutputTarget)CommonServices.Output).AddErrorLine(msg);
        }

        /// <summary>
        /// Keeps pending publications alive between the call that starts packaging and the last
        /// AfterBuild event; OnAfterBuild removes each entry.
        /// </summary>
        private static IList<ModulePublication> s_StrongReference = new List<ModulePublication>();
        /// <summary>
        /// Carries one packaging run across the builds. It walks the environment list, one build
        /// per AfterBuild event, and after the last build it writes the OPC and, when a server is
        /// set, publishes it.
        /// </summary>
        class ModulePublication
        {
            readonly string m_OutputDirectory;
            Module m_Module;
            List<KBModel> m_Environments;
            /// <summary>
            /// Index of the environment whose build is currently expected. It starts at 0 because
            /// PackageAndPublish already started that build.
            /// </summary>
            int m_CurrentBuildIndex;
            readonly bool m_Rebuild;
            readonly KBModel m_WorkingEnvironment;
            /// <summary>
            /// Set through the object initializer after construction; null means the package is
            /// written but not uploaded.
            /// </summary>
            public IModuleManagerServer Server { get; internal set; }
            /// <summary>
            /// Serializes OnAfterBuild so two build notifications cannot advance the index or write
            /// the package at the same time.
            /// </summary>
            private readonly object lockObject = new object();
            public ModulePublication(KBModel workingEnvironment, Module obj, List<KBModel> environments, string outputDirectory, bool rebuild)
            {
                m_OutputDirectory = outputDirectory;
                m_Module = obj;
                m_Environments = environments;
                m_CurrentBuildIndex = 0;
                m_Rebuild = rebuild;
                m_WorkingEnvironment = workingEnvironment;

                // A temporary folder path based on the module name and version; it receives the
                // exported definition and the manifest before they are added to the package.
                TempDirectory = PathHelper.CreateTemporaryPath(obj.Name + "-" + GetModuleVersion(obj));
                if (!Directory.Exists(TempDirectory))
                {
                    Directory.CreateDirectory(TempDirectory);
                }
                // Registers this object's event subscriptions, so OnAfterBuild starts receiving
                // build results.
                EventsService.Events.Participate(this);
            }

            public string TempDirectory { get; private set; }

            /// <summary>
            /// Writes the OPC for all environments and returns its path, or null when an exception
            /// escapes. Problems inside a single environment only change generatedPkg and the
            /// section result.
            /// </summary>
            string BuildPackage()
            {
                bool generatedPkg = true;
                string sectionTitle = Resources.Messages.FormatOutputPackingSection(m_Module.Name);
                ((IOutputTarget)CommonServices.Output).StartSection(sectionTitle);
                try
                {
                    // The default output is the modules folder under the KB location, the same
                    // folder GetOpcFile and the publish context use.
                    string outputDirectory = !string.IsNullOrEmpty(m_OutputDirectory) ? m_OutputDirectory : Path.Combine(m_Module.KB.Location, MODULE_TARGET_DIR_NAME);
                    if (!Directory.Exists(outputDirectory))
                    {
                        Directory.CreateDirectory(outputDirectory);
                    }
                    string version = ModuleManagerService.GetModuleVersion(m_Module);
                    string file = Path.Combine(outputDirectory, ModuleManagerService.GetPackageFileName(m_Module));
                    // Any previous package with the same name is deleted, so the new one starts
                    // empty.
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                    // Package properties carry the version, description, owner, creation time,
                    // producing product version, author, module Guid and packaged name.
                    using (Package package = System.IO.Packaging.Package.Open(file, FileMode.Create))
                    {
                        package.PackageProperties.Version = version;
                        package.PackageProperties.Description = m_Module.GetPropertyValue<string>("ModuleDescription");
                        package.PackageProperties.Creator = m_Module.GetPropertyValue<string>("ModuleOwner");
                        package.PackageProperties.Created = DateTime.UtcNow;
                        package.PackageProperties.ContentType = ProductVersionHelper.Info.FullVersionName + " (" + ProductVersionHelper.Info.VersionNumber + ")";
                        package.PackageProperties.LastModifiedBy = m_Module.GetPropertyValue<string>("ModuleAuthor");
                        package.PackageProperties.Identifier = m_Module.Guid.ToString();
                        package.PackageProperties.Title = ModuleManagerService.GetPackageName(m_Module);
                        // Wiki files listed in the ModuleResources property become extra
                        // artifacts; other reference types there are ignored.
                        List<KBObject> attachedWikiFiles = new List<KBObject>();
                        KBObjectReferenceCollection refCol = m_Module.GetPropertyValue<KBObjectReferenceCollection>("ModuleResources");
                        if (refCol != null)
                        {
                            foreach (var item in refCol.KBObjectReferences.Where(x => x.Type == ObjClass.WikiFileKBObject))
                            {
                                attachedWikiFiles.Add(item.GetKBObject(m_Module.Model));
                            }
                        }
                        IEnumerable<KBObject> refs = attachedWikiFiles;
                        // Keyed by generator type, so a generator shared by several environments
                        // is packaged once, from the first environment that has it.
                        Dictionary<GeneratorType, ModulePlatform> builtPlatforms = new Dictionary<GeneratorType, ModulePlatform>();
                        foreach (KBModel env in m_Environments)
                        {
                            // Switches output to the Build window before writing the
                            // per-environment sections.
                            CommonServices.Output.SelectOutput("Build");
                            BeldeLia model = env.GetAs<BeldeLia>();
                            ((IOutputTarget)CommonServices.Output).StartSection(sectionTitle + " (" + model.Name + ")");
                            try
                            {
                                // The main generator comes first, then each frontend-enabled
                                // generator of the same environment, all guarded by the same
                                // dictionary.
                                if (!builtPlatforms.ContainsKey(model.Generator.GeneratorType))
                                {
                                    ModuleManagerService.AddModuleEnvironment(model, model.Generator.GeneratorType, m_Module, package, refs);
                                    builtPlatforms[model.Generator.GeneratorType] = new ModulePlatform((int)model.Generator.GeneratorType, 19, null);
                                }
                                foreach (var gen in env.FrontendEnabledGenerators())
                                {
                                    if (!builtPlatforms.ContainsKey(gen))
                                    {
                                        ModuleManagerService.AddModuleEnvironment(model, gen, m_Module, package, refs);
                                        builtPlatforms[gen] = new ModulePlatform((int)gen, 19, null);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // A failure marks the package as failed, but the loop still
                                // processes the remaining environments. Their sections also end as
                                // failed, since generatedPkg stays false.
                                generatedPkg = false;
                                ExceptionManager.LogException(e);
                                ((IOutputTarget)CommonServices.Output).AddErrorLine(Jalnora.Elderen.Common.Resources.Messages.FormatExceptionInfo_LookAtEventViewer(e.Message));
                            }
                            finally
                            {
                                ((IOutputTarget)CommonServices.Output).EndSection(sectionTitle + " (" + model.Name + ")", generatedPkg);
                            }
                        }
                        // The definition and the manifest are added only when every platform step
                        // succeeded.
                        if (generatedPkg)
                        {
                            try
                            {
                                // AddModuleDefinition writes ModuleDefinition.xml and
                                // ModuleManifest.mf; the manifest lists the platforms built above.
                                generatedPkg = ModuleManagerService.AddModuleDefinition(m_Module, package, builtPlatforms, TempDirectory);
                                if (generatedPkg)
                                {
                                    // Saves the current UTC time as the module's entity date under
                                    // each built generator's module output type id.
                                    foreach (GeneratorType gType in builtPlatforms.Keys)
                                    {
                                        int typeId = KBObjectHelper.GetModuleOutputTypeId(gType);
                                        m_Module.Model.SaveEntityDate(m_Module.Key, typeId, 0, DateTime.UtcNow);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                ExceptionManager.LogException(e);
                                generatedPkg = false;
                            }
                        }
                    }
                    if (generatedPkg)
                    {
                        ((IOutputTarget)CommonServices.Output).AddLine(string.Empty);
                        ((IOutputTarget)CommonServices.Output).AddLine(Resources.Messages.FormatPackagedModuleLocatedAt(file));
                    }
                    return file;
                }
                catch
                {
                    // An exception here returns null, and finally closes the section with the
                    // current generatedPkg.
                    return null;
                }
                finally
                {
                    ((IOutputTarget)CommonServices.Output).EndSection(sectionTitle, generatedPkg);
                }
            }
            

            /// <summary>
            /// Broker subscription fired after every build. Example with three environments:
            /// PackageAndPublish builds environment 0. The first event moves to 1 and builds it,
            /// and the second moves to 2. The third finds the index at Count - 1 and writes the
            /// package.
            /// </summary>
            [EventSubscription("event://Genexus/AfterBuild")]
            public void OnAfterBuild(object sender, BuildResultEventArgs e)
            {
                // Only the first built key is checked, and it only has to be of the Module class.
                var aKey = e.BuildObjects.FirstOrDefault();
                if (aKey != null && aKey.Type == KBObjectClasses.Module)
                {
                    lock (lockObject)
                    {
                        if (m_CurrentBuildIndex < m_Environments.Count - 1)
                        {
                            m_CurrentBuildIndex++;
                            // Later environments are built without the referenced modules; only
                            // the module's own key is built.
                            ModuleManagerService.Build(m_Module, null, m_Environments[m_CurrentBuildIndex], m_Rebuild);
                        }
                        else
                        {
                            try
                            {
                                string opcFile = BuildPackage();
                                // Publishing needs both a package path and a server resolved from
                                // sourceId. The KB modules folder is passed as upload context.
                                if (opcFile != null && this.Server != null)
                                {
                                    ModuleManagerService.PublishOpc(opcFile, this.Server, new Dictionary<string, object>() { { "KBModulesPath", Path.Combine(m_Module.KB.Location, MODULE_TARGET_DIR_NAME) } });
                                }
                            }
                            finally
                            {
                                // Cleanup runs even if packaging throws: it stops listening,
                                // releases the strong reference and restores the working set that
                                // was active when packaging started.
                                EventsService.Events.Revoke(this);
                                s_StrongReference.Remove(this);
                                if (IxroRenServices.IsBuildAvailable && m_WorkingEnvironment != null)
                                {
                                    IxroRenServices.Build.SetDevelopmentWorkingSet(new Jalnora.Architecture.Common.Objects.DevelopmentWorkingSet(m_WorkingEnvironment));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Publish an OPC module based.
        /// </summary>
        /// <param name="module">Module to publish.</param>
        /// <param name="sourceId">Module manager source identifier.</param>
        /// <returns></returns>
        public bool Publish(Module module, string sourceId)
        {
            // Publishes the OPC expected in the module's default modules folder.
            return Publish(module, null, sourceId);
        }

        /// <summary>
        /// Publish an OPC module based.
        /// </summary>
        /// <param name="opcFile">OPC file.</param>
        /// <param name="sourceId">Module manager source identifier.</param>
        /// <returns></returns>
        /// 
        public bool Publish(string opcFile, string sourceId, string user, string password)
        {
            // The credentials are passed through unchanged to the server upload.
            return PublishInternal(opcFile, sourceId, user, password);
        }

        /// <summary>
        /// Publish an OPC module based.
        /// </summary>
        /// <param name="opcFile">OPC file.</param>
        /// <param name="sourceId">Module manager source identifier.</param>
        /// <returns></returns>
        /// 
        public bool Publish(string opcFile, string sourceId)
        {
            // Same path without credentials.
            return PublishInternal(opcFile, sourceId);
        }

        /// <summary>
        /// Publish a module package so other users or Nexus Server can deploy automatically at Knowledge Base build. 
        /// </summary>
        /// <remarks>
        /// Publish is the process to upload the previously packaged file to a server.
        /// </remarks>
        /// <param name="sourceId">Server Id (Server name to be published the module, it could be Local, another local file system server or a Naxus URI type server.</param>
        /// <returns>True if published succesfully otherwise false.</returns>
        private bool PublishInternal(string opcFile, string sourceId, string user=null, string password=null)
        {
            // Reads the manifest for the name and version. An unreadable file is reported as an
            // invalid format, logged, and the result is false.
            ModulePackage moduleHeader;
            try
            {
                moduleHeader = ModuleManagerService.GetModulePackage(opcFile);
            }
            catch (Exception e)
            {
                moduleHeader = null;
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0031_PublishingOpcInvalidFormat(opcFile));
                ExceptionManager.LogException(e);
            }
            if (moduleHeader != null)
            {
                return PublishOpc(opcFile, moduleHeader.Name, moduleHeader.Version, sourceId, user, password);
            }
            return false;
        }

        /// <summary>
        /// Package and publish a specified module to publish in a given module manager source.
        /// </summary>
        /// <param name="module">Module to be packed and published.</param>
        /// <param name="sourceId">Module source repository identifier.</param>
        /// <returns></returns>
        bool Publish(Module module, string outputDir, string sourceId)
        {
            // Only computes the expected path; static PublishOpc reports an error when that file
            // does not exist. For interface modules GetOpcFile returns an empty string.
            return PublishOpc(GetOpcFile(module, outputDir), module.Name, GetModuleVersion(module), sourceId);
        }

        bool PublishOpc(string opcFile, string moduleName, string moduleVersion, string sourceId, string name = null, string password = null)
        {
            // Server names are matched case-insensitively against ListServers, which includes the
            // network servers when that feature is on.
            IModuleManagerServer refSource = BLServices.ModuleManager.ListServers().FirstOrDefault(x => string.Compare(x.Name, sourceId, true) == 0);
            if (refSource == null)
            {
                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0034_ModuleServerDoesNotExist(sourceId));
            }
            else if (PublishOpc(opcFile, refSource, name: name, password: password))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uploads synchronously inside an output section keyed by the file name. A missing file is
        /// an error, exceptions are logged, and the section closes with the final result in every
        /// case.
        /// </summary>
        static bool PublishOpc(string opcFile, IModuleManagerServer server, IDictionary<string, object> context = null, string name = null, string password = null)
        {
            string fileName = Path.GetFileName(opcFile);
            string key = "PUBLISHING_OPC_" + fileName;
            bool result = true;
            try
            {
                ((IOutputTarget)CommonServices.Output).StartSection(key, Resources.Messages.FormatOutputPublishingSection(fileName, server.Name));
                if (File.Exists(opcFile))
                {
                    // Blocks on the async upload; its boolean result becomes the section outcome.
                    result = server.UploadModuleAsync(opcFile, name, password, context).GetAwaiter().GetResult();
                }
                else
                {
                    ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0036_PublishingOpcDoesNotExist(opcFile));
                    result = false;
                }
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
                result = false;
            }
            finally
            {
                ((IOutputTarget)CommonServices.Output).EndSection(key, Resources.Messages.FormatOutputPublishingSection(fileName, server.Name), result);
            }
            return result;
        }
        /// <summary>
        /// An empty outputDir means the KB's modules folder. Interface modules have no package of
        /// their own, so for them the result is an empty string.
        /// </summary>
        string GetOpcFile(Module module, string outputDir = null)
        {
            string filePkg = string.Empty;
            if (string.IsNullOrEmpty(outputDir))
            {
                outputDir = Path.Combine(module.KB.Location, ModuleManagerService.MODULE_TARGET_DIR_NAME);
            }
            if (!module.IsInterface)
            {
                filePkg = Path.Combine(outputDir, GetPackageFileName(module));
            }
            return filePkg;
        }

        /// <summary>
        /// The build starts from the module key and adds the base module key of each referenced
        /// module that is neither a root module nor an interface.
        /// </summary>
        static bool Build(Module obj, List<Module> modules, KBModel model, bool rebuild)
        {
            EntityKey[] buildKeys = new EntityKey[]
            {
                obj.Key
            };

            if (modules != null)
            {
                List<EntityKey> refKeys = new List<EntityKey>();
                foreach (Module refobj in modules.Where(x => x.IsRootModule() == false && x.IsInterface == false))
                {
                    // Example: module A referencing non-root modules B and C gives the keys A,
                    // base of B and base of C.
                    refKeys.Add(refobj.GetBaseModule().Key);
                }
                if (refKeys.Count > 0)
                {
                    buildKeys = buildKeys.Concat(refKeys).ToArray();
                }
            }

            // With the build service available, the working set is set to the model and the build
            // is started; the method returns true whatever the build outcome, which arrives
            // through AfterBuild. A rebuild targets only the module key.
            if (IxroRenServices.IsBuildAvailable)
            {
                var devWkSet = new DevelopmentWorkingSet(model);
                IxroRenServices.Build.SetDevelopmentWorkingSet(devWkSet);
                if (rebuild)
                {
                    IxroRenServices.Build.Rebuild(obj.Key);
                }
                else
                {
                    IxroRenServices.Build.Build(buildKeys);
                }
                return true;
            }
            // Otherwise a build command runs over the same keys with working-set options; rebuild
            // adds Clean, and the command's Do result is returned.
            var dws = new DevelopmentWorkingSet(model);
            var opts = Jalnora.Elderen.Common.Commands.BuildOptions.HavePartitionOptionsInOutParams | Jalnora.Elderen.Common.Commands.BuildOptions.ClearPackageIfCleanBuild | Jalnora.Elderen.Common.Commands.BuildOptions.BuildFromWorkingSetChildren;
            if (rebuild)
            {
                opts |= Jalnora.Elderen.Common.Commands.BuildOptions.Clean;
            }
            var args = new Jalnora.Elderen.Common.Commands.BuildArgs(dws, opts, buildKeys);
            var cmd = Jalnora.Elderen.Common.Commands.BuildCommandFactory.Factory.Create(args);
            return cmd.Do();
        }

        /// <summary>
        /// For every root interface module in the design model it warns about out-of-date
        /// built-ins, gathers declared dependencies when the compatibility feature is on, and
        /// deploys. It then rewrites the services lists and runs the version checks.
        /// </summary>
        public void EnsureDeployments(KBModel targetModel, bool force)
        {
            // Keyed by the depended-on module's Guid; each entry records which KB module declared
            // the dependency and with what version range.
            Dictionary<Guid, List<(Module, PackagedModuleDependency)>> usedModuleDependencies = new Dictionary<Guid, List<(Module, PackagedModuleDependency)>>();
            List<string> filesList = new List<string>();
            KBModel designModel = targetModel.GetDesignModel();
            foreach (Module module in designModel.GetObjects<Module>().Where(mdl => mdl.IsRootInterfaceModule()))
            {
                string moduleName = module.GetPropertyValue<string>("PackagedModuleName");
                string moduleVersion = module.GetPropertyValue<string>("ModuleVersion");
                string builtinVersion = GetBuiltInVersion(moduleName);
                // Example: a checkable built-in registered at 2.1 while the KB has 2.0 gives a
                // warning asking for an update. Names not registered as checkable built-ins are
                // skipped.
                if (IsACheckableBuiltIn(moduleName) && !string.IsNullOrEmpty(builtinVersion) && VersionHelper.Compare(moduleVersion, builtinVersion) != 0)
                {
                    ((IOutputTarget)CommonServices.Output).AddWarningLine(Resources.Messages.FormatPMM0003_BuiltInModuleNeedsUpdate(moduleName, builtinVersion));
                }
                if (HiddenFeatureFlag.ModuleVersionCompatibility)
                {
                    foreach (PackagedModuleDependency item in module.Parts.Get<ModuleContentPart>().ModuleDependencies)
                    {
                        if (usedModuleDependencies.TryGetValue(item.Guid, out var entryList) == false)
                        {
                            entryList = new List<(Module, PackagedModuleDependency)>();
                            usedModuleDependencies.Add(item.Guid, entryList);
                        }
                        entryList.Add((module, item));
                    }
                }
                // The deploy result is ignored, so one failing module does not stop the rest.
                Deploy(targetModel, module, force, filesList);
            }
            // Unlike Deploy, no existing list is loaded first, so each serviceslist.txt is
            // rewritten with exactly the services deployed in this pass.
            SaveServicesList(GetServices(filesList));
            if (HiddenFeatureFlag.ModuleVersionCompatibility)
            {
                ModuleValidations(targetModel, usedModuleDependencies);
            }
        }

        /// <summary>
        /// For each dependency it finds the depended-on module in the design model and compares its
        /// version with every declared range, collecting messages by kind. A missing module
        /// produces one warning that lists who needs it. The shared output section opens with the
        /// first message.
        /// </summary>
        private void ModuleValidations(KBModel targetModel, Dictionary<Guid, List<(Module, PackagedModuleDependency)>> usedModuleDependencies)
        {
            bool startSection = false;
            bool treatedAsError = false;
            KBModel designModel = targetModel.GetDesignModel();

            foreach (KeyValuePair<Guid, List<(Module module, PackagedModuleDependency pckDepend)>> item in usedModuleDependencies)
            {
                Module mdl = Module.Get(designModel, item.Key);
                if (mdl != null)
                {
                    // The version string needs at least major and minor parts for Version to parse
                    // it.
                    Version currentVersion = new Version(mdl.GetPropertyValue<string>("ModuleVersion"));
                    // Example: 2.3.1 gives the branch 2.3, which is used in the summary messages.
                    string currentBranch = currentVersion.Major + "." + currentVersion.Minor;
                    StringBuilder moduleVersionTooRecrentSb = new StringBuilder();
                    StringBuilder moduleVersionTooOldSb = new StringBuilder();
                    StringBuilder secondLevelSb = new StringBuilder();
                    StringBuilder moduleMajorVersionMinorVersionConflict = new StringBuilder();
                    bool hasOlder = false;
                    bool hasNewer = false;
                    foreach ((Module srcMdl, PackagedModuleDependency element) in item.Value)
                    {
                        try
                        {

                            if (moduleMajorVersionMinorVersionConflict.Length > 0)
                            {
                                moduleMajorVersionMinorVersionConflict.Append(",");
                            }

                            // maxVersion is set only when the dependency declares a maximum.
                            Version minimumVersion, maxVersion = null;
                            minimumVersion = new Version(element.MinimumVersion);
                            string minimunBranch = minimumVersion.Major + "." + minimumVersion.Minor;
                            Version elementVersion = new Version(element.Version);
                            string elementBranch = elementVersion.Major + "." + elementVersion.Minor;
                            if (string.IsNullOrEmpty(element.MaximumVersion) == false)
                            {
                                maxVersion = new Version(element.MaximumVersion);
                                string maxVersionBrach = maxVersion.Major + "." + maxVersion.Minor;
                                moduleMajorVersionMinorVersionConflict.Append(Resources.Messages.FormatDependencyModuleRangeInformation(srcMdl.Name, element.Name, minimunBranch, maxVersionBrach, elementBranch));
                                // Example with current 2.3: a range of 2.0 to 2.2 lands here
                                // because its maximum is below current. A range of 2.5 to 3.0
                                // takes the next branch because its minimum is above current. A
                                // range of 2.0 to 2.5 with declared version 1.8 fits both bounds
                                // but differs in major, which only sets hasOlder.
                                if (maxVersion < currentVersion)
                                {
                                    hasNewer = true;
                                    AddTabAndIntro(moduleVersionTooRecrentSb);
                                    moduleVersionTooRecrentSb.Append(Resources.Messages.FormatDependencyModuleRangeInformation(srcMdl.Name, element.Name, minimunBranch, maxVersionBrach, elementBranch));
                                }
                                else if (minimumVersion > currentVersion)
                                {
                                    hasNewer = true;
                                    AddTabAndIntro(moduleVersionTooOldSb);
                                    moduleVersionTooOldSb.Append(Resources.Messages.FormatDependencyModuleRangeInformation(srcMdl.Name, element.Name, minimunBranch, maxVersionBrach, elementBranch));
                                }
                                else
                                {
                                    if (elementVersion.Major != currentVersion.Major)
                                    {
                                        hasOlder = true;
                                        AddTabAndIntro(secondLevelSb);
                                        secondLevelSb.Append(Resources.Messages.FormatDependencyModuleMajorVersionInformation(srcMdl.Name, element.Name, elementBranch));
                                    }
                                }

                            }
                            else
                            {
                                // Without a maximum only the minimum is checked. Example: current
                                // 2.3 with minimum 3.0 sets hasNewer, while minimum 2.0 with
                                // declared version 1.4 sets hasOlder.
                                if (minimumVersion > currentVersion)
                                {
                                    hasNewer = true;
                                    AddTabAndIntro(moduleVersionTooRecrentSb);
                                    moduleVersionTooRecrentSb.Append(Resources.Messages.FormatDependencyModuleMinVersionInformation(srcMdl.Name, element.Name, minimunBranch, elementBranch));
                                }
                                else
                                {
                                    if (elementVersion.Major != currentVersion.Major)
                                    {
                                        hasOlder = true;
                                        AddTabAndIntro(secondLevelSb);
                                        secondLevelSb.Append(Resources.Messages.FormatDependencyModuleMajorVersionInformation(srcMdl.Name, element.Name, elementBranch));
                                    }
                                }
                                moduleMajorVersionMinorVersionConflict.Append(Resources.Messages.FormatDependencyModuleMinVersionInformation(srcMdl.Name, element.Name, minimunBranch, elementVersion));
                            }
                        }
                        catch (Exception)
                        {
                            // When a version fails to parse, only the first dot-separated parts
                            // are compared as integers, and a warning is shown if either is not a
                            // number or they differ. Example: declared 2, which Version rejects,
                            // against current 2.5.1 compares 2 with 2 and stays silent.
                            string dependModuleVersion = element.Version.Split(new char[] { '.' })[0];
                            string currentModuleVersion = mdl.GetPropertyValue<string>("ModuleVersion").Split(new char[] { '.' })[0];
                            if (!Int32.TryParse(dependModuleVersion, out Int32 _currentModuleVersion) || !Int32.TryParse(currentModuleVersion, out Int32 _dependModuleVersion) || _currentModuleVersion != _dependModuleVersion)
                            {
                                ShowValidationMessage(Resources.Messages.FormatPMM0044_DifferentMajorVersion(item.Value.FirstOrDefault().pckDepend.Name, currentBranch), startSection);
                            }
                        }
                    }
                    // Any bound violation is a warning; a difference only in major, with no
                    // violation, is just an information line. The first message shown also opens
                    // the section.
                    if (hasNewer)
                    {
                        ShowValidationMessage(Resources.Messages.FormatPMM0045_VersionConflicDetected(item.Value.FirstOrDefault().pckDepend.Name, currentBranch), startSection);
                        startSection = true;
                    }
                    else if (hasOlder)
                    {
                        ShowInformationMessage(Resources.Messages.FormatPMM0044_DifferentMajorVersion(item.Value.FirstOrDefault().pckDepend.Name, currentBranch), startSection);
                        startSection = true;
                    }

                    if (hasOlder || hasNewer)
                    {
                        // Each builder starts with a two-tab indent, so a length above 2 means at
                        // least one entry was added.
                        if (moduleVersionTooRecrentSb.Length > 2)
                        {
                            ShowInformationMessage(Resources.Messages.DependencyModuleOlderVersionText, startSection);
                            ShowInformationMessage(moduleVersionTooRecrentSb.ToString(), startSection);
                        }

                        if (moduleVersionTooOldSb.Length > 2)
                        {
                            ShowInformationMessage(Resources.Messages.DependencyModuleNewerVersionText, startSection);
                            ShowInformationMessage(moduleVersionTooOldSb.ToString(), startSection);
                        }
                        if (secondLevelSb.Length > 2)
                        {
                            ShowInformationMessage(secondLevelSb.ToString(), startSection);
                        }

                    }


                }
                else
                {
                    // The depended-on module is missing from the KB, so every declaring module is
                    // listed with its range or minimum, comma-separated, in one warning.
                    StringBuilder sb = new StringBuilder();
                    foreach (var tuple in item.Value)
                    {
                        Module srcMdl = tuple.Item1;
                        PackagedModuleDependency element = tuple.Item2;
                        Version elementVersion = new Version(element.Version);
                        if (sb.Length > 0)
                        {
                            sb.Append(", ");
                        }
                        if (!string.IsNullOrEmpty(element.MaximumVersion))
                        {
                            sb.Append(Resources.Messages.FormatDependencyModuleRangeInformation(srcMdl.Name, element.Name, element.MinimumVersion, element.MaximumVersion, elementVersion));
                        }
                        else
                        {
                            sb.Append(Resources.Messages.FormatDependencyModuleVersionInformation(srcMdl.Name, element.MinimumVersion));
                        }
                    }
                    ShowValidationMessage(Resources.Messages.FormatPMM0042_CannotFindDependentModule(item.Value.FirstOrDefault().pckDepend.Name, item.Value.FirstOrDefault().pckDepend.Version, sb.ToString()), startSection);
                    startSection = true;
                }
            }
            // The section is closed only if some message opened it.
            if (startSection)
            {
                ((IOutputTarget)CommonServices.Output).EndSection("ModuleValidation", Resources.Messages.OutputValidationSection, !treatedAsError);
            }

            // Before each entry it adds a newline when the builder already holds more than the
            // initial indent, then two tabs. Example: an empty builder gets a two-tab indent, and
            // after one entry the next one starts with a newline and two tabs.
            void AddTabAndIntro(StringBuilder st)
            {
                if (st.Length > 2)
                {
                    st.Append("\n");

                }
                st.Append("\t\t");

            }
        }

        /// <summary>
        /// Opens the shared ModuleValidation section when none is open yet, then writes a warning
        /// line.
        /// </summary>
        private static void ShowValidationMessage(string msg, bool startedSection)
        {
            if (!startedSection)
            {
                ((IOutputTarget)CommonServices.Output).StartSection("ModuleValidation", Resources.Messages.OutputValidationSection);
            }
            ((IOutputTarget)CommonServices.Output).AddWarningLine(msg);

        }

        /// <summary>
        /// Same section handling as ShowValidationMessage, but writes a plain line.
        /// </summary>
        private static void ShowInformationMessage(string msg, bool startedSection)
        {
            if (!startedSection)
            {
                ((IOutputTarget)CommonServices.Output).StartSection("ModuleValidation", Resources.Messages.OutputValidationSection);
            }
            ((IOutputTarget)CommonServices.Output).AddLine(msg);
        }

        /// <summary>
        /// Groups deployed .services files by folder. Example: C:\w\bin\A.dll and C:\w\Foo.services
        /// give C:\w mapped to { Foo.services }. The extension check is case-sensitive.
        /// </summary>
        private static IDictionary<string, HashSet<string>> GetServices(List<string> filesList)
        {
            Dictionary<string, HashSet<string>> serviceMap = new Dictionary<string, HashSet<string>>();
            foreach (string item in filesList)
            {
                if (Path.GetExtension(item) == ".services")
                {
                    string servicesDir = Path.GetDirectoryName(item);
                    if (!serviceMap.TryGetValue(servicesDir, out HashSet<string> services))
                    {
                        services = new HashSet<string>();
                        serviceMap.Add(servicesDir, services);
                    }
                    string serviceFile = Path.GetFileName(item);
                    if (!services.Contains(serviceFile))
                    {
                        services.Add(serviceFile);
                    }
                }
            }
            return serviceMap;
        }

        static string GetServiceListPath(string targetPath)
        {
            return Path.Combine(targetPath, "serviceslist.txt");
        }

        /// <summary>
        /// Iterates a snapshot, so entries can be removed from the map during the loop. A folder
        /// whose existing list already holds every new service is dropped and not rewritten;
        /// otherwise the old lines are merged in, so none are lost.
        /// </summary>
        static void LoadServicesList(IDictionary<string, HashSet<string>> serviceMap)
        {
            foreach (KeyValuePair<string, HashSet<string>> item in serviceMap.ToList())
            {
                string file = GetServiceListPath(item.Key);
                if (File.Exists(file))
                {
                    string[] contents = File.ReadAllLines(file);
                    if (item.Value.All(f => contents.Contains(f)))
                    {
                        serviceMap.Remove(item.Key);
                    }
                    else
                    {
                        item.Value.UnionWith(contents);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one serviceslist.txt per remaining folder, replacing the file, with the names
        /// sorted so the content does not depend on deploy order.
        /// </summary>
        static void SaveServicesList(IDictionary<string, HashSet<string>> serviceMap)
        {
            foreach (KeyValuePair<string, HashSet<string>> item in serviceMap)
            {
                string file = GetServiceListPath(item.Key);
                var services = item.Value.OrderBy(s => s).ToArray();
                File.WriteAllLines(file, services);
            }
        }

        /// <summary>
        /// Encodes the three characters that SaveServers uses as separators. Example: a=b;c+d
        /// becomes a+eb+cc+sd. The plus sign is replaced first, so the escapes added afterwards are
        /// not escaped again.
        /// </summary>
        private static string Escape(string s)
        {
            s = s.Replace("+", "+s")
                .Replace("=", "+e")
                .Replace(";", "+c");
            return s;
        }

        /// <summary>
        /// Reverses Escape, with +s handled last. Example: a literal +c is escaped to +sc; handling
        /// +s first would give +c and then wrongly turn it into a semicolon.
        /// </summary>
        private static string Unescape(string s)
        {
            s = s.Replace("+c", ";")
                .Replace("+e", "=")
                .Replace("+s", "+");
            return s;
        }

        /// <summary>
        /// Lazy iterator, evaluated again on every enumeration. It yields the configured servers in
        /// stored order (after loading: local, then user-setting servers, then app-setting
        /// servers), then the network servers when that feature flag is on. Lookups that take the
        /// first match follow this order.
        /// </summary>
        public IEnumerable<IModuleManagerServer> ListServers()
        {
            foreach (IModuleManagerServer item in Servers)
            { yield return item; }

            if (HiddenFeatureFlag.ModuleNetwork)
            {
                // The network server objects are created on first use and reused afterwards.
                if (m_ModuleNetworkList == null)
                {
                    m_ModuleNetworkList = new List<IModuleManagerServer>
                    {
                        new LocalNetworkModuleManagerServer(@"http://localhost/ModuleRepository.NetEnvironment")
                        {
                            Name = Resources.Messages.NetworkServerName
                        },
                        new MarketplaceModuleManagerServer()
                    };
                }
                foreach (IModuleManagerServer item in m_ModuleNetworkList)
                { yield return item; }
            }
        }
        private IList<IModuleManagerServer> m_ModuleNetworkList = null;
        /// <summary>
        /// Servers added through this overload are preserved in the user setting.
        /// </summary>
        public IModuleManagerServer AddServer(ServerType type, string name, string source)
        {
            return AddServer(type, name, source, true);
        }

        public IModuleManagerServer AddServer(ServerType type, string name, string source, bool preserve)
        {
            // A server created with preserve false is kept in memory for this session but left out
            // of the saved setting.
            IModuleManagerConfigurableServer newServer = CreateServer(type, name, source, preserve);
            if (!AddServer(newServer))
            {
                return null;
            }
            return newServer;
        }

        public IModuleManagerServer AddServer(ServerType type, string name, string source, string user, string password)
        {
            IModuleManagerConfigurableServer newServer = CreateServer(type, name, source, true, user, password);
            if (!AddServer(newServer))
            {
                return null;
            }
            return newServer;
        }

        public bool AddServer(IModuleManagerConfigurableServer server)
        {
            return AddServer(server, -1);
        }

        /// <summary>
        /// Names must be unique under a case-sensitive comparison; a duplicate returns false and
        /// nothing is saved. Otherwise the whole preserved list is written to the user setting.
        /// </summary>
        public bool AddServer(IModuleManagerConfigurableServer server, int idx)
        {
            if ((AddUniqueServer(server, idx) == false))
            {
                return false;
            }
            SaveServers();

            return true;
        }

        public string GetInstalledVersion(KBModel model, ModulePackage modulePackage)
        {
            // Looks the module up by the package Guid; the result is null when the model has no
            // such module.
            Module mdl = model.Objects.Get(new Guid(modulePackage.ID)) as Module;
            if (mdl != null)
            {
                return mdl.GetPropertyValue<string>("ModuleVersion");
            }
            return null;
        }

        /// <summary>
        /// Returns the first value with exactly that name, so extra model properties win over the
        /// artifact-name entries yielded after them.
        /// </summary>
        public string GetProperty(Module module, string propertyName, int generator)
        {
            foreach (KeyValuePair<string, string> kv in GetProperties(module, generator))
            {
                if (kv.Key == propertyName)
                {
                    return kv.Value;
                }
            }
            return null;
        }


        /// <summary>
        /// Lazy iterator. Interface modules are resolved to their root interface module, whose
        /// cache folder holds the platform data; with no root module nothing is yielded.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetProperties(Module module, int generator)
        {
            if (module.IsInterface)
            {
                module = module.GetRootInterfaceModule();
                if (module == null)
                {
                    yield break;
                }
            }
            // GetBinariesDirectory creates the cache folder as a side effect, even when no
            // Platform.xml exists.
            string binDirectory = GetBinariesDirectory((GeneratorType)generator, GetCacheLocation(module));
            string platFile = Path.Combine(binDirectory, PLATFORM_FILE);
            if (File.Exists(platFile))
            {
                PlatformDescriptor platform = PlatformDescriptor.ReadFromXml(platFile);
                foreach (PlatformProperty item in platform.ExtraModelProperties)
                {
                    string propertyName = item.Name;
                    yield return new KeyValuePair<string, string>(propertyName, item.Value);
                }
                // The artifact-name key follows the platform's own generator type: AssemblyName
                // for NET and NETCore, PackageName for Java, and none for other types.
                if (platform.ModelProperties.GeneratorType == (int)GeneratorType.NET)
                {
                    yield return new KeyValuePair<string, string>("AssemblyName", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.NET, module));
                }
                else if (platform.ModelProperties.GeneratorType == (int)GeneratorType.NETCore)
                {
                    yield return new KeyValuePair<string, string>("AssemblyName", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.NETCore, module));
                }
                else if (platform.ModelProperties.GeneratorType == (int)GeneratorType.Java)
                {
                    yield return new KeyValuePair<string, string>("PackageName", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.Java, module));
                }
            }
            else
            {
                // Without Platform.xml the requested generator decides the same key, so callers
                // still get the artifact name.
                if (generator == (int)GeneratorType.NET)
                {
                    yield return new KeyValuePair<string, string>("AssemblyName", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.NET, module));
                }
                else if (generator == (int)GeneratorType.NETCore)
                {
                    yield return new KeyValuePair<string, string>("AssemblyName", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.NETCore, module));
                }
                else if (generator == (int)GeneratorType.Java)
                {
                    yield return new KeyValuePair<string, string>("PackageName", GeneratorHelper.GetModuleOutputArtifact(GeneratorType.Java, module));
                }
            }
        }

        /// <summary>
        /// Non-interface modules are their own implementation and always count. Interface modules
        /// need Platform.xml for the generator in the root interface module's cache folder, and
        /// this check does not create the folder.
        /// </summary>
        public bool HasImplementationFor(Module module, int generator)
        {
            if (module.IsInterface)
            {
                module = module.GetRootInterfaceModule();
                if (module == null)
                {
                    return false;
                }
                string binDirectory = GetBinariesDirectory((GeneratorType)generator, GetCacheLocation(module), false);
                string platFile = Path.Combine(binDirectory, PLATFORM_FILE);

                return module != null && File.Exists(platFile);
            }
            return true;
        }

        /// <summary>
        /// Only interface modules with an implementation can have copy files; the list comes from
        /// that generator's Platform.xml.
        /// </summary>
        public bool HasCopyFilesFor(Module module, int generator)
        {
            if (!module.IsInterface)
            {
                return false;
            }

            if (!HasImplementationFor(module, generator))
            {
                return false;
            }

            module = module.GetRootInterfaceModule();
            return GetModuleFilesToCopy(module, (GeneratorType)generator).Any();
        }

        /// <summary>
        /// User setting key under which SaveServers stores the preserved server list.
        /// </summary>
        private readonly string MODULE_MANAGER_SERVERS = "Module_Manager_Servers";
        private IList<IModuleManagerConfigurableServer> m_Servers = null;
        /// <summary>
        /// Folder under the user profile that holds the local and cache module folders.
        /// </summary>
        internal const string MODULES_DIR = ".gxmodules";
        /// <summary>
        /// Folder name for packages under the KB location, and the target folder for Java and
        /// Android artifacts.
        /// </summary>
        private const string MODULE_TARGET_DIR_NAME = "modules";
        /// <summary>
        /// The service itself implements the settings interface, so the settings object is this
        /// instance.
        /// </summary>
        public IModuleManagerServiceSettings GetSettings()
        {
            return this;
        }

        private static string s_ModuleManagerLocalPath;
        /// <summary>
        /// Computed once as &lt;profile&gt;/.gxmodules/local plus the version suffix. Example:
        /// suffix _x gives local_x; with no suffix the null concatenates as empty, giving local.
        /// </summary>
        internal static string ModulesLocalPath
        {
            get
            {
                if (s_ModuleManagerLocalPath == null)
                {
                    s_ModuleManagerLocalPath = Path.Combine(GetBaseModulesPath(), "local" + AdditionalVersionInfo);
                }
                return s_ModuleManagerLocalPath;
            }
        }

        private static string m_AdditionalVersionInfo;

        /// <summary>
        /// Cached once it is non-null; a null result is computed again on each access.
        /// </summary>
        internal static string AdditionalVersionInfo
        {
            get
            {
                if (m_AdditionalVersionInfo == null)
                {
                    m_AdditionalVersionInfo = GetAdditionalVersionInfo();
                }
                return m_AdditionalVersionInfo;
            }
        }

        /// <summary>
        /// Takes the tail part of the assembly's informational version and returns it lowercased
        /// with a leading underscore. Any exception, or an empty tail, gives null.
        /// </summary>
        private static string GetAdditionalVersionInfo()
        {
            try
            {
                if (AssemblyHelper.TryParseProductVersion(TypeInformation.GetAttribute<AssemblyInformationalVersionAttribute>(typeof(ModuleManagerService).Assembly).InformationalVersion, out _, out _, out _, out _, out string tail))
                {
                    if (!string.IsNullOrEmpty(tail))
                    {
                        return "_" + tail.ToLower();
                    }
                }
            }
            catch
            {}
            return null;
        }

        internal static string GetBaseModulesPath()
        {
            return Path.Combine(PathHelper.UserProfilePath, MODULES_DIR);
        }

        /// <summary>
        /// Example: suffix _x gives .gxmodules/.cache/_x; without a suffix the path is
        /// .gxmodules/.cache.
        /// </summary>
        static private string GetCacheModulesPath()
        {
            var suffix = GetAdditionalVersionInfo();
            if (suffix != null)
            {
                return Path.Combine(GetBaseModulesPath(), ".cache", suffix);
            }
            return Path.Combine(GetBaseModulesPath(),".cache");
        }

        /// <summary>
        /// Exposes the static local server to callers outside the class.
        /// </summary>
        internal static IModuleManagerConfigurableServer UpdateGetLocalServer()
        {
            return LocalModuleManagerServer;
        }

        /// <summary>
        /// Loaded on first access from the user setting and the app settings.
        /// </summary>
        IList<IModuleManagerConfigurableServer> Servers
        {
            get
            {
                if (m_Servers == null)
                {
                    LoadServers();
                }
                return m_Servers;
            }
        }

        void SaveServers()
        {
            // Example: a server named Repo with source C:\m is stored as <type number>=Repo=C:\m.
            // Entries are joined with semicolons, and the name and source are escaped so their own
            // separators survive the round trip.
            string serverAndSources = string.Join(";", m_Servers.Where(s => s.PreserveConfiguration).Select<IModuleManagerConfigurableServer, string>(s => string.Format("{0}={1}={2}", (int)s.ServerType, Escape(s.Name), Escape(s.Source))));
            ConfigurationHelper.SetUserSetting(MODULE_MANAGER_SERVERS, serverAndSources);
        }

        void LoadServers()
        {
            // m_Servers is assigned before anything is added, so AddUniqueServer's use of Servers
            // does not re-enter LoadServers. The local server is added first.
            m_Servers = new List<IModuleManagerConfigurableServer>();
            AddUniqueServer(LocalModuleManagerServer);
            if (ConfigurationHelper.TryGetUserSetting(MODULE_MANAGER_SERVERS, out string modulesServers))
            {
                foreach (string moduleSource in modulesServers.Split(';'))
                {
                    // Entries that do not split into exactly three parts, or whose type is not an
                    // integer, are skipped; an unknown type number throws from CreateServer.
                    string[] server = moduleSource.Split('=');
                    if (server.Length == 3 && int.TryParse(server[0], out int type))
                    {
                        string name = Unescape(server[1]);
                        string source = Unescape(server[2]);
                        IModuleManagerConfigurableServer newServer = CreateServer((ServerType)type, name, source);
                        AddUniqueServer(newServer);
                    }
                }
            }

            Configuration appConfigurations = ConfigurationHelper.AppSettings;
            KeyValueConfigurationCollection appSettings = appConfigurations?.AppSettings.Settings;          
            if (appSettings != null)
            {
                ServerType type;
                if (HiddenFeatureFlag.UseNugetForModulesManagment)
                {
                    type = ServerType.Nexus;
                }
                else
                {
                    type = ServerType.Nexus;
                    
                }
                // Each app setting whose key starts with Matrix: becomes a server named by the
                // rest of the key and sourced from its value. Example: key Matrix:Team with value
                // V gives server Team with source V. ToList materializes the servers before
                // AddUniqueServer changes the list, and names already taken are dropped.
                foreach (NexusModuleManagerServer item in appSettings.AllKeys.Where(key => key.StartsWith("Matrix:")).Select(key => new NexusModuleManagerServer(key.Substring("Matrix:".Length), appSettings[key].Value, type)).ToList())
                {
                    AddUniqueServer(item);
                }
            }
        }

        /// <summary>
        /// Keeps the first server with a given name. An index within range inserts there, which
        /// moves the server ahead in lookup order; -1 or an out-of-range index appends.
        /// </summary>
        bool AddUniqueServer(IModuleManagerConfigurableServer server, int idx = -1)
        {
            foreach (IModuleManagerConfigurableServer s in Servers)
            {
                if (server.Name == s.Name)
                {
                    return false;
                }
            }
            if (idx >= 0 && Servers.Count > idx)
            {
                Servers.Insert(idx, server);
            }
            else
            {
                Servers.Add(server);
            }

            return true;
        }

        /// <summary>
        /// Maps the stored type to a concrete server class. Both Nexus types share one class that
        /// receives the type, and only that class receives credentials.
        /// </summary>
        IModuleManagerConfigurableServer CreateServer(ServerType type, string name, string source, bool preserve = true, string user = null, string password = null)
        {
            switch (type)
            {
                case ServerType.FileSystem:
                    return new FileSystemModuleManagerServer(name, source, preserve);
                case ServerType.LocalNetwork:
                    return new LocalNetworkModuleManagerServer(name, source, preserve);
                case ServerType.Nexus:
                case ServerType.NexusSecure:
                    return new NexusModuleManagerServer(name, source, type, preserve, user, password);
                default:
                    throw new ArgumentException("Unknown type", nameof(type));
            }
        }

        /// <summary>
        /// Servers that cannot be deleted are ignored silently. Only configurable servers are
        /// removed; the remaining list is saved, then the server's own delete runs.
        /// </summary>
        public void RemoveServer(IModuleManagerServer server)
        {
            if (!server.CanDelete)
            {
                return;
            }

            if (server is IModuleManagerConfigurableServer cfgSrv)
            {
                Servers.Remove(cfgSrv);
                SaveServers();
                cfgSrv.delete();
            }
        }

        /// <summary>
        /// Case-insensitive registry from built-in name to its registered version and to whether
        /// EnsureDeployments checks it; RegisterBuiltIn fills it.
        /// </summary>
        private static Dictionary<string, (string, bool)> s_BuiltinModules = new Dictionary<string, (string, bool)>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Root folder of the cache server, also the base of GetCacheLocation.
        /// </summary>
        public string CachePath => CacheModuleManagerServer.Source;
        #endregion

        #region Caching
        /// <summary>
        /// Created at type initialization from GetCacheModulesPath; downloads reach it through
        /// Upload.
        /// </summary>
        internal static CacheFileSystemModuleManagerServer CacheModuleManagerServer { get; private set; } = new CacheFileSystemModuleManagerServer("Cache", GetCacheModulesPath());
        #endregion

        #region local BEGIN

        /// <summary>
        /// Created at type initialization; LoadServers adds it first to the configured list, and it
        /// is the target of local installs and uploads.
        /// </summary>
        static LocalFileSystemModuleManagerServer LocalModuleManagerServer { get; set; } = new LocalFileSystemModuleManagerServer();

        /// <summary>
        /// Delegates to the local server's own initialization.
        /// </summary>
        internal static bool InitLocalSourceWhithPackages()
        {
            return LocalModuleManagerServer.InitSourceWhithPackages();
        }

        #endregion


        #region Precommit

        /// <summary>
        /// Example: package Foo, module Guid G and version 1.2.0 give &lt;cache&gt;/Foo_G/1.2.0,
        /// created if missing. Deploy and the Platform.xml readers all rely on this layout.
        /// </summary>
        private static string GetCacheLocation(Module mod)
        {
            string version = mod.GetPropertyValue<string>("ModuleVersion");

            string location = Path.Combine(CacheModuleManagerServer.Source, GetPackageName(mod) + "_" + mod.Guid.ToString(), version);

            if (!Directory.Exists(location))
            {
                Directory.CreateDirectory(location);
            }
            return location;
        }

        private static string GetPlatformDirectory(BeldeLia model, Module mod)
        {
            return GetPlatformDirectory(model, GetCacheLocation(mod));
        }

        private static string GetPlatformDirectory(BeldeLia model, string location)
        {
            return GetPlatformDirectory(model.Generator.GeneratorType, location);
        }

        /// <summary>
        /// Gives the same path as GetBinariesDirectory: Platforms/&lt;generator type name&gt; under
        /// the location, created if missing.
        /// </summary>
        private static string GetPlatformDirectory(GeneratorType genType, string location)
        {
            return CreateDirectory(Path.Combine(Path.Combine(location, PLATFORM_DIR_NAME), genType.ToString()));
        }

        private static string GetBinariesDirectory(BeldeLia model, Module mod)
        {
            return GetBinariesDirectory(model, GetCacheLocation(mod));
        }

        private static string GetBinariesDirectory(BeldeLia model, string location)
        {
            return GetBinariesDirectory(model.Generator.GeneratorType, location);
        }

        /// <summary>
        /// With createDir false the path is returned without touching the disk, which
        /// HasImplementationFor uses for a read-only check.
        /// </summary>
        private static string GetBinariesDirectory(GeneratorType genType, string location, bool createDir = true)
        {
            string directory = Path.Combine(Path.Combine(location, PLATFORM_DIR_NAME), genType.ToString());
            if (!createDir)
                return directory;
            return CreateDirectory(directory);
        }

        private static string CreateDirectory(string directoryName)
        {
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
            return directoryName;
        }

        /// <summary>
        /// Collects the module members that are exposable services with IsRest set; the model
        /// argument is not consulted.
        /// </summary>
        private static List<KBObject> GetServices(BeldeLia model, Module module)
        {
            List<KBObject> list = new List<KBObject>();
            foreach (KBObject o in module.GetAllMembers())

            {
                if (o is IExposableService es && es.IsRest)
                {
                    list.Add(o);
                }
            }

            return list;

        }

        /// <summary>
        /// Writes the .services XML. Example: namespace App and service Mod.Svc give a Service
        /// element with name Mod.Svc and fullName App.mod.svc. NET and NETCore take the C#
        /// namespace property, other generators take PACKAGE lowercased, and a null namespace
        /// becomes empty.
        /// </summary>
        private static void GenerateServicesManifest(BeldeLia model, Module module, List<KBObject> objs, string fileName)
        {
            string csharpNS;
            if (model.Generator.GeneratorType == GeneratorType.NET)
            {
                csharpNS = model.Generator.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");
            }
            else if (model.Generator.GeneratorType == GeneratorType.NETCore)
            {
                csharpNS = model.Generator.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");
            }
            else
            {
                csharpNS = model.Generator.Properties.GetPropertyValue<string>("PACKAGE").ToLower();
            }
            if (csharpNS == null)
                csharpNS = string.Empty;

            string fname = fileName;
            var settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            // Written as indented UTF-8; an existing file at that path is overwritten.
            using (XmlWriter writer = XmlWriter.Create(fname, settings))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("ExposableServices");
                writer.WriteAttributeString("module", module.Name);
                foreach (KBObject kbObj in objs)
                {
                    writer.WriteStartElement("Service");
                    writer.WriteAttributeString("name", kbObj.QualifiedName.ToString());
                    writer.WriteAttributeString("fullName", csharpNS + "." + kbObj.QualifiedName.ToString().ToLower());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteEndDocument();
            }

        }

        private static void AddModuleEnvironment(BeldeLia beldeLia, GeneratorType genType, Module module, Package package, IEnumerable<KBObject> moduleArtifactsRefs)
        {
            Dictionary<string, string> builtFiles = new Dictionary<string, string>();
            List<FileToCopy> filesToCopy = new List<FileToCopy>();
            string assembly = GeneratorHelper.GetModuleOutputArtifact(genType, module);
            // The services manifest is written into the web target folder under the packaged name
            // and deleted after packaging as a temporary file.
            string servicesFile = Path.Combine(beldeLia.WebTargetFullPath, ModuleManagerService.GetPackageName(module) + ".services");
            List<KBObject> services = GetServices(beldeLia, module);
            List<string> tempFiles = new List<string>();

            string platformDirectory = genType.ToString();
            
            string relativeTargetFilesPath = string.Empty;
            string targetFilesPath = null;
            // NET and NETCore: the manifest is always generated, and the assembly is taken from
            // the web target's bin folder and deploys to bin.
            if (genType == GeneratorType.NET || genType == GeneratorType.NETCore)
            {
                GenerateServicesManifest(beldeLia, module, services, servicesFile);
                string targetFilesRelPath = targetFilesPath = "bin";
                relativeTargetFilesPath = beldeLia.WebTargetFullPath;
                string target = Path.Combine(relativeTargetFilesPath, targetFilesRelPath, assembly);
                filesToCopy.Add(new FileToCopy { FileName = assembly, TargetPath = targetFilesRelPath });
                tempFiles.Add(servicesFile);
                // The manifest and the rewritten .svc files are packaged only when the module has
                // REST services.
                if (services.Count > 0) // Exists services
                {
                    builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, Path.GetFileName(servicesFile))] = servicesFile;
                    filesToCopy.Add(new FileToCopy { FileName = Path.GetFileName(servicesFile) });
                    foreach (var item in services)
                    {
                        string originalPath = Path.Combine(beldeLia.WebTargetFullPath, item.QualifiedName.ToString().Replace('.', Path.DirectorySeparatorChar) + ".svc");
                        if (File.Exists(originalPath))
                        {
                            string temp = originalPath + ".tmp";
                            var text = File.ReadAllText(originalPath);
                            // Keeps the .svc text up to its last comma and appends the module
                            // output name lowercased, followed by a closing quote and tag. A file
                            // whose last comma is not past position 0 is left out.
                            var trimLen = text.LastIndexOf(',');
                            if (trimLen > 0)
                            {
                                text = text.Substring(0, trimLen);
                                text = text + "," + GeneratorHelper.GetModuleOutputName(genType, module, false).ToLower() + "\" %>"; //NOTE: Need to lowercase library name 
                                File.WriteAllText(temp, text);
                                tempFiles.Add(temp);
                                builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, Path.GetFileName(originalPath))] = temp;
                                filesToCopy.Add(new FileToCopy { FileName = Path.GetFileName(originalPath), TargetPath = item.QualifiedName.ModuleName.Replace('.', Path.DirectorySeparatorChar) });
                            }
                        }
                    }
                }
                builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, assembly)] = target;
            }
            else if (genType == GeneratorType.Java)
            {
                // Java: the artifact comes from build\classes\java\main under the web target and
                // deploys into the modules folder.
                targetFilesPath = MODULE_TARGET_DIR_NAME;
                relativeTargetFilesPath = beldeLia.WebTargetFullPath;
                GenerateServicesManifest(beldeLia, module, services, servicesFile);
                tempFiles.Add(servicesFile);
                if (services.Count > 0) // Exists services
                {
                    builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, Path.GetFileName(servicesFile))] = servicesFile;
                    filesToCopy.Add(new FileToCopy { FileName = Path.GetFileName(servicesFile) });
                }
                string target = Path.Combine(beldeLia.WebTargetFullPath, @"build\classes\java\main", assembly);
                filesToCopy.Add(new FileToCopy { FileName = assembly, TargetPath = targetFilesPath });
                builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, assembly)] = target;
            }
            else if (genType == GeneratorType.Android)
            {

                // Android: the artifact is packaged only when it exists under the mobile target's
                // Android folder.
                targetFilesPath = MODULE_TARGET_DIR_NAME;
                relativeTargetFilesPath = beldeLia.MobileTargetFullPath;
                string target = Path.Combine(beldeLia.MobileTargetFullPath, Path.Combine("Android", assembly));
                if (File.Exists(target))
                {
                    filesToCopy.Add(new FileToCopy { FileName = assembly, TargetPath = targetFilesPath });
                    builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, Path.GetFileName(target))] = target;
                }
            }
            else if (genType == GeneratorType.IOS || genType == GeneratorType.XamarinIOS)
            {
                // With the skip flag on, iOS gets no parts at all, not even Platform.xml, so a
                // later deploy of that generator only traces that the implementation is missing.
                if (HiddenFeatureFlag.SkipIOSModuleCompilation)
                {
                    return;
                }
                relativeTargetFilesPath = beldeLia.MobileTargetFullPath;
                // iOS artifacts deploy to a folder relative to the model path. Example: package
                // Foo at version 1.2.0 goes to ..\modules\Foo\v1.2.0.
                string finalPath = Path.Combine(Path.Combine("..", MODULE_TARGET_DIR_NAME, ModuleManagerService.GetPackageName(module), "v" + ModuleManagerService.GetModuleVersion(module)));
                string target = Path.Combine(beldeLia.MobileTargetFullPath, Path.Combine("iOS", assembly));
                if (File.Exists(target))
                {
                    filesToCopy.Add(new FileToCopy { FileName = assembly, TargetPath = finalPath });
                    builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, Path.GetFileName(target))] = target;
                }
            }

            // Extra artifacts: external object assemblies and extractable wiki files for this
            // generator.
            IEnumerable<string> artifacts = GetArtifactFullFileName(genType, relativeTargetFilesPath, module, moduleArtifactsRefs);
            if (artifacts != null)
            {
                if (genType == GeneratorType.IOS || genType == GeneratorType.XamarinIOS)
                {
                    ((IOutputTarget)CommonServices.Output).AddWarningLine(Resources.Messages.PMM0014_CannotIncludeFilesForIOS);
                }
                else
                {
                    foreach (string wf in artifacts)
                    {
                        if (!File.Exists(wf))
                        {
                            ((IOutputTarget)CommonServices.Output).AddWarningLine(Resources.Messages.FormatPMM0013_CannotIncludeFileNotFound(wf));
                        }
                        else
                        {
                            // An artifact under the target root keeps its relative folder, and one
                            // outside it goes to targetFilesPath. The leading separator is removed
                            // so that Path.Combine in DeployEnvironment treats the path as
                            // relative. Example: root C:\w and file C:\w\static\a.js give static.
                            string path = wf.StartsWith(relativeTargetFilesPath) ? Path.GetDirectoryName(wf.Replace(relativeTargetFilesPath, string.Empty)) : targetFilesPath;
                            if (!string.IsNullOrEmpty(path) && path[0] == Path.DirectorySeparatorChar)
                            {
                                path = path.Substring(1);
                            }
                            // The part name gets an eight-digit hexadecimal prefix from the path's
                            // hash code, so files with the same name from different folders do not
                            // collide inside Platforms/<generator>. TargetFileName restores the
                            // real name on deploy.
                            FileToCopy f = new FileToCopy { FileName = wf.GetHashCode().ToString("X8") + "_" + Path.GetFileName(wf), TargetPath = path, TargetFileName = Path.GetFileName(wf) };
                            filesToCopy.Add(f);
                            builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, f.FileName)] = wf;
                        }
                    }
                }
            }

            // Platform.xml is written to a temporary file and added under the fixed part name;
            // AddItemFile reads it before it is deleted.
            string tempFile = Path.GetTempFileName();
            SaveEnvironmentData(beldeLia, genType, module, tempFile, filesToCopy);
            builtFiles[Path.Combine(PLATFORM_DIR_NAME, platformDirectory, PLATFORM_FILE)] = tempFile;
            // AddPart skips parts that already exist, so the first writer of a part name wins.
            foreach (KeyValuePair<string, string> file in builtFiles)
            {
                AddItemFile(package, file);
            }
            File.Delete(tempFile);
            foreach (string file in tempFiles)
            {
                File.Delete(file);
            }

        }

        /// <summary>
        /// Lazy iterator that yields each distinct path once, compared lowercased. For NET and
        /// NETCore it includes external objects that have an AssemblyName, resolved against
        /// baseDir. Wiki files are included when this generator's extract flag is set on them.
        /// </summary>
        private static IEnumerable<string> GetArtifactFullFileName(GeneratorType genType, string baseDir, Module module, IEnumerable<KBObject> moduleArtifactsRefs)
        {
            if (moduleArtifactsRefs == null)
                yield break;

            bool includeExos = genType == GeneratorType.NET || genType == GeneratorType.NETCore;
            string checkPropertyName = null;
            // The property checked depends on the generator; types without a case leave it null.
            switch (genType)
            {
                case GeneratorType.NET:
                {
                    checkPropertyName = "NetExtract";
                    break;
                }
                case GeneratorType.NETCore:
                {
                    checkPropertyName = "NetCoreExtract";
                    break;
                }
                case GeneratorType.Java:
                {
                    checkPropertyName = "JavaExtract";
                    break;
                }
                case GeneratorType.Android:
                {
                    checkPropertyName = "AndroidExtract";
                    break;
                }
                case GeneratorType.IOS:
                {
                    checkPropertyName = "IOSExtract";
                    break;
                }
                default:
                    break;
            }
            List<string> artifacts = new List<string>();
            foreach (KBObject kbo in moduleArtifactsRefs)
            {
                string fullPath = null;
                if (includeExos && kbo.Type == ObjClass.ExternalObject)
                {
                    string targetModuleAsseName = kbo.GetPropertyValue<string>("AssemblyName");
                    if (!string.IsNullOrEmpty(targetModuleAsseName))
                    {
                        fullPath = Path.Combine(baseDir, targetModuleAsseName);
                    }
                }
                else if (kbo.Type == ObjClass.WikiFileKBObject && kbo.GetPropertyValue<bool>(checkPropertyName))
                {
                    fullPath = WikiFileKBObjectExtractor.GetExtractPath(kbo as WikiFileKBObject, baseDir, genType);
                }
                if (!string.IsNullOrEmpty(fullPath) && !artifacts.Contains(fullPath.ToLower()))
                {
                    artifacts.Add(fullPath.ToLower());
                    yield return fullPath;
                }
            }
        }

        private static void AddItemFile(Package package, KeyValuePair<string, string> item)
        {
            // The dictionary key becomes the part URI; CreatePartUri adds the leading slash and
            // escaping.
            Uri partUriFile = PackUriHelper.CreatePartUri(new Uri(item.Key, UriKind.Relative));
            AddPart(package, item.Value, partUriFile);
        }

        private static void AddPart(Package package, string file, Uri partNameUri)
        {
            // An existing part is left untouched, and the new source file is not opened.
            if (package.PartExists(partNameUri))
                return;

            using (FileStream fs = File.OpenRead(file))
            {
                AddPart(package, fs, partNameUri);
            }
        }

        private static void AddPart(Package package, Stream stream, Uri partNameUri)
        {
            // Every part is stored as text/plain with normal compression, whatever its content.
            PackagePart packagePart = package.CreatePart(partNameUri, "text/plain", CompressionOption.Normal);
            stream.CopyTo(packagePart.GetStream());
        }

        private static bool IsMasterPage(KBObject obj)
        {
            return obj is WebPanel && obj.GetPropertyValue("WEB_COMP").Equals("Master");
        }

        /// <summary>
        /// Looks for all kb objects referenced by the module's public objects.
        /// </summary>
        /// <param name="module">Reference module.</param>
        /// <returns>Referenced kb objects from module.</returns>
        public IEnumerable<PackagedModuleDependency> GetReferencesFromPackagableObjects(Module module)
        {
            // Lazy iterator. It walks references from the module's exportable public objects and
            // maps each referenced module to its root interface module (for interfaces) or its
            // base module. It yields one dependency per distinct result, with the current version
            // as both Version and MinimumVersion.
            HashSet<Module> dependencies = new HashSet<Module>();
            Dictionary<Module, List<KBObjReferenceKey>> referencedModules = new Dictionary<Module, List<KBObjReferenceKey>>();
            // The module's own key is marked visited up front, so self-references are skipped.
            HashSet<EntityKey> visitedKeys = new HashSet<EntityKey>() { module.Key };
            GetReferences(module, referencedModules, visitedKeys);

            foreach (var item in referencedModules)
            {
                Module mdl = item.Key;
                Module baseMdl = mdl.IsInterface ? mdl.GetRootInterfaceModule() : mdl.GetBaseModule();
                if (baseMdl != null)
                {
                    if (!dependencies.Contains(baseMdl))
                    {
                        dependencies.Add(baseMdl);
                        string version = baseMdl.GetPropertyValue<string>("ModuleVersion");
                        yield return new PackagedModuleDependency
                        {
                            Name = baseMdl.GetPropertyValue<string>("PackagedModuleName"),
                            Guid = baseMdl.Guid,
                            Version = version,
                            MinimumVersion = version
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Type and full name of a referenced object, kept for the error details in
        /// CheckDependencies.
        /// </summary>
        class KBObjReferenceKey
        {
            public KBObjReferenceKey(Guid type, string name)
            {
                this.Type = type;
                this.FullName = name;
            }
            public string FullName { get; }
            public Guid Type { get; }
        }

        /// <summary>
        /// SuperApp objects contribute only the references of their Variables part.
        /// </summary>
        static IEnumerable<EntityReference> GetReferences(KBObject kbObj)
        {
            if (kbObj is SuperApp sapp)
            {
                return sapp.Variables.GetPartReferences();
            }
            return kbObj.GetReferences();
        }

        /// <summary>
        /// Recursive walk from the module's exportable public objects. Each target key is visited
        /// once across the whole walk, which also stops cycles. Targets in other modules that are
        /// not interfaces or descendants are recorded, and the walk continues into that module
        /// unless it is the root module.
        /// </summary>
        static void GetAllReferencedModules(Module module, HashSet<EntityKey> visitedKeys, Dictionary<Module, List<KBObjReferenceKey>> referencedModules)
        {
            foreach (KBObject obj in module.Parts.Get<ModuleContentPart>().GetPublicObjects())
            {
                if (obj.IsModuleExportable())
                {
                    foreach (EntityReference item in GetReferences(obj))
                    {
                        if (!visitedKeys.Contains(item.To))
                        {
                            visitedKeys.Add(item.To); //We indicate that we analyze it and if we later found a reference to that to we do not enter again
                            KBObject child = KBObject.Get(module.Model, item.To);
                            if ((child != null) && child.IsModuleExportable() && (child.Module != module) && !child.Module.IsInterface && !module.IsDescendant(child.Module))
                            {
                                if (!referencedModules.TryGetValue(child.Module, out List<KBObjReferenceKey> refKeys))
                                {
                                    refKeys = new List<KBObjReferenceKey>();
                                    referencedModules[child.Module] = refKeys;
                                }
                                refKeys.Add(new KBObjReferenceKey(child.Type, child.GetFullName()));
                                if (child.Module.IsRootModule() == false)
                                {
                                    GetAllReferencedModules(child.Module, visitedKeys, referencedModules); //Recursive call to references of child that can be a reference that is not in this module 
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Worklist walk. objs starts with the exportable public objects and grows with every
        /// private exportable or transaction target found, so chains through private objects are
        /// followed. The indexed for loop is needed because the list grows while it is being read.
        /// </summary>
        static void GetReferences(Module module, Dictionary<Module, List<KBObjReferenceKey>> referencedModules, HashSet<EntityKey> visitedKeys = null, List<string> dependOnTransactions = null, List<string> privateErrorList = null)
        {
            visitedKeys = visitedKeys ?? new HashSet<EntityKey>();
            dependOnTransactions = dependOnTransactions ?? new List<string>();
            privateErrorList = privateErrorList ?? new List<string>();

            var knowledgeManager = BLServices.KnowledgeManager;
            var objs = module.Parts.Get<ModuleContentPart>().GetPublicObjects().Where(obj => obj.IsModuleExportable()).ToList();
            for (int i = 0; i < objs.Count; i++)
            {
                KBObject obj = objs[i];
                // API objects are not walked.
                if (obj.Type == ObjClass.API)
                    continue;

                foreach (EntityReference item in GetReferences(obj))
                {
                    if (!visitedKeys.Contains(item.To))
                    {
                        // Subscription links are skipped before the key is marked visited, so the
                        // same target can still be reached through another link.
                        if (item.LinkType == SubscriptionLinkType)
                            continue;

                        visitedKeys.Add(item.To);
                        KBObject child = KBObject.Get(module.Model, item.To);
                        if (child == null)
                            continue;

                        // Only exportable objects and transactions matter; anything else is
                        // skipped after being marked visited.
                        if (!(child.IsModuleExportable() || child.Type == ObjClass.Transaction))
                            continue;

                        if (!child.IsPublic)
                        {
                            objs.Add(child);
                        }

                        // If it belongs to another module different to itself or one of its ancestors
                        if ((child.Module != module) && (module.IsDescendant(child.Module) == false))
                        {
                            if (!referencedModules.TryGetValue(child.Module, out List<KBObjReferenceKey> refKeys))
                            {
                                refKeys = new List<KBObjReferenceKey>();
                                referencedModules[child.Module] = refKeys;
                            }
                            refKeys.Add(new KBObjReferenceKey(child.Type, child.GetFullName()));
                        }

                        // Any transaction from another module that is not a descendant is
                        // recorded; CheckDependencies treats that as fatal.
                        if ((child.Type == ObjClass.Transaction) && (child.Module.Key != module.Key) && module.IsDescendant(child.Module) == false)
                        {
                            dependOnTransactions.Add(child.Name);
                        }

                        // If it's a private referenced object by a public one
                        if (child.Type == ObjClass.SDT || child.Type == ObjClass.ExternalObject)
                        {
                            // A private SDT or external object counts as an error only when the
                            // public object's interface form references it directly.
                            if (!child.IsPublic && obj.IsPublic && knowledgeManager.GetInterfaceObject(obj).GetReferences().Any(x => x.To == child.Key))
                            {
                                privateErrorList.Add(child.GetFullName());
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs both walks inside one object cache scope and reports problems in a fixed order:
        /// transactions from other modules, references into the root module, circular dependencies,
        /// then private objects exposed publicly. Each failing stage returns false, and
        /// referencedInKBModules holds the referenced modules added up to that point.
        /// </summary>
        static bool CheckDependencies(Module module, out List<Module> referencedInKBModules)
        {
            using (new ScopedModelObjectCache())
            {
                List<string> privateErrorList = new List<string>(); // Error if there are private objects referenced by a public object

                List<string> dependOnTransactions = new List<string>(); // Error if we need any transaction from other module

                HashSet<EntityKey> visitedKeys = new HashSet<EntityKey>()
                    {
                        module.Key
                    };
                Dictionary<Module, List<KBObjReferenceKey>> referencedModules = new Dictionary<Module, List<KBObjReferenceKey>>();
                GetAllReferencedModules(module, visitedKeys, referencedModules);
                // Accessed only to load the content part, so its public objects are available for
                // the second walk.
                module.Parts.Get<ModuleContentPart>(); // Forces to retrieve all public objects

                var knowledgeManager = BLServices.KnowledgeManager;
                // The second walk starts with an empty visited set so it does not skip objects the
                // first walk reached; both walks fill the same referencedModules map.
                visitedKeys.Clear();
                GetReferences(module, referencedModules, visitedKeys, dependOnTransactions, privateErrorList);
                referencedInKBModules = new List<Module>();

                if (dependOnTransactions.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Resources.Messages.PMM0018_ModuleDependOnTransactions);
                    sb.Append(string.Join(",", dependOnTransactions));
                    ((IOutputTarget)CommonServices.Output).AddErrorLine(sb.ToString());
                    return false;
                }

                if (referencedModules.Count > 0)
                {
                    bool atLeastOneCircularDependencyFound = false;
                    bool enableModuleReferenceToRootExoConfigValue;
                    // When the EnableModuleRefToRootExo setting reads as true, references to
                    // external objects in the root module are only traced.
                    ConfigGx.TryGetBoolValue(module.KB, "EnableModuleRefToRootExo", out enableModuleReferenceToRootExoConfigValue);
                    foreach (KeyValuePair<Module, List<KBObjReferenceKey>> item in referencedModules)
                    {
                        Module refMod = item.Key;

                        // Check if it references anything to a root module since it cannot have references (only for packaging)
                        if (refMod.IsRootModule())
                        {
                            List<string> embededRefs = new List<string>();
                            foreach (KBObjReferenceKey fkbo in item.Value)
                            {
                                if (fkbo.Type == ObjClass.ExternalObject && enableModuleReferenceToRootExoConfigValue)
                                {
                                    TraceManager.Warn("Unexpected reference to " + fkbo.FullName + " from " + module.GetFullName() + "; ignored because EnableModuleToRootExoRef=true is defined at " + ConfigGx.CONFIG_FILE_NAME);
                                }
                                else if (fkbo.Type != module.Type && !embededRefs.Contains(fkbo.FullName))
                                {
                                    // Other references into the root module, except objects of the
                                    // module type itself, are collected once each, and any of them
                                    // fails packaging.
                                    embededRefs.Add(fkbo.FullName);
                                }
                            }
                            if (embededRefs.Count > 0)
                            {
                                ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.PMM0017_ModuleExportErrorReferenceRootModule);
                                ((IOutputTarget)CommonServices.Output).AddErrorLine(string.Join(",", embededRefs));
                                return false;
                            }
                        }

                        // A referenced module for which HasReferenceTo returns true on itself,
                        // other than the packaged module, is flagged. The loop still checks every
                        // referenced module, so all such modules are reported.
                        if (refMod.HasReferenceTo(refMod) && refMod.Key != module.Key)
                        {
                            ((IOutputTarget)CommonServices.Output).AddErrorLine(Resources.Messages.FormatPMM0015_CircularDependencyModuleCannotBePacked(refMod.QualifiedName));
                            //show detail
                            atLeastOneCircularDependencyFound = true;
                            StringBuilder sb = new StringBuilder();
                            foreach (KBObjReferenceKey fkbo in item.Value)
                            {
                                // The full name is split on apostrophes and the text between the
                                // first pair is used as the qualified name. Example: a name shaped
                                // like Procedure 'Mod.Proc' yields Mod.Proc.
                                string[] parts = fkbo.FullName.Split('\'');
                                foreach (EntityReference itemRef in KBObject.Get(refMod.Model, fkbo.Type, new QualifiedName(parts[1])).GetReferences())
                                {
                                    KBObject toObj = KBObject.Get(refMod.Model, itemRef.To);
                                    // Only calls that land in the packaged module or its
                                    // descendants are listed, one "calls" line each.
                                    if (toObj.Module.Key == module.Key || module.IsDescendant(toObj.Module))
                                    {
                                        sb.AppendFormat(CultureInfo.CurrentCulture, "* {0} calls {1} \n", fkbo.FullName, toObj.GetFullName());
                                    }
                                }
                            }
                            ((IOutputTarget)CommonServices.Output).AddLine(sb.ToString());
                        }
                        referencedInKBModules.Add(refMod);
                    }
                    if (atLeastOneCircularDependencyFound)
                    {
                        return false;
                    }
                }


                if (privateErrorList.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(Resources.Messages.PMM0019_ModuleExportErrorPrivate);
                    foreach (string item in privateErrorList)
                    {
                        sb.AppendFormat(CultureInfo.CurrentCulture, "\r\n* {0}", item);
                    }
                    ((IOutputTarget)CommonServices.Output).AddErrorLine(sb.ToString());
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Exports an interface copy of the module as ModuleDefinition.xml into tempDir and adds it
        /// at the package root, then builds and adds ModuleManifest.mf listing the given platforms.
        /// When the export fails the package is left unchanged and the result is false.
        /// </summary>
        private static bool AddModuleDefinition(Module obj, Package package, Dictionary<GeneratorType, ModulePlatform> environments, string tempDir)
        {

            // A new Module is loaded from the original and flagged as interface, so the exported
            // definition describes the interface form.
            Module objInterface = new Module(obj.Model);
            Entity.LoadFrom(objInterface, obj);
            objInterface.SetPropertyValue("ObjectIsInterface", true);

            List<KBObject> objectList = new List<KBObject>()
                {
                objInterface
                };
            ExportOptions exOpt = ExportOptions.Default;
            // Exports without transaction data, in the XPZ-specific form and without KB
            // information; the user metadata written for the export is the module author.
            exOpt.SerializationMode = SerializationMode.NoTransaction | SerializationMode.XpzSpecific; ;
            exOpt.ExportKBInfo = false;
            exOpt.ExtendedMetadata.AddMetadata("user", (o, opt) => ModuleManagerService.GetModuleAuthor(obj));
            string fileName = Path.Combine(tempDir, ModuleManagerService.MODULE_DEFINITION_INTERFACE_FILENAME);
            if (BLServices.KnowledgeManager.Export(obj.Model, objectList, fileName, exOpt))
            {
                AddItemFile(package, new KeyValuePair<string, string>(ModuleManagerService.MODULE_DEFINITION_INTERFACE_FILENAME, fileName));
                ModulePackage manifest = ModuleHelper.GetModuleManifest(obj.Model, fileName, environments);
                string manifestFile = Path.Combine(tempDir, MODULE_MANIFEST_FILENAME);
                XmlSerializer<ModulePackage>.Serialize(manifest, manifestFile);
                AddItemFile(package, new KeyValuePair<string, string>(MODULE_MANIFEST_FILENAME, manifestFile));
                return true;
            }
            return false;
        }

        static void AddProperties(PropertiesObject propertiesObject, List<PlatformProperty> list)
        {
            // Only properties flagged ModuleExport are written, each converted to its string form
            // through the property's own converter.
            TypeDescriptorContext context = new TypeDescriptorContext(null, propertiesObject);
            foreach (PropertyManager.PropertySpecDescriptor property in propertiesObject.GetPropertiesDescriptors())
            {
                if (property.HasFlag("ModuleExport"))
                {
                    context.PropertyDescriptor = property;
                    string value = PropertiesObject.ConvertPropertyValueToString(property.PropertyType, typeof(KMString), property.Converter, context, property.Value);
                    list.Add(new PlatformProperty(property.Name, value));
                }
            }
        }

        /// <summary>
        /// Saves all environment and model information in a serialized temp file of PlaformDescriptor type.
        /// </summary>
        /// <param name="model">Current BeldeLia</param>
        /// <param name="genType">Type of generator</param>
        /// <param name="module">Module</param>
        /// <param name="tempFile">File to generate</param>
        /// <param name="filesToCopy">Files to copy when module is deployed.</param>
        private static void SaveEnvironmentData(BeldeLia beldeLia, GeneratorType genType, KBObject module, string tempFile, List<FileToCopy> filesToCopy)
        {
            // The descriptor records the generator type, DBMS, and significant attribute and table
            // name lengths of the packaging environment.
            PlatformDescriptor platform = new PlatformDescriptor { Version = "1.0" };
            platform.ModelProperties = new PlatformModelProperties
            {
                GeneratorType = (int)genType,
                DbmsType = beldeLia.DataStore.Dbms,
                SignificantAttributeNameLength = beldeLia.Model.GetPropertyValue<int>("ATTNAME_LEN"),
                SignificantTableNameLength = beldeLia.Model.GetPropertyValue<int>("TBLNAME_LEN")
            };
            // Frontend generators export their own generator properties; other types use the
            // environment's main generator properties.
            if (GeneratorHelper.IsFrontendGenerator(genType))
            {
                AddProperties(beldeLia.GetGenerator(genType).Properties, platform.ExtraModelProperties);
            }
            else
            {
                AddProperties(beldeLia.Generator.Properties, platform.ExtraModelProperties);
            }

            AddProperties(beldeLia.DataStore.Properties, platform.DataSourceProperties);
            platform.FilesToCopy = filesToCopy;

            string fileName = tempFile;
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(fileName, settings))
            {
                XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                // An empty prefix and namespace keep the serializer from writing its default xsi
                // and xsd declarations.
                ns.Add(string.Empty, string.Empty);
                writer.WriteStartDocument();

                XmlSerializer serializer = new XmlSerializer(typeof(PlatformDescriptor));
                serializer.Serialize(writer, platform, ns);
                writer.WriteEndDocument();
            }
        }
        /// <summary>
        /// Delegates to the cache server's ClearCache and returns its result.
        /// </summary>
        public bool ClearCache()
        {
            return CacheModuleManagerServer.ClearCache();
        }
        #endregion
    }
}

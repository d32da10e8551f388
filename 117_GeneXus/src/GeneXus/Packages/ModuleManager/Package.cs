/*
 * Package ties module management into the host's build, startup and dependency analysis. Before a
 * build it picks the newest locally stored core module whose version does not exceed the built-in
 * one, and installs it into the design model when the model lacks that module or holds an older
 * interface copy. Install, and Initialize when the user setting allows, upload and then install
 * the .opc files found in the startup "modules" folder, and PostInitialize registers the built-in
 * module list. GetDependencies records interface modules in a shared known-module set, which
 * ModuleDependency.Exclude reads and OnAfterExport clears, and Check tests a dependency's version
 * range against the model.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using System.IO;
using Jalnora.Common.Helpers.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Common.Tracing;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.CommonLayer;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Helpers.Enums;
using Jalnora.Common.Properties;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers;

namespace GeneXus.Packages.ModuleManager
{
	[Guid("97F76383-A91A-48E4-AEF7-14C3BED9BA8D")]
	public class Package : AbstractPackage, IGxPackageBL, IDependencyAnalyzer
	{
		internal const string PACKAGE_NAME = "ModuleManager";
		/// <summary>
		/// User setting read by Initialize; only the value "ON", in any letter case, starts a
		/// non-forced install of the predefined modules.
		/// </summary>
		private readonly string CONFIG_CHECK_INSTALLATION = "CheckPredefinedModuleInstallation";

		public override string Name
		{
			get { return PACKAGE_NAME; }
		}

		private static string PredefinedModulesDirectory
		{
			get { return Path.Combine(PathHelper.StartupPath, "modules"); }
		}

		[EventSubscription("event://Genexus/BeforeBuild")]
		public void OnBeforeBuild(object sender, BuildEventArgs e)
		{
			CommonServices.Output.Show("Build");
			CommonServices.Output.SelectOutput("Build");

			// Keeps the highest stored core version not above the built-in one. For example, with
			// built-in 2.0 and stored 1.5, 2.0 and 2.1, the loop picks 2.0.
			ModulePackage newest = null;
			string newest_version = null;

			LocalFileSystemModuleManagerServer manager = new LocalFileSystemModuleManagerServer();
			foreach (ModulePackage current in manager.List(BasicObject.GENEXUS_CORE_MODULE_GUID.ToString()))
			{
				if (current.ID == BasicObject.GENEXUS_CORE_MODULE_GUID.ToString())
				{
					if ((newest_version == null) || (VersionHelper.Compare(current.Version, newest_version) > 0))
					{
						// A candidate newer than the built-in version of the same module name is
						// skipped even when it is the highest stored.
						if (VersionHelper.Compare(current.Version, BLServices.ModuleManager.GetBuiltinModuleVersion(current.Name)) <= 0)
						{
							newest = current;
							newest_version = current.Version;
						}
					}
				}
			}

			if (newest != null)
			{
				TraceManager.DebugF($"[{PACKAGE_NAME}] Build using {newest.Name} module version '{newest.Version}'");


				// A missing module or a missing ModuleVersion both leave syteRioVersion null,
				// which counts as absent.
				Module syteRio = e.DesignModel.GetObjects<Module>().Get(BasicObject.GENEXUS_CORE_MODULE_GUID);
				string syteRioVersion = syteRio?.GetPropertyValue<string>("ModuleVersion");



				// A non-interface core module is never replaced, whatever its version. An
				// interface copy is replaced only when it is strictly older than the chosen one.
				if ((syteRioVersion == null) ||
					(syteRio.IsInterface && (VersionHelper.Compare(syteRioVersion, newest.Version) < 0)))
				{
					if (syteRioVersion == null)
					{
						CommonServices.Output.AddWarningLine(Resources.Messages.FormatPMM0001_GeneXusModuleMissingWarning(newest.Version));
					}
					else
					{
						CommonServices.Output.AddWarningLine(Resources.Messages.FormatPMM0002_GeneXusModuleMismatchWarning(syteRioVersion, newest.Version));
					}

					// A failed install cancels the whole build and sets a cancel message; a
					// successful install lets the build go on.
					if (!BLServices.ModuleManager.Install(e.DesignModel, newest))
					{
						e.Cancel = true;
						e.CancelMessage = Resources.Messages.PMM0004_GenexusModuleInstallFailed;
					}
				}
			}
		}

		[EventSubscription("event://KnowledgeBase/AfterExport")]
		public void OnAfterExport(object sender, EventArgs args)
		{
			// Clears the known-module set so that exclusions from one export do not carry into the
			// next.
			ModuleDependenciesManager.Single.Reset();
		}

		public override void Install()
		{
			// Forced install: uploads overwrite what the local store already holds.
			InstallPredefinedModules(true);
		}

		public override void Initialize(IGxServiceProvider services)
		{
			// Check if predefined modules are installed and install if required
			string value;
			bool installPredefinedModules = ConfigurationHelper.TryGetUserSetting(CONFIG_CHECK_INSTALLATION, out value);
			if (installPredefinedModules && string.Compare("ON", value, StringComparison.InvariantCultureIgnoreCase) == 0)
			{
				InstallPredefinedModules(false);
			}
			// The base initialization runs only after the predefined-module install attempt has
			// finished.
			base.Initialize(services);
		}

		public override void PostInitialize()
		{
			base.PostInitialize();

			string cfgFile = Path.Combine(PredefinedModulesDirectory, "builtinModules.config");

			if (File.Exists(cfgFile))
			{
				BLServices.ModuleManager.RegisterBuiltIn(Path.Combine(PredefinedModulesDirectory, "builtinModules.config"));
			}
			else
			{
				TraceManager.InfoF($"[{PACKAGE_NAME}] Built-in module file '{cfgFile}' does not exist");
			}
		}

		void InstallPredefinedModules(bool force)
		{
			Dictionary<string, object> context = new Dictionary<string, object>();

			// The force flag applies only to uploading; extraction is forced on every call.
			ModuleManagerServerContextHelper.SetForceUpload(context, force);
			ModuleManagerServerContextHelper.SetForceExtract(context, true);

			GeneXus.Packages.ModuleManager.Services.ModuleManagerService.InitLocalSourceWhithPackages();

			// GetFiles runs once, and the lazy filter runs again over the same array in each loop.
			// If the folder is missing, GetFiles throws before any try block.
			var opcFiles = Directory.GetFiles(PredefinedModulesDirectory).Where(f => Path.GetExtension(f).ToLower() == ".opc");
			// Every file is uploaded in this pass before any install starts in the next. A failure
			// on one file is logged and the remaining files are still processed.
			foreach (var currentOpcFile in opcFiles)
			{
				try
				{
					// The package read here is discarded, but if the read throws, the upload of
					// that file is skipped.
					GeneXus.Packages.ModuleManager.Services.ModuleManagerService.GetModulePackage(currentOpcFile);
					GeneXus.Packages.ModuleManager.Services.ModuleManagerService.UploadToLocal(currentOpcFile, context);
				}
				catch (Exception e)
				{
					ExceptionManager.LogException("Exception uploading predefined module: " + currentOpcFile, e);
				}
			}

			foreach (var currentOpcFile in opcFiles)
			{
				try
				{
					ModulePackage currentPackage = GeneXus.Packages.ModuleManager.Services.ModuleManagerService.GetModulePackage(currentOpcFile);
					TraceManager.DebugF($"Installing module '{currentPackage.Name + " " + currentPackage.Version}'");
					// The call's return value is not used. Only exceptions thrown during the call
					// itself reach the catch below.
					GeneXus.Packages.ModuleManager.Services.ModuleManagerService.InstallToLocalAsync(null, currentPackage, context);
				}
				catch (Exception e)
				{
					ExceptionManager.LogException("Exception installing predefined module: " + currentOpcFile, e);
				}
			}
		}

		/// <summary>
		/// Runs as an iterator, so a module is recorded as known only when a caller starts
		/// enumerating. Objects that are not interface modules yield nothing.
		/// </summary>
		public IEnumerable<KBObjectDependency> GetDependencies(KBObject kbObject)
		{
			Module module = kbObject as Module;

			if (module != null)
			{
				if (module.IsInterface)
				{
					ModuleDependenciesManager.Single.AddKnownModule(module);

					var moduleDependencies = module.Parts.Get<ModuleContentPart>().ExportDependencies;
					foreach (PackagedModuleDependency dependency in moduleDependencies)
					{
						// Check later reads the Name, Version, MinimumVersion and MaximumVersion
						// properties set here.
						yield return new ModuleDependency(dependency.Guid,
							new KeyValuePair<string, string>("Name", dependency.Name),
							new KeyValuePair<string, string>("Version", dependency.Version),
							new KeyValuePair<string, string>("MinimumVersion", dependency.MinimumVersion),
							new KeyValuePair<string, string>("MaximumVersion", dependency.MaximumVersion));
					}
				}
			}
		}

		/// <summary>
		/// Returns false only when the module is absent and cannot be installed from the cache.
		/// Version problems return true, with the reason put in message.
		/// </summary>
		public bool Check(KBModel model, KBObjectDependency dependency, out string message)
		{
			DependencyType dependencyType;
			Guid dependencyGuid;

			if (EnumHelper.TryParse(dependency.Type, out dependencyType) && (dependencyType == DependencyType.Module) &&
				GuidString.TryParseGuid(dependency.Id, out dependencyGuid))
			{
				Module module = model.Objects.Get(dependencyGuid) as Module;

				if (module == null)
				{
					Services.ModuleManagerService service = BLServices.ModuleManager as Services.ModuleManagerService;

					if (service != null)
					{
						// Tries to satisfy the missing dependency from the cache, using its name
						// and minimum version.
						if (service.InstallFromCache(model, dependency.Properties["Name"], dependency.Properties["MinimumVersion"]))
						{
							message = string.Empty;
							return true;
						}
					}

					message = Resources.Messages.FormatPMM0030_MissingModuleImport(dependency.Properties["Name"], dependency.Properties["MinimumVersion"]);
					return false;
				}
				else
				{
					string moduleVersion = module.GetPropertyValue<string>("ModuleVersion");
					Version currentVersion;
					// An unparsable installed version is reported in message but is not treated as
					// a failure.
					if (!Version.TryParse(moduleVersion, out currentVersion))
					{
						message = Resources.Messages.FormatPMM0026_InvalidModuleVersionImport(module.Name, moduleVersion);
						return true;
					}

					string minimumVersion;
					// Without MinimumVersion, the plain Version property serves as the lower
					// bound.
					if (!dependency.Properties.TryGetValue("MinimumVersion", out minimumVersion))
					{
						minimumVersion = dependency.Properties["Version"];
					}

					Version minVer;
					if (!Version.TryParse(minimumVersion, out minVer))
					{
						message = Resources.Messages.FormatPMM0025_InvalidModuleDependencyMinimumVersionImport(dependency.Properties["Name"], minimumVersion);
						return true;
					}
					// For example, installed 1.2 against a minimum of 1.3 is reported.
					if (currentVersion.CompareTo(minVer) < 0)
					{
						message = Resources.Messages.FormatPMM0027_MissingModuleMinimumVersionImport(dependency.Properties["Name"], moduleVersion, minimumVersion);
						return true;
					}

					// The minimumVersion variable is reused here to hold the maximum. When
					// MaximumVersion is absent, the cap becomes the next major version after
					// Version: with Version 2.3 the cap is 3.0, so 2.9 passes and 3.0 is reported.
					if (!dependency.Properties.TryGetValue("MaximumVersion", out minimumVersion))
					{
						minimumVersion = dependency.Properties["Version"];
						Version maxVer;
						if (Version.TryParse(minimumVersion, out maxVer))
						{
							// Can upgrade minor versions, not major ones (like NuGet).
							maxVer = new Version(maxVer.Major + 1, 0);

							if (currentVersion.CompareTo(maxVer) >= 0)
							{
								message = Resources.Messages.FormatPMM0029_MissingModuleMaximumMajorVersionImport(dependency.Properties["Name"], moduleVersion, maxVer.ToString());
								return true;
							}
						}
					}
					else if (!String.IsNullOrEmpty(minimumVersion))
					{
						// A present but empty MaximumVersion sets no upper bound.
						Version maxVer;
						if (!Version.TryParse(minimumVersion, out maxVer))
						{
							message = Resources.Messages.FormatPMM0024_InvalidModuleDependencyMaximumVersionImport(dependency.Properties["Name"], minimumVersion);
							return true;
						}

						// The comparison is strict, so the maximum itself passes. With a maximum
						// of 2.5, version 2.5 passes and 2.5.1 is reported.
						if (currentVersion.CompareTo(maxVer) > 0)
						{
							message = Resources.Messages.FormatPMM0028_MissingModuleMaximumVersionImport(dependency.Properties["Name"], moduleVersion, maxVer);
							return true;
						}
					}
				}
			}

			// Reached for dependencies that are not module types, for unparsable ids, and when
			// every range test passes.
			message = string.Empty;
			return true;
		}

		#region Nested Types

		/// <summary>
		/// A module dependency whose target guid is in the known-module set is excluded from the
		/// analyzer's results.
		/// </summary>
		class ModuleDependency : KBObjectDependency
		{
			private Guid ModuleGuid
			{
				get;
				set;
			}

			public ModuleDependency(Guid id, params KeyValuePair<string, string>[] properties)
				:
				base(DependencyType.Module.ToString(), id.ToString(), properties)
			{
				this.ModuleGuid = id;
			}

			public override bool Exclude
			{
				// The result depends on shared state, so it changes with which modules
				// GetDependencies has enumerated since the last Reset.
				get { return ModuleDependenciesManager.Single.IsKnownModule(this.ModuleGuid); }
			}
		}

		/// <summary>
		/// A single static instance holds the known module guids for the whole process, until Reset
		/// clears them.
		/// </summary>
		class ModuleDependenciesManager
		{
			#region Properties

			public static readonly ModuleDependenciesManager Single = new ModuleDependenciesManager();

			#endregion


			#region Methods

			public void Reset()
			{
				KnownModules.Clear();
			}

			public void AddKnownModule(Module module)
			{
				if (!this.KnownModules.Contains(module.Guid))
				{
					this.KnownModules.Add(module.Guid);
				}
			}

			public bool IsKnownModule(Guid id)
			{
				return KnownModules.Contains(id);
			}

			#endregion

			private HashSet<Guid> KnownModules = new HashSet<Guid>();
		}

		#endregion
	}
}

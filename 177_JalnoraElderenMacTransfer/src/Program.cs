/*
 * Command-line entry point that parses an action name and its options, talks to a remote Mac
 * through one shared Transfer object, and builds, runs or tests an Xcode project copied there, or
 * lists its simulators. Main picks a parser per action and builds MacArguments, which lazily
 * creates the static Transfer. It also builds ProjectArguments, which derives remote and local
 * paths from the knowledge base, environment and object names, and wraps both in one of the action
 * argument classes. Build actions go through CopyAndCompile: it validates Xcode and SDKs, copies
 * module libraries and the project, then cleans, compiles, archives or packages per platform.
 * Failures come back as false or null, or as exceptions that Main catches, and Main closes the
 * Transfer in its finally block whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.MacTransfer
{
	public class Program
	{
		/// <summary>
		/// The one Transfer for the process: MacArguments' constructor resets it to null, and its
		/// Transfer getter recreates it on first use, so every argument object sees the same
		/// instance.
		/// </summary>
		internal static Transfer _transfer;
		/// <summary>
		/// Supplies user settings with a default value, such as EncryptedPassword and
		/// ProjectsRemotePath read below.
		/// </summary>
		internal static MacTransferConfigurationHelper SharedConfigurationHelper = new MacTransferConfigurationHelper();

		/// <summary>
		/// Connection details for the Mac. Copies of this struct carry the same host, user and
		/// password, but the Transfer they expose is always the static Program._transfer, not a
		/// per-copy instance.
		/// </summary>
		internal struct MacArguments
		{
			private readonly string Host;
			private readonly string User;
			private readonly string Password;
			internal readonly string XcodeVersion;

			public MacArguments(string host, string user, string password, string xcodeVersion)
			{
				Host = host;
				User = user;
				// With the EncryptedPassword setting on (its default is true), the password
				// argument goes through Decrypt64 before it is stored; with the setting off, the
				// value is stored as given.
				if (SharedConfigurationHelper.GetUserSettingWithDefaultValue("EncryptedPassword", true))
					Password = Jalnora.Common.Security.Cryptography.Crypto.Decrypt64(password);
				else
					Password = password;

				XcodeVersion = xcodeVersion;

				// Discards any earlier Transfer so that the next Transfer access builds one from
				// these credentials; constructing another MacArguments therefore replaces the
				// shared object for all callers.
				_transfer = null;
			}

			public Transfer Transfer
			{
				get
				{
					// On the first access after construction this calls CreateTransfer with the
					// stored host, user and password; later accesses return that same object until
					// another MacArguments is constructed.
					if (Program.Transfer == null)
					{
						CreateTransfer(Host, User, Password);
					}
					return Program.Transfer;
				}
			}
		}

		/// <summary>
		/// Names and paths for one project, local and remote. ModelPath must be set with
		/// SetModelPath before MobilePath or anything built on it is read, because Path.Combine
		/// throws on a null segment.
		/// </summary>
		internal class ProjectArguments
		{
			public readonly string ProjectName;
			public readonly string RemoteProjectPath;
			public bool HasPods;
			public string ModelPath;
			public readonly string MainName;

			public void SetHasPods(bool hasPods = true)
			{
				HasPods = hasPods;
			}
			/// <summary>
			/// Queries the remote Podfile only while HasPods is false or when force is set; once a
			/// check finds it, later calls return the cached true without touching the Mac.
			/// </summary>
			internal bool CheckHasPods(bool force = false)
			{
				if (HasPods == false || force)
				{
					HasPods = Program.Transfer.TestFileExistance(RemotePodFilePath);
				}
				return HasPods;
			}

			public void SetModelPath(string modelPath)
			{
				ModelPath = modelPath;
			}
			public ProjectArguments(string kbName, string environmentName, string kbObject, string macProjectPath, Transfer transfer = null)
			{
				// Example: kbObject "Sales.Orders.Main" gives ProjectName "Sales_Orders_Main" and
				// MainName "Main"; with no dot, both are the whole string.
				ProjectName = kbObject.Replace(".", "_");

				int iLast = kbObject.LastIndexOf('.');
				MainName = (iLast == -1) ? kbObject : kbObject.Substring(iLast + 1);

				string projectsPath = macProjectPath;
				if (string.IsNullOrEmpty(projectsPath))
				{
					// A null or empty macProjectPath falls back to the ProjectsRemotePath setting,
					// whose default is ~, Documents and Projects joined with the Mac path
					// delimiter.
					projectsPath = SharedConfigurationHelper.GetUserSettingWithDefaultValue("ProjectsRemotePath", $"~{Transfer.OSX_PATH_DELIMITER}Documents{Transfer.OSX_PATH_DELIMITER}Projects");
				}
				// ReplaceHomePath receives the path by reference, so whatever it rewrites is what
				// goes into RemoteProjectPath; without a Transfer, the path stays as configured.
				if (transfer != null)
					transfer.ReplaceHomePath(ref projectsPath);

				// A leading dot is replaced with the word dot, so ".env" becomes "dotenv". An
				// empty name skips the check because of the Length test, but a null name would
				// throw here.
				if (environmentName.Length > 0 && environmentName[0] == '.')
					environmentName = "dot" + environmentName.Substring(1);

				// Layout is projectsPath, kbName, environmentName, ProjectName joined by the Mac
				// delimiter, e.g. ~/Documents/Projects/KB1/dotenv/Sales_Orders_Main when the
				// delimiter is /.
				RemoteProjectPath = projectsPath + Transfer.OSX_PATH_DELIMITER + kbName + Transfer.OSX_PATH_DELIMITER + environmentName + Transfer.OSX_PATH_DELIMITER + ProjectName;
			}

			/// <summary>
			/// Null when no Podfile has been found, so callers can tell a plain project from a
			/// workspace build; the workspace and the project both use ProjectName.
			/// </summary>
			public string WorkspaceName => HasPods ? ProjectName : null;

			public string MobilePath => Path.Combine(ModelPath, "mobile", "iOS");

			public string LocalIPAPath => Path.Combine(MobilePath, LocalIPAName);

			/// <summary>
			/// The remote archive is named after MainName while the local copy uses ProjectName:
			/// for the example above, Main.ipa on the Mac and Sales_Orders_Main.ipa under
			/// MobilePath.
			/// </summary>
			public string RemoteIPAName => Path.ChangeExtension(MainName, "ipa");
			public string LocalIPAName => Path.ChangeExtension(ProjectName, "ipa");

			public string LocalProjectPath => Path.Combine(MobilePath, ProjectName, "iOS", "Elderen");

			public string ModulePath => Path.Combine(MobilePath, "modules");

			public string SchemeName => Transfer.GetApplicationSchemeName(MainName);

			internal string ProjectFileName => ProjectName + ".xcodeproj";

			internal string WorkspaceFileName => ProjectName + ".xcworkspace";

			internal string RemoteProjectFullPath => RemoteProjectPath + Transfer.OSX_PATH_DELIMITER + ProjectFileName;

			internal string RemoteWorkspaceFullPath => MacPathHelper.Combine(RemoteProjectPath, WorkspaceFileName);

			internal string RemotePodFilePath => RemoteProjectPath + Transfer.OSX_PATH_DELIMITER + "Podfile";
		}

		/// <summary>
		/// Options shared by every action. Configuration is Release when building an IPA or a
		/// module and Debug otherwise, unless OverrideConfiguration changes it; XcodePath and
		/// CleanBuild are computed on demand.
		/// </summary>
		internal class BaseActionArguments
		{
			public readonly MacArguments MacArguments;
			public readonly ProjectArguments ProjectArguments;
			public bool Simulator;
			public readonly bool Verbose;
			public Transfer.PlatformType PlatformType;

			public readonly bool IsRebuild;
			public readonly bool IsModule;
			public readonly bool BuildIPA;
			public readonly MacTransferDistributionMethod DistributionMethod;
			public string Configuration;
			public readonly string GXVersion;

			private bool? _cleanBuild;
			private string _XcodePath;

			private const string SWIFT_PACKAGES_CACHE_DIRECTORY_NAME = "SwiftPackages";

			public BaseActionArguments(MacArguments macArguments, ProjectArguments projectArguments,
				string gxVersion,
				bool simulator = false,
				bool verbose = false,
				Transfer.PlatformType platformType = Transfer.PlatformType.iOS,
				bool isRebuild = false, bool isModule = false, bool buildIPA = false,
				MacTransferDistributionMethod distributionMethod = MacTransferDistributionMethod.Development)
			{
				MacArguments = macArguments;

				ProjectArguments = projectArguments;
				Simulator = simulator;
				Verbose = verbose;
				PlatformType = platformType;
				IsRebuild = isRebuild;
				IsModule = isModule;
				BuildIPA = buildIPA;
				DistributionMethod = distributionMethod;
				Configuration = BuildIPA || IsModule ? "Release" : "Debug";
				GXVersion = gxVersion;
			}

			/// <summary>
			/// True for AppStore and Enterprise distribution; together with BuildIPA, it forces a
			/// clean build in CleanBuild.
			/// </summary>
			public bool ForAppStore
			{
				get { return DistributionMethod == MacTransferDistributionMethod.AppStore || DistributionMethod == MacTransferDistributionMethod.Enterprise; }
			}

			/// <summary>
			/// Copy constructor that takes everything from fromBaseAction but recomputes
			/// Configuration from BuildIPA and IsModule. It does not carry over the clean-build
			/// override or the cached Xcode path, so overrides made on the source are lost and
			/// validation runs again.
			/// </summary>
			public BaseActionArguments(BaseActionArguments fromBaseAction, Transfer.PlatformType? overridePlatformType = null, bool? overrideIsSimulator = null)
			{
				MacArguments = fromBaseAction.MacArguments;
				ProjectArguments = fromBaseAction.ProjectArguments;

				Verbose = fromBaseAction.Verbose;
				IsRebuild = fromBaseAction.IsRebuild;
				IsModule = fromBaseAction.IsModule;
				BuildIPA = fromBaseAction.BuildIPA;
				DistributionMethod = fromBaseAction.DistributionMethod;
				Configuration = BuildIPA || IsModule ? "Release" : "Debug";
				GXVersion = fromBaseAction.GXVersion;

				// A null override keeps the source's value; a supplied value wins even when it is
				// false.
				Simulator = overrideIsSimulator ?? fromBaseAction.Simulator;
				PlatformType = overridePlatformType ?? fromBaseAction.PlatformType;
			}

			public void OverrideConfiguration(string configuration)
			{
				Configuration = configuration;
			}
			public void OverrideCleanBuild(bool? cleanBuild)
			{
				_cleanBuild = cleanBuild;
			}

			public bool CleanBuild
			{
				get
				{
					// An explicit override, including false, wins. Otherwise && binds tighter than
					// ||, so the default is true for a rebuild, for an App Store or Enterprise IPA
					// build, or for a module build, and false for a plain Development debug build.
					return _cleanBuild ?? ((IsRebuild || BuildIPA && ForAppStore || IsModule) ? true : false);
				}
			}

			public string XcodePath
			{
				get
				{
					// The path is cached only when validation succeeds. A failed validation
					// returns null and runs again on the next access, printing its error again.
					if (_XcodePath == null)
						_XcodePath = GetValidatedXCodePath(MacArguments.Transfer, PlatformType, MacArguments.XcodeVersion);
					return _XcodePath;
				}
			}

			internal string SwiftPackagesCachePath
			{
				get
				{
					// Passing createAndTouch as true means reading this property may create the
					// remote library folder; a null remote path makes both this property and
					// XcodeToolPackagePath null.
					string librariesRemotePath = MacArguments.Transfer.GetLibraryRemotePath(GXVersion, true);

					if (librariesRemotePath == null)
						return null;

					return Path.Combine(librariesRemotePath, SWIFT_PACKAGES_CACHE_DIRECTORY_NAME);
				}
			}

			internal string XcodeToolPackagePath
			{
				get
				{
					string xcodeToolRemotePath = SwiftPackagesCachePath;
					if (string.IsNullOrEmpty(xcodeToolRemotePath))
						return null;

					// Example: a cache path P yields P, checkouts, GXXcodeTools joined with the
					// Mac delimiter.
					return xcodeToolRemotePath + Transfer.OSX_PATH_DELIMITER + "checkouts" +
						Transfer.OSX_PATH_DELIMITER + "GXXcodeTools";
				}
			}

			internal string ProductsBuildPath
			{
				get
				{
					// Reading this property triggers XcodePath validation first, because the
					// symroot lookup needs the chosen Xcode path.
					return MacArguments.Transfer.GetSymRootForProject(ProjectArguments, XcodePath);
				}
			}
		}

		/// <summary>
		/// Identifies a target device either by ID or by a Name plus OS pair.
		/// </summary>
		internal struct DeviceArguments
		{
			public readonly string ID;
			public readonly string Name;
			public readonly string OS;

			public DeviceArguments(string deviceID, string deviceName = null, string deviceOS = null)
			{
				ID = deviceID;
				Name = deviceName;
				OS = deviceOS;
			}

			/// <summary>
			/// True when ID is blank and the Name and OS pair is incomplete; an ID alone, or a Name
			/// together with an OS, is enough. Whitespace-only values count as blank.
			/// </summary>
			public bool TestDeviceNotSpecified => string.IsNullOrWhiteSpace(ID) && (string.IsNullOrWhiteSpace(Name) || string.IsNullOrWhiteSpace(OS));
		}

		/// <summary>
		/// Adds the module package name needed for module builds. ShallowCopy lets CopyAndCompile
		/// make one copy per platform and change its PlatformType without touching the original.
		/// </summary>
		internal class CompileActionArguments : BaseActionArguments
		{
			public readonly string ModulePackageName;

			public CompileActionArguments(MacArguments macArguments, ProjectArguments projectArguments, string modulePackageName,
				bool simulator = false,
				bool verbose = false,
				Transfer.PlatformType platformType = Transfer.PlatformType.iOS,
				bool isRebuild = false,
				bool isModule = false,
				bool buildIPA = false,
				MacTransferDistributionMethod distributionMethod = MacTransferDistributionMethod.Development,
				string gxVersion = null) :
				base(macArguments, projectArguments, gxVersion, simulator, verbose, platformType, isRebuild, isModule, buildIPA, distributionMethod)
			{
				ModulePackageName = modulePackageName;
			}

			public CompileActionArguments(MacArguments macArguments, ProjectArguments projectArguments, string modulePackageName, string gxVersion) :
				base(macArguments, projectArguments, gxVersion)
			{
				ModulePackageName = modulePackageName;
			}

			public CompileActionArguments ShallowCopy()
			{
				// MemberwiseClone copies every field, including the private clean-build override
				// and the cached Xcode path. ProjectArguments is shared by reference, while the
				// MacArguments struct is copied by value.
				return (this.MemberwiseClone() as CompileActionArguments);
			}

		}

		/// <summary>
		/// Arguments for copying a project and building it for one or more platforms. The base
		/// PlatformType is always iOS here; the real per-platform values live in PlatformTypes and
		/// are applied to shallow copies during the build.
		/// </summary>
		internal class CopyProjectActionArguments : CompileActionArguments
		{
			public readonly IEnumerable<Transfer.PlatformType> PlatformTypes;

			public readonly bool HasWatchOSApp;

			public CopyProjectActionArguments(MacArguments macArguments, ProjectArguments projectArguments, string modulePackageName,
				IEnumerable<Transfer.PlatformType> platformTypes,
				bool hasWatchOSApp,
				string gxVersion,
				bool simulator = false,
				bool verbose = false,
				bool isRebuild = false, bool isModule = false, bool buildIPA = false,
				MacTransferDistributionMethod distributionMethod = MacTransferDistributionMethod.Development) :
				base(macArguments, projectArguments, modulePackageName, simulator, verbose, Transfer.PlatformType.iOS, isRebuild, isModule, buildIPA, distributionMethod, gxVersion)
			{
				PlatformTypes = platformTypes;
				HasWatchOSApp = hasWatchOSApp;
			}

			/// <summary>
			/// Single-platform form: wraps platformType in a one-element array and forwards it, so
			/// a BuildApp request for one platform still goes through the list-based path.
			/// </summary>
			public CopyProjectActionArguments(MacArguments macArguments, ProjectArguments projectArguments, string modulePackageName,
				bool hasWatchOSApp,
				string gxVersion,
				bool simulator = false,
				bool verbose = false,
				Transfer.PlatformType platformType = Transfer.PlatformType.iOS,
				bool isRebuild = false, bool isModule = false, bool buildIPA = false,
				MacTransferDistributionMethod distributionMethod = MacTransferDistributionMethod.Development) :
				this(macArguments, projectArguments, modulePackageName, new[] { platformType }, hasWatchOSApp, gxVersion, simulator, verbose, isRebuild, isModule, buildIPA, distributionMethod)
			{
			}

			public string GetLibraryRemotePath(bool createAndTouch)
			{
				// Same remote library lookup that CopyAndCompile uses, keyed by GXVersion;
				// createAndTouch is passed straight through.
				return MacArguments.Transfer.GetLibraryRemotePath(GXVersion, createAndTouch);
			}
		}

		/// <summary>
		/// Arguments for building a module for several platforms; BuildModule archives each
		/// platform for device and simulator before creating an XCFramework.
		/// </summary>
		internal class BuildModuleActionArguments : CompileActionArguments
		{
			public IEnumerable<Transfer.PlatformType> PlatformTypes;

			public BuildModuleActionArguments(MacArguments macArguments, ProjectArguments projectArguments, string modulePackageName,
				bool simulator, bool verbose, Transfer.PlatformType platformType,
				bool isRebuild, bool isModule, bool buildIPA,
				MacTransferDistributionMethod distributionMethod,
				IEnumerable<Transfer.PlatformType> platformTypes,
				string gxVersion) :
				base(macArguments, projectArguments, modulePackageName, simulator, verbose, platformType, isRebuild, isModule, buildIPA, distributionMethod, gxVersion)
			{
				PlatformTypes = platformTypes;
			}

			/// <summary>
			/// Rebuilds from an existing compile argument set field by field. Configuration is
			/// recomputed, and any clean-build override or cached Xcode path on compileArgs is not
			/// carried over.
			/// </summary>
			public BuildModuleActionArguments(CompileActionArguments compileArgs, IEnumerable<Transfer.PlatformType> platformTypes) :
				this(compileArgs.MacArguments, compileArgs.ProjectArguments, compileArgs.ModulePackageName, compileArgs.Simulator, compileArgs.Verbose, compileArgs.PlatformType, compileArgs.IsRebuild, compileArgs.IsModule, compileArgs.BuildIPA, compileArgs.DistributionMethod, platformTypes, compileArgs.GXVersion)
			{ }

			public BuildModuleActionArguments(MacArguments macArguments, ProjectArguments projectArguments, string modulePackageName,
				IEnumerable<Transfer.PlatformType> platformTypes, string gxVersion
				) :
				base(macArguments, projectArguments, modulePackageName, gxVersion)
			{
				PlatformTypes = platformTypes;
			}

			/// <summary>
			/// Depends on the current PlatformType, so it differs between the per-platform shallow
			/// copies made in BuildModule.
			/// </summary>
			public string ModuleSchemeName => Transfer.GetModuleSchemeName(ModulePackageName, PlatformType);

			public BuildModuleActionArguments ShallowCopy()
			{
				return (this.MemberwiseClone() as BuildModuleActionArguments);
			}
		}

		/// <summary>
		/// Arguments for running the app. The device is given only by identifier, which
		/// ExecuteDevice checks against reserved words and GUID syntax.
		/// </summary>
		internal class ExecuteActionArguments : BaseActionArguments
		{
			public readonly DeviceArguments DeviceArguments;
			public readonly string BundleID;

			public readonly bool ExecuteWatchOSApp;

			public ExecuteActionArguments(MacArguments macArguments, ProjectArguments projectArguments,
				bool simulator, bool verbose, Transfer.PlatformType platformType,
				bool isRebuild, bool isModule, bool buildIPA,
				MacTransferDistributionMethod distributionMethod,
				bool executeWatchOSApp,
				string deviceIdentifier, string bundleIDentifier, string gxVersion) :
				base(macArguments, projectArguments, gxVersion, simulator, verbose, platformType, isRebuild, isModule, buildIPA, distributionMethod)
			{
				DeviceArguments = new DeviceArguments(deviceIdentifier);
				BundleID = bundleIDentifier;
				ExecuteWatchOSApp = executeWatchOSApp;
			}

			/// <summary>
			/// Form used by Main: verbose is false and the rebuild, module, IPA and distribution
			/// options keep their defaults, so Configuration starts as Debug.
			/// </summary>
			public ExecuteActionArguments(MacArguments macArguments, ProjectArguments projectArguments, bool simulator, Transfer.PlatformType platformType, bool executeWatchOSApp,
				string deviceIdentifier, string bundleIDentifier, string gxVersion) :
				base(macArguments, projectArguments, gxVersion, simulator, false, platformType)
			{
				DeviceArguments = new DeviceArguments(deviceIdentifier);
				BundleID = bundleIDentifier;
				ExecuteWatchOSApp = executeWatchOSApp;
			}
		}

		/// <summary>
		/// Arguments for running tests on a device given by ID or by Name and OS; test names are
		/// converted once, at construction.
		/// </summary>
		internal class TestActionArguments : BaseActionArguments
		{
			public readonly DeviceArguments DeviceArguments;
			public readonly string OutputFilePath;
			public string TestPostProcessor;
			public readonly IEnumerable<string> TestNames;

			public TestActionArguments(MacArguments macArguments, ProjectArguments projectArguments,
				bool simulator, Transfer.PlatformType platformType,
				bool buildIPA, DeviceArguments deviceArguments,
				IEnumerable<string> testNames,
				string gxVersion,
				string outputFilePath = null,
				string testPostProcessor = null) :
					base(macArguments, projectArguments, gxVersion, simulator: simulator, platformType: platformType, buildIPA: buildIPA)
			{
				DeviceArguments = deviceArguments;
				OutputFilePath = outputFilePath;
				TestPostProcessor = testPostProcessor;
				TestNames = TransformTestNames(testNames);
			}

			public TestActionArguments(MacArguments macArguments, ProjectArguments projectArguments,
				bool simulator, bool verbose, Transfer.PlatformType platformType,
				bool isRebuild, bool isModule, bool buildIPA,
				MacTransferDistributionMethod distributionMethod,
				DeviceArguments deviceArguments,
				IEnumerable<string> testNames,
				string gxVersion,
				string outputFilePath = null,
				string testPostProcessor = null) :
				base(macArguments, projectArguments, gxVersion, simulator, verbose, platformType, isRebuild, isModule, buildIPA, distributionMethod)
			{
				DeviceArguments = deviceArguments;
				OutputFilePath = outputFilePath;
				TestPostProcessor = testPostProcessor;
				TestNames = TransformTestNames(testNames);
			}

			public void SetTestPostProcessor(string testPostProcessor)
			{
				TestPostProcessor = testPostProcessor;
			}

			static IEnumerable<string> TransformTestNames(IEnumerable<string> testNames)
			{
				// Null stays null, meaning no test filter. Otherwise each name is mapped through
				// FORMAT_OBJECT_FILENAME lazily, on each enumeration of TestNames.
				return testNames != null ? testNames.Select(IOSCommonHelpers.FORMAT_OBJECT_FILENAME) : null;
			}
		}

		/// <summary>
		/// Read-only view of the shared Transfer; it is null until a MacArguments Transfer property
		/// is first read.
		/// </summary>
		public static Transfer Transfer => _transfer;

		/// <summary>
		/// Process exit codes: GENERIC_ERROR comes only from CopyAndCompile when Xcode validation
		/// fails, and every other failure yields ERROR.
		/// </summary>
		private const int OK = 0;
		private const int ERROR = 1;
		private const int GENERIC_ERROR = 2;

		private static
			void CreateTransfer(string host, string user, string password)
		{
			_transfer = new Transfer(host, user, password);
		}

		/// <summary>
		/// The action name is args[0], parsed case-insensitively; the whole args array, action
		/// included, goes to the chosen parser.
		/// </summary>
		static int Main(string[] args)
		{
			Console.OutputEncoding = Encoding.UTF8;

			// No arguments, or an unknown action, prints the valid action names and exits with
			// ERROR before any Transfer is created.
			if (args.Length == 0 || !Enum.TryParse(args[0], true, out MacTransferAction actionType))
			{
				Console.WriteLine("Valid commands are: " + string.Join(", ", Enum.GetNames(typeof(MacTransferAction))));
				return ERROR;
			}

			MacTransferBaseCommonCommandLineParser commandLineParser = null;
			switch (actionType)
			{
				case MacTransferAction.BuildApp:
					commandLineParser = new MacTransferBuildAppCommandLineParser();
					break;
				case MacTransferAction.BuildModule:
					commandLineParser = new MacTransferBuildModuleCommandLineParser();
					break;
				case MacTransferAction.Execute:
					commandLineParser = new MacTransferExecuteCommandLineParser();
					break;
				case MacTransferAction.Test:
					commandLineParser = new MacTransferTestCommandLineParser();
					break;
				case MacTransferAction.List:
					commandLineParser = new MacTransferListCommandLineParser();
					break;
			}

			try
			{
				// A UsageException is turned into the parser's usage text, which includes the
				// exception message, and exit code ERROR.
				commandLineParser.Parse(args);
			}
			catch (CommandLineParser.UsageException ex)
			{
				Console.WriteLine(commandLineParser.GetUsage(ex.Message));
				return ERROR;
			}

			// The resolver is hooked before MacArguments and Transfer are created, so any later
			// load of a missing assembly goes through CurrentDomain_AssemblyResolve.
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
			global::Elderen.Win.UserInterface.InfoHelper.SetAssemblyInfo();
			Common.ProductVersionHelper.Info.ConfigFileName = "mactransfer.exe.config";

			// Creating MacArguments decrypts the password if configured and resets the shared
			// Transfer. Reading its Transfer property then creates the Transfer object; Connect is
			// called separately below.
			MacArguments machineArguments = new MacArguments(
				commandLineParser.Host, commandLineParser.User, commandLineParser.Password, commandLineParser.XcodeVersion);

			Transfer transfer = machineArguments.Transfer;

			try
			{
				// Listing needs Xcode but no project. It connects, validates Xcode with no
				// platform SDK checks, and prints one comma-separated line per simulator.
				// Returning from inside try still runs the finally block.
				if (actionType == MacTransferAction.List)
				{
					var listCommandLineParser = (MacTransferListCommandLineParser)commandLineParser;

					transfer.Connect();
					string savedPath = GetValidatedXCodePath(transfer, Enumerable.Empty<Transfer.PlatformType>(), machineArguments.XcodeVersion);
					if (savedPath == null)
						return ERROR;

					List<Transfer.SimulatorInfo> simulators = transfer.GetSimulatorsInfo(savedPath, null, listCommandLineParser.StrictMatch, listCommandLineParser.StrictMatch);
					if (simulators == null)
						return ERROR;
					foreach (Transfer.SimulatorInfo simulatorInfo in simulators)
					{
						// The fields are OS, OS version, name and GUID, each escaped so that
						// embedded commas do not break the columns.
						Console.Out.WriteLine(Escape(simulatorInfo.OS) + "," + Escape(simulatorInfo.OSVersion) + "," + Escape(simulatorInfo.Name) + "," + Escape(simulatorInfo.Guid));
					}
					return OK;
				}

				// For Execute with one of the reserved device identifiers, no connection is opened
				// and no connecting message is printed, because ExecuteDevice handles those words
				// without using the Mac.
				var connectionHideTransferOutput = true;
				if (actionType == MacTransferAction.Execute)
				{
					var executeCommandLineParser = (MacTransferExecuteCommandLineParser)commandLineParser;
					switch (executeCommandLineParser.DeviceIdentifier)
					{
						case "KBN":
						case "ConnWin":
						case "BuildIPA":
						case "BuildDist":
							connectionHideTransferOutput = false;
							break;
					}
				}

				if (connectionHideTransferOutput)
				{
					Console.Out.WriteLine(Messages.FormatConnectingTo(transfer.Host));
					transfer.Connect();
				}

				// Every remaining action uses a parser derived from this common type, which
				// supplies the knowledge base, environment, object and projects path.
				var buildExecuteTestCommonCommandLineParser = (MacTransferBuildExecuteTestCommonCommandLineParser)commandLineParser;

				var projectArguments = new ProjectArguments(
					buildExecuteTestCommonCommandLineParser.KnowledgeBase,
					buildExecuteTestCommonCommandLineParser.Environment,
					buildExecuteTestCommonCommandLineParser.KBObject,
					buildExecuteTestCommonCommandLineParser.ProjectsPath,
					transfer);
				// The verbose flag for builds comes from a hidden feature flag rather than from
				// the command line.
				if (actionType == MacTransferAction.BuildApp || actionType == MacTransferAction.BuildModule)
				{
					bool verbose = Common.Helpers.IO.HiddenFeatureFlag.MacTransferVerbose;

					projectArguments.SetModelPath(((MacTransferBuildExecuteCommonCommandLineParser)commandLineParser).ModelPath);
					if (actionType == MacTransferAction.BuildModule)
					{
						var btnCommandLineParser = (MacTransferBuildModuleCommandLineParser)commandLineParser;

						// Module builds target Transfer.ModuleValidPlatformTypes with no watchOS
						// app. They are always marked as modules with AdHoc distribution, so they
						// build in Release with a clean build.
						return CopyAndCompile(new CopyProjectActionArguments(machineArguments,
							projectArguments, btnCommandLineParser.ModulePackageName,
							Transfer.ModuleValidPlatformTypes,
							hasWatchOSApp: false,
							gxVersion: btnCommandLineParser.GXVersion,
							verbose: verbose, isRebuild: btnCommandLineParser.Rebuild, isModule: true, distributionMethod: MacTransferDistributionMethod.AdHoc));
					}
					else
					{
						var btnCommandLineParser = (MacTransferBuildAppCommandLineParser)commandLineParser;

						// App builds pass the parser's single platform, which
						// CopyProjectActionArguments wraps in a one-element list.
						return CopyAndCompile(new CopyProjectActionArguments(machineArguments, projectArguments,
							modulePackageName: null, hasWatchOSApp: btnCommandLineParser.HasWatchOSApp, btnCommandLineParser.GXVersion, btnCommandLineParser.Simulator,
							verbose: verbose, platformType: btnCommandLineParser.PlatformType, btnCommandLineParser.Rebuild, buildIPA: btnCommandLineParser.BuildIPA,
							distributionMethod: btnCommandLineParser.BuildIPAMethod));
					}
				}
				else
				{
					if (actionType == MacTransferAction.Execute)
					{
						var btnCommandLineParser = (MacTransferExecuteCommandLineParser)commandLineParser;

						projectArguments.SetModelPath(btnCommandLineParser.ModelPath);

						var executeActionArguments = new ExecuteActionArguments(machineArguments, projectArguments,
							btnCommandLineParser.Simulator, btnCommandLineParser.PlatformType, btnCommandLineParser.ExecuteWatchOSApp,
							btnCommandLineParser.DeviceIdentifier, btnCommandLineParser.BundleIdentifier, btnCommandLineParser.GXVersion);

						executeActionArguments.ProjectArguments.SetModelPath(btnCommandLineParser.ModelPath);

						if (!ExecuteDevice(executeActionArguments))
						{
							return ERROR;
						}
					}
					else if (actionType == MacTransferAction.Test)
					{
						var btnCommandLineParser = (MacTransferTestCommandLineParser)commandLineParser;

						// Split on ',' with no trimming, so "A, B" yields "A" and " B"; an empty
						// or missing value gives null.
						string[] testNames = string.IsNullOrEmpty(btnCommandLineParser.TestNames) ? null : btnCommandLineParser.TestNames.Split(new[] { ',' });
						var deviceArguments = new DeviceArguments(btnCommandLineParser.DeviceIdentifier, btnCommandLineParser.DeviceName, btnCommandLineParser.DeviceOS);
						if (!Test(new TestActionArguments(machineArguments, projectArguments,
							btnCommandLineParser.Simulator, btnCommandLineParser.PlatformType, btnCommandLineParser.BuildIPA,
							deviceArguments, testNames, btnCommandLineParser.GXVersion,
							btnCommandLineParser.OutputFilePath)))
						{
							return ERROR;
						}
					}
					else
					{
						Console.Error.WriteLine(Messages.UnknownAction);
						return ERROR;
					}
				}
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				return ERROR;
			}
			finally
			{
				// Close runs after every outcome inside the try, including early returns and
				// caught exceptions.
				if (transfer != null)
				{
					transfer.Close();
				}
			}

			// Reached only by successful Execute and Test actions; build actions return
			// CopyAndCompile's code directly.
			return OK;
		}

		/// <summary>
		/// Escapes text for the simulator listing. # is doubled first and then commas become #c, so
		/// "A,B#1" becomes "A#cB##1". Doing # first keeps the # introduced by #c from being
		/// doubled, so the text can be unescaped unambiguously.
		/// </summary>
		private static string Escape(string s)
		{
			return s.Replace("#", "##").Replace(",", "#c");
		}

		/// <summary>
		/// Handles reserved device words locally, rejects any other non-GUID identifier, and
		/// otherwise runs the app in Debug. An empty identifier skips both checks and goes straight
		/// to Execute.
		/// </summary>
		private static bool ExecuteDevice(ExecuteActionArguments arguments)
		{
			string deviceID = arguments.DeviceArguments.ID;
			// Check for internal device IDs
			if (!string.IsNullOrEmpty(deviceID))
			{
				switch (deviceID)
				{
					case "ConnWin": // Opens IPA with its associated application
						{
							string ipaFile = arguments.ProjectArguments.LocalIPAPath;
							Console.Out.WriteLine(Messages.OpeningIPA);
							Console.Out.WriteLine(ipaFile);
							System.Diagnostics.Process.Start(ipaFile);
							return true;
						}
					case "BuildIPA":
					case "BuildDist":
						{
							Console.Out.WriteLine(Messages.NothingToDo);
							return true;
						}
					case "KBN":
						{
							Console.Error.WriteLine(Messages.KbnExecuteNotImplementedHere);
							return false;
						}
				}

				// After the reserved words, a non-empty identifier must parse as a GUID; the
				// parsed value itself is discarded.
				if (!Guid.TryParse(deviceID, out _))
				{
					Console.Error.WriteLine(Messages.FormatUnknownDevice(deviceID));
					return false;
				}
			}

			// Execution always uses the Debug configuration, whatever the base constructor chose.
			arguments.OverrideConfiguration("Debug");

			if (Execute(arguments))
				return true;

			return false;
		}

		private static string GetValidatedXCodePath(Transfer transfer, Transfer.PlatformType platformType, string requiredXcodeVersion)
		{
			return GetValidatedXCodePath(transfer, new[] { platformType }, requiredXcodeVersion);
		}

		private static string GetValidatedXCodePath(Transfer transfer, string requiredXcodeVersion)
		{
			return GetValidatedXCodePath(transfer, Enumerable.Empty<Transfer.PlatformType>(), requiredXcodeVersion);
		}

		/// <summary>
		/// Asks the Mac for an Xcode that meets the configured minimum, supported and Swift
		/// versions, plus the requested version when one is given. It then checks that Xcode's
		/// first-launch status and the required SDK for each platform. Returns the Xcode path, or
		/// null after printing the reason.
		/// </summary>
		private static string GetValidatedXCodePath(Transfer transfer, IEnumerable<Transfer.PlatformType> platformTypes, string requiredXcodeVersion)
		{
			string minRequiredXcodeVersion = MacTransferConfigurationHelper.XCODE_MIN_REQUIRED_VERSION;
			string xcodeVersionStr = MacTransferConfigurationHelper.XCODE_Supported;
			string xcodeSwiftVersionStr = MacTransferConfigurationHelper.SWIFT_Version;

			string ret = transfer.GetXCodePath(minRequiredXcodeVersion, xcodeVersionStr, xcodeSwiftVersionStr, requiredXcodeVersion);
			if (ret == null)
			{
				// The error message depends on which constraint applied: an explicitly requested
				// version, configured versions without Swift, or versions with Swift.
				if (requiredXcodeVersion != null)
				{
					Console.Error.WriteLine(Messages.FormatXcodeNotFoundSpecificVersion(minRequiredXcodeVersion));
				}
				else if (xcodeSwiftVersionStr == null)
				{
					Console.Error.WriteLine(Messages.FormatXcodeNotFoundVersion(minRequiredXcodeVersion, xcodeVersionStr));
				}
				else
				{
					Console.Error.WriteLine(Messages.FormatXcodeNotFoundVersionSwift(minRequiredXcodeVersion, xcodeVersionStr, xcodeSwiftVersionStr));
				}
				return null;
			}
			// A found Xcode still fails validation if its first-launch check does not pass; no
			// extra message is printed here.
			if (!transfer.CheckXcodeFirstLaunchStatus(ret))
				return null;

			// An empty platform list, as used for List, skips the SDK checks; the first platform
			// whose SDK check fails stops the loop.
			foreach (Transfer.PlatformType platformType in platformTypes)
			{
				string sdkVersionStr = MacTransferConfigurationHelper.SDK_Required(platformType);
				string sdkSupportedVersionString = MacTransferConfigurationHelper.SDK_Supported(platformType);
				if (!transfer.CheckSDKVersion(platformType, sdkVersionStr, sdkSupportedVersionString, ret, out _))
				{
					Console.Error.WriteLine(Messages.FormatSdkNotFound(sdkVersionStr, sdkSupportedVersionString));
					return null;
				}
			}
			return ret;
		}

		/// <returns>
		/// 0 - OK
		/// 1 - Error
		/// 2 - Generic Error
		/// </returns>
		private static int CopyAndCompile(CopyProjectActionArguments arguments)
		{
			// Order matters: Xcode and SDKs are validated, libraries are copied for every
			// platform, the project is synchronized, and only then does the build start. Any
			// failure returns at once without running later steps.
			Transfer transfer = arguments.MacArguments.Transfer;
			IEnumerable<Transfer.PlatformType> platformTypes = arguments.PlatformTypes;
			bool hasWatchOSApp = arguments.HasWatchOSApp;

			List<Transfer.PlatformType> platformsForLibraries = new List<Transfer.PlatformType>(platformTypes);
			// An iOS app with a watchOS app also needs watchOS libraries and SDK validation. So
			// watchOS is added to the library list but not to platformTypes, which drives the IPA
			// and compile loops. Example: [iOS] with hasWatchOSApp copies libraries for iOS and
			// watchOS and builds for iOS only.
			if (hasWatchOSApp && platformTypes.Contains(Transfer.PlatformType.iOS) && !platformTypes.Contains(Transfer.PlatformType.watchOS))
			{
				platformsForLibraries.Add(Transfer.PlatformType.watchOS);
			}

			// The compilation requires a minimum Xcode version to be present
			if (GetValidatedXCodePath(transfer, platformsForLibraries, arguments.MacArguments.XcodeVersion) == null)
				return GENERIC_ERROR;

			// createAndTouch is true so that the remote library folder is prepared; null here
			// means the path could not be resolved.
			string libraryRemotePath = transfer.GetLibraryRemotePath(arguments.GXVersion, true);
			if (libraryRemotePath == null)
				return ERROR;

			string modulePath = arguments.ProjectArguments.ModulePath;
			bool verbose = arguments.Verbose;

			foreach (Transfer.PlatformType platformType in platformsForLibraries)
			{
				if (!CopyLibraries(platformType, libraryRemotePath, modulePath, transfer, verbose, true))
					return ERROR;
			}

			if (!CopyProject(arguments))
				return ERROR;

			// With more than one platform, a requested clean runs once per platform as a separate
			// step instead of inside each compile. CleanBuild is read once here, so the per-copy
			// overrides below do not change it.
			bool shouldCleanSeparately = platformTypes.Count() > 1;
			bool? cleanBuild = arguments.CleanBuild;
			if (arguments.IsModule)
			{
				// Modules use platformsForLibraries, which equals platformTypes for modules
				// because Main passes hasWatchOSApp as false for them.
				if (!BuildModule(new BuildModuleActionArguments(arguments, platformsForLibraries)))
					return ERROR;
			}
			else if (arguments.BuildIPA)
			{
				// For IPAs, each platform is cleaned just before its own IPA build when several
				// platforms are built; with one platform, no separate Clean call is made.
				bool doIndividualClean = cleanBuild == true && shouldCleanSeparately;
				foreach (Transfer.PlatformType platformType in platformTypes)
				{
					CompileActionArguments compileArgs = arguments.ShallowCopy();
					compileArgs.PlatformType = platformType;

					if (doIndividualClean && !Clean(compileArgs))
						return ERROR;
					if (!BuildIPA(compileArgs))
						return ERROR;
				}
			}
			else
			{
				// Example: two platforms with a clean build give Clean, Clean, then Compile,
				// Compile with the clean override false; one platform gives a single Compile with
				// the override true.
				bool doIndividualClean = cleanBuild == true && shouldCleanSeparately;
				if (doIndividualClean)
				{
					foreach (Transfer.PlatformType platformType in platformTypes)
					{
						CompileActionArguments compileArgs = arguments.ShallowCopy();
						compileArgs.PlatformType = platformType;
						if (!Clean(compileArgs))
							return ERROR;
					}
				}

				foreach (Transfer.PlatformType platformType in platformTypes)
				{
					CompileActionArguments compileArgs = arguments.ShallowCopy();
					compileArgs.PlatformType = platformType;
					compileArgs.OverrideCleanBuild(cleanBuild == true && !shouldCleanSeparately);
					if (!Compile(compileArgs))
						return ERROR;
				}
			}

			return OK;
		}

		/// <summary>
		/// Copies the module zips for one platform. It returns true whenever CopyModuleZips returns
		/// without throwing; an exception propagates up to Main's handler.
		/// </summary>
		private static bool CopyLibraries(Transfer.PlatformType platformType, string remoteLibraryPath, string modulePath, Transfer transfer, bool verbose, bool writeOutputMsg)
		{
			if (writeOutputMsg) Console.Out.WriteLine(Messages.FormatCopyingLibraries(remoteLibraryPath));

			transfer.CopyModuleZips(platformType, modulePath, remoteLibraryPath, verbose);
			return true;
		}

		private static bool CopyProject(CopyProjectActionArguments arguments)
		{
			Transfer transfer = arguments.MacArguments.Transfer;
			// The remote project folder is created before anything is synchronized into it.
			transfer.MakeDirectory(arguments.ProjectArguments.RemoteProjectPath);
			return transfer.Synchronize(arguments, copying: true);
		}

		private static bool Clean(BaseActionArguments arguments)
		{
			return arguments.MacArguments.Transfer.Clean(arguments);
		}

		private static bool Compile(CompileActionArguments arguments)
		{
			Console.Out.WriteLine(Messages.Compiling);
			return arguments.MacArguments.Transfer.Compile(arguments);
		}

		/// <summary>
		/// Reading XcodePath runs Xcode validation for this action's platform; a null result has
		/// already printed its reason.
		/// </summary>
		private static bool Execute(ExecuteActionArguments arguments)
		{
			Transfer transfer = arguments.MacArguments.Transfer;
			if (transfer == null)
			{
				return false;
			}

			if (arguments.XcodePath == null)
				return false;

			Console.Out.WriteLine(Messages.Executing);

			return transfer.Execute(arguments);
		}

		private static bool Test(TestActionArguments arguments)
		{
			// Xcode is validated before the device check, so a missing Xcode is reported before a
			// missing device.
			if (arguments.XcodePath == null)
				return false;

			if (arguments.DeviceArguments.TestDeviceNotSpecified)
			{
				Console.Error.WriteLine(Messages.TestDeviceNotSpecified);
				return false;
			}

			return arguments.MacArguments.Transfer.Test(arguments);
		}

		private static bool BuildIPA(CompileActionArguments arguments)
		{
			if (arguments.XcodePath == null)
				return false;

			Console.Out.WriteLine(Messages.BuildingIPA);

			// On success, only the local IPA path under MobilePath is printed.
			bool result = arguments.MacArguments.Transfer.BuildIPA(arguments);

			if (result == true)
			{
				var ipaFile = arguments.ProjectArguments.LocalIPAPath;
				Console.Out.WriteLine(ipaFile);
			}

			return result;
		}

		/// <summary>
		/// Archives each platform twice, device first and then simulator, and finally combines the
		/// archives into one XCFramework. Example: [iOS, tvOS] archives iOS device, iOS simulator,
		/// tvOS device, tvOS simulator, in that order.
		/// </summary>
		private static bool BuildModule(BuildModuleActionArguments arguments)
		{
			var platformTypes = arguments.PlatformTypes;

			Console.Out.WriteLine(Messages.BuildingModule);

			string remoteProjectPath = arguments.ProjectArguments.RemoteProjectPath;
			var transfer = arguments.MacArguments.Transfer;
			// PreBuildModule receives the remote project path by reference before any archiving
			// starts.
			transfer.PreBuildModule(ref remoteProjectPath);

			foreach ((Transfer.PlatformType platformType, bool isSimulator) in platformTypes.SelectMany(platformType => new[] { false, true }.Select(isSimulator => (platformType, isSimulator))))
			{
				// Each archive works on its own shallow copy, so the PlatformType and Simulator
				// changes never leak into arguments, which CreateXCFramework later receives
				// unchanged.
				BuildModuleActionArguments archiveArgs = arguments.ShallowCopy();
				archiveArgs.PlatformType = platformType;
				archiveArgs.Simulator = isSimulator;

				if (!transfer.ArchiveModule(archiveArgs))
					return false;
			}

			if (!transfer.CreateXCFramework(arguments))
				return false;

			return true;
		}

		/// <remarks>
		/// Necessary to distribute Transfer as a standalone command line tool
		/// </remarks>
		internal static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			// Looks for the missing assembly as a .dll in the parent of the directory that holds
			// this executable. For example, a request for "Foo.Bar, Version=..., Culture=neutral"
			// looks for Foo.Bar.dll there. Returning null leaves the load failing as it would
			// without the handler.
			var currentDirPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
			var rootDir = Directory.GetParent(currentDirPath);

			string assemblyFileName = new AssemblyName(args.Name).Name + ".dll";
			string assemblyFilePath = Path.Combine(rootDir.FullName, assemblyFileName);
			if (!File.Exists(assemblyFilePath))
				return null;

			return Assembly.LoadFrom(assemblyFilePath);
		}
	}
}

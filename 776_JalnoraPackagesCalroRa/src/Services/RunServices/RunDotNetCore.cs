/*
 * Drives the .NET (Core) build-and-run cycle on top of the MSBuild runner: it checks the installed
 * dotnet SDK, copies build templates beside the web output, publishes the app and its dependency
 * project, and starts or stops the Kestrel server. Build and publish first stop the running dotnet
 * process and rename the offline marker, then restart the app, so these calls always pair.
 * processShutDown carries state between NetAppShutDown and NetAppStart, and a restart happens only
 * after a real kill. Run launches dotnet commands and reports their exit codes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Run;
using Jalnora.Packages.CalroRa.Resources;


namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunDotNetCore : RunDotNetMsBuild
	{

		/// <summary>
		/// ASP.NET Core hosting takes the app offline while this file is present; the app is
		/// switched on and off by renaming it to and from the name with PREFIX_OFFLINE_APP in
		/// front.
		/// </summary>
		private const string OFFLINE_APP_FILE = "app_offline.htm";
		private const string PREFIX_OFFLINE_APP = "_";
		private const string NO_MANAGED_CODE = "NoManagedCode";
		private const string DOTNETCORE_BASE_PROJECT = "DotNetCoreBaseProject.targets";
		private const string KB_DIRECTORY_BUILD_PROPS = "Directory.build.props";
		private const string GX_DIRECTORY_BUILD_PROPS = "DotNetDirectory.Build.props";
		private const string BUILD_TEMPLATES_DIRECTORY = "BuildTemplates";
		private const string GX_WEB_STARTUP = "GxWebStartup";
		private const string GX_WEB_STARTUP_DIRECTORY_GUID = "{E73F5F30-1979-4AE2-8204-400788D5B7D5}";
		private const string VERBOSITY_FLAG_SHORT_FORM = "v";
		private const string VERBOSITY_FLAG = "verbosity";
		private const string REQUIRED_DOTNET_VERSION = "8";
		private const int DOTNET_WIKI_PAGE = 38605;
		private const string WATCH_OPTION = " watch run ";
		private const string GEN_STD_VERSION_XPATH = "/Project/PropertyGroup/GenStdVersion";
		private const string GX_CORS_ALLOW_ORIGIN = "GX_CORS_ALLOW_ORIGIN";
		private const string GX_FILE_SCHEMA = "gx-file://.";
		private const string VersionPattern = @"[0-9]+(?:\.[0-9]+)+";
		/// <summary>
		/// Cache for the Verbosity property; stays null until first read.
		/// </summary>
		private string VerbosityLevel;
		/// <summary>
		/// Static, so the version read from the packaged props file is shared by every instance and
		/// read at most once per process.
		/// </summary>
		private static string standardClassesVersion;
		/// <summary>
		/// Set by NetAppShutDown only when it actually killed the dotnet process; NetAppStart
		/// restarts Kestrel only in that case.
		/// </summary>
		private bool processShutDown;
		private readonly int WAIT_TIME = 1000;
		/// <summary>
		/// Maps each template file name to the name it gets in the parent folder of the web target.
		/// </summary>
		private static Dictionary<string, string> DotNetCoreProjectConfigFiles = new Dictionary<string, string> { { "DotNetCore.global.json", "global.json" },
		{ "DotNetCore.NuGet.Config", "NuGet.Config" } };

		public RunDotNetCore(GxGenerator environment) : base(environment)
		{
		}
		/// <summary>
		/// Found in MSBuildOptions as the short flag "v" first, then as "verbosity", and "q" if
		/// neither gives a value. The result is cached, so later changes to MSBuildOptions are not
		/// seen.
		/// </summary>
		public string Verbosity
		{
			get
			{
				if (VerbosityLevel == null)
				{
					VerbosityLevel = MSBuildHelper.GetMsBuildFlag(MSBuildOptions, VERBOSITY_FLAG_SHORT_FORM, string.Empty);

					if (string.IsNullOrEmpty(VerbosityLevel))
					{
						VerbosityLevel = MSBuildHelper.GetMsBuildFlag(MSBuildOptions, VERBOSITY_FLAG, string.Empty);
					}
					if (string.IsNullOrEmpty(VerbosityLevel))
					{
						VerbosityLevel = "q";
					}
				}
				return VerbosityLevel;
			}
		}
		public override string BASE_PROJECT => DOTNETCORE_BASE_PROJECT;

		public override string DOT_NET => "dotnet";

		public string GRPCUI => "grpcui";

		public override string PROJECT_TYPE_GUID => "{9A19103F-16F7-4668-BE54-9A1E7A4F7556}";

		public override GeneratorType THIS_GENERATOR => GeneratorType.Net_Core;

		/// <summary>
		/// Validation runs first, but its result is ignored here, so the base reorganization runs
		/// even if the SDK check failed and wrote an error.
		/// </summary>
		public override void BeforeReorganize(KBModel model)
		{
			ValidateDotnetVersion();
			base.BeforeReorganize(model);
		}

		/// <summary>
		/// Returning false from the version check stops the build.
		/// </summary>
		public override bool BeforeBuild(KBModel model, IObjectListCommand command)
		{
			return ValidateDotnetVersion();
		}

		/// <summary>
		/// Reports an error and returns false when dotnet cannot list SDKs or its version starts
		/// with a rejected prefix. For example "7.0.401" fails and "8.0.100" passes. An empty
		/// version string matches none of the prefixes and passes.
		/// </summary>
		private bool ValidateDotnetVersion()
		{
			IOutputService output = CommonServices.Output;

			if (!DotNetCommandLineExists())
			{
				output.AddErrorLine(Messages.FormatDotnetExeDoesNotExist(DocumentationUrl.GetLink(DOTNET_WIKI_PAGE)));
				return false;
			}
			string version = DotNetCommandLineVersion();
			if (version.StartsWith("2.") || version.StartsWith("1.") || version.StartsWith("3") || version.StartsWith("5") || version.StartsWith("6") || version.StartsWith("7"))
			{
				// dataReceived is whatever the field holds after the last Run, the same text the
				// prefix check looked at.
				output.AddErrorLine(Messages.FormatDotNetInvalidVersion(REQUIRED_DOTNET_VERSION, dataReceived, DocumentationUrl.GetLink(DOTNET_WIKI_PAGE)));
				return false;
			}
			return true;

		}

		/// <summary>
		/// Order: config files and Directory.build.props go into the parent of the web target, then
		/// the GxWebStartup project into build/GxWebStartup beside it.
		/// </summary>
		protected override void CopySpecificProjectFiles(string templatesPath, BeldeLia model)
		{
			CopyProjectConfigFiles(templatesPath, model);
			SetDirectoryBuildProps(templatesPath, model);
			CopyStartupProject(templatesPath, model);
		}

		private void CopyStartupProject(string templatesPath, BeldeLia model)
		{
			// The startup project lives in a sibling "build" folder, not inside the web target
			// itself.
			string modelProjectPath = System.IO.Path.Combine(model.WebTargetFullPath, "..", "build", GX_WEB_STARTUP);
			foreach (string sourceFile in System.IO.Directory.GetFiles(System.IO.Path.Combine(templatesPath, GX_WEB_STARTUP)))
			{
				string destFile = System.IO.Path.Combine(modelProjectPath, System.IO.Path.GetFileName(sourceFile));
				// The folder is created only when it is missing, before the first copy needs it.
				if (!System.IO.File.Exists(destFile) && !System.IO.Directory.Exists(modelProjectPath))
				{
					System.IO.Directory.CreateDirectory(modelProjectPath);
				}
				FileHelper.CopyIfNecessary(sourceFile, destFile);
			}
		}


		/// <summary>
		/// Any IO failure is logged and swallowed, so a missing template does not stop the build.
		/// </summary>
		private void CopyProjectConfigFiles(string templatesPath, BeldeLia model)
		{
			try
			{
				string baseModelPath = Path.Combine(model.WebTargetFullPath, "..");

				foreach (var configFile in DotNetCoreProjectConfigFiles.Keys)
				{
					string sourceFile = System.IO.Path.Combine(templatesPath, configFile);
					string destinationFile = System.IO.Path.Combine(baseModelPath, DotNetCoreProjectConfigFiles[configFile]);


					if (!System.IO.File.Exists(destinationFile) && !System.IO.Directory.Exists(baseModelPath))
					{
						System.IO.Directory.CreateDirectory(baseModelPath);
					}

					FileHelper.CopyIfNecessary(sourceFile, destinationFile);
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}



		/// <summary>
		/// With policy "SPECIFIC" and a valid custom version, a copy of the template with
		/// GenStdVersion replaced is saved. Otherwise the template is copied as it stands. The
		/// final check also copies it when the policy is "DEFINED_BY_GENERATOR".
		/// </summary>
		private void SetDirectoryBuildProps(string templatesPath, BeldeLia model)
		{
			string modelProjectPath = System.IO.Path.Combine(model.WebTargetFullPath, "..");
			string sourceFile = System.IO.Path.Combine(templatesPath, GX_DIRECTORY_BUILD_PROPS);
			string destFile = System.IO.Path.Combine(modelProjectPath, KB_DIRECTORY_BUILD_PROPS);
			string version = string.Empty;
			try
			{
				XmlDocument xdoc = new XmlDocument();
				xdoc.Load(sourceFile);
				if (model.Generator.Properties.GetPropertyValue<string>("STANDARD_CLASSES_UPDATE_POLICY") == "SPECIFIC")
				{

					version = model.Generator.Properties.GetPropertyValue<string>("STANDARD_CLASSES_SPECIFIC_VERSION");
					// GenStdVersion is read from the template, which holds the generator's own
					// version to compare against.
					XmlNode node = xdoc.SelectSingleNode(GEN_STD_VERSION_XPATH);

					if (!string.IsNullOrEmpty(version))
					{
						string prop = node.InnerText;
						if (ValidateStandardClassesCustomVersion(version, prop))
						{
							node.InnerText = version;
							// Saving writes the destination directly; because version stays
							// non-empty, the plain copy below is skipped and does not overwrite
							// this file.
							xdoc.Save(destFile);
						}
						else
						{
							//invalid custom standard classes version. Forcing to overwrite
							version = null;
						}
					}

				}
			}
			catch (Exception ex)
			{
				// A parse or load error is logged and the method continues to the copy decision.
				ExceptionManager.LogException(ex);
			}
			if (string.IsNullOrEmpty(version) || model.Generator.Properties.GetPropertyValue<string>("STANDARD_CLASSES_UPDATE_POLICY") == "DEFINED_BY_GENERATOR")
			{
				FileHelper.CopyIfNecessary(sourceFile, destFile);
			}
		}


		/// <summary>
		/// Only major and minor are compared. Custom "1.2.3" against generator "1.4.0" is rejected
		/// (2 &lt; 4) with a warning; "1.5.0" against "1.4.0" is accepted.
		/// </summary>
		private bool ValidateStandardClassesCustomVersion(string custom, string generator)
		{
			Version customVersion = GetVersion(custom);
			Version generatorVersion = GetVersion(generator);
			IOutputService output = CommonServices.Output;

			if (customVersion.Major < generatorVersion.Major || customVersion.Minor < generatorVersion.Minor)
			{
				output.AddWarningLine(Messages.FormatStandardClassesVersionIncompatible(NETCORE.StandardClassesSpecificVersion_DisplayName, custom, generator));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Takes the first dotted number in the string, so "v1.12.3-beta" becomes 1.12.3. A string
		/// with no such number gives an empty match and Version.Parse throws.
		/// </summary>
		internal Version GetVersion(string versionString)
		{
			return Version.Parse(Regex.Match(versionString, VersionPattern).Value);
		}



		/// <summary>
		/// Brings the app back online by renaming app_offline.htm to _app_offline.htm. The write
		/// time is touched first so the change is seen as new. Kestrel is restarted only if the
		/// last shutdown killed the process.
		/// </summary>
		protected override void NetAppStart(KBModel model, string workingpath)
		{
			try
			{
				FileInfo fileOffline = new FileInfo(Path.Combine(workingpath, OFFLINE_APP_FILE));
				FileInfo fileOnline = new FileInfo(Path.Combine(workingpath, PREFIX_OFFLINE_APP + OFFLINE_APP_FILE));
				if (fileOffline.Exists && !fileOnline.Exists)
				{
					fileOffline.LastWriteTime = DateTime.Now;
					fileOffline.MoveTo(Path.Combine(workingpath, PREFIX_OFFLINE_APP + OFFLINE_APP_FILE));
				}
				if (processShutDown)
				{
					int defaultPortSelectedInInit = 0;
					// Empty program type and name: this restart is for the server only, not for a
					// particular object.
					var tokens = GetTokens(model, Guid.Empty, string.Empty, true);
					InitializeKestrel(model, tokens, ref defaultPortSelectedInInit, true);
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		/// <summary>
		/// Takes the app offline by renaming _app_offline.htm back to app_offline.htm, then stops
		/// the dotnet process. The rename is skipped if the offline file already exists.
		/// </summary>
		protected override void NetAppShutDown(KBModel model)
		{
			try
			{
				var modelPath = model.GetAs<BeldeLia>().WebTargetFullPath;
				FileInfo fileOffline = new FileInfo(Path.Combine(modelPath, $"{PREFIX_OFFLINE_APP}{OFFLINE_APP_FILE}"));
				FileInfo fileOnline = new FileInfo(Path.Combine(modelPath, OFFLINE_APP_FILE));
				if (fileOffline.Exists && !fileOnline.Exists)
				{
					fileOffline.LastWriteTime = DateTime.Now;
					fileOffline.MoveTo(Path.Combine(modelPath, OFFLINE_APP_FILE));
				}

				var shutDownresult = ShutdownDotNetProcess(model);
				// Hot-reload, not-found and failed results all leave processShutDown false, so
				// NetAppStart will not restart Kestrel.
				processShutDown = shutDownresult == DotNetProcessStatus.ProcessKilled;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		internal DotNetProcessStatus ShutdownDotNetProcess(KBModel model, bool forceShutDown = false)
		{
			return ShutdownNetCoreProcess(DOT_NET, model, forceShutDown);
		}
		/// <summary>
		/// A process running with a file watcher is left alive unless forceShutDown is set and
		/// reports ProcessHotReloadEnabled. Otherwise the whole process tree is killed and the
		/// remembered process id for this generator and model is dropped. Exceptions are traced and
		/// give Failed.
		/// </summary>
		internal DotNetProcessStatus ShutdownNetCoreProcess(string processName, KBModel model, bool forceShutDown = false)
		{
			ServerProcessId processID;
			DotNetProcessStatus result;
			Process process = GetProcess(processName, out processID);
			GeneratorType generator = m_CurrentEnvironment.GeneratorType;

			try
			{
				if (process != null)
				{
					if (processID.FileWatcherEnabled && !forceShutDown)
					{
						result = DotNetProcessStatus.ProcessHotReloadEnabled;
					}
					else
					{
						ProcessUtility.KillTree(process);
						TraceManager.Debug("Process killed " + processName);
						result = DotNetProcessStatus.ProcessKilled;
						m_LastProcessId.Remove(Tuple.Create(generator, model.Guid));
					}
				}
				else
				{
					result = DotNetProcessStatus.ProcessNotFound;
					// The stale id is dropped even when no process was found, so the next lookup
					// starts clean.
					m_LastProcessId.Remove(Tuple.Create(generator, model.Guid));
				}
				return result;
			}
			catch (Exception e)
			{
				TraceManager.Error("ShutdownProcess failed", e);
				return DotNetProcessStatus.Failed;
			}
		}

		/// <summary>
		/// Stops the running app as a side effect before the command is built. For isRebuild true
		/// and Configuration "Release" this gives "dotnet publish -nologo --force -c Release "
		/// followed by the MSBuild options.
		/// </summary>
		protected override string GetBuildCommandPrefix(KBModel model, bool isRebuild)
		{
			NetAppShutDown(model);
			string cleanOption = isRebuild ? "--force " : string.Empty;
			return $"{DOT_NET} publish -nologo {cleanOption}-c {Configuration} {MSBuildOptions}{MSBuildBaseOptions}";
		}

		/// <summary>
		/// Each base name is lowercased in directory and file name. Web services also yield a
		/// second name with "_services" before the extension: "C:\Web\Foo.cs" gives "c:\web\foo.cs"
		/// and "c:\web\foo_services.cs".
		/// </summary>
		protected override IEnumerable<string> GetFullFileNames(KBObject obj, string path, string fileName)
		{
			foreach (string name in base.GetFullFileNames(obj, path, fileName))
			{
				string directoryName = Path.GetDirectoryName(name).ToLower();
				string cName = Path.Combine(directoryName, Path.GetFileName(name));
				cName = cName.ToLower();
				yield return cName;

				// k is the position of the last dot, i.e. where the extension starts; names
				// without a dot get no "_services" variant.
				int k = name.LastIndexOf('.');

				if (k >= 0)
				{
					if (obj.GetPropertyValue<bool>("idISPRCWEBSERVICE"))
					{
						yield return cName.Insert(k, "_services");
					}
					else if (obj.GetPropertyValue<bool>("idISWEBSERVICE"))
					{
						yield return cName.Insert(k, "_services");
					}
				}
			}
		}

		/// <summary>
		/// Reads GenStdVersion from the props template under the packages path once. A missing file
		/// caches an empty string, which is also returned on later calls.
		/// </summary>
		public override string GetStandardClassesVersion()
		{
			if (standardClassesVersion == null)
			{
				XmlDocument xdoc = new XmlDocument();
				string sourceFile = Path.Combine(PathHelper.PackagesPath, BUILD_TEMPLATES_DIRECTORY, GX_DIRECTORY_BUILD_PROPS);
				if (File.Exists(sourceFile))
				{
					xdoc.Load(sourceFile);
					standardClassesVersion = xdoc.DocumentElement.SelectSingleNode(GEN_STD_VERSION_XPATH).InnerText;
				}
				else
				{
					standardClassesVersion = string.Empty;
				}
			}
			return standardClassesVersion;
		}

		/// <summary>
		/// IIS app pools for ASP.NET Core run without a managed CLR, hence "NoManagedCode".
		/// </summary>
		protected override string AppPoolFrameworkVersion()
		{
			return NO_MANAGED_CODE;
		}

		protected override void Publish(KBModel model, bool isRebuild = false)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			InitializeDependencies(model, beldeLia.WebTargetFullPath, Path.Combine(beldeLia.WebTargetFullPath, "bin"), isRebuild, PublishProperties(model));
		}
		/// <summary>
		/// Publishes GxDeps.csproj into the output folder when forced or when it is out of date.
		/// The app is stopped before the publish and restarted after it. Returns true whatever the
		/// publish outcome.
		/// </summary>
		public override bool InitializeDependencies(KBModel model, string workingDiretory, string outputFolder, bool force, string properties)
		{
			var tokens = new Dictionary<string, string>();
			tokens["ModelPath"] = workingDiretory;
			string publishTarget = Path.Combine(workingDiretory, "GxDeps.csproj");
			// CloudServices.targets sits in the "build" folder beside the working directory and
			// counts as an input of GxDeps.
			string publishTargetCloudServices = Path.Combine(Directory.GetParent(workingDiretory).FullName, "build", "CloudServices.targets");
			string precompiledGXDepsAssembly = Path.Combine(outputFolder, "GxDeps.dll");
			if (force || PublishDependenciesRequired(publishTarget, publishTargetCloudServices, precompiledGXDepsAssembly))
			{
				NetAppShutDown(model);
				ExecDependenciesInitialization(tokens, DOT_NET, Verbosity, properties, publishTarget, outputFolder, true, ref m_CurrentProcess);
				NetAppStart(model, model.GetAs<BeldeLia>().WebTargetFullPath);
			}
			return true;
		}

		/// <summary>
		/// The command is formatted, its %Token% placeholders replaced from tokens, and then
		/// executed. For example verbosity "q" and output "C:\App\bin" give dotnet publish -nologo
		/// -v q ... "GxDeps.csproj" -o "C:\App\bin".
		/// </summary>
		internal static bool ExecDependenciesInitialization(IDictionary<string, string> tokens, string cmdName, string verbosity, string properties, string gxDepsFullFilename, string outputFolder, bool printCmd, ref Process currentProcess)
		{
			string gxDepsPublishCmd = $"{cmdName} publish -nologo -v {verbosity} {properties} \"{gxDepsFullFilename}\" -o \"{outputFolder}\"";
			RunBase.ReplaceTokensInStr(tokens, ref gxDepsPublishCmd);
			return RunBase.ExecuteCommand(tokens, gxDepsPublishCmd, true, printCmd, false, ref currentProcess);
		}

		/// <summary>
		/// Republish is needed when GxDeps.dll is missing, or when either input was written or
		/// created after the dll was last written. Checking creation time catches inputs copied in
		/// with an older write time. A missing input returns the earliest file date from the File
		/// API and does not trigger a rebuild.
		/// </summary>
		private bool PublishDependenciesRequired(string gxDeps, string gxCloudServicesDeps,string gxDepsAssembly)
		{
			if (!File.Exists(gxDepsAssembly))
				return true;
			if (File.GetLastWriteTime(gxDeps) > File.GetLastWriteTime(gxDepsAssembly))
				return true;
			if (File.GetCreationTime(gxDeps) > File.GetLastWriteTime(gxDepsAssembly))
				return true;
			if (File.GetLastWriteTime(gxCloudServicesDeps) > File.GetLastWriteTime(gxDepsAssembly))
				return true;
			if (File.GetCreationTime(gxCloudServicesDeps) > File.GetLastWriteTime(gxDepsAssembly))
				return true;
			return false;
		}

		/// <summary>
		/// Builds MSBuild properties from the data stores and generator settings. Oracle plus
		/// PostgreSQL gives " /p:OracleSupport=true /p:PostgresqlSupport=true". Any DB2 variant
		/// gives one Db2Support flag.
		/// </summary>
		private string PublishProperties(KBModel model)
		{
			var properties = new StringBuilder();

			if (model.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == DBMS_TYPE.DB2 || x.Dbms == DBMS_TYPE.DB2_400 || x.Dbms == DBMS_TYPE.DB2_Z))
			{
				properties.Append("/p:Db2Support=true");
			}
			if (model.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == DBMS_TYPE.ORACLE))
			{
				properties.Append(" /p:OracleSupport=true");
			}
			if (model.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == DBMS_TYPE.SQLite))
			{
				properties.Append(" /p:SQLiteSupport=true");
			}
			if (model.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == DBMS_TYPE.PostgreSQL))
			{
				properties.Append(" /p:PostgresqlSupport=true");
			}
			if (model.GetAs<BeldeLia>().DataStores.Any(x => x.Dbms == DBMS_TYPE.MySQL))
			{
				properties.Append(" /p:MysqlSupport=true");
			}

			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			string pdfLibraryName = beldeLia.Generator.Properties.GetPropertyValue<string>("PDF_RPT_LIBRARY");
			if (!string.IsNullOrEmpty(pdfLibraryName))
			{
				properties.Append($" /p:PdfLibrary={pdfLibraryName}");
			}

			// Only added when IsLogOutputSet reports a value; the out value names the provider.
			if (IsLogOutputSet(beldeLia.Generator, out string logOutputSet))
			{
				properties.Append($" /p:LogProvider={logOutputSet}");
			}
			return properties.ToString();
		}
		/// <summary>
		/// The app and its dependencies are published before the base class deploys to the cloud.
		/// </summary>
		protected override bool DeployCloudApp(KBModel model)
		{
			Publish(model);
			return base.DeployCloudApp(model);
		}

		/// <summary>
		/// Returns a command template with %Token% placeholders for the caller to fill in.
		/// Reorganization runs the main dll with %CrtOpt% or %ReoOpt%. Command-line programs run
		/// their own dll. Web objects open a "WEB:" URL: the developer menu when no program type is
		/// given, otherwise the object, with its parameters added.
		/// </summary>
		public override string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			const string cmdWebFFF = "WEB:%WebRoot%%GxObjNameModule%";
			const string cmdWebDevMnFFF = "WEB:%WebRoot%developermenu.html";
			// Guid.Empty as program type means no specific object was chosen, so the developer
			// menu is opened.
			bool developerMenu = pgmType.Equals(Guid.Empty);
			string replaceTokenName;
			var hasParameters = RunBase.HasWebParameters(tokens, out replaceTokenName);
			if (isReorg)
			{
				if (createDataBase)
				{
					string cmd = DOT_NET + " \"%ModelPath%\\bin\\%GxObjNameOriginal%.dll\" %CrtOpt%";
					if (DeployToCloudEnabled())
					{
						string cloudError = string.Empty;
						if (!DeployCloudDB(model, ref cloudError))
						{
							CommonServices.Output.AddErrorLine(Messages.FormatCannotDeployToCloudDB(cloudError));
						}
						else
						{
							// With cloud deploy on, a successful database deploy hands the command
							// to the cloud reorganization instead of returning it.
							return DoCloudReorg(model, tokens, PostCommandType.CreateDataBase, cmd);
						}
					}
					else
					{
						return cmd;
					}
				}
				else
				{

					string cmd = DOT_NET + "  \"%ModelPath%\\bin\\%GxObjNameOriginal%.dll\" %ReoOpt%";
					if (DeployToCloudEnabled())
					{
						return DoCloudReorg(model, tokens, PostCommandType.Reorganization, cmd);
					}
					return cmd;
				}
			}
			if (RunBase.IsCommandLine(pgmType, mainType))
			{
				return DOT_NET + " \"%ModelPath%\\bin\\%GxObjNameModule%.dll\" %Parameters%";
			}
			if (KBObjectHelper.IsSDObject(pgmType))
			{
				return "WEB:";
			}
			if (hasParameters)
			{
				// HasWebParameters returns the token name that holds the query; the "?" turns it
				// into a query string after the object URL.
				replaceTokenName = "?" + replaceTokenName;
			}
			if (KBObjectHelper.IsService(pgmType))
			{
				if (RunBase.OpenAPIService(tokens))
				{
					return developerMenu ? cmdWebDevMnFFF : "WEB:%WebRoot%%GxKBObjectServiceName%";
				}
				if (RunBase.GrpcService(tokens))
				{
					return developerMenu ? cmdWebDevMnFFF : "WEB:%GxKBObjectGrpcCmd%";
				}
				// A service with neither OpenAPI nor gRPC only gets a warning and falls through to
				// the plain object URL.
				CommonServices.Output.Add(new OutputError(Messages.FormatGenerateOpenApiForSwaggerUI(RunBase.ObjectName(tokens), CSHARP.GenerateOpenAPIInterface_DisplayName), MessageLevel.Warning));
			}
			return developerMenu ? cmdWebDevMnFFF : cmdWebFFF + replaceTokenName;
		}

		public override string GetInitDataCommand(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			// Passes DynTrnInitializers.xml to the main dll.
			return DOT_NET + " \"%ModelPath%\\bin\\%GxObjNameOriginal%.dll\" \"%ModelPath%\\DynTrnInitializers.xml\"";
		}

		public override string GetPostCompileCommand()
		{
			return "\"%ModelPath%\\UpdConfigWeb.exe\" gxcfg.web appsettings.json";
		}

		/// <summary>
		/// Restarts the app, then on IIS without cloud deploy or an Executor registers the virtual
		/// directory under the "NetCore" app pool. Finally runs the web app config command when
		/// WebAppConfigNeeded says so.
		/// </summary>
		public override bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			bool ok = true;
			NetAppStart(model, model.GetAs<BeldeLia>().WebTargetFullPath);
			bool iis = m_CurrentEnvironment.Properties["idWebServer"].ToString() == "idWebServer_IIS";
			if (WebAppConfigNeeded(model))
			{
				IOutputService output = CommonServices.Output;
				output.StartSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Messages.WebAppConfig);
				IDictionary<string, string> tokens = GetModelTokens(model);
				string cmdWebAppConfig;
				if (iis && !DeployToCloudEnabled() && Executor == null)
				{
					string appPoolVersion = "\"\"";
					const string cmdApppool = " -apppool \"NetCore\"";
					string overwriteVirtualDirString;
					// An OVERWRITE_VIRTUALDIR value starting with "n" in any case (e.g. "No") adds
					// -nooverwrite.
					if (tokens.TryGetValue("OVERWRITE_VIRTUALDIR", out overwriteVirtualDirString) && overwriteVirtualDirString.ToLower().StartsWith("n"))
						ok &= base.ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\" -nooverwrite" + cmdApppool + " -fwVer " + appPoolVersion, true, false);
					else
						ok &= base.ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\"" + cmdApppool + " -fwVer " + appPoolVersion, true, false);
				}

				// A null command means there is nothing to run and counts as success.
				ok = BuildCommand(model, tokens, false, false, Guid.Empty, string.Empty, RunBase.EntryName.WebAppConfigCommand, out cmdWebAppConfig)
					&& (cmdWebAppConfig == null || ExecuteCommand(tokens, cmdWebAppConfig, true, false));

				output.EndSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Messages.WebAppConfig, ok);
			}

			return ok;
		}

		/// <summary>
		/// Runs the object's "_grpc.exe" from the bin folder with ModelPath as current directory,
		/// then starts the grpcui client. Non-service program types do nothing.
		/// </summary>
		private void StartGrpcService(KBModel model, IDictionary<string, string> tokens, EntityKey objKey, Guid pgmType, string pgmName)
		{
			if (KBObjectHelper.IsService(pgmType))
			{
				System.IO.Directory.SetCurrentDirectory(tokens["ModelPath"]);
				ExecuteCommand(tokens, " " + tokens["ModelPath"] + "\\bin\\" + tokens["GxObjNameModule"] + "_grpc.exe", false);
				System.IO.Directory.SetCurrentDirectory(tokens["ModelPath"]);
				RunGrpcUIService(tokens);
			}
		}

		/// <summary>
		/// Resolves the program, starts the right server (gRPC or Kestrel) unless an Executor is
		/// set or the program runs from the command line, then builds, checks and runs the command.
		/// Errors are logged and written to output. The section is always closed and
		/// m_CurrentProcess cleared.
		/// </summary>
		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			const string sectionIdExecute = "Execution";
			output.StartSection(sectionIdExecute, Messages.Execution);
			bool result = false;
			bool noOpenBrowser = false;
			int defaultPortSelectedInInit = 0;
			try
			{
				Guid pgmType;
				string pgmName;
				bool checkRunNeeded;
				string mainType;
				GetProgramInfo(model, objKey, out pgmType, out pgmName, out checkRunNeeded, out mainType);
				var tokens = GetTokens(model, pgmType, pgmName, checkRunNeeded, execParams, objKey);
				if (Executor == null && !RunBase.IsCommandLine(pgmType, mainType))
				{
					if(tokens.ContainsKey("GxKBObjectGrpcCmd"))
                    {
						StartGrpcService(model, tokens, objKey, pgmType, pgmName);
					}else
                    {
						var serverType = m_CurrentEnvironment.Properties["idWebServer"].ToString();
						// When serving from the cloud or from Kestrel, TestCommandWebServer is
						// told not to open a browser.
						if (DeployToCloudEnabled() || serverType == "idWebServer_KESTREL")
						{
							noOpenBrowser = true;
						}
						// forceRestart false: Kestrel is started only if no dotnet process is
						// found.
						InitializeKestrel(model, tokens, ref defaultPortSelectedInInit, false);
					}
				}
				string cmdRun;
				// Short-circuits: the web server test runs only if the command was built, and
				// execution only if the test passed.
				if (BuildCommand(model, tokens, false, false, pgmType, mainType, RunBase.EntryName.Run, out cmdRun)
				    && TestCommandWebServer(model, tokens, cmdRun, true, noOpenBrowser, defaultPortSelectedInInit)
				    && ExecuteCommand(tokens, cmdRun, true))
					result = true;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				output.AddErrorLine(e.ToString());
			}
			finally
			{
				output.EndSection(sectionIdExecute, Messages.Execution, result);
				m_CurrentProcess = null;
			}
			return result;
		}

		internal override void AdditionalWebProjects(List<Project> projects)
		{
			projects.Add(new Project { Name = GX_WEB_STARTUP, GUID = GX_WEB_STARTUP_DIRECTORY_GUID, TypeGUID = PROJECT_TYPE_GUID });
		}
		/// <summary>
		/// Prepares the server ahead of a run: Kestrel is force-restarted, with hot reload when an
		/// object key is given. Failures are logged and give false.
		/// </summary>
		public override bool InitializeExecutionEnvironment(KBModel model, EntityKey objKey)
		{
			try
			{

				Guid pgmType;
				string pgmName;
				bool checkRunNeeded;
				string mainType;
				GetProgramInfo(model, objKey, out pgmType, out pgmName, out checkRunNeeded, out mainType);
				var tokens = GetTokens(model, pgmType, pgmName, checkRunNeeded);
				if (Executor == null && !RunBase.IsCommandLine(pgmType, mainType))
				{
					int defaultPortSelectedInInit = 0;
					InitializeKestrel(model, tokens, ref defaultPortSelectedInInit, true, HotReloadEnabled(objKey));
				}
				return true;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return false;
			}
		}

		/// <summary>
		/// Hot reload is on whenever an object key is given.
		/// </summary>
		private bool HotReloadEnabled(EntityKey objKey)
		{
			if (objKey == null)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Acts only for Kestrel, and only when no dotnet process runs or a restart is forced, and
		/// the process is not running hot reload. ShutdownDotNetProcess inside the condition kills
		/// any old process as a side effect. The new server's id and port are recorded, and the
		/// current directory is restored afterwards.
		/// </summary>
		private void InitializeKestrel(KBModel model, IDictionary<string, string> tokens, ref int defaultPort, bool forceRestart = true, bool hotRealoadEnabled = true)
		{
			var serverType = m_CurrentEnvironment.Properties["idWebServer"].ToString();
			// The non-short-circuit "|" means GetProcess is called even when forceRestart is
			// already true.
			if (serverType == "idWebServer_KESTREL" && (GetProcess(DOT_NET) is null | forceRestart) && ShutdownDotNetProcess(model) != DotNetProcessStatus.ProcessHotReloadEnabled)
			{
				defaultPort = PORT_WEBSERVER;
				var tokenWebRootUri = new Uri(tokens["WebRoot"]);
				var currentDirectory = System.IO.Directory.GetCurrentDirectory();
				System.IO.Directory.SetCurrentDirectory(tokens["ModelPath"]);
				// Set in this process's environment, so processes started from it after this point
				// see it.
				System.Environment.SetEnvironmentVariable(GX_CORS_ALLOW_ORIGIN, GX_FILE_SCHEMA);
				string webStartupProject = Path.Combine(tokens["ModelPath"], "..", "build", GX_WEB_STARTUP, "GxWebStartup.csproj");
				if (hotRealoadEnabled)
				{
					// "dotnet watch run" builds GxWebStartup with its output in ModelPath\bin and
					// rebuilds on file changes. The arguments after the project are virtual
					// directory, model path, port and scheme.
					string cmdWatch = string.Format("{0}{1} --non-interactive --property Configuration={2} --property OutputPath=\"{3}\\bin\" --project \"{4}\"  \"{5}\" \"{6}\" {7} {8}",
						DOT_NET, WATCH_OPTION, Configuration, tokens["ModelPath"], Path.GetFullPath(webStartupProject), GetVirtualDirName(tokens["WebRoot"]), tokens["ModelPath"], tokenWebRootUri.Port, tokenWebRootUri.Scheme);
					ExecuteCommand(tokens, cmdWatch, false);
				}
				else
				{
					// Without hot reload the prebuilt GxNetCoreStartup.dll is run directly with
					// the same four arguments.
					ExecuteCommand(tokens, $"{DOT_NET} \"{tokens["ModelPath"]}\\bin\\GxNetCoreStartup.dll\"   \"{GetVirtualDirName(tokens["WebRoot"])}\" \"{tokens["ModelPath"]}\" {tokenWebRootUri.Port} {tokenWebRootUri.Scheme}", false);
				}
				RunDotNet.m_LastProcessId[Tuple.Create(THIS_GENERATOR, model.Guid)] = new ServerProcessId(m_CurrentProcess.Id, tokenWebRootUri.Port, true);
				System.IO.Directory.SetCurrentDirectory(currentDirectory);
			}
		}

		/// <summary>
		/// Exit code 0 from "--list-sdks" is taken as dotnet being installed.
		/// </summary>
		private bool DotNetCommandLineExists()
		{
			return Run(DOT_NET, "--list-sdks");
		}
		private bool DotNetCommandLineVersionNumber()
		{
			return Run(DOT_NET, "--version");
		}

		/// <summary>
		/// Returns an empty string when "dotnet --version" fails; otherwise the dataReceived field
		/// after the run.
		/// </summary>
		private string DotNetCommandLineVersion()
		{
			if (!DotNetCommandLineVersionNumber())
			{
				return string.Empty;
			}
			return this.dataReceived;
		}
		/// <summary>
		/// Runs the executable without a window, redirecting all three streams and reading output
		/// and error asynchronously. It waits in one-second steps until the process exits. True
		/// only for exit code 0; a start failure such as the executable not being found is traced
		/// and gives false.
		/// </summary>
		private bool Run(string executableName, string arguments)
		{
			bool ok = false;
			try
			{
				System.Diagnostics.Process process = new Process();
				process.StartInfo.FileName = executableName;
				process.StartInfo.Arguments = arguments;
				process.StartInfo.CreateNoWindow = true;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.RedirectStandardInput = true;
				// Only standard output has a handler; error output is read but not handed to
				// anything.
				process.OutputDataReceived += new DataReceivedEventHandler(proc_DataReceived);
				process.Start();

				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				while (!process.HasExited)
				{
					process.WaitForExit(WAIT_TIME);
				}
				ok = process.ExitCode == 0;
				process.Close();
			}
			catch (Exception e)
			{
				TraceManager.Error("Could not run " + executableName, e);
			}
			return ok;
		}
	}
}

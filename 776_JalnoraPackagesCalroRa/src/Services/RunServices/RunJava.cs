/*
 * Builds, deploys and runs a model's generated Java web application. GetModelTokens and GetTokens
 * gather paths, package and classpath values into token dictionaries, and GetEntry and
 * GetExecuteCommand return %Token% command templates that are expanded from them. PreCompileList
 * picks the Tomcat path and web app name, CompileList records web panels and external-object
 * packages, and CallGradle writes gradle.properties and related files in the model folder before
 * running a Gradle build. CallGradle stores the build result in gradleOK, which SpringBootStart
 * and CustomCompileCommand check. Several methods change the process current directory while they
 * work and set it back afterwards.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Modules;
using System.IO;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Elderen.Common.Run;
using Jalnora.Common.Tracing;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using System.Text;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using System.Threading;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Framework.Commands;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.KBAccess;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Converters;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Parts.WebPanel;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Interfaces;
using Jalnora.Elderen.Common.Objects.Tests;
using System.Collections;
using Jalnora.Common.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Exceptions;
using Jalnora.Common.Helpers.Arguments;
using Jalnora.Packages.CalroRa.Services.GeneratorDefinition;
using Jalnora.Packages.CalroRa.Services;
using Jalnora.Common.Helpers.Net;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	/// <summary>
	/// Java runner built on the web-server runner base; m_CurrentEnvironment, m_CurrentProcess,
	/// ExecuteCommand and the cloud deploy helpers used below are inherited from that base.
	/// </summary>
	public class RunJava : RunBaseWebServer
	{
		#region Constants

		/// <summary>
		/// INI section that MergeConfigFiles reads and updates in the package's client.cfg.dev.
		/// </summary>
		const string CLIENT_SECTION = "Client";
		/// <summary>
		/// Same file name for the template under the packages templates folder and for its copy in
		/// the generated Java source tree.
		/// </summary>
		const string CLIENT_DEV_CFG = "client.cfg.dev";

		/// <summary>
		/// Token key that GetModelTokens fills from properties and that GetTokens then extends with
		/// referenced files and the system classpath.
		/// </summary>
		internal const string CLASS_PATH_ENTRY = "Classpath";
		/// <summary>
		/// Token key for the compile classpath; GetTokens appends Classpath, ReferencedFiles and
		/// CompilerClasspath values to it.
		/// </summary>
		internal const string COMPILE_CLASS_PATH_ENTRY = "CompileClasspath";

		private const string RUN_AS_ADMINISTRATOR = "runas";

		/// <summary>
		/// User-setting key that Troubleshooting404DocumentationUrl looks up before falling back to
		/// the cloud default URL.
		/// </summary>
		private const string ERROR404_JAVA_TROUBLESHOOTING_URL = "ERROR404_JAVA_TROUBLESHOOTING_URL";

		/// <summary>
		/// Set by PreCompileList and read by CallGradle, which adds the Tomcat arguments only when
		/// this is non-null.
		/// </summary>
		private string m_TomcatPath;
		/// <summary>
		/// Set by PreCompileList; CallGradle passes it as WEBAPP_NAME and uses it for the Spring
		/// Boot context path.
		/// </summary>
		private string m_WebAppName;

		/// <summary>
		/// Reset and set by CompileList whenever the compile list holds a WebPanel; CallGradle then
		/// adds UseFrontEnd=true.
		/// </summary>
		private bool hasWebPanel;
		#endregion

		/// <summary>
		/// The ProgramW6432 variable holds the 64-bit Program Files folder on 64-bit Windows and is
		/// null where it is not defined; RestrictedFolder checks for this before use.
		/// </summary>
		readonly string PROGRAM_FILES = System.Environment.GetEnvironmentVariable("ProgramW6432");
		readonly string PROGRAM_FILES_X86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);

		#region Constructor

		public RunJava(GxGenerator environment)
			: base(environment)
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Fixed name; GetTokens tests for this exact value so the reorganization program keeps its
		/// case.
		/// </summary>
		public override string ReorgPgmName(KBModel model)
		{
			return "Reorganization";
		}

		/// <summary>
		/// Convenience overload that passes isRebuild as false.
		/// </summary>
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName)
		{
			return GetEntry(model, tokens, isReorg, createDataBase, pgmType, mainType, entryName, false);
		}
		/// <summary>
		/// Source runs a full Gradle build right away and returns only the "GRADLE:" marker.
		/// Execute and InitData defer to an Executor when one is set. The other entries return
		/// templates whose %Token% parts are later filled from the token dictionary.
		/// </summary>
		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, string mainType, RunBase.EntryName entryName, bool isRebuild)
		{
			switch (entryName)
			{
				case RunBase.EntryName.Source:
					// Find returns a default pair when no GxObjName token exists, so CallGradle
					// then receives a null object name.
					CallGradle(model, tokens.ToList().Find(x => x.Key.Equals("GxObjName")).Value, isRebuild);
					return "GRADLE:";
				case RunBase.EntryName.Execute:
					var e = Executor;
					if (e != null)
					{
						return e.GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
					}
					return GetExecuteCommand(model, isReorg, createDataBase, pgmType, mainType, tokens);
				case RunBase.EntryName.InitData:
					var o = Executor;
					if (o != null)
					{
						return o.GetInitDataCommand(model, pgmType, tokens);
					}
					return GetInitDataCommand();
				case RunBase.EntryName.Makefile:
					return "%ModelPath%\\%GxObjName%.mak";
				case RunBase.EntryName.Object:
					// With Package "com.app." PackAsDir is "com\app\", so an object named "myproc"
					// maps to %ModelPath%\com\app\myproc.class.
					return "%ModelPath%\\%PackAsDir%%GxObjName%.class";
				case RunBase.EntryName.StandardClasses:
					return null;
				default:
					return "";
			}
		}

		#region InitData

		/// <summary>
		/// Both forms run GXDataInitialization over DynTrnInitializers.xml. Under Spring Boot the
		/// main class goes in -Dloader.main and the program starts through PropertiesLauncher.
		/// </summary>
		string GetInitDataCommand()
		{
			if (IsSpringBoot())
			{
				return "CPInEnv:\"%Interpret%\" %IntOpt% -Dloader.main=com.elderen.util.GXDataInitialization org.springframework.boot.loader.launch.PropertiesLauncher \"%ModelPath%\\DynTrnInitializers.xml\" %Package%";
			}
			else
			{
				return "CPInEnv:\"%Interpret%\" %IntOpt% com.elderen.util.GXDataInitialization \"%ModelPath%\\DynTrnInitializers.xml\" %Package%";
			}
		}
		#endregion

		#region PostCompileList
		/// <summary>
		/// Starts true and is replaced by the result of each CallGradle build; while false, Spring
		/// Boot is not started and module jars are not packed.
		/// </summary>
		bool gradleOK = true;
		/// <summary>
		/// Builds the model tokens only to try a Spring Boot start; the result is true whatever
		/// happens there.
		/// </summary>
		public override bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			bool ok = true;
			IDictionary<string, string> tokens = GetModelTokens(model);
			SpringBootStart(tokens, model);

			return ok;
		}

		/// <summary>
		/// Starts the app with gradlew bootrun only for Spring Boot, after a successful Gradle
		/// build, and only when GetProcess("cmd") returns null. compileJava and processResources
		/// are skipped because the build has already run.
		/// </summary>
		private void SpringBootStart(IDictionary<string, string> tokens, KBModel model)
		{
			if (IsSpringBoot())
			{
				if (gradleOK && GetProcess("cmd") == null)
				{
					string wd = Directory.GetCurrentDirectory();
					// Moves into the model's web target folder so gradlew runs against that Gradle
					// project; the previous directory is put back afterwards.
					Directory.SetCurrentDirectory(tokens["ModelPath"]);
					ExecuteCommand(tokens, "gradlew bootrun -x compileJava -x processResources", false);
					// Stores the id of the process that ExecuteCommand just started, keyed by Java
					// generator and model Guid, so the server can be found later.
					m_LastProcessId[new Tuple<GeneratorType, Guid>(GeneratorType.Java, model.Guid)] = new RunBase.ServerProcessId(m_CurrentProcess.Id);
					Directory.SetCurrentDirectory(wd);
				}
			}
		}
		#endregion
		#endregion

		#region Tokens
		/// <summary>
		/// Plain string comparison against one JAVA_FRAMEWORK value; any other value, null
		/// included, means the standard servlet layout.
		/// </summary>
		bool IsSpringBoot()
		{
			return m_CurrentEnvironment.Properties.GetPropertyValue<string>("JAVA_FRAMEWORK") == "JAVA_FRAMEWORK_SPRINGBOOT";
		}
		#region ExecuteCommand
		/// <summary>
		/// Cases are tested in this order: reorganization, command line, service with a gRPC token,
		/// Smart Device object, user entry point, and finally a web URL. Reorganization uses CrtOpt
		/// when creating the database and ReoOpt otherwise. Each Java command has a Spring Boot
		/// form that names the main class in -Dloader.main and starts through PropertiesLauncher.
		/// </summary>
		string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			// An empty program type marks a user entry point, which gets no command (null) unless
			// an earlier case matched.
			bool isUserEntryPoint = pgmType == Guid.Empty;
			string error = string.Empty;
			if (isReorg)
			{
				if (createDataBase)
				{
					if (DeployToCloudEnabled())
					{
						// A failed cloud database deploy is only reported; the create-database
						// command is still returned.
						if (!DeployCloudDB(model, ref error))
						{
							CommonServices.Output.AddErrorLine(Messages.FormatCannotDeployToCloudDB(error));
						}
					}
					if (IsSpringBoot())
					{
						return "CPInEnv:\"%Interpret%\" %IntOpt% -Dloader.main=%Package%%GxObjName% org.springframework.boot.loader.launch.PropertiesLauncher %CrtOpt%";
					}
					else
					{
						return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjName% %CrtOpt%";
					}

				}
				else
				{
					if (IsSpringBoot())
					{
						return "CPInEnv:\"%Interpret%\" %IntOpt% -Dloader.main=%Package%%GxObjName% org.springframework.boot.loader.launch.PropertiesLauncher %ReoOpt%";
					}
					else
					{
						return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjName% %ReoOpt%";
					}
				}
			}

			if (RunBase.IsCommandLine(pgmType, mainType))
			{
				if (IsSpringBoot())
				{
					return "CPInEnv:\"%Interpret%\" %IntOpt% -Dloader.main=%Package%%GxObjNameModule% org.springframework.boot.loader.launch.PropertiesLauncher %Parameters%";
				}
				else
				{
					return "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjNameModule% %Parameters%";
				}
			}

			if (KBObjectHelper.IsService(pgmType))
			{
				// The six-argument GetTokens adds this token only when the object is set to
				// generate gRPC.
				if (tokens.ToList().Exists(x => x.Key.Equals("GxKBObjectGrpcCmd")))
				{
					return "WEB:%GxKBObjectGrpcCmd%";
				}
			}

			if (KBObjectHelper.IsSDObject(pgmType))
			{
				return "WEB:";
			}

			if (isUserEntryPoint)
			{
				return null;
			}

			string url;
			// When web parameters exist they become a query string, so "a=1" yields
			// ".../com.app.myproc?a=1" after the tokens are expanded.
			if (RunBase.HasWebParameters(tokens, out url))
				url = "?" + url;

			return "WEB:%WebRoot%%Package%%GxObjNameModule%" + url;
		}
		#endregion

		#region DeployToWebServerEnabled

		/// <summary>
		/// The Java generator always reports web-server deployment as available.
		/// </summary>
		public override bool DeployToWebServerEnabled()
		{
			return true;
		}

		/// <summary>
		/// With no SERVLET_DIR there is nothing to deploy, and that counts as success. The app root
		/// is found by removing WEB-INF\classes from the servlet folder, so
		/// "C:\web\WEB-INF\classes" becomes "C:\web\".
		/// </summary>
		public override bool DeployWebServerApp(KBModel model)
		{
			DirectoryType webAppDirectory = m_CurrentEnvironment.Properties.GetPropertyValue<DirectoryType>("SERVLET_DIR");
			if (webAppDirectory == null)
				return true;

			string path = webAppDirectory.Location.Replace(Path.Combine("WEB-INF", "classes"), "");
			if (DeployToCloudEnabled())
			{
				string error = string.Empty;
				// Cloud deploy packs the app folder into gx_last_transfer.zip; a failure is
				// reported and returned as false.
				bool success = DeployCloudApp(model, "deployappjava", path, "gx_last_transfer.zip", (string)null, ref error);
				if (!success)
				{
					CommonServices.Output.AddErrorLine(Messages.FormatCannotDeployAppToCloud(error));
				}
				return success;
			}

			return DeployTomcatApp(model, path);
		}

		/// <summary>
		/// Only copies the Android APKs when the Smart Device generator has both ANDROID and
		/// AndroidCopyAPKToTomcat set; returns true in every case.
		/// </summary>
		private bool DeployTomcatApp(KBModel model, string path)
		{
			GxGenerator sdGen = GetSDGen(model);
			if (sdGen != null
				&& sdGen.Properties.GetPropertyValue<bool>("ANDROID")
				&& sdGen.Properties.GetPropertyValue<bool>("AndroidCopyAPKToTomcat"))
			{
				CopyAllMainsApk(model, path);
			}

			return true;
		}

		/// <summary>
		/// Copia el APK de un los Main SmartDevice a la carpeta indicada
		/// </summary>
		/// <param name="path">Carpeta donde copiar el APK</param>
		protected override void CopyAllMainsApk(KBModel model, string path)
		{
			base.CopyAllMainsApk(model, path);
			// Looks at every object marked IsMain and handles only Smart Device ones, whose APK is
			// expected at <KB location>\<TargetPath>\web\<name>.apk.
			foreach (KBObject spObj in model.Objects.GetByPropertyValue("IsMain", true))
			{
				if (KBObjectHelper.IsSDObject(spObj.Type))
				{
					string apk = Path.Combine(Path.Combine(model.KB.Location, model.TargetPath), "web", spObj.Name + ".apk");
					string dest = Path.Combine(path, spObj.Name + ".apk");
					if (File.Exists(apk))
					{
						// Copies only when the target is missing or older than the source, so an
						// APK that has not changed is not copied again.
						if (!File.Exists(dest) || File.GetLastWriteTime(apk) > File.GetLastWriteTime(dest))
						{
							File.Copy(apk, dest, true);
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Model-level tokens shared by compile, run and Spring Boot start. ExecutePath points at
		/// the Gradle class output folder under the web target path.
		/// </summary>
		private IDictionary<string, string> GetModelTokens(KBModel model)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			tokens["ModelPath"] = beldeLia.WebTargetFullPath;
			tokens["ExecutePath"] = Path.Combine(beldeLia.WebTargetFullPath, "build\\classes\\java\\main");

			AddTokensFromProperties(tokens, new string[] { "Make", "Package/PACKAGE", "WebRoot", "WEB_IMAGE_DIR",
				"CompOpt/CompilerOptions", "IntOpt/InterpreterOptions", "ReoOpt/ReorganizationOptions",
				"CrtOpt/CreateDataBaseOptions", "MakeOpt/MakeOptions", CLASS_PATH_ENTRY, COMPILE_CLASS_PATH_ENTRY,
				"ServletDirectory/SERVLET_DIR", "LogJdbcActivity/JDBCLogEnabled" });

			// Interpret and Compiler point to java.exe and javac.exe in the bin folder of the
			// JDK_DIR_JAVA directory.
			tokens["Interpret"] = Path.Combine(beldeLia.Generator.Properties.GetPropertyValue<DirectoryType>("JDK_DIR_JAVA").Location, "bin", "java.exe");
			tokens["Compiler"] = Path.Combine(beldeLia.Generator.Properties.GetPropertyValue<DirectoryType>("JDK_DIR_JAVA").Location, "bin", "javac.exe");

			// Indexing here needs a Package token from AddTokensFromProperties. A trailing dot is
			// added so templates like %Package%%GxObjName% form qualified names: "com.app" becomes
			// "com.app.", and an empty package leaves the bare class name.
			if (!tokens["Package"].Equals(""))
				tokens["Package"] = tokens["Package"] + ".";

			// Turns dots into directory separators: "com.app." becomes "com\app\".
			tokens["PackAsDir"] = tokens["Package"].Replace('.', Path.DirectorySeparatorChar);

			return tokens;
		}

		/// <summary>
		/// Removes any gRPC token left from earlier, then adds the gRPC tokens only when the object
		/// is not set to OpenAPI and GenerateGrpc accepts it. GetExecuteCommand and Execute treat
		/// the presence of GxKBObjectGrpcCmd as the sign to use gRPC.
		/// </summary>
		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams, EntityKey objKey)
		{
			IDictionary<string, string> tokens = GetTokens(model, pgmType, pgmName, isMain, execParams);

            if (tokens.ContainsKey("GxKBObjectGrpcCmd"))
            {
                tokens.Remove("GxKBObjectGrpcCmd");
            }

            if (!GenerateOpenAPI(model, pgmType, objKey))
                if (GenerateGrpc(model, pgmType, objKey))
                {
                    tokens["GxGrpcUIPort"] = "30544";
                    tokens["GxKBObjectGrpcCmd"] = "http://localhost:" + tokens["GxGrpcUIPort"];
                    tokens["GxGrpcPort"] = "50051";

                    // Plaintext mode: the TLS flag is set and Secure is left empty.
                    tokens["TlsFlag"] = "-plaintext";
                    tokens["Secure"] = "";
                }
			return tokens;
		}

		/// <summary>
		/// Model tokens overwrite base tokens that have the same key. The classpath tokens are then
		/// extended, and the object name tokens are set last.
		/// </summary>
		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{
			IDictionary<string, string> tokens = base.GetTokens(model, pgmType, pgmName, isMain, execParams);

			IDictionary<string, string> modelTokens = GetModelTokens(model);
			modelTokens.ToList().ForEach(t => { tokens[t.Key] = t.Value; });

			string classpathValue;

			// Appends ReferencedFiles and SystemClasspath with ";" separators: "a.jar" plus
			// "b.jar" and "c.jar" gives "a.jar;b.jar;c.jar". An empty start takes the first
			// non-empty value without a leading separator.
			if (tokens.TryGetValue(CLASS_PATH_ENTRY, out classpathValue))
			{
				// Add referenced DLLs and Java System Classpath
				foreach (string propertyName in new[] { "ReferencedFiles", "SystemClasspath" })
				{
					string classpathReferenced = model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValueString(propertyName);
					if (!string.IsNullOrEmpty(classpathReferenced))
					{
						if (!string.IsNullOrEmpty(classpathValue))
						{
							classpathValue += ";" + classpathReferenced;
						}
						else
						{
							classpathValue = classpathReferenced ?? "";
						}
					}
				}
				tokens[CLASS_PATH_ENTRY] = classpathValue;
			}

			string compileClassPathValue;
			// Here ";" is always put first, so a CompileClasspath that starts empty and gains
			// "x.jar" becomes ";x.jar". Values are read from the current environment, not from the
			// model's generator.
			if (tokens.TryGetValue(COMPILE_CLASS_PATH_ENTRY, out compileClassPathValue))
			{
				foreach (string path in new[] { CLASS_PATH_ENTRY, "ReferencedFiles", "CompilerClasspath" })
				{
					string value = PropertyAccessor.GetValueString(m_CurrentEnvironment, path);
					if (!string.IsNullOrEmpty(value))
					{
						compileClassPathValue += ";" + value;
					}
				}

				tokens[COMPILE_CLASS_PATH_ENTRY] = compileClassPathValue;
			}

			// Reorganization keeps its case and gets no GxObjNameModule token. Other names are
			// lower-cased, and GxObjNameModule turns path separators into dots: "Sales\MyProc"
			// gives "sales.myproc".
			string objName = RunBase.GetPgmFileName(m_CurrentEnvironment, pgmType, pgmName, isMain);
			if (objName.Equals("Reorganization"))
				tokens["GxObjName"] = objName;
			else
			{
			    // lowercase object name so any "Call("XXX")" from the OS
			    // is done right (Linux is case sensitive) (value also used for klass name, on token PACKAGEASDIR)
			    tokens["GxObjName"] = objName.ToLower();
                tokens["GxObjNameModule"] = objName.ToLower().Replace(Path.DirectorySeparatorChar, '.');
			}

			return tokens;
		}

		/// <summary>
		/// Only service types with a key are checked. The object property "Yes" means true, and
		/// "UMPV" defers to the generator's Java OpenAPI setting. Any other value, or an object
		/// that is not found, gives false.
		/// </summary>
		private bool GenerateOpenAPI(KBModel model, Guid pgmType, EntityKey objKey)
		{
			if (objKey != null && KBObjectHelper.IsService(pgmType))
			{
				KBObject sdt = KBObject.Get(model, objKey);
				if (sdt != null)
				{
					string GENERATE_OPEN_API = sdt.GetPropertyValue<string>("GENERATE_OPEN_API");
					if (GENERATE_OPEN_API == "Yes")
						return true;
					else if (GENERATE_OPEN_API == "UMPV")
					{
						GxGenerator generator = model.GetAs<BeldeLia>().Generator;
						if (generator != null)
						{
							GENERATE_OPEN_API = Jalnora.Elderen.Common.Properties.JAVA.GetGenerateOpenAPIInterface(generator.Properties);
							return GENERATE_OPEN_API == "Yes";
						}
					}
				}
			}
			return false;
		}

		#endregion

		#region Execute
        /// <summary>
        /// Jar manifest lines separated by CRLF. {0} is the entry path, {1} the specification title
        /// and {4} the implementation title. {2} is used as both version fields and {3} as both
        /// vendor fields.
        /// </summary>
        private const string MODULE_MANIFEST = "Name: {0}\r\nSpecification-Title: {1}\r\nSpecification-Version: {2}\r\nSpecification-Vendor: {3}\r\nImplementation-Title: {4}\r\nImplementation-Version: {2}\r\nImplementation-Vendor: {3}\r\n";

        /// <summary>
        /// Runs the object after BuildCommand and TestCommand succeed. It may first restart a gRPC
        /// server and start Spring Boot, then checks the web server and launches the command.
        /// Exceptions are logged and reported. The output section is always closed and
        /// m_CurrentProcess cleared.
        /// </summary>
        public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService outServ = CommonServices.Output;
			outServ.StartSection("Execution", Messages.Execution);
			bool ok = false;
			// Fixed values passed to TestCommandWebServer: the browser counts as already started
			// and no retry time is allowed.
			bool isBrowserAlreadyStarted = true;
			int maxTimeRetry = 0;
			try
			{
				Guid pgmType;
				string pgmName;
				bool isMain;
				string relObjPath;

				GetProgramInfo(model, objKey, out pgmType, out pgmName, out isMain, out relObjPath);
				IDictionary<string, string> tokens = GetTokens(model, pgmType, pgmName, isMain, execParams, objKey);

				string fullCommand;
				if (BuildCommand(model, tokens, false, false, pgmType, relObjPath, RunBase.EntryName.Execute, out fullCommand)
					&& TestCommand(model, tokens, fullCommand, true))
				{
					if (tokens.ToList().Exists(x => x.Key.Equals("GxKBObjectGrpcCmd")))
					{
						// Restarts the process saved in m_runGrpcId before a new gRPC server is
						// launched.
						RestartProcess(RunBase.m_runGrpcId);
						string grpcCmd = "CPInEnv:\"%Interpret%\" %IntOpt% %Package%%GxObjNameModule%grpcserver ";
						if (IsSpringBoot())
						{
							grpcCmd = "CPInEnv:\"%Interpret%\" %IntOpt% -Dloader.main=%Package%%GxObjNameModule%org.springframework.boot.loader.launch.PropertiesLauncher grpcserver ";
						}
						// Expands the %Token% placeholders in place before the command runs.
						RunBase.ReplaceTokensInStr(tokens, ref grpcCmd);
						ExecuteCommand(tokens, grpcCmd, false, true, true);
						// The id and the GxGrpcPort value (parsed as an int, so a non-numeric
						// value throws) are recorded, and the gRPC UI is started, only when a
						// process id above zero was obtained.
						if (m_CurrentProcess.Id > 0)
						{
							RunBase.m_runGrpcId = new RunBase.ServerProcessId(m_CurrentProcess.Id, int.Parse(tokens["GxGrpcPort"]), true);
							RunGrpcUIService(tokens);
						}
					}

					// Spring Boot is started here only when no Executor handles execution and the
					// program is not a command-line one.
					if (Executor == null && !RunBase.IsCommandLine(pgmType, relObjPath))
					{
						SpringBootStart(tokens, model);
					}

					if (TestCommandWebServer(model, tokens, fullCommand, true, isBrowserAlreadyStarted, maxTimeRetry))
					{
						if (ExecuteCommand(tokens, fullCommand, true, true, false))
						{
							ok = true;
						}
					}
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				outServ.AddErrorLine(e.Message);
			}
			finally
			{
				outServ.EndSection("Execution", Messages.Execution, ok);
				// Cleared so that later calls do not see the process handle from this run.
				m_CurrentProcess = null;
			}
			return ok;
		}
		#endregion

		#region Compile
		/// <summary>
		/// Chooses m_TomcatPath and m_WebAppName, writes the call-tree file for the compiled
		/// objects, and prepares the development client config. Config failures are only logged,
		/// and the method always returns true.
		/// </summary>
		public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			IDictionary<string, string> modelTokens = GetModelTokens(model);
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			DirectoryType tomcatPath = beldeLia.Generator.Properties.GetPropertyValue<DirectoryType>("TOMCAT_PATH");
			if (tomcatPath != null)
				m_TomcatPath = tomcatPath.Location;

			// With no Tomcat path but cloud deploy enabled, the app is named "webapp" and the
			// model path stands in as the Tomcat path; otherwise GeneratorHelper names the app.
			if (!string.IsNullOrEmpty(m_TomcatPath) || DeployToCloudEnabled())
			{
				if (string.IsNullOrEmpty(m_TomcatPath))
				{
					m_WebAppName = model.KB.Name;
					m_WebAppName = "webapp";
					m_TomcatPath = modelTokens["ModelPath"];
				}
				else
					m_WebAppName = GeneratorHelper.WebAppName(model, beldeLia);
			}
			else
				m_WebAppName = GeneratorHelper.WebAppName(model, beldeLia);
			// Skips items with a null key and keys whose object is not found, and keeps each
			// object's qualified name.
			IEnumerable<string> mains = compileItemsInfo.Where(compileItem => compileItem.Key != null).Select(compileItem => new { compileItem = compileItem, obj = model.Objects.Get(compileItem.Key) }).Where(c => c.obj != null).Select(c => c.obj.GetSignificantQualifiedNameString());
			CreateCallTreeFile(modelTokens["ModelPath"], mains.ToArray());

			try
			{
				// Applies only when the swagger file exists in the web target folder.
				if (DevConfigurationNeeded(beldeLia))
				{
					string webAppTargetPath = beldeLia.WebTargetFullPath;
					string filePath = Path.Combine(PathHelper.PackagesPath, TEMPLATES, CLIENT_DEV_CFG);
					string package = beldeLia.Generator.Properties.GetPropertyValue<string>("PACKAGE");
					// With PACKAGE "com.app" this is <web
					// target>\src\main\java\com\app\client.cfg.dev.
					string webGxCfgPath = Path.Combine(webAppTargetPath, "src\\main\\java", package.Replace('.', Path.DirectorySeparatorChar), CLIENT_DEV_CFG);
					if (File.Exists(webGxCfgPath))
					{
						// Merges only when the two files differ; if the target is missing the
						// template is copied as is.
						if (!FileHelper.FilesAreEqual(new FileInfo(filePath), new FileInfo(webGxCfgPath)))
						{   // Merge config files
							MergeConfigFiles(webGxCfgPath, filePath);
						}
					}
					else
					{	// Copy file
						File.Copy(filePath, webGxCfgPath);
					}
				}
			}
			catch(Exception e)
			{
				ExceptionManager.LogException(e);
			}

			return true;
		}

		/// <summary>
		/// The swagger file in the web target folder alone decides whether the development config
		/// is needed.
		/// </summary>
		bool DevConfigurationNeeded(BeldeLia model)
		{
			return File.Exists(Path.Combine(model.WebTargetFullPath, SWAGGER_FILE_NAME));
		}

		/// <summary>
		/// Each template key=value line is split at the first '='. Blank lines and lines without
		/// '=' are skipped, and a repeated key makes ToDictionary throw. A value is appended after
		/// a comma only when it is not already a substring: existing "a" with template "b" becomes
		/// "a,b", while existing "ab" with "b" is left unchanged.
		/// </summary>
		void MergeConfigFiles(string gxConfigPackagePath, string clientDevCfg)
		{
			Dictionary<string, string> pairs = File.ReadLines(clientDevCfg).Where(s => !string.IsNullOrWhiteSpace(s)).Where(s => s.Contains('=')).ToDictionary(s => s.Substring(0, s.IndexOf('=')), s => s.Substring(s.IndexOf('=') + 1));

			foreach (var key in pairs.Keys)
			{
				string value = pairs[key];

				string configValue = IniHelper.GetIniFileString(gxConfigPackagePath, CLIENT_SECTION, key, string.Empty);
				if(!configValue.Contains(value))
				{
					configValue = configValue + "," + value;
					IniHelper.UpdateKey(gxConfigPackagePath, CLIENT_SECTION, key, configValue);
				}
			}
		}

		/// <summary>
		/// Collects web-panel and external-object package information for every item with a key,
		/// then filters the items to compile. If program info cannot be found, or a beforeCompile
		/// handler cancels, the method returns false before anything is built.
		/// </summary>
		public override bool CompileList(KBModel model, IEnumerable<CompileItemInfo> compileList, bool rebuild,
	bool shouldCompileNoMains, EventHandler<KBObjectCancelEventArgs> beforeCompile,
	EventHandler<KBObjectEventArgs> afterCompile, string compilationFailedObjNotFoundMsg, IOutputTarget output, CancellationToken cancelToken)
        {
			bool ret = true;
			var entitiesToCompile = new List<EntityKey>();
            var packages = new Dictionary<string, PackageReference>();
            // Reset on each call so an earlier list's web panel does not leak into this build's
            // Gradle arguments.
            hasWebPanel = false;

            foreach (CompileItemInfo j in compileList)
            {
                EntityKey k = j.Key;
                if (k != null)
                {
                    KBObject obj = KBObject.Get(model, k);
                    if (obj is WebPanel)
                    {
                        hasWebPanel = true;
                    }
                    else if (obj is Module)
                    {
                        AddEXOPackagesInfoInModule(obj, packages);
                    }
					// Runs for every item with a key, modules included, so packages referenced
					// directly are recorded too.
					AddEXOPackageInfo(model, k, packages);
                }
				if (j.ShouldCompile)
				{
					Guid pgmType;
					string pgmName;
					bool isMain;
					string relObjPath;
					if (!GetProgramInfo(model, k, out pgmType, out pgmName, out isMain, out relObjPath))
					{
						//No se pudieron obtener los datos suficientes para poder compilar.
						output.StartSection("Compilation", Messages.Compilation);
						output.AddErrorLine(compilationFailedObjNotFoundMsg);
						output.EndSection("Compilation", Messages.Compilation, false);
						return false;
					}
					else
					{
						// Main objects are always compiled, and modules are too; other objects
						// only when shouldCompileNoMains is set.
						if (isMain || shouldCompileNoMains || pgmType == KBObjectClasses.Module)
						{
							if (beforeCompile != null)
							{
								KBObjectCancelEventArgs eventArgs = new KBObjectCancelEventArgs(model, k);
								beforeCompile(this, eventArgs);
								if (eventArgs.Cancel)
								{
									if (!string.IsNullOrEmpty(eventArgs.CancelMessage))
									{
										CommonServices.Output.AddWarningLine(eventArgs.CancelMessage);
									}
									return false;
								}
							}
							entitiesToCompile.Add(j.Key);
						}
					}
				}
			}
			CreatEOsGradleFile(model, packages);
			// A single item passes its key, and zero or several items pass null.
			bool toRet = Compile(model, entitiesToCompile.Count == 1 ? entitiesToCompile[0] : null, rebuild);
            if (toRet && entitiesToCompile.Count > 1)
            {
                foreach (var entity in entitiesToCompile)
                {
                    // &= keeps packing every remaining entity even after one fails;
                    // CustomCompileCommand acts only on modules.
                    toRet &= CustomCompileCommand(model, entity);
                }
            }

			// Cancellation is checked only after compiling; it stops the afterCompile events and
			// makes the result false.
			if (cancelToken.IsCancellationRequested)
			{
				return false;
			}

			if (toRet && afterCompile != null)
            {
                foreach (var entity in entitiesToCompile)
                {
                    afterCompile(this, new KBObjectEventArgs(model, entity));
                }
            }
			ret &= toRet;
			return ret;
		}

        /// <summary>
        /// Checks the module's exportable objects, keeps only external objects, and adds each
        /// package once by name, so the first one seen wins.
        /// </summary>
        private void AddEXOPackagesInfoInModule(KBObject module, Dictionary<string, PackageReference> packages)
        {
            IEnumerable<KBObject> objects = GetExportableObjectsInModule(module);

            foreach (KBObject obj in objects)
            {
                if (obj is ExternalObject)
                {
                    PackageReference eoPackage = GeneratorHelper.GetEXOPackage(m_CurrentEnvironment.GeneratorType, obj);
                    if (eoPackage != null && !packages.ContainsKey(eoPackage.PackageName))
                    {
                        packages.Add(eoPackage.PackageName, eoPackage);
                    }
                }
            }
        }

		/// <summary>
		/// True when the full path starts, ignoring case, with either Program Files folder:
		/// "C:\Program Files\Tomcat" gives true. An empty path or any exception gives false.
		/// </summary>
		private bool RestrictedFolder(string folderPath)
		{
			bool restricted = false;
			try
			{
				if (!string.IsNullOrEmpty(folderPath))
				{
					string folder = Path.GetFullPath(folderPath);
					bool is32 = !string.IsNullOrEmpty(PROGRAM_FILES_X86) && folder.StartsWith(Path.GetFullPath(PROGRAM_FILES_X86), StringComparison.OrdinalIgnoreCase);
					bool is64 = !string.IsNullOrEmpty(PROGRAM_FILES) && folder.StartsWith(Path.GetFullPath(PROGRAM_FILES), StringComparison.OrdinalIgnoreCase);
					restricted = is32 || is64;
				}
			}
			catch
			{
			}
			return restricted;
		}

		#region Deploy
		protected override void BuildTransferTARFile(KBModel model, string path, string zipFile)
		{
			// Excluir file / directory
			string[] AllFiles = Directory.GetFiles(path, "*.*", SearchOption.AllDirectories).Where(file => !excludedFileExtensions.Any(x => file.EndsWith(x, StringComparison.OrdinalIgnoreCase))).ToArray();
			List<string> toZip = new List<string>();
            toZip.AddRange(AllFiles);

			string wd = Directory.GetCurrentDirectory();
			// The web target folder is the current directory while zipping; the previous directory
			// is put back afterwards.
			Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);
			// Solo Zippear archivos que fueron modificados despues de la creacion del zip
			if (File.Exists(zipFile))
			{
				DateTime zippedWriteTime = File.GetLastWriteTime(zipFile);
				foreach (string file in AllFiles)
				{
					FileInfo fileToCheck = new FileInfo(file);
					// A file is kept when either its write time or its creation time is later than
					// the existing zip's last write, so only changed or new files are added again.
					if (!(fileToCheck.LastWriteTime > zippedWriteTime || fileToCheck.CreationTime > zippedWriteTime))
					{
						toZip.Remove(file);
					}
				}
			}

			CommonServices.Output.AddLine(Messages.FormatBuildingFile(zipFile));
			Zipper.ZipAllDirectory(path, zipFile, toZip);

			Directory.SetCurrentDirectory(wd);
		}
		#endregion


		/// <summary>
		/// Fails at once if the last Gradle build failed. For module keys only, it writes a
		/// manifest and a file list and builds the module jar with jar.exe, or a plain zip when
		/// jar.exe is missing. Other keys go straight to the base.
		/// </summary>
		public override bool CustomCompileCommand(KBModel model, EntityKey objKey)
		{
			if (!gradleOK)
			{
				return false;
			}
			bool ok = true;
			if (objKey != null && objKey.Type == KBObjectClasses.Module)
			{
				Module obj = KBObject.Get(model, objKey) as Module;
				if (obj != null)
				{
					// The module's qualified name; it names the manifest and list files and,
					// lower-cased, forms the package segment.
					string db = ObjectModuleHelper.SignificantQualifiedName(obj);
					BeldeLia beldeLia = model.GetAs<BeldeLia>();
					string compPath = Path.Combine(beldeLia.WebTargetFullPath, "build\\classes\\java\\main");
					string package = PropertyAccessor.GetValueString(m_CurrentEnvironment, "PACKAGE").Replace('.', Path.DirectorySeparatorChar);
					string targetPath = Path.Combine(compPath, package);
					string jarFile = Path.Combine(compPath, GeneratorHelper.GetModuleOutputArtifact(GeneratorType.Java, obj));

					CommonServices.Output.AddLine(Messages.FormatBuildingFile(jarFile));

					string manifestFile = db + "-Manifest.txt";
					// With package folder "com\app" and module "Sales", Name is "com/app/sales/"
					// and the implementation title is "com.app.sales".
					File.WriteAllText(Path.Combine(compPath, manifestFile),
						string.Format(MODULE_MANIFEST, package.Replace(Path.DirectorySeparatorChar, '/') + "/" + db.ToLower() + "/", obj.Name, obj.GetPropertyValue<string>("ModuleVersion"),
						obj.GetPropertyValue<string>("ModuleOwner"), package.Replace(Path.DirectorySeparatorChar, '.') + "." + db.ToLower()));


					List<string> classToPack = new List<string>();
                    HashSet<string> qualifiedNames = new HashSet<string>();
                    HashSet<string> webObjClassesPrefixes = new HashSet<string>();

					// Names are relative to the package folder; only files that exist there are
					// packed and reported.
					foreach (string file in GetObjectsInModuleFileNames(obj, targetPath, qualifiedNames, webObjClassesPrefixes))
					{
						string filePath = Path.Combine(targetPath, file);
						if (File.Exists(filePath))
						{
							classToPack.Add(filePath);
							CommonServices.Output.AddLine(Messages.FormatPackingFile(file));
						}
					}

					string jarPath = GetJarPath(beldeLia);
					if (jarPath != null)
					{
						ProcessRunner proc = new ProcessRunner { WorkingDirectory = compPath, ShowExternalOutput = true };
						// jar runs with compPath as its working directory, so the paths are made
						// relative; the +1 skips the separator.
						if (jarFile.StartsWith(compPath))
							jarFile = jarFile.Substring(compPath.Length + 1);

						for (int i = 0; i < classToPack.Count; i++)
						{
							if (classToPack[i].StartsWith(compPath))
							{
								classToPack[i] = classToPack[i].Substring(compPath.Length + 1);
							}
						}

						string listFileName = db + "-files.list";
						File.WriteAllText(Path.Combine(compPath, listFileName), string.Join(Environment.NewLine, classToPack.ToArray()));
						// cfm creates an archive, takes the jar file name, then the manifest;
						// @listFileName makes jar read the entries from the list file.
						string jarParams = "cfm " + jarFile + " " + manifestFile + " @" + listFileName;
						CommonServices.Output.AddLine(jarPath + " " + jarParams);
						proc.Run(jarPath, jarParams);
						// The result follows the jar process outcome as reported by Wait.
						ok = proc.Wait();
					}
					else
					{
						TraceManager.Warn("Cannot find jar.exe into the specified path at Java Generator '" + Jalnora.Elderen.Common.Properties.JAVA.JdkDirectoryJavaHome_DisplayName + "' property; manifest information is missed.", null);
						try
						{
							// Zip fallback without a manifest; a failure sets ok to false and is
							// reported as the file status.
							Zipper.ZipFiles(classToPack.ToArray(), compPath, jarFile);
						}
						catch (Exception e)
						{
							TraceManager.Error("Cannot create '" + jarFile + "' zip file", e);
							ok = false;
						}
						finally
						{
							CommonServices.Output.AddLine(Jalnora.Elderen.Common.Resources.Messages.FormatCreatingFileStatus(jarFile, ok ? Jalnora.Elderen.Common.Resources.Messages.Success : Jalnora.Elderen.Common.Resources.Messages.Failed));
						}
					}
				}
			}
			// The base step runs only when packing succeeded.
			return ok && base.CustomCompileCommand(model, objKey);
		}
		#endregion

		#region Private methods

		private static string GetJarPath(BeldeLia model)
		{
			return GetJarPath(model.Generator.Properties.GetPropertyValue<DirectoryType>("JDK_DIR_JAVA"));
		}
		/// <summary>
		/// Returns null when the JDK folder is not set or has no bin\jar.exe.
		/// </summary>
		private static string GetJarPath(DirectoryType toolDir)
		{
			if (toolDir == null || string.IsNullOrEmpty(toolDir.Location))
				return null;

			string jarBin = Path.Combine(toolDir.Location, "bin", "jar.exe");
			if (!File.Exists(jarBin))
				return null;

			return jarBin;
		}

		/// <summary>
		/// For each base file name, the directory part is lower-cased, and the whole path too for
		/// classes that are not structure classes. Companion class names follow: Struct and
		/// _RESTInterface for structures; REST in/out, services_rest, client_rest and _impl for
		/// SOAP procedure services; services_rest and services_rest$1 for web services.
		/// Language-suffixed variants come last.
		/// </summary>
		protected override IEnumerable<string> GetFullFileNames(KBObject obj, string path, string fileName)
		{
			foreach (string name in base.GetFullFileNames(obj, path, fileName))
			{
				string dirPath = Path.GetDirectoryName(name).ToLower();
				string jName = Path.Combine(dirPath, Path.GetFileName(name));
				if (!IsStructureClass(obj, fileName))
				{
				// Java es case-sensitive y como EXO C# puede referenciar al java generado no relicaro en el nombre completo del archivo
				// la minuscula aplica a la parte del path del archivo
				// retorno la ruta siempre en minuscula para los general class files (a los de structrure class se le respeta case por que son nombres custom)
				jName = jName.ToLower();
				}

				yield return jName;
				// lstIdx comes from name but is used on jName, which has the same length because
				// only its case changes.
				int lstIdx = name.LastIndexOf('.');
				if (lstIdx >= 0)
				{
					if (IsStructureClass(obj, fileName))
					{
						yield return Path.Combine(dirPath, "Struct" + Path.GetFileName(name));
						yield return jName.Insert(lstIdx, "_RESTInterface");
					}
					else if (((PropertiesObject)obj).GetPropertyValue<bool>("idISPRCWEBSERVICE"))
					{
						yield return jName.Insert(lstIdx, "_RESTInterfaceIN");
						yield return jName.Insert(lstIdx, "_RESTInterfaceOUT");
						yield return jName.Insert(lstIdx, "_services_rest");
						yield return jName.Insert(lstIdx, "_client_rest");
						if (((PropertiesObject)obj).GetPropertyValue<bool>("SOAP"))
							yield return jName.Insert(lstIdx, "_impl");
					}
					else if (((PropertiesObject)obj).GetPropertyValue<bool>("idISWEBSERVICE"))
					{
						yield return jName.Insert(lstIdx, "_services_rest");
						yield return jName.Insert(lstIdx, "_services_rest$1");
					}

					string[] langSharpFiles = null;
					if (!string.IsNullOrEmpty(path))
					{
						try
						{
							// Searches path for files with "__*" before the extension. No match
							// gives an empty array, which yields nothing; only an empty path or a
							// failed search falls back to "__default", e.g.
							// "dir\myproc__default.class".
							langSharpFiles = Directory.GetFiles(path, jName.Insert(lstIdx, "__*"));
						}
						catch (Exception)
						{
							langSharpFiles = null;
						}
					}
					//Si el archivo no existe es porque se genero en C# por lo cual el UI interno coincide con el primer lenguaje en que se genero el programa(*),
					//o es Dual por lo tanto recibe el ext "__default".
					if (langSharpFiles == null)
					{
						yield return jName.Insert(lstIdx, "__default");
					}
					else
					{
						string relativeDir = Path.GetDirectoryName(jName);
						foreach (var langSharpFile in langSharpFiles)
						{
							yield return Path.Combine(relativeDir, Path.GetFileName(langSharpFile));
						}
					}


				}

			}
		}


		/// <summary>
		/// SDTs, external objects and a business component's own SDT file keep the case of their
		/// names.
		/// </summary>
		private static bool IsStructureClass(KBObject obj, string fileName)
		{
			return obj.Type == ObjClass.SDT
				   || obj.Type == ObjClass.ExternalObject
				   || IsBusinessComponentSDT(obj, fileName);
		}
		/// <summary>
		/// True only when fileName is the generated Java SDT file name for this object and the
		/// object is a business component.
		/// </summary>
		private static bool IsBusinessComponentSDT(KBObject obj, string fileName)
		{
			return fileName == GeneratorHelper.GetSDTFileName(obj.GetSignificantName(), GeneratorType.Java)
			 	   && KBObjectHelper.IsBusinessComponent(obj);
		}
		#region StandardClasses
		/// <summary>
		/// Static cache shared by all instances; null means java.properties has not been read yet.
		/// </summary>
		private static string standardClassesVersion;

		/// <summary>
		/// Takes the text between the first and second '=' on the first line of
		/// gxjava\java.properties: "version=1.2" gives "1.2". A missing file caches an empty
		/// string.
		/// </summary>
		public override string GetStandardClassesVersion()
		{
			if (standardClassesVersion == null)
			{
				string configFile = Path.Combine(PathHelper.StartupPath, "gxjava", "java.properties");
				if (File.Exists(configFile))
				{
					string[] configLines = File.ReadAllLines(configFile);
					for (int i = 0; i < configLines.Length; i++)
					{
						standardClassesVersion = configLines[i].Split('=')[1];
						break;
					}
				}
				else
				{
					standardClassesVersion = string.Empty;
				}
			}
			return standardClassesVersion;
		}
		#endregion
		/// <summary>
		/// Writes gradle.properties, application.properties and the matching build.gradle into the
		/// model folder, which is the current directory during the run. It then runs the "build"
		/// task and stores the result in gradleOK.
		/// </summary>
		private void CallGradle(KBModel model, string objName, bool rebuild)
		{
			string wd = Directory.GetCurrentDirectory();

			IDictionary<string, string> tokens = GetModelTokens(model);
			string modelPath = tokens["ModelPath"];
			Directory.SetCurrentDirectory(modelPath);
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			// Backslashes are doubled because gradle.properties is read in Java properties format,
			// where a backslash escapes.
			List<string> arguments = new List<string> { "org.gradle.java.home=" + m_CurrentEnvironment.Properties.GetPropertyValue<DirectoryType>("JDK_DIR_JAVA").Location.Replace("\\", "\\\\") };

			string compilerOptions = "";
			string memoryMaximumSize = "1024m";
			bool encodingOption = false;
			// "-encoding UTF-8 -J-Xmx2048m -g" drops the encoding pair, sets memoryMaximumSize to
			// "2048m" and keeps only "-g". Other -J options are dropped. Without -J-Xmx the
			// default stays 1024m.
			foreach (string option in m_CurrentEnvironment.Properties.GetPropertyValue<string>("CompilerOptions").Split(' '))
			{
				if (encodingOption || string.IsNullOrEmpty(option))
				{
					encodingOption = false;
					continue;
				}
				else if (option == "-encoding")
				{
					encodingOption = true;
					continue;
				}
				else if (option.StartsWith("-J"))
				{
					if (option.StartsWith("-J-Xmx"))
					{
						memoryMaximumSize = option.Substring(6);
					}
					continue;
				}
				compilerOptions += "\"" + option + "\", ";
			}

			if (!string.IsNullOrEmpty(compilerOptions))
			{
				// Removes the trailing ", " and wraps the rest in brackets, giving ["-g"].
				compilerOptions = "[" + compilerOptions.Remove(compilerOptions.Length - 2) + "]";
				arguments.Add("COMPILER_OPTIONS=" + compilerOptions);
			}
			arguments.Add("memoryMaximumSize=" + memoryMaximumSize);
			arguments.Add("ELDEREN_VERSION=" + m_CurrentEnvironment.Properties.GetPropertyValue<string>("STANDARD_CLASSES_SPECIFIC_VERSION"));

			string package = m_CurrentEnvironment.Properties.GetPropertyValue<string>("PACKAGE");
			// "com.app" becomes "com\\app", which is read back as com\app.
			arguments.Add("JAVA_PACKAGE_NAME_FOLDER=" + package.Replace(".", "\\\\"));
			arguments.Add("WEBAPP_NAME=" + m_WebAppName);

			// Tomcat arguments are written only when PreCompileList has set a path.
			if (m_TomcatPath != null)
			{
				arguments.Add("TOMCAT_PATH=" + m_TomcatPath.Replace("\\", "\\\\"));
				arguments.Add("TOMCAT_WEBAPP_PATH=" + Path.Combine(m_TomcatPath, "webapps", m_WebAppName).Replace("\\", "\\\\"));
			}

			DirectoryType clientStaticDir = m_CurrentEnvironment.Properties.GetPropertyValue<DirectoryType>("CLIENT_STATIC_DIR");
			if (clientStaticDir != null)
			{
				arguments.Add("TOMCAT_STATIC_PATH=" + clientStaticDir.Location.Replace("\\", "\\\\"));
			}

			// Any value other than JAKARTA_EE or BOTH_PLATFORMS falls back to javaEE.
			if (m_CurrentEnvironment.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT") == "JAKARTA_EE")
			{
				arguments.Add("JAVA_PLATFORM=jakartaEE");
			}
			else if (m_CurrentEnvironment.Properties.GetPropertyValue<string>("JAVA_PLATFORM_SUPPORT") == "BOTH_PLATFORMS")
			{
				arguments.Add("JAVA_PLATFORM=both");
			}
			else
			{
				arguments.Add("JAVA_PLATFORM=javaEE");
			}

			// Only TOMCAT_10_1 selects servlet version 6; every other Tomcat setting gives 5.
			if (m_CurrentEnvironment.Properties.GetPropertyValue<string>("TOMCAT_VERSION") == "TOMCAT_10_1")
			{
				arguments.Add("SERVLET_VERSION=6");
			}
			else
			{
				arguments.Add("SERVLET_VERSION=5");
			}
			
			// When this flag is on, the compile-sources file is created for every object except
			// developermenu, and MainCompileSources is added for those objects.
			if (Jalnora.Common.Helpers.IO.HiddenFeatureFlag.CompileJavaMainOnly)
			{
				arguments.Add("UseCompileSources");
				if(objName != "developermenu") {
					EldeRen.Builder.CompileSourcesFile.CreateFile(objName, package);
					arguments.Add("MainCompileSources");
				}				
			}

			if (hasWebPanel)
			{
				arguments.Add("UseFrontEnd=true");
			}

			arguments.Add("LAYOUT_METADATA_FOLDER=" + m_CurrentEnvironment.Properties.GetPropertyValue<string>("PRINT_LAYOUT_METADATA_DIR"));
			arguments.Add("PDF_LIBRARY=" + m_CurrentEnvironment.Properties.GetPropertyValue<string>("PDF_RPT_LIBRARY"));

			// Entries are '|'-separated key=value pairs and only the values are kept:
			// "404=a|500=b" gives "a|b".
			string httpErrorHandlersValues = model["HttpErrorHandlersValues"].ToString();
			if(!string.IsNullOrEmpty(httpErrorHandlersValues))
			{
				StringBuilder sb = new StringBuilder();
				string[] codes = httpErrorHandlersValues.Split('|');
				for (int i = 0; i < codes.Length; i++)
				{
					if (!string.IsNullOrEmpty(codes[i]))
					{
						sb.Append(codes[i].Split('=')[1]);
						sb.Append('|');
					}
				}
				string codesOnly = sb.ToString();
				arguments.Add("HTTP_ERROR_HANDLERS=" + codesOnly.Remove(codesOnly.Length - 1));
			}
			
			
			// Each data store adds its own DBMS arguments to the list.
			foreach (GxDataStore ds in beldeLia.DataStores)
			{
				GeneratorHelper.SetGradleArgumentDBMSInfo(ds, arguments);
			}

			// Created relative to the current directory, which is the model path here; any
			// existing file is overwritten.
			using (StreamWriter outputFile = File.CreateText("gradle.properties"))
			{
				foreach (string argument in arguments)
				{
					outputFile.WriteLine(argument);
				}
			}

			CreateSpringApplicationPropertiesFile(m_WebAppName);
			
			// Must come after the directory change and before the build so Gradle uses the build
			// file for the chosen framework.
			SetGradleBuildFile();

			gradleOK = CallGradle(modelPath, "build");
			Directory.SetCurrentDirectory(wd);
		}

		private bool CallGradle(string modelPath, string arguments)
		{
			return GeneratorHelper.CallGradle(m_CurrentEnvironment, modelPath, arguments, true);
		}
		protected override string Troubleshooting404DocumentationUrl()
		{
			return Jalnora.Common.Helpers.ConfigurationHelper.GetUserSetting(ERROR404_JAVA_TROUBLESHOOTING_URL, DEPLOY_TO_CLOUD_TROUBLESHOOTING_URL_DEFAULT);
		} 
		#endregion

		/// <summary>
		/// Rotates three files so that build.gradle is always the active one. build.gradleGX holds
		/// the standard version while Spring Boot is active, and build.gradleSB holds the Spring
		/// version while the standard one is active. A swap happens only when the stored file for
		/// the other mode exists, so repeated calls in the same mode do nothing.
		/// </summary>
		void SetGradleBuildFile()
		{
			string fileBuild = "build.gradle";
			string fileBuildGX = "build.gradleGX";
			string fileBuildSB = "build.gradleSB";

			if (IsSpringBoot())
			{
				if (File.Exists(fileBuildSB))
				{
					if (File.Exists(fileBuildGX))
						File.Delete(fileBuildGX);

					File.Move(fileBuild, fileBuildGX);
					File.Move(fileBuildSB, fileBuild);
				}
			}
			else
			{
				if (File.Exists(fileBuildGX))
				{
					File.Move(fileBuild, fileBuildSB);
					File.Move(fileBuildGX, fileBuild);
				}
			}
		}
		/// <summary>
		/// The parameter hides the field of the same name. With app "webapp" and PACKAGE "com.app"
		/// this writes context path "/webapp" and gxcfg "com.app.GXcfg"; it writes nothing when
		/// Spring Boot is not used.
		/// </summary>
		void CreateSpringApplicationPropertiesFile(string m_WebAppName)
		{
			if (IsSpringBoot())
			{
				List<string> connProperties = new List<string>();
				connProperties.Add("server.servlet.context-path=/" + m_WebAppName);
				connProperties.Add("server.servlet.context-parameters.gxcfg=" + m_CurrentEnvironment.Properties.GetPropertyValue<string>("PACKAGE") + ".GXcfg");

				using (StreamWriter outputFile = File.CreateText("application.properties"))
				{
					foreach (string argument in connProperties)
					{
						outputFile.WriteLine(argument);
					}
				}
				return;
			}
		}

		/// <summary>
		/// Follows references from the object to external objects and adds each one's Java package
		/// once by name; the first one seen wins.
		/// </summary>
		public static void AddEXOPackageInfo(KBModel model, EntityKey objKey, Dictionary<string, PackageReference> packages)
		{
			foreach (var exoRef in model.GetReferencesFrom(objKey, 1, new Guid[] { ObjClass.ExternalObject }))
			{
				var exo = ExternalObject.Get(model, exoRef.To.Id);
				if (exo != null)
				{
					var eoPackage = GeneratorHelper.GetEXOPackage(GeneratorType.Java, exo);
					if (eoPackage != null && !packages.ContainsKey(eoPackage.PackageName))
					{
						packages.Add(eoPackage.PackageName, eoPackage);
					}
				}
			}
		}

        /// <summary>
        /// Gets information about an external object and a list of references to external packages if specified.
        /// </summary>
        /// <param name="model">The KBModel.</param>
        /// <param name="objKey">The ObjKey of the External Object.</param>
        /// <param name="packages">The package to append the External Object.</param>
        public static void GetEXOPackageInfo(KBModel model, EntityKey objKey, Dictionary<string, PackageReference> packages)
        {
            // Keys that do not resolve to an external object are ignored.
            ExternalObject obj = KBObject.Get(model, objKey) as ExternalObject;
            if (obj != null)
            {
                PackageReference eoPackage = GeneratorHelper.GetEXOPackage(GeneratorType.Java, obj);
                if (eoPackage != null && !packages.ContainsKey(eoPackage.PackageName))
                {
                    packages.Add(eoPackage.PackageName, eoPackage);
                }
            }
        }

		/// <summary>
		/// True only when there are packages and GXExternalObjects.gradle exists once it has been
		/// written.
		/// </summary>
		public static bool CreateGradleFileForEO(KBModel model, Dictionary<string, PackageReference> packages)
		{
			if (packages != null && packages.Count > 0)
			{
				CreatEOsGradleFile(model, packages);
				string webAppTargetPath = model.GetAs<BeldeLia>().WebTargetFullPath;
				string fileName = "GXExternalObjects.gradle";
				if (File.Exists(Path.Combine(webAppTargetPath, fileName)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Rewrites GXExternalObjects.gradle in the web target folder with a dependencies block
		/// holding one elderenConfiguration ("name:version") line per package. With no packages any
		/// existing file is left as it is.
		/// </summary>
		public static void CreatEOsGradleFile(KBModel model, Dictionary<string, PackageReference> packages)
		{
			string fileName = "GXExternalObjects.gradle";
			string wd = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(model.GetAs<BeldeLia>().WebTargetFullPath);
			if (packages.Count > 0)
			{
				if (File.Exists(fileName))
				{
					File.Delete(fileName);
				}

				using (StreamWriter outputFile = File.CreateText(fileName))
				{
					outputFile.WriteLine("dependencies {");
					foreach (PackageReference nugetPackage in packages.Values)
					{
						outputFile.WriteLine($@"	elderenConfiguration (""{nugetPackage.PackageName}:{nugetPackage.PackageVersion}"")");
						outputFile.WriteLine("");
					}
					outputFile.WriteLine("}");
				}
			}
			Directory.SetCurrentDirectory(wd);
		}

		/// <summary>
		/// Used by BuildTransferTARFile; the ends-with check excludes client.cfg.dev as well as log
		/// files.
		/// </summary>
		static string[] excludedFileExtensions = new string[]
			{
				".log",
                ".cfg.dev",
			};
	}
}

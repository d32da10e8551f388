using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Parts.Tests
{
	// Issue 24: the IDE's small tools, run from their starts. FindBCP (711 over 386's BCP) lists the
	// bcp.exe candidates and the one it prefers; DotNetAppServer (129) serves the well-known types of
	// the server.exe.config in its working folder over .NET Remoting; URLHandler (362) opens a gx: URL.
	public class IdeToolsTests
	{
		private static string RunFindBcp(string dir, string path)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + ProgramRun.Exe("FindBCP") + "\"");
			psi.UseShellExecute = false;
			psi.WorkingDirectory = dir;
			psi.RedirectStandardOutput = psi.RedirectStandardError = true;
			psi.EnvironmentVariables["PATH"] = path;
			using (Process p = Process.Start(psi))
			{
				var err = p.StandardError.ReadToEndAsync();
				string output = p.StandardOutput.ReadToEnd() + err.Result;
				p.WaitForExit();
				Assert.Equal(0, p.ExitCode);
				return output;
			}
		}

		[Fact]
		public void FindBCP_PrefersTheBcpOfThePathVariable()
		{
			string dir = ProgramRun.TempDir();
			string tools = Path.Combine(dir, "tools");
			Directory.CreateDirectory(tools);
			File.WriteAllText(Path.Combine(tools, "bcp.exe"), "");

			// The tool splits PATH on ';', as on Windows.
			string output = RunFindBcp(dir, tools + ";" + Environment.GetEnvironmentVariable("PATH"));

			Assert.Contains("From Path Environment Variable:\n- " + Path.Combine(tools, "bcp.exe"), output.Replace("\r", ""));
			Assert.Contains("Preferred BCP Path: " + Path.Combine(tools, "bcp.exe"), output);
		}

		[Fact]
		public void FindBCP_WithNoBcpReportsTheLookupErrorAndStillLists()
		{
			string output = RunFindBcp(ProgramRun.TempDir(), Environment.GetEnvironmentVariable("PATH"));

			Assert.Contains("Exception trying to get BCP path: bcp utility not found.", output);
			Assert.Contains("Usual paths:", output);
			Assert.Contains("Preferred BCP Path: [could not find path]", output);
		}

		[Fact]
		public void DotNetAppServer_ServesTheWellKnownTypesOfItsConfigFile()
		{
			string dir = ProgramRun.TempDir();
			int port = ProgramRun.FreePort();
			string log = Path.Combine(dir, "server.log");
			File.WriteAllText(Path.Combine(dir, "server.exe.config"),
				"<configuration><configSections><section name=\"log4net\" type=\"log4net.Config.Log4NetConfigurationSectionHandler, log4net\" /></configSections>" +
				"<log4net><appender name=\"File\" type=\"log4net.Appender.FileAppender\"><file value=\"" + log + "\" />" +
				"<layout type=\"log4net.Layout.PatternLayout\"><conversionPattern value=\"%message%newline\" /></layout></appender>" +
				"<root><level value=\"DEBUG\" /><appender-ref ref=\"File\" /></root></log4net>" +
				"<system.runtime.remoting><application><service>" +
				"<wellknown mode=\"Singleton\" type=\"Jalnora.Architecture.Common.Packages.PackagesCatalog, Parts\" objectUri=\"PackagesCatalog.rem\" />" +
				"</service><channels><channel ref=\"http\" port=\"" + port + "\" /></channels></application></system.runtime.remoting></configuration>");

			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + ProgramRun.Exe("DotNetAppServer") + "\"");
			psi.UseShellExecute = false;
			psi.WorkingDirectory = dir;
			psi.RedirectStandardOutput = true;
			using (Process server = Process.Start(psi))
			{
				try
				{
					string wsdl = null;
					for (int i = 0; i < 60 && wsdl == null && !server.HasExited; i++)
					{
						try { wsdl = new WebClient().DownloadString("http://127.0.0.1:" + port + "/PackagesCatalog.rem?wsdl"); }
						catch (WebException) { Thread.Sleep(500); }
					}

					Assert.NotNull(wsdl);
					Assert.Contains("<definitions name=\"PackagesCatalog\"", wsdl);
				}
				finally
				{
					server.Kill();
					server.WaitForExit();
				}
				Assert.Contains("Starting .NET Remoting Server...", server.StandardOutput.ReadToEnd());
			}
			// The registered types are logged to the log4net file that the same config file names.
			Assert.Contains("Jalnora.Architecture.Common.Packages.PackagesCatalog, Parts PackagesCatalog.rem", File.ReadAllText(log));
		}

		[Fact]
		public void DotNetAppServer_StopsWithoutItsConfigFile()
		{
			string output;
			Assert.NotEqual(0, ProgramRun.Run(ProgramRun.Exe("DotNetAppServer"), ProgramRun.TempDir(), false, out output));
			Assert.Contains("Configuration file 'server.exe.config' could not be loaded", output);
		}

		[Fact]
		public void URLHandler_RefusesAnArgumentThatIsNoGxUrl()
		{
			string output;
			Assert.NotEqual(0, ProgramRun.Run(ProgramRun.Exe("URLHandler"), ProgramRun.TempDir(), false, out output, "http://example/kb"));
			Assert.Contains("System.Exception: Invalid handler", output);
		}

		// Issue 24, the IDE's build tasks (565): SetProductInfo run as MSBuild runs it, from a project
		// file's UsingTask under Mono's xbuild, with the product information it is given.
		private static string RunSetProductInfo(string info)
		{
			string dir = ProgramRun.TempDir();
			string project = Path.Combine(dir, "info.proj");
			File.WriteAllText(project, "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\" DefaultTargets=\"Info\">" +
				"<UsingTask TaskName=\"Elderen.MsBuild.Tasks.SetProductInfo\" AssemblyFile=\"" + typeof(Elderen.MsBuild.Tasks.SetProductInfo).Assembly.Location + "\" />" +
				"<Target Name=\"Info\"><SetProductInfo Info=\"" + info + "\" DefaultStyle=\"Carmine\" /></Target></Project>");
			ProcessStartInfo psi = new ProcessStartInfo("xbuild", "/nologo \"" + project + "\"");
			psi.UseShellExecute = false;
			psi.WorkingDirectory = dir;
			psi.RedirectStandardOutput = psi.RedirectStandardError = true;
			using (Process p = Process.Start(psi))
			{
				var err = p.StandardError.ReadToEndAsync();
				string output = p.StandardOutput.ReadToEnd() + err.Result;
				p.WaitForExit();
				return output;
			}
		}

		[Fact]
		public void SetProductInfo_RunsFromAProjectFile()
		{
			Assert.Contains("Build succeeded", RunSetProductInfo("Elderen;Elderen IDE;15.12;Ev3"));
		}

		[Fact]
		public void SetProductInfo_FailsTheBuildWithFewerThanThreeFields()
		{
			Assert.Contains("Build FAILED", RunSetProductInfo("Elderen;Elderen IDE"));
		}
	

		// Issue 24, the deployment tasks run by xbuild from a project file's UsingTask: 672's
		// CreateJARManifest writes the Java deploy folder's manifest, 251's UpdateHostFile sets the
		// route prefix of an Azure Functions deploy's bin/host.json.
		private static string RunDeployTask(string dir, Type task, string attributes, string registry = null)
		{
			string project = Path.Combine(dir, "deploy.proj");
			File.WriteAllText(project, "<Project xmlns=\"http://schemas.microsoft.com/developer/msbuild/2003\" DefaultTargets=\"Deploy\">" +
				"<UsingTask TaskName=\"" + task.FullName + "\" AssemblyFile=\"" + task.Assembly.Location + "\" />" +
				"<Target Name=\"Deploy\"><" + task.Name + " " + attributes + " /></Target></Project>");
			ProcessStartInfo psi = new ProcessStartInfo("xbuild", "/nologo \"" + project + "\"");
			psi.UseShellExecute = false;
			psi.WorkingDirectory = dir;
			psi.RedirectStandardOutput = psi.RedirectStandardError = true;
			if (registry != null)
				psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
			using (Process p = Process.Start(psi))
			{
				var err = p.StandardError.ReadToEndAsync();
				string output = p.StandardOutput.ReadToEnd() + err.Result;
				p.WaitForExit();
				return output;
			}
		}

		[Fact]
		public void CreateJARManifest_NamesTheMainClassAndTheDeployFoldersJars()
		{
			string dir = ProgramRun.TempDir();
			File.WriteAllText(Path.Combine(dir, "lib1.jar"), "");
			Assert.Contains("Build succeeded", RunDeployTask(dir, typeof(EldeRen.Deploy.MSBuild.Tasks.CreateJARManifest),
				"DeployFullPath=\"" + dir + "\" JavaPackageName=\"com.shop\" MainProgram=\"Main\" MainProgramQualified=\"Main\" JarFile=\"shop.jar\""));
			Assert.Equal(new[] { "Manifest-Version: 1.0", "Main-Class: com.shop.amain", "Class-Path: shop.jar", "  lib1.jar" },
				File.ReadAllLines(Path.Combine(dir, "manifest.txt")));
		}

		[Fact]
		public void UpdateHostFile_SetsTheFunctionsRoutePrefix()
		{
			string dir = ProgramRun.TempDir();
			Directory.CreateDirectory(Path.Combine(dir, "bin"));
			File.WriteAllText(Path.Combine(dir, "bin", "host.json"), "{\"version\":\"2.0\",\"extensions\":{\"http\":{\"routePrefix\":\"api\"}}}");
			Assert.Contains("Build succeeded", RunDeployTask(dir, typeof(EldeRen.AzureDeploy.Tasks.UpdateHostFile),
				"DeployFullPath=\"" + dir + "\" FunctionRoutePrefix=\"shop\""));
			Assert.Contains("\"routePrefix\": \"shop\"", File.ReadAllText(Path.Combine(dir, "bin", "host.json")));
		}

		// 434's YamlGenerator: a YAML service definition becomes JSON, titled with the API's name, and each
		// operation gets the template's block with the verb, URI and credentials filled in.
		[Fact]
		public void YamlGenerator_WritesTheDefinitionAsJsonWithTheIntegrationBlock()
		{
			string dir = ProgramRun.TempDir();
			File.WriteAllText(Path.Combine(dir, "api.yaml"), "swagger: \"2.0\"\ninfo:\n  title: x\npaths:\n  /gxobject:\n    post:\n      summary: call\n");
			File.WriteAllText(Path.Combine(dir, "template.json"), "{\"integration\":{\"uri\":\"$AWS_ARN_URI$\",\"httpMethod\":\"$HTTP_METHOD$\"}}");
			Assert.Contains("Build succeeded", RunDeployTask(dir, typeof(EldeRen.AWS.Tasks.Serverless.APIGateway.YamlGenerator),
				"SourceFile=\"api.yaml\" DestinationFile=\"api.json\" APIName=\"Shop\" URI=\"arn:fn\" TemplateFile=\"template.json\""));
			var json = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(dir, "api.json")));
			Assert.Equal("Shop", (string)json.SelectToken("info.title"));
			Assert.Equal("POST", (string)json.SelectToken("paths./gxobject.post.integration.httpMethod"));
			Assert.Equal("arn:fn", (string)json.SelectToken("paths./gxobject.post.integration.uri"));
		}

		// 434's DotNetBundleCreator finds msdeploy through the registry's MSDeploy install path and hands it
		// the manifest and the package made absolute; Mono does not start it, as the task's command line
		// leaves a single quote unfinished.
		[Fact]
		public void DotNetBundleCreator_CallsTheRegisteredMsDeployWithAbsolutePaths()
		{
			string dir = ProgramRun.TempDir();
			string key = Path.Combine(dir, "registry", "LocalMachine", "software", "microsoft", "iis extensions", "msdeploy", "3");
			Directory.CreateDirectory(key);
			Directory.CreateDirectory(Path.Combine(dir, "msd"));
			File.WriteAllText(Path.Combine(dir, "msd", "msdeploy.exe"), "");
			File.WriteAllText(Path.Combine(key, "values.xml"), "<values><value name=\"InstallPath\" type=\"string\">" + Path.Combine(dir, "msd") + "</value></values>");
			string output = RunDeployTask(dir, typeof(EldeRen.AWS.ElasticBeanstalk.Tasks.DotNetBundleCreator),
				"DeployPath=\"site\" Manifest=\"manifest.xml\" BundlePath=\"bundle.zip\"", Path.Combine(dir, "registry"));
			Assert.Contains("ApplicationName='" + Path.Combine(dir, "msd", "msdeploy.exe") + "'", output);
			Assert.Contains("-verb:sync -source:manifest=\"" + Path.Combine(dir, "manifest.xml") + "\" -dest:package='" + Path.Combine(dir, "bundle.zip") + "'", output);
			Assert.Contains("Build FAILED", output);
		}

		// Issue 17: 623's DeployRuntimeTask, run by xbuild the same way: with no knowledge base open it
		// deploys nothing and the build goes on.
		[Fact]
		public void DeployRuntimeTask_DeploysNothingWithNoKnowledgeBaseOpen()
		{
			Assert.Contains("Build succeeded", RunDeployTask(ProgramRun.TempDir(), typeof(EldeRen.Aldanix.MsBuild.Tasks.DeployRuntimeTask), "ForceDeploy=\"true\""));
		}

		// The build events (231, 489), joined as the IDE joins a package: the package manager's scan of
		// the packages folder finds both assemblies by their Package attribute; the BL start
		// (BLPackageChooser) loads the BuildEvents package, skips the UI one, and initializing it defines
		// the model property BUILD_EVENTS that BuildEventsService reads on a build.
		[Fact]
		public void BuildEventsPackage_FoundByTheScanAndInitialized_DefinesTheModelsBuildEventsProperty()
		{
			var loaded = new System.Collections.Generic.List<string>();
			Jalnora.Architecture.Common.Packages.PackagesCatalog catalog;
			var manager = LoadAndInitializeBLPackages(loaded, out catalog, "Elderen.Packages.BuildEvents", "Elderen.Packages.BuildEvents.UI");

			Assert.Equal(2, catalog.Packages.Count);
			Assert.Equal(new[] { "BuildEvents" }, loaded);
			var package = manager.GetPackage(typeof(Elderen.Packages.BuildEvents.BuildEventsPackage).GUID);
			var definition = ((Jalnora.Architecture.Common.Packages.IPropertiesProvider)package).GetDefinition(
				Jalnora.Common.Properties.DefinitionsHelper.GetPropertiesDefinitionKey<Jalnora.Architecture.Common.Objects.KBModel>());
			Assert.Equal("", definition["BUILD_EVENTS"].DefaultValue);
			Assert.Null(manager.GetPackage(typeof(Elderen.Packages.BuildEvents.UI.BuildEventsPackageUI).GUID));
		}

		private class BuildEventsServices : Jalnora.Layers.Framework.GxServiceManager { }

		// The IDE's join of package assemblies: a packages folder holding them, scanned by the package
		// manager; the BL start (BLPackageChooser) loads what it takes, naming each in loaded, and
		// initializes them.
		private static Jalnora.Layers.Framework.GeneralPackageManager LoadAndInitializeBLPackages(System.Collections.Generic.List<string> loaded, out Jalnora.Architecture.Common.Packages.PackagesCatalog catalog, params string[] assemblies)
		{
			return LoadAndInitializePackages(new Jalnora.Layers.Framework.BLPackageChooser(), loaded, out catalog, assemblies);
		}

		// The same join under the start whose chooser is given (the BL's or the IDE's UIPackageChooser).
		private static Jalnora.Layers.Framework.GeneralPackageManager LoadAndInitializePackages(Jalnora.Architecture.Common.Packages.IPackageChooser chooser, System.Collections.Generic.List<string> loaded, out Jalnora.Architecture.Common.Packages.PackagesCatalog catalog, params string[] assemblies)
		{
			string dir = ProgramRun.TempDir();
			string bin = Path.GetDirectoryName(typeof(IdeToolsTests).Assembly.Location);
			foreach (string assembly in assemblies)
				File.Copy(Path.Combine(bin, assembly + ".dll"), Path.Combine(dir, assembly + ".dll"));
			var services = new BuildEventsServices();
			Jalnora.Architecture.Common.Services.Services.Provider = services;
			Jalnora.Architecture.Common.Packages.PackageChooser.Chooser = chooser;
			var manager = new Jalnora.Layers.Framework.GeneralPackageManager { PackagesDirectory = dir };
			manager.PackageLoaded += (name, id) => loaded.Add(name);
			catalog = null;
			manager.LoadPackages(true, ref catalog);
			manager.InitializePackages(services);
			return manager;
		}

		// The Deployment UI package (400), in its own assembly: the IDE's start (UIPackageChooser) loads it
		// from the scanned packages folder and initializes it: its deploy command is then enabled.
		[Fact]
		public void DeploymentUIPackage_FoundByTheScanLoadedAndInitializedByTheIdesStart()
		{
			var loaded = new System.Collections.Generic.List<string>();
			var manager = LoadAndInitializePackages(new Jalnora.Layers.Framework.UI.Packages.UIPackageChooser(), loaded, out _, "Jalnora.Packages.Deployment.UI");

			Assert.Equal(new[] { "Deployment UI" }, loaded);
			var package = (Jalnora.Architecture.UI.Framework.Packages.AbstractPackageUI)manager.GetPackage(Jalnora.Packages.Deployment.UI.Package.Guid);
			var status = new Jalnora.Common.Framework.Commands.CommandStatus(Jalnora.Common.Framework.Commands.CommandState.Disabled);
			Assert.True(package.QueryState(new Jalnora.Common.Framework.Commands.CommandKey(Jalnora.Packages.Deployment.UI.Package.Guid, "DeploymentDeployToAzure"), null, ref status));
			Assert.Equal(Jalnora.Common.Framework.Commands.CommandState.Enabled, status.State);
		}

		// The Docker package (569), joined the same way: the scan of a packages folder holding its
		// assembly finds it, the BL start loads "Docker" and initializes it.
		[Fact]
		public void DockerPackage_FoundByTheScanLoadedAndInitialized()
		{
			var loaded = new System.Collections.Generic.List<string>();
			var manager = LoadAndInitializeBLPackages(loaded, out _, "Elderen.Packages.Docker");

			Assert.Equal(new[] { "Docker" }, loaded);
			Assert.NotNull(manager.GetPackage(typeof(Elderen.Packages.Docker.DockerPackage).GUID));
		}

		// The security scanner package (398), joined the same way: the scan finds its assembly, the BL
		// start loads "Security Scanner" and initializes it.
		[Fact]
		public void SecurityScannerPackage_FoundByTheScanLoadedAndInitialized()
		{
			var loaded = new System.Collections.Generic.List<string>();
			var manager = LoadAndInitializeBLPackages(loaded, out _, "EldeRen.Packages.SecurityScanner.BL");

			Assert.Equal(new[] { "Security Scanner" }, loaded);
			Assert.NotNull(manager.GetPackage(typeof(GeneXus.Packages.SecurityScanner.BL.Package).GUID));
		}

		// 174's SecurityScan task, run by xbuild from a project file with the rule sets folder beside its
		// assembly: no scanner service is registered in the build, so no scan runs and the step passes.
		[Fact]
		public void SecurityScanTask_WithRuleSetsAndNoScanner_Succeeds()
		{
			Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(typeof(EldeRen.SecurityScanner.MsBuild.SecurityScan).Assembly.Location), "Security", "RuleSets"));
			Assert.Contains("Build succeeded", RunDeployTask(ProgramRun.TempDir(), typeof(EldeRen.SecurityScanner.MsBuild.SecurityScan), "RuleSetsPath=\"rules\""));
		}

		// 565's PublishModule, run by xbuild from a project file: it checks its arguments before it looks
		// for a knowledge base, so with neither a module nor a package file the build fails; with a
		// package file and no knowledge base open it publishes nothing and the step passes.
		[Fact]
		public void PublishModule_RefusesARunWithNeitherModuleNorPackageFile()
		{
			Assert.Contains("Build FAILED", RunDeployTask(ProgramRun.TempDir(), typeof(Elderen.MsBuild.Tasks.PublishModule), "Server=\"local\""));
			Assert.Contains("Build succeeded", RunDeployTask(ProgramRun.TempDir(), typeof(Elderen.MsBuild.Tasks.PublishModule), "OpcFile=\"m.opc\" Server=\"local\""));
		}

		// 565's SpecifyOpenAPI, run by xbuild with no knowledge base open: it specifies nothing, and the
		// step fails only when FailWhenNone asks for it.
		[Fact]
		public void SpecifyOpenAPI_WithNoKnowledgeBaseFailsOnlyWhenAsked()
		{
			Assert.Contains("Build succeeded", RunDeployTask(ProgramRun.TempDir(), typeof(Elderen.MsBuild.Tasks.SpecifyOpenAPI), ""));
			Assert.Contains("Build FAILED", RunDeployTask(ProgramRun.TempDir(), typeof(Elderen.MsBuild.Tasks.SpecifyOpenAPI), "FailWhenNone=\"true\""));
		}

		// 565's CreateKnowledgeBase, run by xbuild from a project file: it makes the knowledge base's folder
		// first, then refuses a run given both a template and a bulk copy file.
		[Fact]
		public void CreateKnowledgeBase_RefusesATemplateAndABulkCopyFileTogether()
		{
			string dir = ProgramRun.TempDir();
			string kb = Path.Combine(dir, "kb1");
			Assert.Contains("Build FAILED", RunDeployTask(dir, typeof(Elderen.MsBuild.Tasks.CreateKnowledgeBase),
				"Directory=\"" + kb + "\" Template=\"t.kbtemplate\" BulkCopyFile=\"kb1.zip\""));
			Assert.True(Directory.Exists(kb));
		}

		// 138's property check, as the model-level commands run it (no object): a value listed as wrong
		// is a finding at model level, a value listed as right is none.
		[Fact]
		public void SecurityPropertyCheck_ReportsAWrongValueAndPassesARightOne()
		{
			var check = new GeneXus.SecurityScanner.Commands.CheckModelPropertyValue { Description = "Protocol" };
			check.RightValues["https"] = "https";
			check.WrongValues["http"] = new GeneXus.SecurityScanner.Commands.ErrorInfo { Description = "plain http" };
			var output = new ScannerOutput();
			check.CheckValue(check, "HTTPS", output, null);
			Assert.Empty(output.Findings);
			check.CheckValue(check, "Http", output, null);
			Assert.Equal(new[] { "Protocol: plain http" }, output.Findings);
		}

		private class ScannerOutput : GeneXus.SecurityScanner.Common.IScannerOuput
		{
			public readonly System.Collections.Generic.List<string> Findings = new System.Collections.Generic.List<string>();
			public void SetModelError(GeneXus.SecurityScanner.Common.ISecurityCommand command, string description, string message) { Findings.Add(description + ": " + message); }
			public void SetError(GeneXus.SecurityScanner.Common.ISecurityCommand command, string description, string name, string message, Jalnora.Architecture.Common.Objects.KBObject o) { Findings.Add(name + ": " + message); }
			public void SetError(string message, Jalnora.Architecture.Common.Objects.KBObject o, string link) { Findings.Add(message); }
			public void SetWarning(string message, Jalnora.Architecture.Common.Objects.KBObject o, string link) { }
			public void SectionStart() { }
			public void SectionEnd(bool success) { }
			public void Show() { }
			public void SetInfo(string message) { }
			public void Clean() { }
		}

		// SyriZoMobile (697), from its start: with its client.exe.config it queues the deployment's actions
		// and stops at the first, the connection to the device through ActiveSync, which this machine lacks.
		[Fact]
		public void SyriZoMobile_StopsAtTheDeviceConnection()
		{
			string dir = ProgramRun.TempDir();
			Directory.CreateDirectory(Path.Combine(dir, "mobile"));
			File.WriteAllText(Path.Combine(dir, "client.exe.config"), "<configuration><appSettings><add key='CF_ASSEMBLIES' value='" + Path.Combine(dir, "cf") +
				"' /><add key='DEVICE_BASEDIR' value='\\Program Files\\%AppName%' /><add key='MOBILE_VERSION' value='PPC2003' /></appSettings></configuration>");
			File.WriteAllText(Path.Combine(dir, "demo.inf"), "[Version]\n");
			string output;
			int code = ProgramRun.Run(ProgramRun.Exe("SyriZoMobile"), dir, false, out output, "demo.inf", Path.Combine(dir, "mobile"), "demo", "DEVICE1", "0");
			Assert.Equal(255, code);
			Assert.Contains("Cannot establish a connection.", output);
		}

		// BuildDaemon (595), from its start: a generator daemon without /p:GenId is refused with the usage;
		// with it, the switches are taken, the state and the catalog are set, and an empty folder is not
		// opened as a knowledge base.
		[Fact]
		public void BuildDaemon_ParsesItsSwitchesThenRefusesAFolderThatIsNoKnowledgeBase()
		{
			string dir = ProgramRun.TempDir();
			string[] args = { "/t:Open;GeneratorDaemon", "/p:KBPath=" + dir, "/p:MutexName=m", "/p:SegmentName=s", "/p:StateGuid=" + Guid.NewGuid(),
				"/p:GXProcessId=1", "/p:ModelId=1", "/p:PackagesCatalog=" + Path.Combine(dir, "catalog.xml") };
			string output;
			Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("BuildDaemon"), dir, false, out output, args));
			Assert.Contains("Usage: BuildDaemon /t:Open;", output);
			Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("BuildDaemon"), dir, false, out output, args.Concat(new[] { "/p:GenId=15" }).ToArray()));
			Assert.Contains("Failed to open KB: " + dir, output);
		}

		// PSRunner (773), from its start: it needs Windows PowerShell's System.Management.Automation.
		[Fact]
		public void PSRunner_StopsWithoutWindowsPowerShell()
		{
			string output;
			Assert.Equal(1, ProgramRun.Run(ProgramRun.Exe("PSRunner"), ProgramRun.TempDir(), false, out output, "Get-Date"));
			Assert.Contains("System.Management.Automation", output);
		}

		// The continuous integration (196, 435): the service loads every assembly of its providers folder
		// (ContinuousIntegration beside its own) and registers the Jenkins provider by its type name.
		[Fact]
		public void ContinuousIntegrationService_LoadsTheJenkinsProviderFromItsFolder()
		{
			string bin = Path.GetDirectoryName(typeof(IdeToolsTests).Assembly.Location);
			string dir = Path.Combine(Path.GetDirectoryName(typeof(EldeRen.Packages.ContinuousIntegration.Services.ContinuousIntegrationService).Assembly.Location), "ContinuousIntegration");
			Directory.CreateDirectory(dir);
			File.Copy(Path.Combine(bin, "EldeRen.ContinuousIntegration.Jenkins.dll"), Path.Combine(dir, "EldeRen.ContinuousIntegration.Jenkins.dll"), true);
			var service = new EldeRen.Packages.ContinuousIntegration.Services.ContinuousIntegrationService();
			service.LoadProviders();
			Assert.Equal(new[] { "JenkinsProvider" }, service.GetAllProviders());
			Assert.Equal("Jenkins", service.GetProvider("").GetName());
		}
		// 528: the Azure Functions deployment's resolvers, registered for the deployment's object class
		// as the property definitions' loader registers a ResolverFactory, decide which settings show.
		private static Jalnora.Common.Properties.PropertiesObject AzureFunctionsSettings(string trigger, string busType)
		{
			var doc = new System.Xml.XmlDocument();
			string props = "";
			foreach (string id in new[] { "AZURE_FUNCTIONS_QUEUE_NAME", "AZURE_APIM_SERVICE_NAME", "AZURE_FUNCTIONS_SERVICEBUS_QUEUENAME", "AZURE_FUNCTIONS_SERVICEBUS_TOPICNAME" })
			{
				props += "<Prop><Id>" + id + "</Id><Type>Text</Type><Default>x</Default></Prop>";
			}
			doc.LoadXml("<Content><Object id='AzureFunctionsDeploy'><Group><Type>Main</Type><Name>General</Name><Children>" +
				"<Prop><Id>AZURE_FUNCTIONS_TRIGGER_TYPE</Id><Type>Text</Type><Default>" + trigger + "</Default></Prop>" +
				"<Prop><Id>AZURE_FUNCTIONS_SERVICEBUS_TYPE</Id><Type>Text</Type><Default>" + busType + "</Default></Prop>" +
				props + "</Children></Group></Object></Content>");
			Jalnora.Common.Properties.PropObjResolverFactory.AddResolverFactory("AzureFunctionsDeploy", new GeneXus.Deployment.AzureFunctionsResolvers.ResolverFactory());
			return new Jalnora.Common.Properties.PropertiesObject(new Jalnora.Common.Properties.PropertiesDefinition(doc, "AzureFunctionsDeploy"));
		}

		private static string[] Shown(Jalnora.Common.Properties.PropertiesObject settings)
		{
			var shown = new System.Collections.Generic.List<string>();
			foreach (System.ComponentModel.PropertyDescriptor d in settings.GetProperties(new Attribute[] { System.ComponentModel.BrowsableAttribute.Yes }))
			{
				shown.Add(d.Name);
			}
			return shown.ToArray();
		}

		[Fact]
		public void AzureFunctionsResolvers_ShowTheSettingsOfTheChosenTrigger()
		{
			var settings = AzureFunctionsSettings("queue", "queue");
			Assert.Equal(new[] { "AZURE_FUNCTIONS_TRIGGER_TYPE", "AZURE_FUNCTIONS_QUEUE_NAME" }, Shown(settings));

			settings["AZURE_FUNCTIONS_TRIGGER_TYPE"] = "http";
			Assert.Equal(new[] { "AZURE_FUNCTIONS_TRIGGER_TYPE", "AZURE_APIM_SERVICE_NAME" }, Shown(settings));
		}

		[Fact]
		public void AzureFunctionsResolvers_ShowTheServiceBusNamesOnlyUnderAServiceBusTrigger()
		{
			// "queue" as the bus type under the queue storage trigger shows no service bus queue name.
			Assert.DoesNotContain("AZURE_FUNCTIONS_SERVICEBUS_QUEUENAME", Shown(AzureFunctionsSettings("queue", "queue")));
			Assert.Contains("AZURE_FUNCTIONS_SERVICEBUS_QUEUENAME", Shown(AzureFunctionsSettings("servicebus", "queue")));
			Assert.Equal(new[] { "AZURE_FUNCTIONS_TRIGGER_TYPE", "AZURE_FUNCTIONS_SERVICEBUS_TYPE", "AZURE_FUNCTIONS_SERVICEBUS_TOPICNAME" }, Shown(AzureFunctionsSettings("servicebus", "topic")));
		}

		// 496, the reverse engineering's data layer, as 565's WriteDatabaseSchema runs it: a ConnectionInfo
		// and MetadataWriter.WriteMetadata read a PostgreSQL database (two tables of a schema made here in
		// the shared cluster's "business", one referring to the other) through Npgsql, loaded by name, into
		// the metadata file, with the reference as a foreign key. The provider's connection string has no
		// port: the server is given with it.
		[Fact]
		public void TheReverseEngineeringDataLayerWritesAPostgreSqlDatabasesMetadata()
		{
			using (var db = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Port=54329;Database=business;Username=gxquery;Password=gxquery"))
			{
				db.Open();
				new Npgsql.NpgsqlCommand("DROP SCHEMA IF EXISTS re734 CASCADE; CREATE SCHEMA re734; CREATE TABLE re734.recustomer (recustid int PRIMARY KEY, recustname varchar(40)); CREATE TABLE re734.reinvoice (reinvid int PRIMARY KEY, recustid int REFERENCES re734.recustomer (recustid))", db).ExecuteNonQuery();
			}
			string file = Path.Combine(Path.GetTempPath(), "re734-" + Guid.NewGuid().ToString("N") + ".xml");
			var connInfo = new Jalnora.ReverseEngineering.Data.ConnectionInfo(true);
			connInfo.ConnectionType = "ADO .NET";
			connInfo.ConnectionDBMS = "PostgreSQL";
			connInfo.Server = "127.0.0.1;Port=54329";
			connInfo.Database = "business";
			connInfo.Username = connInfo.Password = "gxquery";
			connInfo.MetadataPath = file;
			try
			{
				new Jalnora.ReverseEngineering.Data.MetadataWriter(connInfo).WriteMetadata();
				string xml = File.ReadAllText(file);
				Assert.Contains("recustomer", xml);
				Assert.Contains("reinvoice", xml);
				Assert.Contains("recustname", xml);
				Assert.Contains("<FKTable>recustomer</FKTable>", xml);
			}
			finally
			{
				File.Delete(file);
			}
		}

		// 173, the debugger's socket server, started as 624's Session starts it (Server.Start on its
		// port): a console on the loopback sends an empty line and gets the server's card and the
		// debug-mode question; "n" closes the connection.
		[Fact]
		public void DebuggerSocketServer_AnswersALoopbackConsole()
		{
			int port = ProgramRun.FreePort();
			var server = new Jalnora.Elderen.Debugx.SocketServer.Server();
			server.Start(port);
			try
			{
				using (var client = new TcpClient())
				{
					for (int i = 0; !client.Connected; i++)
					{
						try { client.Connect(IPAddress.Loopback, port); }
						catch (SocketException) { if (i > 50) throw; Thread.Sleep(100); }
					}
					NetworkStream stream = client.GetStream();
					stream.ReadTimeout = 10000;
					stream.Write(new byte[] { 13, 10 }, 0, 2);
					string answer = "";
					byte[] buffer = new byte[4096];
					while (!answer.EndsWith("(y/n) "))
						answer += System.Text.Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
					Assert.StartsWith("__________Debugx socket server__________", answer);
					Assert.Contains("Port:" + port + "\r\n", answer);
					stream.Write(new byte[] { (byte)'n' }, 0, 1);
					Assert.Equal(0, stream.Read(buffer, 0, buffer.Length));
				}
			}
			finally
			{
				server.Stop();
			}
		}

		// 418, the WSDL inspector, reads a service description into its external-object structure:
		// SoapProxy's operations, the method with its parameters and return value, and the schema types
		// they use, which KBObjectBuilder names as the structured data types it would create. (Its
		// WSDLInspectorDialog, which would read the URL, is in no part: the test reads the file.)
		[Fact]
		public void WsdlInspector_ReadsAServiceIntoItsExternalObjectStructure()
		{
			string wsdl = Path.Combine(Path.GetTempPath(), "i418-" + Guid.NewGuid().ToString("N") + ".wsdl");
			File.WriteAllText(wsdl, "<wsdl:definitions xmlns:wsdl='http://schemas.xmlsoap.org/wsdl/' xmlns:soap='http://schemas.xmlsoap.org/wsdl/soap/' xmlns:xs='http://www.w3.org/2001/XMLSchema' xmlns:tns='urn:shop' targetNamespace='urn:shop'>"
				+ "<wsdl:types><xs:schema targetNamespace='urn:shop' elementFormDefault='qualified'>"
				+ "<xs:complexType name='Order'><xs:sequence><xs:element name='Id' type='xs:int'/><xs:element name='Total' type='xs:decimal'/></xs:sequence></xs:complexType>"
				+ "<xs:element name='GetOrder'><xs:complexType><xs:sequence><xs:element name='Id' type='xs:int'/></xs:sequence></xs:complexType></xs:element>"
				+ "<xs:element name='GetOrderResponse'><xs:complexType><xs:sequence><xs:element name='GetOrderResult' type='tns:Order'/></xs:sequence></xs:complexType></xs:element>"
				+ "</xs:schema></wsdl:types>"
				+ "<wsdl:message name='In'><wsdl:part name='parameters' element='tns:GetOrder'/></wsdl:message><wsdl:message name='Out'><wsdl:part name='parameters' element='tns:GetOrderResponse'/></wsdl:message>"
				+ "<wsdl:portType name='ShopPort'><wsdl:operation name='GetOrder'><wsdl:input message='tns:In'/><wsdl:output message='tns:Out'/></wsdl:operation></wsdl:portType>"
				+ "<wsdl:binding name='ShopSoap' type='tns:ShopPort'><soap:binding transport='http://schemas.xmlsoap.org/soap/http' style='document'/>"
				+ "<wsdl:operation name='GetOrder'><soap:operation soapAction='urn:shop/GetOrder' style='document'/><wsdl:input><soap:body use='literal'/></wsdl:input><wsdl:output><soap:body use='literal'/></wsdl:output></wsdl:operation></wsdl:binding>"
				+ "<wsdl:service name='Shop'><wsdl:port name='ShopSoap' binding='tns:ShopSoap'><soap:address location='http://localhost/shop.asmx'/></wsdl:port></wsdl:service></wsdl:definitions>");
			try
			{
				var services = new System.Web.Services.Description.ServiceDescriptionCollection();
				services.Add(System.Web.Services.Description.ServiceDescription.Read(wsdl));
				var proxy = new Jalnora.EldeRen.Inspectors.WSDL.SoapProxy(services, new System.Xml.Serialization.XmlSchemas(), Jalnora.EldeRen.Inspectors.Common.CommonHelpers.GetBaseUrl(wsdl), null);
				Assert.Equal("Shop", proxy.Name);
				var operation = Assert.Single(proxy.Operations);
				Assert.Equal("urn:shop/GetOrder", operation.Action);
				Assert.Equal("http://localhost/shop.asmx", operation.Address);
				var method = operation.GetMethod();
				var id = Assert.Single(method.Parameters);
				Assert.Equal(new[] { "in", "Id", "int" }, new[] { id.InOut, id.QualifiedName.Name, id.Type.Name });
				Assert.Equal(new System.Xml.XmlQualifiedName("Order", "urn:shop"), method.ReturnValue.Type);
				var names = Jalnora.EldeRen.Inspectors.Common.KBObjectBuilder.BuildGxNames("Shop", proxy.GetRelatedTypes());
				var order = Assert.Single(names);
				Assert.Equal("ShopOrder", order.Value.GxName);
				Assert.Equal(Jalnora.Elderen.Common.eDBType.UDT, order.Value.Type);
			}
			finally
			{
				File.Delete(wsdl);
			}
		}

		// 240's library descriptor: its reorganizations written by ReorgsDescriptorSerializer read back
		// (program types by name, descriptions with their culture); a program type the reader does not
		// know is refused.
		[Fact]
		public void LibraryDeployerDescriptorIsReadBackAndAnUnknownProgramTypeIsRefused()
		{
			var program = new Jalnora.LibraryDeployer.ProgramInfo { Name = "R0002", Type = Jalnora.LibraryDeployer.ProgramType.DataReorg, Descriptions = new System.Collections.Generic.List<Jalnora.LibraryDeployer.LocalizedDescription> { new Jalnora.LibraryDeployer.LocalizedDescription { Culture = "es", Text = "Datos" } } };
			var descriptor = new Jalnora.LibraryDeployer.ReorgsDescriptor
			{
				CreateDBInfo = new Jalnora.LibraryDeployer.CreateDbInfo { Name = "CreateDB", Version = "1.0", MetadataLoader = "Loader" },
				VersionInfo = new Jalnora.LibraryDeployer.VersionInfo { CheckVersionProgram = "Check", DeployerProgram = "Deploy" },
				UpgradeReorgsInfo = new System.Collections.Generic.List<Jalnora.LibraryDeployer.UpgradeReorgInfo> { new Jalnora.LibraryDeployer.UpgradeReorgInfo { FromVersion = "1.0", ToVersion = "1.1", Programs = new System.Collections.Generic.List<Jalnora.LibraryDeployer.ProgramInfo> { program } } }
			};
			var writer = new StringWriter();
			new Jalnora.LibraryDeployer.ReorgsDescriptorSerializer().Serialize(writer, descriptor);
			string xml = writer.ToString();
			var read = (Jalnora.LibraryDeployer.ReorgsDescriptor)new Jalnora.LibraryDeployer.ReorgsDescriptorSerializer().Deserialize(new StringReader(xml));
			Assert.Equal("Deploy", read.VersionInfo.DeployerProgram);
			Assert.Equal("Loader", read.CreateDBInfo.MetadataLoader);
			var readProgram = Assert.Single(Assert.Single(read.UpgradeReorgsInfo).Programs);
			Assert.Equal(Jalnora.LibraryDeployer.ProgramType.DataReorg, readProgram.Type);
			Assert.Equal("Datos", Assert.Single(readProgram.Descriptions).Text);
			Assert.Equal("es", readProgram.Descriptions[0].Culture);
			Assert.Throws<InvalidOperationException>(() => new Jalnora.LibraryDeployer.ReorgsDescriptorSerializer().Deserialize(new StringReader(xml.Replace(">DataReorg<", ">IndexReorg<"))));
		}

		// 775's stored update conflicts (read by the lock and state tasks of 678 through 197's service):
		// None and UpdateOfModified are read back by name; any other text is a deleted object's conflict.
		[Fact]
		public void StoredUpdateConflictIsReadByName()
		{
			Func<string, Jalnora.Architecture.Common.Services.UpdateConflict> read = text =>
			{
				var stream = new MemoryStream();
				new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, text);
				return GeneXus.TeamDevClient.Architecture.BL.Extensions.KBModelExtensions.GetUpdateConflictFromData(stream.ToArray());
			};
			Assert.Equal(Jalnora.Architecture.Common.Services.UpdateConflict.None, read("None"));
			Assert.Equal(Jalnora.Architecture.Common.Services.UpdateConflict.UpdateOfModified, read("UpdateOfModified"));
			Assert.Equal(Jalnora.Architecture.Common.Services.UpdateConflict.UpdateOfDeleted, read("Other"));
		}

		// 565's SetCredential (it runs from a project file under xbuild as SetProductInfo does): given a
		// target and an access token it tries no sign-in and keeps the token under that target in the
		// persistent credentials store.
		[Fact]
		public void SetCredential_KeepsTheAccessTokenUnderItsTarget()
		{
			var task = new Elderen.MsBuild.Tasks.SetCredential { UserName = "builder", TargetName = "IdeToolsBuild", AccessToken = "tok-1", Persist = true, BuildEngine = new QuietBuildEngine() };
			Assert.True(task.Execute());
			Assert.True(new Jalnora.Common.Security.DefaultCredentialsStore().ReadCredential("IdeToolsBuild", out var saved));
			Assert.Equal("tok-1", saved.Secret);
		}

		// 565's Import: with no knowledge base open it imports nothing and says why; its Format reads back
		// the identity type it was given.
		[Fact]
		public void Import_RefusesToRunWithNoKnowledgeBase()
		{
			var task = new Elderen.MsBuild.Tasks.Import { BuildEngine = new QuietBuildEngine(), File = "kb1.xpz" };
			var output = new Jalnora.MsBuild.Common.StringOutputTarget();
			Jalnora.Architecture.Common.CommonServices.Output.AddListener(output);
			try
			{
				Assert.False(task.Execute());
			}
			finally
			{
				Jalnora.Architecture.Common.CommonServices.Output.RemoveListener(output);
			}
			Assert.Contains("because there is no knowledge base", output.Output);
			task.Format = "IdentityOnly";
			Assert.Equal("IdentityOnly", task.Format);
			task.Format = "ResolveByTypeName";
			Assert.Equal("ResolveByTypeName", task.Format);
		}

		// 672's GetServicesFiles: the support files that a service's one .service file lists for the
		// generator (C# is Id 15), under the module's root, the gradle entries apart.
		[Fact]
		public void GetServicesFiles_ListsTheGeneratorsSupportFiles()
		{
			string dir = ProgramRun.TempDir();
			string service = Path.Combine(dir, "Services", "Cache", "Redis");
			Directory.CreateDirectory(service);
			File.WriteAllText(Path.Combine(service, "redis.service"), "<Service><Generator><Id>12</Id><SupportFiles><File>lib.jar#12</File></SupportFiles></Generator>" +
				"<Generator><Id>15</Id><SupportFiles><File>bin/Redis.dll#15</File><File>cache.gradle</File></SupportFiles></Generator></Service>");
			var task = new GeneXus.Deploy.MSBuild.Tasks.GetServicesFiles { BuildEngine = new QuietBuildEngine(), Generator = "C#", ServiceType = "Cache", Service = "Redis", GenexusDir = dir, RootModulePath = "web" };
			Assert.True(task.Execute());
			Assert.Equal(new[] { "web\\bin/Redis.dll" }, Array.ConvertAll(task.Files, f => f.ItemSpec));
			Assert.Equal("cache.gradle", Assert.Single(task.CSGradleFilesItem).ItemSpec);
		}

		// 442's Exec (the Java builder), from its start: with its bld11.info, a target whose class is newer
		// than its source is up to date and nothing is compiled; a newer source calls the configured compiler
		// (here a missing one, so the build fails).
		[Fact]
		public void Exec_CompilesATargetOnlyWhenItsSourceIsNewer()
		{
			string dir = ProgramRun.TempDir();
			Directory.CreateDirectory(Path.Combine(dir, "state"));
			Directory.CreateDirectory(Path.Combine(dir, "src"));
			File.WriteAllText(Path.Combine(dir, "bld11.info"), "GENERATORNUMBER=11\nMODELNUMBER=1\nSTATEPATH=state/\nCOMPILEPATH=src/\nMODELPATH=./\nDESTPATH=out/\n");
			File.WriteAllText(Path.Combine(dir, "hello.java"), "public class hello { }");
			File.WriteAllText(Path.Combine(dir, "hello.class"), "");
			File.SetLastWriteTime(Path.Combine(dir, "hello.java"), DateTime.Now.AddHours(-1));
			string output;

			Assert.Equal(0, ProgramRun.Run(ProgramRun.Exe("Exec"), dir, false, out output, "-f", "hello.mak", "JAVAC", "/nonexistent/javac"));
			Assert.Contains("Build succeeded.", output);

			File.SetLastWriteTime(Path.Combine(dir, "hello.java"), DateTime.Now.AddHours(1));
			Assert.Equal(1, ProgramRun.Run(ProgramRun.Exe("Exec"), dir, false, out output, "-f", "hello.mak", "JAVAC", "/nonexistent/javac"));
			Assert.Contains("/nonexistent/javac", output);
			Assert.Contains("Build failed.", output);
		}

		private class QuietBuildEngine : Microsoft.Build.Framework.IBuildEngine
		{
			public void LogErrorEvent(Microsoft.Build.Framework.BuildErrorEventArgs e) { }
			public void LogWarningEvent(Microsoft.Build.Framework.BuildWarningEventArgs e) { }
			public void LogMessageEvent(Microsoft.Build.Framework.BuildMessageEventArgs e) { }
			public void LogCustomEvent(Microsoft.Build.Framework.CustomBuildEventArgs e) { }
			public bool BuildProjectFile(string projectFileName, string[] targetNames, System.Collections.IDictionary globalProperties, System.Collections.IDictionary targetOutputs) { return false; }
			public bool ContinueOnError { get { return false; } }
			public int LineNumberOfTaskNode { get { return 0; } }
			public int ColumnNumberOfTaskNode { get { return 0; } }
			public string ProjectFileOfTaskNode { get { return "credential.proj"; } }
		}
	}
}

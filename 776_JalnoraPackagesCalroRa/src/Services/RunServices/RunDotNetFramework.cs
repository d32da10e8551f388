/*
 * Two run services for .NET Framework web targets: one compiles through response files and a
 * build-script runner, the other through MSBuild. Compile, output and post-compile commands are
 * returned as templates whose %Name% placeholders are filled from token dictionaries built by the
 * base classes. After compiling, the web application is registered with virtualdir.exe, unless
 * cloud deployment is on or an Executor is set, and then any AfterCompile command runs. Execute
 * may start a local development web server. It writes the chosen port into the WebRoot token and
 * records the process id and port in RunBase.m_LastProcessId, keyed by generator and model Guid,
 * so the next run can shut down and reuse that server.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Collections.Generic;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Compilation;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.BL.Framework.Services.Triggers;
using Jalnora.CalroRa.Services.RunServices;
using Jalnora.Common.Helpers.OS;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Common.Helpers.Url;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{

	/// <summary>
	/// Response-file based runner: modules are compiled from a generated .rsp file and objects from
	/// "bld" scripts run through syrizo.
	/// </summary>
	public class RunDotNetFramework : RunDotNet
	{
		public RunDotNetFramework(GxGenerator environment) : base(environment) { }

		protected override string ModuleInfoArtifactPropertyName
		{
			get
			{
				return "AssemblyName";
			}
		}

		public override string ReorgPgmName(KBModel model)
		{
			return "reor";
		}

		/// <summary>
		/// Each item first has its csproj regenerated. Only when GenerateCsproj succeeds and
		/// reports pattern files is pattern state built, keyed by the GxObjName token and the model
		/// id. The changed and compile flags it returns are ignored here, and the result is
		/// whatever the base implementation returns.
		/// </summary>
		public override bool PreCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			foreach (CompileItemInfo compileItemInfo in compileItemsInfo)
			{
				List<string> patternFiles;
				bool csprojChanged;
				bool compile;
				bool compileGenerationFile;
				if (GenerateCsproj(model, compileItemInfo, out patternFiles, out csprojChanged, out compile, out compileGenerationFile))
				{
					Guid pgmGuid;
					string pgmName;
					bool isSDT;
					string pgmFriendlyName;
					GetProgramInfo(model, compileItemInfo.Key, out pgmGuid, out pgmName, out isSDT, out pgmFriendlyName);
					string objName;
					// If the token is missing, TryGetValue leaves objName null and that null is
					// passed on to BuildPatternState.
					GetTokens(model, pgmGuid, pgmName, isSDT, string.Empty).TryGetValue("GxObjName", out objName);
					if (patternFiles != null)
					{
						BuildPatternState(objName, patternFiles, beldeLia, model.Id);
					}
				}
			}
			return base.PreCompileList(model, compileItemsInfo);
		}

		/// <summary>
		/// Writes &lt;moduleName&gt;.rsp in the web target folder in this order: the library.bld
		/// options, one /r: per assembly, /out:, an optional /keyfile:, then the source list. The
		/// assembly info file is the first source listed.
		/// </summary>
		public override void PreCompileModuleImpl(BeldeLia beldeLia, Jalnora.Architecture.Common.Objects.Module module, string moduleName, HashSet<string> assemblies, string assemblyInfoFileName)
		{
			using (StreamWriter writer = new StreamWriter(Path.Combine(beldeLia.WebTargetFullPath, moduleName + ".rsp")))
			{
				// library.bld must already exist in the web target folder; File.ReadAllText throws
				// if it does not, and the exception leaves this method.
				string bldContent = File.ReadAllText(Path.Combine(beldeLia.WebTargetFullPath, "library.bld"));
				string nameSpace = beldeLia.Generator.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");
				if (!string.IsNullOrEmpty(nameSpace))
				{
					// Drops the shared Common assembly reference from the module build; with
					// namespace "MyApp" the text "/r:bin\MyApp.Common.dll" is removed.
					bldContent = bldContent.Replace("/r:bin\\" + nameSpace + ".Common.dll", "");
				}
				writer.WriteLine(bldContent);
				// Sources go into a buffer so they can be written after the reference and output
				// options, while each packed file is reported as it is found.
				StringBuilder sources = new StringBuilder();
				sources.AppendLine(assemblyInfoFileName);
				foreach (string path in GetPreCompileModuleSources(beldeLia, module, assemblies))
				{
					sources.AppendLine(path);
					CommonServices.Output.AddLine(Resources.Messages.FormatPackingFile(path));
				}
				foreach (string assembly in assemblies)
				{
					writer.WriteLine("/r:bin\\" + assembly);
				}
				writer.WriteLine("/out:bin\\" + GeneratorHelper.GetModuleOutputArtifact(THIS_GENERATOR, module));
				writer.WriteLine();
				// The key file is added only when the property is exactly "YES"; other casings or
				// values leave the assembly unsigned.
				if (beldeLia.Generator.Properties.GetPropertyValue<string>("STRONG_NAMED_ASSEMBLY") == "YES")
				{
					writer.WriteLine("/keyfile:key.snk");
					writer.WriteLine();
				}
				writer.Write(sources.ToString());
			}
		}

		/// <summary>
		/// Defaults isRebuild to false; the four-argument overload does not use isRebuild in
		/// choosing the command.
		/// </summary>
		public override string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType)
		{
			return GetCompileCommand(model, isReorg, pgmType, false);
		}

		/// <summary>
		/// The checks run in order: modules use the compiler with the .rsp file, then
		/// reorganization, then the developer menu (an empty pgmType), and otherwise the per-object
		/// bld%GxBldObjNameModule%.cs script. A module request therefore wins even when isReorg is
		/// true.
		/// </summary>
		public override string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType, bool isRebuild)
		{
			bool isDeveloperMenu = pgmType.Equals(Guid.Empty);
			if (pgmType == KBObjectClasses.Module)
			{
				return "\"%Compiler%\" /nologo @\"%ModelPath%\\%GxObjNameModule%.rsp\"";
			}
			if (isReorg)
			{
				return "syrizo \"%ModelPath%\\bldReorganization.cs\" -r:GxBaseBuilder.dll -arg:csc=\"%Compiler%\"";
			}
			if (isDeveloperMenu)
			{
				return "syrizo \"%ModelPath%\\bldDevelopermenu.cs\" -r:GxBaseBuilder.dll -arg:csc=\"%Compiler%\"";
			}
			return "syrizo \"%ModelPath%\\bld%GxBldObjNameModule%.cs\" -r:GxBaseBuilder.dll -arg:csc=\"%Compiler%\"";
		}

		/// <summary>
		/// Template for the compiled DLL under bin, resolved from tokens such as ModelPath and
		/// GxObjName.
		/// </summary>
		public override string GetGeneratedFileCommand()
		{

			return "%ModelPath%\\bin\\%GxObjName%.dll";
		}
		/// <summary>
		/// Template for the generated C# source of an object in the model folder.
		/// </summary>
		public override string GetCompiledFileCommand()
		{
			return "%ModelPath%\\%GxObjName%.cs";
		}

		public override string GetPostCompileCommand()
		{
			return "\"%ModelPath%\\UpdConfigWeb.exe\"";
		}
		/* Calls Reorg PostCompile events*/
		public override bool AfterReorganize(KBModel model, ReorganizeOptions options)
		{
			// Without remote reorganization nothing is run and the result is true; with it, any
			// exception is logged and reported and the result stays false.
			bool success = false;

			if (IsRemoteReorgEnabled())
			{
				try
				{
					IDictionary<string, string> tokens = GetTokens(model, Guid.Empty, this.ReorgPgmName(model), true, null);

					// is execution configured?
					bool execute = (options & ReorganizeOptions.NoExecute) != ReorganizeOptions.NoExecute;

					string commandExec;
					// BuildCommand must succeed. A null command, or NoExecute in the options,
					// counts as success without running anything.
					success = BuildCommand(model, tokens, true, true, Guid.Empty, string.Empty, RunBase.EntryName.AfterCompile, out commandExec) &&
						(commandExec == null || !execute || ExecuteCommand(tokens, commandExec, true));
				}
				catch (Exception exception)
				{
					ExceptionManager.LogException(exception);
					CommonServices.Output.AddErrorLine(exception.Message);
				}
			}
			else
			{
				success = true;
			}
			return success;
		}

		/// <summary>
		/// Collects the significant qualified names of non-null main objects that this generator
		/// produces and that exist in the model, and writes them to the call tree file in
		/// ModelPath. The method returns true on every path that reaches its end.
		/// </summary>
		public override bool BeforeBuild(KBModel model, IObjectListCommand command)
		{
			IDictionary<string, string> modelTokens = GetModelTokens(model);
			var objs = from objKey in command.MainObjects
					   where objKey != null && command.SpecHelper.GetObjectGenerators(objKey).Contains(THIS_GENERATOR)
					   select new
					   {
						   objKey,
						   obj = model.Objects.Get(objKey)
					   } into c
					   where c.obj != null
					   select c.obj.GetSignificantQualifiedNameString();
			this.CreateCallTreeFile(modelTokens["ModelPath"], objs.ToArray());
			return true;
		}

		public override bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Resources.Messages.WebAppConfig);

			IDictionary<string, string> tokens = GetModelTokens(model);
			bool success = true;

			// Virtual directory registration is skipped for cloud deployment and when an Executor
			// handles runs.
			if (!DeployToCloudEnabled() && Executor == null)
			{
				string fwVersion;
				string aspNetCompileParams = this.ResolveIISAppPoolName(tokens, out fwVersion);
				string overwriteVirtualDir;
				// Any OVERWRITE_VIRTUALDIR value starting with "n" in any case, such as "No", adds
				// -nooverwrite. Example: virtualdir.exe <WebRoot> "<ModelPath>" -nooverwrite<app
				// pool text> -fwVer v4.0.
				if (tokens.TryGetValue("OVERWRITE_VIRTUALDIR", out overwriteVirtualDir) && overwriteVirtualDir.ToLower().StartsWith("n"))
				{
					success &= ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\" -nooverwrite" + aspNetCompileParams + " -fwVer " + fwVersion, true, false);
				}
				else
				{
					success &= ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\"" + aspNetCompileParams + " -fwVer " + fwVersion, true, false);
				}
			}

			string commandExec;
			// The compound &= does not short-circuit, so the AfterCompile command is still built
			// and run even when virtualdir.exe failed. The combined result is passed to
			// EndSection.
			success &= BuildCommand(model, tokens, false, false, Guid.Empty, string.Empty, RunBase.EntryName.AfterCompile, out commandExec) &&
				(commandExec == null || ExecuteCommand(tokens, commandExec, true, false));

			output.EndSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Resources.Messages.WebAppConfig, success);

			return success;
		}

		/// <summary>
		/// Returns the app pool text to append to the virtualdir.exe command and sets fwVersion,
		/// which defaults to "v2.0". The IIS-specific choice applies only when idWebServer is
		/// idWebServer_IIS and IIS_VERSION is non-empty.
		/// </summary>
		private string ResolveIISAppPoolName(IDictionary<string, string> tokens, out string fwVersion)
		{
			string webServer, compilerVersion;
			tokens.TryGetValue("Compiler", out compilerVersion);
			string framework;
			int dotNetFramework = GetDotNetFWVer(compilerVersion);
			fwVersion = "v2.0";
			if (tokens.TryGetValue("IIS_VERSION", out framework) && tokens.TryGetValue("idWebServer", out webServer)
				&& webServer == "idWebServer_IIS" && !string.IsNullOrEmpty(framework))
			{
				// IIS7 and IIS8 start from the 3.5 pool and switch to the 4.0 pool with "v4.0"
				// when the compiler path looks like a .NET 4 one; other IIS versions get an empty
				// pool argument.
				if (framework == "idIIS_VERSION_IIS7" || framework == "idIIS_VERSION_IIS8")
				{
					framework = DOT_NET_APPPOOL_FW35;
					if (dotNetFramework == 35)
					{
						framework = DOT_NET_APPPOOL_FW35;
					}
					else if (dotNetFramework == 4)
					{
						framework = DOT_NET_APPPOOL_FW40;
						fwVersion = "v4.0";
					}
				}
				else
					framework = string.Empty;
			}

			return framework;
		}

		/// <summary>
		/// Returns 4 for a compiler path such as "...\Framework64\v4.0.30319\csc.exe": "Framework"
		/// plus up to two characters, here "64", then a backslash and "v4.0". Every other path
		/// yields 35.
		/// </summary>
		private int GetDotNetFWVer(string compilerVer)
		{

			Regex r4 = new Regex("Framework.?.?\\\\v4.0");

			if (r4.IsMatch(compilerVer))
				return 4;
			else
				return 35;

		}
		// Executes the program
		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection("Execution", Resources.Messages.Execution);
			bool succeeded = false;
			bool createdServer = false;
			int port = 0;
			try
			{
				Guid pgmGuid;
				string pgmName;
				bool isSDT;
				string pgmFriendlyName;
				this.GetProgramInfo(model, objKey, out pgmGuid, out pgmName, out isSDT, out pgmFriendlyName);
				IDictionary<string, string> tokens = this.GetTokens(model, pgmGuid, pgmName, isSDT, execParams);
				// A local server is considered only when no Executor is set and the program is not
				// a command-line one. With cloud deployment, createdServer is set without starting
				// a process.
				if (Executor == null && !RunBase.IsCommandLine(pgmGuid, pgmFriendlyName))
				{
					string webServer = m_CurrentEnvironment.Properties["idWebServer"].ToString();
					if (DeployToCloudEnabled())
					{
						createdServer = true;
					}
					else if (webServer == "idWebServer_WEBDEV" || webServer == "idWebServer_WEBDEV2")
					{
						createdServer = true;
						string serverPath;
						string prefix;
						string overwriteShortcut;
						if (webServer == "idWebServer_WEBDEV")
						{
							// WEBDEV uses the server shipped in the runtime directory. WEBDEV2
							// uses the copy under the startup path and passes the /prefix:+/
							// option.
							serverPath = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "WebDev.WebServer.EXE");
							prefix = "webdev.webserver";
							overwriteShortcut = "";
							port = PORT_WEBSERVER;
						}
						else // webServer == "idWebServer_WEBDEV2"
						{
							serverPath = Path.Combine(Path.Combine(PathHelper.StartupPath, "WebDevServer2"), "WebDev.WebServer2.exe");
							prefix = "webdev.webserver2";
							overwriteShortcut = " /prefix:+/ ";

							port = PORT_WEBSERVER2;
						}
						if (File.Exists(serverPath))
						{
							//execute command
							RunBase.ServerProcessId serverId = RunBase.LastProcessId(THIS_GENERATOR, m_CurrentEnvironment.Model.Guid);
							// The previous server's record is read before a new one is stored.
							// When ShutdownProcess reports that it stopped a server with this
							// prefix, its recorded port is tried first, otherwise the default
							// port; AvailablePort then picks the final port.
							int setPort = UriHelper.AvailablePort(ShutdownProcess(model, prefix) ? serverId.Port : port);
							Process p = new Process();
							p.StartInfo.FileName = serverPath;

							Uri webRootUri = new Uri(tokens["WebRoot"]);
							tokens["WebRoot"] = tokens["WebRoot"].Replace(webRootUri.Host + "/", webRootUri.Host + ":" + setPort.ToString() + "/");

							p.StartInfo.Arguments = String.Format("{0} /port:{1} /path:\"{2}\" /vpath:\"/{3}\"",
								overwriteShortcut, setPort, tokens["ModelPath"], RunDotNet.GetVirtualDirName(tokens["WebRoot"]));

							p.StartInfo.CreateNoWindow = true;
							p.StartInfo.UseShellExecute = false;

							p.StartInfo.WorkingDirectory = Path.GetDirectoryName(serverPath);
							p.StartInfo.RedirectStandardOutput = false;
							p.StartInfo.RedirectStandardError = false;
							p.StartInfo.RedirectStandardInput = false;

							p.Start();
							// Stores the new process id and port under (generator, model Guid) so
							// the next Execute can shut this server down and reuse its port.
							RunBase.m_LastProcessId[Tuple.Create<GeneratorType, Guid>(THIS_GENERATOR, model.Guid)] = new RunBase.ServerProcessId(p.Id, setPort);
						}
						else
						{
							// A missing server executable ends up in the catch below, so Execute
							// reports the message and returns false.
							throw new GxException("Web Server " + serverPath + " does not exist");
						}
					}
				}
				string commandExec;
				// The steps short-circuit: the web server is tested only after the command is
				// built, and the command runs only when the test passes.
				if (this.BuildCommand(model, tokens, false, false, pgmGuid, pgmFriendlyName, RunBase.EntryName.Execute, out commandExec) &&
					this.TestCommandWebServer(model, tokens, commandExec, true, createdServer, port) &&
					ExecuteCommand(tokens, commandExec, true))
				{
					succeeded = true;
				}
			}
			catch (Exception exception)
			{
				ExceptionManager.LogException(exception);
				output.AddErrorLine(exception.Message);
			}
			finally
			{
				output.EndSection("Execution", Resources.Messages.Execution, succeeded);
				// Runs on every path, so no stale process reference outlives this call.
				m_CurrentProcess = null;
			}
			return succeeded;
		}

	}


	/// <summary>
	/// MSBuild-based variant: post-compile work runs only when WebAppConfigNeeded says so, and an
	/// msbuild.exe compiler also counts as .NET 4.
	/// </summary>
	public class RunDotNetFrameworkMsBuild : RunDotNetMsBuild
	{
		public RunDotNetFrameworkMsBuild(GxGenerator environment) : base(environment) { }
		public override string ReorgPgmName(KBModel model)
		{
			return "reor";
		}
		public override string GetPostCompileCommand()
		{
			return "\"%ModelPath%\\UpdConfigWeb.exe\"";
		}

		/// <summary>
		/// When web app configuration is not needed, no output section is opened and the result is
		/// true.
		/// </summary>
		public override bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			bool success = true;
			if (WebAppConfigNeeded(model))
			{
				IOutputService output = CommonServices.Output;
				output.StartSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Resources.Messages.WebAppConfig);

				IDictionary<string, string> tokens = GetModelTokens(model);

				if (!DeployToCloudEnabled() && Executor == null)
				{
					string fwVersion;
					string aspNetCompileParams = this.ResolveIISAppPoolName(tokens, out fwVersion);
					string overwriteVirtualDir;
					if (tokens.TryGetValue("OVERWRITE_VIRTUALDIR", out overwriteVirtualDir) && overwriteVirtualDir.ToLower().StartsWith("n"))
					{
						success &= ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\" -nooverwrite" + aspNetCompileParams + " -fwVer " + fwVersion, true, false);
					}
					else
					{
						success &= ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\"" + aspNetCompileParams + " -fwVer " + fwVersion, true, false);
					}
				}
				string commandExec;
				// As in the other class, &= still evaluates the AfterCompile step after a failed
				// virtualdir.exe call.
				success &= BuildCommand(model, tokens, false, false, Guid.Empty, string.Empty, RunBase.EntryName.AfterCompile, out commandExec) &&
					(commandExec == null || ExecuteCommand(tokens, commandExec, true, false));

				output.EndSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Resources.Messages.WebAppConfig, success);
			}
			return success;
		}

		/// <summary>
		/// Same selection as the other class, except that the framework test below also treats
		/// MSBuild as 4.0.
		/// </summary>
		private string ResolveIISAppPoolName(IDictionary<string, string> tokens, out string fwVersion)
		{
			string webServer, compilerVersion;
			tokens.TryGetValue("Compiler", out compilerVersion);
			string framework;
			int dotNetFramework = GetDotNetFWVer(compilerVersion);
			fwVersion = "v2.0";
			if (tokens.TryGetValue("IIS_VERSION", out framework) && tokens.TryGetValue("idWebServer", out webServer)
				&& webServer == "idWebServer_IIS" && !string.IsNullOrEmpty(framework))
			{
				if (framework == "idIIS_VERSION_IIS7" || framework == "idIIS_VERSION_IIS8")
				{
					framework = DOT_NET_APPPOOL_FW35;
					if (dotNetFramework == 35)
					{
						framework = DOT_NET_APPPOOL_FW35;
					}
					else if (dotNetFramework == 4)
					{
						framework = DOT_NET_APPPOOL_FW40;
						fwVersion = "v4.0";
					}
				}
				else
					framework = string.Empty;
			}

			return framework;
		}

		/// <summary>
		/// Matching ignores case, so "C:\Tools\MSBuild.exe" returns 4 through the msbuild.exe
		/// alternative, as does a Framework\v4.0 path; anything else returns 35.
		/// </summary>
		private int GetDotNetFWVer(string compilerVer)
		{
			string fw4Regex = "Framework.?.?\\\\v4.0|msbuild.exe";

			if (Regex.IsMatch(compilerVer, fw4Regex, RegexOptions.IgnoreCase))
				return 4;
			else
				return 35;
		}
		// Executes the program
		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection("Execution", Resources.Messages.Execution);
			bool succeeded = false;
			bool createdServer = false;
			int port = 0;
			try
			{
				Guid pgmGuid;
				string pgmName;
				bool isSDT;
				string pgmFriendlyName;
				this.GetProgramInfo(model, objKey, out pgmGuid, out pgmName, out isSDT, out pgmFriendlyName);
				IDictionary<string, string> tokens = this.GetTokens(model, pgmGuid, pgmName, isSDT, execParams);
				if (Executor == null && !RunBase.IsCommandLine(pgmGuid, pgmFriendlyName))
				{
					string webServer = m_CurrentEnvironment.Properties["idWebServer"].ToString();
					if (DeployToCloudEnabled())
					{
						createdServer = true;
					}
					else if (webServer == "idWebServer_WEBDEV" || webServer == "idWebServer_WEBDEV2")
					{
						createdServer = true;
						string serverPath;
						string prefix;
						string overwriteShortcut;
						if (webServer == "idWebServer_WEBDEV")
						{
							serverPath = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "WebDev.WebServer.EXE");
							prefix = "webdev.webserver";
							overwriteShortcut = "";
							port = PORT_WEBSERVER;
						}
						else // webServer == "idWebServer_WEBDEV2"
						{
							serverPath = Path.Combine(Path.Combine(PathHelper.StartupPath, "WebDevServer2"), "WebDev.WebServer2.exe");
							prefix = "webdev.webserver2";
							overwriteShortcut = " /prefix:+/ ";

							port = PORT_WEBSERVER2;
						}
						if (File.Exists(serverPath))
						{
							//execute command
							RunBase.ServerProcessId serverId = RunBase.LastProcessId(THIS_GENERATOR, m_CurrentEnvironment.Model.Guid);
							// A server this service stopped gives its old port back as the first
							// candidate, before AvailablePort checks it.
							int setPort = UriHelper.AvailablePort(ShutdownProcess(model, prefix) ? serverId.Port : port);
							Process p = new Process();
							p.StartInfo.FileName = serverPath;

							Uri webRootUri = new Uri(tokens["WebRoot"]);
							tokens["WebRoot"] = tokens["WebRoot"].Replace(webRootUri.Host + "/", webRootUri.Host + ":" + setPort.ToString() + "/");

							p.StartInfo.Arguments = String.Format("{0} /port:{1} /path:\"{2}\" /vpath:\"/{3}\"",
								overwriteShortcut, setPort, tokens["ModelPath"], RunDotNet.GetVirtualDirName(tokens["WebRoot"]));

							p.StartInfo.CreateNoWindow = true;
							p.StartInfo.UseShellExecute = false;

							p.StartInfo.WorkingDirectory = Path.GetDirectoryName(serverPath);
							p.StartInfo.RedirectStandardOutput = false;
							p.StartInfo.RedirectStandardError = false;
							p.StartInfo.RedirectStandardInput = false;

							p.Start();
							// The record is keyed by model.Guid, while the earlier lookup used
							// m_CurrentEnvironment.Model.Guid.
							RunBase.m_LastProcessId[Tuple.Create<GeneratorType, Guid>(THIS_GENERATOR, model.Guid)] = new RunBase.ServerProcessId(p.Id, setPort);
						}
						else
						{
							throw new GxException("Web Server " + serverPath + " does not exist");
						}
					}
				}
				string commandExec;
				if (this.BuildCommand(model, tokens, false, false, pgmGuid, pgmFriendlyName, RunBase.EntryName.Execute, out commandExec) &&
					this.TestCommandWebServer(model, tokens, commandExec, true, createdServer, port) &&
					ExecuteCommand(tokens, commandExec, true))
				{
					succeeded = true;
				}
			}
			catch (Exception exception)
			{
				ExceptionManager.LogException(exception);
				output.AddErrorLine(exception.Message);
			}
			finally
			{
				output.EndSection("Execution", Resources.Messages.Execution, succeeded);
				// Cleared in finally, so it is reset whether execution succeeded, failed or threw.
				m_CurrentProcess = null;
			}
			return succeeded;
		}
	}
}

/*
 * Supplies the commands and build steps for running generated C# programs on the .NET Framework,
 * building on RunDotNet. Most methods return command strings with %Token% placeholders, which the
 * base class's BuildCommand and ExecuteCommand fill in from model tokens. Module packaging writes
 * a compiler response file, and BeforeBuild writes a call tree file for the main objects that
 * target this generator. PostCompileList registers the web application and runs the post-compile
 * command. Execute may start a local development web server, record its process id and port, and
 * point the WebRoot token at that port before running the program.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Run;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Packages.CalroRa.UI;

using Jalnora.Common.Helpers.IO;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Helpers.Reorganization;
using Jalnora.Elderen.Common;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunDotNetFramework : RunDotNet
	{
		protected const GeneratorType THIS_GENERATOR = GeneratorType.CSharpDotNet;

		public RunDotNetFramework(GxEnvironment environment)
			: base(environment)
		{
		}

		protected override string ModuleInfoArtifactPropertyName
		{
			get { return "AssemblyName"; }
		}

		public override string ReorgPgmName(KBModel model)
		{
			return "reor";
		}

		/// <summary>
		/// Writes &lt;moduleName&gt;.rsp in WebTargetFullPath in this order: the text of
		/// library.bld, one /r: line per assembly, the /out: line, a blank line, an optional
		/// /keyfile line, then assemblyInfoFileName and each object source file. Object files that
		/// do not exist in WebTargetFullPath are skipped without error.
		/// </summary>
		public override void PreCompileModuleImpl(BeldeLia beldeLia, Module module, string moduleName, HashSet<string> assemblies, string assemblyInfoFileName)
		{
			// The using block disposes the writer, which flushes the response file even if a later
			// step throws.
			using (StreamWriter writer = new StreamWriter(Path.Combine(beldeLia.WebTargetFullPath, moduleName + ".rsp")))
			{
				string trModuleFile = File.ReadAllText(Path.Combine(beldeLia.WebTargetFullPath, "library.bld"));
				string nameSpace = beldeLia.Environment.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");

				// remove refence of external common library
				if (!string.IsNullOrEmpty(nameSpace))
					trModuleFile = trModuleFile.Replace(string.Format("/r:bin\\{0}.Common.dll", nameSpace), "");

				writer.WriteLine(trModuleFile);

				// Source file names are held here so they land after every compiler option in the
				// response file.
				StringBuilder sbresponse = new StringBuilder();
				sbresponse.AppendLine(assemblyInfoFileName);
				foreach (string objFileName in GetObjectsInModuleFileNames(module, assemblies))
				{
					if (File.Exists(Path.Combine(beldeLia.WebTargetFullPath, objFileName)))
					{
						sbresponse.AppendLine(objFileName);
						CommonServices.Output.AddLine(Messages.FormatPackingFile(objFileName));
					}
				}
				foreach (string assemblyFileName in assemblies)
				{
					writer.WriteLine(string.Format("/r:bin\\{0}", assemblyFileName));
				}
				// The output name comes from THIS_GENERATOR, so it is always the CSharpDotNet
				// artifact name for the module.
				writer.WriteLine(string.Format("/out:bin\\{0}", GeneratorHelper.GetModuleOutputArtifact(THIS_GENERATOR, module)));
				writer.WriteLine();

				// Only the exact string "YES" turns on signing; "yes" or "Y" leave the assembly
				// unsigned.
				bool strongNamed = (beldeLia.Environment.Properties.GetPropertyValue<string>("STRONG_NAMED_ASSEMBLY") == "YES");
				if (strongNamed)
				{
					writer.WriteLine("/keyfile:key.snk");
					writer.WriteLine();
				}
				writer.Write(sbresponse.ToString());
			}
		}

		public override string GetCompileCommand(KBModel model, bool isReorg, Guid pgmType)
		{
			// An empty pgmType stands for the developer menu. A Module check runs first, so a
			// module with isReorg set still compiles from its .rsp file.
			bool isDVelop = pgmType.Equals(Guid.Empty);
			// Modules compile directly from their response file; other programs run their
			// generated build script through syrizo.
			if (pgmType == KBObjectClasses.Module)
			{
				return "\"%Compiler%\" /nologo @\"%ModelPath%\\%GxBldObjNameModule%.rsp\"";
			}
			else if (isReorg)
			{
				return "syrizo \"%ModelPath%\\bldReorganization.cs\" -r:GxBaseBuilder.dll -arg:csc=\"%Compiler%\"";
			}
			else if (isDVelop)
			{
				return "syrizo \"%ModelPath%\\bldDevelopermenu.cs\" -r:GxBaseBuilder.dll -arg:csc=\"%Compiler%\"";
			}
			return "syrizo \"%ModelPath%\\bld%GxBldObjNameModule%.cs\" -r:GxBaseBuilder.dll -arg:csc=\"%Compiler%\"";
		}

		public override string GetExecuteCommand(KBModel model, bool isReorg, bool createDataBase, Guid pgmType, string mainType, IEnumerable<KeyValuePair<string, string>> tokens)
		{
			bool isDVelop = pgmType.Equals(Guid.Empty);

			// Creating the database passes %CrtOpt% to the reorganization executable, and a plain
			// reorganization passes %ReoOpt%. When cloud deployment is enabled, both use
			// DoCloudReorg with a "-force" argument.
			if (isReorg)
			{
				if (createDataBase)
				{
					string reorgCmd = "\"%ModelPath%\\bin\\%GxObjName%.exe\" %CrtOpt%";
					if (DeployToCloudEnabled())
					{
						string filterCmd = string.Empty;
						// filterCmd is passed by ref, and whatever text it holds afterwards goes
						// into the error line.
						if (!DeployCloudDB(model, ref filterCmd))
						{
							CommonServices.Output.AddErrorLine("\nCould not deploy to cloud Database \nError:" + filterCmd + "\n\n");
						}
						else
						{
							return DoCloudReorg(model, tokens, "-force %CrtOpt%", reorgCmd);
						}
					}
					else
					{
						return reorgCmd;
					}
				}
				else
				{
					string reorgCmd = "\"%ModelPath%\\bin\\%GxObjName%.exe\" %ReoOpt%";
					if (DeployToCloudEnabled())
					{
						return DoCloudReorg(model, tokens, "-force %ReoOpt%", reorgCmd);
					}
					else
					{
						return reorgCmd;
					}
				}
			}

			// Command-line programs run their executable directly with %Parameters%. Objects that
			// IsSDObject accepts get a bare "WEB:" with no page. Every other program opens a web
			// page.
			if (RunBase.IsCommandLine(pgmType, mainType))
			{
				return "\"%ModelPath%\\bin\\%GxObjNameModule%.exe\" %Parameters%";
			}
			else if (KBObjectHelper.IsSDObject(pgmType))
			{
				return "WEB:";
			}
			else
			{

				string htmlInputParameters = "";
				// HasWebParameters fills htmlInputParameters by ref, and the "?" is added only
				// when it returns true. For example, "a=1" gives
				// %WebRoot%%GxObjNameModule%.aspx?a=1, while the developer menu page drops the
				// parameters.
				if (RunBase.HasWebParameters(tokens, ref htmlInputParameters))
				{
					htmlInputParameters = "?" + htmlInputParameters;
				}
				return "WEB:" + (isDVelop ? "%WebRoot%developermenu.html" : string.Format("%WebRoot%%GxObjNameModule%.aspx{0}", htmlInputParameters));
			}
		}

		public override string GetInitDataCommand()
		{
			return "\"%ModelPath%\\bin\\%GxObjName%.exe\" \"%ModelPath%\\DynTrnInitializers.xml\"";
		}
		public override string GetGeneratedFileCommand()
		{
			return "%ModelPath%\\bin\\%GxObjName%.dll";
		}
		public override string GetCompiledFileCommand()
		{
			return "%ModelPath%\\%GxObjName%.cs";
		}

		public override string GetPostCompileCommand()
		{
			return "\"%ModelPath%\\UpdConfigWeb.exe\"";
		}

		/// <summary>
		/// Skips null keys, objects whose generators do not include CSharpDotNet, and keys the
		/// model cannot resolve. The remaining qualified names go to CreateCallTreeFile under
		/// ModelPath, and the method returns true.
		/// </summary>
		public override bool BeforeBuild(KBModel model, IObjectListCommand command)
		{
			IDictionary<string, string> tokens = GetModelTokens(model);

			IEnumerable<string> objectsList =
				(from objKey in command.MainObjects
				 where objKey != null
				 where command.SpecHelper.GetObjectGenerators(objKey).Contains(GeneratorType.CSharpDotNet)
				 select new { Key = objKey, Object = model.Objects.Get(objKey) } into e
				 where e.Object != null
				 select e.Object.GetSignificantQualifiedNameString());
			// ToArray runs the query once, before the file is written.
			CreateCallTreeFile(tokens["ModelPath"], objectsList.ToArray());
			return true;
		}

		public override bool PostCompileList(KBModel model, IList<CompileItemInfo> compileItemsInfo)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Jalnora.Packages.CalroRa.Resources.Messages.WebAppConfig);
			IDictionary<string, string> tokens = GetModelTokens(model);

			// Results are combined with &=, so one failing step makes the result false while later
			// steps still run.
			bool ret = true;
			string executeCommand;
			// The virtual directory is registered through virtualdir.exe only when cloud
			// deployment is off and no Executer is set.
			if (!DeployToCloudEnabled())
			{
				if (Executer == null)
				{
					string fwVersionStr;
					string iisAppPoolParam = ResolveIISAppPoolName(tokens, out fwVersionStr);
					string overwriteFlag;
					// Any OVERWRITE_VIRTUALDIR value starting with "n", such as "No", adds
					// -nooverwrite. The app-pool argument is appended as returned, so an empty
					// result adds nothing.
					if (tokens.TryGetValue("OVERWRITE_VIRTUALDIR", out overwriteFlag) && overwriteFlag.ToLower().StartsWith("n"))
					{
						ret &= base.ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\" -nooverwrite" + iisAppPoolParam + " -fwVer " + fwVersionStr, true, false);
					}
					else
					{
						ret &= base.ExecuteCommand(tokens, "virtualdir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\"" + iisAppPoolParam + " -fwVer " + fwVersionStr, true, false);
					}
				}
			}
			ret &= base.BuildCommand(model, tokens, false, false, Guid.Empty, string.Empty, RunBase.EntryName.PostCompile, out executeCommand) &&
				((executeCommand == null) || base.ExecuteCommand(tokens, executeCommand, true, false));

			output.EndSection(OUTPUT_SECTION_ID_WEBAPPCONFIG, Jalnora.Packages.CalroRa.Resources.Messages.WebAppConfig, ret);
			return ret;
		}

		/// <summary>
		/// fwVersion starts at "v2.0". An IIS7 or IIS8 server yields an app-pool constant: the 4.0
		/// pool and "v4.0" when the compiler path points at Framework v4.0, otherwise the 3.5 pool.
		/// Any other IIS version yields an empty string.
		/// </summary>
		private string ResolveIISAppPoolName(IDictionary<string, string> tokens, out string fwVersion)
		{
			string webServerType, compilerVer;
			// GetDotNetFWVer passes this value to Regex.IsMatch, which throws on null, so the
			// Compiler token needs to be present.
			tokens.TryGetValue("Compiler", out compilerVer);
			string ide;
			int fwVer = GetDotNetFWVer(compilerVer);
			fwVersion = "v2.0";
			if (tokens.TryGetValue("IIS_VERSION", out ide) &&
				tokens.TryGetValue("idWebServer", out webServerType) && webServerType == "idWebServer_IIS" && !string.IsNullOrEmpty(ide))
			{
				if (ide == "idIIS_VERSION_IIS7" || ide == "idIIS_VERSION_IIS8")
				{
					ide = DOT_NET_APPPOOL_FW35;
					if (fwVer == 35)
					{
						ide = DOT_NET_APPPOOL_FW35;
					}
					else if (fwVer == 4)
					{
						ide = DOT_NET_APPPOOL_FW40;
						fwVersion = "v4.0";
					}
				}
				else
				{
					ide = string.Empty;
				}
			}
			return ide;
		}

		private int GetDotNetFWVer(string compilerVer)
		{
			// "Framework" may be followed by up to two characters before "\v4.0". So
			// "...\Framework\v4.0.30319\csc.exe" and "...\Framework64\v4.0.30319\csc.exe" both
			// give 4, while "...\Framework\v3.5\csc.exe" gives 35.
			Regex regEx = new Regex("Framework.?.?\\\\v4.0");
			if (!regEx.IsMatch(compilerVer))
				return 35;

			return 4;
		}

		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			output.StartSection("Execution", Jalnora.Packages.CalroRa.Resources.Messages.Execution);
			bool ret = false;
			bool shouldRunWebServer = false;
			int port = 0;
			try
			{
				Guid pgmType;
				string mainType;
				bool needsExecute;
				string assemblyName;
				GetProgramInfo(model, objKey, out pgmType, out mainType, out needsExecute, out assemblyName);
				IDictionary<string, string> tokens = GetTokens(model, pgmType, mainType, needsExecute, execParams);
				string command;
				// A local server is considered only for programs that are not command-line and
				// only when no Executer is set. In cloud mode, the web-server test is requested
				// but no process is started.
				if (Executer == null && !RunBase.IsCommandLine(pgmType, assemblyName))
				{
					string webServer = m_CurrentEnvironment.Properties["idWebServer"].ToString();
					if (DeployToCloudEnabled())
					{
						shouldRunWebServer = true;
					}
					else if (webServer == "idWebServer_WEBDEV" || webServer == "idWebServer_WEBDEV2")
					{
						shouldRunWebServer = true;
						string webServerFile, webDevServerName, executeParms;
						if (webServer == "idWebServer_WEBDEV")
						{
							// WEBDEV uses the server found in the running CLR's install directory,
							// while WEBDEV2 uses a copy under the application's startup path.
							webServerFile = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "WebDev.WebServer.EXE");
							webDevServerName = "webdev.webserver";
							executeParms = string.Empty;
							port = PORT_WEBSERVER;
						}
						else //idWebServer_WEBDEV2
						{
							webServerFile = Path.Combine(Path.Combine(PathHelper.StartupPath, "WebDevServer2"), "WebDev.WebServer2.exe");
							webDevServerName = "webdev.webserver2";
							executeParms = " /prefix:+/ ";
							port = PORT_WEBSERVER2;
						}
						if (File.Exists(webServerFile))
						{
							RunBase.ServerProcessId lastServer = RunBase.LastProcessId(GeneratorType.CSharpDotNet);
							// If ShutdownProcess stops a previous server with that name, the
							// search for a free port starts from that server's last port.
							// Otherwise it starts from the default port for the chosen server.
							int availablePort = AvailablePort(ShutdownProcess(model, webDevServerName) ? lastServer.Port : port);
							Process p = new Process();
							p.StartInfo.FileName = webServerFile;

							// Change port number in WebRoot token 
							Uri uri = new Uri(tokens["WebRoot"]);
							tokens["WebRoot"] = tokens["WebRoot"].Replace(uri.Host + "/", uri.Host + ":" + availablePort + "/");

							p.StartInfo.Arguments = string.Format(@"{0} /port:{1} /path:""{2}"" /vpath:""/{3}""",
								executeParms, availablePort, tokens["ModelPath"], GetVirtualDirName(tokens["WebRoot"]));
							p.StartInfo.CreateNoWindow = true;
							p.StartInfo.UseShellExecute = false;
							p.StartInfo.WorkingDirectory = Path.GetDirectoryName(webServerFile);
							p.StartInfo.RedirectStandardOutput = false;
							p.StartInfo.RedirectStandardError = false;
							p.StartInfo.RedirectStandardInput = false;
							p.Start();
							// Stores the new process id and port so that LastProcessId can find
							// this server on the next run.
							m_LastProcessId[GeneratorType.CSharpDotNet] = new RunBase.ServerProcessId(p.Id, availablePort);
						}	
						else
						{
							throw new GxException("Web Server " + webServerFile + " does not exist");
						}
					}
				}
				// The three steps short-circuit: the web-server test runs only after a command was
				// built, and the program runs only after that test passes.
				if (BuildCommand(model, tokens, false, false, pgmType, assemblyName, RunBase.EntryName.Run, out command) &&
					(TestCommandWebServer(model, tokens, command, true, shouldRunWebServer, port)) && base.ExecuteCommand(tokens, command, true))
					ret = true;
			}
			catch (Exception ex)
			{
				// Any exception, including a missing server executable, is logged and shown, and
				// ret stays false.
				ExceptionManager.LogException(ex);
				output.AddErrorLine(ex.Message);
			}
			finally
			{
				output.EndSection("Execution", Jalnora.Packages.CalroRa.Resources.Messages.Execution, ret);
				// The section is closed and m_CurrentProcess is cleared whether or not execution
				// succeeded.
				m_CurrentProcess = null;
			}
			return ret;
		}
	}
}

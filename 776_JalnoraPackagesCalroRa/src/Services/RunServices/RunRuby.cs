/*
 * Builds and runs generated Ruby programs, either with a local WEBrick server or, when cloud
 * deployment is enabled, against the cloud. GetEntry turns each step into a command: MRI syntax
 * checks for Make, a direct interpreter run for reorganizations and command-line programs, and a
 * "WEB:"-prefixed address for everything else. Execute starts the local gxsvc.rb server when
 * needed, waits for its port through TestCommandWebrick, then runs the command. Tokens point at
 * the web target folder, and BuildTransferTARFile zips that folder incrementally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Mobile;
using Jalnora.Elderen.Common.Run;
using Jalnora.Udm.Framework;


namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	
	public class RunRuby : RunBaseCloud
	{
		public RunRuby(GxEnvironment environment) : base(environment)
		{
		}
		
		public override string ReorgPgmName(KBModel model)
		{
			return REORGANIZATION;
		}

		public override string GetEntry(KBModel model, IEnumerable<KeyValuePair<string, string>> tokens, bool isReorg, bool createDataBase, Guid pgmType, IEquatable<string> mainType, EntryName entryName)
		{
			bool isDevMenu = pgmType.Equals(Guid.Empty);
			string deployDBErrorMessage = string.Empty;

			switch(entryName)
			{
				case EntryName.Make:
					// Cloud database deployment happens as a side effect of the Make step. A
					// failure is only reported, and the Make command is still returned.
					if (createDataBase && DeployToCloudEnabled())
					{
						if (!this.DeployCloudDB(model, ref deployDBErrorMessage))
						{
							CommonServices.Output.AddErrorLine("\nCould not deploy to cloud Database \nError:" + deployDBErrorMessage + "\n\n");
						}
					}

					// Ruby's -c flag checks syntax without running, so Make validates the
					// generated .rb file. The developer menu has nothing to check and gets an
					// empty command.
					if (isReorg || RunBase.IsCommandLine(pgmType, mainType))
						return PathHelper.MRIPath() + @" -c ""%ModelPath%\%GxObjName%.rb""";
					if (isDevMenu)
						return "";
								
					return PathHelper.MRIPath() + @" -c ""%ModelPath%\%GxObjName%.rb""";
				case EntryName.Execute:
					if (isReorg || RunBase.IsCommandLine(pgmType, mainType))
					{
						// Reorganizations get a space and CrtOpt or ReoOpt. Command-line programs
						// get %Parameters%, which GetTokens already prefixes with a space when it
						// is not empty. -W0 silences warnings and -I. adds the current folder to
						// the load path.
						string reorgOptions = isReorg? (createDataBase? " %CrtOpt%" : " %ReoOpt%") : "%Parameters%";
						return PathHelper.MRIPath() + @" -W0 -I. ""%ModelPath%\%GxObjName%.rb"" " + reorgOptions;
					}
					else if (Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSDObject(pgmType))
					{
						// The "WEB:" prefix is what TestCommandWebrick looks for when deciding
						// whether to wait for the server.
						return @"WEB:";
					}
					else if (isDevMenu)
					{
						return @"WEB:%WebRoot%DeveloperMenu.xml";
					}
					else
					{
						// Procedures are served from the gxruby subfolder of the web root. Other
						// web objects sit directly under it.
						if(pgmType == ObjClass.Procedure)
							return "WEB:" + @"%WebRoot%gxruby/%GxObjName%.html";

						return "WEB:" + @"%WebRoot%%GxObjName%.html";
					}
				case EntryName.Package:
					return @"%ModelPath%\%GxObjName%.rb";
				case EntryName.AfterMake:
					return @"%ModelPath%\%GxObjName%.rb";
				case EntryName.PostCompile:
					// Null instead of the empty string of the default case.
					return null;
				default:
					return "";
			}
		}

		/// <summary>
		/// Deploys the application through the base overload. On failure, the string left in the
		/// ref argument is written into the error line.
		/// </summary>
		public override bool DeployCloudApp(KBModel model)
		{
			string authenticationToken = string.Empty;
			bool success = this.DeployCloudApp(model, "deployapp", null, null, null, ref authenticationToken);
			if (!success)
			{
				CommonServices.Output.AddErrorLine("\nCould not deploy Application to cloud \nError:" + authenticationToken + "\n\n");
			}
			return success;
		}
		
		protected override void BuildTransferTARFile(KBModel model, string path, string zipFile)
		{
			var beldeLia = model.GetAs<BeldeLia>();
			string outputPath = beldeLia.WebTargetFullPath;
			string outputfilepath = Path.Combine(outputPath, TRANSFER_FILE);

			// If the archive already exists, only files written or created after its last write
			// time are added. On the first build every file under the web target folder is
			// included.
			var zipExists = File.Exists(outputfilepath);
			DateTime creationTime = File.GetLastWriteTime(outputfilepath);

			CommonServices.Output.AddLine("Building file " + TRANSFER_FILE + "...");
			Zipper.ZipDirectoryEx(outputPath, outputfilepath, true, (FileInfo f) => !zipExists  || f.LastWriteTime > creationTime || f.CreationTime > creationTime);
		}

		private IDictionary<string, string> GetTokens(KBModel model, string pgmName, string execParams)
		{
			IDictionary<string, string> tokens = new Dictionary<string, string>();
			BeldeLia beldeLia = model.GetAs<BeldeLia>();
			// Uses the web target folder, unlike the desktop and mobile runners, and lowercases
			// every name, the reorganization program included.
			tokens["ModelPath"] = beldeLia.WebTargetFullPath;
			
			//Executable files are always lowercase.
			tokens["GxObjName"] = pgmName.ToLower();;
		
			if (string.IsNullOrEmpty(execParams))
				tokens["Parameters"] = "";
			else
				tokens["Parameters"] = " " + execParams;
				
			AddTokensFromProperties(tokens, "WebRoot", "ReoOpt/ReorganizationOptions", "CrtOpt/CreateDataBaseOptions");
			
			return tokens;
		}

		public override IDictionary<string, string> GetTokens(KBModel model, Guid pgmType, string pgmName, bool isMain, string execParams)
		{			
			// The type and isMain arguments play no part in the Ruby token values.
			return GetTokens(model, pgmName, execParams);
		}

		protected bool TestCommandIIS(KBModel model, IDictionary<string, string> tokens, string command, bool synchro)			
		{
			ExecuteCommand(tokens, "VirtualDir.exe " + tokens["WebRoot"] + " \"" + tokens["ModelPath"] + "\" -mode ruby", true);

			return true;
		}

		protected bool TestCommandWebrick(KBModel model, IDictionary<string, string> tokens, string command, bool synchro)			
		{
			// Up to 30 connection attempts with a 500 ms pause after each failure, so an
			// unreachable server gets roughly 15 seconds before the error.
			int maxretries = 30;

			// Test if program is executed to run in web
			if (command.StartsWith("WEB:"))
			{
				CommonServices.Output.AddLine("... waiting for server ...");
				bool test = false;
				while (!test && (maxretries > 0)) 
				{
					maxretries--;
					try 
					{
						using(var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
						{
							// Success means only that a TCP connect to port 10080 on localhost
							// worked. The socket is closed right away.
							s.Connect("localhost", 10080);
							test = true;
							s.Disconnect(true);
						}
					}
					catch 
					{
					}
					if (!test)
					{
						Thread.Sleep(500);
					}
				}
				if ((maxretries <= 0) && !test)
				{
					CommonServices.Output.AddErrorLine("Could not reach web server");
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Returns true without compiling anything.
		/// </summary>
		public override bool Compile(KBModel model, EntityKey objKey)
		{
			return true;
		}

		public override bool Execute(KBModel model, EntityKey objKey, string execParams)
		{
			IOutputService output = CommonServices.Output;
			const string sectionName = "Execution";
			output.StartSection(sectionName, Packages.CalroRa.Resources.Messages.Execution);
			bool success = false;
			try
			{
				Guid type;
				string name;
				bool isMain;
				string similarTypeMain;
				GetProgramInfo(model, objKey, out type, out name, out isMain, out similarTypeMain);
				
				IDictionary<string, string> tokens = GetTokens(model, type, name, isMain, execParams);
				// WEBrick is never used when cloud deployment is enabled. Otherwise the
				// idWebServer property selects it.
				bool isWebrick = this.DeployToCloudEnabled() ? false :
					m_CurrentEnvironment.Properties["idWebServer"].ToString() == "idWebServer_WEBRICK";

				if (isWebrick && !RunBase.IsCommandLine(type, similarTypeMain))
				{
					// Stops any previous ruby process before starting a fresh server. The current
					// directory is switched to the model path because gxsvc.rb is given by
					// relative name with -I., and it is restored afterwards.
					ShutdownProcess(model, "ruby");

					string currentDirectory = Directory.GetCurrentDirectory();
					Directory.SetCurrentDirectory(tokens["ModelPath"]);
					ExecuteCommand(tokens, PathHelper.MRIPath() + @" -W0 -I. gxsvc.rb", false);
					// Records the started server's process id under the UA_NET generator key in
					// the base class's shared table.
					RunBase.m_LastProcessId[GeneratorType.UA_NET] = new RunBase.ServerProcessId(m_CurrentProcess.Id);
					Directory.SetCurrentDirectory(currentDirectory);
				}

				string commandLines;
				// The command runs only if cloud deployment is enabled or the WEBrick server
				// answered. With neither, execution is skipped and the result stays false.
				if (BuildCommand(model, tokens, false, false, type, similarTypeMain, EntryName.Execute, out commandLines) &&
					(this.DeployToCloudEnabled() || isWebrick && TestCommandWebrick(model, tokens, commandLines, true)) &&
					ExecuteCommand(tokens, commandLines, true))
						success = true;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				output.AddErrorLine(e.ToString());
			}
			finally
			{
				output.EndSection(sectionName, Packages.CalroRa.Resources.Messages.Execution, success);
				m_CurrentProcess = null;
			}
			return success;
		}

	}
}

/*
 * Base for build commands that run a helper program against the workflow environment's databases.
 * For .NET targets, PrepareGamInteropProcNet builds a "bin" folder under the workflow temp path.
 * It writes a connection config from a template, copies the connection file, the security
 * libraries and application.key, and the caller then adds platform-specific files. .NET Core
 * programs are started through "dotnet", .NET Framework executables directly, and Java classes
 * through ExecHelper with a built classpath. Each output or error line goes to the Build output,
 * and a line starting with "error" marks the run failed even if the process succeeds. Cancel stops
 * whichever ExecHelper is current, and m_Lock guards swapping it.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Diagnostics;
using Jalnora.Architecture.Common.Collections;

using Jalnora.Common.Framework.Commands;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.BL.Build
{
	internal abstract class GamInteropBaseCommand : BaseBuildCommand, ICancelableCommand
	{
		#region Variables

		private const string GAM_CONNECTION_FILE_NAME = "connection.gam";

		private readonly KBModel m_TargetModel;
		/// <summary>
		/// Resolved once in the constructor and used for connection configs and Java paths.
		/// </summary>
		private readonly GxGenerator m_WFEnv;
		private readonly GxDataStore m_WFDataStore;
		private PlatformDescriptor m_Descriptor;
		private readonly object m_Lock = new object();
		/// <summary>
		/// Replaced by a new instance at the start of every run and read by Cancel under m_Lock.
		/// </summary>
		private ExecHelper m_ExecHelper;
		/// <summary>
		/// Set to true just before each launch and cleared by the output handler, so each result
		/// reflects only that run's lines.
		/// </summary>
		private bool m_PgmSuccess;

		#endregion

		public GamInteropBaseCommand(KBModel targetModel, PlatformDescriptor descriptor)
		{
			if (targetModel == null)
				throw new ArgumentNullException("targetModel");

			m_TargetModel = targetModel;

			if (descriptor == null)
				throw new ArgumentNullException("descriptor");

			m_Descriptor = descriptor;

			// Fails at construction, not at run time, when the model has no workflow generator or
			// data store.
			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (m_WFEnv == null)
				throw new ArgumentException("Environment without workflow generator");

			m_WFDataStore = KBModelHelper.GetWorkflowDataStore(targetModel);
			if (m_WFDataStore == null)
				throw new ArgumentException("Environment without workflow data store");
		}

		#region Overrides

		public override CommandKey Key
		{
			// A new key is returned on every access.
			get { return new CommandKey(); }
		}

		protected PlatformDescriptor Descriptor
		{
			get { return m_Descriptor; }
		}
		
		protected KBModel TargetModel
		{
			get { return m_TargetModel; }
		}
		
		protected KBModel DesignModel
		{
			// Resolved from the target model on every access.
			get { return this.TargetModel.GetDesignModel(); }
		}

		#endregion

		/// <summary>
		/// Does nothing before the first run. After a run, it cancels the most recently created
		/// helper.
		/// </summary>
		public void Cancel()
		{
			lock (this.m_Lock)
			{
				if (this.m_ExecHelper != null)
				{
					this.m_ExecHelper.Cancel();
				}
			}
		}

		protected bool ExecGamInteropProcNetCore(string pgmName, params string[] args)
		{
			string lWFRunningPath = this.PrepareGamInteropProcNet();

			// Replacing ".dll" with ".*" copies every platform file sharing the program's base
			// name. For example, "apwfimportgamroles.dll" becomes "apwfimportgamroles.*".
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, pgmName.Replace(".dll", ".*"), true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "*.dll", System.IO.SearchOption.TopDirectoryOnly, true, "apw*.dll");

			// The platform's "runtimes" folder is copied as a whole next to the program.
			IOHelper.CopyDirectory(System.IO.Path.Combine(this.Descriptor.PlatformDirectory, "runtimes"), System.IO.Path.Combine(lWFRunningPath, "runtimes"), true, false);

			this.m_PgmSuccess = true;
			List<string> arguments = new List<string>();
			arguments.Add(pgmName);
			arguments.AddRange(args);
			// The program name becomes the first argument to "dotnet". Success needs both the
			// ExecHelper result and no "error" line from the output handler.
			return this.m_ExecHelper.ExecuteCommand(new Dictionary<string, string>(), lWFRunningPath, "dotnet", arguments.ToArray()) && this.m_PgmSuccess;
		}

		/// <summary>
		/// Each dependency of the .NET Framework program is copied by an explicit name or pattern.
		/// A library not listed here is not present in the run folder.
		/// </summary>
		protected bool ExecGamInteropProcNetFramework(string pgmName, params string[] args)
		{
			string lWFRunningPath = this.PrepareGamInteropProcNet();

			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, pgmName, true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GXflow.Programs.Common.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "gxclasses.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GxXsl.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GxClasses.Win.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GxClasses.Web.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GxEncrypt.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GxCryptographyCommon.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "GxCryptography.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "Microsoft.IdentityModel.JsonWebTokens.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "Microsoft.IdentityModel.Logging.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "Microsoft.IdentityModel.Tokens.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "Microsoft.IdentityModel.Abstractions.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "TZ4Net.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "NodaTime.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "Jayrock-JSON.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "log4net.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "messages.*.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "MySql*.dll", true);
			IOHelper.CopyFiles(this.Descriptor.PlatformDirectory, lWFRunningPath, "System.*.dll", true);

			this.m_PgmSuccess = true;
			// The executable is launched by name from the run folder, with the arguments
			// unchanged.
			return this.m_ExecHelper.ExecuteCommand(new Dictionary<string, string>(), lWFRunningPath, pgmName, args) && this.m_PgmSuccess;
		}

		/// <summary>
		/// Creates the helper under the lock so Cancel never sees a half-wired instance. Standard
		/// output and standard error share one handler, so error lines can also flag failure.
		/// </summary>
		private string PrepareGamInteropProcNet()
		{
			lock (this.m_Lock)
			{
				this.m_ExecHelper = new ExecHelper();
				this.m_ExecHelper.StandardOutput += new OutputHandler(m_ExecHelper_StandardOutput);
				this.m_ExecHelper.StandardError += new OutputHandler(m_ExecHelper_StandardOutput);
			}
			
			GxGenerator genexusEnvironment = KBModelHelper.GetWorkflowEnvironment(TargetModel);
			string lWFTemp = KBModelHelper.GetWorkflowTempFullPath(genexusEnvironment);
			string lWFRunningPath = Path.Combine(lWFTemp, "bin");
			if (!Directory.Exists(lWFRunningPath))
			{
				Directory.CreateDirectory(lWFRunningPath);
			}
			List<DBConnectionConfig> connections = new List<DBConnectionConfig>();
			// The main connection is built for the workflow data store. If its category differs
			// from the model's default data store category, the config is renamed to the default's
			// category name.
			GxDataStore defGP_ds = m_WFEnv.Model.GetAs<BeldeLia>().DataStore;

			DBConnectionConfig defGP_connConfig = KBModelHelper.GetConnectionConfig(m_WFEnv, m_WFDataStore);
			if (m_WFDataStore.Category.Name != defGP_ds.Category.Name)
				defGP_connConfig.Name = defGP_ds.Category.Name;
			connections.Add(defGP_connConfig);

			// A data store named "gam" is optional. When it exists, a second connection is added
			// for it.
			GxDataStore lWFDataStore = KBModelHelper.GetDataStoreByName(TargetModel, "gam");
			if (lWFDataStore != null)
				connections.Add(KBModelHelper.GetConnectionConfig(m_WFEnv, lWFDataStore));

			// Generates client.exe.config in the run folder from the platform's template.config,
			// with the listed connections and a Blobs folder under the temp path.
			ExecHelper.GenerateNetConfigFile(connections, null, Path.Combine(Descriptor.PlatformDirectory, "template.config"), Path.Combine(lWFTemp, "Blobs"), Path.Combine(lWFRunningPath, "client.exe.config"));
			string enginePath = KBModelHelper.GetFullBinPath(genexusEnvironment);

			// Overwrites any previous copy. File.Copy throws if the environment has no connection
			// file, which ends the command through the caller's catch.
			File.Copy(System.IO.Path.Combine(KBModelHelper.GetFullPath(genexusEnvironment), GAM_CONNECTION_FILE_NAME), System.IO.Path.Combine(lWFRunningPath, GAM_CONNECTION_FILE_NAME), true);
			IOHelper.CopyFiles(enginePath, lWFRunningPath, "agam*.dll", true);
			IOHelper.CopyFiles(enginePath, lWFRunningPath, "Jalnora.Security*.dll", true);
			IOHelper.CopyFiles(enginePath, lWFRunningPath, "*.ora", true);
			IOHelper.CopyFiles(enginePath, lWFRunningPath, "GeneXus.Security*.dll", true);
			IOHelper.CopyFiles(enginePath, lWFRunningPath, "GeneXusSecurity*.dll", true);
			IOHelper.CopyFiles(enginePath, lWFRunningPath, "Genexus.dll", true);
			IOHelper.CopyFiles(Descriptor.PlatformDirectory, lWFRunningPath, "application.key", true);


			return lWFRunningPath;
		}

		/// <summary>
		/// Runs a Java class instead of copying files. The classpath joins the dependencies, lib,
		/// compiled classes and build jars folders of the workflow environment with ";" separators,
		/// in that order.
		/// </summary>
		protected bool ExecGamInteropProcJava(string className, params string[] args)
		{
			GxGenerator genexusEnvironment = KBModelHelper.GetWorkflowEnvironment(TargetModel);
			string lGenPath = KBModelHelper.GetFullPath(genexusEnvironment);
			string lWFTemp = KBModelHelper.GetWorkflowTempFullPath(genexusEnvironment);
			string lWFClasses = Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), @"build\classes\java\main\");
			string lWFJars = Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), @"build\libs\*");
			string lWFConfig = Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), @"lib\*");
			string lWFLibs = Path.Combine(KBModelHelper.GetFullPath(m_WFEnv), @"dependencies\*");
			string lClassPath = lWFLibs + ";" + lWFConfig + ";" + lWFClasses + ";" + lWFJars;

			// The Java executable location comes from the environment's InterpreterPath property.
			string lJavaPath = genexusEnvironment.Properties.GetPropertyValue<FileType>("InterpreterPath").Location;

			List<DBConnectionConfig> connections = new List<DBConnectionConfig>();

			connections.Add(KBModelHelper.GetConnectionConfig(m_WFEnv, m_WFDataStore));

			GxDataStore lWFDataStore = KBModelHelper.GetDataStoreByName(TargetModel, "gam");
			if (lWFDataStore != null)
				connections.Add(KBModelHelper.GetConnectionConfig(genexusEnvironment, lWFDataStore));

			// The helper is created only after all paths and connections are resolved, just before
			// launch, so Cancel targets this run.
			lock (this.m_Lock)
			{
				this.m_ExecHelper = new ExecHelper();
				this.m_ExecHelper.StandardOutput += new OutputHandler(m_ExecHelper_StandardOutput);
				this.m_ExecHelper.StandardError += new OutputHandler(m_ExecHelper_StandardOutput);
			}

			this.m_PgmSuccess = true;
			return this.m_ExecHelper.ExecuteWFJavaUtilityProc(lJavaPath, Descriptor.PlatformDirectory, lGenPath, lWFTemp, lClassPath, connections, true, className, args) && this.m_PgmSuccess;
		}

		/// <summary>
		/// Runs for every line the process writes. It selects the "Build" output each time, echoes
		/// the line, and checks its start case-insensitively, so "Error:" and "ERROR" both mark the
		/// run failed.
		/// </summary>
		void m_ExecHelper_StandardOutput(object sender, DataEventArgs data)
		{
			CommonServices.Output.SelectOutput("Build");
			OutputTarget.AddLine(data.Data);
			if (data.Data.StartsWith("error", true, System.Globalization.CultureInfo.InvariantCulture))
			{
				this.m_PgmSuccess = false;
			}
		}

	}
}

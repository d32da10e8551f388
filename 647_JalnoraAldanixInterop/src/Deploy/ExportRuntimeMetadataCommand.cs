/*
 * Produces runtime deploy metadata by running an external workflow utility, either a Java class or
 * a .NET executable, passing the deploy file path and four include options as arguments. Do picks
 * the runner from the workflow generator type. The utility's output lines are forwarded to the
 * output target, except a success marker line, which sets m_ExecSuccess; a run succeeds only when
 * the process succeeds and the marker was seen. Cancel and helper creation share a lock, so a
 * cancel reaches a helper that has already been created. Process and ProjectProcess are
 * serializable holders for process data lines and used subprocess names.
 */
using System;
using System.Collections.Generic;
using Jalnora.Aldanix.Utils;
using Jalnora.Aldanix.Common.Commands;
using System.IO;
using Jalnora.Aldanix.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.Patterns;

namespace Jalnora.Aldanix.Interop.Deploy
{
	/// <summary>
	/// Serializable holder of a process name, an id and the data lines added to it.
	/// </summary>
	[Serializable]
	public class Process
	{
		string m_Name;
		int m_Id;
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		public int Id
		{
			get { return m_Id; }
			set { m_Id = value; }
		}
		List<DataLines> m_Data = new List<DataLines>();
		public List<DataLines> Data { get { return m_Data; } set { m_Data = value; } }

		public void Add(DataLines dataLines)
		{
			m_Data.Add(dataLines);
		}
	}

	class ExportRuntimeMetadataCommand : CancelableCommand
	{        
		const string BP_DEPLOY_FILE = "BPDeployRuntime.xml";

		readonly KBModel m_TargetModel;
		readonly GxGenerator m_WFEnv;
		readonly GxDataStore m_WFDataStore;
		readonly string m_WorkDir;
		readonly DeployExportOptions m_Options;
		readonly IOutputTarget m_Output;
		/// <summary>
		/// Created anew under m_Lock by each DoJava or DoNet run; while it is still null, Cancel
		/// only cancels the base command.
		/// </summary>
		ExecHelper m_ExecHelper;
		bool m_ExecSuccess;
		readonly object m_Lock = new object();

		/// <summary>
		/// Throws ArgumentException when the target model has no workflow generator or no workflow
		/// data store, so a constructed command always has both.
		/// </summary>
		public ExportRuntimeMetadataCommand(KBModel targetModel, string workDir, DeployExportOptions options, IOutputTarget output)
		{
			m_TargetModel = targetModel;
			m_WorkDir = workDir;
			m_Options = options;
			m_Output = output;

			m_WFEnv = KBModelHelper.GetWorkflowEnvironment(targetModel);
			if (m_WFEnv == null)
				throw new ArgumentException("Environment without workflow generator");

			m_WFDataStore = KBModelHelper.GetWorkflowDataStore(targetModel);
			if (m_WFDataStore == null)
				throw new ArgumentException("Environment without workflow data store");
		}

		public override bool Do()
		{
			GeneratorType wfEnvType = KBModelHelper.GetWorkflowEnvironmentType(m_TargetModel);
			// Java and JavaNative run the Java utility, Net and NetCore the .NET one; any other
			// generator type runs nothing.
			switch (wfEnvType)
			{
				case GeneratorType.Java:
				case GeneratorType.JavaNative:
					DoJava();
					break;
				case GeneratorType.Net:
				case GeneratorType.NetCore:
					DoNet();
					break;
			}
			return true;
		}

		public override void Cancel()
		{
			lock (m_Lock)
			{
				base.Cancel();
				if (m_ExecHelper != null)
				{
					m_ExecHelper.Cancel();
				}
			}
		}

		private bool DoJava()
		{
			KBModelHelper.UpdateModelDirectory(m_TargetModel);
			GxGenerator genEnv = KBModelHelper.GetWorkflowEnvironment(m_TargetModel);
			ReadonlyClassPathType systemClassPath = genEnv.Properties.GetPropertyValue<ReadonlyClassPathType>("SystemClasspath");
			string javaPath = null;
			// The interpreter comes from the generator's InterpreterPath property, falling back to
			// the JDK helper's path when that is unset.
			FileType interpPath = genEnv.Properties.GetPropertyValue<FileType>("InterpreterPath");
			if (interpPath != null)
			{
				javaPath = interpPath.Location;
			}
			if (javaPath == null)
			{
				javaPath = JdkInfoHelper.GetJdkInterpreterPath();
			}

			string filePath = Path.Combine(m_WorkDir, BP_DEPLOY_FILE);
			// The four include flags are formatted as bool text (True or False), whereas DoNet
			// passes 1 or 0.
			string args = string.Format("\"{0}\" {1} {2} {3} {4}", filePath, m_Options.IncludeCalendars, m_Options.IncludeOrgUnits, m_Options.IncludeTemplates, m_Options.IncludeSettings);
			lock (m_Lock)
			{
				m_ExecHelper = new ExecHelper();
				m_ExecHelper.StandardOutput += m_ExecHelper_OutputLine;
			}

			bool res = m_ExecHelper.ExecuteWFJavaUtilityProc(javaPath, m_Options.PlatformDirectory, KBModelHelper.GetFullPath(m_WFEnv), m_WorkDir, systemClassPath != null ? systemClassPath.ToString() : string.Empty, new DBConnectionConfig[] { KBModelHelper.GetConnectionConfig(m_WFEnv, m_WFDataStore) }, true, "com.gxflow.apwfgenuserdataxml", args);
			return res && m_ExecSuccess;
		}

		private bool DoNet()
		{
			string programsPath = KBModelHelper.GetWorkflowTempFullPath(KBModelHelper.GetWorkflowEnvironment(m_TargetModel));
			lock (m_Lock)
			{
				m_ExecHelper = new ExecHelper();
				m_ExecHelper.StandardOutput += m_ExecHelper_OutputLine;
				m_ExecHelper.StandardError += m_ExecHelper_OutputLine;
			}
			string args = string.Format("\"{0}\" {1} {2} {3} {4}", Path.Combine(m_WorkDir, BP_DEPLOY_FILE), m_Options.IncludeCalendars ? "1" : "0", m_Options.IncludeOrgUnits ? "1" : "0", m_Options.IncludeTemplates ? "1" : "0", m_Options.IncludeSettings ? "1" : "0");
			// Cleared before the run and set only by the output handler, so the result needs both
			// a successful process and the success marker.
			m_ExecSuccess = false;
			return m_ExecHelper.ExecuteWFNetUtilityProc(m_Options.PlatformDirectory, programsPath, new DBConnectionConfig[] { KBModelHelper.GetConnectionConfig(m_WFEnv, m_WFDataStore) }, true, "apwfgenuserdataxml.exe", args) && m_ExecSuccess;
		}

		/// <summary>
		/// Receives each output line, and for .NET runs each error line too. A line equal to
		/// &gt;&gt;SUCCESS after trimming, compared case-insensitively, sets the success flag and
		/// is not forwarded; every other non-null line goes to the output target if one is set.
		/// </summary>
		void m_ExecHelper_OutputLine(object sender, DataEventArgs e)
		{
			string data = e.Data;
			if (data != null)
			{
				if (data.Trim().Equals(">>SUCCESS", StringComparison.OrdinalIgnoreCase))
				{
					m_ExecSuccess = true;
				}
				else
				{
					if (m_Output != null)
					{
						m_Output.AddLine(data);
					}
				}
			}
		}
	}

	/// <summary>
	/// Serializable pairing of a Process with the names of the subprocesses it uses.
	/// </summary>
	[Serializable]
	public class ProjectProcess
	{
		Process m_Process;
		public  Process Process
		{
			get { return m_Process; }
			set { m_Process = value; }
		}

		List<string> m_UsedSubProcesses = new List<string>();
		public List<string> UsedSubPRocesses
		{
			get { return m_UsedSubProcesses; }
			set { m_UsedSubProcesses = value; }
		}	  
	}
}

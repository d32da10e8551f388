/*
 * Runs the Java versions of the deployment tools. Each step starts a named program through
 * ExecHelper with a Java interpreter, the classpath and the working and metadata directories.
 * Output handlers turn the tool's lines into log messages and success flags, which each step
 * combines with the process result. BeforeStart can copy a shared client.cfg into place before the
 * tools run. Every run stores its helper in m_ExecHelper under Lock so that Cancel can stop the
 * current tool.
 */
using System;
using System.IO;
using Jalnora.Aldanix.BPDeployer.BL.Resources;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.BPDeployer.BL
{
	// -----------------------------------------------------------------------
	// JavaDeployer
	// -----------------------------------------------------------------------
	internal class JavaDeployer : PlatformSpecificDeployer
	{
		public override int LanguageType
		{
			get
			{
				return LanguageTypes.JAVA;
			}
		}

		private bool m_Success = false;
		private string m_WFRuntimeVersion = null;

		/// <summary>
		/// An InterpreterPath from the config wins. Otherwise the JDK helper's path is used, and if
		/// that is null the bare name "java" is used.
		/// </summary>
		private string InterpreterPath
		{
			get
			{
				if (Config.InterpreterPath != null)
				{
					return Config.InterpreterPath;
				}
				else 
				{
					string interpreter = JdkInfoHelper.GetJdkInterpreterPath();
					if (interpreter == null)
					{
						interpreter = "java";
					}
					return interpreter;
				}
			}
		}

		private ExecHelper m_ExecHelper = null;

		public override void Cancel()
		{
			lock (Lock)
			{
				base.Cancel();
				if (m_ExecHelper != null)
				{
					m_ExecHelper.Cancel();
				}
			}
		}

		/// <summary>
		/// The copy runs when no connection is described: no custom driver and no host or database
		/// name, or a custom driver with no JDBC URL. The same client.cfg is copied into com\gxflow
		/// twice, as client.cfg and as reorg.cfg. Errors are swallowed; if the first copy throws,
		/// the second is skipped.
		/// </summary>
		protected override void BeforeStart()
		{
			if ((!Config.ConnectionConfig.UseCustomJdbcDriver && Config.ConnectionConfig.ServerHost == null && Config.ConnectionConfig.DBName == null) ||
				(Config.ConnectionConfig.UseCustomJdbcDriver && Config.ConnectionConfig.JdbcUrl == null))
			{
				try
				{
					string destinationDir = Path.Combine(Config.MetadataDirectory, @"com\gxflow");
					string sourceFile = Path.Combine(Directory.GetParent(Config.MetadataDirectory).FullName, "client.cfg");

					File.Copy(sourceFile, Path.Combine(destinationDir, "client.cfg"));
					File.Copy(sourceFile, Path.Combine(destinationDir, "reorg.cfg"));
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// m_Success is reset, set by the handler while the tool writes, and read after
		/// ExecToolProc returns. The result is therefore true only if the process succeeded and a
		/// success or database-missing line arrived. Exceptions are logged as three error lines.
		/// </summary>
		protected override bool GetWFVersionFromDB(out string version)
		{
			m_Success = false;
            m_WFRuntimeVersion = null;
			try
			{
				m_Success = ExecToolProc("apwfgetversion",
						"", getWFVersion_DataReceived, getWFVersion_DataReceived) && m_Success;
			}
			catch(Exception ex)
			{
				AddErrorLine(Messages.UnexpectedError);
				AddErrorLine(ex.Message); 
				AddErrorLine(ex.StackTrace);
			}
            version = m_WFRuntimeVersion;
            return m_Success;

		}

        /// <summary>
        /// Tagged lines are checked in order, and the first match ends the line. A missing database
        /// sets success with an empty version. Missing tables give an empty version without
        /// success. A version line such as "&gt;&gt;VERSION: 5" yields "5", while "0" or an empty
        /// value becomes an empty version with a warning. Untagged lines reset the version to null
        /// and are logged as errors.
        /// </summary>
        private void getWFVersion_DataReceived(object sender, DataEventArgs e)
        {
            if (e.Data != null)
            {
                string line = e.Data;
                if (line.StartsWith(MSG_START_TAG))
                {
                    if (line.Contains(MSG_DATABASE_DOES_NOT_EXIST))
                    {
                        m_WFRuntimeVersion = string.Empty;
                        AddWarningLine(Messages.DataBaseDoesNotExist);
                        m_Success = true;
                        return;
                    }
                    if (line.Contains(MSG_WF_TABLES_DO_NOT_EXIST))
                    {
                        m_WFRuntimeVersion = string.Empty;
                        AddWarningLine(Messages.WFTablesDoNotExist);
                        return;
                    }
                    if (line.Contains(MSG_VERSION))
                    {
                        string version = line.Replace(">>VERSION:", "").Trim();
                        if ((version == "0") || (version == string.Empty))
                        {
                            m_WFRuntimeVersion = "";
                            AddWarningLine(Messages.NoWFRuntimeVersion);
                            return;
                        }
                        else
                        {
                            m_WFRuntimeVersion = version;
                            AddLine(string.Format(Messages.CurrentWFRuntimeVersion, version));
                            return;
                        }
                    }
                    if (line.Contains(MSG_SUCCESS))
                    {
                        m_Success = true;
                        return;
                    }
                }
                else
                {
                    m_WFRuntimeVersion = null;
                    AddErrorLine(e.Data);
                }
            }
        }

		protected override bool ExecutePlatformStaticMetadataLoader()
		{
			// The path is quoted so that spaces in ExportPath do not split it into several
			// arguments.
			string args = string.Format("\"{0}\"", Path.Combine(Config.ExportPath, "data.xml"));
			return ExecToolProc("apwfwinloaddataxml", args,
				proc_DataReceived, proc_DataErrorReceived);
		}

		protected override bool ExecutePlatformCreateTablesReorg(CreateDbInfo createDbInfo)
		{
			return ExecReorg(createDbInfo.Name,
							Config.ExportPath,
							proc_DataReceived,
							proc_DataErrorReceived);
		}

		protected override bool ExecutePlatformUpgProgram(ProgramInfo pgmInfo)
		{
			// Folder "R1" gives ExportPath\Reorgs\R1. For programs that are not reorgs, this
			// directory is passed as the tool's argument and not as an empty string.
			string workingDir = (pgmInfo.Folder != null) ? Path.Combine(Config.ExportPath, $@"Reorgs\{pgmInfo.Folder}") : Config.ExportPath;
			if (pgmInfo.Type == ProgramTypes.Reorg) {
				return ExecReorg(pgmInfo.Name,
					workingDir,
					proc_DataReceived,
					proc_DataErrorReceived);
			} else { 
				return ExecToolProc(pgmInfo.Name, workingDir, proc_DataReceived, proc_DataErrorReceived);
			}
		}

		protected override bool ExecutePlatformDeployer()
		{
			string arguments = string.Format("\"{0}\" {1} 1 {2} {3} {4}", Path.Combine(Config.MetadataDirectory, BP_DEPLOY_FILE),
											 (Config.NoNewVersion)? 0 : 1,
											 0, 0,
											 (ExecuteConversionOnDeploy())? 1 : 0);

			// Reset per run. The step passes only when the process succeeds and this run printed
			// the success line.
			m_DeployerOutputSuccess = false;
			return ExecToolProc("apwfimpact", arguments, deployer_DataReceived, deployer_DataReceived) &&
				m_DeployerOutputSuccess;
		}

		protected override bool ExecutePlatformRuntimeMetadataDeployer()
		{

			string runtimeFile = Path.Combine(Config.MetadataDirectory, BP_RUNTIME_DEPLOY_FILE);
			// A missing runtime file means there is nothing to deploy, so the step succeeds
			// without starting a tool.
			if (!File.Exists(runtimeFile))
			{
				// No runtime metadata to deploy.
				return true;
			}

			string arguments = string.Format("\"{0}\"", runtimeFile);

			m_DeployerOutputSuccess = false;
			return ExecToolProc("apwfloaduserdataxml", arguments, deployer_DataReceived, deployer_DataReceived)
				&& m_DeployerOutputSuccess;
		}

		private bool m_DeployerOutputSuccess = false;
		/// <summary>
		/// Receives both streams. The trimmed "&gt;&gt;SUCCESS" line, in any letter case, only sets
		/// the flag; every other non-null line is logged as information.
		/// </summary>
		private void deployer_DataReceived(object sender, DataEventArgs e)
		{
			if (e.Data != null)
			{
				if (e.Data.Trim().Equals(">>SUCCESS", StringComparison.OrdinalIgnoreCase))
				{
					m_DeployerOutputSuccess = true;
				} else
				{
					AddLine(e.Data);
				}
			}
		}

		/// <summary>
		/// The literal true is passed where the .NET versions pass m_GenerateConfig. The helper is
		/// prepared under Lock but runs outside it, so Cancel can still get the lock.
		/// </summary>
		private bool ExecToolProc(string pgmName, string args, OutputHandler standardOutput,
			OutputHandler standardError)
		{
			lock(Lock)
			{
				m_ExecHelper = new ExecHelper();
				m_ExecHelper.StandardOutput += new OutputHandler(standardOutput);
				m_ExecHelper.StandardError += new OutputHandler(standardError);
			}
			return m_ExecHelper.ExecuteWFJavaUtilityProc(InterpreterPath, Config.ExportPath, Config.WorkingDirectory, Config.MetadataDirectory, Config.Classpath, 
				new DBConnectionConfig[] {Config.ConnectionConfig}, true, pgmName,
				new string[] {args});
		}

		/// <summary>
		/// binDir serves as the directory passed before WorkingDirectory. As in ExecToolProc, the
		/// literal true is passed for the connection flag.
		/// </summary>
		private bool ExecReorg(string libName, string binDir, OutputHandler standardOutput,
			OutputHandler standardError)
		{
			lock(Lock)
			{
				m_ExecHelper = new ExecHelper();
				m_ExecHelper.StandardOutput += new OutputHandler(standardOutput);
				m_ExecHelper.StandardError += new OutputHandler(standardError);
			}
			return m_ExecHelper.ExecuteWFJavaReorg(InterpreterPath, binDir, Config.WorkingDirectory, Config.MetadataDirectory, Config.Classpath, 
				libName, new DBConnectionConfig[] {Config.ConnectionConfig}, true);
		}
	}
}

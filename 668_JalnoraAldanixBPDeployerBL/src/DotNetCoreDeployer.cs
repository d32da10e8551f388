/*
 * Runs the .NET Core versions of the deployment tools. Each step starts a named .dll through a
 * fresh ExecHelper and turns the tool's output into log lines and a pass/fail result. BeforeStart
 * runs first: it decides whether ExecHelper should generate the client config, and it restores
 * project dependencies with build properties that depend on the DBMS. The flags m_Success and
 * m_DeployerOutputSuccess are reset before each run and set by the output handlers while the tool
 * writes. They are then combined with the process result. Cancel and the two exec methods share
 * m_ExecHelper under Lock, so a cancel reaches whichever tool is running.
 */
using System;
using System.Diagnostics;
using System.IO;
using Jalnora.Common.Helpers.NetCore;
using Jalnora.Common.Tracing;
using Jalnora.Aldanix.BPDeployer.BL.Resources;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.BPDeployer.BL
{
	// -----------------------------------------------------------------------
	// DotNetCoreDeployer
	// -----------------------------------------------------------------------
	internal class DotNetCoreDeployer : DotNetDeployer
	{
        public override int LanguageType
        {
            get { return LanguageTypes.NETCORE; }
        }

        /// <summary>
        /// Runs the version tool with both output streams routed to getWFVersion_DataReceived. The
        /// left operand of &amp;&amp; runs first, so m_Success is read only after the call returns
        /// and holds whatever the handler recorded by then. An exception is written to the log as
        /// three error lines and leaves the result false.
        /// </summary>
        protected override bool GetWFVersionFromDB(out string version)
        {
            m_Success = false;
            m_WFRuntimeVersion = null;
            try
            {
                m_Success = ExecToolProc("apwfgetversion.dll", "",
                                         getWFVersion_DataReceived, getWFVersion_DataReceived) && m_Success;
            }
            catch (Exception ex)
            {
                AddErrorLine(Messages.UnexpectedError);
                AddErrorLine(ex.Message);
                AddErrorLine(ex.StackTrace);
            }
            version = m_WFRuntimeVersion;
            return m_Success;
        }

        /// <summary>
        /// Parses the version tool's output line by line. Tagged lines are checked in a fixed
        /// order, and only the first match acts. A missing database counts as success with an empty
        /// version. Missing tables give an empty version but do not set success, which then needs a
        /// later success line. A line such as "&gt;&gt;VERSION: 12" that carries the tag and the
        /// version marker becomes "12" after the replace and trim. An untagged line resets the
        /// version to null and logs it as an error, even if a version arrived earlier.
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
                        // A reported "0" is treated like no version at all: the caller receives an
                        // empty string, not "0".
                        if ((version == "0") || (version == string.Empty))
                        {
                            m_WFRuntimeVersion = string.Empty;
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

        /// <summary>
        /// Set by getWFVersion_DataReceived during a run and read by GetWFVersionFromDB after it.
        /// </summary>
        private bool m_Success = false;
        /// <summary>
        /// Passed to every ExecHelper call. It stays true unless BeforeStart managed to copy an
        /// existing client config.
        /// </summary>
        private bool m_GenerateConfig = false;
		/// <summary>
		/// The helper for the most recent tool run, replaced by each run and targeted by Cancel.
		/// </summary>
		private ExecHelper m_ExecHelper = null;
		/// <summary>
		/// Config generation is switched off only when no host and no database name are set and the
		/// copy from the parent of the metadata directory succeeds. Any copy failure is swallowed
		/// and leaves generation on; File.Copy without overwrite also fails when the destination
		/// already exists.
		/// </summary>
		protected override void BeforeStart()
		{
			m_GenerateConfig = true;
			if ( (Config.ConnectionConfig.ServerHost == null) && 
				(Config.ConnectionConfig.DBName == null) )
			{
				try
				{
					File.Copy(Path.Combine(Directory.GetParent(Config.MetadataDirectory).FullName, "client.exe.config"), 
						Path.Combine(Config.MetadataDirectory, "client.exe.config")); 
					m_GenerateConfig = false;
				}
				catch
				{
				}
			}
			try
			{
				// Builds the restore options. DB2 iSeries, DB2 UDB and Informix get
				// "-p:Db2Support=true". Oracle gets " -p:OracleSupport=true", with a leading space
				// because it is appended. Any other DBMS restores with an empty option string.
				string options = string.Empty;
				if (Config.ConnectionConfig.DbmsType == Jalnora.Aldanix.Utils.DbmsTypes.DB2_ISERIES
					|| Config.ConnectionConfig.DbmsType == Jalnora.Aldanix.Utils.DbmsTypes.DB2_UDB
					|| Config.ConnectionConfig.DbmsType == Jalnora.Aldanix.Utils.DbmsTypes.INFORMIX)
				{
					options = "-p:Db2Support=true";
				}

				if (Config.ConnectionConfig.DbmsType == Jalnora.Aldanix.Utils.DbmsTypes.ORACLE)
				{
					options += " -p:OracleSupport=true";
				}

				// Restore failures are only traced, so the deployment goes on.
				NetCoreHelper.RestoreDependencies(Config.ExportPath, options, null);
			}
			catch (Exception ex)
			{
				TraceManager.Error($"ExecuteCommand dotnet error", ex);
			}
		}

		protected override bool ExecutePlatformStaticMetadataLoader()
		{
			// The data.xml path is wrapped in quotes so that a path with spaces reaches the tool
			// as one argument.
			return ExecToolProc("apwfwinloaddataxml.dll", "\"" + Path.Combine(Config.ExportPath, "data.xml") + "\"",
				proc_DataReceived, proc_DataErrorReceived);
		}

		protected override bool ExecutePlatformCreateTablesReorg(CreateDbInfo createDbInfo)
		{
			return ExecReorg(createDbInfo.Name, Config.ExportPath, proc_DataReceived, proc_DataErrorReceived);
		}

        protected override bool ExecutePlatformUpgProgram(ProgramInfo pgmInfo)
        {
			// Reorg programs run in ExportPath\Reorgs\<Folder> when a folder is set. For example,
			// Folder "R1" gives ExportPath\Reorgs\R1. Other programs run as tools with no
			// arguments.
			string workingDir = (pgmInfo.Folder != null) ? Path.Combine(Config.ExportPath, $"Reorgs\\{pgmInfo.Folder}") : Config.ExportPath;
			if (pgmInfo.Type == ProgramTypes.Reorg) {
				return ExecReorg(pgmInfo.Name, workingDir, proc_DataReceived, proc_DataErrorReceived);
			} else {
				return ExecToolProc(pgmInfo.Name, "", proc_DataReceived, proc_DataErrorReceived);
			}
        }

        protected override bool ExecutePlatformDeployer()
        {
            string bpDeployFile = Path.Combine(Config.MetadataDirectory, BP_DEPLOY_FILE);
            string arguments = string.Format("\"{0}\" {1} 1 {2} {3} {4}", bpDeployFile,
                (Config.NoNewVersion)? 0 : 1,
                0, 0,
                                             (ExecuteConversionOnDeploy()) ? 1 : 0);

            // Reset before the run so that a success line from an earlier tool cannot count. The
            // step passes only if the process succeeds and the tool printed the success line.
            m_DeployerOutputSuccess = false;
            return ExecToolProc("apwfimpact.dll", arguments, deployer_DataReceived, deployer_DataReceived) &&
                m_DeployerOutputSuccess;
        }

        protected override bool ExecutePlatformRuntimeMetadataDeployer()
        {
            string runtimeFile = Path.Combine(Config.MetadataDirectory, BP_RUNTIME_DEPLOY_FILE);
            // A missing runtime file is treated as success, and no tool is started.
            if (!File.Exists(runtimeFile))
            {
                // No runtime metadata to deploy.
                return true;
            }

            string arguments = string.Format("\"{0}\"", runtimeFile);

            m_DeployerOutputSuccess = false;
            return ExecToolProc("apwfloaduserdataxml.dll", arguments, deployer_DataReceived, deployer_DataReceived)
                && m_DeployerOutputSuccess;
        }

        private bool m_DeployerOutputSuccess = false;
        /// <summary>
        /// Both output streams come here. A trimmed line equal to "&gt;&gt;SUCCESS", in any letter
        /// case, sets the flag and is not echoed. Every other non-null line, including error
        /// output, is logged as plain information.
        /// </summary>
        private void deployer_DataReceived(object sender, DataEventArgs e)
        {
            if (e.Data != null)
            {
                if (e.Data.Trim().Equals(">>SUCCESS", StringComparison.OrdinalIgnoreCase))
                {
                    m_DeployerOutputSuccess = true;
                }
                else
                {
                    AddLine(e.Data);
                }
            }
        }

		private string m_WFRuntimeVersion = null;

        /// <summary>
        /// Holding Lock makes sure the cancel reaches the helper that is current and not one being
        /// swapped in by ExecToolProc.
        /// </summary>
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
        /// The helper is created and subscribed inside the lock, but the tool runs outside it. This
        /// lets Cancel take the lock while the process is still running.
        /// </summary>
        private bool ExecToolProc(string pgmName, string args, OutputHandler standardOutput,
                                  OutputHandler standardError)
        {
            lock (Lock)
            {
                m_ExecHelper = new ExecHelper();
                m_ExecHelper.StandardOutput += new OutputHandler(standardOutput);
                m_ExecHelper.StandardError += new OutputHandler(standardError);
            }
			return m_ExecHelper.ExecuteWFNetCoreUtilityProc(Config.ExportPath, Config.MetadataDirectory,
															new DBConnectionConfig[] {Config.ConnectionConfig},
															m_GenerateConfig, pgmName, new string[] {args});
        }

        /// <summary>
        /// The same directory is passed as both of the first two arguments, so the reorg uses
        /// binDir for both.
        /// </summary>
        private bool ExecReorg(string asmName, string binDir, OutputHandler standardOutput,
                               OutputHandler standardError)
        {
            lock (Lock)
            {
                m_ExecHelper = new ExecHelper();
                m_ExecHelper.StandardOutput += new OutputHandler(standardOutput);
                m_ExecHelper.StandardError += new OutputHandler(standardError);
            }
            return
                m_ExecHelper.ExecuteWFNetCoreReorg(binDir, binDir, new DBConnectionConfig[] {Config.ConnectionConfig},
                                               m_GenerateConfig, asmName);
        }
    }
}

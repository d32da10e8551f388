/*
 * Runs the .NET Framework versions of the deployment tools by starting .exe programs through
 * ExecHelper, parsing their output into log lines and deciding whether each step passed.
 * BeforeStart is expected to run first; it fixes m_GenerateConfig, which every later ExecHelper
 * call receives. Output handlers set the success flags and the version while a tool runs, and the
 * calling method combines them with the process result once the tool returns. All runs store their
 * helper in m_ExecHelper under Lock so that Cancel can stop the current one.
 */
using System;
using System.IO;
using Jalnora.Aldanix.Utils;

namespace Jalnora.Aldanix.BPDeployer.BL
{
	// -----------------------------------------------------------------------
	// DotNetDeployer
	// -----------------------------------------------------------------------
	internal class DotNetDeployer : PlatformSpecificDeployer
	{
		public override int LanguageType
		{
			get
			{
				return LanguageTypes.CSHARP;
			}
		}

		private bool m_Success = false;

		/// <summary>
		/// The result is true only if the tool ran successfully and the handler saw either a
		/// success line or the database-missing line. m_Success is read after ExecToolProc returns,
		/// because &amp;&amp; evaluates left to right. Exceptions become three error lines and a
		/// false result.
		/// </summary>
		protected override bool GetWFVersionFromDB(out string version)
		{
			m_Success = false;
            m_WFRuntimeVersion = null;
			try
			{
				m_Success = ExecToolProc("apwfgetversion.exe",
						"", getWFVersion_DataReceived, getWFVersion_DataReceived) && m_Success;
			}
			catch(Exception ex)
			{
				AddErrorLine(Jalnora.Aldanix.BPDeployer.BL.Resources.Messages.UnexpectedError);
				AddErrorLine(ex.Message); 
				AddErrorLine(ex.StackTrace);
			}
            version = m_WFRuntimeVersion;
            return m_Success;

		}

        /// <summary>
        /// Only lines that start with the tag are parsed, and the first matching check wins. A
        /// missing database counts as success with an empty version. Missing tables give an empty
        /// version and still need a later success line. An untagged line resets the version to null
        /// and is logged as an error, so the caller can get null after a version was reported.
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
                        AddWarningLine(Jalnora.Aldanix.BPDeployer.BL.Resources.Messages.DataBaseDoesNotExist);
                        m_Success = true;
                        return;
                    }
                    if (line.Contains(MSG_WF_TABLES_DO_NOT_EXIST))
                    {
                        m_WFRuntimeVersion = string.Empty;
                        AddWarningLine(Jalnora.Aldanix.BPDeployer.BL.Resources.Messages.WFTablesDoNotExist);
                        return;
                    }
                    if (line.Contains(MSG_VERSION))
                    {
                        // For example, ">>VERSION: 7" becomes "7". A result of "0" or an empty
                        // string is reported as no runtime version, and the caller receives an
                        // empty string.
                        string version = line.Replace(">>VERSION:", "").Trim();
                        if ((version == "0") || (version == string.Empty))
                        {
                            m_WFRuntimeVersion = "";
                            AddWarningLine(Jalnora.Aldanix.BPDeployer.BL.Resources.Messages.NoWFRuntimeVersion);
                            return;
                        }
                        else
                        {
                            m_WFRuntimeVersion = version;
                            AddLine(string.Format(Jalnora.Aldanix.BPDeployer.BL.Resources.Messages.CurrentWFRuntimeVersion, version));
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
		/// True unless BeforeStart copied an existing client.exe.config into the metadata
		/// directory. It is passed to every tool and reorg run.
		/// </summary>
		private bool m_GenerateConfig = false;
		private ExecHelper m_ExecHelper = null;
		private string m_WFRuntimeVersion = null;

		/// <summary>
		/// Runs under Lock so it never sees a half-set-up helper from ExecToolProc or ExecReorg.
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
		/// With no server host and no database name set, the client config is copied from the
		/// metadata directory's parent, and on success no config is generated. Any failure,
		/// including an existing destination file, is ignored and leaves generation on.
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
		}

		protected override bool ExecutePlatformStaticMetadataLoader()
		{
			return ExecToolProc("apwfwinloaddataxml.exe",  "\"" +Path.Combine(Config.ExportPath, "data.xml") + "\"",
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
			// ExportPath\Reorgs\<Folder> is used only for reorg programs. Other programs start as
			// tools with an empty argument.
			string workingDir = (pgmInfo.Folder != null) ? Path.Combine(Config.ExportPath, $"Reorgs\\{pgmInfo.Folder}") : Config.ExportPath;
			if (pgmInfo.Type == ProgramTypes.Reorg) {
				return ExecReorg(pgmInfo.Name,
					workingDir,
					proc_DataReceived,
					proc_DataErrorReceived);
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
											 (ExecuteConversionOnDeploy())? 1 : 0);

			// Cleared first so that only a success line printed by this run makes the step pass.
			m_DeployerOutputSuccess = false;
			return ExecToolProc("apwfimpact.exe", arguments, deployer_DataReceived, deployer_DataReceived) &&
				m_DeployerOutputSuccess;
		}

		protected override bool ExecutePlatformRuntimeMetadataDeployer()
		{
			string runtimeFile = Path.Combine(Config.MetadataDirectory, BP_RUNTIME_DEPLOY_FILE);
			// Nothing to load counts as a successful step.
			if (!File.Exists(runtimeFile))
			{
				// No runtime metadata to deploy.
				return true;
			}

			string arguments = string.Format("\"{0}\"", runtimeFile);

			m_DeployerOutputSuccess = false;
            return ExecToolProc("apwfloaduserdataxml.exe", arguments, deployer_DataReceived, deployer_DataReceived)
				&& m_DeployerOutputSuccess;
		}

		private bool m_DeployerOutputSuccess = false;
		/// <summary>
		/// The success marker is compared after trimming and ignoring letter case, and it is not
		/// logged. Every other line from either stream is logged as information.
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
		/// Setting up the helper inside the lock and executing outside it keeps Cancel able to take
		/// the lock during a long run.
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
			return m_ExecHelper.ExecuteWFNetUtilityProc(Config.ExportPath, Config.MetadataDirectory,
				new DBConnectionConfig[] {Config.ConnectionConfig}, m_GenerateConfig, pgmName, new string[]{args});
		}

		/// <summary>
		/// binDir is used for both of the first two arguments to the reorg call.
		/// </summary>
		private bool ExecReorg(string asmName, string binDir, OutputHandler standardOutput,
			OutputHandler standardError)
		{
			lock(Lock)
			{
				m_ExecHelper = new ExecHelper();
				m_ExecHelper.StandardOutput += new OutputHandler(standardOutput);
				m_ExecHelper.StandardError += new OutputHandler(standardError);
			}
			return m_ExecHelper.ExecuteWFNetReorg(binDir, binDir, new DBConnectionConfig[] {Config.ConnectionConfig},
									m_GenerateConfig, asmName);
		}
	}
}

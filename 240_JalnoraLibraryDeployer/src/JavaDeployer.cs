/*
 * Builds the Java client configuration file client.cfg for a deployment and runs the exported Java
 * classes that read it. GenerateGxConfigFile fills {Token} placeholders in a cached template from
 * Config. It writes the result as plain text into Config.MetadataDir and copies it to reorg.cfg.
 * Each launch runs the interpreter from InterpreterPath in MetadataDir, with a CLASSPATH variable
 * that GetClasspath builds from the jars and zips under Config.ExportPath. The launch names a
 * class, several of them prefixed with jalnora.security.api. Output handlers store a version in
 * m_RuntimeVersion, raise m_DeployerOutputSuccess on a ">>SUCCESS" line, or forward text to
 * AddLine.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.LibraryDeployer.Resources;
using Jalnora.Common.Tracing;
using Jalnora.LibraryDeployer.Crypto;

namespace Jalnora.LibraryDeployer
{
	class JavaDeployer : PlatformSpecificDeployer
	{
		private const string GX_CONFIG_FILE_NAME = "client.cfg";
		private const string GX_REORG_CFG_FILE_NAME = "reorg.cfg";
		/// <summary>
		/// Package prefix put in front of check, upgrade, utility and Reorganization class names.
		/// </summary>
		private const string GXGAM_PKG = "jalnora.security.api";

		/// <summary>
		/// Raised by deployer_DataReceived on a "&gt;&gt;SUCCESS" line; reset before each deployer
		/// run.
		/// </summary>
		private bool m_DeployerOutputSuccess;
		/// <summary>
		/// Written by getVersion_DataReceived during a version check and copied out once it ends.
		/// </summary>
		private string m_RuntimeVersion;
		
		public JavaDeployer(int dbmsCode, string dbmsVersion)
			: base(dbmsCode, dbmsVersion)
		{
		}

		public override int LanguageType
		{
			get { return Consts.LanguageTypes.JAVA; }
		}

		/// <summary>
		/// Config.InterpreterPath wins when set; otherwise the JDK interpreter found by
		/// GeneralHelper is used, and if that gives null, the bare name "java".
		/// </summary>
		private string InterpreterPath
		{
			get
			{
				if (Config.InterpreterPath != null)
				{
					return Config.InterpreterPath;
				}
				string interpreterPath = GeneralHelper.GetJDKInterpreterPath();
				if (interpreterPath == null)
				{
					interpreterPath = "java";
				}
				return interpreterPath;
			}
		}

		protected override string ConfigTemplatePath
		{
			get { return Path.Combine(Config.LibraryPath, "gamclient.cfg.template"); }
		}

		/// <summary>
		/// Static, so the last successful template read time is shared by all instances of this
		/// class, separately from the .NET deployer's timestamp.
		/// </summary>
		private static DateTime JavaConfigTemplateTimestamp { get; set; }

		/// <summary>
		/// Rereads the template when nothing is cached or the file was written after the last read;
		/// a read failure sets ConfigTemplateContent to null instead of throwing.
		/// </summary>
		protected void UpdateConfigTemplateContent()
		{
			if (ConfigTemplateContent == null || JavaConfigTemplateTimestamp < new FileInfo(ConfigTemplatePath).LastWriteTimeUtc)
			{
				try
				{
					using (StreamReader reader = new StreamReader(ConfigTemplatePath))
					{
						ConfigTemplateContent = reader.ReadToEnd();
					}
					JavaConfigTemplateTimestamp = DateTime.UtcNow;
				}
				catch
				{
					ConfigTemplateContent = null;
				}
			}
		}

		/// Generate EldeRen configuration file (Java version)
		/// 

		/// Overwrite if already exists?
		/// 
		protected override void GenerateGxConfigFile(bool overwriteConfigurationFile)
		{
			// Without a metadata directory nothing is generated, and an existing file is kept
			// unless overwriting is requested.
			if (string.IsNullOrEmpty(Config.MetadataDir))
			{
				return;
			}

            FileInfo configInfo = new FileInfo(Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME));

			if (File.Exists(configInfo.FullName) && overwriteConfigurationFile == false)
				return;

			string sKeyPath = Config.MetadataDir;
			UpdateConfigTemplateContent();

			// Created only if missing and not the same path as Config.ExportPath, ignoring case.
			if (!Config.MetadataDir.Equals(Config.ExportPath, StringComparison.OrdinalIgnoreCase) && !Directory.Exists(sKeyPath))
			{
				Directory.CreateDirectory(sKeyPath);
			}
			string sConfigFile = configInfo.FullName;
			StringBuilder sbConfigTemplateContent = new StringBuilder(ConfigTemplateContent);
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{JDBC_DRIVER}", Config.JdbcDriver);

			// Unless a custom driver is configured, Config.JdbcUrl is overwritten with the URL
			// from the DBMS helper, when one exists and a driver is set; this changes Config
			// itself, not just the output.
			if (!Config.UseCustomJdbcDriver)
			{
				var helper = ConnectionHelperFactory.GetHelper(DbmsType);
				if (helper != null)
				{
					//Generate connection string
					int port;

					int.TryParse(Config.ServerPort, out port);

					if (Config.JdbcDriver != null)
						Config.JdbcUrl = helper.BuildJdbcUrl(Config);
				}
			}

			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{DB_URL}", Config.JdbcUrl);
			if (Config.UserId != null)
			{
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{USER_ID}", TwoFishHelper.Encrypt64(Config.UserId + TwoFishHelper.CheckSum(Config.UserId, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey()) );
			}
			if (Config.UserPassword != null)
			{
				// The password goes through Encrypt64Reverse while the user id goes through
				// Encrypt64; either token stays unreplaced when its value is null.
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{USER_PASSWORD}", TwoFishHelper.Encrypt64Reverse(Config.UserPassword + TwoFishHelper.CheckSum(Config.UserPassword, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey()));
			}
			// The three date parts are added as integers, not joined as text, and ".00000" is
			// appended to the sum.
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{VER_STAMP}", (DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day) + ".00000");
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{CS_BLOB_PATH}", Path.Combine(Config.MetadataDir, "BlobTemp"));
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{DBMS}", TranslateDbmsCode(Consts.LanguageTypes.JAVA, DbmsType));
			// {CS_PACKAGE400} is filled only for DB2 for iSeries; for other DBMSs it stays in the
			// output.
			if (DbmsType == Consts.DbmsTypes.DB2_ISERIES)
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{CS_PACKAGE400}", "gxjava");
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{DB2400_DATE_DATATYPE}", "Character");

			// With a null DbName, {CS_DBNAME} stays unreplaced.
			if (Config.DbName != null)
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{CS_DBNAME}", Config.DbName);

			if (DbmsType == Consts.DbmsTypes.HANA)
			{
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Schema}", Config.HanaDatabaseSchema);
			}
			else
			{
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Schema}", string.Empty);
			}

			// With JDBC logging off, neither {JDBCLogEnabled} nor {JDBCLogPath} is replaced.
			if (Config.JdbcLogEnabled)
			{
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{JDBCLogEnabled}", "1");

				if (!string.IsNullOrEmpty(Config.JdbcLogFile))
				{
					string jdbcLogPath;
					if (Path.IsPathRooted(Config.JdbcLogFile))
					{
						jdbcLogPath = Config.JdbcLogFile;
					}
					else
					{
						// A relative name goes under MetadataDir, so "jdbc.log" with MetadataDir
						// "kb" becomes kb\jdbc.log.
						jdbcLogPath = Path.Combine(sKeyPath, Config.JdbcLogFile);
					}
					sbConfigTemplateContent = sbConfigTemplateContent.Replace("{JDBCLogPath}", jdbcLogPath);
					try
					{
						// Created empty, truncating an existing file; a failure is only traced and
						// generation carries on.
						File.Create(jdbcLogPath).Close();
					}
					catch (Exception e)
					{
						TraceManager.Debug("Can't create jdbc log file", e);
					}
				}
				else
					sbConfigTemplateContent = sbConfigTemplateContent.Replace("{JDBCLogPath}", string.Empty);
			}

			// StringBuilder.Replace edits the builder in place, so the result need not be
			// reassigned.
			sbConfigTemplateContent.Replace("{ModelNumber}", Config.ModelNumber);

            // Written as plain text with no XML check, then copied to reorg.cfg beside it,
            // overwriting any earlier copy.
            File.WriteAllText(sConfigFile, sbConfigTemplateContent.ToString());
            File.Copy(sConfigFile, Path.Combine(sKeyPath, GX_REORG_CFG_FILE_NAME), true);
		}

		/// Gets current version from database
		/// 

		/// 
		/// True is the version was got, false otherwise
		protected override bool GetVersionFromDb(string checkProgramName, out string version)
		{
			m_RuntimeVersion = null;
            bool success = true;
			try
			{
				// Runs jalnora.security.api.<checkProgramName> with a CLASSPATH built from every
				// jar and zip in the export path; both streams feed the same handler.
				string classPath = GetClasspath(null);
				Dictionary<string, string> envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                envVars["CLASSPATH"] = classPath;
				success = ExecuteCommand(envVars, Config.MetadataDir, InterpreterPath, new DataReceivedEventHandler(getVersion_DataReceived), new DataReceivedEventHandler(getVersion_DataReceived), GXGAM_PKG + "." + checkProgramName);
			}
			catch (Exception ex)
			{
				AddErrorLine(Messages.UnexpectedError);
				AddErrorLine(ex.Message);
				AddErrorLine("InterpreterPath" + InterpreterPath);
				AddErrorLine(ex.StackTrace);
				success = false;
			}

			version = m_RuntimeVersion;
			return success;
		}

		private void getVersion_DataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				// Unlike the .NET handler, an unrecognised line yields an empty version rather
				// than null and is not logged, so any output line leaves a non-null version; the
				// last line processed wins.
				if (e.Data.ToLower().Contains("version:0"))
				{
					m_RuntimeVersion = ""; //Hay programa pero no esta loockeada con ninguna version
				}
				else if (e.Data.ToLower().Contains("version:"))
				{
					m_RuntimeVersion = e.Data.ToLower().Replace("version:", "").Trim();
				}
				else
				{
					m_RuntimeVersion = "";
				}
			}
		}

		/// Compile and execute the temporary static metadata loader program
		/// 

		/// 
		/// True if the static metadata loader program was succesfully executed
		protected override bool ExecutePlatformStaticMetadataLoader(string programName)
		{
			string classPath = GetClasspath(null);
			Dictionary<string, string> envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			envVars["CLASSPATH"] = classPath;
			// The data file path is quoted, and programName is passed as the class name exactly as
			// given, without the package prefix.
			string dataFilePath = string.Format("\"{0}\"", Path.Combine(Config.ExportPath, "data.xml"));
			
			return ExecuteCommand(envVars, Config.MetadataDir, InterpreterPath, new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), string.Format("{0} {1}", programName, dataFilePath));
		}

		/// Execute the temporary "reorg" program
		/// 

		/// 
		/// True if the "reorg" program was succesfully executed
		protected override bool ExecutePlatformCreateTablesReorg(CreateDbInfo createDbInfo)
		{
			// For create-tables, the classpath holds only the reorg archive named by createDbInfo
			// plus Config.Classpath, and the Reorganization class runs with -force.
			string classpath = GetClasspath(createDbInfo.Name);

			Dictionary<string, string> envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			envVars["CLASSPATH"] = classpath;

			return ExecuteCommand(envVars, Config.MetadataDir, InterpreterPath, new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), "jalnora.security.api.Reorganization -nogui -force -noverifydatabaseschema");
		}

		/// Execute the specified update program
		/// 

		/// 
		/// True if the program was succesfully executed
		protected override bool ExecutePlatformUpgProgram(ProgramInfo pgmInfo)
		{
			string classpath;
			Dictionary<string, string> envVars;

			// Reorg programs run the Reorganization class against their own archive; any other
			// program runs jalnora.security.api.<Name> with the full export classpath.
			if (pgmInfo.Type == ProgramInfo.ProgramType.Reorg)
			{
				classpath = GetClasspath(pgmInfo.Name);
				envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				envVars["CLASSPATH"] = classpath;
                return ExecuteCommand(envVars, Config.MetadataDir, InterpreterPath, new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), "jalnora.security.api.Reorganization -nogui -force -noverifydatabaseschema");
			}
			else
			{
				classpath = GetClasspath(null);
				envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
				envVars["CLASSPATH"] = classpath;
				return ExecuteCommand(envVars, Config.MetadataDir, InterpreterPath, new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), GXGAM_PKG + "." + pgmInfo.Name);
			}
		}

		/// Execute the specified utility program
		/// 

		/// 
		/// True if the program was succesfully executed
		protected override bool ExecutePlatformUtilityImpl(DeployConfig config, string platformDir, string workingDir, string utilityName, params string[] args)
		{
			// Config is replaced by the passed settings first, so GetClasspath and InterpreterPath
			// below read them.
			Config = config;
			Dictionary<string, string> envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			envVars["CLASSPATH"] = GetClasspath(null);
			// The utility class name is lowercased and placed under the package, so "Check"
			// becomes "jalnora.security.api.check".
			List<string> arguments = new List<string> {GXGAM_PKG + "." + utilityName.ToLower()};
			arguments.AddRange(args);

			// Only the exit code decides the result, though a ">>SUCCESS" line is still kept out
			// of the output.
			return ExecuteCommand(envVars, workingDir, InterpreterPath, new DataReceivedEventHandler(deployer_DataReceived), new DataReceivedEventHandler(deployer_DataReceived), arguments.ToArray());
		}

		/// Execute the platform deploy program
		/// 

		/// 
		/// True if the program was succesfully executed
		protected override bool ExecutePlatformDeployer(string deployerProgram)
		{
			string classpath = GetClasspath(null);
			Dictionary<string, string> envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			envVars["CLASSPATH"] = classpath;
			/* executable command line*/
			string impFilePath = Path.Combine(Config.MetadataDir, IMPACT_FILE_NAME);
			// Arguments are the quoted impact file path, 0 when NoNewVersion is set and 1
			// otherwise, then 1 and 0; unlike the .NET deployer, no config switch is passed.
			string impRange = string.Format(" \"{0}\" {1} 1 {2}", impFilePath, Config.NoNewVersion ? 0 : 1, 0);
			
			this.m_DeployerOutputSuccess = false;
            // Success needs both exit code 0 and a ">>SUCCESS" line seen during the run.
            return ExecuteCommand(envVars, Config.MetadataDir, InterpreterPath, new DataReceivedEventHandler(deployer_DataReceived), new DataReceivedEventHandler(deployer_DataReceived), string.Format("{0} {1}", deployerProgram, impRange)) && m_DeployerOutputSuccess;
		}

		/// <summary>
		/// Builds a classpath in which every entry is followed by ';'. With reorgName, the export
		/// part is only &lt;ExportPath&gt;\&lt;reorgName&gt;.jar, or the .zip path when that jar is
		/// absent. Without reorgName, it is every jar and zip found recursively under ExportPath:
		/// gxclassr archives only when JDBC logging is off, and gxclassd archives only when it is
		/// on. Config.Classpath, when set, always comes last.
		/// </summary>
		private string GetClasspath(string reorgName)
		{
			StringBuilder classpath = new StringBuilder();

			if (!string.IsNullOrEmpty(Config.ExportPath))
			{
				if (reorgName != null)
				{
					string reorgPath = Path.Combine(Config.ExportPath, reorgName + ".jar");

					// The .zip path is used without checking that it exists.
					if (!File.Exists(reorgPath))
						reorgPath = reorgPath.Replace(".jar", ".zip");

					classpath.Append(reorgPath + ";");
				}
				else
				{
					foreach (string filepath in GetFiles(Config.ExportPath, "*.jar;*.zip"))
					{
						FileInfo info = new FileInfo(filepath);

						if (info.Name.Contains("gxclassr."))
						{
							if (!Config.JdbcLogEnabled)
							{
								classpath.Append(Path.Combine(Config.ExportPath, filepath) + ';');
							}
						}
						else if (info.Name.Contains("gxclassd."))
						{
							if (Config.JdbcLogEnabled)
							{
								classpath.Append(Path.Combine(Config.ExportPath, filepath) + ';');
							}
						}
						else
							classpath.Append(Path.Combine(Config.ExportPath, filepath) + ';');
					}
				}
			}
			if (Config.Classpath != null)
				classpath.Append(Config.Classpath + ';');

			return classpath.ToString();
		}

		/// <summary>
		/// Splits the pattern list on ';' and searches the whole tree once per pattern, so results
		/// come grouped by pattern: all .jar files, then all .zip files.
		/// </summary>
		private string[] GetFiles(string directory, string pattern)
		{
			string[] patterns = pattern.Split(';');
			List<string> files = new List<string>();

			foreach (var p in patterns)
				files.AddRange(Directory.GetFiles(directory, p, SearchOption.AllDirectories));

			return files.ToArray();
		}

		private void deployer_DataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
			{
				// The success marker is matched after trimming and ignoring case and is not
				// forwarded; every other line goes to AddLine.
				if (e.Data.Trim().Equals(">>SUCCESS", StringComparison.OrdinalIgnoreCase))
				{
					m_DeployerOutputSuccess = true;
				}
				else
				{
					this.AddLine(e.Data);
				}
			}
		}
	}
}

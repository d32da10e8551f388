/*
 * Builds the C# client configuration file client.exe.config for a deployment and runs the exported
 * .NET programs that read it. GenerateGxConfigFile loads a template from the library path and
 * caches it. It fills the template's {Token} placeholders from Config and writes the result into
 * Config.MetadataDir. Every program launched afterwards gets a \config:"..." argument naming that
 * file, so the file has to exist before those calls. Programs run through ExecuteCommand with
 * MetadataDir as working directory. Their output lines go to handlers that store a version in
 * m_RuntimeVersion, raise m_DeployerOutputSuccess, or forward text to AddLine.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Resources;
using Jalnora.LibraryDeployer.Resources;
using Jalnora.Common.Tracing;
using Jalnora.LibraryDeployer.Crypto;

namespace Jalnora.LibraryDeployer
{
	class DotNetDeployer : PlatformSpecificDeployer
	{
		/// <summary>
		/// Always placed in Config.MetadataDir; every launch below builds its \config switch from
		/// this same name.
		/// </summary>
		private const string GX_CONFIG_FILE_NAME = "client.exe.config";

		public DotNetDeployer(int dbmsCode, string dbmsVersion)
			: base(dbmsCode, dbmsVersion)
		{
		}

		public override int LanguageType
		{
			get { return Consts.LanguageTypes.CSHARP; }
		}

		/// Template to use when creating EldeRen configuration file (.NET version)
		/// 

		protected override string ConfigTemplatePath
		{
			get { return Path.Combine(Config.LibraryPath, "gamclient.exe.config.template"); }
		}

		/// <summary>
		/// Static, so the time of the last successful template read is shared by all instances of
		/// this class, while the text itself is kept in the inherited ConfigTemplateContent.
		/// </summary>
		private static DateTime NetConfigTemplateTimestamp { get; set; }

		/// <summary>
		/// Rereads the template when nothing is cached or when the file was written after the last
		/// read; otherwise the cached text is reused. A read failure sets ConfigTemplateContent to
		/// null instead of throwing.
		/// </summary>
		protected void UpdateConfigTemplateContent()
		{
			if (ConfigTemplateContent == null || NetConfigTemplateTimestamp < new FileInfo(ConfigTemplatePath).LastWriteTimeUtc)
			{
				try
				{
					using (StreamReader reader = new StreamReader(ConfigTemplatePath))
					{
						ConfigTemplateContent = reader.ReadToEnd();
					}
					// The read time is stored, not the file's write time, so a later edit to the
					// template compares as newer and triggers a reread.
					NetConfigTemplateTimestamp = DateTime.UtcNow;
				}
				catch
				{
					ConfigTemplateContent = null;
				}
			}
		}

		/// Generate EldeRen configuration file (.NET version)
		/// 

		/// Overwrite if already exists?
		/// 
		protected override void GenerateGxConfigFile(bool overwriteConfigurationFile)
		{
			// Without a metadata directory there is nowhere to write the file, so nothing is
			// generated.
			if (string.IsNullOrEmpty(Config.MetadataDir))
			{
				return;
			}

			FileInfo configInfo = new FileInfo(Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME));

			// An existing file is kept unless the caller asks for it to be overwritten.
			if (File.Exists(configInfo.FullName) && overwriteConfigurationFile == false)
				return;

			UpdateConfigTemplateContent();

			// Created only if missing and not the same path as Config.ExportPath, ignoring case.
			if (!Config.MetadataDir.Equals(Config.ExportPath, StringComparison.OrdinalIgnoreCase) && !Directory.Exists(Config.MetadataDir))
			{
				Directory.CreateDirectory(Config.MetadataDir);
			}

			StringBuilder sbConfigTemplateContent = new StringBuilder(ConfigTemplateContent);

			string sAdditionalAttrs = null;
			// Each Replace changes every occurrence of its token; a token whose replacement is
			// skipped below stays in the output literally.
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{DBMS}", TranslateDbmsCode(Consts.LanguageTypes.CSHARP, DbmsType));
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Port}", Config.ServerPort);
			sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Server}", Config.ServerHost);

			if (Config.UserId != null)
			{
				// The user id with its checksum appended goes to Encrypt64 with the server key;
				// when UserId is null, {UserName} is left as written in the template, and the same
				// holds for {UserPassword} below.
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{UserName}", TwoFishHelper.Encrypt64(Config.UserId + TwoFishHelper.CheckSum(Config.UserId, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey()));
			}
			if (Config.UserPassword != null)
			{
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{UserPassword}", TwoFishHelper.Encrypt64(Config.UserPassword + TwoFishHelper.CheckSum(Config.UserPassword, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey()));
			}

			// A null database name becomes an empty value rather than leaving the token in place.
			if (Config.DbName != null)
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Database}", Config.DbName);
			else
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Database}", string.Empty);

			// When UseTrustedConnection is null, {IntegratedSecurity} stays unreplaced.
			if (Config.UseTrustedConnection != null)
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{IntegratedSecurity}", Config.UseTrustedConnection);
			// SetupDB is "1" only for SQL Server with UseTrustedConnection equal to "yes" in any
			// letter case, and "0" in every other case.
			if (DbmsType == Consts.DbmsTypes.SQL_SERVER && Config.UseTrustedConnection != null && Config.UseTrustedConnection.Equals("yes", StringComparison.OrdinalIgnoreCase))
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{SetupDB}", "1");
			else
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{SetupDB}", "0");

			if (DbmsType == Consts.DbmsTypes.POSTGRESQL)
				sAdditionalAttrs = "encoding=unicode;";

			// Concatenating null adds nothing. For PostgreSQL with attributes "sslmode=require"
			// the value is "encoding=unicode;sslmode=require". For another DBMS with no attributes
			// the token becomes empty.
			sAdditionalAttrs += Config.AdditionalConnectionAttrs;

            sbConfigTemplateContent = sbConfigTemplateContent.Replace("{AddConnection}", sAdditionalAttrs);
            sbConfigTemplateContent = sbConfigTemplateContent.Replace("{LanguageName}", Config.LanguageName);
            sbConfigTemplateContent = sbConfigTemplateContent.Replace("{ModelNumber}", Config.ModelNumber);
            StringBuilder sbKeys = new StringBuilder();
            // Only Informix gets a server instance; every other DBMS clears the token, as every
            // non-HANA DBMS clears {Schema} below.
            if (DbmsType == Consts.DbmsTypes.INFORMIX)
            {
                sbConfigTemplateContent = sbConfigTemplateContent.Replace("{ServerInstance}", Config.InformixServerInstance);
            }
            else
            {
                sbConfigTemplateContent = sbConfigTemplateContent.Replace("{ServerInstance}", string.Empty);
            }
            if (DbmsType == Consts.DbmsTypes.HANA)
            {
                sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Schema}", Config.HanaDatabaseSchema);
            }
            else
            {
                sbConfigTemplateContent = sbConfigTemplateContent.Replace("{Schema}", string.Empty);
            }

            // Nothing is appended to sbKeys in this method, so {AdditionKeys} is cleared.
            sbConfigTemplateContent = sbConfigTemplateContent.Replace("{AdditionKeys}", sbKeys.ToString());

            sbConfigTemplateContent = sbConfigTemplateContent.Replace("{LogLevel}", Config.NetLogLevel);

			string logfile = Config.NetLogFile;

			// A relative log file name is placed under MetadataDir, so "net.log" with MetadataDir
			// "kb" becomes kb\net.log; a null or empty name clears the token.
			if ((logfile != null) && !string.IsNullOrEmpty(logfile))
			{
				if (Path.IsPathRooted(logfile))
				{
					sbConfigTemplateContent = sbConfigTemplateContent.Replace("{LogFile}", logfile);
				}
				else
				{
					sbConfigTemplateContent = sbConfigTemplateContent.Replace("{LogFile}", Path.Combine(Config.MetadataDir, logfile));
				}
			}
			else
				sbConfigTemplateContent = sbConfigTemplateContent.Replace("{LogFile}", string.Empty);

			// KBPath has to end in a directory separator: "kb" becomes kb\ while kb\ is used as
			// is.
			bool addPathSpeparator = !string.IsNullOrEmpty(Config.MetadataDir) && Config.MetadataDir[Config.MetadataDir.Length - 1] != Path.DirectorySeparatorChar;

            sbConfigTemplateContent = sbConfigTemplateContent.Replace("{KBPath}", !addPathSpeparator ?
				Config.MetadataDir :
				Config.MetadataDir + Path.DirectorySeparatorChar);

			// Parsing the filled text as XML means a template that is not well-formed throws
			// XmlException here and nothing is written; Save then writes the parsed document over
			// any existing file.
			XmlDocument configXml = new XmlDocument();
			configXml.LoadXml(sbConfigTemplateContent.ToString());
			configXml.Save(configInfo.FullName); 
		}

		/// Gets current version from database
		/// 

		/// 
		/// True is the version was got, false otherwise
		protected override bool GetVersionFromDb(string checkProgramName, out string version)
		{
            bool success = true;
			// Cleared first so a run that prints no version line reports null.
			m_RuntimeVersion = null;
			try
			{
                string configArg = "\\config:\"" + Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME) + "\"";

				// Both standard output and standard error feed getVersion_DataReceived, and every
				// non-null line overwrites m_RuntimeVersion, so the last line processed decides
				// the version.
				success = ExecuteCommand(new Dictionary<string, string>(), Config.MetadataDir, Path.Combine(Config.ExportPath, checkProgramName), new DataReceivedEventHandler(getVersion_DataReceived), new DataReceivedEventHandler(getVersion_DataReceived), configArg);
			}
			catch (Exception ex)
			{
				// On an exception false is returned, and version carries whatever the handler had
				// stored before the failure.
				AddErrorLine(Messages.UnexpectedError);
				AddErrorLine(ex.Message);
				AddErrorLine(ex.StackTrace);
				success = false;
			}

			version = m_RuntimeVersion;
			return success;
		}

		/// <summary>
		/// Written by getVersion_DataReceived while a check program runs and copied out once it has
		/// finished.
		/// </summary>
		private string m_RuntimeVersion;

        private void getVersion_DataReceived(object sender, DataReceivedEventArgs e)
        {
			if (e.Data != null)
			{
				// "version:0" in any letter case gives an empty version; otherwise the text left
				// after removing "version:" is lowercased and trimmed, so "Version: 3.1A" yields
				// "3.1a".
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
					m_RuntimeVersion = null;  //Se devuelve null si nigun programa puede ejecutarse
					AddErrorLine(e.Data);
				}
			}
        }

		/// Compile and execute the temporary static metadata loader program
		/// 

		/// 
		/// True if the static metadata loader program was succesfully executed
		protected override bool ExecutePlatformStaticMetadataLoader(string programName)
		{
            string configFile = Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME);
            // Arguments are the config switch and the quoted path of data.xml in the export
            // directory.
            string args = string.Format("\\config:\"{0}\" \"{1}\"", configFile, Path.Combine(Config.ExportPath, "data.xml"));
			return ExecuteCommand(new Dictionary<string, string>(), Config.MetadataDir, Path.Combine(Config.ExportPath, programName), new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), args);
		}

		/// Execute the temporary "reorg" program
		/// 

		/// 
		/// True if the "reorg" program was succesfully executed
		protected override bool ExecutePlatformCreateTablesReorg(CreateDbInfo createDbInfo)
		{
			string configFile = Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME);
			// The config file gets the reorg assembly name before Reor.exe starts, and
			// reorgpgm.gen is created empty, or truncated if present, in MetadataDir.
			SetReorgAsm(configFile, createDbInfo.Name);
			File.Create(Path.Combine(Config.MetadataDir, "reorgpgm.gen")).Close();

			string args = string.Format("-nogui -noverifydatabaseschema \\config:\"{0}\"", configFile);

			return ExecuteCommand(new Dictionary<string, string>(), Config.MetadataDir, Path.Combine(Config.ExportPath, "Reor.exe"), new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), args);
		}

		/// Execute the specified update program
		/// 

		/// 
		/// True if the program was succesfully executed
		protected override bool ExecutePlatformUpgProgram(ProgramInfo pgmInfo)
		{
			string configFile = Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME);
			string proc = string.Empty;
			string config = "\\config:\"" + configFile + "\"";
			// Reorg programs all run through Reor.exe with the program name written into the
			// config file; any other program starts directly from the export path with only the
			// config switch.
			if (pgmInfo.Type == ProgramInfo.ProgramType.Reorg)
			{
				File.Create(Path.Combine(Config.MetadataDir, "reorgpgm.gen")).Close();
				SetReorgAsm(configFile, pgmInfo.Name);
				proc = "Reor.exe";
				config = "-nogui -noverifydatabaseschema " + config;
			}
			else
			{
				proc = pgmInfo.Name;
			}
			return ExecuteCommand(new Dictionary<string, string>(), Config.MetadataDir, Path.Combine(Config.ExportPath, proc), new DataReceivedEventHandler(proc_DataReceived), new DataReceivedEventHandler(proc_DataErrorReceived), config);
		}

		/// Execute the specified utility program
		/// 

		/// 
		/// True if the program was succesfully executed
		protected override bool ExecutePlatformUtilityImpl(DeployConfig config, string platformDir, string workingDir, string utilityName, params string[] args)
		{
			// Both streams go to deployer_DataReceived, so a ">>SUCCESS" line is kept out of the
			// output, but only the exit code decides the result here.
			return ExecuteCommand(new Dictionary<string, string>(), workingDir, Path.Combine(platformDir, utilityName + ".exe"), new DataReceivedEventHandler(deployer_DataReceived), new DataReceivedEventHandler(deployer_DataReceived), args);
		}

		/// <summary>
		/// Raised by deployer_DataReceived when a "&gt;&gt;SUCCESS" line arrives; reset before each
		/// deployer run.
		/// </summary>
		private bool m_DeployerOutputSuccess;

		/// Execute the platform deploy program
		/// 

		/// 
		/// True if the program was succesfully executed
		protected override bool ExecutePlatformDeployer(string deployerProgram)
		{
			/* executable command line*/
			string configPath = Path.Combine(Config.MetadataDir, GX_CONFIG_FILE_NAME);
			string impFilePath = Path.Combine(Config.MetadataDir, IMPACT_FILE_NAME);
			// Arguments are the config switch, the quoted impact file path, 0 when NoNewVersion is
			// set and 1 otherwise, then the fixed values 1 and 0, e.g. \config:"<cfg>" "<imp>" 1 1
			// 0.
			string impRange = string.Format("\\config:\"{0}\" \"{1}\" {2} 1 {3}", configPath, impFilePath, Config.NoNewVersion ? 0 : 1, 0);

			m_DeployerOutputSuccess = false;

			// Success needs both exit code 0 and a ">>SUCCESS" line; the && reads the flag only
			// after the process has finished.
			return ExecuteCommand(new Dictionary<string, string>(), Config.MetadataDir, Path.Combine(Config.ExportPath, deployerProgram), new DataReceivedEventHandler(deployer_DataReceived), new DataReceivedEventHandler(deployer_DataReceived), impRange)
				&& m_DeployerOutputSuccess;
		}

		/// <summary>
		/// Sets the appSettings entry with key ReorgAssemblyName to asmName, adding the entry when
		/// absent, and saves the file in place; a new entry is appended under
		/// /configuration/appSettings, which the file has to contain.
		/// </summary>
		private void SetReorgAsm(string configFilePath, string asmName)
		{
			XmlDocument configXml = new XmlDocument();
			configXml.Load(configFilePath);
			XmlNode reorgAsm = configXml.SelectSingleNode("/configuration/appSettings/add[@key='ReorgAssemblyName']");
			if (reorgAsm == null)
			{
				reorgAsm = configXml.CreateElement("add");
				XmlAttribute keyAttr = configXml.CreateAttribute("key");
				keyAttr.Value = "ReorgAssemblyName";
				reorgAsm.Attributes.Append(keyAttr);
				keyAttr = configXml.CreateAttribute("value");
				keyAttr.Value = asmName;
				reorgAsm.Attributes.Append(keyAttr);
				configXml.SelectSingleNode("/configuration/appSettings").AppendChild(reorgAsm);
			}
			else
			{
				// An existing entry keeps its position and only its value attribute changes.
				reorgAsm.Attributes["value"].Value = asmName;
			}
			configXml.Save(configFilePath);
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

/*
 * Builds configuration files for external database reorganization and utility tools, then runs
 * those tools as child processes. GenerateNetConfigFile fills an XML template with per-connection
 * entries, and GenerateJavaConfigFile rewrites a text template line by line. The ExecuteGam* and
 * workflow methods generate the config only when it is missing or overwriting is requested, then
 * pass the executable to ExecuteCommand. ExecuteCommand and ExecuteCommandWithSyncOutput store the
 * child in m_Process, which Cancel uses to kill the running process tree. Each line the child
 * writes is forwarded through the StandardOutput and StandardError events.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Jalnora.Gam.Common;

namespace Jalnora.Gam.Helpers
{
	/// <summary>
	/// Helper class to configure database connection and execute external processes
	/// </summary>
	public class ExecHelper
	{
		/// <summary>
		/// Serializes creation and start of m_Process against Cancel, so Cancel does not read a
		/// half-configured process.
		/// </summary>
		private readonly object m_Lock = new object();
		private const string FLAG_RUN_X86 = "x86.flag";

		/// <summary>
		/// Used both as the relative config subfolder, with dots turned into backslashes to give
		/// com\gxflow, and as the prefix for class names passed to the Java interpreter.
		/// </summary>
		private const string GXFLOW_PACKAGE = "com.gxflow";
		
		/// <summary>
		/// Raised with one DataEventArgs per line of child output; StandardError carries the lines
		/// of the error stream, and neither is raised when no handler is attached.
		/// </summary>
		public event OutputHandler StandardOutput;
		public event OutputHandler StandardError;

		/// <summary>
		/// The most recently started child process; replaced by each Execute call and read by
		/// Cancel.
		/// </summary>
		Process m_Process;

		/// <summary>
		/// Generates the config file to execute GAMNetReorg.exe or JGAMNetReorg.exe.
		/// </summary>
		/// <param name="dbConfigs">Database configurations (connections).</param>
		/// <param name="configPath">Path of the config file to be generated.</param>
		public static void GenerateNetConfigFile(IEnumerable<DBConnectionConfig> dbConfigs, string reorgAsmName, string templatePath,
			string blobsDir, string configPath)
		{
			// The template must contain /configuration/datastores and /configuration/appSettings;
			// otherwise SelectSingleNode returns null and appending to it fails in AddNetEntry.
			XmlDocument doc = new XmlDocument();
			doc.Load(templatePath);
			XmlNode datastoresSection = doc.SelectSingleNode(@"/configuration/datastores");

            foreach (var dbConfig in dbConfigs)
            {
                // Every entry of one connection shares this prefix; for example, a connection
                // named Default yields keys such as Connection-Default-DBMS and
                // Connection-Default-DataSource.
                string key = "Connection-" + dbConfig.Name + "-";
                AddNetEntry(doc, datastoresSection, key + "DBMS", TranslateDbmsCode(dbConfig.DbmsType));
                if (dbConfig.DBName != null)
                {
                    // For SAP HANA, the database name is written as the schema and the DB entry is
                    // set to an empty string; other engines get the name under DB. Nothing is
                    // written when DBName is null.
                    if (dbConfig.DbmsType != DbmsTypes.SAP_HANA.Code)
                        AddNetEntry(doc, datastoresSection, key + "DB", dbConfig.DBName);
                    else
                    {
                        AddNetEntry(doc, datastoresSection, key + "Schema", dbConfig.DBName);
                        AddNetEntry(doc, datastoresSection, key + "DB", string.Empty);
                    }
                }                
                // Host, port, user and password entries are added only when the value is non-null,
                // so absent values are left out rather than written as empty.
                if (dbConfig.ServerHost != null)
                    AddNetEntry(doc, datastoresSection, key + "DataSource", dbConfig.ServerHost);
                if (dbConfig.ServerPort != null)
                    AddNetEntry(doc, datastoresSection, key + "Port", dbConfig.ServerPort);
                if (dbConfig.UserId != null)
                    AddNetEntry(doc, datastoresSection, key + "User", dbConfig.UserId);
                if (dbConfig.UserPassword != null)
                    AddNetEntry(doc, datastoresSection, key + "Password", dbConfig.UserPassword);

                // Opts is built by concatenation: additional attributes first, then ";" plus the
                // integrated-security attributes when the DBMS helper supports them (the flag
                // passed is whether UserId is null), then the library list for DB2 iSeries. With
                // no additional attributes, no integrated security and DB2 iSeries, the result is
                // ";LibraryList=,*USRLIBL" with a leading separator.
                string connectionAttrs = "";
                if (dbConfig.AdditionalConnectionAttrs != null)
                    connectionAttrs += dbConfig.AdditionalConnectionAttrs;
                DBConnectionHelper dbHelper = DBConnectionHelperFactory.GetHelper(dbConfig.DbmsType);
                if (dbHelper.SupportsIntegratedSecurity)
                    connectionAttrs += ";" + dbHelper.GetIntegratedSecurityAttrs(dbConfig.UserId == null);
                if (dbConfig.DbmsType == DbmsTypes.DB2_ISERIES.Code)
                    connectionAttrs += ";LibraryList=,*USRLIBL";
                AddNetEntry(doc, datastoresSection, key + "Opts", connectionAttrs);

                // Informix connections also get their server instance, and DB2 iSeries connections
                // get a fixed package and a character date type.
                if (dbConfig.DbmsType == DbmsTypes.INFORMIX.Code)
                    AddNetEntry(doc, datastoresSection, key + "ServerInstance", dbConfig.InformixServerInstance);

                if (dbConfig.DbmsType == DbmsTypes.DB2_ISERIES.Code)
                {
                    AddNetEntry(doc, datastoresSection, key + "Package", "QGPL");
                    AddNetEntry(doc, datastoresSection, key + "DB2400_DATE_DATATYPE", "Character");
                }

	            // These three entries are written for every connection, whatever its DBMS.
	            AddNetEntry(doc, datastoresSection, key + "LockTimeout", "0");
                AddNetEntry(doc, datastoresSection, key + "LockRetryCount", "10");
				AddNetEntry(doc, datastoresSection, key + "TrnInt", "1");
            }            

			XmlNode appSettingsSection = doc.SelectSingleNode(@"/configuration/appSettings");
			AddNetEntry(doc, appSettingsSection, "CS_BLOB_PATH", blobsDir);
			AddNetEntry(doc, appSettingsSection, "AppMainNamespace", "Jalnora.Security.API");
			// The assembly name entry is left out when reorgAsmName is null, which is what
			// ExecuteGamNetUtilityProc passes.
			if (reorgAsmName != null)
				AddNetEntry(doc, appSettingsSection, "ReorgAssemblyName", reorgAsmName);
            // dbConfigs is enumerated a second time here, so it must yield the same connections in
            // the same order as the first loop. Numbering starts at 1: two connections give
            // DataStore1, DataStore2 and DataStore-Count 2, while none gives only DataStore-Count
            // 0.
            int i = 0;
            foreach (var dbConfig in dbConfigs)
            {
                i++;                
                AddNetEntry(doc, appSettingsSection, "DataStore" + i,  dbConfig.Name);
            }
            AddNetEntry(doc, appSettingsSection, "DataStore-Count", i.ToString());

			// The file is written only after all entries are added, so an exception earlier in the
			// method leaves configPath unwritten.
			doc.Save(configPath);
		}

		/// <summary>
		/// Generates the config file to execute GAMJavaReorg.exe or JGAMJavaReorg.exe.
		/// </summary>
		/// <param name="dbConfigs">Database configurations (connections).</param>
		/// <param name="configPath">Path of the config file to be generated.</param>
		public static void GenerateJavaConfigFile(IEnumerable<DBConnectionConfig> dbConfigs, string templatePath,
			string blobsDir, string configPath)
		{
			// The output file is created or truncated before the template is read, and it is
			// closed only after the connection sections have been written.
			StreamWriter outputSw = new StreamWriter(configPath);
			foreach (string line in File.ReadAllLines(templatePath))
			{
				// Template lines are matched case-insensitively by substring. The line holding
				// [default] is kept and followed by DataSource1, DataSource2 and so on, each with
				// a connection name in upper case. A line mentioning ver_stamp is replaced by a
				// date stamp, and one mentioning cs_blob_path is replaced by the blobs folder.
				if (line.ToLower().Contains("[default]"))
				{
					outputSw.WriteLine(line);
			        int i = 1;
					//Datastores:
					foreach (var dbConfig in dbConfigs)
					{
					    outputSw.WriteLine("DataSource" + i + "=" + dbConfig.Name.ToUpper());

                        i++;
                    }
				}
				else if (line.ToLower().Contains("ver_stamp"))
				{
					// Year, month and day are concatenated without padding, so a month or day
					// below 10 contributes a single digit.
					outputSw.WriteLine("VER_STAMP=" + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + ".00000");
				}
				else if (line.ToLower().Contains("cs_blob_path"))
				{
					outputSw.WriteLine("CS_BLOB_PATH=" + blobsDir);
				}
				else
					outputSw.WriteLine(line);
			}

            // Each connection gets its own [default|NAME] section, appended after the whole
            // template, with NAME upper-cased to match the DataSource entries written above.
            foreach (DBConnectionConfig dbConfig in dbConfigs)
            {
                outputSw.WriteLine(string.Format("[default|{0}]", dbConfig.Name.ToUpper()));
                outputSw.WriteLine("CS_DBNAME=" + dbConfig.DBName);
                outputSw.WriteLine("INFORMIX_DB=ANSI");
                outputSw.WriteLine("USER_ID=" + dbConfig.UserId);
                // The stored password is first decrypted, then has a checksum of length
                // getCheckSumLength() appended, and the result is re-encoded by TwoFishHelper with
                // the server key.
                string pass = DBConnectionConfig.DecryptValue(dbConfig.UserPassword);
                pass = TwoFishHelper.Encrypt64Reverse(pass + TwoFishHelper.CheckSum(pass, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey());
                outputSw.WriteLine("USER_PASSWORD=" + pass);
                outputSw.WriteLine("CS_CONNECT=First");
                outputSw.WriteLine("WAIT_RECORD=-1");
                outputSw.WriteLine("LOCK_RETRY=10");
                outputSw.WriteLine("LoginInServer=1");

                outputSw.WriteLine("JDBC_DRIVER=" + dbConfig.JdbcDriver);
                
                // Unless a custom driver is configured, the URL is rebuilt by the DBMS helper when
                // both the helper and a JDBC driver are present. The result is stored back into
                // dbConfig.JdbcUrl, so the caller's object is changed; otherwise the existing
                // JdbcUrl is written as it is.
                if (!dbConfig.UseCustomJdbcDriver)
                {
                    DBConnectionHelper dbHelper = DBConnectionHelperFactory.GetHelper(dbConfig.DbmsType);
                    if (dbHelper != null)
                    {
                        int port;
                        Int32.TryParse(dbConfig.ServerPort, out port);
                                                
                        if (dbConfig.JdbcDriver != null) 
                            dbConfig.JdbcUrl = dbHelper.BuildJdbcUrl(dbConfig); 
                    }
                }
                
                outputSw.WriteLine("DB_URL=" + dbConfig.JdbcUrl);
                
                
                outputSw.WriteLine("USE_JDBC_DATASOURCE=0");
                outputSw.WriteLine("JDBC_DATASOURCE=");
                
                outputSw.WriteLine("MAX_CURSOR=100");
                outputSw.WriteLine("INITIALIZE_NEW=1");
                outputSw.WriteLine("ISOLATION_LEVEL=CR");
                outputSw.WriteLine("XBASE_TINT=1");
                // An unknown DBMS code writes an empty DBMS value, through TranslateDbmsCode.
                outputSw.WriteLine("DBMS=" + TranslateDbmsCode(dbConfig.DbmsType));
                outputSw.WriteLine("UnlimitedRWPool=1");
                outputSw.WriteLine("PoolRWEnabled=1");
                outputSw.WriteLine("RecycleRW=1");
                outputSw.WriteLine("RecycleRWType=1");
                outputSw.WriteLine("RecycleRWMin=30");
                outputSw.WriteLine("POOLSIZE_RW=10");
                outputSw.WriteLine("POOL_STARTUP=0");
                outputSw.WriteLine("CS_SCHEMA=");
                outputSw.WriteLine("CS_LIBL400=");
                outputSw.WriteLine("CS_PACKAGE400=gxjava");
                outputSw.WriteLine("DB2400_DATE_DATATYPE=Character");
            }

            outputSw.Close();
		}

		/// <summary>
		/// Executes the command.
		/// </summary>
		/// <param name="fileName">Name of the file to execute.</param>
		/// <param name="args">The arguments of the program.</param>
		/// <returns>True if the execution was satisfactory; false otherwise.</returns>
		public bool ExecuteCommand(Dictionary<string, string> envVars, string baseDir, string fileName, params string[] args)
		{
			// A blank or whitespace-only name returns false before the current directory is
			// touched; a null fileName throws here.
			fileName = fileName.Trim();

            if (fileName.Length == 0)
                return false;

			// The child inherits the process-wide current directory, so it is switched to baseDir
			// only for the start and restored right after.
			string currentFolder = System.IO.Directory.GetCurrentDirectory();
			System.IO.Directory.SetCurrentDirectory(baseDir);
                        
            lock (m_Lock)
            {
                m_Process = new Process();
                // Arguments are joined with single spaces and not quoted, so any argument
                // containing spaces must carry its own quotes, as the config path argument built
                // by ExecuteGamNetReorg does.
                m_Process.StartInfo = new ProcessStartInfo(fileName, String.Join(" ", args));
                // A variable already present in the inherited environment gets the new value
                // prepended with ";" between; for example, an existing CLASSPATH of a and a new
                // value b become b;a.
                foreach (KeyValuePair<string, string> envVar in envVars)
                {
                    string value = envVar.Value;
                    if (m_Process.StartInfo.EnvironmentVariables.ContainsKey(envVar.Key))
                        m_Process.StartInfo.EnvironmentVariables[envVar.Key] = envVar.Value + ";" + m_Process.StartInfo.EnvironmentVariables[envVar.Key];
                    else
                        m_Process.StartInfo.EnvironmentVariables.Add(envVar.Key, value);
                }
                m_Process.StartInfo.CreateNoWindow = true;
                // Redirecting the streams requires UseShellExecute to be off; the redirected
                // output then arrives through the two handlers attached below.
                m_Process.StartInfo.UseShellExecute = false;
                m_Process.StartInfo.RedirectStandardOutput = true;
                m_Process.StartInfo.RedirectStandardError = true;
                m_Process.StartInfo.RedirectStandardInput = true;
                m_Process.OutputDataReceived += 
                    new DataReceivedEventHandler(proc_DataReceived);
                m_Process.ErrorDataReceived += 
                    new DataReceivedEventHandler(proc_DataErrorReceived);
		        
                m_Process.Start();

                System.IO.Directory.SetCurrentDirectory(currentFolder);
                // Asynchronous reading can begin only after Start, and it must begin before the
                // wait so the redirected pipes keep draining while the child runs.
                m_Process.BeginOutputReadLine();
                m_Process.BeginErrorReadLine();

                bool WaitForExitSucceeded = false;
                try
                {
                    m_Process.WaitForExit();
		            WaitForExitSucceeded = true;
                }
                catch (Exception ex)
                {
                    Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "Jalnora.Gam.Helpers.ExecHelper.ExecuteCommand(...)", string.Format("Excepcion capturada al esperar al que el proceso {0} termine. Msg: {1}. StackTrace: {2}", fileName,ex.Message, ex.StackTrace));
                }

                // ExitCode is read only when the wait completed, so the result is true only for a
                // finished child with exit code 0; a failed wait is logged above and returns
                // false.
                WaitForExitSucceeded = WaitForExitSucceeded && m_Process.ExitCode == 0;
                m_Process.Close();
                return WaitForExitSucceeded;
            }
		}

        /// <summary>
        /// Executes the command and stdout and stderr are sent to the console in synchronous mode
        /// </summary>
        /// <param name="fileName">Name of the file to execute.</param>
        /// <param name="args">The arguments of the program.</param>
        /// <returns>True if the execution was satisfactory; false otherwise.</returns>
        public bool ExecuteCommandWithSyncOutput(Dictionary<string, string> envVars, string baseDir, string fileName, params string[] args)
        {
            fileName = fileName.Trim();

            if (fileName.Length == 0)
                return false;

            // As in ExecuteCommand, the current directory is set to baseDir only until the child
            // has started.
            string currentFolder = System.IO.Directory.GetCurrentDirectory();
            System.IO.Directory.SetCurrentDirectory(baseDir);

            // Here the lock covers only creation and start, so Cancel can run while the output is
            // being read and the process is awaited.
            lock (m_Lock)
            {
                m_Process = new Process();
                m_Process.StartInfo = new ProcessStartInfo(fileName, String.Join(" ", args));
                foreach (KeyValuePair<string, string> envVar in envVars)
                {
                    string value = envVar.Value;
                    
                    if (m_Process.StartInfo.EnvironmentVariables.ContainsKey(envVar.Key))
                        m_Process.StartInfo.EnvironmentVariables[envVar.Key] = envVar.Value + ";" + m_Process.StartInfo.EnvironmentVariables[envVar.Key];
                    else
                        m_Process.StartInfo.EnvironmentVariables.Add(envVar.Key, value);
                }
                m_Process.StartInfo.CreateNoWindow = true;
                m_Process.StartInfo.UseShellExecute = false;
                m_Process.StartInfo.RedirectStandardOutput = true;

                m_Process.Start();
            }
            System.IO.Directory.SetCurrentDirectory(currentFolder);
            // Lines are read on the calling thread until end of stream, and each is raised through
            // StandardOutput before the next is read, so handlers run synchronously and in output
            // order.
            while (!m_Process.StandardOutput.EndOfStream)
            {
                OnOutputLine(m_Process.StandardOutput.ReadLine());
            }
            while (!m_Process.StandardOutput.EndOfStream)
            {
                OnErrorLine(m_Process.StandardError.ReadLine());
            }

            // A timeout of int.MaxValue - 1 ms is about 24.8 days; the loop waits again with this
            // timeout until the child has exited, and only then is the exit code read.
            int maxWaitForExitMs = int.MaxValue - 1;

            while (!m_Process.WaitForExit(maxWaitForExitMs))
            {
                System.Threading.Thread.Sleep(1000);
            }
            
            // True only for exit code 0.
            bool WaitForExitSucceeded = m_Process.ExitCode == 0;
            
            m_Process.Close();
            return WaitForExitSucceeded;
            
        }


		/// <summary>
		/// Executes the GAMNetReorg command for a specific database configuration.
		/// </summary>
		/// <param name="platformDir">The platform folder. Usually where GAMNetReorg.exe is</param>
		/// <param name="workingDir">The directory where the executable will be executed.</param>
		/// <param name="dbConfigs">Database configurations (connections).</param>
		/// <param name="overwriteConfig">Force configuration regeneration.</param>
		public bool ExecuteGamNetReorg(string platformDir, string workingDir, IEnumerable<DBConnectionConfig> dbConfigs, 
			bool overwriteConfig, string asmName)
		{
			// Config config of GAMNetReorg.exe
			if (!Directory.Exists(workingDir))
				Directory.CreateDirectory(workingDir);
			// The config is regenerated when client.exe.config is missing or overwriteConfig is
			// set; the non-short-circuit | evaluates both sides but gives the same result as ||.
			string configFilepath = Path.Combine(workingDir, "client.exe.config");
			if (!File.Exists(configFilepath) | overwriteConfig)
			{
				string templatePath = Path.Combine(platformDir, "template.config");
				string blobsDir = Path.Combine(workingDir, "BlobsTemp");
                // asmName is passed through, so the ReorgAssemblyName entry appears when it is
                // non-null; blobs go to BlobsTemp under workingDir.
                GenerateNetConfigFile(dbConfigs, asmName, templatePath, blobsDir, configFilepath);
			}

			// Used to determine when the GAM reorganization takes place
			File.Create(Path.Combine(workingDir, "reorgpgm.gen")).Close();

			// Start GAMNetReorg.exe
			return ExecuteCommand(new Dictionary<string, string>(), workingDir, Path.Combine(platformDir, "Reor.exe"), new string[] {
                "-nogui", "-noverifydatabaseschema", "-ignoreresume", "\\config:\"" + configFilepath + "\"" });
		}

		/// <summary>
		/// Executes the GAMNetAdmin command for a specific database configuration.
		/// </summary>
		/// <param name="platformDir">The platform folder. Usually where GAMNetAdmin.exe is installed.</param>
		/// <param name="workingDir">The directory where the executable will be executed.</param>
		/// <param name="dbConfigs">Database configurations (connections).</param>
		/// <param name="overwriteConfig">Force configuration regeneration.</param>
		/// <param name="args">The args to pass to the GAMNetAdmin (usefull args are replstructs and updatemultidatastores).</param>
		public bool ExecuteGamNetUtilityProc(string platformDir, string workingDir, IEnumerable<DBConnectionConfig> dbConfigs, 
			bool overwriteConfig, string templateConfFileName, string exeName, params string[] args)
		{
			// Config config of GAMNetUtilityProc.exe
			if (!Directory.Exists(workingDir))
				Directory.CreateDirectory(workingDir);
			string configFilepath = Path.Combine(workingDir, "client.exe.config");
			if (!File.Exists(configFilepath) | overwriteConfig)
			{
				string templatePath = Path.Combine(platformDir, templateConfFileName);
				// If the template is not in platformDir, the parent folder is used instead; if
				// that file is missing too, loading it in GenerateNetConfigFile throws.
				if (!File.Exists(templatePath))
					templatePath = Path.Combine(platformDir, @"..\" + templateConfFileName);

				string blobsDir = Path.Combine(workingDir, "BlobsTemp");
				GenerateNetConfigFile(dbConfigs, null, templatePath, blobsDir, configFilepath);
			}

			// Start GAMNetUtility.exe
			string fileName = Path.Combine(platformDir, exeName);
			// No extra environment variables are passed, so the tool sees only the inherited
			// environment.
			return ExecuteCommand(new Dictionary<string, string>(), workingDir, fileName, args);
		}

		/// <summary>
		/// Cancels the external process execution.
		/// </summary>
		public void Cancel()
		{
			// Uses the same lock as the two Execute methods; only a process that has not yet
			// exited has its id passed to KillTree.
			lock (m_Lock)
			{
				if (m_Process != null && !m_Process.HasExited)
				{
					Jalnora.Common.Helpers.Threading.ProcessUtility.KillTree(m_Process.Id);
				}
			}
		}

		/// <summary>
		/// Opens the specified URL with the default browser open.
		/// </summary>
		/// <param name="url">The URL to be opened.</param>
		/// <returns>Returns true if url is opened, false otherwise.</returns>
		public bool BrowseUrl(string url)
		{
			// Shell execution hands the URL to the operating system's registered handler. The
			// result is Process.Start's return value, and because this process is not kept in
			// m_Process, Cancel does not affect it.
			Process process = new Process();
			process.StartInfo = new ProcessStartInfo(url);
			process.StartInfo.UseShellExecute = true;
			process.StartInfo.Verb = null;
			return process.Start();
		}

        /// <summary>
        /// Executes a workflow Java program for a specific database configuration.
        /// </summary>
        /// <param name="platformDir">The platform folder, where the configuration template is.</param>
        /// <param name="workingDir">The directory where the executable will be executed.</param>
        /// <param name="metadataDir">The Elderen metadata folder.</param>
        /// <param name="dbConfigs">Database configurations (connections).</param>
        /// <param name="overwriteConfig">Force configuration regeneration.</param>
        private bool ExecuteWFJavaPgm(string interpreterPath, string platformDir, string workingDir, string metadataDir, 
            string classpath, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, 
            string className, params string[] args)
        {
            // workingDir may be null, in which case the tool runs in metadataDir.
            if (!Directory.Exists(metadataDir))
                Directory.CreateDirectory(metadataDir);
            if (workingDir != null)
            {
                if (!Directory.Exists(workingDir))
                    Directory.CreateDirectory(workingDir);
            }
            else
                workingDir = metadataDir;
            
            // Para simplificar, siempre escribo el .cfg en el directorio de metadata.
            string workFlowCfgSubdir = GXFLOW_PACKAGE.Replace(".", @"\");
            // Together with the file name below, this gives metadataDir\com\gxflow\client.cfg.
            string workFlowCfgDir = Path.Combine(metadataDir, workFlowCfgSubdir);
            if (!Directory.Exists(workFlowCfgDir))
                Directory.CreateDirectory(workFlowCfgDir);
            string configFilepath = Path.Combine(workFlowCfgDir, "client.cfg");
            if (!File.Exists(configFilepath) | overwriteConfig)
            {
                string templatePath = Path.Combine(platformDir, "template.config");
                string blobsDir = Path.Combine(metadataDir, "BlobsTemp");
                // On regeneration, the same file is also copied to reorg.cfg, and every file in
                // the platform's com\gxflow folder is copied over, replacing existing copies.
                GenerateJavaConfigFile(dbConfigs, templatePath, blobsDir, configFilepath);
                File.Copy(configFilepath, Path.Combine(workFlowCfgDir, "reorg.cfg"), true);
                foreach (FileInfo cfgFile in new DirectoryInfo(Path.Combine(platformDir, workFlowCfgSubdir)).GetFiles())
                {
                    cfgFile.CopyTo(Path.Combine(workFlowCfgDir, cfgFile.Name), true);
                }
            }
            // Class names are qualified with the package unless they already start with it; for
            // example, Foo becomes com.gxflow.Foo.
            if (!className.StartsWith(GXFLOW_PACKAGE))
                className = GXFLOW_PACKAGE + "." + className;
            Dictionary<string, string> envvars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // metadataDir, which holds the generated com\gxflow files, comes first on the class
            // path; ExecuteCommand then prepends this value to any inherited CLASSPATH.
            envvars["CLASSPATH"] = metadataDir + ";" + classpath;
            // The class name is the interpreter's first argument, followed by the caller's args in
            // order.
            List<string> argsList = new List<string> { className };
            argsList.AddRange(args);
            return ExecuteCommand(envvars, workingDir, interpreterPath, argsList.ToArray());
        }

		/// <summary>
		/// Wraps the line in DataEventArgs and raises StandardOutput only when a handler is
		/// attached; both the asynchronous handler and the synchronous reader go through here.
		/// </summary>
		private void OnOutputLine(string line)
		{
			if (this.StandardOutput != null)
				this.StandardOutput(this, new DataEventArgs(line));
		}

		private void OnErrorLine(string line)
		{
			if (this.StandardError != null)
				this.StandardError(this, new DataEventArgs(line));
		}

		/// <summary>
		/// A null Data marks the end of the redirected stream, so it is dropped instead of being
		/// raised as a line.
		/// </summary>
		private void proc_DataReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
				OnOutputLine(e.Data);
		}

		private void proc_DataErrorReceived(object sender, DataReceivedEventArgs e)
		{
			if (e.Data != null)
				OnErrorLine(e.Data);
		}

		/// <summary>
		/// Appends an add element with key and value attributes to parent; keys are not checked, so
		/// adding the same key twice yields two elements.
		/// </summary>
		private static void AddNetEntry(XmlDocument doc, XmlNode parent, string key, string value)
		{
			XmlElement child = doc.CreateElement("add");
			child.SetAttribute("key", key);
			child.SetAttribute("value", value);
			parent.AppendChild(child);
		}

		/// <summary>
		/// Unknown codes map to an empty string instead of failing.
		/// </summary>
		private static string TranslateDbmsCode(int dbmsCode)
		{
			DbmsTypes dbms = DbmsTypes.GetByCode(dbmsCode);
			if (dbms != null)
				return dbms.Name;
			else
				return String.Empty;
		}
	}
}

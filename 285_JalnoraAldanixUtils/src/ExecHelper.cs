/*
 * Runs workflow reorganization and utility programs for Java, .NET Framework and .NET Core as
 * child processes, after writing the config files those programs read. Each public Execute* entry
 * point creates the folders it needs. When the config file is missing or overwriteConfig is set,
 * it regenerates it with GenerateJavaConfigFile or GenerateNetConfigFile, and the .NET generator
 * also writes a log4net config beside it. Every path ends in ExecuteCommand, which starts the
 * process, passes each output line to the StandardOutput and StandardError events, waits for exit
 * and returns true only for exit code 0. m_Process is shared with Cancel under m_Lock, and each
 * call replaces it, so Cancel only reaches the most recently started process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Zip;
using Jalnora.LibraryDeployer.Crypto;

namespace Jalnora.Aldanix.Utils
{
	public class ExecHelper
	{
		/// <summary>
		/// Used both as the prefix for Java class names and, with its dots turned into backslashes,
		/// as the com\gxflow folder under the metadata and working directories.
		/// </summary>
		private const string GXFLOW_PACKAGE = "com.gxflow";
		private const string GXFLOW_JAVA_CLASSES = "build\\classes\\java\\main";
		private const string GXFLOW_RUNTIME = "WFEngine.zip";
		public const string PATH_ENVIRONMENT_VAR		= "PATH";
		public const string CSC_ENVIRONMENT_VAR			= "csc";
		public const string MSBUILD_ENVIRONMENT_VAR		= "msbuild";
		public const string CONFIGURATION_ENVIRONMENT_VAR = "configuration";
		/// <summary>
		/// The most recently started child process. It is assigned and started under m_Lock, and
		/// Cancel reads it under the same lock.
		/// </summary>
		private Process m_Process;
        private readonly object m_Lock = new object();
        
        /// <summary>
        /// ExecuteCommand raises these events from its asynchronous stream reads, on a thread other
        /// than the caller's. ExecuteCommandWithSyncOutput raises StandardOutput on the calling
        /// thread.
        /// </summary>
        public event OutputHandler StandardOutput;
        public event OutputHandler StandardError;
		/// <summary>
		/// The args are joined with single spaces and not quoted, so any argument containing spaces
		/// must carry its own quotes, as the .NET Core callers do for the program path.
		/// </summary>
		public bool ExecuteCommand(Dictionary<string, string> envVars, string baseDir, string fileName, params string[] args)
		{
			// The null branch only changes the debug trace.
			if (args != null)
			{
				string sep = " ";
				TraceManager.Debug("ExecuteCommand baseDir:" +baseDir +"  filename:"+ fileName +" args:" +string.Join(sep, args));
			}
			else
			{
				TraceManager.Debug("ExecuteCommand baseDir:" + baseDir + "  filename:" + fileName);
 
			}
			

			// Trimming before the length check means a blank or whitespace-only name returns false
			// without starting anything.
			fileName = fileName.Trim();
			if (fileName.Length == 0)
				return false;
			
			// The child inherits the process-wide current directory as its working directory, so
			// it is switched to baseDir and restored once Start has run. This affects every thread
			// in the process while it is switched.
			string currentDirectory = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(baseDir);
			// Because Cancel takes the same lock, it never reads HasExited or Id on a Process that
			// has not been started yet, which would throw.
			lock (m_Lock)
			{
				m_Process = new Process()
				{
					StartInfo =
					{
						FileName = fileName,
						Arguments = string.Join(" ", args)
					}
				};
				// A variable that already exists in the inherited environment gets the new value
				// prepended with ';'. For example, an inherited CLASSPATH=C:\x with an envVars
				// value of C:\y becomes C:\y;C:\x. Names that do not exist yet are added.
				foreach (var keyValue in envVars)
				{
					string str = keyValue.Value;
					if (m_Process.StartInfo.EnvironmentVariables.ContainsKey(keyValue.Key))
					{
                        m_Process.StartInfo.EnvironmentVariables[keyValue.Key] = keyValue.Value + ";" + m_Process.StartInfo.EnvironmentVariables[keyValue.Key];
					}
					else
					{
						m_Process.StartInfo.EnvironmentVariables.Add(keyValue.Key, str);
					}
				}

				m_Process.StartInfo.CreateNoWindow = true;
				// UseShellExecute must be false for stream redirection and EnvironmentVariables to
				// take effect.
				m_Process.StartInfo.UseShellExecute = false;
				m_Process.StartInfo.RedirectStandardOutput = true;
				m_Process.StartInfo.RedirectStandardError = true;
				m_Process.StartInfo.RedirectStandardInput = true;
				m_Process.OutputDataReceived += proc_DataReceived;
				m_Process.ErrorDataReceived += proc_DataErrorReceived;
				m_Process.Start();
			}
			Directory.SetCurrentDirectory(currentDirectory);
			// Both pipes are drained asynchronously before waiting, so a child that writes a lot
			// cannot block on a full buffer. The parameterless WaitForExit also waits for these
			// reads to finish, so every output event has fired before ExitCode is read.
			m_Process.BeginOutputReadLine();
			m_Process.BeginErrorReadLine();
			m_Process.WaitForExit();
			bool flag = m_Process.ExitCode == 0;
			// ExitCode is read before Close, because it is no longer available after Close.
			m_Process.Close();
			return flag;
		}

		/// <summary>
		/// Differs from ExecuteCommand in three ways: only standard output is redirected, and it is
		/// read line by line on the calling thread. An existing variable is replaced outright,
		/// except PATH, which gets the new value prepended.
		/// </summary>
		public bool ExecuteCommandWithSyncOutput(Dictionary<string, string> envVars, string baseDir, string fileName, params string[] args)
		{
			fileName = fileName.Trim();
			if (fileName.Length == 0)
				return false;

			string currentDirectory = Directory.GetCurrentDirectory();
			Directory.SetCurrentDirectory(baseDir);
			lock (m_Lock)
			{
				m_Process = new Process()
				{
					StartInfo =
					{
						FileName = fileName,
						Arguments = string.Join(" ", args)
					}
				};
				foreach (KeyValuePair<string, string> keyValue in envVars)
				{
					string str = keyValue.Value;
					if (m_Process.StartInfo.EnvironmentVariables.ContainsKey(keyValue.Key))
					{
                        // Example: an inherited PATH=C:\a with a new value of C:\b gives
                        // C:\b;C:\a, while an existing "configuration" variable is simply
                        // overwritten.
                        if (PATH_ENVIRONMENT_VAR.Equals(keyValue.Key, StringComparison.OrdinalIgnoreCase))
                        {
                            m_Process.StartInfo.EnvironmentVariables[keyValue.Key] = keyValue.Value + ";" + m_Process.StartInfo.EnvironmentVariables[keyValue.Key];
                        }
                        else
                        {
                            m_Process.StartInfo.EnvironmentVariables[keyValue.Key] = keyValue.Value;
                        }
					}
					else
					{
						m_Process.StartInfo.EnvironmentVariables.Add(keyValue.Key, str);
					}
				}

				m_Process.StartInfo.CreateNoWindow = true;
				m_Process.StartInfo.UseShellExecute = false;
				m_Process.StartInfo.RedirectStandardOutput = true;
				m_Process.Start();
			}
			Directory.SetCurrentDirectory(currentDirectory);
			// ReadLine blocks until the child writes a line or closes its output, so this loop
			// ends only at end of stream.
			while (!m_Process.StandardOutput.EndOfStream)
				OnOutputLine(m_Process.StandardOutput.ReadLine());
			while (!m_Process.StandardOutput.EndOfStream)
				OnErrorLine(m_Process.StandardError.ReadLine());
			// Each wait lasts about 24.8 days (int.MaxValue - 1 ms), and the loop repeats until
			// the process has exited.
			while (!m_Process.WaitForExit((int.MaxValue - 1)))
				System.Threading.Thread.Sleep(1000);
			bool flag = m_Process.ExitCode == 0;
			m_Process.Close();
			return flag;
		}

		/// <summary>
		/// "Reorg" becomes "Reorg.jar", and "Reorg.JAR" is left as it is because the check ignores
		/// case. The reorg jar goes first on the classpath, then the .jar and .zip entries that
		/// ClasspathHelper selects from platformDir with the WF* patterns. extraClasspath is
		/// appended with no separator added here.
		/// </summary>
		public bool ExecuteWFJavaReorg(string interpreterPath, string platformDir, string workingDir, string metadataDir, string extraClasspath, string reorgLibName, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig)
		{
			if (!reorgLibName.EndsWith(".jar", StringComparison.InvariantCultureIgnoreCase))
				reorgLibName += ".jar";
			ClasspathHelper classpathHelper = new ClasspathHelper();
			classpathHelper.AddPath(Path.Combine(platformDir, reorgLibName));
			classpathHelper.AddLibDirectory(platformDir, "*.jar", "WF*.jar");
			classpathHelper.AddLibDirectory(platformDir, "*.zip", "WF*.zip");
			string str = classpathHelper?.ToString() + extraClasspath;
			// The reorganization class is always run with these fixed flags.
			return this.ExecuteWFJavaPgm(interpreterPath, platformDir, workingDir, metadataDir, str, dbConfigs, overwriteConfig, "com.gxflow.Reorganization", "-nogui", "-force", "-ignoreresume", "-noverifydatabaseschema");
		}

		/// <summary>
		/// Same classpath layout as the reorg, but with WFTools.jar first and the class and
		/// arguments chosen by the caller.
		/// </summary>
		public bool ExecuteWFJavaUtilityProc(string interpreterPath, string platformDir, string workingDir, string metadataDir, string extraClasspath, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, string className, params string[] args)
		{
			ClasspathHelper classpathHelper = new ClasspathHelper();
			classpathHelper.AddPath(Path.Combine(platformDir, "WFTools.jar"));
			classpathHelper.AddLibDirectory(platformDir, "*.jar", "WF*.jar");
			classpathHelper.AddLibDirectory(platformDir, "*.zip", "WF*.zip");
			string str = classpathHelper?.ToString() + extraClasspath;
			return this.ExecuteWFJavaPgm(interpreterPath, platformDir, workingDir, metadataDir, str, dbConfigs, overwriteConfig, className, args);
		}

		/// <summary>
		/// Prepares the metadata and working folders, regenerates client.cfg and reorg.cfg when
		/// needed, then runs the interpreter with the class name and args. CLASSPATH is set to the
		/// given classpath followed by metadataDir.
		/// </summary>
		private bool ExecuteWFJavaPgm(string interpreterPath, string platformDir, string workingDir, string metadataDir, string classpath, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, string className, params string[] args)
		{
			if (!Directory.Exists(metadataDir))
				Directory.CreateDirectory(metadataDir);
			// A null workingDir falls back to metadataDir, so the classes, messages and config
			// files all end up under one root.
			if (workingDir != null)
			{
				if (!Directory.Exists(workingDir))
					Directory.CreateDirectory(workingDir);
			}
			else
				workingDir = metadataDir;

			// "com.gxflow" becomes "com\gxflow". The backslash is fixed, so the paths are built in
			// Windows form.
			string str1 = ExecHelper.GXFLOW_PACKAGE.Replace(".", "\\");//com/gxflow
			string path1 = Path.Combine(metadataDir, str1);
			if (!Directory.Exists(path1))
				Directory.CreateDirectory(path1);
			string str2 = Path.Combine(path1, "client.cfg");//com/gxflow/client.cfg
			// The non-short-circuit | has no side effect here: either a missing client.cfg or
			// overwriteConfig triggers regeneration.
			if (!File.Exists(str2) | overwriteConfig)
			{
				string templatePath = Path.Combine(platformDir, "template.config");
				string blobDir = Path.Combine(metadataDir, "BlobsTemp");
				// For example, a workingDir of W gives W\build\classes\java\main\com\gxflow.
				string path2 = Path.Combine(Path.Combine(workingDir, ExecHelper.GXFLOW_JAVA_CLASSES), str1);
				if (!Directory.Exists(path2))
				{
					// The runtime zip is extracted only when that class folder does not exist yet
					// and the zip is present; the folder is created first.
					if (File.Exists(Path.Combine(platformDir, ExecHelper.GXFLOW_RUNTIME)))
					{
						Directory.CreateDirectory(path2);
						Zipper.ExtractZip(Path.Combine(platformDir, ExecHelper.GXFLOW_RUNTIME), workingDir, "+\\.class$;");
					}
				}
				// The messages folder is created even when no zip exists, so the GetFiles call
				// below does not throw DirectoryNotFoundException.
				if (!Directory.Exists(Path.Combine(workingDir, str1, "messages")))
					Directory.CreateDirectory(Path.Combine(workingDir, str1, "messages"));
				if (File.Exists(Path.Combine(platformDir, ExecHelper.GXFLOW_RUNTIME)))
					Zipper.ExtractZip(Path.Combine(platformDir, ExecHelper.GXFLOW_RUNTIME), Path.Combine(workingDir, str1), "messages");

				// A message file whose name already exists in the class folder stays in messages,
				// because MoveTo throws when the destination exists.
				foreach (FileInfo fileInfo in new DirectoryInfo(Path.Combine(workingDir, str1, "messages")).GetFiles())
				{
					if (!File.Exists(Path.Combine(path2, fileInfo.Name)))
						fileInfo.MoveTo(Path.Combine(path2, fileInfo.Name));
				}
				// Both files are written from the same template under com\gxflow in metadataDir;
				// only reorg.cfg passes forReorg, which sets SUBMIT_POOL_SIZE=1.
				GenerateJavaConfigFile(dbConfigs, templatePath, blobDir, false, str2);
                GenerateJavaConfigFile(dbConfigs, templatePath, blobDir, true, Path.Combine(path1, "reorg.cfg"));
			}
			// "Reorganization" becomes "com.gxflow.Reorganization", and names that already carry
			// the prefix are left unchanged.
			if (!className.StartsWith(ExecHelper.GXFLOW_PACKAGE))
				className = "com.gxflow." + className;
			Dictionary<string, string> envVars = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			// metadataDir goes last on the classpath; it is the root under which
			// com\gxflow\client.cfg and reorg.cfg were written.
			envVars["CLASSPATH"] = string.Join(";", classpath, metadataDir);
			List<string> argsList = new List<string>() { className };
			argsList.AddRange(args);
			return this.ExecuteCommand(envVars, workingDir, interpreterPath, argsList.ToArray());
		}

		/// <summary>
		/// Writes client.exe.config in workingDir, passing the reorg assembly name, when it is
		/// missing or overwriteConfig is set. It then creates the reorgpgm.gen file and runs
		/// Reor.exe from platformDir.
		/// </summary>
		public bool ExecuteWFNetReorg(string platformDir, string workingDir, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, string asmName)
		{
			if (!Directory.Exists(workingDir))
				Directory.CreateDirectory(workingDir);
			string str1 = Path.Combine(workingDir, "client.exe.config");
			if (!File.Exists(str1) | overwriteConfig)
			{
				string str2 = Path.Combine(platformDir, "template.config");
				string str3 = Path.Combine(workingDir, "BlobsTemp");
				GenerateNetConfigFile(dbConfigs, asmName, str2, str3, str1);
			}
			// File.Create truncates any existing file to zero bytes, and Close releases the handle
			// at once, before the child starts.
			File.Create(Path.Combine(workingDir, "reorgpgm.gen")).Close();
			// The config path is wrapped in quotes so that a path with spaces stays one argument
			// after ExecuteCommand joins the args with spaces.
			return this.ExecuteCommand(new Dictionary<string, string>(), workingDir, Path.Combine(platformDir, "Reor.exe"), "-nogui", "-noverifydatabaseschema", "-ignoreresume", "\\config:\"" + str1 + "\"");
		}

		/// <summary>
		/// Same steps as ExecuteWFNetReorg, but Reor.dll is run through dotnet, with its quoted
		/// path as the first argument.
		/// </summary>
		public bool ExecuteWFNetCoreReorg(string platformDir, string workingDir, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, string asmName)
		{
			if (!Directory.Exists(workingDir))
				Directory.CreateDirectory(workingDir);
			string str1 = Path.Combine(workingDir, "client.exe.config");
			if (!File.Exists(str1) | overwriteConfig)
			{
				string str2 = Path.Combine(platformDir, "template.config");
				string str3 = Path.Combine(workingDir, "BlobsTemp");
				GenerateNetConfigFile(dbConfigs, asmName, str2, str3, str1);
			}
			File.Create(Path.Combine(workingDir, "reorgpgm.gen")).Close();
			string path = Path.Combine(platformDir, "Reor.dll");
			return this.ExecuteCommand(new Dictionary<string, string>(), workingDir, "dotnet", "\"" + path + "\"", "-nogui", "-noverifydatabaseschema", "-ignoreresume", "\\config:\"" + str1 + "\"");
		}

		/// <summary>
		/// Unlike the reorg paths, no assembly name goes into the config and no reorgpgm.gen is
		/// created.
		/// </summary>
		public bool ExecuteWFNetUtilityProc(string platformDir, string workingDir, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, string exeName,  params string[] args)
		{
			if (!Directory.Exists(workingDir))
				Directory.CreateDirectory(workingDir);
			string str1 = Path.Combine(workingDir, "client.exe.config");
			if (!File.Exists(str1) | overwriteConfig)
			{
				string str2 = Path.Combine(platformDir, "template.config");
				string str3 = Path.Combine(workingDir, "BlobsTemp");
				GenerateNetConfigFile(dbConfigs, null, str2, str3, str1);
			}
			return this.ExecuteCommand(new Dictionary<string, string>(), workingDir, Path.Combine(platformDir, exeName), args);
		}

		/// <summary>
		/// This method does not create workingDir, so it must already exist for the config file to
		/// be saved into it.
		/// </summary>
		public bool ExecuteWFNetCoreUtilityProc(string platformDir, string workingDir, IEnumerable<DBConnectionConfig> dbConfigs, bool overwriteConfig, string fileName,  params string[] args)
        {
            string str1 = Path.Combine(workingDir, "client.exe.config");
            if (!File.Exists(str1) | overwriteConfig)
            {
                string str2 = Path.Combine(platformDir, "template.config");
                string str3 = Path.Combine(workingDir, "BlobsTemp");
                GenerateNetConfigFile(dbConfigs, null, str2, str3, str1);
            }
            // The quoted program path comes first, so dotnet receives it ahead of the caller's
            // args.
            string[] workingArgs = new string[] { "\"" + Path.Combine(platformDir, fileName) + "\"" };
            return this.ExecuteCommand(new Dictionary<string, string>(), workingDir, "dotnet", workingArgs.Concat(args).ToArray());
        }

        /// <summary>
        /// Kills the whole process tree of the last started process while it is still running.
        /// </summary>
        public void Cancel()
		{
            lock (m_Lock)
            {
                if (m_Process != null && !m_Process.HasExited)
                    ProcessUtility.KillTree(m_Process.Id);
			}
		}

		/// <summary>
		/// Opens the URL through the shell with its default handler. Process.Start returns false
		/// when no new process was started for it.
		/// </summary>
		public bool BrowseUrl(string url)
		{
			Process p = new Process();
			p.StartInfo.FileName = url;
			p.StartInfo.UseShellExecute = true;
			p.StartInfo.Verb = null;
			return p.Start();
		}
		private  void OnOutputLine(string line)
        {
			if (this.StandardOutput != null)
				this.StandardOutput(this, new DataEventArgs(line));
		}

		private  void OnErrorLine(string line)
        {
            if (this.StandardError != null)
                this.StandardError(this, new DataEventArgs(line));
        }

		/// <summary>
		/// A null Data value marks the end of the stream, so handlers only ever receive real lines.
		/// </summary>
		private void proc_DataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
				this.OnOutputLine(e.Data);
		}

		private void proc_DataErrorReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
                this.OnErrorLine(e.Data);
        }
		
		/// <summary>
		/// Appends an &lt;add key="..." value="..."/&gt; element under parent.
		/// </summary>
		private static void AddNetEntry(XmlDocument doc, XmlNode parent, string key, string value)
		{
			XmlElement element = doc.CreateElement("add");
			element.SetAttribute("key", key);
			element.SetAttribute("value", value);
			parent.AppendChild(element);
		}

		/// <summary>
		/// The template must contain both /configuration/datastores and /configuration/appSettings.
		/// dbConfigs must not be empty, because First() throws on an empty sequence, and it is
		/// enumerated three times.
		/// </summary>
		public static void GenerateNetConfigFile(IEnumerable<DBConnectionConfig> dbConfigs, string reorgAsmName, string templatePath, string blobsDir, string configPath)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(templatePath);
			XmlNode parent = doc.SelectSingleNode("/configuration/datastores");
			foreach (DBConnectionConfig dbConfig in dbConfigs)
			{
				// A connection named Main gets keys such as Connection-Main-DBMS and
				// Connection-Main-Opts.
				string index = "Connection-" + dbConfig.Name + "-";
				AddNetEntry(doc, parent, index + "DBMS", TranslateDbmsCode(dbConfig.DbmsType));
				if (dbConfig.DBName != null)
					AddNetEntry(doc, parent, index + "DB", dbConfig.DBName);
				if (dbConfig.ServerHost != null)
					AddNetEntry(doc, parent, index + "DataSource", dbConfig.ServerHost);
				if (dbConfig.ServerPort != null)
					AddNetEntry(doc, parent, index + "Port", dbConfig.ServerPort);
				if (dbConfig.UserId != null)
					AddNetEntry(doc, parent, index + "User", dbConfig.UserId);
				if (dbConfig.UserPassword != null)
					AddNetEntry(doc, parent, index + "Password", dbConfig.UserPassword);
				// Opts is built as the extra attributes, then ';' plus the helper's
				// integrated-security attributes when supported, then the library list for DB2
				// iSeries. The helper is told whether UserId is null, so a connection without a
				// user asks for integrated-security attributes.
				string str = "";
				if (dbConfig.AdditionalConnectionAttrs != null)
					str += dbConfig.AdditionalConnectionAttrs;
				DBConnectionHelper helper = DBConnectionHelperFactory.GetHelper(dbConfig.DbmsType);
				if (helper.SupportsIntegratedSecurity)
					str = str + ";" + helper.GetIntegratedSecurityAttrs(dbConfig.UserId == null);
				if (dbConfig.DbmsType == DbmsTypes.DB2_ISERIES)
					str += ";LibraryList=,*USRLIBL";
				AddNetEntry(doc, parent, index + "Opts", str);
				if (dbConfig.DbmsType == DbmsTypes.INFORMIX)
					AddNetEntry(doc, parent, index + "ServerInstance", dbConfig.InformixServerInstance);
				if (dbConfig.DbmsType == DbmsTypes.MYSQL)
					AddNetEntry(doc, parent, index + "PROVIDER", dbConfig.AdoNetProvider);
				if (dbConfig.DbmsType == DbmsTypes.SAP_HANA)
					AddNetEntry(doc, parent, index + "Schema", dbConfig.HanaDatabaseSchema);
				if (dbConfig.DbmsType == DbmsTypes.DB2_ISERIES)
				{
					AddNetEntry(doc, parent, index + "Package", "QGPL");
					AddNetEntry(doc, parent, index + "DB2400_DATE_DATATYPE", "Character");
				}
				// These locking and transaction values are fixed and written for every connection.
				AddNetEntry(doc, parent, index + "LockTimeout", "0");
				AddNetEntry(doc, parent, index + "LockRetryCount", "10");
				AddNetEntry(doc, parent, index + "TrnInt", "1");
				AddNetEntry(doc, parent, index + "IsolationLevel", "CR");
			}
			// The first config is the default datastore. SETUP_DB is "0" when it has a user id and
			// "1" otherwise.
			DBConnectionConfig defaultConfig = dbConfigs.First();
			XmlNode parent1 = doc.SelectSingleNode("/configuration/appSettings");
			AddNetEntry(doc, parent1, "SETUP_DB", defaultConfig.UserId != null ? "0" : "1");
			AddNetEntry(doc, parent1, "GXflowDataStore", defaultConfig.Name);
            if (!string.IsNullOrEmpty(defaultConfig.DBSchema))
                AddNetEntry(doc, parent1, "GXflowDBSchema", defaultConfig.DBSchema);
            AddNetEntry(doc, parent1, "CS_BLOB_PATH", blobsDir);
			AddNetEntry(doc, parent1, "AppMainNamespace", "GXflow.Programs");
			if (reorgAsmName != null)
				AddNetEntry(doc, parent1, "ReorgAssemblyName", reorgAsmName);
			// Connections are numbered from 1 in enumeration order: configs A and B give
			// DataStore1=A, DataStore2=B and DataStore-Count=2.
			int num = 0;
			foreach (DBConnectionConfig dbConfig in dbConfigs)
			{
				num++;
				AddNetEntry(doc, parent1, "DataStore" + num.ToString(), dbConfig.Name);
			}
			AddNetEntry(doc, parent1, "DataStore-Count", num.ToString());
			// The log template is read from the template's folder, and the log config is written
			// next to the output config.
			string templatePath1 = Path.Combine(Path.GetDirectoryName(templatePath), "templateLog.config");
			string configPath1 = Path.Combine(Path.GetDirectoryName(configPath), "log.console.config");
			GenerateNetLogConfigFile(defaultConfig, templatePath1, configPath1);
			doc.Save(configPath);
		}

        /// <summary>
        /// Indexed by NetLogLevel modulo 7: 0 is OFF and 6 is ALL, while 9 % 7 = 2 gives ERROR.
        /// </summary>
        private static string[] s_LogLevels = new string[] { "OFF", "FATAL", "ERROR", "WARN", "INFO", "DEBUG", "ALL" };

        public static void GenerateNetLogConfigFile(DBConnectionConfig defaultConfig, string templatePath, string configPath)
        {
            var doc = new XmlDocument();
			doc.Load(templatePath);
			// Any node missing from the template is skipped. The log file defaults to client.log
			// when NetLogFile is null.
			XmlElement element1 = doc.SelectSingleNode("log4net/appender[@name='RollingFile']/file") as XmlElement;
			if (element1 != null)
				element1.SetAttribute("value", defaultConfig.NetLogFile ?? "client.log");
			XmlElement element2 = doc.SelectSingleNode("log4net/root/level") as XmlElement;
            if (element2 != null)
            {
                string levelName = s_LogLevels[defaultConfig.NetLogLevel % s_LogLevels.Length];
                element2.SetAttribute("value", levelName);
            }
			doc.Save(configPath);
		}

		/// <summary>
		/// Copies the template line by line, replacing each line whose lowercase form contains a
		/// known key; the first matching branch wins and any other line is copied unchanged. It
		/// then appends one [default|NAME] section per connection. dbConfigs must not be empty,
		/// because of First().
		/// </summary>
		public static void GenerateJavaConfigFile(IEnumerable<DBConnectionConfig> dbConfigs, string templatePath, string blobsDir, bool forReorg, string configPath)
		{
			StreamWriter streamWriter = new StreamWriter(configPath);
			string[] strArray1 = File.ReadAllLines(templatePath);
			DBConnectionConfig conn = dbConfigs.First();
			foreach (string str1 in strArray1)
			{
				// The whole [Client] line is replaced by the header plus the upper-cased default
				// datastore name, with the schema added only when it is non-empty.
				if (str1.ToLower().Contains("[client]"))
				{
					streamWriter.WriteLine("[Client]");
					streamWriter.WriteLine("GXFLOW_DATASTORE=" + conn.Name.ToUpper());
					if (!string.IsNullOrEmpty(conn.DBSchema))
						streamWriter.WriteLine("GXFLOW_DB_SCHEMA=" + conn.DBSchema);
				}
				else if (str1.ToLower().Contains("[default]"))
				{
					// The [default] line is kept and followed by DataSource1..N, which hold the
					// upper-cased names in enumeration order.
					streamWriter.WriteLine(str1);
					int num = 1;
					foreach (DBConnectionConfig dbConfig in dbConfigs)
					{
						streamWriter.WriteLine("DataSource" + num.ToString() + "=" + dbConfig.Name.ToUpper());
						++num;
					}
				}
				else if (str1.ToLower().Contains("jdbc_log") && conn != null)
				{
							streamWriter.WriteLine("JDBC_LOG="+ conn.JdbcLogFilePath );
				}
				else if (str1.ToLower().Contains("jdbclogenabled") && conn != null)
				{
							streamWriter.WriteLine("JDBCLogEnabled=" + (conn.JdbcLogEnabled?"1":"0"));
				}
				else if (str1.ToLower().Contains("jdbcuniquename") && conn != null)
				{
							streamWriter.WriteLine("JDBCUniqueName=" + (conn.JdbcLogUseUniqueNames?"1":"0"));
				}
				else if (str1.ToLower().Contains("jdbclogdetail") && conn != null)
				{
							streamWriter.WriteLine("JDBCLogDetail=" + conn.JdbcLogDetail.ToString());
				}
				else if (str1.ToLower().Contains("jdbclogbuffer") && conn != null)
				{
							streamWriter.WriteLine("JDBCLogBuffer=" + (conn.JdbcLogEnableBuffering?"1":"0"));
				}
				else if (str1.ToLower().Contains("ver_stamp"))
					streamWriter.WriteLine("VER_STAMP=" + DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + ".00000");
				else if (str1.ToLower().Contains("cs_blob_path"))
					streamWriter.WriteLine("CS_BLOB_PATH=" + blobsDir);
				else if (forReorg && str1.ToLower().Contains("submit_pool_size"))
					streamWriter.WriteLine("SUBMIT_POOL_SIZE=1");
				else
					streamWriter.WriteLine(str1);
			}
			// Section names are upper-cased to match the DataSource entries written above.
			foreach (DBConnectionConfig dbConfig in dbConfigs)
			{
				streamWriter.WriteLine(string.Format("[default|{0}]", dbConfig.Name.ToUpper()));
				streamWriter.WriteLine("CS_DBNAME=" + dbConfig.DBName);
				streamWriter.WriteLine("INFORMIX_DB=ANSI");
				streamWriter.WriteLine("USER_ID=" + dbConfig.UserId);
				// The decrypted password, with its checksum appended, is encrypted with the server
				// key before it is written.
				string userPassword = dbConfig.DecUserPassword;
				userPassword = TwoFishHelper.Encrypt64Reverse(userPassword + TwoFishHelper.CheckSum(userPassword, TwoFishHelper.getCheckSumLength()), TwoFishHelper.GetServerKey());
				streamWriter.WriteLine("USER_PASSWORD=" + userPassword);
				streamWriter.WriteLine("CS_CONNECT=First");
				streamWriter.WriteLine("WAIT_RECORD=-1");
				streamWriter.WriteLine("LOCK_RETRY=10");
				streamWriter.WriteLine("LoginInServer=1");
				streamWriter.WriteLine("JDBC_DRIVER=" + dbConfig.JdbcDriver);
				// The URL is rebuilt only for a non-custom driver with a known helper and a
				// non-null JdbcDriver. It is assigned back onto the caller's dbConfig, so the new
				// JdbcUrl stays on that object after this call.
				if (!dbConfig.UseCustomJdbcDriver)
				{
					DBConnectionHelper helper = DBConnectionHelperFactory.GetHelper(dbConfig.DbmsType);
					if (helper != null)
					{
						int port;
						int.TryParse(dbConfig.ServerPort, out port);
						if (dbConfig.JdbcDriver!=null)
						    dbConfig.JdbcUrl = helper.BuildJdbcUrl(dbConfig);
					}
				}
                streamWriter.WriteLine("DB_URL=" + dbConfig.JdbcUrl);
				streamWriter.WriteLine("USE_JDBC_DATASOURCE=0");
				streamWriter.WriteLine("JDBC_DATASOURCE=");
				streamWriter.WriteLine("MAX_CURSOR=100");
				streamWriter.WriteLine("INITIALIZE_NEW=1");
				streamWriter.WriteLine("ISOLATION_LEVEL=CR");
				streamWriter.WriteLine("XBASE_TINT=1");
				streamWriter.WriteLine("DBMS=" + TranslateDbmsCode(dbConfig.DbmsType));
                streamWriter.WriteLine("UnlimitedRWPool=1");
                streamWriter.WriteLine("PoolRWEnabled=1");
                streamWriter.WriteLine("RecycleRW=1");
                streamWriter.WriteLine("RecycleRWType=1");
                streamWriter.WriteLine("RecycleRWMin=30");
                streamWriter.WriteLine("POOLSIZE_RW=10");
                streamWriter.WriteLine("POOL_STARTUP=0");
                // CS_SCHEMA is written even when it is empty, unlike GXFLOW_DB_SCHEMA in the
                // [Client] section.
                streamWriter.WriteLine("CS_SCHEMA=" + dbConfig.DBSchema);
				streamWriter.WriteLine("CS_LIBL400=");
				streamWriter.WriteLine("CS_PACKAGE400=gxjava");
				streamWriter.WriteLine("DB2400_DATE_DATATYPE=Character");
			}
			streamWriter.Close();
		}

		/// <summary>
		/// Both iSeries codes map to as400. An unknown code yields an empty string, which is then
		/// written as an empty DBMS value.
		/// </summary>
		private static string TranslateDbmsCode(int dbmsCode)
		{
			if (dbmsCode == DbmsTypes.DB2_ISERIES || dbmsCode == DbmsTypes.ISERIES_NATIVE)
				return "as400";
			if (dbmsCode == DbmsTypes.DB2_UDB)
				return "db2";
			if (dbmsCode == DbmsTypes.INFORMIX)
				return "informix";
			if (dbmsCode == DbmsTypes.MYSQL)
				return "mysql";
			if (dbmsCode == DbmsTypes.ORACLE)
				return "oracle7";
			if (dbmsCode == DbmsTypes.POSTGRESQL)
				return "postgresql";
			if (dbmsCode == DbmsTypes.SQL_SERVER)
				return "sqlserver";
			if (dbmsCode == DbmsTypes.SAP_HANA)
				return "hana";
			if (dbmsCode == DbmsTypes.DAMENG)
				return "dameng";
			return string.Empty;
		}
    }
}

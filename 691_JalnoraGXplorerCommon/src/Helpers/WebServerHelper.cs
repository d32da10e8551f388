/*
 * Runs a local dotnet-hosted Kestrel server that serves reporting pages for previewing data from
 * the knowledge base's datastores. Initialize copies packaged files into a per-process folder and
 * restores Oracle or DB2 drivers when they are needed. It then rewrites appsettings.json from the
 * datastores, starts the process on a free port and polls a status page on a BackgroundWorker,
 * raising StartInitialize before and EndInitialize after. Static flags shared by all methods
 * record whether the files are copied, the process runs and the server answers; Process_Exited and
 * StopKestrel clear them so that the next Initialize restarts. The excluded and offline datastore
 * lists are cached until the datastores or the target model change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using System.Diagnostics;
using Jalnora.GXplorer.Common.DataAccess;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Common.Helpers;
using Newtonsoft.Json.Linq;
using Jalnora.Common.Helpers.NetCore;
using System.IO;
using System.Net;

namespace Jalnora.GXplorer.Common.Helpers
{
	public static class WebServerHelper
	{
		/// <summary>
		/// Path segment of every URL, and the name of the common app data folder that holds the
		/// per-process copies.
		/// </summary>
		static string VirtualDirName = "Reporting";
		
		/// <summary>
		/// Executable launched for the server. A process's lowercased name is compared against it
		/// before that process is killed.
		/// </summary>
		static string m_ProcessName = "dotnet";

		static bool m_ProcessStarted = false;
		static bool m_serverReady = false;
		static bool m_filesCopied = false;
		static bool m_workerInitialized = false;
		static int m_ProcessId = 0;
		static int m_Port = 0;
		/// <summary>
		/// Polls the status page off the calling thread. Its handlers are attached once, guarded by
		/// m_workerInitialized.
		/// </summary>
		static System.ComponentModel.BackgroundWorker m_WorkerTestWebServer = new System.ComponentModel.BackgroundWorker();
		static bool m_initializing = false;

		/// <summary>
		/// Time appsettings.json was last brought in line with the datastores; MinValue means it
		/// has not been written yet.
		/// </summary>
		static DateTime m_lastAppSettingsUpdate = DateTime.MinValue;
		/// <summary>
		/// Target model whose datastores were last written; a different current model marks the
		/// settings as stale.
		/// </summary>
		static Guid m_modelGuid = Guid.Empty;

		#region Excluded Datastores
		/// <summary>
		/// DBMS kinds the reporting server cannot use. Datastores on them are left out of
		/// appsettings.json and connection tests, and always count as connected.
		/// </summary>
		static List<Jalnora.Elderen.Common.Entities.DbmsType> m_excludedDBMSs = new List<Jalnora.Elderen.Common.Entities.DbmsType>
		{
			DbmsType.SQL_SERVER_2000,
			DbmsType.NETEZZA,
			DbmsType.BigTable,
			DbmsType.SQLAZURE,
			DbmsType.MySql,
			DbmsType.Informix,
			DbmsType.MariaDb,
			DbmsType.FIREBIRD,
			DbmsType.Snowflake
		};

		static List<GxDataStore> m_excludedDatastores = null;
		static List<GxDataStore> m_offlineDatastores = null;
		
		/// <summary>
		/// NetCore Reporting with the used provider does not support the particular DBMS
		/// </summary>
		/// <returns></returns>
		public static List<GxDataStore> ExcludedDatastores()
		{
			// Built lazily from m_kb, so Initialize must have set the knowledge base first.
			// ResetCachedDatastoresStatus clears it when the settings become stale.
			if (m_excludedDatastores == null)
			{
				m_excludedDatastores = new List<GxDataStore>();
				foreach (GxDataStore datastore in DataStoreHelper.GetDataStores(m_kb))
				{
					if (m_excludedDBMSs.Contains((DbmsType)datastore.Dbms))
					{
						m_excludedDatastores.Add(datastore);
					}
				}
			}
			return m_excludedDatastores;
		}
		private static void ResetCachedDatastoresStatus()
		{
			m_excludedDatastores = null;
			m_offlineDatastores = null;
		}

		/// <summary>
		/// Tests each non-excluded datastore once through the running server and caches those that
		/// fail. For each failure it shows the output pane and logs a warning with the server's
		/// message; results persist until the cache is reset.
		/// </summary>
		public static List<GxDataStore> OfflineDatastores()
		{
			if (m_offlineDatastores == null)
			{
				m_offlineDatastores = new List<GxDataStore>();
				bool PreviewAvailable = false;
				foreach (GxDataStore datastore in DataStoreHelper.GetDataStores(m_kb))
				{
					string connectionMessage;
					if (!ExcludedDatastores().Contains(datastore) && !DataConnectionOK(datastore, out connectionMessage))
					{
						m_offlineDatastores.Add(datastore);
						if (!PreviewAvailable)
						{
							CommonServices.Output.Show();
						}
						CommonServices.Output.AddWarningLine(string.Format(Messages.SampleData, datastore.Category.Name, connectionMessage));
					}
				}
			}
			return m_offlineDatastores;
		}
		#endregion

        public static event StartInitializeEventHandler StartInitialize;
        public delegate void StartInitializeEventHandler();

        public delegate void EndInitializeEventHandler(EndInitializeEventArgs e);
        public static event EndInitializeEventHandler EndInitialize;

		private static KnowledgeBase m_kb;

		#region Port Availability Functions
		private static int AvailablePort(int port)
		{			 
			// Binds to the first address that localhost resolves to. Binding port 0 succeeds in
			// the try block and returns a port chosen by the operating system.
			System.Net.IPAddress ipAddress = System.Net.Dns.GetHostEntry("localhost").AddressList[0]; 
			int freePort;
			System.Net.IPEndPoint ipEndPoint;
			try
			{
				ipEndPoint = new System.Net.IPEndPoint(ipAddress, port);
				System.Net.Sockets.Socket s;
				s = new System.Net.Sockets.Socket(ipEndPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
				s.Bind(ipEndPoint);
				// Get the port number for further uses
				freePort = ((System.Net.IPEndPoint)s.LocalEndPoint).Port;
				s.Close();

			}
			catch (Exception ex)
			{
				// If the requested port cannot be bound, port 0 lets the OS pick one. The socket
				// is closed at once, so the port is only reported, not held.
				ipEndPoint = new System.Net.IPEndPoint(ipAddress, 0);
				System.Net.Sockets.Socket s;
				s = new System.Net.Sockets.Socket(ipEndPoint.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
				s.Bind(ipEndPoint);
				// Get the port number for further uses
				freePort = ((System.Net.IPEndPoint)s.LocalEndPoint).Port;
				s.Close();
			}

			return freePort;
		}
		#endregion
		#region TerminateKestrel        
		/// <summary>
		/// The server is stopped before its folder is deleted, so the running process no longer
		/// holds the files.
		/// </summary>
		public static void Terminate()
		{
			StopKestrel();
			DeletePreviewFiles();
		}

		static void ShutdownProcess(int processId)
		{
			// A zero id means no server was started, so nothing is killed.
			if (processId > 0)
			{
				try
				{
					Process proc = Process.GetProcessById(processId);
					// The name check keeps a reused id from killing an unrelated program. The
					// whole process tree is killed, and failures such as an already exited process
					// are ignored.
					if (proc != null && proc.ProcessName.ToLower() == m_ProcessName)
					{
						Jalnora.Common.Helpers.Threading.ProcessUtility.KillTree(proc.Id);
						proc.WaitForExit();
					}
				}
				catch
				{
				}
			}
		}

		private static void Process_Exited(object sender, EventArgs e)
		{
			// Only the current server's exit clears the flags, so an older process that ends after
			// a restart leaves the new one's state alone.
			if ((sender as Process).Id == m_ProcessId)
			{
				m_ProcessStarted = false;
				m_serverReady = false;
			}
		}
		#endregion

		#region StartKestrel
		static void StartKestrel()
		{
			// Does nothing while a process is marked started; StopKestrel or Process_Exited clear
			// that mark.
			if (!m_ProcessStarted)
			{
				try
				{
					string physicalPath = PhysicalPath();
					string binFile = System.IO.Path.Combine(physicalPath, "bin\\GxNetCoreStartup.dll");
					//Start server
					m_Port = AvailablePort(0);
					System.Diagnostics.Process proc = new System.Diagnostics.Process();
					proc.StartInfo.FileName = m_ProcessName;
					// Example: port 5123 gives the quoted startup dll path, "Reporting", the
					// quoted folder path and 5123.
					proc.StartInfo.Arguments = string.Format("\"{0}\" \"{1}\" \"{2}\" {3}", binFile, VirtualDirName, physicalPath, m_Port);
					if (!HiddenFeatureFlag.ShowReportingWebServerConsole)
					{
						proc.StartInfo.CreateNoWindow = true;
						proc.StartInfo.UseShellExecute = false;
						proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
					}
					else
					{
						proc.StartInfo.CreateNoWindow = false;
						proc.StartInfo.UseShellExecute = true;
					}
					proc.StartInfo.WorkingDirectory = physicalPath;
					proc.StartInfo.RedirectStandardOutput = false;
					proc.StartInfo.RedirectStandardError = false;
					proc.StartInfo.RedirectStandardInput = false;
					// Exited events are needed so that Process_Exited can clear the flags if the
					// server dies.
					proc.EnableRaisingEvents = true;
					proc.Exited += Process_Exited;
					proc.Start();

					m_ProcessId = proc.Id;
					m_ProcessStarted = true;
					// A started process is not yet ready: the server still has to answer the
					// status page, which TestWebServer checks.
					m_serverReady = false;

				}
				catch (Exception e)
				{
					// Launch failures are reported in the output pane; the started flag stays
					// false, so the next Initialize tries again.
					CommonServices.Output.AddErrorLine(e.ToString());
					CommonServices.Output.Show();
				}
			}
		}
        #endregion
        
		#region TestWebServer
		private static void TestWebServer()
		{
			if (!m_workerInitialized)
			{				
				m_WorkerTestWebServer.DoWork += WorkerTestWebServer_DoWork;
				m_WorkerTestWebServer.RunWorkerCompleted += WorkerTestWebServer_RunWorkerCompleted;
				m_workerInitialized = true;
			}
			// Polling starts only while the server is not ready and no poll is running, so
			// overlapping Initialize calls share one poll.
			if (!m_serverReady && !m_WorkerTestWebServer.IsBusy)
			{
				m_WorkerTestWebServer.RunWorkerAsync();
			}
		}

		private static void WorkerTestWebServer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			string testURL = TestURL();
			int count = 1;
			DateTime initialize = DateTime.Now;
			TimeSpan elapsed;
			// Stops at the first response starting with SERVICES=OK, after 20 failed tries, or
			// once 20 seconds pass. Example: count starts at 1, so the twentieth failure makes it
			// 21 and ends the loop after 20 × 300 ms = 6 s of sleep.
			do
			{
				m_serverReady = ExecuteWebRequest(testURL).StartsWith("SERVICES=OK");
				if (!m_serverReady)
				{
					count++;
					System.Threading.Thread.Sleep(300);
				}
				if (m_serverReady || count > 20)
				{
					break;
				}
				elapsed = DateTime.Now - initialize;
			} while (elapsed.TotalMilliseconds <= 20000);
		}

		/// <summary>
		/// Returns the body, or the exception message on any failure, so callers detect errors by a
		/// missing prefix rather than by catching.
		/// </summary>
		private static string ExecuteWebRequest(string testURL)
		{
			string result = "";
			try
			{
				System.Net.WebRequest request = System.Net.WebRequest.Create(testURL);
				using (WebResponse response = request.GetResponse())
				{
					using (Stream stream = response.GetResponseStream())
					{
						using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.GetEncoding("utf-8")))
						{
							result = reader.ReadToEnd();
						}
					}
				}
			}
			catch (Exception ex)
			{
				result = ex.Message;
			}
			return result;
		}
		#endregion

		/// <summary>
		/// Runs after polling, with m_serverReady telling EndInitialize subscribers whether the
		/// server came up.
		/// </summary>
		private static void WorkerTestWebServer_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			OnEndInitialize();
		}

		private static void OnStartInitialize()
		{
			if (StartInitialize != null)
			{
				StartInitialize();
			}
			m_initializing = true;
		}

		private static void OnEndInitialize()
		{
			// Cleared before the event is raised, so handlers already see initialization as
			// finished.
			m_initializing = false;
			if (EndInitialize != null)
			{
				EndInitialize(new EndInitializeEventArgs(m_serverReady));
			}

		}

		public static bool Initializing
		{
			get
			{
				return m_initializing;
			}
		}

		private static void StopKestrel()
		{
			// Flags are cleared first so NotInitialized reports the server as down even if the
			// kill fails.
			m_ProcessStarted = false;
			m_serverReady = false;
			ShutdownProcess(m_ProcessId);
		}

		private static void CopyPreviewFiles()
		{
			// Copying and driver restore happen once per host process. The flag then stays set, so
			// later datastore changes trigger no new restore.
			if (!m_filesCopied)
			{
				string physicalPath = PhysicalPath();
                CopyFolder(PreviewSourceFilesPath(), physicalPath);
                DownloadDependencies();
				m_filesCopied = true;
			}
		}

		private static void DeletePreviewFiles()
		{
			if (m_filesCopied)
			{
				string physicalPath = PhysicalPath();
				try
				{
					System.IO.Directory.Delete(physicalPath, true);
				}
				catch (Exception e)
				{
					//Cant delete directory right now, maybe the service hasn't been closed yet
				}
			}
		}
        #region Copy Functions
        static void CopyFolder(string sourcedir, string targetdir)
        {            
			string[] files = System.IO.Directory.GetFiles(sourcedir, "*.*", System.IO.SearchOption.AllDirectories);
			foreach (string file in files)
			{
				// Strips the source folder plus one separator, so sourcedir must have no trailing
				// separator. Example: source C:\pkg and file C:\pkg\bin\a.dll give bin\a.dll under
				// the target; existing files are overwritten.
				string target = System.IO.Path.Combine(targetdir,file.Substring(sourcedir.Length + 1, file.Length - sourcedir.Length - 1));
				string targetFolder = System.IO.Path.GetDirectoryName(target);
				if (!System.IO.Directory.Exists(targetFolder))
				{					
					System.IO.Directory.CreateDirectory(targetFolder);
				}
				System.IO.File.Copy(file, target, true);
			}            
        }

		static void DownloadDependencies()
		{
			List<GxDataStore> datastores = DataStoreHelper.GetDataStores(m_kb).ToList();
			if (datastores.Count > 0)
			{
				bool using_db2 = false, using_oracle = false;
				foreach (GxDataStore ds in datastores)
				{
					// PostgreSQL, DB2 and DB2 iSeries all set the DB2 flag; other DBMS kinds need
					// no restore.
					switch((DbmsType)ds.Dbms)
					{
						case DbmsType.POSTGRESQL:
						case DbmsType.DB2:
						case DbmsType.DB2iseries:
							using_db2 = true;
							break;
						case DbmsType.Oracle:
							using_oracle = true;
							break;
					}
				}
				
				// Example: a DB2 and an Oracle datastore give "-p:Db2Support=true
				// -p:OracleSupport=true"; with neither, no restore runs.
				if(using_db2 || using_oracle)
				{
					string workingDirectory = PhysicalPath();
					string binPath = Path.Combine(workingDirectory, "bin");
					string customProperties = string.Empty;
					
					if(using_db2)
					{
						customProperties += "-p:Db2Support=true";
					}
					if(using_oracle)
					{
						customProperties += (using_db2 ? " " : "") + "-p:OracleSupport=true";
					}
										
					NetCoreHelper.RestoreDependencies(workingDirectory, binPath, customProperties, null);

					// Delete intermidiate files
					string buildPath = Path.Combine(Directory.GetParent(workingDirectory).FullName, "build");
					
					// The build folder sits beside the per-process folder, in the Reporting folder
					// shared by all processes.
					if (Directory.Exists(buildPath))
					{						
						Directory.Delete(buildPath, true);
					}
				}
			}
		}

		private static string PreviewSourceFilesPath()
		{
			return Path.Combine(PathHelper.PackagesPath, "Reporting");
		}

		#endregion

		private static bool NotInitialized()
		{
			// Any missing step (files, current settings, a started process, a ready server) makes
			// Initialize run the whole sequence. Each step skips itself when it is already done.
			return !m_filesCopied || InvalidAppSettings() || !m_ProcessStarted || !m_serverReady;
		}

		public static bool Initialize(Jalnora.Architecture.Common.Objects.KnowledgeBase kb)
		{
			m_kb = kb;
			bool bInitialize = NotInitialized();
			// Settings need the copied appsettings.json, and a settings change stops the server so
			// that StartKestrel launches a fresh one. A true result means a start was begun, not
			// that the server is ready.
			if (bInitialize)
			{
				OnStartInitialize();
				CopyPreviewFiles();
				UpdateAppSettingsJSON(); //appsettings.json is always local unlike appsettings.config
				StartKestrel();
				TestWebServer();
			}
			return bInitialize;
		}

		public static string InitializeErrorMessage()
		{
			return "Error starting Kestrel";
		}

		public static string VirtualUrl()
		{
			return "http://localhost:" + m_Port.ToString() + "/" + VirtualDirName + "/";
		}

		private static string TestURL()
		{
			return VirtualUrl() + "agxpl_checkservicesstatus.aspx";
		}

		public static string VirtualUrl(string program)
		{
			return VirtualUrl() + program;
		}

		public static string PhysicalPath()
		{
			// One folder per host process id under common app data, created on demand, so separate
			// instances keep separate copies and ports.
			string path = System.IO.Path.Combine(System.IO.Path.Combine(PathHelper.CommonAppDataPath, VirtualDirName), Process.GetCurrentProcess().Id.ToString());
			if (!System.IO.Directory.Exists(path))
			{
				System.IO.Directory.CreateDirectory(path);
			}
			return path;
		}

		#region IDataStore modifications support

		private static bool InvalidAppSettings()
		{
			// Settings are stale when the target model's datastores part changed after the last
			// write, or the target model itself differs.
			return GetLastDataStoreUpdateDate() > m_lastAppSettingsUpdate || GetCurrentModelGuid() != m_modelGuid;
		}

		private static DateTime GetLastDataStoreUpdateDate()
		{
			return m_kb.DesignModel.Environment.TargetModel.Parts.Get<DataStoresPart>().Timestamp;
		}

		private static Guid GetCurrentModelGuid()
		{
			return m_kb.DesignModel.Environment.TargetModel.Guid;
		}

		private static void UpdateAppSettingsJSON()
		{
			if (InvalidAppSettings())
			{
				// Cached exclusion and offline results are dropped so they are rebuilt for the new
				// datastores.
				ResetCachedDatastoresStatus();
				List<GxDataStore> datastores = DataStoreHelper.GetDataStores(m_kb).ToList();
				if (datastores.Count > 0)
				{
					string filepath = PhysicalPath() + "\\appsettings.json";

					// Reads the copy placed by CopyPreviewFiles, so that file must already exist
					// in the folder.
					JObject root = JObject.Parse(File.ReadAllText(filepath));
					// Serialized snapshot used below to tell whether anything actually changed.
					string initialJsonString = root.ToString();
					JToken appSettings = root["appSettings"];
					foreach (GxDataStore ds in datastores)
					{
						if (!ExcludedDatastores().Contains(ds))
						{
							string dbmsTag = "Connection-" + ds.Category.Name + "-DBMS";
							// A datastore without a DBMS entry is new, so DataStore-Count goes up
							// and a numbered entry names it. Example: count 2 becomes 3, and
							// DataStore3 gets the datastore's name.
							if (appSettings[dbmsTag] == null)
							{
								int count = System.Convert.ToInt32(appSettings["DataStore-Count"]);
								count++;
								appSettings["DataStore-Count"] = count;
								appSettings["DataStore" + count] = ds.Category.Name;
							}

							// Connection entries are overwritten on every pass, so edited
							// datastore properties reach the file.
							foreach (KeyValuePair<string, string> kp in DataAccesor.AppSettingsJsonEntries(ds))
							{
								appSettings[kp.Key] = kp.Value;
							}
						}
					}
					if (root.ToString() != initialJsonString) //Avoid unnecessary kestrel restart
					{						
						m_lastAppSettingsUpdate = DateTime.UtcNow;
						StopKestrel(); //Restart Kestrel server to apply datastore changes if needed
						// Written after the stop, so the next StartKestrel reads the new settings.
						File.WriteAllText(filepath, root.ToString());
					}
					else if(m_lastAppSettingsUpdate == DateTime.MinValue)
					{
						// On a first run with unchanged content, the datastores timestamp is
						// adopted so that the timestamp comparison no longer flags the settings.
						m_lastAppSettingsUpdate = GetLastDataStoreUpdateDate();
					}
					// Recorded only when at least one datastore exists.
					m_modelGuid = GetCurrentModelGuid();
				}
			}
		}
		
		#endregion IDataStore modifications support

		public static bool DataConnectionOK(GxDataStore ds, out string connectionMessage)
		{
			// Excluded datastores report success with an empty message, so they never appear
			// offline.
			if (!ExcludedDatastores().Contains(ds))
			{
				if (m_serverReady)
				{
					// The datastore name is sent as the query string.
					string wq = TestURL() + "?" + ds.Category.Name;
					string result = ExecuteWebRequest(wq);
					bool connectionOK = result.StartsWith("SERVICES=OK;DATACONNECTION=OK");
					// Example: SERVICES=OK;DATACONNECTION=Login failed yields the message Login
					// failed. Other replies, such as an exception text, pass through unchanged.
					connectionMessage = connectionOK ? "" : result.Replace("SERVICES=OK;DATACONNECTION=", "");
					if(!connectionOK)
					{
						ShowFilesMissingError(ds);
					}
					return connectionOK;
				}
				else
				{
					// Without a ready server no test is made, and the datastore counts as offline.
					connectionMessage = Messages.ServerNotReady;
					return false;
				}
			}
			else
			{
                connectionMessage = "";
				return true;
			}
		}

		private static void ShowFilesMissingError(GxDataStore datastore)
		{
			DbmsType dbms = (DbmsType)datastore.Dbms;
			List<string> filenames = new List<string>();
			string filepath = "";
			string missingfilesError = "";
			bool showMissingFilesMessage = false;
			// Only Oracle, DB2 iSeries and SAP HANA have driver files to check; other DBMS kinds
			// never produce this message.
			switch (dbms)
			{
				case DbmsType.Oracle:
					filenames.Add("tnsnames.ora");
					filepath = "";
					missingfilesError = Messages.OracleConnectionFileNotFound;
					showMissingFilesMessage = true;
					break;
				case DbmsType.DB2iseries:
					filenames.Add("db2*.lic");
					filepath = @"bin\clidriver\license";
					missingfilesError = Messages.Db2iSeriesConnectionFileNotFound;
					showMissingFilesMessage = true;
					break;
				case DbmsType.SAPHANA:
					filenames.Add("Sap.Data.Hana.Core.v2.1.dll");
					filenames.Add("libadonetHDB.dll");
					filepath = "bin";
					missingfilesError = Messages.SAPHanaConnectionFilesNotFound;
					showMissingFilesMessage = true;
					break;
			}

			// Names may be wildcard patterns such as db2*.lic. The message is formatted with the
			// matching folder under Packages\Reporting next to the executing assembly.
			if (showMissingFilesMessage && !FilesExist(Path.Combine(PhysicalPath(), filepath), filenames))
			{
				string genexusExecPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
				genexusExecPath = Path.Combine(Path.Combine(genexusExecPath, "Packages\\Reporting"), filepath);
				missingfilesError = string.Format(missingfilesError, genexusExecPath);

				CommonServices.Output.AddErrorLine(missingfilesError);
				CommonServices.Output.Show();
			}
		}

		private static bool FilesExist(string filePath, List<string> fileNames)
		{
			// Each name or pattern needs at least one match, and an empty list counts as present.
			// A missing folder makes GetFiles throw.
			foreach (string filename in fileNames)
			{
				if (System.IO.Directory.GetFiles(filePath, filename).Length == 0)
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Carries m_serverReady, taken when polling ends, to EndInitialize subscribers.
	/// </summary>
	public class EndInitializeEventArgs : EventArgs
	{
		private bool m_initializationOK;
		public EndInitializeEventArgs(bool initializationOK)
		{
			m_initializationOK = initializationOK;
		}
		public bool InitializationOK
		{
			get
			{
				return m_initializationOK;
			}
		}
	}
}

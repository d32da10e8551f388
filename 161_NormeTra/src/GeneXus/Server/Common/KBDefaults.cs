/*
 * Holds process-wide defaults for new knowledge base connections, read from knowledgebases.config
 * in the web startup path and copied onto a KBConnectionInfo by SetDefaults. The static
 * constructor watches that file, so each write to it reloads the values through LoadDefaults. The
 * SetDefaults overloads all end in the four-argument one. It picks the SQL instance, decides
 * whether the database is created in the KB folder, and builds a per-KB directory from the
 * configured or root folder plus name and GUID. LoadDefaults stores each recognised element and
 * then ValidateDir checks the directory.
 */
using Jalnora.Udm.Framework.SQL;
using System;
using System.IO;
using System.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Layers.Common;
using GeneXus.Server.Common.Helpers;

namespace GeneXus.Server.Common
{
	
    public class KBDefaults
    {
        public const string KB_CONFIG_FILE = "knowledgebases.config";

        /// <summary>
        /// Integrated security is on until the config says otherwise; the string fields start
        /// empty, which SetDefaults treats as "not configured".
        /// </summary>
        private static bool m_IntegratedSecurity = true;
		private static string m_UserId = string.Empty;
		private static string m_Password = string.Empty;
		private static string m_ServerInstance = string.Empty;
		private static string m_Directory = string.Empty;
        private static string m_DataLocation = string.Empty;
		/// <summary>
		/// Kept in a static field for the lifetime of the type; Changed events are raised only
		/// while EnableRaisingEvents is true.
		/// </summary>
		private static FileSystemWatcher m_FileWatcher;

        public static bool IntegratedSecurity
        {
            get { return KBDefaults.m_IntegratedSecurity; }
            set { KBDefaults.m_IntegratedSecurity = value; }
        }

        public static string UserId
        {
            get { return KBDefaults.m_UserId; }
            set { KBDefaults.m_UserId = value; }
        }

        public static string Password
        {
            get { return KBDefaults.m_Password; }
            set { KBDefaults.m_Password = value; }
        }

        public static string ServerInstance
        {
            get { return KBDefaults.m_ServerInstance; }
            set { KBDefaults.m_ServerInstance = value; }
        }

        public static string Directory
        {
            get { return KBDefaults.m_Directory; }
            set { KBDefaults.m_Directory = value; }
        }

        public static string DataLocation
        {
            get { return KBDefaults.m_DataLocation; }
            set { KBDefaults.m_DataLocation = value; }
        }

        private enum Properties { IntegratedSecurity, UserId, Password, ServerInstance, Directory };

        /// <summary>
        /// Runs before the first use of any member, so watching starts then. It does not load the
        /// file itself, so values keep their initial defaults until LoadDefaults is called or the
        /// file is written.
        /// </summary>
        static KBDefaults()
        {
            m_FileWatcher = new FileSystemWatcher(PathHelper.WebStartupPath, KB_CONFIG_FILE);
            // Only last-write changes raise Changed. A single save can raise it more than once,
            // and each time the whole file is reloaded.
            m_FileWatcher.NotifyFilter = NotifyFilters.LastWrite;
            m_FileWatcher.Changed += new FileSystemEventHandler(m_FileWatcher_Changed);
            m_FileWatcher.EnableRaisingEvents = true;
        }

		/// <summary>
		/// Convenience overload that discards the SQL machine name.
		/// </summary>
		public static void SetDefaults(KBConnectionInfo kbInfo, string kbName) {
			string sqlServerMachineName;
			SetDefaults(kbInfo, kbName, out sqlServerMachineName);
		}

		public static void SetDefaults(KBConnectionInfo kbInfo, string kbName, out string sqlServerMachineName) {
			// Passes the configured ServerInstance, which may be empty and is then replaced by the
			// default instance in the next overload.
			SetDefaults(kbInfo, kbName, ServerInstance, out sqlServerMachineName);
        }

		public static void SetDefaults(KBConnectionInfo kbInfo, string kbName, string sqlServerInstance, out string sqlServerMachineName) {
			sqlServerMachineName = null;

			// With no instance given, falls back to the data layer's default instance.
			if (string.IsNullOrEmpty(sqlServerInstance)) {
				sqlServerInstance = DataConnection.DefaultServerInstance(11, true);
			}

			kbInfo.IntegratedSecurity = IntegratedSecurity;
            kbInfo.UserId = UserId;
            kbInfo.Password = Password;
            kbInfo.ServerInstance = sqlServerInstance;
            kbInfo.KBName = kbName;

            // Tests the configured ServerInstance property, not the sqlServerInstance argument.
            // With nothing configured, the database goes in the KB folder and sqlServerMachineName
            // stays null even if the caller passed an instance.
            if (string.IsNullOrEmpty(ServerInstance))
            {
                kbInfo.CreateDbInKbFolder = true;
            }
            else
            {
				sqlServerMachineName = SqlHelper.GetMachineName(kbInfo);

				TraceManager.DebugF($"Sql Machine name is: '{sqlServerMachineName}', local MachineName is: '{Environment.MachineName}'", null);

				// Case-insensitive comparison. For example, "SQLHOST" against local "sqlhost"
				// gives true, so the database is created in the KB folder. GetMachineName must
				// return non-null here for ToLower to succeed.
				kbInfo.CreateDbInKbFolder = sqlServerMachineName.ToLower() == Environment.MachineName.ToLower();
            }

            // Example: Directory empty, kbName "Sales", NewKBGuid g gives
            // <KnowledgeBaseRootFolder>\Sales-g, so two KBs with the same name get distinct
            // folders.
            if (string.IsNullOrEmpty(Directory))
            {
                kbInfo.Directory = Path.Combine(ServerConfig.KnowledgeBaseRootFolder, kbName + "-" + kbInfo.NewKBGuid.ToString());
            }
            else
            {
                kbInfo.Directory = Path.Combine(Directory, kbName + "-" + kbInfo.NewKBGuid.ToString());
            }

            kbInfo.DataLocation = DataLocation;
            kbInfo.HostName = Environment.MachineName;
        }

        /// <summary>
        /// Called by the watcher on its own thread; failures are traced instead of leaving the
        /// callback.
        /// </summary>
        private static void m_FileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                LoadDefaults();
            }
            catch (Exception ex)
            {
                TraceManager.Error("Could not load defaults", ex);
            }
        }

        public static void LoadDefaults()
        {
            LoadDefaults(PathHelper.WebStartupPath);
        }

        /// <summary>
        /// A missing file returns silently and keeps the current values. Element names match
        /// exactly and case-sensitively. Values are stored as each element is read, so if
        /// ValidateDir throws, the rejected Directory is already in place and the exception only
        /// reaches the output.
        /// </summary>
        public static void LoadDefaults(string baseDir)
        {
            try
            {
                string configFile = Path.Combine(baseDir, KB_CONFIG_FILE);
                
                if (!File.Exists(configFile))
                {
                    return;
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(configFile);
                foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "IntegratedSecurity":
                            bool integratedSecurity;
                            // An unparsable value leaves the previous setting; bool.TryParse
                            // accepts "true" or "false" in any case.
                            if (!bool.TryParse(node.InnerText, out integratedSecurity))
                            {
                                break;
                            }
                            IntegratedSecurity = integratedSecurity;
                            break;
                        case "UserId":
                            UserId = node.InnerText;
                            break;
                        case "Password":
                            Password = node.InnerText;
                            break;
                        case "ServerInstance":
                            ServerInstance = node.InnerText;
                            break;
                        case "Directory":
                            Directory = node.InnerText;
                            break;
                        case "DataLocation":
                            DataLocation = node.InnerText;
                            break;
                        // Unknown elements are reported but do not stop the remaining elements
                        // from loading.
                        default:
                            CommonServices.Output.AddErrorLine("Invalid property in knowledgebases.config");
                            break;
                    }
                }
                ValidateDir();
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e);
            }
        }

        private static void ValidateDir()
        {
            // Case-insensitive substring test. For example, WebStartupPath "C:\Web" and Directory
            // "c:\web\kbs" throws.
            if (Directory.ToLower().Contains(PathHelper.WebStartupPath.ToLower()))
            {                
                throw new Exception(string.Format("'{0}' is not a valid directory for hosting Knowledge Bases.'{1}'",Directory, KB_CONFIG_FILE));
            }

        }
    }
}

/*
 * Holds process-wide defaults for creating knowledge bases and copies them into a
 * KBConnectionInfo. Values start as integrated security with empty strings. They are loaded from
 * knowledgebases.config in the web startup folder and reloaded whenever a FileSystemWatcher sees
 * that file written. The SetDefaults overloads funnel into the four-argument one. That overload
 * fills the connection info, decides whether the database is created in the KB folder, and builds
 * a unique KB directory.
 */
using System;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;

using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Layers.Common;
using NormeTra.Common.Helpers;


namespace NormeTra.Common
{
    public class KBDefaults
    {
        public const string KB_CONFIG_FILE = "knowledgebases.config";

        /// <summary>
        /// These values are shared process-wide, and the watcher reloads them on a thread-pool
        /// thread.
        /// </summary>
        private static bool m_IntegratedSecurity;
        private static string m_UserId;
        private static string m_Password;
        private static string m_ServerInstance;
        private static string m_Directory;
        private static string m_DataLocation;
        private static FileSystemWatcher m_FileWatcher;

        public static bool IntegratedSecurity
        {
            get { return m_IntegratedSecurity; }
            set { m_IntegratedSecurity = value; }
        }
        public static string UserId
        {
            get { return m_UserId; }
            set { m_UserId = value; }
        }
        public static string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }
        public static string ServerInstance
        {
            get { return m_ServerInstance; }
            set { m_ServerInstance = value; }
        }
        public static string Directory
        {
            get { return m_Directory; }
            set { m_Directory = value; }
        }
        public static string DataLocation
        {
            get { return m_DataLocation; }
            set { m_DataLocation = value; }
        }
        /// <summary>
        /// Runs before the first use of any static member. FileSystemWatcher's constructor throws
        /// when the web startup folder does not exist, which would surface as a
        /// TypeInitializationException. Only LastWrite changes raise Changed, and a single save can
        /// raise it more than once, each time causing a full reload.
        /// </summary>
        static KBDefaults()
        {
            // Initialize default parameters
            m_IntegratedSecurity = true;
            m_UserId = string.Empty;
            m_Password = string.Empty;
            m_ServerInstance = string.Empty;
            m_Directory = string.Empty;
            m_DataLocation = string.Empty;

            // Initialize KB config file watcher
            m_FileWatcher = new FileSystemWatcher(PathHelper.WebStartupPath, KB_CONFIG_FILE);
            m_FileWatcher.NotifyFilter = NotifyFilters.LastWrite;
            m_FileWatcher.Changed += new FileSystemEventHandler(m_FileWatcher_Changed);
            m_FileWatcher.EnableRaisingEvents = true;
        }

        public static void SetDefaults(KBConnectionInfo kbInfo, string kbName)
        {
            string SqlServerMachineName;
            SetDefaults(kbInfo, kbName, out SqlServerMachineName);
        }

        /// <summary>
        /// Uses the loaded ServerInstance default as the instance to connect to.
        /// </summary>
        public static void SetDefaults(KBConnectionInfo kbInfo, string kbName, out string sqlServerMachineName)
        {
            SetDefaults(kbInfo, kbName, ServerInstance, out sqlServerMachineName);
        }

        public static void SetDefaults(KBConnectionInfo kbInfo, string kbName, string sqlServerInstance, out string sqlServerMachineName)
        {
            sqlServerMachineName = null;

            // An empty instance, whether passed directly or coming from an empty ServerInstance
            // default, is replaced by DataConnection's default before it is stored.
            if (String.IsNullOrEmpty(sqlServerInstance)) // When SQL Express installed, ServerInstance is an empty string
            {
                sqlServerInstance = DataConnection.DefaultServerInstance(11, true);
            }

            kbInfo.IntegratedSecurity = IntegratedSecurity;
            kbInfo.UserId = UserId;
            kbInfo.Password = Password;
            kbInfo.ServerInstance = sqlServerInstance;
            kbInfo.KBName = kbName;

			// Checks the configured ServerInstance rather than the parameter. With none
			// configured, the database goes in the KB folder and sqlServerMachineName stays null.
			if (string.IsNullOrEmpty(ServerInstance))
			{
				kbInfo.CreateDbInKbFolder = true;
			}
			else
			{
				sqlServerMachineName = Helpers.SqlHelper.GetMachineName(kbInfo);
	            TraceManager.DebugF($"Sql Machine name is: '{sqlServerMachineName}', local MachineName is: '{Environment.MachineName}'", null);
	            // Compares case-insensitively via ToLower; true means the SQL server runs on this
	            // machine.
	            kbInfo.CreateDbInKbFolder = sqlServerMachineName.ToLower() == Environment.MachineName.ToLower();
			}

            // The NewKBGuid suffix gives each new KB its own folder. For example, kbName "Sales"
            // with no configured root gives "<KnowledgeBaseRootFolder>\Sales-<guid>".
            if (String.IsNullOrEmpty(Directory))
            {
                kbInfo.Directory = Path.Combine(ServerConfig.KnowledgeBaseRootFolder, kbName + "-" + kbInfo.NewKBGuid);
            }
            else
            {
                kbInfo.Directory = Path.Combine(Directory, kbName + "-" + kbInfo.NewKBGuid);
            }

            kbInfo.DataLocation = DataLocation;
            kbInfo.HostName = Environment.MachineName;
        }

        /// <summary>
        /// Called on a watcher thread, so errors are traced here instead of thrown.
        /// </summary>
        private static void m_FileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            try
            {
                LoadDefaults();
            }
            catch (Exception ex)
            {
                Jalnora.Common.Tracing.TraceManager.Error("Could not load defaults", ex);
            }
        }

        public static void LoadDefaults()
        {
            LoadDefaults(PathHelper.WebStartupPath);
        }

        /// <summary>
        /// A missing file leaves the current values untouched, and so does an element absent from
        /// the file, so values from an earlier load persist. Each child of the root element is
        /// matched by name. A non-boolean IntegratedSecurity keeps the old value, and an unknown
        /// name writes an error line and continues. All failures, including XML parse errors and
        /// ValidateDir's exception, go to the output instead of being thrown. Values assigned
        /// before a failure remain.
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

                XmlDocument doc = new XmlDocument();
                doc.Load(configFile);

                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "IntegratedSecurity":
                            bool integratedSecurity;
                            if (!bool.TryParse(node.InnerText, out integratedSecurity))
                                break;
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
	    /// <summary>
	    /// Rejects a KB root inside the web startup folder using a case-insensitive substring
	    /// match. For example, "C:\Site\KBs" is rejected when the web startup path is "C:\Site\".
	    /// </summary>
	    private static void ValidateDir()
	    {
		    if (Directory.ToLower().Contains(PathHelper.WebStartupPath.ToLower()))
		    {
			    throw new Exception(string.Format("'{0}' is not a valid directory for hosting Knowledge Bases.'{1}'", Directory, KB_CONFIG_FILE));
		    }
	    }

        private enum Properties
        {
            IntegratedSecurity,
            UserId,
            Password,
            ServerInstance,
            Directory
        }
    }
}

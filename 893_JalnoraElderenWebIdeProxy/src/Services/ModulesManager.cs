/*
 * Keeps the server module list in an XML file one directory above the web startup path, loading it
 * lazily the first time ServerModules is read and writing it back through Save. Loading and saving
 * take the same lock, so a save never runs while the file is being read. A missing, unreadable or
 * malformed file leaves an empty ServerModules in place, and errors other than a missing file are
 * logged. Each ServerModule carries its own list of event-to-handler subscriptions, and
 * ServerModules.TryGetModule finds a module by Id.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Exceptions;
using System.Xml.Serialization;
using Jalnora.Common.Helpers;
using System.IO;
using Jalnora.Elderen.WebIdeProxy.Helpers;

namespace Jalnora.Elderen.WebIdeProxy.Services
{
    public static class ModulesManager
    {
        public const string MODULE_FILE = "Modules.xml";
        static readonly string MODULE_DIR = Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.WebStartupPath, @"..\");
        static readonly string MODULE_PATH = Path.Combine(MODULE_DIR, MODULE_FILE);

        /// <summary>
        /// Null until the first read of ServerModules; once LoadModules has run it is never null
        /// again.
        /// </summary>
        private static ServerModules m_modules;
        private static readonly object _root = new object();

        public static ServerModules ServerModules
        {
            get
            {
                // LoadModules has no lock of its own and relies on this one, so concurrent first
                // readers load the file only once.
                lock (_root)
                {
                    if (m_modules == null)
                        LoadModules();

                    return m_modules;
                }
            }
        }

        public static void Save()
        {
            lock (_root)
            {
                XmlSerializer xml = new XmlSerializer(typeof(ServerModules));

                try
                {
                    // FileMode.Create overwrites any existing file with the full serialized list.
                    using (FileStream readAccess = new FileStream(MODULE_PATH, FileMode.Create, FileAccess.Write))
                    {
                        xml.Serialize(readAccess, m_modules);
                    }
                }
                catch (Exception e)
                {
                    ExceptionManager.LogException("Error deserializing Modules.xml", e);
                }
            }
        }

        private static void LoadModules()
        {
            XmlSerializer xml = new XmlSerializer(typeof(ServerModules));

            try
            {
                // A missing file is not an error: m_modules stays null and the finally block
                // supplies defaults, while the FileNotFoundException catch covers the file
                // vanishing between this check and the open.
                if (File.Exists(MODULE_PATH))
                {
                    using (FileStream readAccess = new FileStream(MODULE_PATH, FileMode.Open, FileAccess.Read))
                    {
                        m_modules = xml.Deserialize(readAccess) as ServerModules;
                    }
                }
            }
            catch (FileNotFoundException)
            {
                // No problem, we are using default parameters
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException("Error deserializing Modules.xml", ex);
            }
            finally
            {
                // Also covers a file whose root does not deserialize to ServerModules, since the
                // as cast then yields null.
                if (m_modules == null)
                    m_modules = new ServerModules();
            }
        }
    }

    [Serializable]
    public class ServerModules
    {
        List<ServerModule> m_modules = new List<ServerModule>();

        public List<ServerModule> Modules
        {
            get { return m_modules; }
            set
            {
                m_modules = value;
            }
        }
        /// <summary>
        /// Linear scan that returns the first module with a matching Id, so later duplicates are
        /// never found; when nothing matches, module is null and the result is false.
        /// </summary>
        public bool TryGetModule(Guid id, out ServerModule module)
        {
            foreach (ServerModule m in m_modules)
            {
                if (m.Id == id)
                {
                    module = m;
                    return true;
                }
            }

            module = null;
            return false;
        }
    }

    [Serializable]
    public class ServerModule
    {
        List<ServerEventSubscription> m_serverEvents = new List<ServerEventSubscription>();

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool ShowTabPanel { get; set; }
        public string TabPanelText { get; set; }
        public string TabPanelWebComponent { get; set; }
        public List<ServerEventSubscription> Events
        {
            get { return m_serverEvents; }
            set { m_serverEvents = value; }
        }


    }

    [Serializable]
    public class ServerEventSubscription
    {
        public String Event { get; set; }
        public String Handler { get; set; }
    }
}

/*
 * Loads and saves the server's module list, kept in an XML file named Modules.xml one folder above
 * the web startup path. ModulesManager holds a single ServerModules instance: the ServerModules
 * property reads the file on first access, and Save writes the instance back. Both take the same
 * lock, so a first load and a save never run at once. ServerModules holds ServerModule entries,
 * each with its own event subscriptions. XmlSerializer maps the public properties of these classes
 * to and from the file.
 */
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace NormeTra.Common
{
    public static class ModulesManager
    {
        public const string MODULE_FILE = "Modules.xml";

        /// <summary>
        /// Combining with "..\\" points at the parent of the web startup folder. The path is not
        /// normalized, so it keeps the ".." segment.
        /// </summary>
        private static string MODULE_DIR = Path.Combine(PathHelper.WebStartupPath, "..\\");
        private static string MODULE_PATH = Path.Combine(MODULE_DIR, MODULE_FILE);
        /// <summary>
        /// Null until the ServerModules property is first read. Once LoadModules has run, it is
        /// never set back to null.
        /// </summary>
        private static ServerModules m_modules;
        private static object _root = new object();

        public static ServerModules ServerModules
        {
            get
            {
                lock (_root)
                {
                    // The lazy load runs inside the lock, so several threads making the first call
                    // at once read the file only once.
                    if (m_modules == null)
                        LoadModules();
                    return m_modules;
                }
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file. Failures are logged and not rethrown, so the
        /// caller cannot tell whether the save took place.
        /// </summary>
        public static void Save()
        {
            lock (_root)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(ServerModules));
                try
                {
                    using (FileStream stream = new FileStream(MODULE_PATH, FileMode.Create, FileAccess.Write))
                    {
                        serializer.Serialize(stream, m_modules);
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
            XmlSerializer serializer = new XmlSerializer(typeof(ServerModules));
            try
            {
                using (FileStream stream = new FileStream(MODULE_PATH, FileMode.Open, FileAccess.Read))
                {
                    // "as" yields null if the file's root is not a ServerModules; the finally
                    // block then puts an empty instance in its place.
                    m_modules = serializer.Deserialize(stream) as ServerModules;
                }

            }
            catch (FileNotFoundException)
            {
                // no modules file, use an empty structure and let the installation continue
            }
            catch (Exception e)
            {
                // Any other failure, such as a missing folder or malformed XML, is logged, and
                // loading carries on with an empty list.
                ExceptionManager.LogException("Error deserializing Modules.xml", e);
            }
            finally
            {
                // Runs after every outcome, so the ServerModules property never returns null.
                if (m_modules == null)
                {
                    m_modules = new ServerModules();
                }
            }
        }
    }

    [Serializable]
    public class ServerModules
    {
        private List<ServerModule> m_modules = new List<ServerModule>();

        public List<ServerModule> Modules { get { return m_modules; } set { m_modules = value; } }

        /// <summary>
        /// Scans the list in order, and the first module whose Id matches wins if ids repeat. With
        /// no match, module is set to null and the result is false.
        /// </summary>
        public bool TryGetModule(Guid id, out ServerModule module)
        {
            foreach (ServerModule module2 in m_modules)
            {
                if (module2.Id == id)
                {
                    module = module2;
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
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool ShowTabPanel { get; set; }
        public string TabPanelText { get; set; }
        public string TabPanelWebComponent { get; set; }

        private List<ServerEventSubscription> m_serverEvents = new List<ServerEventSubscription>();
        public List<ServerEventSubscription> Events { get { return m_serverEvents; } set { m_serverEvents = value; } }
    }

    [Serializable]
    public class ServerEventSubscription
    {
        public string Event { get; set; }
        public string Handler { get; set; }
    }
}

/*
 * Keeps the KB catalog as an XML file named KbCatalog.xml in the folder above the web startup
 * path, mirrored in a dictionary keyed by location. Initialize creates the file if it is missing,
 * loads it, and starts a FileSystemWatcher that reloads the catalog on every write. Lookups load
 * lazily through Items. Each change edits the dictionary and then rewrites the whole file through
 * Serialize, which keeps a temporary backup and restores it if writing fails. The static _root
 * lock guards the dictionary, the path and the load flag for all instances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Tracing;
using NormeTra.Common.Resources;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using GeneXus.Server.Common.Services.Data;

namespace NormeTra.Common.Catalog
{

    public class FileCatalogManager : ICatalogManager
    {

        public const string KBCATALOG_FILE = "KbCatalog.xml";
        /// <summary>
        /// Resolves to the parent of the web startup folder. The watcher observes this folder, and
        /// the default catalog file lives there.
        /// </summary>
        private static string KBCATALOG_DIR = Path.Combine(PathHelper.WebStartupPath, @"..\");
        /// <summary>
        /// Not readonly, because LoadCatalog(file) overwrites it with each file it loads. Serialize
        /// and CanWriteOnCatalog write to whatever value it last received.
        /// </summary>
        private static string KBCATALOG_PATH = Path.Combine(KBCATALOG_DIR, KBCATALOG_FILE);
        
        private const string ROOT_NODE = "knowledgebases";
        private const string KB_NODE = "knowledgebase";
        private const string NAME_ATTRIBUTE = "name";
        private const string LOCATION_ATTRIBUTE = "location";

        /// <summary>
        /// Static, so every FileCatalogManager instance shares one lock. Monitor locks are
        /// re-entrant, so locked methods can use Items or call LoadCatalog on the same thread.
        /// </summary>
        private static object _root = new object();

        /// <summary>
        /// Keys are locations, compared without case. The field is null before the first load and
        /// after a failed load, which makes the next Items access try again.
        /// </summary>
        private Dictionary<string, KBCatalogEntry> m_Items;

        /// <summary>
        /// Loads the catalog on first use. If loading fails, the GxException from LoadCatalog()
        /// reaches the caller of the lookup.
        /// </summary>
        private Dictionary<string, KBCatalogEntry> Items
        {
            get
            {
                lock (_root)
                {
                    if (m_Items == null)
                    {
                        LoadCatalog();
                    }
                    return m_Items;
                }
            }
        }
        public DateTime LastUpdate
        {
            get { return m_LastUpdate; }
        }
        /// <summary>
        /// True only when the most recent LoadCatalog(file) parsed its file completely. Any
        /// exception leaves it false.
        /// </summary>
        public bool CatalogLoaded { get; private set; }

        /// <summary>
        /// Holds the UTC last-write time of the file last loaded. It stays DateTime.MinValue until
        /// a load succeeds.
        /// </summary>
        private DateTime m_LastUpdate = DateTime.MinValue;

        private FileSystemWatcher m_FileWatcher;
        public FileCatalogManager()
        {
            CatalogLoaded = false;
        }
        /// <summary>
        /// If the file is missing and cannot be created, nothing is loaded and no watcher starts;
        /// later lookups then fail while loading lazily. The watcher is created once, and it only
        /// fires on LastWrite changes to the catalog file name. Serialize writes that file too, so
        /// each change made here is followed by a reload.
        /// </summary>
        public void Initialize()
        {
            if (FileExists(KBCATALOG_PATH))
            {
                if (!CatalogLoaded)
                {
                    LoadCatalog();
                }
                if (m_FileWatcher == null)
                {
                    m_FileWatcher = new FileSystemWatcher(KBCATALOG_DIR, FileCatalogManager.KBCATALOG_FILE);
                    m_FileWatcher.NotifyFilter = NotifyFilters.LastWrite;
                    m_FileWatcher.Changed += new FileSystemEventHandler(FileWatcherChanged);
                    m_FileWatcher.EnableRaisingEvents = true;
                }
            }
        }
        /// <summary>
        /// Runs on a watcher thread with no caller to receive errors, so failures are only logged.
        /// It reloads from the current KBCATALOG_PATH.
        /// </summary>
        void FileWatcherChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                LoadCatalog(KBCATALOG_PATH);
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
            }
        }
        /// <summary>
        /// Wraps every load failure in GxException and clears m_Items, so the next Items access
        /// retries the load. A permission failure gets its own message, which names the process
        /// user.
        /// </summary>
        public void LoadCatalog()
        {
            try
            {
                this.LoadCatalog(KBCATALOG_PATH);
            }
            catch (UnauthorizedAccessException ex)
            {
                string message = Messages.FormatNoPermissionOnCatalog(Environment.UserName);
                TraceManager.Error(message, ex);
                m_Items = null;
                throw new Jalnora.Common.Diagnostics.GxException(message);
            }
            catch (Exception ex)
            {
                m_Items = null;
                TraceManager.Error(Messages.CouldNotLoadCatalog, ex);
                throw new Jalnora.Common.Diagnostics.GxException(Messages.CouldNotLoadCatalog, ex);
            }
        }

        /// <summary>
        /// Creates a catalog holding only an empty knowledgebases root when the file is absent.
        /// Creation errors are logged and swallowed. The result comes from a second existence
        /// check. Include paths also pass through here, so a missing include is created empty when
        /// its folder is writable.
        /// </summary>
        private static bool FileExists(string filename)
        {
                if (!File.Exists(filename))
                {
                    try
                    {
                        XmlDocument xmlCatalog = new XmlDocument();
                        xmlCatalog.AppendChild(xmlCatalog.CreateElement(ROOT_NODE));
                        xmlCatalog.Save(filename);
                    }
                    catch (Exception ex)
                    {
                        TraceManager.Error("Could Not Create Catalog File", ex);
                    }
                }
                return File.Exists(filename);
        }

        /// <summary>
        /// Sets CatalogLoaded in the finally block, so a throw anywhere, including from a malformed
        /// node, leaves the flag false.
        /// </summary>
        public void LoadCatalog(string file)
        {

            lock (_root) 
            {
                bool catalogLoaded = false;
                try
                {
                    XmlDocument xmlCatalog = new XmlDocument();

                    if (FileExists(file))
                    {
                        KBCATALOG_PATH = file;
                        TraceManager.DebugF($"Loading catalog from '{file}'");
                        xmlCatalog.Load(file);

                        //include otros archivos:
                        foreach (XmlNode node in xmlCatalog.SelectNodes(@"knowledgebases/Include"))
                        {
                            // Each Include text is tried as given first, then relative to the
                            // folder above the startup path. Each match is loaded by a recursive
                            // call on the same thread.
                            if (FileExists(node.InnerText))
                            {
                                this.LoadCatalog(node.InnerText);
                            }
                            else if (FileExists(Path.Combine(PathHelper.StartupPath, @"..\" + node.InnerText)))
                            {
                                this.LoadCatalog(Path.Combine(PathHelper.StartupPath, @"..\" + node.InnerText));
                            }
                        }



                        // InvariantCultureIgnoreCase makes keys such as "C:\KB" and "c:\kb" the
                        // same entry.
                        m_Items = new Dictionary<string, KBCatalogEntry>(StringComparer.InvariantCultureIgnoreCase);

                        // Reads knowledgebase elements whose name and location are child elements.
                        // If either child is missing, a NullReferenceException occurs, which
                        // LoadCatalog() wraps. For a duplicate location the later element wins.
                        foreach (XmlNode kbnode in xmlCatalog.SelectNodes(string.Format(@"{0}/{1}", ROOT_NODE, KB_NODE)))
                        {
                            string name = kbnode.SelectSingleNode(NAME_ATTRIBUTE).InnerText;
                            string location = kbnode.SelectSingleNode(LOCATION_ATTRIBUTE).InnerText;
                            m_Items[location] = new KBCatalogEntry(name, location, null, true);
                        }
                        FileInfo fileInfo = new FileInfo(file);
                        m_LastUpdate = fileInfo.LastWriteTimeUtc;
                        catalogLoaded = true;
                    }
                    else
                    {
                        // Reached only when FileExists could neither find nor create the file.
                        throw new Jalnora.Common.Diagnostics.GxException(Messages.CouldNotReadCatalog);
                    }
                }
                finally
                {
                    this.CatalogLoaded = catalogLoaded;
                }
            }
            
        }

        /// <summary>
        /// All callers hold _root and have already loaded m_Items through Items. The backup is a
        /// copy of the current file in a temp path: a failed write restores it and rethrows, and a
        /// successful write deletes it. Only name and location are written, and Include elements
        /// are not written back.
        /// </summary>
        private void Serialize()
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;

            string backupFile = Path.GetTempFileName();
            File.Copy(KBCATALOG_PATH, backupFile, /* overwrite */ true);
            try
            {

                using (XmlWriter wr = XmlWriter.Create(KBCATALOG_PATH, settings))
                {
                    wr.WriteStartElement(ROOT_NODE);
                    foreach (KBCatalogEntry entry in m_Items.Values)
                    {
                        wr.WriteStartElement(KB_NODE);
                        wr.WriteElementString(NAME_ATTRIBUTE, entry.Name);
                        // DirectoryInfo.FullName makes a relative location absolute against the
                        // process working directory before it is stored.
                        wr.WriteElementString(LOCATION_ATTRIBUTE, new DirectoryInfo(entry.Location).FullName);

                        wr.WriteEndElement();
                    }
                    wr.WriteEndElement();
                }
            }
            catch (Exception error)
            {
                File.Copy(backupFile, KBCATALOG_PATH, /* overwrite */ true);
                File.Delete(backupFile);
                throw new System.Exception("Could not Seriailze catalog file", error);
            }
            File.Delete(backupFile);
        }

        #region ICatalogManager Members

        /// <summary>
        /// Throws the NoHostedKB error instead of returning null when the location is unknown.
        /// </summary>
        public KBCatalogEntry GetByLocation(string location)
        {
            lock (_root)
            {
                KBCatalogEntry entry;
                if (this.Items.TryGetValue(location, out entry))
                {
                    return entry;
                }
                throw MessageManager.DorveLiaException(ErrorCode.NoHostedKB, location);
            }
        }

        /// <summary>
        /// Scans the entries in dictionary order and returns the first name that matches without
        /// case. Names are not trimmed here, unlike in RemoveName.
        /// </summary>
        public KBCatalogEntry GetByName(string name)
        {
            lock (_root)
            {
                foreach (KBCatalogEntry current in this.Items.Values)
                {
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(current.Name, name))
                    {
                        return current;
                    }
                }
                throw MessageManager.DorveLiaException(ErrorCode.NoHostedKB, name);
            }
        }

        /// <summary>
        /// The lock covers only obtaining the live Values collection. Enumeration happens after the
        /// lock is released.
        /// </summary>
        public IEnumerable<KBCatalogEntry> Entries
        {
            get 
            {
                lock (_root)
                {
                    return this.Items.Values;
                }
            }
        
        }

        /// <summary>
        /// Rewrites the file only when a key was actually removed.
        /// </summary>
        public void RemoveLocation(string location)
        {
            lock (_root)
            {
                if (this.Items.Remove(location) )
                {
                    this.Serialize();
                }
            }
                
           
        }

        /// <summary>
        /// Both names are trimmed before the case-insensitive compare. Only the first match is
        /// removed, and the file is rewritten even when nothing matched.
        /// </summary>
        public void RemoveName(string name)
        {

            lock (_root)
            {
                string location = string.Empty;
                foreach (KBCatalogEntry entry in this.Items.Values)
                {
                    if ( StringComparer.InvariantCultureIgnoreCase.Equals(entry.Name.Trim(), name.Trim()) )
                    {
                        location = entry.Location;
                        break;
                    }
                }
                if (String.IsNullOrEmpty(location) == false)
                {
                    this.Items.Remove(location);
                }
                this.Serialize();
            }
        }

        /// <summary>
        /// Uses the same trimmed, case-insensitive name match as RemoveName. The new value is set
        /// on the in-memory entry only, because Serialize does not store it.
        /// </summary>
        public void SetAdditionalInfo(string kbname, byte[] addInfo)
        {
            lock (_root)
            {
                string location = string.Empty;
                foreach (KBCatalogEntry entry in this.Items.Values)
                {
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(entry.Name.Trim(), kbname.Trim()))
                    {
                        location = entry.Location;
                        break;
                    }
                }

                if (String.IsNullOrEmpty(location) == false)
                    this.Items[location].AdditionalInfo = addInfo;

                this.Serialize();
            }

        }

        //Se usa en el uninstall para no borrar la URI y mantener el soporte de los paquetes
        public void SetKBInactive(string name)
        {
            // Matches by name, not location. It clears FolderExist on the in-memory entry, and
            // that field is not written to the file.
            lock (_root)
            {
                string location = string.Empty;
                foreach (KBCatalogEntry entry in this.Items.Values)
                {
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(entry.Name.Trim(), name.Trim()))
                    {
                        location = entry.Location;
                        break;
                    }
                }
                if (String.IsNullOrEmpty(location) == false)
                    this.Items[location].FolderExist = false;

                this.Serialize();
            }
        }

        public bool ContainsLocation(string location)
        {
                lock (_root)
                {
                    return this.Items.ContainsKey(location);
                }
        }

        public bool ContainsName(string name)
        {
                lock (_root)
                {
                    // Compares names without trimming, so " Kb" does not match "Kb" here, while
                    // RemoveName would treat them as equal.
                    return this.Items.Values.Any(i => StringComparer.InvariantCultureIgnoreCase.Equals(i.Name, name));
                }
            
        }

        /// <summary>
        /// Adds a new entry or replaces the one with the same location, compared without case, and
        /// then persists the change.
        /// </summary>
        public void Add(KBCatalogEntry entry)
        {
            lock (_root)
            {
                this.Items[entry.Location] = entry;
                this.Serialize();
            }
        }

        /// <summary>
        /// FileInfo.OpenWrite opens the file without truncating it, so the check leaves the content
        /// intact. A permission failure returns false, and any other error is traced and rethrown.
        /// </summary>
        public bool CanWriteOnCatalog()
        {
            lock (_root)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(KBCATALOG_PATH);
                    using (FileStream stream = fileInfo.OpenWrite())
                    {
                        stream.Close();
                    }
                    return true;
                }
                catch (UnauthorizedAccessException ex)
                {
                    TraceManager.Error("Unauthorized Access On Catalog File", ex);
                    return false;
                }
                catch (Exception ex)
                {
                    TraceManager.Error("Cannot Check Access Permission Over Catalog File", ex);
                    throw;
                }
            }

        }

        #endregion
    }
}

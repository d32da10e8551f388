/*
 * Keeps the process-wide catalog of client KBs as a singleton loaded from ClientKBCollection.xml
 * one folder above the web startup path. Reads and changes lock the static SyncRoot, and every Add
 * and Remove rewrites the whole file with XmlSerializer. Lookups by location or by user and name
 * return a ClientKB.NULL sentinel instead of null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using System.Web.Script.Serialization;
using Jalnora.Elderen.WebIdeProxy.IDE_Configuration;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Architecture.Common;


namespace Jalnora.Elderen.WebIdeProxy.ClientKBs
{
    [Serializable]
    public class KBCollection
    {
        private static readonly string KBCATALOG_DIR = Path.Combine(PathHelper.WebStartupPath, @"..\");
        private static readonly string KBCATALOG_PATH = Path.Combine(KBCATALOG_DIR, KBCATALOG_FILE);
        private const string KBCATALOG_FILE = "ClientKBCollection.xml";
        private static readonly object _root = new object();

        private List<ClientKB> m_kbs = new List<ClientKB>();
        /// <summary>
        /// Static fields initialize in textual order, so KBCATALOG_PATH and _root must stay above
        /// this line because Deserialize and Save use them during type initialization.
        /// </summary>
        private static readonly KBCollection m_kbCollection = KBCollection.Deserialize();
        private static readonly ClientKBDateSorter m_dateComparer = new ClientKBDateSorter();


        public string BaseUrl { get { return "http://" + WebIdeConfiguration.Instance.MobileDeployServerName; } }

        public static object SyncRoot { get { return _root; } }
        public static KBCollection Instance
        {
            get { return m_kbCollection; }
        }

        public List<ClientKB> KBS
        {
            get { return m_kbs; }
            set { m_kbs = value; }
        }


        public string ToJson()
        {
            return GxUtil.ToJson(this);

        }

        /// <summary>
        /// Distinct users in the order they first appear, compared case-sensitively.
        /// </summary>
        public List<string> GetAllUsers()
        {
            List<string> users = new List<string>();
            lock (_root)
            {
                foreach (ClientKB kb in m_kbs)
                {
                    if (!users.Contains(kb.User))
                    {
                        users.Add(kb.User);
                    }
                }

            }
            return users;
        }


        public List<ClientKB> GetByUser(string user)
        {
            List<ClientKB> kbs = new List<ClientKB>();
            lock (_root)
            {
                foreach (ClientKB kb in m_kbs)
                {
                    if (kb.User == user)
                    {
                        kbs.Add(kb);
                    }
                }
            }

            // Sorted outside the lock on the private copy, newest LastOpenDate first.
            kbs.Sort(m_dateComparer);

            return kbs;
        }

        public ClientKB GetByUserName(string user, string name)
        {
            // KB names match ignoring case, user names must match exactly.
            name = name.ToLower();
            lock (_root)
            {
                foreach (ClientKB kb in m_kbs)
                {
                    if (kb.User == user && kb.Name.ToLower() == name)
                    {
                        return kb;
                    }
                }
            }

            return ClientKB.NULL;
        }

        public ClientKB GetByLocation(string loc)
        {
            // Locations compare after ToLower, so C:\KBs\Shop and c:\kbs\shop find the same KB.
            loc = loc.ToLower();
            lock (_root)
            {
                foreach (ClientKB kb in m_kbs)
                {
                    if (kb.Location.ToLower() == loc)
                    {
                        return kb;
                    }
                }
            }

            return ClientKB.NULL;
        }

        public void Add(ClientKB kb)
        {
            lock (_root)
            {
                // Contains relies on Equals, which ClientKB does not override, so only the same
                // instance counts; the entry found by its location is then removed and kb appended
                // at the end of the list.
                if (m_kbs.Contains(kb))
                {
                    // GetByLocation takes _root again; Monitor locks are reentrant, so this does
                    // not block.
                    ClientKB configKb = GetByLocation(kb.Location);
                    m_kbs.Remove(configKb);
                    m_kbs.Add(kb);
                }
                else
                {
                    m_kbs.Add(kb);
                }

                Save();
            }

        }

        public void Remove(ClientKB kb)
        {
            lock (_root)
            {
                if (m_kbs.Contains(kb))
                {
                    m_kbs.Remove(kb);
                }

                // Saves even when kb was not listed.
                Save();
            }
        }

        public void Save()
        {
            try
            {
                lock (_root)
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(KBCollection));
                    // FileMode.Create truncates the existing catalog; XmlSerializer writes only
                    // the KBS list and ClientKB's public read/write properties, skipping get-only
                    // ones such as BaseUrl.
                    using (FileStream fs = File.Open(KBCATALOG_PATH, FileMode.Create, FileAccess.Write))
                    {
                        xmlSerializer.Serialize(fs, this);
                    }
                }
            }
            catch (Exception ex)
            {
                // Write failures are logged and not rethrown, so callers cannot tell the catalog
                // was not saved.
                CommonServices.Output.AddErrorLine(ex);
            }


        }

        private static KBCollection Deserialize()
        {
            try
            {
                if (File.Exists(KBCATALOG_PATH))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(KBCollection));

                    using (StreamReader reader = File.OpenText(KBCATALOG_PATH))
                    {
                        return xmlSerializer.Deserialize(reader) as KBCollection;
                    }
                }


            }
            catch (Exception ex)
            {
                CommonServices.Output.AddErrorLine(ex);
            }
            // Reached when the file is missing or could not be read; an unreadable catalog is then
            // overwritten by this empty one.
            KBCollection kbCollection = new KBCollection();
            kbCollection.Save();
            return kbCollection;
        }

        private class ClientKBDateSorter : IComparer<ClientKB>
        {
            public int Compare(ClientKB x, ClientKB y)
            {
                // Arguments are swapped to give descending order: a KB opened yesterday sorts
                // before one opened last week.
                return y.LastOpenDate.CompareTo(x.LastOpenDate);
            }
        }
    }
}

/*
 * Exposes the KB catalog through static methods that delegate to a single ICatalogManager. The
 * static constructor installs DBCatalogManager. Initialize reinstalls it, and
 * InitializeWithGXqueryCatalog switches to FileCatalogManager and raises IsGXqueryCatalog. Every
 * delegated call runs under m_ObjLock, so calls made through this class run one at a time,
 * including their file or storage work.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using NormeTra.Common.Resources;
using System.Collections;
using GeneXus.Server.Common.Services.Data;
using Jalnora.Common.Helpers.IO;

namespace NormeTra.Common.Catalog
{
    public class KBCatalogService 
    {
        private static ICatalogManager m_Manager;
        /// <summary>
        /// Set only by InitializeWithGXqueryCatalog.
        /// </summary>
        private static bool m_IsGXqueryCatalog = false;
        private static readonly object m_ObjLock = new object();
        public static void Initialize()
        {
                lock (m_ObjLock)
                {
                    m_Manager = new DBCatalogManager(); 
                }
        }

        static KBCatalogService()
        {
            lock (m_ObjLock)
            {
                if (m_Manager == null)
                {
                    m_Manager = new DBCatalogManager();
                }
            }
        }

        public static void InitializeWithGXqueryCatalog()
        {

                lock (m_ObjLock)
                {
                    // FileCatalogManager.Initialize is not called here, so the file loads on first
                    // access and no file watcher is started.
                    m_Manager = new FileCatalogManager(); 
                    m_IsGXqueryCatalog= true;
                }
            
        }

        public static bool IsGXqueryCatalog
        {
            get { return m_IsGXqueryCatalog; }
        }


        /// <summary>
        /// Returns an empty string only if the manager returns null. FileCatalogManager throws
        /// instead.
        /// </summary>
        public static string GetName(string location)
        {
                KBCatalogEntry entry = GetByLocation(location);
                if (entry == null) return string.Empty;
                return entry.Name;
           
        }

        public static KBCatalogEntry GetByLocation(string location)
        {
                lock (m_ObjLock)
                {
                    return m_Manager.GetByLocation(location);
                }

        }

        /// <summary>
        /// Like GetName, this falls back to an empty string only when the manager returns null.
        /// </summary>
        public static string GetLocation(string name)
        {
                KBCatalogEntry entry = GetByName(name);
                if (entry == null) return string.Empty;
                return entry.Location;
            
        }

        public static KBCatalogEntry GetByName(string name)
        {
            lock (m_ObjLock)
            {
                return m_Manager.GetByName(name);
            }                 
        }

        public static IEnumerable<KBCatalogEntry> Entries
        {
            get 
            {
                lock (m_ObjLock)
                {
                    // The lock is released before the caller enumerates the result.
                    return m_Manager.Entries;
                }
            }
        }

        public static void RemoveLocation(string location)
        {
                    lock (m_ObjLock)
                    {
                        m_Manager.RemoveLocation(location);
                    }

        }

        public static void RemoveName(string name)
        {
                    lock (m_ObjLock)
                    {
                        m_Manager.RemoveName(name);
                    }                

        }

        public static void SetKBInactive(string location)
        {
            lock (m_ObjLock)
            {
                m_Manager.SetKBInactive(location);
            }
             
        }

        public static void SetAdditionalInfo(string kbname, byte[] addInfo)
        {
            lock (m_ObjLock)
            {
                m_Manager.SetAdditionalInfo(kbname, addInfo);
            }

        }

        public static bool ContainsLocation(string location)
        {
            
                    lock (m_ObjLock)
                    {
                        return m_Manager.ContainsLocation(location);
                    }                
            
        }

        public static bool ContainsName(string name)
        {
                    lock (m_ObjLock)
                    {
                        return m_Manager.ContainsName(name);
                    }                
            
        }

        public static void Add(KBCatalogEntry entry)
        {
            lock (m_ObjLock)
            {
                m_Manager.Add(entry);
            }
        }

        /// <summary>
        /// Builds the entry with its last constructor argument fixed to true, then stores it
        /// through the locked Add.
        /// </summary>
        public static void Add(Guid kbGuid, string kbName, string kbDirectory, byte[] addInfo)
        {
            Add(new KBCatalogEntry(kbGuid, kbName, kbDirectory, addInfo, true));
        }
        
      
    }
}

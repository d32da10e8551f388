/*
 * Tracks the knowledge-base objects the proxy holds open, keyed by GxEntityKey, and a separate
 * list of entity keys marked as inserted. Opening an object whose inner key is in that list
 * removes the key and sets ONLY_HEADER_PROP on the object. Closing a flagged object deletes it
 * from the model and posts an AfterDeleteKBObjectEventArgs UI event before it leaves the open set.
 * AddInserted must therefore run before Open for the flag to be set. Both collections are guarded
 * by locks, and where both are needed m_openObjects is locked first.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy
{
    public class DocumentManager
    {
        /// <summary>
        /// Open objects by key; an entry exists from Open until Close for that key.
        /// </summary>
        private readonly Dictionary<GxEntityKey, GxKBObject> m_openObjects = new Dictionary<GxEntityKey, GxKBObject>();
        private readonly List<EntityKey> m_inserted = new List<EntityKey>();

        /// <summary>
        /// Builds a GxEntityKey from the raw key and returns the open wrapper if one is registered;
        /// gxkbo stays null on false.
        /// </summary>
        internal bool TryGetObject(KBObject obj, out GxKBObject gxkbo)
        {
            gxkbo = null;
            GxEntityKey key = new GxEntityKey(obj.Key);
            lock (m_openObjects)
            {
                if (m_openObjects.ContainsKey(key))
                {
                    gxkbo = m_openObjects[key];
                    return true;
                }
            }
            return false;
        }

        public bool IsOpen(GxEntityKey key)
        {
            lock (m_openObjects)
            {
                return m_openObjects.ContainsKey(key);
            }
        }

        public void Open(GxKBObject obj)
        {
            lock (m_openObjects)
            {
                // Overwrites any object already open under the same key.
                m_openObjects[obj.Key] = obj;
                lock (m_inserted)
                {
                    // Consumes the inserted mark, so only the first Open after AddInserted sets
                    // the flag.
                    if (m_inserted.Contains(obj.InnerKBObject.Key))
                    {
                        m_inserted.Remove(obj.InnerKBObject.Key);
                        obj.InnerKBObject["ONLY_HEADER_PROP"] = true;
                    }
                }
            }
        }

        internal void AddInserted(EntityKey key)
        {
            lock (m_inserted)
            {
                if (!m_inserted.Contains(key))
                    m_inserted.Add(key);
            }
        }

        public void Close(GxEntityKey key)
        {
            lock (m_openObjects)
            {
                if (m_openObjects.ContainsKey(key))
                {
                    GxKBObject obj = m_openObjects[key];
                    object onlyHeaderObject = obj.InnerKBObject.GetPropertyValue("ONLY_HEADER_PROP");
                    // The value may be missing or not a bool, so it is type-checked before the
                    // cast.
                    if ((onlyHeaderObject is bool) && (bool)onlyHeaderObject)
                    {
                        try
                        {
                            obj.InnerKBObject.Delete();
                            var args = new AfterDeleteArgs { Key = obj.Key.Serialize(), ParentId = obj.InnerKBObject.Parent == null ? "" : obj.Parent.Key.Serialize() };
                            InternalOutputService.Instance.AddUIEvent("AfterDeleteKBObjectEventArgs", GxUtil.ToJson(args));
                        }
                        catch (System.Exception e)
                        {
                            // A failed delete is reported only as an error line; the entry is
                            // still removed below.
                            InternalOutputService.Instance.AddErrorLine(e.Message);
                        }
                    }
                    m_openObjects.Remove(key);
                }
            }
        }

        /// <summary>
        /// Returns a fresh copy, so callers can iterate without holding the lock and changes to the
        /// list don't reach the manager.
        /// </summary>
        public List<GxKBObject> OpenObjects
        {
            get
            {
                List<GxKBObject> l = new List<GxKBObject>();
                lock (m_openObjects)
                {
                    foreach (GxKBObject obj in m_openObjects.Values)
                    {
                        l.Add(obj);
                    }
                }
                return l;
            }
        }

        /// <summary>
        /// Payload serialized to JSON for the AfterDeleteKBObjectEventArgs UI event.
        /// </summary>
        class AfterDeleteArgs
        {
            public string Key { get; set; }
            public string ParentId { get; set; }
        }
    }
}

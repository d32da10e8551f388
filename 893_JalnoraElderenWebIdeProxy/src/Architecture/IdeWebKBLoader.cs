/*
 * Opens KnowledgeBase instances with multi-user mode turned off and caches them in a process-wide
 * dictionary that every loader instance shares, guarded by one static lock.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.WebIdeProxy.Architecture
{
    internal class IdeWebKBLoader : IKBLoader
    {
        /// <summary>
        /// Keyed by GetKey(location); an entry whose KB is no longer open is replaced by a fresh
        /// Open on the next Get.
        /// </summary>
        private static Dictionary<string, KnowledgeBase> m_kbs = new Dictionary<string, KnowledgeBase>();

        private static object sync = new object();

        public void SetLocation(string location)
        {
            if (ClientKBs.KBCollection.Instance.GetByLocation(location) == null)
            {
                throw new Exception("Invalid location:" + location);
            }
        }

        public KnowledgeBase GetInnerKB(KB kb)
        {
            return Get(kb.Location);
        }

        public KnowledgeBase Get(string location)
        {
            // The lock is held across KnowledgeBase.Open, so concurrent Get calls for any location
            // wait for one another and an open KB is not opened a second time.
            lock (sync)
            {
                if (string.IsNullOrEmpty(location))
                {
                    throw new ArgumentNullException("location");
                }
                string key = GetKey(location);
                if (m_kbs.ContainsKey(key) && m_kbs[key].IsOpen)
                {
                    return m_kbs[key];
                }

                KnowledgeBase kb = KnowledgeBase.Open(new KnowledgeBase.OpenOptions(location) { EnableMultiUser = false });
                m_kbs[key] = kb;
                return kb;
            }
        }

        private string GetKey(string location)
        {
            // Lower-cased and trimmed, so " C:\KBs\Shop " and "c:\kbs\shop" share one cache entry.
            return location.ToLower().Trim();
        }
    }
}

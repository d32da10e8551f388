/*
 * Internal singleton that sends knowledge-base operations to two back ends. Loading, location and
 * inner-KB lookups go to a replaceable IKBLoader held in an instance field. Commit, publisher,
 * start-date, user-count and removal queries are forwarded to the KBManager singleton reached
 * through the global:: alias.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Architecture;

namespace Jalnora.Elderen.WebIdeProxy
{
    internal class KBManager
    {
        /// <summary>
        /// Returns the one instance created by the static field initializer; the private
        /// constructor prevents any other instance from being made.
        /// </summary>
        internal static KBManager Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Delegates to whichever loader is assigned at call time, so replacing KBLoader changes
        /// the results of later calls.
        /// </summary>
        internal Jalnora.Architecture.Common.Objects.KnowledgeBase Get(string location)
        {
            return KBLoader.Get(location);
        }

        internal void SetLocation(string location)
        {
            KBLoader.SetLocation(location);
        }

        internal Jalnora.Architecture.Common.Objects.KnowledgeBase GetInnerKB(KB kb)
        {
            return KBLoader.GetInnerKB(kb);
        }

        /// <summary>
        /// Write-only from outside so a different loader can be injected. It defaults to
        /// DorveLiaKBLoader.
        /// </summary>
        internal IKBLoader KBLoader
        {
            private get { return m_kbloader; }
            set { m_kbloader = value; }
        }

        /// <summary>
        /// These queries do not go through KBLoader and are keyed by KB name rather than by
        /// location.
        /// </summary>
        internal DateTime GetLatestCommitDate(string kbname)
        {
            return global::NormeTra.Common.KBManager.Instance.GetLatestCommit(kbname);
        }

        internal string GetPublishedBy(string kbname)
        {
            return global::NormeTra.Common.KBManager.Instance.GetPublishedBy(kbname);
        }

        internal DateTime GetStartDate(string kbname)
        {
            return global::NormeTra.Common.KBManager.Instance.GetStartDate(kbname);
        }

        internal int GetUsersCount(string kbname)
        {
            return global::NormeTra.Common.KBManager.Instance.GetUsersCount(kbname);
        }

        internal void RemoveKnowledgeBase(string name)
        {
            global::NormeTra.Common.KBManager.Instance.RemoveKnowledgeBase(name);
        }

        private static KBManager m_instance = new KBManager();
        IKBLoader m_kbloader = new DorveLiaKBLoader(); 
        private KBManager() { }
    }
}

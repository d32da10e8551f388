/*
 * Keeps one full-text indexer per knowledge base, keyed by KB folder case-insensitively, in a
 * static registry guarded by m_root. A single low-priority background thread polls the registered
 * indexers and processes their queues. Stop and the thread also take m_QueueLock, always before
 * m_root, so a KB cannot be removed while a pass is running over it. A context is created on first
 * request unless a "noindex" file exists in the KB folder; in that case every entry point returns
 * a neutral value or does nothing. Names recorded before a save let the save that follows be
 * marked as a rename.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;

using Jalnora.Packages.FullTextSearch;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.WebIdeProxy.Services.Search;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Udm.Framework;
using System.Threading;
using System.IO;
using Jalnora.Elderen.Common;


namespace Jalnora.Packages.ZenveVex.Services
{
    class IndexService
    {
        /// <summary>
        /// Reports queue length and indexer state per KB to the web search service. It registers
        /// itself when m_serverInfo is initialized.
        /// </summary>
        class WebIndexServerInfo : IWebIndexServerInfo
        {
            internal WebIndexServerInfo()
            {
                Jalnora.Elderen.WebIdeProxy.Services.Search.IndexService.SetServerInfo(this);
            }

            int IWebIndexServerInfo.QueueLength(KnowledgeBase kb)
            {
                // Goes through Context, so a status query alone can create a KB's indexer. A
                // disabled KB reports 0 or false.
                IndexContext ctx = Context(kb);
                if (ctx == null)
                    return 0;
                return ctx.Indexer.QueueLength;
            }

            bool IWebIndexServerInfo.Running(KnowledgeBase kb)
            {
                IndexContext ctx = Context(kb);
                if (ctx == null)
                    return false;
                return ctx.Indexer.State == IndexerState.Running;
            }

            bool IWebIndexServerInfo.Paused(KnowledgeBase kb)
            {
                IndexContext ctx = Context(kb);
                if (ctx == null)
                    return false;
                return ctx.Indexer.State == IndexerState.Paused;
            }

            bool IWebIndexServerInfo.Idle(KnowledgeBase kb)
            {
                IndexContext ctx = Context(kb);
                if (ctx == null)
                    return false;
                return ctx.Indexer.State == IndexerState.Idle;
            }
        }

        static Dictionary<string, IndexContext> m_indexers = new Dictionary<string, IndexContext>(StringComparer.InvariantCultureIgnoreCase);
        static object m_root = new Object();
        /// <summary>
        /// Taken by Runner and Stop, always before m_root, which gives both the same lock order.
        /// </summary>
        static object m_QueueLock = new Object();
        static WebIndexServerInfo m_serverInfo = new WebIndexServerInfo();
        static bool m_running = false;
        static Thread m_runner;

        internal static void AddDynamicMemberProvider()
        {
            SearchableProperties.Instance.AddSearchableProperties(new SearchablePropsProvider());
            KBCategory.AddDynamicMemberProvider(new DynamicMemberProvider());
        }

        private class SearchablePropsProvider : ISearchableProperties
        {
            /// <summary>
            /// Both maps are loaded on first use and kept for the provider's lifetime.
            /// </summary>
            private IDictionary<string, List<string>> m_Properties;
            private IDictionary<string, string> m_Mapping;
            #region ISearchablePropertiesLoader
            public IEnumerable<string> PropertyNames
            {
                get
                {
                    if (m_Properties == null)
                    {
                        SearchablePropertiesLoader lorder = new SearchablePropertiesLoader();
                        m_Properties = lorder.GetSearchableProperties();
                    }
                    return m_Properties.Keys;
                }
            }

            public IEnumerable<string> GetValues(string propertyName)
            {
                if (m_Properties == null)
                {
                    SearchablePropertiesLoader lorder = new SearchablePropertiesLoader();
                    m_Properties = lorder.GetSearchableProperties();
                }
                List<string> values;
                if (m_Properties.TryGetValue(propertyName, out values))
                    return values;
                // An unknown property yields an empty sequence, not null.
                return Enumerable.Empty<string>();
            }
            #endregion

            public string GetPropertyNameFromSearchableName(string displayName)
            {
                if (m_Mapping == null)
                {
                    SearchablePropertyMapLoader loader = new SearchablePropertyMapLoader();
                    m_Mapping = loader.GetMapping();
                }
                string ret;
                // An unknown display name maps to null.
                if (!m_Mapping.TryGetValue(displayName, out ret))
                    return null;
                return ret;
            }
        }

        private class IndexContext
        {
            private KnowledgeBase m_kb;
            /// <summary>
            /// Maps an object key to the name it had just before a save. Entries are removed only
            /// when AddContent finds that the name changed.
            /// </summary>
            private Dictionary<EntityKey, string> m_renames = new Dictionary<EntityKey, string>();
            private Indexer m_indexer;

            public Dictionary<EntityKey, string> Renames
            {
                get { return m_renames; }
            }

            public Indexer Indexer
            {
                get { return m_indexer; }
                set { m_indexer = value; }
            }

            internal IndexContext(KnowledgeBase kb)
            {
                m_kb = kb;
            }
        }

        private static IndexContext Context(KnowledgeBase kb)
        {
            lock (m_root)
            {
                // Checked on every call, so creating or deleting the "noindex" file takes effect
                // on the next request.
                if (System.IO.File.Exists(System.IO.Path.Combine(kb.Location, "noindex")))
                {
                    return null;
                }
                // The dictionary ignores case, so lowering the path is not needed for the lookup
                // to match.
                if (!m_indexers.ContainsKey(kb.Location.ToLower()))
                    CreateContext(kb);
                IndexContext ctx = m_indexers[kb.Location.ToLower()];
                return ctx;
            }
        }

        /// <summary>
        /// Inicializa el indexador.
        /// </summary>
        /// <param name="kb"></param>
        internal static void Start(KnowledgeBase kb)
        {
            // Creates the context first, then starts the runner thread only once, with a 2 MB
            // stack and the lowest priority. As a background thread, it does not keep the process
            // alive.
            lock (m_root)
            {
                IndexService.Context(kb);

                if (!m_running)
                {
                    //Inicializar Thread
                    m_running = true;
                    m_runner = new System.Threading.Thread(Runner, 1024 * 1024 * 2);
                    m_runner.Priority = ThreadPriority.Lowest;
                    m_runner.IsBackground = true;
                    m_runner.Start();
                }
            }
        }

        internal static void Stop(KnowledgeBase kb)
        {
            lock (m_QueueLock)
            {
                lock (m_root)
                {
                    IndexContext ctx;
                    // Disconnects the indexer and removes the KB. A later Context call for the
                    // same KB creates a new one.
                    if (m_indexers.TryGetValue(kb.Location, out ctx))
                    {
                        ctx.Indexer.Disconnect();
                        m_indexers.Remove(kb.Location);
                    }
                }
            }
        }

        private static void Runner()
        {
            try
            {
                while (true)
                {
                    // Copies the contexts under m_root and then releases it. Saves and copies can
                    // still take m_root while queues are processed, but Stop waits on m_QueueLock.
                    List<IndexContext> indexers = new List<IndexContext>();
                    lock (m_QueueLock)
                    {
                        lock (m_root)
                        {
                            foreach (IndexContext indexer in m_indexers.Values)
                                indexers.Add(indexer);
                        }
                        foreach (IndexContext indexer in indexers)
                        {
                            try
                            {
                                if (indexer.Indexer.QueueLength > 0)
                                {
                                    // Pauses briefly before each indexer that has queued work.
                                    // Failures are swallowed per indexer, so one KB cannot stop
                                    // the others.
                                    Thread.Sleep(20);
                                    indexer.Indexer.OnIdleQueueIndexer();
                                }
                            }
                            catch { }
                        }
                    }
                    // Pauses 200 ms between passes. An exception that escapes the loop ends the
                    // thread.
                    Thread.Sleep(200);
                }
            }
            catch { }
        }

        internal static void BeforeSave(KBObject obj)
        {
            // m_root is re-entrant, so the nested lock that Context takes on the same thread does
            // not block.
            lock (m_root)
            {
                IndexContext ctx = Context(obj.KB);
                if (ctx == null)
                    return;
                ctx.Renames[obj.Key] = obj.Name;
            }
        }

        internal static void AddContent(KBModel model, DateTime from)
        {
            lock (m_root)
            {
                IndexContext ctx = Context(model.KB);
                if (ctx == null)
                    return;
                ctx.Indexer.AddContent(new KBIndexableContent(model, from));
            }
        }

        internal static void AddContent(Jalnora.Architecture.Common.Objects.KBObject obj)
        {
            lock (m_root)
            {
                IndexContext ctx = Context(obj.KB);
                if (ctx == null)
                    return;
                bool isRename = false;
                // For example, if "Foo" was recorded before the save and the object is now "Bar",
                // the entry is removed and the content is flagged as a rename. If the name did not
                // change, the entry stays.
                if (ctx.Renames.ContainsKey(obj.Key) && ctx.Renames[obj.Key] != obj.Name)
                {
                    ctx.Renames.Remove(obj.Key);
                    isRename = true;
                }
                ctx.Indexer.AddContent(obj, isRename);
            }
        }

        private static void CreateContext(KnowledgeBase kb)
        {
            Indexer ret = new MultipleInstanceIndexer();
            // Indexes the KB's design model, using the KB folder as the index location.
            ret.RegisterIndex(kb.DesignModel, kb.Location, true);
            IndexContext ctx = new IndexContext(kb);
            ctx.Indexer = ret;
            m_indexers[kb.Location.ToLower()] = ctx;
        }
    }
}

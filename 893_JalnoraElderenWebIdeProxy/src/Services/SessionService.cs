/*
 * Tracks one GxContext per session in a process-wide map keyed by lower-cased session id, while
 * session id lookup and registration themselves are delegated to the common SessionManager.
 * GetInstance starts a background thread, once, that removes expired contexts every ten minutes.
 * Registering a context replaces the one stored for its session and queues a logout command for
 * every other session of the same user. Every read or write of the map happens under m_syncRoot.
 */
using System.Collections.Generic;
using Jalnora.Elderen.WebIdeProxy.Output;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using System.Threading;

namespace Jalnora.Elderen.WebIdeProxy.Services
{
    public class SessionService
    {
        private static bool m_GC_RUNNING = false;
        private static SessionService m_instance = new SessionService();

        /// <summary>
        /// Ten minutes in milliseconds: 10 * 60 * 1000 = 600000.
        /// </summary>
        private const int GC_INTERVAL = 10 * 60 * 1000;

        private static Thread m_GC_Thread;

        private static Dictionary<string, GxContext> m_context = new Dictionary<string, GxContext>();
        private static readonly object m_syncRoot = new object();

        public static SessionService GetInstance()
        {
            m_instance.EnsureGC();

            return m_instance;
        }

        private void EnsureGC()
        {
            lock (this)
            {
                // The flag makes later calls return at once, so only one sweeper thread is
                // started.
                if (m_GC_RUNNING)
                    return;

                m_GC_Thread = new Thread(Gc);
                m_GC_Thread.Start();
                m_GC_Thread.IsBackground = true;

                m_GC_RUNNING = true;
            }
        }

        private void Gc()
        {
            while (true)
            {
                // Sleeping first means the first sweep runs ten minutes after start.
                Thread.Sleep(GC_INTERVAL);

                lock (m_syncRoot)
                {
                    // Keys are collected first because removing from a Dictionary while
                    // enumerating it throws InvalidOperationException.
                    List<string> sessionListToRemove = new List<string>();

                    foreach(var kvp in m_context)
                    {
                        if (kvp.Value.Expired)
                            sessionListToRemove.Add(kvp.Key);
                    }

                    foreach(string session in sessionListToRemove)
                    {
                        m_context.Remove(session);
                    }
                }
            }
        }

        internal bool GetSession(out string sessionId)
        {
            return global::NormeTra.Common.SessionManager.GetInstance().GetSession(out sessionId);
        }

        public string BuildProccessSession
        {
            get { return global::NormeTra.Common.SessionManager.GetInstance().BuildProccessSession; }
            internal set { global::NormeTra.Common.SessionManager.GetInstance().BuildProccessSession = value; }
        }

        public void RegisterSession(string session)
        {
            global::NormeTra.Common.SessionManager.GetInstance().RegisterSession(session);
        }

        public void RegisterSession(GxContext context)
        {
            // Lower-casing makes "ABC" and "abc" the same session; GetContext lower-cases the same
            // way.
            string session = context.SessionId.ToLower();

            global::NormeTra.Common.SessionManager.GetInstance().RegisterSession(context.Context);

            lock(m_syncRoot)
            {
                // Data carries over only when both contexts have a knowledge base at the same
                // location, compared case-insensitively; switching knowledge base keeps the new
                // context's own Data.
                if (m_context.ContainsKey(session)
                    && context.KnowledgeBase != null
                    && m_context[session].KnowledgeBase != null
                    && m_context[session].KnowledgeBase.Location.ToLower() == context.KnowledgeBase.Location.ToLower())
                {
                    context.Data = m_context[session].Data;
                }

                m_context[session] = context;
                // Runs under the caller's lock, since it enumerates m_context.
                DisconnectPriorSession(session, context);
            }
        }

        private void DisconnectPriorSession(string session, GxContext context)
        {
            foreach (string s in m_context.Keys)
            {
                // Each user keeps only the most recently registered session, and older ones are
                // told to log out.
                if (s != session && m_context[s].UserId == context.UserId)
                {
                    Disconnect(s);
                }
            }
        }

        private void Disconnect(string session)
        {
            GxCommand logoutCommand = new GxCommand {Id = "63EC14A5-B54A-4E1D-A824-3817271B5B35"};
            OutputMessage logoutMessage = new OutputMessage(OutputMessage.OutputMessageType.Command, GxUtil.ToJson(logoutCommand));

            OutputService.OutputMessageList currentList = InternalOutputService.Instance.GetOutputForSession(session);
            // Pending output for that session is discarded, so the logout command is the only
            // message left.
            currentList.Clear();
            currentList.Insert(0, logoutMessage);
        }

        /// <summary>
        /// Returns the context associated with the current session.
        /// </summary>
        /// <returns>The context</returns>
        public GxContext GetContext()
        {
            string sessionId;

            // Without a current session, a fresh context is returned and not stored.
            if (!GetSession(out sessionId))
                return new GxContext();

            return GetContext(sessionId);
        }

        public GxContext GetContext(string sessionId)
        {
            sessionId = sessionId.ToLower();
            lock (m_syncRoot)
            {
                if (m_context.ContainsKey(sessionId))
                    return m_context[sessionId];
            }

            // An unknown session also gets a fresh, unstored context, so changes made to it are
            // not kept.
            return new GxContext();
        }

        private int CurrentThreadId
        {
            get { return Thread.CurrentThread.GetHashCode(); }
        }
    }
}

using System;
using System.Threading;
using Jalnora.Elderen.WebIdeProxy.Helpers;

namespace Jalnora.Elderen.WebIdeProxy
{
    /// <summary>
    /// The web IDE's state for one session: who is signed in, the knowledge base, model and version
    /// open, and the data kept between requests. SessionService keeps one per session (each
    /// registration stores a new one) and its sweeper drops those that have expired.
    /// </summary>
    public class GxContext
    {
        /// <summary>
        /// ASP.NET's default session timeout; nothing in the tree gives another.
        /// </summary>
        private static readonly TimeSpan EXPIRATION = TimeSpan.FromMinutes(20);

        private readonly DateTime m_registered = DateTime.Now;

        public GxContext()
        {
            Data = new GxContextData();
        }

        public string SessionId { get; set; }

        public string UserId { get; set; }

        public string UserName { get; set; }

        public bool KBSelected { get; set; }

        public KB KnowledgeBase { get; set; }

        public GxKBModel Model { get; set; }

        public GxKbVersion CurrentVersion { get; set; }

        /// <summary>
        /// Carried over to the next context of the session while it stays on the same knowledge base.
        /// </summary>
        public GxContextData Data { get; set; }

        /// <summary>
        /// The server's session context (161's SessionManager keeps one per session) for this
        /// context's session, user and knowledge base.
        /// </summary>
        public global::NormeTra.Common.Context Context
        {
            get
            {
                return new global::NormeTra.Common.Context { SessionId = SessionId, UserId = UserId, UserName = UserName, KBSelected = KBSelected, KbName = KnowledgeBase?.Name };
            }
        }

        public bool IsSecureServer
        {
            get { return GxUtil.IsSecureServer; }
        }

        /// <summary>
        /// Reports the thread reading it, not the thread that created the context.
        /// </summary>
        public int ThreadId
        {
            get { return Thread.CurrentThread.GetHashCode(); }
        }

        /// <summary>
        /// True once the context has gone unregistered for longer than the session timeout.
        /// </summary>
        public bool Expired
        {
            get { return DateTime.Now - m_registered > EXPIRATION; }
        }
    }
}

/*
 * Tracks which session each thread is serving, and the Context registered for each session.
 * RegisterSession keys the lowercased session id by the current thread's hash code, and the
 * Context overload also stores the context under that id. GetContext follows thread, then session,
 * then context. Both maps are static with separate locks, so the singleton carries no state of its
 * own. A missing mapping yields a fresh empty Context rather than null.
 */
using System;
using System.Collections.Generic;

namespace GeneXus.Server.Common {

	public class SessionManager
	{
		/// <summary>
		/// Nothing in this class removes entries; a thread keeps its last session until it
		/// registers another.
		/// </summary>
		private static Dictionary<int,string> m_thread_session = new Dictionary<int, string>();
		private static readonly object m_syncRootSession = new object();
		private static SessionManager m_instance = new SessionManager();
        private static string m_buildProcSession = string.Empty;

		public static SessionManager GetInstance()
		{
			return m_instance;
		}		
		
		/// <summary>
		/// Returns false with an empty id when the current thread has no registered session.
		/// </summary>
		public bool GetSession(out string sessionId)
		{
			sessionId = string.Empty;	
			lock(m_syncRootSession)
			{	
				if(!m_thread_session.ContainsKey(CurrentThreadId))
				{	
					return false;
				}
				sessionId = m_thread_session[CurrentThreadId];
			}
			return true;
		}

        /// <summary>
        /// Static backing field, so every caller sees one shared value.
        /// </summary>
        public string BuildProccessSession
        {
            get
            {
                return m_buildProcSession;
            }
            set
            {
                m_buildProcSession = value;
            }
        }
        public void RegisterSession(string session)
        {
            lock (m_syncRootSession)
            {
                // Lowercased so GetContext, which also lowercases, matches in any case. For
                // example, "AbC" registered is found by "ABC".
                session = session.ToLower();
                m_thread_session[CurrentThreadId] = session;
            }
        }

        public void RegisterSession(Context context)
        {
            string session = context.SessionId.ToLower();
            lock (m_syncRootSession)
            {                
                m_thread_session[CurrentThreadId] = session;
            }
			// The two locks are taken one after the other, never nested.
			lock (m_syncRoot) {
				m_context[session] = context;
			}
        }

		public Context GetContext()
		{
			string sessionId;
			if(!GetSession(out sessionId)) {
				// A new Context per call; changes made to it are not stored anywhere.
				return new Context();
			}

			return GetContext(sessionId);
		}

		public Context GetContext(string sessionId)
		{
			sessionId = sessionId.ToLower();
			lock(m_syncRoot)
			{
				if(m_context.ContainsKey(sessionId))
				{
					return m_context[sessionId];
				}
			}
			return new Context();
		}
			
		private static Dictionary<string,Context> m_context = new Dictionary<string, Context>();
		private static readonly object m_syncRoot = new object();
		/// <summary>
		/// The key is the current thread object's hash code.
		/// </summary>
		private int CurrentThreadId
		{
			get { return System.Threading.Thread.CurrentThread.GetHashCode();	}
		}

	}

	/// <summary>
	/// Plain holder for per-session state. IsSecureServer and ThreadId are computed on each read
	/// and reflect the reading thread, not the one that created the context.
	/// </summary>
	public class Context
	{
		public bool IsSecureServer {
			get { return GXServicesHelper.SecureServer; }
		}

		public int ThreadId
		{
			get	{ return System.Threading.Thread.CurrentThread.GetHashCode(); }
		}

		private bool m_kbSelected;
		
		private bool m_logged = false;
		private string m_kbName;
		private string m_sessionId;
		/// <summary>
		/// UserId and UserName start empty, while KbName and SessionId start null.
		/// </summary>
		private string m_userId = string.Empty;
		private string m_userName = string.Empty;
		public bool KBSelected
		{
			get	{ return m_kbSelected; }
			set	{ m_kbSelected = value;	}
		}

		public bool Authenticated
		{
			get	{ return m_logged; }
			set	{ m_logged = value;	}
		}

		public string UserId
		{
			get {return m_userId; }
			set { m_userId = value; }
		}

		public string UserName
		{
			get { return m_userName;}
			set { m_userName = value;}
		}
		public string KbName
		{
			get { return m_kbName; }
			set { m_kbName = value;	}
		}
		public string SessionId
		{
			get { return m_sessionId; }
			set { m_sessionId = value;	}
		}
	}
}

/*
 * Tracks which session each thread is serving and the Context stored for each session. A thread
 * calls RegisterSession to bind its hash code to a lowercased session id, and a later GetContext
 * on the same thread looks that id up. Separate locks guard the thread map and the context map,
 * and the two are never held together. A lookup that finds nothing returns a new empty Context,
 * which is not stored.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Jalnora.Common.Tracing;


namespace NormeTra.Common
{
	/// <summary>
	/// Thread Invariant service context.
	/// It holds the user authentication data.
	/// </summary>
	public class SessionManager
	{
		/// <summary>
		/// Keyed by the current thread's hash code. Entries are overwritten but never removed, so a
		/// thread keeps its last session until it registers another one.
		/// </summary>
		static Dictionary<int, string> m_thread_session = new Dictionary<int, string>();
		private static readonly object m_syncRootSession = new object();
		/// <summary>
		/// Shared instance returned by GetInstance. All state is static, so every instance sees the
		/// same maps.
		/// </summary>
		private static SessionManager m_instance = new SessionManager();
		/// <summary>
		/// Static, and read and written without any lock.
		/// </summary>
		private static string m_buildProcSession = String.Empty;

		public static SessionManager GetInstance()
		{
			return m_instance;
		}

		public bool GetSession(out string sessionId)
		{
			sessionId = String.Empty;
			lock (m_syncRootSession)
			{
				// A thread that never registered gets false and an empty string.
				if (!(m_thread_session.ContainsKey(CurrentThreadId)))
				{
					return false;
				}
				sessionId = m_thread_session[CurrentThreadId];
			}
			return true;
		}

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
				// Lowercased to match GetContext, which also lowercases, so callers' casing does
				// not matter.
				session = session.ToLower();
				m_thread_session[CurrentThreadId] = session;
			}
		}

		static Dictionary<string, Context> m_context = new Dictionary<string, Context>();
		private static readonly object m_syncRoot = new Object();
		/// <summary>
		/// Binds this thread to the context's session and stores the context under the lowercased
		/// id, replacing any earlier context for that id. SessionId must not be null, because
		/// ToLower on null throws before either map changes.
		/// </summary>
		public void RegisterSession(Context context)
		{
			string session = context.SessionId.ToLower();
            lock (m_syncRootSession)
            {
                m_thread_session[CurrentThreadId] = session;
            }
			lock (m_syncRoot)
            {
                m_context[session] = context;
            }
		}

		public Context GetContext()
		{
			// With no session bound to this thread, the caller gets a new empty Context rather
			// than null.
			if (!GetSession(out string sessionId))
				return new Context();
			return GetContext(sessionId);
		}

		public Context GetContext(string sessionId)
		{
			sessionId = sessionId.ToLower();
			lock (m_syncRoot)
			{
				if (m_context.ContainsKey(sessionId))
				{
					return m_context[sessionId];
				}
			}
			return new Context();
		}

		/// <summary>
		/// Thread.GetHashCode of the current thread; it serves as the key into m_thread_session.
		/// </summary>
		private int CurrentThreadId
		{
			get
			{
				return Thread.CurrentThread.GetHashCode();
			}
		}
	}

	public class Context
	{
		/// <summary>
		/// UserId and UserName start as empty strings, while KbName and SessionId start as null.
		/// </summary>
		string m_userId = string.Empty;
		string m_userName = string.Empty;
		bool m_kbSelected;
		bool m_logged;
		string m_kbName;
		string m_sessionId;

		public bool IsSecureServer
		{
			get
			{
				return GXServicesHelper.SecureServer;
			}
		}

		/// <summary>
		/// Reads the calling thread on each access, not the thread that created or registered this
		/// context.
		/// </summary>
		public int ThreadId
		{
			get
			{
				return Thread.CurrentThread.GetHashCode();
			}
		}

		public bool KBSelected
		{
			get { return m_kbSelected; }
			set { m_kbSelected = value; }
		}

		public bool Authenticated
		{
			get { return m_logged; }
			set { m_logged = value; }
		}

		public string UserId
		{
			get { return m_userId; }
			set { m_userId = value; }
		}

		public string UserName
		{
			get { return m_userName; }
			set { m_userName = value; }
		}

		public string KbName
		{
			get { return m_kbName; }
			set { m_kbName = value; }
		}

		public string SessionId
		{
          get { return m_sessionId; }
          set { m_sessionId = value; }
        }
    }
}

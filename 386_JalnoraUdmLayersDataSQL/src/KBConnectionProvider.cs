/*
 * Hands out SQL Server connections and DBMS handlers separately for each thread. ThreadHelper
 * keeps each thread's open connections and its current handler, keyed by managed thread id.
 * GetVallevanConnection reuses the last open connection in the calling thread's list or opens a
 * new one, and weak references in m_AllConnections and m_AllHandlers let ClearAllConnections and
 * ClearHandlers reach items from every thread. Holder wraps each item with a release action that
 * runs once on Dispose. When a thread's Cleaner is finalized, that thread's handler is disposed
 * and any still-alive connections are queued for the next thread that asks for a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework.SQL;
using DataTracing;
using Vallevan.Data;
using gxioSQL;
using GxConfiguration = gxioSQL.Configuration;

namespace Jalnora.Udm.Layers.Data.SQL
{
	public class KBConnectionProvider : IVallevanConnectionProvider, IVallevanHandlerProvider
	{
		private const string CONNECTION_SLOT_NAME = "gxioSQL.VallevanConnection";
		private const string CONNECTION_INVARIANT = "System.Data.SqlClient";
		private const string HANDLER_SLOT_NAME = "gxioSQL.VallevanHandler";

		/// <summary>
		/// Weak references, so this registry does not keep holders alive. ClearAllConnections uses
		/// it to reach every thread's connections, and entries that are collected or disposed are
		/// pruned each time a connection is added.
		/// </summary>
		private readonly List<WeakReference<Holder<IDbConnection>>> m_AllConnections = new List<WeakReference<Holder<IDbConnection>>>();
		/// <summary>
		/// Weak registry of every handler holder set on any thread, which ClearHandlers uses to
		/// dispose them all.
		/// </summary>
		private readonly List<WeakReference<Holder<IDbmsHandler>>> m_AllHandlers = new List<WeakReference<Holder<IDbmsHandler>>>();
		private readonly ThreadHelper m_Helper = new ThreadHelper();
		/// <summary>
		/// Filled lazily by Version and kept for the life of the provider.
		/// </summary>
		private SQLVersion? m_Version;

		/// <summary>
		/// Returns the calling thread's list, with disposed holders removed. A thread's first read
		/// may take over a list left behind by a finished thread.
		/// </summary>
		private List<Holder<IDbConnection>> Connections
		{
			get { return m_Helper.GetConnections(); }
		}

		private Holder<IDbmsHandler> DbmsHandler
		{
			get
			{
				return m_Helper.GetDbmsHandler();
			}
			// A null value disposes and removes the current thread's handler. A non-null value
			// becomes that thread's handler and is added to m_AllHandlers unless the same holder
			// instance is already there; Holder does not override Equals, so instances are
			// compared by reference.
			set
			{
				if (value == null)
				{
					m_Helper.RemoveHandler();
				}
				else
				{
					m_Helper.SetDbmsHandler(value);
					lock (m_AllHandlers)
					{
						if (!m_AllHandlers.Any(h => value.Equals(h.GetTarget())))
						{
							m_AllHandlers.Add(new WeakReference<Holder<IDbmsHandler>>(value));
						}
					}
				}
			}
		}

		public string ConnectionSlotName
		{
			get { return CONNECTION_SLOT_NAME; }
		}

		public string ConnectionInvariantString
		{
			get { return CONNECTION_INVARIANT; }
		}

		public SQLVersion Version
		{
			get
			{
				// Double-checked locking, so only the first caller opens a connection to query the
				// server. Later reads return the cached value without locking.
				if (!m_Version.HasValue)
				{
					lock (this)
					{
						if (!m_Version.HasValue)
						{
							using (IDbConnection conn = NewVallevanConnection())
							{
								string s = DataConnection.GetSQLVersion(conn);
								if (!String.IsNullOrEmpty(s))
								{
									// The text before the first dot is parsed as an integer, so
									// "13.0.1601" gives 13 and is matched against the integer
									// values of the SQLVersion members. A non-numeric first part
									// makes Int32.Parse throw, and m_Version stays unset.
									int v = Int32.Parse(s.Split('.')[0]);
									switch (v)
									{
										case (int)SQLVersion.v9:
											m_Version = SQLVersion.v9;
											break;
										case (int)SQLVersion.v10:
											m_Version = SQLVersion.v10;
											break;
										case (int)SQLVersion.v11:
											m_Version = SQLVersion.v11;
											break;
										case (int)SQLVersion.v12:
											m_Version = SQLVersion.v12;
											break;
										case (int)SQLVersion.v13:
											m_Version = SQLVersion.v13;
											break;
										case (int)SQLVersion.v14:
											m_Version = SQLVersion.v14;
											break;
										case (int)SQLVersion.v15:
											m_Version = SQLVersion.v15;
											break;
										default:
											// An unmatched number above v15's value maps to v15,
											// and any other unmatched number maps to v9.
											m_Version = (v < (int)SQLVersion.v15) ? SQLVersion.v9 : SQLVersion.v15;
											break;
									}
								}
								else
								{
									// A null or empty version string falls back to v9.
									m_Version = SQLVersion.v9;
								}
							}
						}
					}
				}
				return m_Version.GetValueOrDefault();
			}
		}

		public IDbConnection GetVallevanConnection()
		{
			return GetVallevanConnection(false);
		}

		/// <summary>
		/// Affects only the calling thread's list. The removed holders are not disposed, so the
		/// connection is unsubscribed but not closed.
		/// </summary>
		public void RemoveConnection(IDbConnection connection)
		{
			Connections.RemoveAll(ch => ch.Item.Equals(connection));
			RemoveEventHandlers(connection);
		}

		public IDbConnection GetVallevanConnection(bool newConnection)
		{
			IDbConnection conn;
			var connList = Connections;
			// Candidates are taken from the end of the list. Entries that are not open are
			// unsubscribed and dropped without being closed, until an open one is found or the
			// list is empty.
			if (!newConnection)
			{
				while (connList.Any())
				{
					conn = connList[connList.Count - 1].Item;
					if (conn.State != ConnectionState.Open)
					{
						TraceManager.DebugF($"KBConnectionProvider.GetVallevanConnection returning a {conn.State} connection:'{conn.ConnectionString}'", null);
						RemoveEventHandlers(conn);
						connList.RemoveAt(connList.Count - 1);
						continue;
					}
					TraceManager.DebugF($"Using CONN_ID:{conn.GetHashCode()}", null);
					return conn;
				}
			}
			// Reached when newConnection is true or no open connection is left. The new connection
			// still goes to the end of the thread's list, so it becomes the one reused next.
			conn = VallevanHandler.Instance.GetNewVallevanHandler().NewConnection(GxConfiguration.ConnectionString, CONNECTION_INVARIANT);
			conn.Open();
			// Serializes updates to the shared registry. The two subscriptions below must stay in
			// step with RemoveEventHandlers.
			lock(m_AllConnections)
			{
				// Conversión a sqlConnection
				if (conn is System.Data.SqlClient.SqlConnection sqlConn)
				{
					sqlConn.InfoMessage += ConnectionInfoMessage;
				}

				// Conversión a DbConnection
				if (conn is System.Data.Common.DbConnection dbConn)
				{
					dbConn.StateChange += ConnectionStateChange;
				}
				// Disposing the holder runs ReleaseConnection, which unsubscribes and then closes
				// the connection.
				Holder<IDbConnection> holder = new Holder<IDbConnection>(conn, ReleaseConnection);
				connList.Add(holder);
				// `?.IsAlive != true` drops entries whose holder was collected as well as those
				// already disposed.
				m_AllConnections.RemoveAll(h => h.GetTarget()?.IsAlive != true);
				m_AllConnections.Add(new WeakReference<Holder<IDbConnection>>(holder));
			}
			TraceManager.DebugF($"Using CONN_ID:{conn.GetHashCode()}", null);
			return conn;
		}

		/// <summary>
		/// Must mirror the subscriptions made in GetVallevanConnection. Removing a handler that was
		/// never added does nothing.
		/// </summary>
		private static void RemoveEventHandlers(IDbConnection conn)
		{
			// Conversión a sqlConnection
			var sqlConn = conn as System.Data.SqlClient.SqlConnection;
			if (sqlConn != null)
			{
				sqlConn.InfoMessage -= ConnectionInfoMessage;
			}

			// Conversión a DbConnection
			var dbConn = conn as System.Data.Common.DbConnection;
			if (dbConn != null)
			{
				dbConn.StateChange -= ConnectionStateChange;
			}
		}

		/// <summary>
		/// Release action for connection holders. Handlers are removed before Close, so closing
		/// through this path is not logged by ConnectionStateChange.
		/// </summary>
		private static void ReleaseConnection(IDbConnection conn)
		{
			RemoveEventHandlers(conn);
			conn.Close();
		}

		/// <summary>
		/// Logs the server message and then each SqlError it carries at error level.
		/// </summary>
		private static void ConnectionInfoMessage(object sender, SqlInfoMessageEventArgs e)
		{
			TraceManager.InfoF($"Info_Message received:'{e.Message}', source:{e.Source}", null);
			foreach (SqlError err in e.Errors)
			{
				TraceManager.Error(string.Format("SqlError:'{0}', number:{1}, server:{2}, state:{3}", err, err.Number, err.Server, err.State), null);
			}
		}

		/// <summary>
		/// Only transitions away from Open are logged, together with a stack trace at debug level
		/// to show who caused the change.
		/// </summary>
		private static void ConnectionStateChange(object sender, StateChangeEventArgs e)
		{
			if (e.CurrentState == ConnectionState.Open)
			{
				return;
			}
			// Conversión a sqlConnection
			SqlConnection sqlConn = sender as SqlConnection;
			if (sqlConn != null)
			{
				TraceManager.Error(string.Format("ConnectionStateChanged sender:{0} originalState:{1}, currentState:{2}", sqlConn.ConnectionString, e.OriginalState, e.CurrentState), null);
			}
			else
			{
				TraceManager.Error(string.Format("ConnectionStateChanged sender:{0} originalState:{1}, currentState:{2}", sender, e.OriginalState, e.CurrentState), null);
			}
			TraceManager.DebugF($"ConnectionStateChanged Stack:{new System.Diagnostics.StackTrace(true)}", null);
		}

		/// <summary>
		/// Not added to any thread list or registry, so the caller owns the connection and must
		/// close it. Version uses this for its one-off query.
		/// </summary>
		public IDbConnection NewVallevanConnection()
		{
			IDbConnection cnn = new SqlServerHandler().NewConnection(GxConfiguration.ConnectionString, CONNECTION_INVARIANT);
			cnn.Open();
			return cnn;
		}

		/// <summary>
		/// Disposes every live connection from all threads and clears its pool. A failure on one
		/// connection is logged and the loop goes on. The per-thread lists still hold the disposed
		/// holders, and GetConnections removes them on the next read.
		/// </summary>
		public void ClearAllConnections()
		{
			lock (m_AllConnections)
			{
				foreach (WeakReference<Holder<IDbConnection>> holderRef in m_AllConnections)
				{
					Holder<IDbConnection> holder = holderRef.GetTarget();
					if (holder == null || !holder.IsAlive)
					{
						continue;
					}
					try
					{
						// Item is read before Dispose, because Dispose sets it to null.
						IDbConnection conn = holder.Item;
						holder.Dispose();
						SqlConnection.ClearPool((SqlConnection)conn);
					}
					catch (Exception e)
					{
						ExceptionManager.LogException(e);
					}
				}
				VallevanHandler.Instance.ClearHandlers();
				m_AllConnections.Clear();
			}
		}

		/// <summary>
		/// Affects only the calling thread: its holders are disposed, its list is emptied, and
		/// VallevanHandler's handler is removed.
		/// </summary>
		public void CloseVallevanConnection()
		{
			List<Holder<IDbConnection>> connList = Connections;
			foreach (Holder<IDbConnection> connection in connList)
			{
				connection.Dispose();
			}
			connList.Clear();
			VallevanHandler.Instance.RemoveHandler();
		}

		public string HandlerSlotName
		{
			get { return HANDLER_SLOT_NAME; }
		}

		public void ClearHandlers()
		{
			lock (m_AllHandlers)
			{
				foreach (WeakReference<Holder<IDbmsHandler>> holderRef in m_AllHandlers)
				{
					Holder<IDbmsHandler> holder = holderRef.GetTarget();
					if (holder == null || !holder.IsAlive)
					{
						continue;
					}
					holder.Dispose();
				}
				m_AllHandlers.Clear();
			}
		}

		/// <summary>
		/// Returns false when the thread has no handler or its handler is already disposed.
		/// </summary>
		public bool RemoveHandler()
		{
			return m_Helper.RemoveHandler();
		}

		public void SetHandler(IDbmsHandler handler)
		{
			DbmsHandler = GetHandlerHolder(handler);
		}

		public IDbmsHandler GetVallevanHandler()
		{
			Holder<IDbmsHandler> dbms = DbmsHandler;
			// If the thread has no live handler, a new one is created and becomes the thread's
			// handler.
			return (dbms == null) ? GetNewVallevanHandler() : dbms.Item;
		}

		public IDbmsHandler GetNewVallevanHandler()
		{
			IDbmsHandler h = new SqlServerHandler();
			Holder<IDbmsHandler> holder = GetHandlerHolder(h);
			DbmsHandler = holder;
			lock (m_AllHandlers)
			{
				m_AllHandlers.Add(new WeakReference<Holder<IDbmsHandler>>(holder));
			}
			return h;
		}

		private static Holder<IDbmsHandler> GetHandlerHolder(IDbmsHandler handler)
		{
			return new Holder<IDbmsHandler>(handler, ReleaseHandler);
		}

		private static void ReleaseHandler(IDbmsHandler handler)
		{
			handler.DisposeReaders();
		}

		/// <summary>
		/// Runs the release action at most once. After Dispose, Item is null and IsAlive is false,
		/// and a null release action is replaced by NoAction.
		/// </summary>
		private class Holder<T> : IDisposable where T : class
		{
			private T m_Item;
			private Action<T> m_ReleaseAction;

			private static void NoAction(T item)
			{
			}

			public Holder(T item, Action<T> releaseAction)
			{
				m_Item = item;
				m_ReleaseAction = releaseAction ?? NoAction;
			}

			public bool IsAlive
			{
				get { return m_Item != null; }
			}

			public T Item
			{
				get { return m_Item; }
			}

			public void Dispose()
			{
				if (!IsAlive)
					return;
				m_ReleaseAction(m_Item);
				m_ReleaseAction = null;
				m_Item = null;
			}
		}

		private class ThreadHelper
		{
			private readonly Dictionary<int, List<Holder<IDbConnection>>> m_ThreadConnections =
				new Dictionary<int, List<Holder<IDbConnection>>>();

			private readonly Dictionary<int, Holder<IDbmsHandler>> m_ThreadHandlers = new Dictionary<int, Holder<IDbmsHandler>>();
			private readonly Queue<List<Holder<IDbConnection>>> m_AvailableConnections = new Queue<List<Holder<IDbConnection>>>();
			/// <summary>
			/// ThreadStatic, so each thread roots one Cleaner per helper. The Cleaner can only be
			/// finalized after the thread's statics are gone, which ties ThreadFinished to thread
			/// exit.
			/// </summary>
			[ThreadStatic] private static Dictionary<ThreadHelper, Cleaner> m_ConnectionDisposer;

			public List<Holder<IDbConnection>> GetConnections()
			{
				List<Holder<IDbConnection>> list;
				lock (m_ThreadConnections)
				{
					if (m_ThreadConnections.TryGetValue(Thread.CurrentThread.ManagedThreadId, out list))
					{
						list.RemoveAll(ch => !ch.IsAlive);
						return list;
					}
					// Reuses a list left by a finished thread if one is queued, in first-in,
					// first-out order.
					list = m_AvailableConnections.Any() ? 
						m_AvailableConnections.Dequeue() : new List<Holder<IDbConnection>>();
					if (list.Any())
					{
						// Builds the hash codes of the live connections, for example "123, 456",
						// purely for the trace line.
						string tmp = "";
						foreach (Holder<IDbConnection> holder in list)
						{
							if (holder.IsAlive)
							{
								if (tmp != "")
								{
									tmp += ", ";
								}
								tmp += holder.Item.GetHashCode().ToString();
							}
						}
						TraceManager.InfoF($"Moving connections ({tmp}) to the current thread", null);
					}
					m_ThreadConnections.Add(Thread.CurrentThread.ManagedThreadId, list);
					if(m_ConnectionDisposer == null)
					{
						m_ConnectionDisposer = new Dictionary<ThreadHelper, Cleaner>();
					}
					m_ConnectionDisposer.Add(this, new Cleaner(this, list));
				}
				return list;
			}

			public Holder<IDbmsHandler> GetDbmsHandler()
			{
				lock (m_ThreadHandlers)
				{
					Holder<IDbmsHandler> handler;
					// A disposed handler is reported as null, the same as a missing one.
					return (m_ThreadHandlers.TryGetValue(Thread.CurrentThread.ManagedThreadId, out handler)
										 && handler.IsAlive) ? handler : null;
				}
			}

			public void SetDbmsHandler(Holder<IDbmsHandler> handler)
			{
				lock (m_ThreadHandlers)
				{
					if (handler == null)
					{
						m_ThreadHandlers.Remove(Thread.CurrentThread.ManagedThreadId);
					}
					else
					{
						m_ThreadHandlers[Thread.CurrentThread.ManagedThreadId] = handler;
					}
				}
			}

			public bool RemoveHandler()
			{
				return RemoveHandler(Thread.CurrentThread.ManagedThreadId);
			}

			private bool RemoveHandler(int threadId)
			{
				lock (m_ThreadHandlers)
				{
					Holder<IDbmsHandler> handler;
					if (!m_ThreadHandlers.TryGetValue(threadId, out handler))
					{
						return false;
					}
					if (!handler.IsAlive)
					{
						return false;
					}
					handler.Dispose();
					m_ThreadHandlers.Remove(threadId);
					return true;
				}
			}

			/// <summary>
			/// Runs on the finalizer thread, so it takes the finished thread's id as a parameter
			/// instead of reading the current thread. The list is queued only if at least one
			/// connection is still alive.
			/// </summary>
			private void ThreadFinished(int threadId, List<Holder<IDbConnection>> connections)
			{
				RemoveHandler(threadId);

				lock (m_ThreadConnections)
				{
					m_ThreadConnections.Remove(threadId);
					if(connections.Any(h => h.IsAlive))
					{
						m_AvailableConnections.Enqueue(connections);
					}
				}
			}


			private class Cleaner
			{
				private readonly ThreadHelper m_Helper;
				private readonly List<Holder<IDbConnection>> m_Connections;
				/// <summary>
				/// Captured in the constructor, because the finalizer runs on a different thread.
				/// </summary>
				private readonly int m_ThreadId;

				public Cleaner(ThreadHelper helper, List<Holder<IDbConnection>> connections)
				{
					m_Helper = helper;
					m_Connections = connections;
					m_ThreadId = Thread.CurrentThread.ManagedThreadId;
				}

				~Cleaner()
				{
					if (m_Helper != null && m_Connections != null)
					{
						m_Helper.ThreadFinished(m_ThreadId, m_Connections);
					}
				}
			}

		}
	}
}

/*
 * Keeps a process-wide registry of connection holders keyed by location and tracks, per thread,
 * which holder is current. This lets the Vallevan connection and handler provider interfaces and
 * the gxioSQL configuration all resolve to that thread's connection. A caller first registers a
 * location with PrepareConnection, which also makes it current. Threads switch with
 * SetCurrentConnection, and FinishConnection disposes and unregisters the holder. Every interface
 * member forwards to the current holder's KBConnectionProvider, so calling one on a thread with no
 * live current connection throws InvalidOperationException. Each holder also carries a key/value
 * bag, read and written through the connection data methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Data.SQL.Resources;
using Vallevan.Configuration;
using Vallevan.Data;
using gxioSQL;
using IDbCommand = System.Data.IDbCommand;
using IDbConnection = System.Data.IDbConnection;

namespace Jalnora.Udm.Layers.Data.SQL
{
    public class GxConnectionProvider : IVallevanConnectionProvider, IVallevanHandlerProvider
    {
        /// <summary>
        /// Per-thread slot held through a weak reference, so the slot never keeps a holder
        /// reachable by itself; m_KBs holds the strong reference until FinishConnection removes it.
        /// </summary>
        [ThreadStatic]
        private static WeakReference<KBConnectionHolder> s_CurrentKBConnection;

        /// <summary>
        /// Registry shared by all threads and keyed by connection id; every access locks on this
        /// dictionary, except the current-holder fast path in GetConnectionHolder.
        /// </summary>
        private static readonly Dictionary <string, KBConnectionHolder> m_KBs = new Dictionary<string, KBConnectionHolder>();

        private static KBConnectionHolder CurrentKBConnection
        {
            get
            {
                // Returns null and clears the slot when the target was collected or the holder was
                // disposed, so a holder finished on another thread is dropped here on the next
                // read.
                if (s_CurrentKBConnection != null)
                {
                    var result = s_CurrentKBConnection.GetTarget<KBConnectionHolder>();
                    if (result != null && result.IsAlive())
                    {
                        return result;
                    }
                    s_CurrentKBConnection = null;
                }
                return null;
            }
            set
            {
                s_CurrentKBConnection = value == null ? null : new WeakReference<KBConnectionHolder>(value);
            }
        }

        /// <summary>
        /// Runs before any static member is first used, so gxioSQL takes its connection string from
        /// the calling thread's current holder from the first PrepareConnection on.
        /// </summary>
        static GxConnectionProvider ()
        {
            gxioSQL.Configuration.ConfigurationProvider = new GxConfigurationProvider();
        }

        internal static void PrepareConnection (IKBConnectionInfo connectionInfo)
        {
            PrepareConnection(connectionInfo.Location, connectionInfo.ConnectionStringFull);
        }

        /// <summary>
        /// Registers each id once; a later call with a known id keeps the existing holder and
        /// ignores the new string, even an empty one. Example: PrepareConnection("A", "") throws
        /// ArgumentNullException only while "A" is not yet registered.
        /// </summary>
        private static void PrepareConnection(string connectionId, string connectionString)
        {
            lock (m_KBs)
            {
                if (!m_KBs.ContainsKey(connectionId))
                {
                    if (string.IsNullOrEmpty(connectionString))
                    {
                        throw new ArgumentNullException("connectionString", Messages.InvalidPrepareConnectionNoString);
                    }

                    m_KBs.Add(connectionId, new KBConnectionHolder(connectionId, connectionString));
                }
            }

            // Runs outside the lock and makes the holder current for the calling thread.
            SetCurrentConnection(connectionId);
        }

        /// <summary>
        /// Throws InvalidOperationException if the location is not registered. Disposal clears the
        /// data bag and all connections of the provider, and threads still pointing at the holder
        /// then see no current connection.
        /// </summary>
        internal static void FinishConnection (IKBConnectionInfo connectionInfo)
        {
            lock (m_KBs)
            {
                var holder = GetConnectionHolder(connectionInfo.Location);
                holder.Dispose();
                m_KBs.Remove(connectionInfo.Location);
            }
        }

        internal static void SetCurrentConnection (IKBConnectionInfo connectionInfo)
        {
            SetCurrentConnection(connectionInfo.Location);
        }

        /// <summary>
        /// Replaces the thread's slot only when the id differs; an unknown or empty id throws from
        /// GetConnectionHolder and leaves the previous current connection in place.
        /// </summary>
        public static void SetCurrentConnection (string connectionId)
        {
            KBConnectionHolder ConnInfo = CurrentKBConnection;
            if (ConnInfo == null || ConnInfo.Id != connectionId)
            {
                CurrentKBConnection = GetConnectionHolder(connectionId);
            }
        }

        /// <summary>
        /// A null value removes the key rather than storing null, so GetCurrentConnectionData(key)
        /// returns null in both cases.
        /// </summary>
        public static void SetCurrentConnectionData(string key, object data)
        {
            if (data != null)
            {
                GetCurrentConnectionData()[key] = data;
            }
            else
            {
                GetCurrentConnectionData().Remove(key);
            }
        }

        public static object GetCurrentConnectionData(string key)
        {
            object result;
            if (!GetCurrentConnectionData().TryGetValue(key, out result))
            {
                return null;
            }
            return result;
        }

        /// <summary>
        /// Returns the thread's current holder without locking when its id matches; otherwise it
        /// searches the registry under the lock and traces every known id before throwing on a
        /// miss.
        /// </summary>
        private static KBConnectionHolder GetConnectionHolder(string connectionId)
        {
            if (string.IsNullOrEmpty(connectionId))
            {
                throw new ArgumentNullException("connectionId");
            }

            KBConnectionHolder ConnInfo = CurrentKBConnection;
            if (ConnInfo != null && ConnInfo.Id == connectionId)
            {
                return ConnInfo;
            }
            lock (m_KBs)
            {
                KBConnectionHolder connectionHolder;
                if (!m_KBs.TryGetValue(connectionId, out connectionHolder))
                {
                    TraceManager.DebugF($"Connection '{connectionId}' not found in available connections: [ {String.Join(", ", m_KBs.Keys.Select(k => "'" + k + "'"))} ]");
                    throw new InvalidOperationException(Messages.FormatInvalidConnectionId(connectionId));
                }
                return connectionHolder;
            }
        }

        /// <summary>
        /// Single lookup used by every forwarding member; a dead or never-set current holder gives
        /// InvalidOperationException.
        /// </summary>
        private static KBConnectionHolder GetCurrentConnection()
        {
            KBConnectionHolder connection = CurrentKBConnection;
            if (connection == null)
            {
                throw new InvalidOperationException(Messages.NoConnectionForCurrentThread);
            }

            return connection;
        }

        private static Dictionary<string, object> GetCurrentConnectionData()
        {
            return GetCurrentConnection().ConnectionData;
        }

        private static KBConnectionProvider GetCurrentConnectionProvider()
        {
            return GetCurrentConnection().ConnectionProvider;
        }

        internal static string GetCurrentConnectionString()
        {
            return GetCurrentConnection().ConnectionString;
        }

        #region IVallevanConnectionProvider impl
        /// <summary>
        /// These explicit members all forward unchanged to the current thread's
        /// KBConnectionProvider, so one GxConnectionProvider instance serves every registered
        /// connection.
        /// </summary>
        IDbConnection IVallevanConnectionProvider.GetVallevanConnection()
        {
            return GetCurrentConnectionProvider().GetVallevanConnection();
        }

        IDbConnection IVallevanConnectionProvider.GetVallevanConnection(bool newConnection)
        {
            return GetCurrentConnectionProvider().GetVallevanConnection(newConnection);
        }

        IDbConnection IVallevanConnectionProvider.NewVallevanConnection()
        {
            return GetCurrentConnectionProvider().NewVallevanConnection();
        }

        void IVallevanConnectionProvider.RemoveConnection(IDbConnection connection)
        {
            GetCurrentConnectionProvider().RemoveConnection(connection);
        }

        void IVallevanConnectionProvider.CloseVallevanConnection()
        {
            GetCurrentConnectionProvider().CloseVallevanConnection();
        }

        void IVallevanConnectionProvider.ClearAllConnections()
        {
            GetCurrentConnectionProvider().ClearAllConnections();
        }

        string IVallevanConnectionProvider.ConnectionSlotName
        {
            get { return GetCurrentConnectionProvider().ConnectionSlotName; }
        }

        string IVallevanConnectionProvider.ConnectionInvariantString
        {
            get { return GetCurrentConnectionProvider().ConnectionInvariantString; }
        }

        /// <summary>
        /// Public on the class, unlike the explicit members, but resolved the same way through the
        /// current holder.
        /// </summary>
        public SQLVersion Version
        {
            get { return GetCurrentConnectionProvider().Version; }
        }

        #endregion

        #region IVallevanHandlerProvider

        IDbmsHandler IVallevanHandlerProvider.GetVallevanHandler()
        {
            return GetCurrentConnectionProvider().GetVallevanHandler();
        }
        
        IDbmsHandler IVallevanHandlerProvider.GetNewVallevanHandler()
        {
            return GetCurrentConnectionProvider().GetNewVallevanHandler();
        }

        void IVallevanHandlerProvider.SetHandler(IDbmsHandler handler)
        {
            GetCurrentConnectionProvider().SetHandler (handler);
        }

        bool IVallevanHandlerProvider.RemoveHandler ()
        {
            return GetCurrentConnectionProvider().RemoveHandler();
        }
        void IVallevanHandlerProvider.ClearHandlers ()
        {
            GetCurrentConnectionProvider().ClearHandlers();
        }
        
        string IVallevanHandlerProvider.HandlerSlotName
        {
            get { return GetCurrentConnectionProvider().HandlerSlotName; }
        }
        
        #endregion

        #region KBConnectionHolder
        /// <summary>
        /// Owns one KBConnectionProvider and the data bag for one connection id; disposal nulls the
        /// provider, which is the only state IsAlive checks.
        /// </summary>
        private class KBConnectionHolder : IDisposable
        {
            public readonly string Id;
            public readonly string ConnectionString;
            private KBConnectionProvider m_ConnectionProvider;
            public readonly Dictionary<string, object> ConnectionData;

            public KBConnectionHolder(string connectionId, string connectionString)
            {
                Id = connectionId;
                ConnectionString = connectionString;
                m_ConnectionProvider = new KBConnectionProvider();
                ConnectionData = new Dictionary<string, object>();
            }

            /// <summary>
            /// Throws ObjectDisposedException only for a holder reference obtained before disposal.
            /// </summary>
            public KBConnectionProvider ConnectionProvider
            {
                get
                {
                    if (m_ConnectionProvider == null)
                    {
                        throw new ObjectDisposedException("KBConnectionHolder", "The connection holder is already disposed");
                    }
                    return m_ConnectionProvider;
                }
            }

            /// <summary>
            /// Repeat calls return at once, because the provider reference is already null.
            /// </summary>
            public void Dispose()
            {
                if (m_ConnectionProvider == null)
                {
                    return;
                }
                ConnectionData.Clear();
                m_ConnectionProvider.ClearAllConnections();
                m_ConnectionProvider = null;
            }

            public bool IsAlive()
            {
                return m_ConnectionProvider != null;
            }
        }
        #endregion

    }

    /// <summary>
    /// Installed by the static constructor; each read returns the calling thread's current
    /// connection string and throws if that thread has none.
    /// </summary>
    class GxConfigurationProvider : IConfigurationProvider
    {
        public string ConnectionString
        {
            get { return GxConnectionProvider.GetCurrentConnectionString(); }
        }
    }
}

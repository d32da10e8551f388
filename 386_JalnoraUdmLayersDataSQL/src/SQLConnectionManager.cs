/*
 * Implements IUdmConnectionManager for SQL Server knowledge bases. One shared manager opens or
 * creates SQLConnection objects, and most other calls are forwarded to static DataConnection
 * methods. Nearly every method casts IKBConnectionInfo to KBConnectionInfo, so any other
 * implementation fails with InvalidCastException. Connect is the main path: it prepares the
 * provider, builds the connection, optionally creates tables and imports a BCP export, then tunes
 * the model cross reference. Import progress flows from BCP.Import through OnCheckoutMessage to
 * the SendMessage event. BeforeCreateKB and BeforeOpenKB are raised only through the internal On
 * methods.
 */
using System;
using System.Collections.Generic;

using static Jalnora.Common.Diagnostics.MessageHelper;
using Jalnora.Common.Events;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Layers.Data.SQL.Bulk;
using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Layers.Common;
using gxioSQL;

namespace Jalnora.Udm.Layers.Data.SQL
{
	/// <summary>
	/// Singleton for SQLConnection manager class.
	/// </summary>
	public class SQLConnectionManager : IUdmConnectionManager
	{
		/// <summary>
		/// Static nested class to do the one line GC friendly singleton.
		/// </summary>
		private static class Nested
		{
			internal static readonly SQLConnectionManager instance;
			/// <summary>
			/// An explicit static constructor means the runtime builds the instance lazily, on the
			/// first read of Nested.instance, which happens inside Instance.
			/// </summary>
			static Nested()
			{
				instance = new SQLConnectionManager();
			}
		}

		/// <summary>
		/// Constructor for SQLConnectionManager.
		/// </summary>
		public SQLConnectionManager()
		{
		}

		/// <summary>
		/// Returns the only one instance of the SQLConnectionManger.
		/// </summary>
		public static IUdmConnectionManager Instance
		{
			// Each access creates a new GxConnectionProvider and installs it as both the
			// VallevanConnection and VallevanHandler instance. The manager itself is created once,
			// and returning it does not depend on this step.
			get
			{
				GxConnectionProvider connectionProvider = new GxConnectionProvider();
				VallevanConnection.Instance = connectionProvider;
				VallevanHandler.Instance = connectionProvider;
				return Nested.instance;
			}
		}

		public void CreateDatabaseTables(IKBConnectionInfo info)
		{
			// Unlike Connect, this path does not call GxConnectionProvider.PrepareConnection
			// before building the connection.
			SQLConnection connection = new SQLConnection((KBConnectionInfo) info);
			connection.CreateDatabaseTables(info);
		}

		public IUdmConnection Connect(IKBConnectionInfo info, bool createDB)
		{
            KBConnectionInfo kbInfo = (KBConnectionInfo)info;
			// The provider is prepared from the info before SQLConnection is constructed, so the
			// connection is created against that prepared state.
			GxConnectionProvider.PrepareConnection(info);
            SQLConnection connection = new SQLConnection(kbInfo);
			try
			{
                // When createDB is true, tables are created and an import may follow. When it is
                // false, the existing database is only notified as opened.
                if (createDB)
				{
                    connection.CreateDatabaseTables(info);

                    if (kbInfo.DorveLiaData.FromBcp)
                    {
                        // A false result from the import becomes an exception with the resource
                        // message. The catch below then closes the connection's resources and
                        // rethrows.
                        if (!BCP.Import(kbInfo, OnCheckoutMessage))
                        {
                            throw new Exception(Resources.Messages.ImportError);
                        }
                        // These three repairs run only after a successful BCP import, in this
                        // order, on the imported data.
                        connection.InsertMissingEntityHistories();
                        connection.FixHistoryTimestamp();
                        connection.FixRevisionIds();
                    }
				}
				else
				{
					connection.NotifyOpen();
				}
				// This step runs on both the create and open paths before the connection is
				// returned.
				connection.TuneUpModelCrossReference();
				return connection;
			}
			catch
			{
				// Any failure, including from the import, closes all connections. The bare throw
				// then rethrows the original exception with its stack trace.
				connection.CloseAllConnections();
				throw;
			}
		}

		public string GetDefaultDbName(string directory)
		{
			return DataConnection.GetDefaultDbName(directory);
		}

        public string DefaultServerInstance()
        {
            return DataConnection.DefaultServerInstance(11, false);
        }
        
        public CheckConnectionResult CheckConnection(IKBConnectionInfo info, bool forAttach = false)
		{
			return DataConnection.CheckConnection((KBConnectionInfo)info, forAttach);
		}

		public void CreateDatabase(IKBConnectionInfo info)
		{
			DataConnection.CreateDatabase((KBConnectionInfo)info);
		}

		public bool SupportsAttach(IKBConnectionInfo info)
		{
			return DataConnection.SupportsAttach((KBConnectionInfo)info);
		}

		public bool Attach(IKBConnectionInfo info)
		{
			return DataConnection.Attach((KBConnectionInfo)info, 30);
		}

		public IEnumerable<ServerItem> RemoteInstances()
		{
			return DataConnection.RemoteInstances();
		}

        public List<string> GetServers()
		{
			return DataConnection.LocalSQLInstances(11, false);
		}

		public IEnumerable<string> GetServerCollations(IKBConnectionInfo info)
		{
			return DataConnection.GetServerCollations((KBConnectionInfo)info);
		}

		public string GetServerDefaultCollation(IKBConnectionInfo info)
		{
			return DataConnection.GetServerCollation((KBConnectionInfo)info);
		}

		public bool ServerSupportsCollation(IKBConnectionInfo info)
		{
			return DataConnection.ServerSupportsCollation((KBConnectionInfo)info);
		}

		public bool ServerSupportsUtf8Collation(IKBConnectionInfo info)
		{
			return DataConnection.ServerSupportsUtf8Collation((KBConnectionInfo)info);
		}

		public bool DatabaseUsesUtf8Collation(IKBConnectionInfo info)
		{
			// Only this exact collation name counts. Any other collation, including other UTF-8
			// ones, returns false, because == compares strings ordinally and is case-sensitive.
			return DataConnection.GetDatabaseCollation((KBConnectionInfo)info) == "Latin1_General_100_CI_AS_SC_UTF8";
		}

		private void OnCheckoutMessage(string message, int severity)
		{
			// Null messages are dropped. Severity is ignored, and every non-null message is
			// forwarded.
			if (message != null)
			{
				this.OnSendMessage(message);
			}
		}

		public event EventHandler<MessageEventArgs> SendMessage;
		
		internal void OnSendMessage(string message)
		{
			// With no subscribers nothing happens. Subscribers receive a null sender.
			if (SendMessage != null)
			{
				SendMessage(null, new MessageEventArgs(message));
			}
		}

		internal void OnBeforeCreateKB(object source, BeforeCreateKBEventArgs args)
		{
			if (BeforeCreateKB != null)
			{
				BeforeCreateKB(source, args);
			}
		}

		internal void OnBeforeOpenKB(object source, BeforeOpenKBEventArgs args)
		{
			if (BeforeOpenKB != null)
			{
				BeforeOpenKB(source, args);
			}
		}

		public event EventHandler<BeforeCreateKBEventArgs> BeforeCreateKB;
		
		public event EventHandler<BeforeOpenKBEventArgs> BeforeOpenKB;

		public string MinimumSupportedVersionName()
		{
			return DataConnection.MinimumSupportedVersionName();
		}
	}
}

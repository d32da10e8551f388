/*
 * Implements IUdmConnection on SQL storage. It prepares and opens the stored schema, checks and
 * writes the storage version row, and runs nested transactions. Before most database work it makes
 * this connection's location current in GxConnectionProvider, so that provider's forwarding
 * members and the gxioSQL configuration resolve to this connection. Nested BeginTransaction calls
 * share the first level's database transaction and add named save points, while Commit and
 * Rollback each pop one level. Mementos recorded through SaveMementoInTransaction are restored
 * when a level rolls back, and SQLCTreeConnection forwards current-connection calls to
 * GxConnectionProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Layers;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.SQL;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL.Resources;

namespace Jalnora.Udm.Layers.Data.SQL
{
	public class SQLConnection : IUdmConnection
	{
		KBConnectionInfo m_ConnectionInfo;
		readonly SQLCommands m_Commands;

		/// <summary>
		/// Storage version this code writes; NotifyOpen upgrades stored versions below it and
		/// refuses higher ones.
		/// </summary>
		public const int MAJOR_VERSION = 5;

		/// <summary>
		/// Stack of open levels taken from m_Transactions.Current: index 0 is the outermost and
		/// holds the only real database transaction.
		/// </summary>
		readonly ThreadStorage<List<Transaction>> m_Transactions = new ThreadStorage<List<Transaction>>();


		public SQLConnection (KBConnectionInfo connInfo)
		{
			m_ConnectionInfo = connInfo;
			m_Commands = new SQLCommands (connInfo);
		}

		public IKBConnectionInfo ConnectionInfo
		{
			get { return m_ConnectionInfo; }
		}

		public IUdmCommandEngine CommandEngine
		{
			get { return m_Commands; }
		}

		/// <summary>
		/// Null if the shared instance is not a SQLConnectionManager.
		/// </summary>
		public SQLConnectionManager Manager
		{
			get { return SQLConnectionManager.Instance as SQLConnectionManager; }
		}

		#region Initialization

		static void AddParameter (IDbCommand command, string parameterName, DbType parameterType, object value)
		{
			IDbDataParameter par = command.CreateParameter ();
			par.ParameterName = parameterName;
			par.DbType = parameterType;
			par.Value = value;
			command.Parameters.Add (par);
		}

		/// <summary>
		/// Sets HistoryTimestamp on every history row to the smaller of now (UTC, whole seconds)
		/// and the earliest version timestamp. The union with the parameter keeps the result
		/// non-null when ModelEntityVersion is empty, because the inner MIN then gives NULL and the
		/// outer MIN skips it.
		/// </summary>
		internal void FixHistoryTimestamp ()
		{
			try
			{
				using (IDbCommand cmd = GetFactory().GetCommandFromSelect(
					"\r\n" +
					"UPDATE [ModelEntityHistory] SET [HistoryTimestamp] = (select MIN([Timestamp]) from (" + "\r\n" +
					"select [Timestamp] = MIN([ModelEntityVersionTimestamp]) from [ModelEntityVersion] (nolock) union select [Timestamp] = @HistoryTimestamp) MinTS)"))
				{
					DateTime timestamp = DateTime.UtcNow;
					// Drops the milliseconds: 10:15:30.734 becomes 10:15:30.000.
					timestamp = timestamp.AddMilliseconds (-timestamp.Millisecond);
					TraceManager.DebugF ($"Updating history timestamp to Min({timestamp}, ModelEntityVersionTimestamp)");
					AddParameter (cmd, "HistoryTimestamp", DbType.DateTime, timestamp);

					cmd.ExecuteNonQuery ();
				}
			}
			catch (Exception e)
			{
				TraceManager.Error ("Error fixing HistoryTimestamp", e);
				throw;
			}
		}

		/// <summary>
		/// Resets the last object id counter of the named entity type row to 0 and leaves other
		/// types untouched.
		/// </summary>
		internal void FixRevisionIds ()
		{
			try
			{
				using (IDbCommand cmd = GetFactory().GetCommandFromSelect (
					"\r\n" +
					"\tUPDATE [EntityType] SET [EntityTypeLastObjectid] = 0 where [EntityTypeName] = 'Udm.Types.KnowledgeBaseRevision'"))
				{
					cmd.ExecuteNonQuery ();
				}
			}
			catch (Exception e)
			{
				TraceManager.Error ("Error fixing revision last object id", e);
				throw;
			}
		}

		/// <summary>
		/// Adds one history row for each version row whose model, entity type and entity id have no
		/// history row yet. Existing histories are left alone, so a second run adds nothing.
		/// </summary>
		internal void InsertMissingEntityHistories ()
		{
			try
			{
				using (IDbCommand cmd = GetFactory().GetCommandFromSelect (
					"\r\n" +
					"INSERT INTO ModelEntityHistory (ModelId, EntityTypeId, EntityId, HistoryEntryId,HistoryOperation, HistoryTimestamp, HistoryEntityVersionId, HistoryOperationSource, HistoryUserId)" + "\r\n" +
					"SELECT ModelId,EntityTypeId, EntityId,HistoryEntryId = 1,HistoryOperationSource = 1, HistoryTimestamp = getutcdate(), EntityVersionId,HistoryOperation = @Operation, UserId = 0 " + "\r\n" +
					"\t\t\t\t\t\tfrom  ModelEntityVersion " + "\r\n" +
					"\t\t\t\t\t\twhere not Exists (select * from ModelEntityHistory where EntityTypeId = ModelEntityVersion.EntityTypeId" + "\r\n" +
					"\t\t\t\t\t\tand EntityId = ModelEntityVersion.EntityId" + "\r\n" +
					"\t\t\t\t\t\tand ModelId = ModelEntityVersion.ModelId" + "\r\n" +
					"\t\t\t\t\t\t)"))
				{
					TraceManager.Debug ("Inserting histories");
					// One Guid per call, shared by every row inserted.
					AddParameter (cmd, "Operation", DbType.Guid, Guid.NewGuid ());

					cmd.ExecuteNonQuery ();
				}
			}
			catch (Exception e)
			{
				TraceManager.Error ("Error inserting entityhistories", e);
				throw;
			}
		}

		/// <summary>
		/// Recreates IModelFrom as a unique index with seven key columns and two included columns,
		/// but only when the index-column rows of indexes named IModelFrom number exactly 3. Any
		/// other count, including that of the recreated index, skips the change, so repeat runs do
		/// nothing.
		/// </summary>
		internal void TuneUpModelCrossReference ()
		{
			try
			{
		    	TraceManager.Debug ("Fine Tuning IModelFrom index in ModelCrossReference");
		    	using (var cmd = GetFactory().GetCommandFromSelect ("\r\n" +
		        	"IF (SELECT COUNT(*) FROM(" + "\r\n" +
		        	"\t(SELECT * FROM sys.indexes WHERE name = 'IModelFrom') idx" + "\r\n" +
		        	"\tINNER JOIN" + "\r\n" +
		        	"\t(SELECT * FROM sys.index_columns) idxcol" + "\r\n" +
		        	"\tON idx.object_id = idxcol.object_id AND idx.index_id = idxcol.index_id)) = 3" + "\r\n" +
		        	"BEGIN" + "\r\n" +
		        	"\tDROP INDEX IModelFrom ON ModelCrossReference;" + "\r\n" +
		        	"\tCREATE UNIQUE NONCLUSTERED INDEX IModelFrom ON ModelCrossReference (ModelId, FromEntityTypeId, FromEntityId, ToEntityTypeId, ToEntityId, LinkType, LinkTypeDetailId)" + "\r\n" +
		        	"\tINCLUDE (LinkTypeInfo, ReferenceType);" + "\r\n" +
		        	"END"))
		        	{
					cmd.ExecuteNonQuery ();
				}
			}
			catch (Exception e)
			{
				TraceManager.Error ("Error fixing Object Saved Timestamp", e);
				throw;
			}
		}

		/// <summary>
		/// Order matters: the connection is registered and made current before the reorganization
		/// runs. Before-create handlers may fill KBInformationProperties, which is then stored with
		/// the version row.
		/// </summary>
		[SuppressMessage ("Microsoft.Design", "CA1031", Justification = "We aren't allowed to throw exception in this method")]
		public void CreateDatabaseTables (IKBConnectionInfo info)
		{
			m_ConnectionInfo = (KBConnectionInfo)info;
			GxConnectionProvider.PrepareConnection (m_ConnectionInfo);
			new gxioSQL.Reorg.Reorganization().Execute();

			BeforeCreateKBEventArgs args = new BeforeCreateKBEventArgs();
			Manager.OnBeforeCreateKB (this, args);
			SaveStorageVersion (args.KBInformationProperties);
			return;
		}

		public void CloseAllConnections ()
		{
			KnowledgeBaseData.ClearAllConnections(m_ConnectionInfo.Location);
		}

		/// <summary>
		/// Clears pooled connections first, then disposes and unregisters the holder;
		/// FinishConnection throws if the location was never prepared.
		/// </summary>
		public void Close ()
		{
			KBConnectionInfo connInfo = m_ConnectionInfo;
			if (connInfo != null)
			{
				CloseAllConnections ();
				GxConnectionProvider.FinishConnection (m_ConnectionInfo);
			}
		}

		/// <summary>
		/// Does nothing when no connection info was set; otherwise hands the info to
		/// DataConnection.
		/// </summary>
		public void Release()
		{
			var connInfo = m_ConnectionInfo;
			if (connInfo == null)
			{
				return;
			}
			DataConnection.ReleaseConnection(connInfo);
		}

		/// <summary>
		/// Makes this connection current, reads the stored version, lets before-open handlers
		/// cancel or replace the properties, upgrades older schemas step by step, refuses newer
		/// ones, then writes MAJOR_VERSION with the final properties. Example: a stored 3 runs
		/// every reorganization returned for 3 to 5, and a stored 6 throws.
		/// </summary>
		[SuppressMessage ("Microsoft.Policy", "CA1506", Justification = "Must be refactored later")]
		internal void NotifyOpen ()
		{
			GxConnectionProvider.SetCurrentConnection(m_ConnectionInfo);

			string kbInfoProp;
			int snapshotStorageVersion = ReadStorageVersion(out kbInfoProp);
			BeforeOpenKBEventArgs args = new BeforeOpenKBEventArgs(m_ConnectionInfo.Location, snapshotStorageVersion, MAJOR_VERSION, kbInfoProp);
			Manager.OnBeforeOpenKB(this, args);
			if (args.Cancel)
			{
				throw new CancelOpenException();
			}
			kbInfoProp = args.KBInformationProperties;
			
			if (snapshotStorageVersion < MAJOR_VERSION)
			{
				Manager.OnSendMessage("Updating Knowledge Base Schema...");
				foreach (var r in Vallevan.KnowledgebaseVersionManager.GetReorganization(false, snapshotStorageVersion, MAJOR_VERSION))
				{
					r.Execute();
				}
				Manager.OnSendMessage("Success");
			}

			if (snapshotStorageVersion > MAJOR_VERSION)
			{
				throw new Exception("This Knowledge Base was saved with a newer version of GeneXus");
			}

			// If the insert or merge throws, a plain UPDATE of every row is tried instead; a
			// failure there propagates.
			try
			{
				SaveStorageVersion (kbInfoProp);
			}
			catch
			{
				UpdateStorageVersion (kbInfoProp);
			}
		}

		/// <summary>
		/// Reads only the first row; the casts expect an int version and a string properties
		/// column.
		/// </summary>
		private int ReadStorageVersion(out string kbInfoProp)
		{
			using (IDbCommand cmd = Factories.GetFactory(m_ConnectionInfo.Location).GetCommandFromSelect("SELECT KnowlegeBaseVersion, Properties FROM KnowledgeBaseInformation"))
			using (IDataReader rdr = cmd.ExecuteReader())
			{
				rdr.Read();
				int snapshotStorageVersion = (int)rdr["KnowlegeBaseVersion"];
				kbInfoProp = (string) rdr["Properties"];
				return snapshotStorageVersion;
			}
		}

		private ICommandFactory GetFactory()
		{
			return Factories.GetFactory(m_ConnectionInfo.Location);
		}

		/// <summary>
		/// Below factory version 10, all rows are deleted and one is inserted. From 10 on, one
		/// MERGE keeps only the row for MAJOR_VERSION, updating its properties or inserting it, and
		/// deletes every other row. Null properties are stored as an empty string.
		/// </summary>
		private void SaveStorageVersion(string kbInfoProp)
		{
			if (((int)GetFactory().Version) < 10)
			{
				using (IDbCommand delCmd = GetFactory().GetCommandFromSelect("DELETE FROM KnowledgeBaseInformation"))
				{
					delCmd.ExecuteNonQuery();
				}
				using (IDbCommand cmd = GetFactory().GetCommandFromSelect("INSERT INTO KnowledgeBaseInformation (KnowlegeBaseVersion, Properties) Values (@KnowlegeBaseVersion, @Properties)"))
				{
					var pName = cmd.CreateParameter();
					pName.ParameterName = "KnowlegeBaseVersion";
					pName.DbType = DbType.Int32;
					pName.Value = MAJOR_VERSION;
					cmd.Parameters.Add(pName);
					pName = cmd.CreateParameter();
					pName.ParameterName = "Properties";
					pName.DbType = DbType.String;
					pName.Value = kbInfoProp ?? string.Empty;
					cmd.Parameters.Add(pName);

					cmd.ExecuteNonQuery();
				}
			}
			else
			{
				using (var cmd = GetFactory().GetCommandFromSelect("with kbpt as (select KnowlegeBaseVersion, Properties from KnowledgeBaseInformation) merge kbpt\r\n"
					+ @"using (select @KnowlegeBaseVersion as KnowlegeBaseVersion, @Properties as Properties) kbps" + "\r\n"
					+ @"on kbpt.KnowlegeBaseVersion = kbps.KnowlegeBaseVersion" + "\r\n"
					+ @"when not matched by target" + "\r\n"
					+ @"then insert values(KnowlegeBaseVersion, Properties)" + "\r\n"
					+ @"when matched" + "\r\n"
					+ @"then update set kbpt.Properties = kbps.Properties" + "\r\n"
					+ @"when not matched by source" + "\r\n"
					+ @"then delete;" + "\r\n"))
				{
					var pName = cmd.CreateParameter();
					pName.ParameterName = "KnowlegeBaseVersion";
					pName.DbType = DbType.Int32;
					pName.Value = MAJOR_VERSION;
					cmd.Parameters.Add(pName);
					pName = cmd.CreateParameter();
					pName.ParameterName = "Properties";
					pName.DbType = DbType.String;
					pName.Value = kbInfoProp ?? string.Empty;
					cmd.Parameters.Add(pName);

					cmd.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Overwrites version and properties in every row; unlike SaveStorageVersion, it passes
		/// null properties as is.
		/// </summary>
		private void UpdateStorageVersion (string kbInfoProp)
		{
			using (IDbCommand cmd = GetFactory().GetCommandFromSelect("UPDATE KnowledgeBaseInformation SET KnowlegeBaseVersion = @KnowlegeBaseVersion, Properties = @Properties"))
			{
				var pName = cmd.CreateParameter();
				pName.ParameterName = "KnowlegeBaseVersion";
				pName.DbType = DbType.Int32;
				pName.Value = MAJOR_VERSION;
				cmd.Parameters.Add(pName);
				pName = cmd.CreateParameter();
				pName.ParameterName = "Properties";
				pName.DbType = DbType.String;
				pName.Value = kbInfoProp;
				cmd.Parameters.Add(pName);

				cmd.ExecuteNonQuery ();
			}
		}
		#endregion

		#region Backend transaction

		/// <summary>
		/// The first level opens a ReadCommitted database transaction, and later levels reuse it
		/// and set a save point. Example: on managed thread 7 with two levels already open, the id
		/// is GX_SavePoint_7_2.
		/// </summary>
		public void BeginTransaction()
		{
			try
			{
                GxConnectionProvider.SetCurrentConnection(m_ConnectionInfo);
				var transactions = m_Transactions.Current;
				string id = "GX_SavePoint_" + Thread.CurrentThread.ManagedThreadId + "_" + transactions.Count;
                
				gxioSQL.VallevanTransaction dt;
				if (transactions.Count == 0)
				{
					dt = new gxioSQL.VallevanTransaction(System.Data.IsolationLevel.ReadCommitted);
				}
				else
				{
					dt = transactions[0].DatabaseTransaction;
					dt.SetSavePoint(id);
				}
				Transaction savePoint = new Transaction(dt, id);
				transactions.Add(savePoint);
			}
			catch (Exception ex)
			{
				DataTracing.TraceManager.Fatal("Error in BeginTransaction", ex);
				throw;
			}
		}

		/// <summary>
		/// Start time in UTC of the outermost level, or null when none is open.
		/// </summary>
		public DateTime? TransactionStarted
		{
			get
			{
				GxConnectionProvider.SetCurrentConnection(m_ConnectionInfo);
				var transactions = m_Transactions.Current;
				return transactions.Count == 0 ? (DateTime?)null : transactions[0].Started;
			}
		}

		/// <summary>
		/// Only the outermost level commits the database transaction; inner levels just pop, so
		/// their work stays pending until then. The level is popped even if the commit throws.
		/// </summary>
		public void Commit()
		{
			GxConnectionProvider.SetCurrentConnection(m_ConnectionInfo);

			var transactions = m_Transactions.Current;
			if (transactions.Count == 0)
			{
				throw new InvalidOperationException(Messages.InvalidCommit);
			}

			try
			{
				if (transactions.Count == 1)
				{
					transactions[0].DatabaseTransaction.Commit();
				}
			}
			finally
			{
				transactions.RemoveAt (transactions.Count - 1);
			}
		}

		/// <summary>
		/// Returns quietly when nothing is open, unlike Commit. The outermost level rolls back the
		/// database transaction, while an inner one returns to its own save point. That level's
		/// mementos are then restored, and the level is popped even on failure.
		/// </summary>
		public void Rollback()
		{
            GxConnectionProvider.SetCurrentConnection(m_ConnectionInfo);

            var transactions = m_Transactions.Current;
			if (transactions.Count == 0)
			{
				return;
			}
			Transaction current = transactions[transactions.Count - 1];
			try
			{
				if (transactions.Count == 1)
				{
					current.DatabaseTransaction.Rollback();
				}
				else
				{
					current.DatabaseTransaction.RestoreSavePoint(current.Id);
				}
				current.AfterRollback ();
			}
			finally
			{
				transactions.RemoveAt (transactions.Count - 1);
			}
		}

		/// <summary>
		/// Records the memento in every open level, so whichever level rolls back restores it. An
		/// outer level keeps its own wrapper, so a later outer rollback restores the memento again.
		/// </summary>
		public void SaveMementoInTransaction(IMemento memento)
		{
			GxConnectionProvider.SetCurrentConnection(m_ConnectionInfo);

			foreach (var sp in m_Transactions.Current)
			{
				sp.BeforeSaveObject (memento);
			}
		}

		#endregion

		#region Transaction

		/// <summary>
		/// One nesting level, holding its save point id, UTC start time, the shared database
		/// transaction and the mementos saved while it was open.
		/// </summary>
		private class Transaction
		{
			private readonly List<MementoWrapper> m_SavedObjects;

			public Transaction(gxioSQL.VallevanTransaction databaseTransaction, string id)
			{
				DatabaseTransaction = databaseTransaction;
				m_SavedObjects = new List<MementoWrapper>();
				Started = DateTime.UtcNow;
				Id = id;
			}

		    public string Id { get; }

		    public DateTime Started { get; }

		    public gxioSQL.VallevanTransaction DatabaseTransaction { get; }

		    public void BeforeSaveObject(IMemento obj)
			{
				m_SavedObjects.Add(new MementoWrapper(obj));
			}

			/// <summary>
			/// The Restored flag makes each wrapper restore at most once.
			/// </summary>
			public void AfterRollback()
			{
				foreach (MementoWrapper wrapper in m_SavedObjects)
				{
					if (!wrapper.Restored)
					{
						wrapper.Memento.Restore();
						wrapper.Restored = true;
					}
				}
			}

			private class MementoWrapper
			{
				public readonly IMemento Memento;
				public MementoWrapper(IMemento memento)
				{
					Memento = memento;
				}

				public bool Restored;
			}
		}
		#endregion
	}

	/// <summary>
	/// Forwards each call to the matching static member of GxConnectionProvider, so the
	/// current-connection rules and exceptions are the same.
	/// </summary>
	public class SQLCTreeConnection : ICTreeConnection
	{
		public void SetCurrentConnection(string connectionId)
		{
			GxConnectionProvider.SetCurrentConnection(connectionId);
		}

		public object GetCurrentConnectionData(string key)
		{
			return GxConnectionProvider.GetCurrentConnectionData(key);
		}

		public void SetCurrentConnectionData(string key, object data)
		{
			GxConnectionProvider.SetCurrentConnectionData(key, data);
		}
	}
}

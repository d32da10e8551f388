/*
 * Runs reads and statements for a ReadWriteConnection, closing the connection's open reader and
 * enlisting the command in its current transaction before executing. Execution goes through the
 * IDbmsHandler, which prepares the command and opens the reader. Database errors go to
 * ProcessReaderError, which sets the duplicate-key, foreign-key and file-not-found flags and
 * decides whether the error is swallowed. ExecuteStmt also releases the statement's active-command
 * count in the handler, matching the count taken when a cached command was handed out.
 */
using System;
using System.Data;

namespace Vallevan.Data
{
	/// <summary>
	/// Esta clase provee al Vallevan.Data con los metodos necesarios para manejar la lectura y 
	/// la escritura a la base de datos
	/// </summary>
	public class ReadWriteCommand : Command
	{
        internal ReadWriteCommand(IDbCommand dbCommand, IDbmsHandler dbmsHandler, ReadWriteConnection rwConnection, bool external)
            : base(dbCommand, dbmsHandler, external)
		{
            m_RwConnection = rwConnection;
		}

        /// <summary>
        /// Leaves m_RwConnection null; FetchData and ExecuteStmt then skip the reader close and the
        /// transaction assignment.
        /// </summary>
        internal ReadWriteCommand(IDbCommand dbCommand, IDbmsHandler dbmsHandler, bool external)
            : base(dbCommand, dbmsHandler, external)
		{
		}

        public bool ForeignKeyError
		{
			get { return m_FrgnKey; }
		}

		public bool DupKey
		{
			get { return m_DupKey; }
		}

		/// <summary>
		/// Adds a fatal trace when the failure comes with a closed connection, then rethrows the
		/// original exception.
		/// </summary>
		private IDataReader InternalExecute(CommandBehavior behavior)
		{
		    try
		    {
		        return dbmsHandler.ExecuteReader(dbCommand, external, behavior);
		    }
		    catch (InvalidOperationException)
		    {
		        if (dbCommand.Connection != null && dbCommand.Connection.State== ConnectionState.Closed)
		        {
		           DataTracing.TraceManager.Fatal(string.Format("Command executed on a closed connection. Connection:{0}'{1}', State:{2}", dbCommand.Connection.GetHashCode(), dbCommand.Connection.Database, dbCommand.Connection.State));
		        }
		        throw;
		    }

		}

		public IDataReader ExecuteReader()
		{
			// Unlike the overload that takes a behavior, this one leaves the command's transaction
			// as it is.
			m_RwConnection.CloseReader();
			dbmsHandler.PrepareExecuteCommand(dbCommand);
			IDataReader dataReader = InternalExecute(CommandBehavior.Default);
			OnReaderOpened(new ReaderOpenedEventArgs(dataReader));
			return dataReader;
		}

		public IDataReader ExecuteReader(CommandBehavior behavior)
		{
			m_RwConnection.CloseReader();
			dbCommand.Transaction = m_RwConnection.CurrentTransaction;
			dbmsHandler.PrepareExecuteCommand(dbCommand);
			IDataReader dataReader = InternalExecute(behavior);
			OnReaderOpened(new ReaderOpenedEventArgs(dataReader));
			return dataReader;
		}

		public IDataReader FetchData()
		{
			IDataReader dataReader;
			try
			{
				if (m_RwConnection != null)
				{
					m_RwConnection.CloseReader();
					dbCommand.Transaction = m_RwConnection.CurrentTransaction;
				}
				dbmsHandler.PrepareExecuteCommand(dbCommand);
				dataReader = InternalExecute(CommandBehavior.Default);
				OnReaderOpened(new ReaderOpenedEventArgs(dataReader));
				// moreRows records whether a first row exists, and the returned reader is already
				// positioned on it.
				moreRows = dataReader.Read();
			}
			catch (Exception e)
			{
				// Flags are cleared before the handler sets them again, so they describe only this
				// error. If the handler absorbs the error, the caller gets a null reader and reads
				// the flags. Example: with errMask including DuplicateKeyError, SQL Server error
				// 2627 sets DupKey and returns null.
				dataReader = null;
				m_DupKey = false;
				lockErr = false;
				m_FrgnKey = false;
				fileNotFound = false;
				if (!dbmsHandler.ProcessReaderError(e, errMask, ref m_DupKey, ref fileNotFound, ref m_FrgnKey))
				{
					throw;
				}
			}
			return dataReader;
		}

		public int ExecuteStmt()
		{
			// Stays -1 when an error is absorbed, because the assignment from ExecuteNonQuery
			// never ran.
			int rows = -1;
			try
			{
				if (m_RwConnection != null)
				{
					m_RwConnection.CloseReader();
					dbCommand.Transaction = m_RwConnection.CurrentTransaction;
				}
			    dbmsHandler.PrepareExecuteCommand(dbCommand);
			    rows = dbCommand.ExecuteNonQuery();
				m_DupKey = false;
				lockErr = false;
				m_FrgnKey = false;
				fileNotFound = false;
			}
			catch (SystemException e)
			{
				// Both catch blocks do the same thing: rethrow unless the handler absorbs the
				// error.
				if (!dbmsHandler.ProcessReaderError(e, errMask, ref m_DupKey, ref fileNotFound, ref m_FrgnKey))
					throw;
			}
			catch (Exception e)
			{
				if (!dbmsHandler.ProcessReaderError(e, errMask, ref m_DupKey, ref fileNotFound, ref m_FrgnKey))
				{
					throw;
				}
			}
			finally
			{
				// Runs on success and failure alike, undoing the count that NewCommandFromCache
				// added for this text.
				dbmsHandler.RemoveFromCache(dbCommand.CommandText);
			}
			return rows;
		}
		#region Fields

		private bool m_DupKey;
		private bool m_FrgnKey;
        private readonly ReadWriteConnection m_RwConnection;

		#endregion
	}
}

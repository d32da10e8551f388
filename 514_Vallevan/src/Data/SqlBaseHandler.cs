/*
 * Base for database handlers: creates connections and commands through a DbProviderFactory, hands
 * out cached commands, tracks open readers and turns provider errors into duplicate-key,
 * foreign-key and file-not-found results. Command reuse has two layers. m_ActiveCommands counts
 * the current users of each statement text across threads, and the first user gets the per-thread
 * command from CommandCacheSpeed. Later users get fresh commands until the count drops. Subclasses
 * supply ProcessError and may rewrite connection strings; setting ProviderFactory builds the
 * cache, which NewCommandFromCache needs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using Vallevan.Data.CommandCache;

namespace Vallevan.Data
{
	/// <summary>
	/// Esta clase implementa el cache de comandos y el metodo ProcessReaderError.
	/// </summary>
	public abstract class SqlBaseHandler : ICommandProvider
	{
	    protected SqlBaseHandler()
	    {
	    }

	    static SqlBaseHandler()
	    {
	        // 187 stays the timeout when the SqlTimeout setting is missing or is not a
	        // non-negative integer, or when reading configuration throws. Example: "30" gives 30,
	        // while "-5" or "abc" gives 187.
	        m_Timeout = 187;
	        try
	        {
	           DataTracing.TraceManager.Debug("Loading timeout");
                string timeoutStr = ConfigurationManager.AppSettings[SQL_TIMEOUT];
                if (!string.IsNullOrEmpty(timeoutStr) && int.TryParse(timeoutStr, out int num) && num >= 0)
                {
                    m_Timeout = num;
                }
            }
            catch
	        {
	        }
        }

        public static int CommandTimeout
		{
			get { return m_Timeout; }
		}

        public DbProviderFactory ProviderFactory
		{
            get { return m_ProviderFactory; }
			
			set
			{
                // A new factory gets a new cache, built with this handler as the provider that
                // creates commands on misses.
                if (value != m_ProviderFactory)
				{
                    m_ProviderFactory = value;
					m_Cache = new CommandCacheSpeed(this);
				}
			}
		}

		public void DataReaderOpened(VallevanDataReader reader)
		{
		    DataTracing.TraceManager.InfoF($"[OPENED READER] RDR_ID:{reader.GetHashCode()} CMD_ID:{reader.CommandId} CON_ID:{reader.ConnectionId} TRN_ID:{reader.TransactionId}");
		    m_OpenReaders.Add(reader);
		}

		public void DataReaderClosed(VallevanDataReader reader)
		{
		    DataTracing.TraceManager.InfoF($"[CLOSED READER] RDR_ID:{reader.GetHashCode()}");
            bool rdr = m_OpenReaders.Remove(reader);
		}

		public void ConsumeOpenReaders()
		{
		   DataTracing.TraceManager.Info("Consuming opened readers");
		   // Loops over a copy, so the loop still works if the set changes while readers are
		   // consumed.
		   foreach (VallevanDataReader readers in m_OpenReaders.ToList())
		   {
		       readers.ConsumeDataReader();
		   }
		}

		public bool HasActiveCommands()
		{
			return m_ActiveCommands.Count>0;
		}

		public bool HasOpenedReaders()
		{
			return m_OpenReaders.Count > 0;
		}

		public string FalseCondition()
		{
			return " 1=0 ";
		}

		public virtual object FormatDateTimeValue( DateTime value )
		{
			return value;
		}

		public virtual string GetDateTimeString( DateTime dateTime)
		{
			return Vallevan.Utils.DateTimeUtil.TToC(dateTime, 0, 0, 0, 0);
		}

		public IDataReader ExecuteReader(IDbCommand command, bool external, CommandBehavior behavior)
		{
			if (external)
			{
				throw new ArgumentOutOfRangeException("external");
			}
			// Sequential access is always added, so the columns of the returned reader must be
			// read in order.
			behavior |= CommandBehavior.SequentialAccess;
			return new VallevanDataReader(command.ExecuteReader(behavior),behavior,command);
		}

		public virtual void RemoveFromCache(string stmt)
		{
			// Decrements the count taken by NewCommandFromCache and removes the entry when it
			// reaches zero; texts that are not counted are ignored.
			lock (m_ActiveCommands)
			{
				int num;
				if (m_ActiveCommands.TryGetValue(stmt, out num))
				{
					if (num==1)
					{
						m_ActiveCommands.Remove(stmt);
					}
					else
					{
						m_ActiveCommands[stmt]=num-1;
					}
				}
			}
		}

		public virtual IDbCommand NewCommandFromCache(string stmt, IDbConnection connection)
		{
			lock (m_ActiveCommands)
			{
				int rc;
				// Example: the first request for a text sets its count to 1 and returns the cached
				// command. A second request before RemoveFromCache raises the count to 2 and gets
				// a new uncached command, so the two users do not share one command object.
				if (m_ActiveCommands.TryGetValue(stmt, out rc))
				{
					m_ActiveCommands[stmt]=rc+1;
					return NewCommand(stmt, connection);
				}
				m_ActiveCommands[stmt] = 1;
			}
			return m_Cache.GetCommand(stmt, connection);
		}

		public virtual IDbCommand NewConcurrentCommand( string stmt, IDbConnection connection )
		{
			return NewCommand(stmt, connection);
		}

		public virtual IDbConnection NewConnection(string cs)
		{
			DbConnection conn = m_ProviderFactory.CreateConnection();
			conn.ConnectionString = ProcessConnectionString(cs);
			TraceNewConnection(conn);
			return conn;
		}

		public virtual IDbConnection NewConnection(string cs, string sInvariant )
		{
			// Assigns the field directly, so unlike the ProviderFactory setter this does not
			// rebuild the command cache.
			m_ProviderFactory = DbProviderFactories.GetFactory(sInvariant);
			DbConnection conn = m_ProviderFactory.CreateConnection();
			conn.ConnectionString = ProcessConnectionString(cs);
			TraceNewConnection(conn);
			return conn;
		}

        private static void TraceNewConnection(IDisposable conn)
        {
            DataTracing.TraceManager.InfoF($"[CONNECT] CON_ID:{conn.GetHashCode()}");
        }

        private static void TraceNewCommand(DbCommand cmd)
        {
            DataTracing.TraceManager.InfoF($"[COMMAND] CMD_ID:{cmd.GetHashCode()} CON_ID:{cmd.Connection.GetHashCode()} CMD:\"{cmd.CommandText}\"");
        }

		public virtual IDbCommand NewCommand(string stmt, IDbConnection connection)
		{
			DbCommand cmd = m_ProviderFactory.CreateCommand();
            // Every new command gets the timeout read from configuration when the type loaded.
            cmd.CommandTimeout = CommandTimeout;
			cmd.CommandText = stmt;
			cmd.Connection = (DbConnection)connection;
            TraceNewCommand(cmd);
            return cmd;
		}

        private readonly Dictionary<string, int> m_ActiveCommands = new Dictionary<string,int>();
        private readonly HashSet<VallevanDataReader> m_OpenReaders = new HashSet<VallevanDataReader>();
        private const string SQL_TIMEOUT = "SqlTimeout";
        private DbProviderFactory m_ProviderFactory;
        protected ICommandCache m_Cache;
        private static readonly int m_Timeout;

        public bool ProcessReaderError( Exception e, ErrorMask errMask, ref bool dupKey, ref bool fileNotFound, ref bool frgnKey )
		{
			ErrorMask errCode = ErrorMask.NoMask;
			bool processed = ProcessError(e, ref dupKey, ref fileNotFound, ref frgnKey, ref errCode);
			// An error whose code is in the caller's mask counts as handled even when ProcessError
			// returned false. Example: a mask holding DuplicateKeyError plus a duplicate-key error
			// gives true.
			if ((errMask & errCode) != 0)
			{
				return true;
			}
			return processed;
		}

		public virtual string ProcessConnectionString( string cs )
		{
			return cs;
		}
		
		public abstract bool ProcessError( Exception e, ref bool dupKey, ref bool fileNotFound, ref bool frgnKey, ref ErrorMask errCode );

	    /// <summary>
	    /// Called by the command cache on a miss; builds a plain command with the configured
	    /// timeout.
	    /// </summary>
	    IDbCommand ICommandProvider.GetCommand(string stmt, IDbConnection connection)
	    {
	       return NewCommand(stmt,connection);
	    }
	}
}

/*
 * Wraps one database connection described by a ConnectionInfo and builds a metadata DataSet of
 * tables, views, columns, keys and indexes from queries supplied by the QueryProvider. Each public
 * operation first picks a route from the connection type and flags: a direct IDbConnection through
 * the provider, a MetadataWriter for JDBC or RUBY types, or a DBMS-specific DatabaseInfoLoader.
 * The anyError flag is shared state between steps, and a failure that leaves it set makes
 * GetDBInformation skip the remaining load steps. On the direct route, callers construct the
 * object, call Connect, then GetDBInformation or the query methods, then Disconnect.
 */
using System;
using Jalnora.ReverseEngineering.Data.Database;
using Jalnora.ReverseEngineering.Data.Runtime;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Data.QueryProviders;
using Jalnora.ReverseEngineering.Data.QueryProviders.Loaders;

namespace Jalnora.ReverseEngineering.Data
{
	/// <summary>
	/// Handles database connection, gets database information via queries.
	/// </summary>
	public class DBConnection
	{
		#region Fields
		/// <summary>
		/// Built by GetDBInformation; each Load method adds a table to it, and
		/// LoadSynonymsInformation appends rows to tables added earlier.
		/// </summary>
		protected DataSet dataSet;
		protected ConnectionInfo connInfo;
		/// <summary>
		/// Chosen by ProviderFactory from connInfo in the constructor; it supplies the connection,
		/// the commands and the text of every metadata query.
		/// </summary>
		protected QueryProvider queryProvider;
		/// <summary>
		/// Assigned only when the constructor's route test passes; otherwise it is left null.
		/// </summary>
		protected System.Data.IDbConnection connection;
		/// <summary>
		/// Set true before each direct-route operation and set back to false only when that
		/// operation completes, so it stays true after a failure; GetDBInformation and
		/// LoadAttributes read it to skip or retry steps.
		/// </summary>
		protected bool anyError;
		/// <summary>
		/// When true, failures are only logged and are not sent to DBEventsHandler; LoadAttributes
		/// raises it for a moment around its first query.
		/// </summary>
		protected bool silent;
		/// <summary>
		/// When false, the route tests in the constructor, Connect, ExecuteNonQuery, ExecuteQuery
		/// and Disconnect all pick the direct IDbConnection path, whatever the connection type.
		/// </summary>
		private bool internalConnection;
		/// <summary>
		/// Read once from the app/DumpDataset setting; when set, GetDBInformation writes the
		/// DataSet to Dataset.xml.
		/// </summary>
		private bool dumpDataset;
		/// <summary>
		/// When true, UseSpecificLoader returns false, so the generic step-by-step queries are used
		/// even for DBMSs that have a dedicated loader.
		/// </summary>
		private bool internalCall;
		/// <summary>
		/// Fixed relative file name, resolved against the process working directory, that the JDBC
		/// route of ExecuteQuery waits for and reads.
		/// </summary>
		private const string jdbcexecutequeryresultfile = "executequeryresultbyjdbc.xml";
		/// <summary>
		/// Handed to MetadataWriter on the JDBC routes; it stays empty unless a javafilepath
		/// constructor is used.
		/// </summary>
		private string m_javafilepath = "";
		#endregion

		#region Constructors
		/// <summary>
		/// Allows the connection to the database using the ConnectionInfo class parameters passed as an argument.
		/// </summary>
		/// <param name="connInf">ConnectionInfo class.</param>
		public DBConnection(ConnectionInfo connInf) : this(connInf, true, 0, false)
		{
		}

		/// <summary>
		/// Allows the connection to the database using the ConnectionInfo class parameters passed as an argument and a connection timeout value.
		/// </summary>
		/// <param name="connInf">ConnectionInfo class.</param>
		/// <param name="timeout">Connection timeout value.</param>
		public DBConnection(ConnectionInfo connInf, int timeout) : this(connInf, true, timeout, false)
		{
		}

		/// <summary>
		/// Allows the connection to the database using the ConnectionInfo class parameters passed as an argument.
		/// </summary>
		/// <param name="connInf">ConnectionInfo class.</param>
		public DBConnection(ConnectionInfo connInf, bool internalConn) : this(connInf, internalConn, 0, false)
		{
		}

		/// <summary>
		/// Same as the two-flag constructor (timeout 0, internalcall false), plus the path passed
		/// to MetadataWriter for JDBC.
		/// </summary>
		public DBConnection(ConnectionInfo connInf, bool internalConn, string javafilepath) : this(connInf, internalConn, 0, false, javafilepath)
		{
		}

		/// <summary>
		/// Builds the query provider and, on the direct route, creates the IDbConnection that
		/// Connect later opens. The route is direct when the type is not JDBC and no specific
		/// loader applies, or whenever internalConn is false; for example, type RUBY with DBMS
		/// "Oracle" still gets a connection object here. Failures are caught, anyError stays true,
		/// and the error is logged and, unless silent, reported.
		/// </summary>
		public DBConnection(ConnectionInfo connInf, bool internalConn, int timeout, bool internalcall)
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Initializing DBConnection object");
			}

			silent = false;
			this.internalConnection = internalConn;
			this.internalCall = internalcall;
			// The comparison is case-sensitive, so only the exact text "True" turns the dump on.
			this.dumpDataset = Config.Config.Get("app","DumpDataset").Equals("True");
			this.connInfo = connInf;
			
			queryProvider = ProviderFactory.GetQueryProvider(connInfo);

			if(Log.IsDebugEnabled)
			{
				Log.Debug("Using query provider: " + queryProvider.ToString());
			}

			if ((!connInfo.ConnectionType.Equals("JDBC") && !UseSpecificLoader()) || (internalConnection == false))
			{
				try
				{
					// Set before the call, so a throw from GetDbConnection leaves anyError true,
					// and GetDBInformation then skips every load step.
					anyError = true;
					connInfo.WriteDebugInformation();
					connection = queryProvider.GetDbConnection(timeout);
					anyError = false;
				}
				catch(Exception e)
				{
					if (Log.IsDebugEnabled)
					{
						// The exception is swapped for its inner one only inside the debug branch,
						// so SendError gets the inner exception only when debug logging is on.
						if (e.InnerException != null)
							e = e.InnerException;
						Log.Error("ERROR", e);
					}
					if (!silent)
						DBEventsHandler.Instance.SendError("Error opening connection", e);
				}
			}
		}

		/// <summary>
		/// The main constructor runs first, so m_javafilepath is still empty while it executes; the
		/// path only matters for later MetadataWriter calls.
		/// </summary>
		public DBConnection(ConnectionInfo connInf, bool internalConn, int timeout, bool internalcall, string javafilepath) : this(connInf, internalConn, timeout, internalcall)
		{
			m_javafilepath = javafilepath;
		}
		#endregion

		#region Properties
		/// <summary>
		/// The flag is read when each error occurs, so changing it affects every later operation.
		/// </summary>
		public bool Silent
		{
			get { return silent; }
			set { silent = value; }
		}
		
		#endregion

		/// <summary>
		/// Gets the DataSet containing database information (tables and attributes).
		/// </summary>
		/// <returns>DataSet with database information.</returns>
		/// <remarks>This method must be called before Disconnect.</remarks>
		public DataSet GetDBInformation()
		{
			// Each call replaces any earlier DataSet. JDBC and RUBY types skip all loading and get
			// a DataSet with no tables, apart from the optional dump.
			dataSet = new DataSet("DBRETMetadata");
			if (!(connInfo.ConnectionType.Equals("JDBC") ||
				(connInfo.ConnectionType.Equals("RUBY"))))
			{
				// For Access, iSeries Native, MySQL and Informix (unless internalCall is set), one
				// DatabaseInfoLoader fills the DataSet; other DBMSs, or any DBMS after a
				// constructor error, go to the guarded steps below.
				if ((UseSpecificLoader()) && (!anyError))
				{
					DatabaseInfoLoader LoaderDB;
					LoaderDB = DatabaseInfoLoader.GetLoader(connInfo, queryProvider);
					LoaderDB.LoadDBInformation(dataSet);
				}
				else
				{
					// Each step is guarded because a failing ExecuteQuery leaves anyError true.
					// The failing step still adds the empty DataTable that ExecuteQuery returns,
					// and the later steps are then skipped.
					if (!anyError)
						LoadTables();
					if (!anyError)
						LoadViews();
					if (!anyError)
						LoadAttributes();
					if (!anyError)
						LoadPrimaryKeys();
					if (!anyError)
						LoadForeignKeys();
					if (!anyError)
						LoadIndexes();
					if (!anyError)
						LoadIndexAttributes();
					// Synonym loading appends rows to the Tables, Attributes, key and index tables
					// added above, so it must run after all of them, and only when the provider
					// enables it.
					if (!anyError && queryProvider.LoadSynonyms)
						LoadSynonymsInformation();

					// Both called methods cast queryProvider to DB2400QueryProvider, so for this
					// DBMS name any other provider type throws InvalidCastException.
					if (connInfo.ConnectionDBMS.Equals("DB2 UDB for iSeries") && !anyError)
					{
						LoadOtherIndexes();
						LoadOtherIndexAttributes();
					}
				}
			}
			
			// The dump runs for every connection type, writing Dataset.xml in the working
			// directory; its failures are swallowed and logged only in debug mode.
			if (dumpDataset)
			{
				try
				{
					System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter("Dataset.xml",System.Text.Encoding.UTF8);
					writer.Formatting = System.Xml.Formatting.Indented;
					dataSet.ToXml(writer);
					writer.Flush();
					writer.Close();
				}
				catch(Exception e)
				{
					if(Log.IsDebugEnabled)
					{
						Log.Error("Error dumping dataset", e);
					}
				}
			}
			return dataSet;
		}

		/// <summary>
		/// Case-sensitive match on four DBMS names, bypassed when internalCall is set; every route
		/// test in this class consults it.
		/// </summary>
		private bool UseSpecificLoader()
		{
			if(internalCall)
			{
				return false;
			}

			return 
				(connInfo.ConnectionDBMS.Equals("Access")) ||
				(connInfo.ConnectionDBMS.Equals("iSeries Native")) ||
				(connInfo.ConnectionDBMS.Equals("MySQL")) ||
				connInfo.ConnectionDBMS.Equals("Informix");
		}

		/// <summary>
		/// Opens the connection to the database.
		/// </summary>
		public bool Connect()
		{
			// Routes are tried in order: the direct route opens the IDbConnection and returns
			// whether that worked; JDBC and RUBY each build a MetadataWriter. When none applies,
			// for example a specific-loader DBMS with internalConnection true, nothing is opened
			// and true is returned.
			if ((!connInfo.ConnectionType.Equals("JDBC") && !connInfo.ConnectionType.Equals("RUBY") && !UseSpecificLoader()) || (!internalConnection))
			{
				try
				{
					anyError = true;
					// If the constructor failed, connection is null and this throws; the throw is
					// caught and reported like any open failure.
					connection.Open();
					if(Log.IsDebugEnabled)
					{
						Log.Debug("Connection Opened");
					}

					anyError = false;
					
					return true;
				}
				catch(Exception e)
				{
					if(Log.IsDebugEnabled)
					{
						Log.Error("ERROR", e);
					}
					if(!silent)
						DBEventsHandler.Instance.SendError("Error opening connection",e);
				}
				return false;
			}

			if ((connInfo.ConnectionType.Equals("JDBC") && !UseSpecificLoader()) || (!internalConnection))
			{
				MetadataWriter JDBCWriter;
				JDBCWriter = new MetadataWriter(connInfo,m_javafilepath);
				// This branch returns true whatever ConnectUsingJDBC reports, while the RUBY
				// branch returns the writer's result.
				JDBCWriter.ConnectUsingJDBC();
				return true;
			}

			if ((connInfo.ConnectionType.Equals("RUBY") && !UseSpecificLoader()) || (!internalConnection))
			{
				MetadataWriter RUBYWriter;
				RUBYWriter = new MetadataWriter(connInfo);
				return RUBYWriter.ConnectUsingRUBY();
			}

			return true;
		}

		/// <summary>
		/// Executes non query command.
		/// </summary>
		public bool ExecuteNonQuery(string queryString)
		{
			try
			{
				// On the direct route the command runs only when the connection is Open; otherwise
				// nothing runs and false is returned, with anyError unchanged.
				if ((!connInfo.ConnectionType.Equals("JDBC")&&!connInfo.ConnectionType.Equals("RUBY")&&!UseSpecificLoader()) || (!internalConnection))
				{
					if (connection.State == System.Data.ConnectionState.Open)
					{
						anyError = true;
						System.Data.IDbCommand command = queryProvider.GetDbCommand(queryString, connection);
						command.ExecuteNonQuery();
						anyError = false;
						return true;
					}
				}
				else
				{
					if ((connInfo.ConnectionType.Equals("JDBC") && !UseSpecificLoader()) || (!internalConnection))
					{
						// The statement reaches MetadataWriter through connInfo.Query, which is
						// reset to an empty string afterwards, so connInfo is shared, changing
						// state during the call.
						connInfo.Query = queryString;
						MetadataWriter JDBCWriter;
						JDBCWriter = new MetadataWriter(connInfo, m_javafilepath);
						bool retval = JDBCWriter.ConnectUsingJDBC();
						connInfo.Query = "";
						return retval;
					}
					if ((connInfo.ConnectionType.Equals("RUBY") && !UseSpecificLoader()) || (!internalConnection))
					{
						connInfo.Query = queryString;
						MetadataWriter JDBCWriter;
						JDBCWriter = new MetadataWriter(connInfo);
						bool retval = JDBCWriter.ConnectUsingRUBY();
						connInfo.Query = "";
						return retval;
					}
				}
			}
			catch(Exception e)
			{
				// Errors from any route end here; only the direct route sets anyError, so only
				// there does the flag stay true.
				if(!silent)
					DBEventsHandler.Instance.SendError("Error executing query",e);
			}
			return false;
		}
		#region ExecuteReader
		/// <summary>
		/// Executes a query against the connection and returns the results in a DataTable.
		/// </summary>
		/// <param name="queryString">Query string to be executed.</param>
		public DataTable ExecuteQuery(string queryString)
		{
			// The result table is named TempTable and has no key columns.
			return this.ExecuteQuery(queryString, "TempTable", new int[0]);
		}

		/// <summary>
		/// Executes a query against the connection and returns the results in a DataTable.
		/// </summary>
		/// <param name="queryString">Query string to be executed.</param>
		/// <param name="tblName">Name that will have the DataTable containing the results.</param>
		/// <param name="tblKey">int[] containing the positions of the columns belonging to the primary key.</param>
		public DataTable ExecuteQuery(string queryString, string tblName, int[] tblKey)
		{
			if ((!connInfo.ConnectionType.Equals("JDBC")&&!connInfo.ConnectionType.Equals("RUBY")&&!UseSpecificLoader()) || (!internalConnection))
			{
				try
				{
					if(connection.State == System.Data.ConnectionState.Open)
					{
						anyError = true;
						System.Data.IDbCommand command = queryProvider.GetDbCommand(queryString, connection);
						// tblKey holds the zero-based positions of the key columns; for example,
						// DBSchemaHelper.TablesKeys.Attributes gives {0,1}, making the first two
						// result columns the key.
						DataTable dataTable = new DataTable(tblName, tblKey);

						if(Log.IsDebugEnabled)
						{
							Log.Debug("ExecuteQuery : " + queryString);
						}
						// If the query or the fill throws, anyError stays true and the method
						// falls through to return an empty DataTable.
						dataTable.FillWith(command.ExecuteReader());

						anyError = false;
						return dataTable;
					}
				}
				catch(Exception e)
				{
					if(Log.IsDebugEnabled)
					{
						Log.Error("ERROR", e);
					}
					if(!silent)
						DBEventsHandler.Instance.SendError("Error executing query",e);
				}
			}
			else
			{
				if ((connInfo.ConnectionType.Equals("JDBC") && !UseSpecificLoader()) || (!internalConnection))
				{
					// The static mutex makes the file-based exchange run one call at a time across
					// all instances in the process, because they all share one result file name.
					executequerymutex.WaitOne();

					// Any leftover result file is removed first, so the wait loop below cannot
					// pick up an earlier result.
					if (System.IO.File.Exists(jdbcexecutequeryresultfile)) 
					{
						System.IO.File.Delete(jdbcexecutequeryresultfile);
					}

					string sOldQuery=connInfo.Query;
					// Double quotes become single quotes before the hand-off, so SELECT "A" is
					// sent as SELECT 'A'; the previous Query value is restored afterwards.
					connInfo.Query=queryString.Replace("\"","'");
					MetadataWriter JDBCWriter;
					JDBCWriter = new MetadataWriter(connInfo, m_javafilepath);
					bool bRetVal = JDBCWriter.ExecuteQueryUsingJDBC();
					connInfo.Query=sOldQuery;

					if(bRetVal)
					{
						// Polls every 250 ms until the result file appears, and stops early as
						// soon as CheckForAnyJDBCError returns false.
						while (!System.IO.File.Exists(jdbcexecutequeryresultfile) && JDBCWriter.CheckForAnyJDBCError()) 
						{
							System.Threading.Thread.Sleep(250);
						}

						if(System.IO.File.Exists(jdbcexecutequeryresultfile))
						{
							DataTable dataTable = DataTable.ReadFromFile(jdbcexecutequeryresultfile,true);
							// The file is deleted before the mutex is released, so the next caller
							// starts without this result.
							System.IO.File.Delete(jdbcexecutequeryresultfile); 
							executequerymutex.ReleaseMutex();
							return dataTable;
						}
						else
						{
							executequerymutex.ReleaseMutex();
						}
					}
					else
					{
						executequerymutex.ReleaseMutex();
					}
				}
			}
			
			// Reached when the direct query fails, when the connection is not open, or when the
			// JDBC route produces no file; the caller gets an empty unnamed table, not null.
			return new DataTable();
		}

		#endregion

		/// <summary>
		/// Closes the connection to the database.
		/// </summary>
		public bool Disconnect()
		{
			// Closes only on the direct route; JDBC, RUBY and specific-loader setups with
			// internalConnection true report true without doing anything.
			if (!connInfo.ConnectionType.Equals("JDBC") && !connInfo.ConnectionType.Equals("RUBY") && !UseSpecificLoader() || (!internalConnection))
			{
				bool retVal;
				retVal = false;
				try
				{
					// With a null connection this throws, and the throw is reported as a close
					// error.
					connection.Close();
					if(Log.IsDebugEnabled)
					{
						Log.Debug("Connection Closed");
					}

					retVal = true;
				}
				catch(Exception e)
				{
					if(Log.IsDebugEnabled)
					{
						Log.Error("ERROR", e);
					}
					if(!silent)
						DBEventsHandler.Instance.SendError("Error closing connection",e);
					retVal = false;
				}
				return retVal;
			}

			return true;
		}

		#region Load Information Methods
		private void LoadTables() 
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Tables...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading Tables...");
			DataTable tables = this.ExecuteQuery(queryProvider.GetTablesQuery(), "Tables", DBSchemaHelper.TablesKeys.Tables);
			dataSet.Tables.Add(tables);
		}

		/// <summary>
		/// Loads Views per default only their names.
		/// </summary>
		private void LoadViews()
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Views...");
			}
			DBEventsHandler.Instance.NotifyAboutObject("Loading Views...");
			DataTable views = this.ExecuteQuery(queryProvider.GetViewsQuery(), "Views", DBSchemaHelper.TablesKeys.Views);
			dataSet.Tables.Add(views);
		}

		/// <summary>
		/// For the moment this method is used only for getting the calculated queries on
		/// Informix dialect databases like Informix itself or DB2UDB for X|iSeries.
		/// </summary>
		private void LoadCalculatedQueries()
		{
			if(queryProvider.HasCalculatedQueries())
			{
				if(Log.IsDebugEnabled)
				{
					Log.Debug("Loading Calculated Queries...");
				}
				DBEventsHandler.Instance.NotifyAboutObject("Loading Calculated Queries...");
				DataTable calculatedQueries = this.ExecuteQuery(queryProvider.GetCalculatedQuery(), "CalculatedQueries",  DBSchemaHelper.TablesKeys.CalculatedQueries);
				dataSet.Tables.Add(calculatedQueries);
			}
		}

		/// <summary>
		/// Tries the provider's first attributes query with errors silenced. On failure it clears
		/// anyError and retries with GetAttributesQuery2, whose errors are reported normally. When
		/// the provider has a view attributes query, its rows are appended to the same table.
		/// </summary>
		private void LoadAttributes()
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Attributes...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading Attributes...");
			bool silentOld = silent;
			// silent is forced on only for the first attempt and restored right after, so a
			// failure there is not sent to DBEventsHandler.
			if(!silent) silent = true;
			DataTable attributes = this.ExecuteQuery(queryProvider.GetAttributesQuery(), "Attributes",  DBSchemaHelper.TablesKeys.Attributes);
			silent = silentOld;
			if(anyError)
			{
				// Cleared so the fallback can run; if the fallback succeeds, GetDBInformation goes
				// on with the later steps.
				anyError = false;
				attributes = this.ExecuteQuery(queryProvider.GetAttributesQuery2(), "Attributes",  DBSchemaHelper.TablesKeys.Attributes);
			}
			
			string viewAttributesQuery = queryProvider.GetViewAttributesQuery();
			// A null or empty query means the provider has no view attributes query.
			if(!string.IsNullOrEmpty(viewAttributesQuery))
			{
				DataTable calculatedQueriesAttributes = this.ExecuteQuery(viewAttributesQuery, "Attributes",  DBSchemaHelper.TablesKeys.Attributes);
				attributes.Rows.AddRange(calculatedQueriesAttributes.Rows);
			}
			dataSet.Tables.Add(attributes);
		}

		private void LoadPrimaryKeys() 
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading PrimaryKeys...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading PrimaryKeys...");
			DataTable primaryKeys = this.ExecuteQuery(queryProvider.GetPrimaryKeysQuery(), "PrimaryKeys", DBSchemaHelper.TablesKeys.PrimaryKeys);
			dataSet.Tables.Add(primaryKeys);
		}

		private void LoadForeignKeys() 
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading ForeignKeys...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading ForeignKeys...");
			DataTable foreignKeys = this.ExecuteQuery(queryProvider.GetForeignKeysQuery(), "ForeignKeys", DBSchemaHelper.TablesKeys.ForeignKeys);
			dataSet.Tables.Add(foreignKeys);
		}

		private void LoadIndexes() 
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Indexes...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading Indexes...");
			DataTable indexes  = this.ExecuteQuery(queryProvider.GetIndexesQuery(), "Indexes", DBSchemaHelper.TablesKeys.Indexes);
			dataSet.Tables.Add(indexes);
		}

		private void LoadIndexAttributes()
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Indexes Attributes...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading Indexes Attributes...");
			DataTable idxAttributes  = this.ExecuteQuery(queryProvider.GetIndexAttributesQuery(), "IndexColumns",  DBSchemaHelper.TablesKeys.IndexColumns);
			dataSet.Tables.Add(idxAttributes);
		}

		private void LoadOtherIndexes() 
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Indexes...");
			}

			// The one-argument ExecuteQuery names its result TempTable, so the table is renamed
			// before it is added.
			DataTable indexes  = this.ExecuteQuery(((DB2400QueryProvider)queryProvider).GetOtherIndexesQuery());
			indexes.TableName="OtherAS400Indexes";
			dataSet.Tables.Add(indexes);
		}

		private void LoadOtherIndexAttributes()
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Indexes Attributes...");
			}

			DataTable idxAttributes  = this.ExecuteQuery(((DB2400QueryProvider)queryProvider).GetOtherIndexAttributesQuery());
			idxAttributes.TableName="OtherAS400IndexColumns";
			dataSet.Tables.Add(idxAttributes);
		}
		/// <summary>
		/// For each Tables row that the provider reports as a synonym, loads the attributes, keys
		/// and indexes of the referenced table and appends those rows to the matching tables
		/// already in the DataSet. All six of those tables must already be present, or the lookups
		/// by name fail.
		/// </summary>
		private void LoadSynonymsInformation()
		{
			if(Log.IsDebugEnabled)
			{
				Log.Debug("Loading Synonyms...");
			}

			DBEventsHandler.Instance.NotifyAboutObject("Loading Synonyms...");

			// makes query for getting synonyms information only for related tables.
			foreach(DataRow row in dataSet.Tables["Tables"].Rows)
			{
				// Every Tables row must have these four columns; values are trimmed before the
				// synonym test.
				string tableSchema = row["TBLSCHEMA"].ToString().Trim();
				string refTableSchema = row["REFTBLSCHEMA"].ToString().Trim();
				string tableName = row["TBLNAME"].ToString().Trim();
				string refTableName = row["REFTBLNAME"].ToString().Trim();

				if(queryProvider.IsSynonym(tableSchema, refTableSchema, tableName, refTableName))
				{
					// Each per-table query comes back as a TempTable result; only its rows are
					// kept.
					DataTable attributes = this.ExecuteQuery(queryProvider.GetAttributesQuery(refTableSchema, refTableName));
					string calculatedQueriesAttributesQuery = queryProvider.GetViewAttributesQuery(refTableSchema, refTableName);
					if(!string.IsNullOrEmpty(calculatedQueriesAttributesQuery))
					{
						DataTable calculatedQueriesAttributes = this.ExecuteQuery(calculatedQueriesAttributesQuery);
						attributes.Rows.AddRange(calculatedQueriesAttributes.Rows);
					}

					dataSet.Tables["Attributes"].Rows.AddRange(attributes.Rows);

					DataTable primaryKeys = this.ExecuteQuery(queryProvider.GetPrimaryKeysQuery(refTableSchema, refTableName));
					dataSet.Tables["PrimaryKeys"].Rows.AddRange(primaryKeys.Rows);

					DataTable foreignKeys = this.ExecuteQuery(queryProvider.GetForeignKeysQuery(refTableSchema, refTableName));
					dataSet.Tables["ForeignKeys"].Rows.AddRange(foreignKeys.Rows);

					DataTable indexes = this.ExecuteQuery(queryProvider.GetIndexesQuery(refTableSchema, refTableName));
					dataSet.Tables["Indexes"].Rows.AddRange(indexes.Rows);

					DataTable idxAttributes = this.ExecuteQuery(queryProvider.GetIndexAttributesQuery(refTableSchema, refTableName));
					dataSet.Tables["IndexColumns"].Rows.AddRange(idxAttributes.Rows);
				}
			}
		}
		#endregion

		/// <summary>
		/// Unnamed, so it orders JDBC ExecuteQuery calls only within this process; being static, it
		/// is shared by all instances.
		/// </summary>
		private static System.Threading.Mutex executequerymutex = new System.Threading.Mutex();
	}
}

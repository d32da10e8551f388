// Stand-in for GeneXus.Data.ADO.GxCommand of GxClasses.dll, the runtime library of the generated
// programs: one statement of a generated reorganization (CREATE, DROP, INSERT … SELECT) run on a
// data store's connection (issue 14: the access manager's reorganization). Outside an open
// transaction of the store each statement runs on its own, so that a failed CREATE can be followed
// by its DROP and a second CREATE, as the reorganization's blocks do; a LOCK TABLE opens the
// store's transaction (issue 19: apwfxr0 locks each table it empties).
using System;
using System.Data.Common;

namespace GeneXus.Data.ADO
{
	public class GxCommand
	{
		private readonly string statement;
		private readonly IGxDataStore dataStore;
		private readonly int timeout;

		/// <summary>The statement, run on the data store (its connection object db is the store's;
		/// the two flags and the error handler of the real runtime are not used here).</summary>
		public GxCommand(GxConnection db, string statement, IGxDataStore dataStore, int timeout, bool hasNestedCursor, bool forFirst, GxErrorHandler errorHandler)
		{
			this.statement = statement;
			this.dataStore = dataStore;
			this.timeout = timeout;
			ErrorMask = GxErrorMask.GX_NOMASK;
		}

		/// <summary>The older form, with no for-first flag nor error handler (issue 19: the workflow's reorganization).</summary>
		public GxCommand(GxConnection db, string statement, IGxDataStore dataStore, int timeout, bool hasNestedCursor)
			: this(db, statement, dataStore, timeout, hasNestedCursor, false, null)
		{
		}

		/// <summary>The errors the statement masks: with GX_MASKOBJEXIST or GX_MASKNOTFOUND an
		/// object that does not exist (a DROP of a missing table or index) is no error.</summary>
		public int ErrorMask { get; set; }

		public void ExecuteStmt()
		{
			using (DbCommand command = dataStore.Connection.CreateCommand())
			{
				// Read as PostgreSQL reads it, as a cursor's statement is (Db2 for i's graphic strings, …).
				command.CommandText = GeneXus.Data.NTier.ADO.CursorDef.ToPostgreSql(statement);
				if (timeout > 0)
					command.CommandTimeout = timeout;
				GxDataStore store = dataStore as GxDataStore;
				// A LOCK TABLE holds until the transaction ends (PostgreSQL refuses it outside one), so
				// it opens the store's transaction, which the program's commit ends.
				if (store != null)
					command.Transaction = IsLock() ? store.Transaction : store.OpenTransaction;
				try
				{
					command.ExecuteNonQuery();
				}
				catch (Npgsql.PostgresException e) when (IsMasked(e.SqlState))
				{
				}
			}
		}

		/// <summary>The statement's resources are released after each run.</summary>
		public void Drop()
		{
		}

		private bool IsLock()
		{
			return statement.TrimStart().StartsWith("LOCK TABLE ", StringComparison.OrdinalIgnoreCase);
		}

		private bool IsMasked(string sqlState)
		{
			// 42P01: undefined table; 42704: undefined object (an index); 42883: undefined function.
			bool missing = sqlState == "42P01" || sqlState == "42704" || sqlState == "42883";
			return missing && (ErrorMask & (GxErrorMask.GX_MASKOBJEXIST | GxErrorMask.GX_MASKNOTFOUND)) != 0;
		}
	}
}

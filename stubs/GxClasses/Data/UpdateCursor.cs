// Stand-in for GeneXus.Data.NTier.ADO.UpdateCursor of GxClasses.dll, the runtime library of the
// generated programs: a cursor that inserts, updates or deletes. A duplicate key gives status 1
// (the statement is undone to a savepoint, so the store's transaction goes on); any other
// database error is thrown.
using System;
using Npgsql;

namespace GeneXus.Data.NTier.ADO
{
	public class UpdateCursor : Cursor
	{
		private const string UniqueViolation = "23505";

		public UpdateCursor(CursorDef def) : base(def)
		{
		}

		internal override void Execute(IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms)
		{
			Prepare(ds, helper, cursor, parms);
			var transaction = (NpgsqlTransaction)ds.Transaction;
			transaction.Save(Def.Name);
			try
			{
				Command.ExecuteNonQuery();
				transaction.Release(Def.Name);
				Status = 0;
			}
			catch (PostgresException e) when (e.SqlState == UniqueViolation)
			{
				transaction.Rollback(Def.Name);
				Status = 1;
			}
		}
	}
}

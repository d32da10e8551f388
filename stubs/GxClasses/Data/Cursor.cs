// Stand-in for GeneXus.Data.NTier.ADO.Cursor of GxClasses.dll, the runtime library of the
// generated programs: one cursor of a generated helper, run through ADO.NET on its data store's
// connection, inside the store's transaction. It builds the command from its definition and takes
// the parameter values the helper's setParameters gives it.
using System;
using System.Data;
using System.Data.Common;

namespace GeneXus.Data.NTier.ADO
{
	public abstract class Cursor : ICursor, IFieldSetter
	{
		protected Cursor(CursorDef def)
		{
			Def = def;
		}

		public CursorDef Def { get; }

		/// <summary>A dynamic cursor's statement for its next run, { text, short[] parameters left out (1) }, or null (issue 19).</summary>
		internal Object[] DynamicStatement { get; set; }

		public int Status { get; protected set; }

		protected DbCommand Command { get; private set; }

		/// <summary>Runs the cursor on the store with the values the helper sets from parms.</summary>
		internal abstract void Execute(IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms);

		internal virtual void ReadNext(IDataStoreHelper helper, int cursor) { }

		internal virtual void Close()
		{
			Command?.Dispose();
			Command = null;
		}

		protected void Prepare(IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms)
		{
			Close();
			DbCommand command = ds.Connection.CreateCommand();
			command.Transaction = ds.Transaction;
			command.CommandText = DynamicStatement != null ? CursorDef.ToPostgreSql((string)DynamicStatement[0]) : Def.Statement;
			short[] leftOut = DynamicStatement != null && DynamicStatement.Length > 1 ? DynamicStatement[1] as short[] : null;
			int index = 0;
			foreach (Object parmDef in Def.ParmDefs)
			{
				if (leftOut != null && index < leftOut.Length && leftOut[index++] == 1)
					continue;
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = parmDef is GeneXus.Data.NTier.ParDef parDef ? parDef.Name : (string)((Object[])parmDef)[0];
				parameter.Value = DBNull.Value;
				command.Parameters.Add(parameter);
			}
			Command = command;
			if (parms != null && parms.Length > 0)
				helper.setParameters(cursor, this, parms);
		}

		public void SetParameter(int id, Object value)
		{
			Command.Parameters[id - 1].Value = value ?? DBNull.Value;
		}

		public void SetParameterDatetime(int id, DateTime value)
		{
			Command.Parameters[id - 1].Value = value == DateTime.MinValue ? (Object)DBNull.Value : value;
		}

		public void setNull(int id, SqlDbType type)
		{
			Command.Parameters[id - 1].Value = DBNull.Value;
		}
	}
}

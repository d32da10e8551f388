// Stand-in for GeneXus.Data.NTier.ADO.Cursor of GxClasses.dll, the runtime library of the
// generated programs: one cursor of a generated helper, run through ADO.NET on its data store's
// connection, inside the store's transaction. It builds the command from its definition and takes
// the parameter values the helper's setParameters gives it.
using System;
using System.Data;
using System.Data.Common;

namespace GeneXus.Data.NTier.ADO
{
	public abstract partial class Cursor : ICursor, IFieldSetter
	{
		protected Cursor(CursorDef def)
		{
			Def = def;
		}

		public CursorDef Def { get; }

		public int Status { get; protected set; }

		/// <summary>The status at the end of the rows (643's DBAccess reads until it).</summary>
		public const int EOF = 101;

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
			command.CommandText = dynamicStatement ?? Def.Statement;
			foreach (Object parmDef in dynamicParmDefs ?? Def.ParmDefs)
			{
				DbParameter parameter = command.CreateParameter();
				parameter.ParameterName = parmDef is GeneXus.Data.NTier.ParDef parDef ? parDef.Name : (string)((Object[])parmDef)[0];
				parameter.Value = DBNull.Value;
				parameter.Size = CharacterLength(parmDef);
				SetCharacterType(parameter, parmDef);
				command.Parameters.Add(parameter);
			}
			Command = command;
			if (parms != null && parms.Length > 0)
				helper.setParameters(cursor, this, parms);
		}

		public void SetParameter(int id, Object value)
		{
			Command.Parameters[id - 1].Value = Fit(Command.Parameters[id - 1], value) ?? DBNull.Value;
		}

		public void SetParameterDatetime(int id, DateTime value)
		{
			Command.Parameters[id - 1].Value = value == DateTime.MinValue ? (Object)DBNull.Value : value;
		}

		public void setNull(int id, SqlDbType type)
		{
			Command.Parameters[id - 1].Value = DBNull.Value;
		}

		/// <summary>The bytes of the file (the path getBLOBFile gives); no file, a null.</summary>
		public void SetParameterBlob(int id, string fileName, bool dbBlob)
		{
			Command.Parameters[id - 1].Value = string.IsNullOrEmpty(fileName) ? (Object)DBNull.Value : System.IO.File.ReadAllBytes(fileName);
		}
	}
}

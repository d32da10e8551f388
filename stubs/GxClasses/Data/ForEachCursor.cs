// Stand-in for GeneXus.Data.NTier.ADO.ForEachCursor of GxClasses.dll, the runtime library of the
// generated programs: a cursor that selects rows and puts each one, as it is read, into the
// program's buffers through the helper's getResults. The rows are read whole when the cursor
// runs, so that other cursors may run on the same connection while this one is read.
using System;
using System.Collections.Generic;

namespace GeneXus.Data.NTier.ADO
{
	public partial class ForEachCursor : Cursor, IFieldGetter
	{
		private readonly List<Object[]> rows = new List<Object[]>();
		private int next;
		private Object[] row;
		private Object[] buffers;

		public ForEachCursor(CursorDef def) : base(def)
		{
		}

		public ForEachCursor(ICursorDef def) : this((CursorDef)def)
		{
		}

		internal Object[] Buffers
		{
			set { buffers = value; }
		}

		internal override void Execute(IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms)
		{
			Prepare(ds, helper, cursor, parms);
			rows.Clear();
			next = 0;
			using (var reader = Command.ExecuteReader())
			{
				while (reader.Read())
				{
					var values = new Object[reader.FieldCount];
					reader.GetValues(values);
					rows.Add(values);
				}
			}
			ReadNext(helper, cursor);
		}

		internal override void ReadNext(IDataStoreHelper helper, int cursor)
		{
			if (next < rows.Count)
			{
				row = rows[next++];
				Status = 0;
				helper.getResults(cursor, this, buffers);
			}
			else
			{
				Status = 101;
			}
		}

		internal override void Close()
		{
			rows.Clear();
			row = null;
			base.Close();
		}

		public string getString(int id, int size)
		{
			return Column(id) is DBNull ? string.Empty : Convert.ToString(Column(id));
		}

		public short getShort(int id)
		{
			return Column(id) is DBNull ? (short)0 : Convert.ToInt16(Column(id));
		}

		public int getInt(int id)
		{
			return Column(id) is DBNull ? 0 : Convert.ToInt32(Column(id));
		}

		public long getLong(int id)
		{
			return Column(id) is DBNull ? 0L : Convert.ToInt64(Column(id));
		}

		public bool getBool(int id)
		{
			return !(Column(id) is DBNull) && Convert.ToBoolean(Column(id));
		}

		public string getVarchar(int id)
		{
			return Column(id) is DBNull ? string.Empty : Convert.ToString(Column(id));
		}

		public string getLongVarchar(int id)
		{
			return getVarchar(id);
		}

		/// <summary>The date and time; the runtime's empty date (DateTime.MinValue) for null.</summary>
		public DateTime getGXDateTime(int id)
		{
			return Column(id) is DBNull ? DateTime.MinValue : Convert.ToDateTime(Column(id));
		}

		/// <summary>The date without its time; the empty date for null.</summary>
		public DateTime getGXDate(int id)
		{
			return getGXDateTime(id).Date;
		}

		public DateTime getDateTime(int id)
		{
			return getGXDateTime(id);
		}

		public Guid getGuid(int id)
		{
			Object value = Column(id);
			return value is DBNull ? Guid.Empty : value is Guid guid ? guid : new Guid(Convert.ToString(value));
		}

		public string getBLOBFile(int id, string extension, string name)
		{
			if (!(Column(id) is byte[] bytes))
				return string.Empty;
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + (string.IsNullOrEmpty(extension) ? "tmp" : extension));
			System.IO.File.WriteAllBytes(path, bytes);
			return path;
		}

		public bool wasNull(int id)
		{
			return Column(id) is DBNull;
		}
	}
}

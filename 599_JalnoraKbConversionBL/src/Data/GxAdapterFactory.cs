/*
 * Builds bulk inserters for a single table. The factory hands out an adapter only for SQL Server
 * and returns null for any other DBMS value. A caller sets TableName, declares columns with
 * AddColumn, fills rows with AddRow, and then calls ExecuteInsert, which writes the buffered rows
 * through one parameterized INSERT run in batches. AddRow takes values by position, and the string
 * and DateTime index lists follow the order of the AddColumn calls, so columns and values must
 * line up. When HasAutoNumberField is set, identity insert is switched on before the update and
 * off after it.
 */
namespace Jalnora.KbConversion.BL.Data
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;

	internal class GxAdapterFactory
	{
		internal enum DBMS
		{
			SqlServer,
			MySql
		}
		DBMS m_dbms;

		internal GxAdapterFactory(DBMS dbms)
		{
			m_dbms = dbms;
		}

		internal IGxDataAdapter GetAdapter(string tableName)
		{
			if (m_dbms == DBMS.SqlServer)
			{
				SqlGxDataAdapter sqlAdapter = new SqlGxDataAdapter();
				sqlAdapter.TableName = tableName;
				return sqlAdapter;
			}

			return null;
		}
	}

	internal class SqlGxDataAdapter : IGxDataAdapter
	{
		private const int BATCH_SIZE = 500;
		const int CMD_TIMEOUT = 300; //5 min
		private string m_tableName = string.Empty;
		/// <summary>
		/// Set only through HasAutoNumberField; when false, SetAutoNumber does nothing.
		/// </summary>
		private bool m_hasAutoNum;
		private DbDataAdapter m_adap;
		private DataTable m_table;
		/// <summary>
		/// Holds the position that the next AddColumn call's column takes in the table, so the
		/// recorded string and DateTime indexes match row positions.
		/// </summary>
		private int m_lastColumnIndex = 0;
		private List<int> m_stringFields = new List<int>();
		private List<int> m_datetimeFields = new List<int>();


		internal SqlGxDataAdapter()
		{
			m_adap = new SqlDataAdapter();
			m_table = new DataTable();
			m_adap.UpdateBatchSize = BATCH_SIZE;
		}

		public void AddColumn(string name, Type type)
		{
			m_table.Columns.Add(name, type);
			if (type == typeof(string))
				m_stringFields.Add(m_lastColumnIndex);
			else if (type == typeof(DateTime))
				m_datetimeFields.Add(m_lastColumnIndex);

			m_lastColumnIndex++;
		}

		public void AddRow(params object[] values)
		{
			// Each string column is trimmed in place, so the caller's array is changed as well.
			foreach (int index in m_stringFields)
				if (index < values.Length)
					values[index] = values[index].ToString().Trim();

			// SqlDateTime throws for values outside the range SQL datetime accepts, and the cast
			// throws for a non-DateTime value. Either way the value is replaced with the earliest
			// datetime SQL accepts; for example, DateTime.MinValue becomes that floor.
			foreach (int index in m_datetimeFields)
				if (index < values.Length)
					try
					{
						var now = new System.Data.SqlTypes.SqlDateTime((DateTime)values[index]);
					}
					catch
					{
						values[index] = new DateTime(1753, 1, 1, 0, 0, 0, DateTimeKind.Utc);
					}

			m_table.Rows.Add(values);
		}

		public DataColumnCollection Columns
		{
			get { return m_table.Columns; }
		}

		public string TableName
		{
			get
			{
				return m_tableName;
			}
			set
			{
				m_tableName = value;
			}
		}

		public bool ExecuteInsert(DbConnection connection)
		{
			// With false, this opens a closed connection and sends SET IDENTITY_INSERT ... ON, so
			// explicit values can go into the identity column.
			SetAutoNumber(connection, false);

			List<string> names = new List<string>();
			List<string> parameters = new List<string>();
			List<SqlParameter> dbParameters = new List<SqlParameter>();
			foreach (DataColumn col in m_table.Columns)
			{
				// Each parameter is named after its column and bound by SourceColumn, so Update
				// fills it from the matching field of every row it sends.
				SqlParameter p = new SqlParameter();
				p.ParameterName = "@" + col.ColumnName;
				p.SqlDbType = GetDbType(col.DataType);
				p.SourceColumn = col.ColumnName;
				dbParameters.Add(p);
				names.Add(string.Format("[{0}]", EscapeIdentifier(col.ColumnName)));
				parameters.Add("@" + col.ColumnName);
			}

			string queryString = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", EscapeIdentifier(m_tableName),
												string.Join(",", names), string.Join(",", parameters));

			m_adap.InsertCommand = new SqlCommand(queryString, (SqlConnection)connection);
			m_adap.InsertCommand.Parameters.AddRange(dbParameters.ToArray());
			// No results are mapped back into the rows, which lets the adapter send them in
			// batches of BATCH_SIZE.
			m_adap.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
			m_adap.InsertCommand.CommandTimeout = CMD_TIMEOUT;
			m_adap.ContinueUpdateOnError = false;
			// Update inserts the rows that are still in the Added state, and with
			// ContinueUpdateOnError off it stops at the first failing batch by throwing.
			m_adap.Update(m_table);

			bool rowsAffected = true; 

			SetAutoNumber(connection, true);

			return rowsAffected;
		}

		public bool HasAutoNumberField
		{
			set
			{
				m_hasAutoNum = value;
			}
		}

		/// <summary>
		/// Runs any statement with the five-minute timeout and returns true unless it throws.
		/// Unlike ExecuteInsert, it does not open the connection.
		/// </summary>
		public bool ExcecuteSql(DbConnection connection, string sql)
		{
			DbCommand cmd = connection.CreateCommand();
			cmd.CommandText = sql;
			cmd.CommandTimeout = CMD_TIMEOUT;
			cmd.ExecuteNonQuery();

			return true;
		}

		private void SetAutoNumber(DbConnection connection, bool turnOff)
		{
			if (!m_hasAutoNum)
				return;

			try
			{
				if (connection.State == System.Data.ConnectionState.Closed)
					connection.Open();

				// turnOff true sends OFF and false sends ON. Any failure, including opening the
				// connection, is swallowed, so the insert goes on without identity insert.
				new SqlCommand(string.Format("SET IDENTITY_INSERT [{0}] {1}", EscapeIdentifier(m_tableName), turnOff ? "OFF" : "ON"))
				{ Connection = (SqlConnection)connection }.ExecuteNonQuery();
			}
			catch { }
		}

		/// <summary>
		/// Doubles each closing bracket so the name stays inside its brackets; for example, a]b is
		/// written as [a]]b]. Null gives an empty name.
		/// </summary>
		private static string EscapeIdentifier(string name)
		{
			return name == null ? string.Empty : name.Replace("]", "]]");
		}

		/// <summary>
		/// Types not listed here fall through to Char; a bool column, for example, is sent as Char.
		/// </summary>
		private SqlDbType GetDbType(Type t)
		{
			if (t == typeof(Int32))
				return SqlDbType.Int;
			if (t == typeof(string))
				return SqlDbType.VarChar;
			if (t == typeof(DateTime))
				return SqlDbType.DateTime;
			if (t == typeof(byte[]))
				return SqlDbType.VarBinary;

			return SqlDbType.Char;
		}
	}
}

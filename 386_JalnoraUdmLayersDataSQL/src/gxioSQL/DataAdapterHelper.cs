using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace gxioSQL
{
	/// <summary>
	/// Base of the generated adapters: fills a data set's table by key and writes its inserted,
	/// changed and deleted rows back, over the thread's current connection and transaction. An
	/// identity column is left to the database and read back into the inserted row.
	/// </summary>
	public abstract class DataAdapterHelper
	{
		private readonly string m_Table;
		private readonly string[] m_Key;
		private readonly string m_Identity;

		protected DataAdapterHelper(string table, string[] key, string identity)
		{
			m_Table = table;
			m_Key = key;
			m_Identity = identity;
		}

		protected int FillBy(DataSet dataSet, params object[] nameValues)
		{
			IDbCommand command = DataReaderHelper.NewCommand("SELECT * FROM [" + m_Table + "] WHERE " + DataReaderHelper.EqualsAll(nameValues), nameValues);
			using (SqlDataAdapter adapter = new SqlDataAdapter((SqlCommand)command))
			{
				return adapter.Fill(dataSet, m_Table);
			}
		}

		public int Update(DataSet dataSet)
		{
			DataTable table = dataSet.Tables[m_Table];
			List<string> columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
			List<string> inserted = columns.Where(c => c != m_Identity).ToList();
			List<string> values = columns.Where(c => !m_Key.Contains(c)).ToList();
			string whereKey = string.Join(" AND ", m_Key.Select(k => "[" + k + "] = @Original_" + k));
			using (SqlDataAdapter adapter = new SqlDataAdapter())
			{
				adapter.InsertCommand = Command("INSERT INTO [" + m_Table + "] (" + string.Join(", ", inserted.Select(c => "[" + c + "]")) + ") VALUES (" + string.Join(", ", inserted.Select(c => "@" + c)) + ")" + (m_Identity == null ? "" : "; SELECT SCOPE_IDENTITY() AS [" + m_Identity + "]"), inserted, new string[0]);
				adapter.InsertCommand.UpdatedRowSource = m_Identity == null ? UpdateRowSource.None : UpdateRowSource.FirstReturnedRecord;
				adapter.UpdateCommand = Command("UPDATE [" + m_Table + "] SET " + string.Join(", ", values.Select(c => "[" + c + "] = @" + c)) + " WHERE " + whereKey, values, m_Key);
				adapter.DeleteCommand = Command("DELETE FROM [" + m_Table + "] WHERE " + whereKey, new List<string>(), m_Key);
				return adapter.Update(table);
			}
		}

		private static SqlCommand Command(string sql, IEnumerable<string> current, IEnumerable<string> original)
		{
			SqlCommand command = (SqlCommand)DataReaderHelper.NewCommand(sql, new object[0]);
			foreach (string column in current)
			{
				command.Parameters.Add(new SqlParameter { ParameterName = "@" + column, SourceColumn = column });
			}
			foreach (string column in original)
			{
				command.Parameters.Add(new SqlParameter { ParameterName = "@Original_" + column, SourceColumn = column, SourceVersion = DataRowVersion.Original });
			}
			return command;
		}
	}
}

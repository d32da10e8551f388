using System;
using System.Data;
using System.Text;

namespace gxioSQL
{
	/// <summary>
	/// Base of the generated readers: runs a SELECT (or DELETE) on one table over the thread's
	/// current connection and transaction, with each filter value bound as a parameter. The
	/// reader last opened is closed when the helper is disposed.
	/// </summary>
	public abstract class DataReaderHelper : IDisposable
	{
		private readonly string m_Table;
		private readonly string m_KeyOrder;
		private IDataReader m_Reader;

		protected DataReaderHelper(string table, string keyOrder)
		{
			m_Table = table;
			m_KeyOrder = keyOrder;
		}

		/// <summary>
		/// Rows whose columns equal the given values (name, value pairs); all rows when none are
		/// given. Ordered by orderBy, or by the table's key when it is null.
		/// </summary>
		protected IDataReader Select(string orderBy, params object[] nameValues)
		{
			return Query(EqualsAll(nameValues), orderBy ?? m_KeyOrder, nameValues);
		}

		protected IDataReader Query(string where, string orderBy, params object[] nameValues)
		{
			string sql = "SELECT * FROM [" + m_Table + "]" + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where) + (orderBy == null ? "" : " ORDER BY " + orderBy);
			m_Reader = NewCommand(sql, nameValues).ExecuteReader();
			return m_Reader;
		}

		protected int DeleteWhere(params object[] nameValues)
		{
			using (IDbCommand command = NewCommand("DELETE FROM [" + m_Table + "] WHERE " + EqualsAll(nameValues), nameValues))
			{
				return command.ExecuteNonQuery();
			}
		}

		internal static string EqualsAll(object[] nameValues)
		{
			StringBuilder where = new StringBuilder();
			for (int i = 0; i < nameValues.Length; i += 2)
			{
				where.Append(i == 0 ? "" : " AND ").Append('[').Append(nameValues[i]).Append("] = @").Append(nameValues[i]);
			}
			return where.ToString();
		}

		internal static IDbCommand NewCommand(string sql, object[] nameValues)
		{
			IDbCommand command = VallevanConnection.Instance.GetVallevanConnection().CreateCommand();
			command.Transaction = VallevanTransaction.GetCurrentTransaction();
			command.CommandText = sql;
			for (int i = 0; i < nameValues.Length; i += 2)
			{
				IDbDataParameter parameter = command.CreateParameter();
				parameter.ParameterName = "@" + nameValues[i];
				parameter.Value = nameValues[i + 1] ?? DBNull.Value;
				command.Parameters.Add(parameter);
			}
			return command;
		}

		public void Dispose()
		{
			if (m_Reader != null)
			{
				m_Reader.Dispose();
				m_Reader = null;
			}
		}
	}
}

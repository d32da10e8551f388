using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Vallevan.Data
{
	/// <summary>
	/// Wraps the reader of one executed command, and keeps the ids of that command, its connection
	/// and its transaction for tracing.
	/// </summary>
	public class VallevanDataReader : IDataReader
	{
		private readonly IDataReader m_Reader;

		public VallevanDataReader(IDataReader reader, CommandBehavior behavior, IDbCommand command)
		{
			m_Reader = reader;
			CommandId = command.GetHashCode();
			ConnectionId = command.Connection == null ? 0 : command.Connection.GetHashCode();
			TransactionId = command.Transaction == null ? 0 : command.Transaction.GetHashCode();
		}

		public int CommandId { get; }
		public int ConnectionId { get; }
		public int TransactionId { get; }

		public SqlBinary GetSqlBinary(int i)
		{
			return ((SqlDataReader)m_Reader).GetSqlBinary(i);
		}

		/// <summary>
		/// Reads the rest of the rows and closes the reader, so its connection is free again.
		/// </summary>
		public void ConsumeDataReader()
		{
			while (m_Reader.Read())
			{
			}
			Close();
		}

		public object this[int i] { get { return m_Reader[i]; } }
		public object this[string name] { get { return m_Reader[name]; } }
		public int Depth { get { return m_Reader.Depth; } }
		public bool IsClosed { get { return m_Reader.IsClosed; } }
		public int RecordsAffected { get { return m_Reader.RecordsAffected; } }
		public int FieldCount { get { return m_Reader.FieldCount; } }
		public void Close() { m_Reader.Close(); }
		public void Dispose() { m_Reader.Dispose(); }
		public DataTable GetSchemaTable() { return m_Reader.GetSchemaTable(); }
		public bool NextResult() { return m_Reader.NextResult(); }
		public bool Read() { return m_Reader.Read(); }
		public bool GetBoolean(int i) { return m_Reader.GetBoolean(i); }
		public byte GetByte(int i) { return m_Reader.GetByte(i); }
		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return m_Reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
		public char GetChar(int i) { return m_Reader.GetChar(i); }
		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return m_Reader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
		public IDataReader GetData(int i) { return m_Reader.GetData(i); }
		public string GetDataTypeName(int i) { return m_Reader.GetDataTypeName(i); }
		public DateTime GetDateTime(int i) { return m_Reader.GetDateTime(i); }
		public decimal GetDecimal(int i) { return m_Reader.GetDecimal(i); }
		public double GetDouble(int i) { return m_Reader.GetDouble(i); }
		public Type GetFieldType(int i) { return m_Reader.GetFieldType(i); }
		public float GetFloat(int i) { return m_Reader.GetFloat(i); }
		public Guid GetGuid(int i) { return m_Reader.GetGuid(i); }
		public short GetInt16(int i) { return m_Reader.GetInt16(i); }
		public int GetInt32(int i) { return m_Reader.GetInt32(i); }
		public long GetInt64(int i) { return m_Reader.GetInt64(i); }
		public string GetName(int i) { return m_Reader.GetName(i); }
		public int GetOrdinal(string name) { return m_Reader.GetOrdinal(name); }
		public string GetString(int i) { return m_Reader.GetString(i); }
		public object GetValue(int i) { return m_Reader.GetValue(i); }
		public int GetValues(object[] values) { return m_Reader.GetValues(values); }
		public bool IsDBNull(int i) { return m_Reader.IsDBNull(i); }
	}
}

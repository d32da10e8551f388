/*
 * Collects rows in memory in a DataTable and bulk-inserts them into one SQL Server table through a
 * SqlDataAdapter that sends up to 500 rows per batch. Callers add columns with AddColumn, add rows
 * with AddRow, set TableName, and then call ExecuteInsert. ExecuteInsert builds a parameterized
 * INSERT from the columns and lets the adapter's Update send every added row. AddRow normalises
 * string and DateTime values before storing them. With no explicit transaction, the current
 * transaction for the Connection name is taken from KnowledgeBaseData.
 */
namespace Jalnora.Udm.Layers.Data.SQL
{
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Collections.Generic;
    using System;

    internal class SqlGxDataAdapter : IGxDataAdapter
    {
        private const int BATCH_SIZE = 500;
        private string m_tableName = String.Empty;
        private bool m_hasAutoNum;
        /// <summary>
        /// These hold positions of String and DateTime columns, counted by m_lastColumnIndex as
        /// AddColumn is called. They match the table only while columns are added through
        /// AddColumn. Assigning a table through the DataTable setter leaves them unchanged.
        /// </summary>
        private List<int> m_stringFields = new List<int>();
        private List<int> m_datetimeFields = new List<int>();
        private DbDataAdapter m_adap;
        private DataTable m_table;
        private int m_lastColumnIndex;
        private string m_Connection; 
        internal SqlGxDataAdapter()
        {
            m_adap = new SqlDataAdapter();
            m_table = new DataTable();
            // Default batch size is 1 (no batch)
            // To improve performance we want to send this size of rows to the DB 
            m_adap.UpdateBatchSize = BATCH_SIZE;
        }
        public string Connection
        {
            set { m_Connection = value; }
            get { return m_Connection; }
        }

        public DataTable DataTable
        {
            set { m_table = value; }
        }

        public void AddColumn(string name, Type type)
        {
            m_table.Columns.Add(name, type);
            if (type == typeof(String))
            {
                m_stringFields.Add(m_lastColumnIndex);
            }
            else if (type == typeof(DateTime))
            {
                m_datetimeFields.Add(m_lastColumnIndex);
            }
            m_lastColumnIndex++;
        }

        public void AddRow(params object[] values)
        {
            foreach (int strField in m_stringFields)
            {
                // A row with fewer values than columns simply skips the missing positions. For
                // example, with string columns 0 and 3 and three values, only index 0 is trimmed.
                if (strField < values.Length)
                {
                    // Leading and trailing whitespace is removed, so " abc " is stored as "abc".
                    string value = values[strField].ToString().Trim();
                    values[strField] = value;
                }
            }
            foreach (int dtField in m_datetimeFields)
            {
                if (dtField < values.Length)
                {
					try
					{
						// Building a SqlDateTime throws for dates outside the SQL Server datetime
						// range, for example DateTime.MinValue in year 1. A value that is not a
						// DateTime fails the cast and is also caught. Either way the value is
						// replaced by 1753-01-01 UTC.
						new SqlDateTime((DateTime)values[dtField]);
					}
					catch
					{
						values[dtField] = new DateTime(1753, 1, 1, 0, 0, 0, DateTimeKind.Utc);
					}
                }
            }
            m_table.Rows.Add(values);
        }

        public DataColumnCollection Columns
        {
            get { return m_table.Columns; }
        }

        public string TableName
        {
            get { return m_tableName; }
            set { m_tableName = value; }
        }
        

        public bool ExecuteInsert(IDbConnection connection)
        {
            return this.ExecuteInsert(connection, null);
        }

        public bool ExecuteInsert(IDbConnection connection, IDbTransaction trn)
        {
            return this.ExecuteInsert(connection, trn, 0);
        }

        public bool ExecuteInsert(IDbConnection connection, IDbTransaction trn, int commandTimeOut)
        {   
            List<string> fields = new List<string>();
            List<string> parameters = new List<string>();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            foreach (DataColumn dc in m_table.Columns)
            {
                // Parameters are named by position, so columns Id and Name give "INSERT INTO [T]
                // ([Id],[Name]) VALUES (@p0,@p1)".
                string parameterName = "@p" + sqlParameters.Count;
                SqlParameter sp = new SqlParameter();
                sp.ParameterName = parameterName;
                sp.SqlDbType = GetDbType(dc.DataType);
                if (sp.SqlDbType == SqlDbType.VarChar)
                {
                    // DataColumn.MaxLength is -1 when not set, which SqlParameter treats as max
                    // length. Setting DbType.String afterwards switches the parameter to NVarChar.
                    sp.Size = dc.MaxLength;
                    sp.DbType = DbType.String;
                }
                // SourceColumn tells the adapter which row value to bind to this parameter for
                // each row during Update.
                sp.SourceColumn = dc.ColumnName;

                sqlParameters.Add(sp);
                fields.Add(QuoteIdentifier(dc.ColumnName));
                parameters.Add(parameterName);
            }
            string sqlCommand = "INSERT INTO " + QuoteIdentifier(m_tableName) + " (" +
                string.Join(",", fields.ToArray()) + ") " +
                "VALUES (" + string.Join(",", parameters.ToArray()) + ")";
            m_adap.InsertCommand = new SqlCommand(sqlCommand,
                (SqlConnection)connection,
                trn != null ? (SqlTransaction)trn : (SqlTransaction)(object)KnowledgeBaseData.GetCurrentTransaction(m_Connection)
                );
            m_adap.InsertCommand.Parameters.AddRange(sqlParameters.ToArray());
            // Batched updates require UpdatedRowSource to be None or OutputParameters, otherwise
            // Update throws when UpdateBatchSize is not 1. None also means nothing is written back
            // to the rows.
            m_adap.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
            // Zero or a negative value keeps the SqlCommand default timeout.
            if (commandTimeOut > 0)
            {   
                m_adap.InsertCommand.CommandTimeout = commandTimeOut;
            }
            // The first failing batch raises an exception and stops the update, so true is
            // returned only when every row was sent.
            m_adap.ContinueUpdateOnError = false;
            // Update inserts only rows in the Added state and then accepts them. A second call
            // without new rows therefore inserts nothing.
            m_adap.Update(m_table);
            return true;
        }

        public bool HasAutoNumberField
        {
            set { m_hasAutoNum = value; }
        }

        public bool ExcecuteSql(DbConnection connection, string sql)
        {
            // The statement runs on the given connection with no transaction or parameters. Any
            // SQL error propagates, so true means success.
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
            return true;
        }

        /// <summary>
        /// Does nothing unless HasAutoNumberField was set. onOf true sends IDENTITY_INSERT OFF and
        /// false sends ON. It opens a closed connection first, and any failure is swallowed.
        /// </summary>
        private void SetAutoNumber(DbConnection connection, bool onOf)
        {
            if (!m_hasAutoNum)
            {
                return;
            }
            try
            {
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                SqlCommand command = new SqlCommand(string.Format("SET IDENTITY_INSERT {0} {1}", QuoteIdentifier(m_tableName), onOf ? "OFF" : "ON")) { Connection = (SqlConnection)connection };
                command.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        private static string QuoteIdentifier(string name)
        {
            // The name is wrapped in brackets and each ] is doubled, so "a]b" becomes "[a]]b]" and
            // null becomes "[]".
            return "[" + (name ?? String.Empty).Replace("]", "]]") + "]";
        }

        private SqlDbType GetDbType(Type t)
        {
            if (t == typeof(int))
            {
                return SqlDbType.Int;
            }
            if (t == typeof(String))
            {
                return SqlDbType.VarChar;
            }
            if (t == typeof(DateTime))
            {
                return SqlDbType.DateTime;
            }
            if (t == typeof(byte[]))
            {
                return SqlDbType.VarBinary;
            }
            if (t == typeof(Guid))
            {
                return SqlDbType.UniqueIdentifier;
            }
            if (t == typeof(bool))
            {
                return SqlDbType.Bit;
            }
            // Types not listed, such as long, decimal or double, fall back to Char.
            return SqlDbType.Char;
        }
    }
}

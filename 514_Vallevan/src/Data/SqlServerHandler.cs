/*
 * Handles SQL Server: formats .NET values as SQL literals, reads typed column values from readers,
 * and maps SqlException numbers onto the error flags used by ReadWriteCommand. The date minimum is
 * handled in both directions: DateTime.MinValue is written as the SQL Server datetime minimum, and
 * that minimum is read back as DateTime.MinValue. Reader getters come in two forms. The object
 * getters return the boxed value or DBNull; the nullFlag getters return a default value and set
 * the flag. It defaults to SqlClientFactory and makes connection strings enable
 * MultipleActiveResultSets.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Vallevan.Data
{
	/// <summary>
	/// Esta clase implementa la conversion de tipos .NET a tipos MS Sql Server,
	/// la obtención de datos de los Data Readers especificos de MsSql y el manejo de errores
	/// producidos durante la operación de estos.
	/// </summary>
	public class SqlServerHandler : SqlBaseHandler, IDbmsHandler
	{
        public SqlServerHandler()
            : base()
        {
            // Setting the factory here also builds the command cache that NewCommandFromCache and
            // DisposeReaders use.
            if (ProviderFactory == null)
            {
                ProviderFactory = SqlClientFactory.Instance;
            }
        }

        static SqlServerHandler()
        {
            // SqlDateTime.MinValue is the smallest value the SQL Server datetime type holds.
            var dt = SqlDateTime.MinValue;
            m_EmptyDateTime = dt.Value;
        }

	    private static readonly DateTime m_EmptyDateTime;

		public static DateTime EmptyDateTime
		{
			get { return m_EmptyDateTime; }
		}

		public string ToDbmsConstant(Int16 value)
		{
			return value.ToString();
		}

		public string ToDbmsConstant(int value)
		{
			return value.ToString();
		}

		public string ToDbmsConstant(Int64 value)
		{
			return value.ToString();
		}

		public string ToDbmsConstant(decimal value)
		{
			return value.ToString();
		}

		public string ToDbmsConstant(float value)
		{
			return value.ToString();
		}

		public string ToDbmsConstant(double value)
		{
			return value.ToString();
		}

		public string ToDbmsConstant(string value)
		{
			// Quotes inside the literal are doubled: it's becomes 'it''s'.
			return "'" + value.Replace("'", "''") + "'";
		}

		public string ToDbmsConstant(DateTime value)
		{
			// DateTime.MinValue lies below the datetime range, so it is written as the SQL
			// minimum, which ReadDateTime maps back to MinValue.
			if (value == DateTime.MinValue)
			{
				value = this.MinDateTimeValue();
			}
			// The escaped colons keep the culture's time separator out of the literal; fractional
			// seconds are dropped.
			return "'" + value.ToString("yyyy-MM-dd HH\\:mm\\:ss").Replace("'", "''") + "'";
		}

		public string ToDbmsConstant(Guid value)
		{
			return "'" + value.ToString().Replace("'", "''") + "'";
		}

		public string ToDbmsConstant( bool value)
		{
			if (value)
			{
				return "1";
			}
			return "0";
		}

		/// <summary>
		/// A non-null value comes back as SqlBinary; this needs the reader to be a
		/// VallevanDataReader.
		/// </summary>
		public object GetBinary(IDataReader reader, int index)
		{
			SqlBinary o;
			if (!reader.IsDBNull(index))
			{
				o = ((VallevanDataReader)reader).GetSqlBinary(index);
				return o;
			}

			return System.Convert.DBNull;
		}

		public object GetGuid(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetByte(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetInt16(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetInt32(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetInt64(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetDecimal(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		private DateTime ReadDateTime(IDataReader reader, int index)
		{
			var dt = reader.GetDateTime(index);
			// Reverses the substitution made by ToDbmsConstant: a stored SQL-minimum date comes
			// back as DateTime.MinValue, and any other date passes through.
			if (dt != MinDateTimeValue())
			{
				return dt;
			}
			return DateTime.MinValue;
		}

		public object GetDouble(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetString(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

		public object GetDateTime(IDataReader reader, int index)
		{
			if (reader.IsDBNull(index))
			{
				return System.Convert.DBNull;
			}
			return ReadDateTime(reader, index);
		}

		public object GetBoolean(IDataReader reader, int index)
		{
			return Get(reader, index);
		}

	    /// <summary>
	    /// Shared by the object getters: a NULL column yields DBNull.Value, otherwise the reader's
	    /// boxed value.
	    /// </summary>
	    private static object Get(IDataReader reader, int index)
	    {
	        if (!reader.IsDBNull(index))
	        {
	            return reader[index];
	        }
	        return System.Convert.DBNull;
	    }

	    private static bool IsNull(IDataReader reader, int index, ref bool nullFlag)
	    {
	        // The flag is overwritten on every call, so a non-null read also resets it to false.
	        nullFlag = reader.IsDBNull(index);
	        return nullFlag;
	    }

	    public byte GetByte(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return 0;
			}
			return reader.GetByte(index);
		}

	    public byte[] GetBinary(IDataReader reader, int index, ref bool nullFlag)
	    {
	        if (IsNull(reader, index, ref nullFlag))
	        {
	            return new byte[0];
	        }
	        throw new NotImplementedException("SqlServerHandler.GetBinary(IDataReader, int, ref bool) is not implemented");
	    }

		public Guid GetGuid(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return new Guid();
			}
			return reader.GetGuid(index);
		}

		public Int16 GetInt16(IDataReader reader, int index, ref bool nullFlag)
		{
			if (!IsNull(reader, index, ref nullFlag))
			{
                return reader.GetInt16(index);
            }

            return 0;
		}

		public int GetInt32(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return 0;
			}
			return reader.GetInt32(index);
		}

		public Int64 GetInt64(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return (long)0;
			}
			return reader.GetInt64(index);
		}

		public decimal GetDecimal(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return decimal.Zero;
			}
			return reader.GetDecimal(index);
		}

		public double GetDouble(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return 0;
			}
			return reader.GetDouble(index);
		}

		public string GetString(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return "";
			}
			return reader.GetString(index);
		}

		public DateTime GetDateTime( IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				// A NULL column skips ReadDateTime; the value is built from the time ticks of
				// SqlDateTime.MinValue.
				var dt = SqlDateTime.MinValue;
				return new DateTime(dt.TimeTicks);
			}
			return ReadDateTime(reader, index);
		}

		public bool GetBoolean(IDataReader reader, int index, ref bool nullFlag)
		{
			if (IsNull(reader, index, ref nullFlag))
			{
				return false;
			}
			return reader.GetBoolean(index);
		}

        public override bool ProcessError(Exception e, ref bool dupKey, ref bool fileNotFound, ref bool frgnKey, ref ErrorMask errCode)
		{
            // Anything that is not a SqlException is rethrown here, before any flag is set.
            var ex = e as SqlException;
            if (ex == null)
            {
                throw e;
            }
            // Every branch returns false, so only the caller's mask in ProcessReaderError can mark
            // an error as handled. Example: number 2627 sets dupKey and DuplicateKeyError, while
            // 503 and 8106 return without changing errCode.
            switch (ex.Number)
            {
                case 503:
                case 8106:
                    return false;
                case 2601:
                case 2627:
                    dupKey = true;
                    errCode = ErrorMask.DuplicateKeyError;
                    return false;
                case 547:
                    {
                        frgnKey = true;
                        errCode = ErrorMask.ForeignKeyError;
                        return false;
                    }
                // Each of these numbers sets the file-not-found flag.
                case 208:
                case 3701:
                case 3703:
                case 3728:
                case 3731:
                case 3733:
                case 4902:
                    fileNotFound = true;
                    errCode = ErrorMask.FileNotFound;
                    return false;
                default:
                    errCode = ErrorMask.UnknownError;
                    return false;
            }
        }

		public DateTime MinDateTimeValue()
		{
			var dt = SqlDateTime.MinValue;
			return dt.Value;
		}

		/// <summary>
		/// Both casts require SqlClient types; any other connection or handler type throws
		/// InvalidCastException.
		/// </summary>
		public void AddInfoHandler(IDbConnection connection, object readInfoMessageHandler)
		{
			((SqlConnection)connection).InfoMessage += (SqlInfoMessageEventHandler)readInfoMessageHandler;
		}

		public string GetUserStmt()
		{
			return "Select user_name()";
		}

		public void PrepareExecuteCommand(IDbCommand dbCommand)
		{
		}

		/// <summary>
		/// Disposes every cached command of every thread through the command cache.
		/// </summary>
		public void DisposeReaders()
		{
			m_Cache.Dispose();
		}

		public virtual void CloseReader(IDataReader dataReader)
		{
		}

        public override string ProcessConnectionString(string cs)
        {
            // The check ignores case, and a string that already names the key keeps its own value.
            // Example: "Server=a;Database=b" gains ";MultipleActiveResultSets=true".
            if (cs.IndexOf("MultipleActiveResultSets", StringComparison.OrdinalIgnoreCase) < 0)
            {
                cs += ";MultipleActiveResultSets=true";
            }
            return cs;
        }
    }
}

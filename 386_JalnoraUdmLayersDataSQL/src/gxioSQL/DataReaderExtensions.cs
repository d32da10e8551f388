using System;
using System.Data;
using Jalnora.Common;

namespace gxioSQL
{
	/// <summary>
	/// Reads a column of the current row by name; a NULL gives the type's empty value (0, "",
	/// false, an empty GUID, the SQL minimum date or no bytes).
	/// </summary>
	public static class DataReaderExtensions
	{
		private static T Get<T>(IDataReader reader, string name, T empty)
		{
			object value = reader[name];
			return value == DBNull.Value ? empty : (T)value;
		}

		public static int GetInt32(this IDataReader reader, string name)
		{
			return Get(reader, name, 0);
		}

		public static string GetString(this IDataReader reader, string name)
		{
			return Get(reader, name, "");
		}

		public static bool GetBoolean(this IDataReader reader, string name)
		{
			return Get(reader, name, false);
		}

		public static Guid GetGuid(this IDataReader reader, string name)
		{
			return Get(reader, name, Guid.Empty);
		}

		public static DateTime GetDateTime(this IDataReader reader, string name)
		{
			return Get(reader, name, DateTimeHelper.MinValue);
		}

		public static BinaryStream GetBlob(this IDataReader reader, string name)
		{
			return BinaryStream.FromBytes(Get(reader, name, new byte[0]));
		}
	}
}

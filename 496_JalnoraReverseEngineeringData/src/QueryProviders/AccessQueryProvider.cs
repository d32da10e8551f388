/*
 * Builds connection strings for an Access database file through OLE DB or ODBC, and marks system
 * objects to be skipped. Every catalog query getter returns an empty string, so this provider
 * supplies no SQL for tables, views, columns, keys or indexes.
 */
using System;
using System.Windows.Forms;
using Jalnora.ReverseEngineering.Config;
using Jalnora.ReverseEngineering.Data.OLEDB;


namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class AccessQueryProvider : QueryProvider
	{
		public AccessQueryProvider(ConnectionInfo connInfo)
			: base(connInfo)
		{
		}

		public override string GetConnectionString(int timeout)
		{
			string cns = "";
			switch (connInfo.ConnectionType)
			{
			case "ADO .NET":
				// Uses the ACE provider when it is registered. The Jet fallback fixes the user to
				// admin and passes only the configured password.
				if (OLEDBProvider.ExistById("Microsoft.ACE.OLEDB.12.0"))
					cns = "Provider=Microsoft.ACE.OLEDB.12.0;" + "Data Source=" + connInfo.Database + ";" + "User Id=" + connInfo.Username + ";" + "Password=" + connInfo.Password + ";";
				else
					cns = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + connInfo.Database + ";" + "User Id=admin;" + "Password=" + connInfo.Password + ";";
				break;
			case "ODBC":
				// The two mechanism checks are independent. If ODBCMechanism is neither "Driver"
				// nor "Datasource", cns stays empty and only the credential part is appended.
				if (connInfo.ODBCMechanism.Equals("Driver")) cns = "Driver={" + connInfo.ODBCDriver + "};" +"Dbq=" + connInfo.Database + ";";
				if (connInfo.ODBCMechanism.Equals("Datasource")) cns = "Dsn=" + connInfo.Datasource + ";";
				if (connInfo.TrustedConnection) cns = cns + "Trusted_Connection=Yes;";
				else cns = cns + "Uid=" + connInfo.Username + ";" + "Pwd=" + connInfo.Password + ";";
				break;
			}
			return cns;
		}
		public override bool IsExceptionName(string objectName)
		{
			// Names starting with MSys or with an opening brace count as exceptions.
			return ((objectName.StartsWith("MSys")) || (objectName.StartsWith("{")));
		}
		public override bool IsEnumType(string dbType)
		{
			return false;
		}

		public override string GetTablesQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetViewsQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetCalculatedQuery()
		{
			String sql = "";
			return sql;
		}
		public override string GetAttributesQuery()
		{
			string sql = "";

			return sql;
		}
		public override string GetViewAttributesQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetAttributesQuery2()
		{
			return GetAttributesQuery();
		}
		public override string GetPrimaryKeysQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetForeignKeysQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetIndexesQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetIndexAttributesQuery()
		{
			string sql = "";
			return sql;
		}
	}
}

/*
 * Builds MySQL connection strings; all of its catalog query methods return empty strings, and
 * GetAttributesQuery2 reuses GetAttributesQuery. For ADO .NET, the key format depends on whether
 * the MySQLDriverCS assembly can be loaded at call time. For ODBC, it uses the same
 * Driver/Datasource and credential scheme as the other providers. IsEnumType recognises the MySQL
 * enum type.
 */
using System;
using System.Reflection;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class MySqlQueryProvider : QueryProvider
	{
		public MySqlQueryProvider(ConnectionInfo connInfo) : base(connInfo)
		{

		}

		public override string GetConnectionString(int timeout)
		{
			string strConnectionString = "";

			switch (connInfo.ConnectionType)
			{
				case "ADO .NET":
					// The assembly probe runs on every ADO .NET call. When MySQLDriverCS loads,
					// its Location and Data Source keys are used, and the break skips the
					// Server/Database form below, which sets Pooling=false.
					if (MySQLDriverCSDllPresent())
					{
						strConnectionString = "Location=" + connInfo.Server + ";User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
						strConnectionString += "Data Source=" + connInfo.Database;
						System.Globalization.CultureInfo jaJP = new System.Globalization.CultureInfo("ja-JP");
						// Shift-JIS is requested only when the current UI culture equals ja-JP.
						if (System.Threading.Thread.CurrentThread.CurrentUICulture.Equals(jaJP))
						{
							strConnectionString += ";Character set=sjis";
						}
						break;
					}
					strConnectionString = "Server=" + connInfo.Server + ";User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
					strConnectionString += "Database=" + connInfo.Database + ";Pooling=false";
					break;

				case "ODBC":
					// If ODBCMechanism is neither Driver nor Datasource, only the credential part
					// is returned; a null ODBCMechanism throws.
					if (connInfo.ODBCMechanism.Equals("Driver"))
					{
						strConnectionString = "Driver={" + connInfo.ODBCDriver + "};Server=" + connInfo.Server + ";Database=" + connInfo.Database + ";";
					}
					if (connInfo.ODBCMechanism.Equals("Datasource"))
					{
						strConnectionString = "Dsn=" + connInfo.Datasource + ";";
					}
					if (connInfo.TrustedConnection)
					{
						strConnectionString += "Trusted_Connection=Yes;";
					}
					else
					{
						strConnectionString += "Uid=" + connInfo.Username + ";Pwd=" + connInfo.Password + ";";
					}
					break;
			}
			return strConnectionString;

		}

		private bool MySqlDataDllPresent()
		{
			try
			{
				Assembly asm = Assembly.Load("MySql.Data");
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Assembly.Load throws when the assembly cannot be found or loaded, and any exception is
		/// taken to mean it is absent.
		/// </summary>
		private bool MySQLDriverCSDllPresent()
		{
			try
			{
				Assembly asm = Assembly.Load("MySQLDriverCS");
				return true;
			}
			catch
			{
				return false;
			}
		}

		public override bool IsExceptionName(string objectName)
		{
			// Default method implementation
			return false;
		}

		public override bool IsEnumType(string dbType)
		{
			// This is an exact, case-sensitive match, so "ENUM" or "enum('a','b')" returns false,
			// and a null dbType throws.
			if (dbType.Equals("enum"))
			{
				return true;
			}
			return false;
		}

		public override string GetTablesQuery()
		{
			// Default method implementation
			return "";
		}

		public override string GetViewsQuery()
		{
			// Default method implementation
			return "";
		}

		public override string GetCalculatedQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetViewAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery2()
		{
			return GetAttributesQuery();
		}

		public override string GetPrimaryKeysQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetForeignKeysQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetIndexesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetIndexAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}
	}
}

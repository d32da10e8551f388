/*
 * Supplies the ODBC connection, command and adapter objects. The casts require that the connection
 * and command passed in are ODBC objects, or an InvalidCastException is thrown.
 */
using System.Data;
using System.Data.Odbc;

namespace Jalnora.ReverseEngineering.Data.ODBC
{
	public class ODBCProvider : IDBObjectsProvider
	{
		public IDbConnection GetDbConnection(string connString)
		{
			return new OdbcConnection(connString);
		}

		public IDbCommand GetDbCommand(string queryString, IDbConnection connection)
		{
			return new OdbcCommand(queryString, (OdbcConnection)connection);
		}

		public IDataAdapter GetDbDataAdapter(IDbCommand command)
		{
			return new OdbcDataAdapter((OdbcCommand)command);
		}
	}
}

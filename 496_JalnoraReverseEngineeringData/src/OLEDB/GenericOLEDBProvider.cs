/*
 * Supplies the OLE DB connection, command and adapter objects. The casts require that the
 * connection and command passed in are OLE DB objects, or an InvalidCastException is thrown.
 */
using System.Data;
using System.Data.OleDb;

namespace Jalnora.ReverseEngineering.Data.OLEDB
{
	public class GenericOLEDBProvider: IDBObjectsProvider
	{
		public IDbConnection GetDbConnection(string connString)
		{
			return new OleDbConnection(connString);
		}

		public IDbCommand GetDbCommand(string queryString, IDbConnection connection)
		{
			return new OleDbCommand(queryString, (OleDbConnection)connection);
		}

		public IDataAdapter GetDbDataAdapter(IDbCommand command)
		{
			return new OleDbDataAdapter((OleDbCommand)command);
		}
	}
}

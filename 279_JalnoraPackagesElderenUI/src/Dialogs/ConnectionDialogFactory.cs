/*
 * Picks a connection dialog by an exact, case-sensitive match on the database type name. Only the
 * Oracle dialog receives connType. Any other name, including null, gets the SQL dialog.
 */
using Jalnora.ReverseEngineering.Data.Runtime;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class ConnectionDialogFactory : IConnectionDialogFactory
	{
		public IConnectionDialog GetConnectionDialog(string iType, string connType)
		{
			if (iType == "MySQL") return new MySQLConnectionDialog();
			else if (iType == "Oracle") return new OracleConnectionDialog(connType);
			else if (iType == "DB2 UDB for iSeries") return new DB2400ConnectionDialog();
			else if (iType == "DB2 Universal Database") return new DB2UdbConnectionDialog();
			else if (iType == "Informix") return new InformixConnectionDialog();
			else if (iType == "PostgreSQL") return new PostgresqlConnectionDialog();
			else return new SQLConnectionDialog();
		}
	}
}

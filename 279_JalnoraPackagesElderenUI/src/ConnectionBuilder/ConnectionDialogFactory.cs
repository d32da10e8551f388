/*
 * Maps a database type name to the matching connection dialog, handing the connection type through
 * only to the Oracle dialog.
 */
namespace ConnectionBuilder
{
    public class ConnectionDialogFactory : IConnectionDialogFactory
    {
        public IConnectionDialog GetConnectionDialog(string iType, string connType)
        {
            if (iType == "MySQL")
                return new MySQLConnectionDialog();
            if (iType == "Oracle")
                return new OracleConnectionDialog(connType);
            if (iType == "DB2 UDB for iSeries")
                return new DB2400ConnectionDialog();
            if (iType == "DB2 Universal Database")
                return new DB2UdbConnectionDialog();
            if (iType == "Informix")
                return new InformixConnectionDialog();
            if (iType == "PostgreSQL")
                return new PostgresqlConnectionDialog();
            // The comparisons are exact and case-sensitive, so any other value, including null,
            // falls through to the SQL Server dialog.
            return new SQLConnectionDialog();
        }
    }
}

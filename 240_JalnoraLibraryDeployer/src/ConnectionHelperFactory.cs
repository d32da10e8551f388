/*
 * Chooses the connection helper for a DBMS code from Consts.DbmsTypes, creating a new instance on
 * each call; unknown codes give null.
 */
namespace Jalnora.LibraryDeployer
{
	public static class ConnectionHelperFactory
    {
        public static ConnectionHelper GetHelper(int dbmsCode)
        {
            // Both iSeries codes share one helper.
            if (dbmsCode == Consts.DbmsTypes.DB2_ISERIES || dbmsCode == Consts.DbmsTypes.ISERIES_NATIVE)
            {
                return new ISeriesConnectionHelper();
            }
            else if (dbmsCode == Consts.DbmsTypes.DB2_UDB)
            {
                return new Db2UdbConnectionHelper();
            }
            else if (dbmsCode == Consts.DbmsTypes.MYSQL)
            {
                return new MySqlConnectionHelper();
            }
			else if (dbmsCode == Consts.DbmsTypes.SQLITE)
			{
				// SQLITE gets the MySQL helper, so it takes the MySQL driver, port 3306 and the
				// jdbc:mysql URL format.
				return new MySqlConnectionHelper();
			}
			else if (dbmsCode == Consts.DbmsTypes.HANA)
			{
				return new SAPHanaConnectionHelper();
			}
			else if (dbmsCode == Consts.DbmsTypes.ORACLE)
            {
                return new OracleConnectionHelper();
            }
            else if (dbmsCode == Consts.DbmsTypes.POSTGRESQL)
            {
                return new PostgreSqlConnectionHelper();
            }
            else if (dbmsCode == Consts.DbmsTypes.SQL_SERVER)
            {
                return new SqlServerConnectionHelper();
            }
            else if (dbmsCode == Consts.DbmsTypes.INFORMIX)
            {
                return new InformixConnectionHelper();
            }
            // Any other code, including 0, yields null, so callers must check the result.
            return null;
        }
    }
}

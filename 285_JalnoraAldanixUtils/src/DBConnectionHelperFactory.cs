// Written from its callers (ExecHelper, 730's settings pages): the helper of a DBMS code, among the
// helpers of Utils.cs; a DBMS with no helper here gives null, as 240's ConnectionHelperFactory does.
namespace Jalnora.Aldanix.Utils
{
	public static class DBConnectionHelperFactory
	{
		public static DBConnectionHelper GetHelper(int dbmsCode)
		{
			if (dbmsCode == DbmsTypes.POSTGRESQL)
				return new PostgreSqlDBConnectionHelper();
			if (dbmsCode == DbmsTypes.MYSQL)
				return new MySqlDBConnectionHelper();
			if (dbmsCode == DbmsTypes.INFORMIX)
				return new InformixDBConnectionHelper();
			if (dbmsCode == DbmsTypes.SAP_HANA)
				return new SapHanaDBConnectionHelper();
			return null;
		}
	}
}

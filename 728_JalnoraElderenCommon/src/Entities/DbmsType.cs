namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// The DBMS of a data store, by the data store's identifier (GxDataStore.Dbms); the codes are
	/// those the deployers' DbmsTypes constants give.
	/// </summary>
	public enum DbmsType
	{
		Oracle = 7,
		POSTGRESQL = 15,
		AS400 = 4,
		DB2400 = 9,
		INFORMIX = 11,
		SQLSERVER = 12,
		// 553's KBModelHelper names these; the codes are the deployers' (DB2_UDB 5, MYSQL 18, ORACLE 7).
		DB2 = 5,
		MYSQL = 18,
		ORACLE = 7,
		// Made for this build; nothing in the tree gives the codes of these three.
		NETEZZA = 24,
		ODBC = 25,
		AZURESQLDW = 26,
		// The codes of 285's DbmsTypes (DB2 UDB, MySQL, SAP HANA, Dameng), and the names 627's process
		// modeler gives the DBMSs.
		DB2UDB = 5,
		MySql = 18,
		SAPHANA = 21,
		DM = 22,
		DB2iseries = DB2400,
		AS400_DB2 = AS400,
		UDB_DB2 = DB2UDB,
		Informix = INFORMIX,
		Postgresql = POSTGRESQL,
		PostgreSQL = POSTGRESQL,
		SQLServer = SQLSERVER,
		SQLServer2012 = SQLSERVER,
		Hana = SAPHANA,
		// Names of 691's query object model (SQLHelper, QuerySQLSentencePart), which picks the SQL
		// dialect and the parameter colours by them: the other names of the DBMSs above, and those
		// that no deployer gives a code (numbered from 100 for this build).
		MSSQL = SQLSERVER,
		SYNAPSE = AZURESQLDW,
		SQL_SERVER_2012 = SQLSERVER,
		Oracle_11 = ORACLE,
		Mysql_Sdbms = MYSQL,
		SQLAZURE = 100,
		DOMINO,
		FIREBIRD,
		MONGODB,
		SQL_SERVER_7,
		SQL_SERVER_2000,
		SQL_SERVER_2005,
		SQL_SERVER_2008,
		Progress,
		ODBC_ORACLE,
		JDBC_ORACLE,
		// DBMSs that 691's WebServerHelper leaves out of its report preview server, numbered as those.
		BigTable,
		MariaDb,
		Snowflake,
		// Names of 893's SqlPrittyPrinter, which picks the SQL parser's vendor by them.
		MSSQLServer = SQLSERVER,
		MSSQLServer20005 = SQL_SERVER_2005,
		MySQL = MYSQL,
	}
}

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
	}
}

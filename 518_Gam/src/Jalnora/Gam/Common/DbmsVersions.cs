namespace Jalnora.Gam.Common
{
    /// <summary>
    /// Contiene las versiones vigentes de DBMS.
    /// </summary>
    public static class DbmsVersions
    {
        /// <summary>
        /// SQL Server 2000.
        /// </summary>
        public static string SQL_SERVER_2000 = "8";

        /// <summary>
        /// SQL Server 2005.
        /// </summary>
        public static string SQL_SERVER_2005 = "9";

        /// <summary>
        /// Oracle 8.15.
        /// </summary>
        public static string ORACLE_815 = "8_15";

        /// <summary>
        /// Oracle 9.
        /// </summary>
        public static string ORACLE_9 = "9";

        /// <summary>
        /// DB2 UDB 7.
        /// </summary>
        public static string DB2_UDB_7 = "7";

        /// <summary>
        /// MySQL 4.
        /// </summary>
        public static string MYSQL_4 = "4";

        /// <summary>
        /// MySQL 5.
        /// </summary>
        public static string MYSQL_5 = "5";

        /// <summary>
        /// PostgreSQL 8.
        /// </summary>
        public static string POSTGRESQL_8 = "8";

        /// <summary>
        /// PostgreSQL 7.1.
        /// </summary>
        public static string POSTGRESQL_7_1 = "7_1";

        /// <summary>
        /// INFORMIX 7.31.
        /// </summary>
        public static string INFORMIX_7_31 = "7_31";

        /// <summary>
        /// INFORMIX 9.
        /// </summary>
        public static string INFORMIX_9 = "9";

        /// <summary>
        /// DB2 iSeries V5R1.
        /// </summary>
        public static string DB2_ISERIES_V5R1 = "V5R1";

        /// <summary>
        /// DB2 iSeries V5R2.
        /// </summary>
        public static string DB2_ISERIES_V5R2 = "V5R2";
    }
}

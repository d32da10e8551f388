/*
 * Holds the numeric codes for target languages and DBMSs, and the version strings paired with
 * them, and turns those codes into localized display text. GetLocalizedPlatformDescription joins
 * the language text and the DBMS text. Each of those falls back when a code is unknown, so an
 * unknown code never throws. The same number can mean different things in different tables, so a
 * code only makes sense together with the table it came from.
 */
using System;
using Jalnora.LibraryDeployer.Resources;
using Jalnora.Aldanix.Utils.Resources;

namespace Jalnora.LibraryDeployer
{
    public static class Consts
    {
        /// <summary>
        /// Returns the number itself as text when the code is neither JAVA nor CSHARP, e.g. 99
        /// gives "99".
        /// </summary>
        public static string GetLocalizedLang(int langCode)
        {
            string l = langCode.ToString();
            if (langCode == Consts.LanguageTypes.JAVA)
            {
                l = Messages.JavaPlatform;
            }
            else if (langCode == Consts.LanguageTypes.CSHARP)
            {
                l = Messages.NetPlatform;
            }
            return l;
        }
        /// <summary>
        /// Starts from the localized DBMS name and appends a space and the version text only when
        /// versionCode matches one of that DBMS's versions, ignoring case. E.g. (7, "8_15") gives
        /// DbmsMessages.Oracle + " " + DbmsMessages.OracleVer_815. An unknown DBMS code,
        /// ISERIES_NATIVE included, gives "", and an unmatched version gives the bare name. For a
        /// known code, a null versionCode throws NullReferenceException.
        /// </summary>
        public static string GetLocalizedDbms(int dbmsCode, string versionCode)
        {
            string d = "";
            if (dbmsCode == Consts.DbmsTypes.DB2_ISERIES)
            {
                d = DbmsMessages.Db2ISeries;
                // The checks in each branch are separate ifs, but each DBMS's version strings
                // differ, so at most one suffix is added.
                if (versionCode.Equals(Consts.DbmsVersions.DB2_ISERIES_V5R1, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.IseriesVer_V5R1;
                }
                if (versionCode.Equals(Consts.DbmsVersions.DB2_ISERIES_V5R2, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.IseriesVer_V5R2;
                }
            }
            else if (dbmsCode == Consts.DbmsTypes.DB2_UDB)
            {
                d = DbmsMessages.Db2Udb;
                if (versionCode.Equals(Consts.DbmsVersions.DB2_UDB_7, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.Db2UdbVer_7;
                }
            }
            else if (dbmsCode == Consts.DbmsTypes.INFORMIX)
            {
                d = DbmsMessages.Informix;
                if (versionCode.Equals(Consts.DbmsVersions.INFORMIX_7_31, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.InformixVer_731;
                }
                if (versionCode.Equals(Consts.DbmsVersions.INFORMIX_9, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.InformixVer_9;
                }
            }
            else if (dbmsCode == Consts.DbmsTypes.MYSQL)
            {
                d = DbmsMessages.MySql;
                if (versionCode.Equals(Consts.DbmsVersions.MYSQL_4, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.MySqlVer_4;
                }
                if (versionCode.Equals(Consts.DbmsVersions.MYSQL_5, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.MySqlVer_5;
                }
            }
			else if (dbmsCode == Consts.DbmsTypes.SQLITE)
			{
				d = DbmsMessages.SQLite;
				if (versionCode.Equals(Consts.DbmsVersions.SQLITE_3, StringComparison.OrdinalIgnoreCase))
				{
					d += " " + DbmsMessages.SQLiteVer_3;
				}
			}
			else if (dbmsCode == Consts.DbmsTypes.HANA)
			{
				d = DbmsMessages.SAPHana;
				if (versionCode.Equals(Consts.DbmsVersions.HANA_1, StringComparison.OrdinalIgnoreCase))
				{
					d += " " + DbmsMessages.SAPHanaVer_1;
				}
			}
			else if (dbmsCode == Consts.DbmsTypes.ORACLE)
            {
                d = DbmsMessages.Oracle;
                if (versionCode.Equals(Consts.DbmsVersions.ORACLE_815, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.OracleVer_815;
                }
                if (versionCode.Equals(Consts.DbmsVersions.ORACLE_9, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.OracleVer_9;
                }
            }
            else if (dbmsCode == Consts.DbmsTypes.POSTGRESQL)
            {
                d = DbmsMessages.PostgreSql;
                if (versionCode.Equals(Consts.DbmsVersions.POSTGRESQL_7_1, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.PostgreSqlVer_71;
                }
                if (versionCode.Equals(Consts.DbmsVersions.POSTGRESQL_8, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.PostgreSqlVer_8;
                }
            }
            else if (dbmsCode == Consts.DbmsTypes.SQL_SERVER)
            {
                d = DbmsMessages.SqlServer;
                if (versionCode.Equals(Consts.DbmsVersions.SQL_SERVER_2000, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.SqlServerVer_2000;
                }
                if (versionCode.Equals(Consts.DbmsVersions.SQL_SERVER_2005, StringComparison.OrdinalIgnoreCase))
                {
                    d += " " + DbmsMessages.SqlServerVer_2005;
                }
            }
            return d;
        }
        public static string GetLocalizedPlatformDescription(int langCode, int dbmsCode, string versionCode)
        {
            // An unknown DBMS yields the language text followed by a trailing space.
            return GetLocalizedLang(langCode) + " " + GetLocalizedDbms(dbmsCode, versionCode);
        }
        /// <summary>
        /// Generator codes; DeployerFactory picks the Java or .NET deployer from them.
        /// </summary>
        public static class LanguageTypes
        {
            public static int JAVA = 12;
            public static int CSHARP = 15;
        }
        /// <summary>
        /// DBMS codes read by ConnectionHelperFactory and GetLocalizedDbms. SQL_SERVER shares the
        /// value 12 with LanguageTypes.JAVA, and POSTGRESQL shares 15 with CSHARP, so the two
        /// tables must not be mixed.
        /// </summary>
        public static class DbmsTypes
        {
            public static int ISERIES_NATIVE = 4;
            public static int DB2_UDB = 5;
            public static int ORACLE = 7;
            public static int DB2_ISERIES = 9;
            public static int INFORMIX = 11;
            public static int SQL_SERVER = 12;
            public static int POSTGRESQL = 15;
            public static int MYSQL = 18;
			public static int SQLITE = 19;
			public static int HANA = 21;
		}
        /// <summary>
        /// Version codes are only unique within one DBMS: "9" is SQL_SERVER_2005, ORACLE_9 or
        /// INFORMIX_9, and "8" is SQL_SERVER_2000 or POSTGRESQL_8, depending on the DBMS code they
        /// are paired with.
        /// </summary>
        public static class DbmsVersions
        {
            public static string SQL_SERVER_2000 = "8";
            public static string SQL_SERVER_2005 = "9";
            public static string ORACLE_815 = "8_15";
            public static string ORACLE_9 = "9";
            public static string DB2_UDB_7 = "7";
            public static string MYSQL_4 = "4";
            public static string MYSQL_5 = "5";
            public static string POSTGRESQL_8 = "8";
            public static string POSTGRESQL_7_1 = "7_1";
            public static string INFORMIX_7_31 = "7_31";
            public static string INFORMIX_9 = "9";
            public static string DB2_ISERIES_V5R1 = "V5R1";
            public static string DB2_ISERIES_V5R2 = "V5R2";
			public static string SQLITE_3 = "3";
			public static string HANA_1 = "1";
		}
    }
}

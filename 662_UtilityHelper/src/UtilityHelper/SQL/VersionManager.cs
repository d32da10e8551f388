/*
 * Maps a SQL Server release name to its major version and asks
 * DataConnection.DefaultServerInstance for a local instance of that version. The names SQL2005
 * through SQL2019 map to 9 through 15, and any other value, including null, falls back to 11. The
 * result is logged and returned, and the section counts as successful only when the result is not
 * null.
 */
using Jalnora.Udm.Framework.SQL;
using UtilityHelper.Common;

namespace UtilityHelper.SQL
{
    public class VersionManager
    {
        const string SQLVER_9_NAME = "SQL2005";
        const string SQLVER_10_NAME = "SQL2008";
        const string SQLVER_11_NAME = "SQL2012";
        const string SQLVER_12_NAME = "SQL2014";
        const string SQLVER_13_NAME = "SQL2016";
        const string SQLVER_14_NAME = "SQL2017";
        const string SQLVER_15_NAME = "SQL2019";        
        /// <summary>
        /// Lists the same seven names the switch accepts, so both need to change together.
        /// </summary>
        public const string SUPPORTED_SQL_VERSION_REGEX = @"SQL2005|SQL2008|SQL2012|SQL2014|SQL2016|SQL2017|SQL2019";

        OutputWriter Writer { get; set; }
        public VersionManager(OutputWriter writer)
        {
            Writer = writer;
        }

        public string GetLocalSqlExistance(string minSupportedSQLVersion)
        {
            string expressServerName = null;
            try
            {
                Writer.StartSection("GetLocalSqlExistance");

                int MajorVersion;
                // A null string reaches the default case, since it matches none of the constants.
                switch (minSupportedSQLVersion)
                {
                    case SQLVER_9_NAME:
                        MajorVersion = 9;
                        break;

                    case SQLVER_10_NAME:
                        MajorVersion = 10;
                        break;

                    case SQLVER_11_NAME:
                        MajorVersion = 11;
                        break;

                    case SQLVER_12_NAME:
                        MajorVersion = 12;
                        break;

                    case SQLVER_13_NAME:
                        MajorVersion = 13;
                        break;

                    case SQLVER_14_NAME:
                        MajorVersion = 14;
                        break;
                     case SQLVER_15_NAME:
                        MajorVersion = 15;
                        break;
                    // The comparison is exact and case-sensitive, so "sql2016" or "SQL2022" both
                    // end up as 11.
                    default:
                        MajorVersion = 11;
                        break;
                }

                // If this call throws, expressServerName stays null, so the section ends as failed
                // and the exception reaches the caller.
                expressServerName = DataConnection.DefaultServerInstance(MajorVersion, true);
                Writer.AddLine("SQL found:'" + expressServerName + "'");
                return expressServerName;
            }
            finally
            {
                Writer.EndSection("GetLocalSqlExistance", expressServerName != null);
            }
        }
    }
}

/*
 * Turns raw catalog values read from several database systems into shared strings: "True" or
 * "False" for nullability, autonumbering and uniqueness, and "Ascending" or "Descending" for index
 * order. Each method first branches on the exact, case-sensitive DBMS name in the shared
 * ConnectionInfo, then compares the raw value without regard to case. Informix also has a decoder
 * for its numeric column type codes and a lookup that finds a column's sort direction among the
 * index part columns. A DBMS name that matches no branch falls through to the method's final
 * default.
 */
using Jalnora.ReverseEngineering.Config.Util;
using Jalnora.ReverseEngineering.Data.Database;

namespace Jalnora.ReverseEngineering.Data
{
    public class MetadataWriterHelper
    {
        /// <summary>
        /// Set once in the constructor and read by every method on each call. A null here, or a
        /// null ConnectionDBMS, throws when a method runs, not when the object is built.
        /// </summary>
        private ConnectionInfo connInfo;

        public MetadataWriterHelper(ConnectionInfo connInf)
        {
            this.connInfo = connInf;
        }

        /// <summary>
        /// Returns "True" for "YES" on SQL Server, Access and MySQL; for "0" or "F" on PostgreSQL;
        /// for a value up to 256 on Informix; and for "Y" on Oracle and the DB2 family. An unlisted
        /// DBMS gets "False".
        /// </summary>
        public string GetAttributeNull(string originalValue)
        {
            if (connInfo.ConnectionDBMS.Equals("SQL Server") ||
                connInfo.ConnectionDBMS.Equals("Access") ||
                connInfo.ConnectionDBMS.Equals("MySQL")
            )
            {
                // Matching ignores case, so "yes" also gives "True". Any other value, including an
                // empty one, gives "False".
                if (StringUtil.EqualsIgnoreCase(originalValue, "YES"))
                    return "True";
                return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("PostgreSQL"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "0") || StringUtil.EqualsIgnoreCase(originalValue, "F"))
                    return "True";
                return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("Informix"))
            {
                // numVal starts at 0, and the empty catch leaves it at 0 when parsing fails. A
                // null, empty, non-numeric or overflowing value therefore passes the test below
                // and gives "True".
                int numVal = 0;
                try
                {
                    numVal = int.Parse(originalValue);
                }
                catch
                {
                };
                // Examples: "2" gives "True", "256" gives "True" and "258" gives "False".
                // GetInformixAttributeType uses the same 256 boundary.
                if (numVal <= 256)
                    return "True";
                return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("Oracle") ||
                connInfo.ConnectionDBMS.Equals("DB2 Universal Database") ||
                connInfo.ConnectionDBMS.Equals("DB2 UDB for iSeries") ||
                connInfo.ConnectionDBMS.Equals("iSeries Native")
                )
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "Y"))
                    return "True";
                return "False";
            }
            return "False";
        }

        /// <summary>
        /// Access returns the raw value unchanged. SQL Server, MySQL, DB2 Universal Database,
        /// PostgreSQL and Informix each give "True" only for their own marker value. Oracle, the
        /// iSeries names and unknown systems always give "False".
        /// </summary>
        public string GetAttributeAutonumber(string originalValue)
        {
            if (connInfo.ConnectionDBMS.Equals("Access"))
                return originalValue;
            if (connInfo.ConnectionDBMS.Equals("SQL Server"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "1"))
                    return "True";
            }
            else if (connInfo.ConnectionDBMS.Equals("MySQL"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "auto_increment"))
                    return "True";
            }
            else if (connInfo.ConnectionDBMS.Equals("DB2 Universal Database"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "S") || StringUtil.EqualsIgnoreCase(originalValue, "Y"))
                    return "True";
            }
            else if (connInfo.ConnectionDBMS.Equals("PostgreSQL") || connInfo.ConnectionDBMS.Equals("Informix"))
            {
                // "serial" and "SERIAL8" both pass this prefix test. A null value throws a
                // NullReferenceException here.
                if (originalValue.ToUpper().StartsWith("SERIAL"))
                {
                    return "True";
                }
            }
            return "False";
        }

        /// <summary>
        /// SQL Server and Access return the raw value unchanged. Every other branch reduces the
        /// value to "True" or "False", and an unlisted DBMS gives "False".
        /// </summary>
        public string GetIndexUnique(string originalValue)
        {
            if (connInfo.ConnectionDBMS.Equals("SQL Server"))
                return originalValue;
            else if (connInfo.ConnectionDBMS.Equals("Access"))
                return originalValue;
            else if (connInfo.ConnectionDBMS.Equals("MySQL"))
            {
                // For MySQL the test is inverted: "0" gives "True" and any other value gives
                // "False".
                if (StringUtil.EqualsIgnoreCase(originalValue, "0"))
                    return "True";
                return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("PostgreSQL"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "1") || StringUtil.EqualsIgnoreCase(originalValue, "T"))
                    return "True";
                return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("Informix"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "U"))
                    return "True";
                return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("Oracle"))
            {
                if (StringUtil.EqualsIgnoreCase(originalValue, "UNIQUE"))
                    return "True";
                else
                    return "False";
            }
            else if (connInfo.ConnectionDBMS.Equals("DB2 Universal Database") || connInfo.ConnectionDBMS.Equals("DB2 UDB for iSeries") || connInfo.ConnectionDBMS.Equals("iSeries Native"))
            {
                // Any of "U", "P", "Y" or "S" counts as unique for the three DB2 family names.
                if ((StringUtil.EqualsIgnoreCase(originalValue, "U")) ||
                    StringUtil.EqualsIgnoreCase(originalValue, "P") ||
                    (StringUtil.EqualsIgnoreCase(originalValue, "Y")) ||
                    StringUtil.EqualsIgnoreCase(originalValue, "S")
                    )
                    return "True";
                return "False";
            }
            return "False";
        }

        /// <summary>
        /// SQL Server and Access return the raw value unchanged. PostgreSQL and unknown systems
        /// always get "Ascending".
        /// </summary>
        public string GetIndexAttributeOrder(string originalValue)
        {
            if (connInfo.ConnectionDBMS.Equals("SQL Server"))
                return originalValue;
            if (connInfo.ConnectionDBMS.Equals("Access"))
                return originalValue;
            if (connInfo.ConnectionDBMS.Equals("Oracle"))
            {
                // Any Oracle value other than "ASC", including an empty one, gives "Descending".
                if (StringUtil.EqualsIgnoreCase(originalValue, "ASC"))
                    return "Ascending";
                else
                    return "Descending";
            }
            else if (
                (connInfo.ConnectionDBMS.Equals("DB2 Universal Database")) ||
                (connInfo.ConnectionDBMS.Equals("DB2 UDB for iSeries")) ||
                connInfo.ConnectionDBMS.Equals("iSeries Native") ||
                (connInfo.ConnectionDBMS.Equals("MySQL"))
                )
            {
                // For the DB2 family and MySQL, only "A" gives "Ascending".
                if (StringUtil.EqualsIgnoreCase(originalValue, "A"))
                    return "Ascending";
                return "Descending";
            }
            else if (connInfo.ConnectionDBMS.Equals("PostgreSQL"))
                return "Ascending";
            return "Ascending";
        }

        /// <summary>
        /// Codes of 256 or more lose 256 before the lookup, so 258 becomes 2 and returns "INTEGER".
        /// A code still outside 0 to 21 after that returns an empty string: a negative code, or
        /// 512, which becomes 256.
        /// </summary>
        public string GetInformixAttributeType(short type)
        {
            if (type >= 256)
                type -= 256;
            switch (type)
            {
                case 0:
                    return "CHAR";
                case 1:
                    return "SMALLINT";
                case 2:
                    return "INTEGER";
                case 3:
                    return "FLOAT";
                case 4:
                    return "SMALLFLOAT";
                case 5:
                    return "DECIMAL";
                case 6:
                    return "SERIAL";
                case 7:
                    return "DATE";
                case 8:
                    return "MONEY";
                case 9:
                    return "NULL";
                case 10:
                    return "DATETIME";
                case 11:
                    return "BYTE";
                case 12:
                    return "TEXT";
                case 13:
                    return "VARCHAR";
                case 14:
                    return "INTERVAL";
                case 15:
                    return "NCHAR";
                case 16:
                    return "NVARCHAR";
                case 17:
                    return "INT8";
                case 18:
                    return "SERIAL8";
                case 19:
                    return "SET";
                case 20:
                    return "MULTISET";
                case 21:
                    return "LIST";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Parses COLNO without a guard, so a missing or non-numeric value throws. It then scans
        /// PART1 through PART16 for an entry whose absolute value equals COLNO. A positive match
        /// means "Ascending" and a negative one "Descending": COLNO 3 with PART2 = -3 gives
        /// "Descending". With no match the result is "Ascending". The row must contain all sixteen
        /// PART columns.
        /// </summary>
        public string GetInformixAttributeOrder(DataRow currentRowAtt)
        {
            int attNo = int.Parse(currentRowAtt["COLNO"].ToString());
            string currentCol;
            int iCol = 0;
            for (int i = 1; i <= 16; i++)
            {
                currentCol = currentRowAtt["PART" + i.ToString()].ToString();
                try
                {
                    // A part that fails to parse leaves iCol at its previous value, which has
                    // already failed to match, so that part is in effect skipped. Before any parse
                    // succeeds iCol is 0, which matches only a COLNO of 0.
                    iCol = int.Parse(currentCol);
                }
                catch { };
                if (System.Math.Abs(iCol) == attNo)
                {
                    if (iCol > 0)
                        return "Ascending";
                    return "Descending";
                }
            }
            return "Ascending";
        }

    }

    internal class ProductObsoleteConstants
    {
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }

}

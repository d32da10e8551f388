/*
 * Maps a type name to a default column type for the DBMS in DVGSystemClass.Instance. Only SQL
 * Server and Oracle have tables; any other DBMS, and any unlisted type, returns an empty string.
 */
using System;

namespace Jalnora.ReverseEngineering.Core.GX
{
    /// <summary> 
    ///   Repopulates the GX data types in each database's type
    /// </summary>
    public class GXTypeToDBType
    {
        public static string GetDefaultDBType(string gxType)
        {
            // The DBMS is read on every call, so a change in the setting applies to the next
            // lookup.
            string DBMS = DVGSystemClass.Instance.DBMS;
                 
            if (DBMS.Equals("SQL Server"))
            {
                // Matching is exact and case-sensitive, except that both Blob and BLOb are
                // accepted. For example, "Date" under SQL Server gives "date".
                if (gxType.Equals("Numeric"))
                    return "numeric";
                else if (gxType.Equals("Character"))
                    return "char";
                else if (gxType.Equals("TimeDate"))
                    return "datetime";
                else if (gxType.Equals("Date"))
                    return "date";
                else if (gxType.Equals("Blob") || gxType.Equals("BLOb"))
                    return "binary";
                else if (gxType.Equals("VarChar"))
                    return "text";
                else if (gxType.Equals("ShortVarChar"))
                    return "varchar";
            }

            if (DBMS.Equals("Oracle"))
            {
                // Oracle has no Date entry, so "Date" falls through to the empty string, while
                // TimeDate maps to DATE.
                if (gxType.Equals("Numeric"))
                    return "NUMBER";
                else if (gxType.Equals("Character"))
                    return "CHAR";
                else if (gxType.Equals("TimeDate"))
                    return "DATE";
                else if (gxType.Equals("Blob") || gxType.Equals("BLOb"))
                    return "BLOB";
                else if (gxType.Equals("VarChar"))
                    return "VARCHAR";
                else if (gxType.Equals("ShortVarChar"))
                    return "CHAR";
            }

            // Also reached when a known DBMS is given a type not in its list.
            return "";
        }
    }//class
}//namespace

/*
 * Turns the DBMS name held by DVGSystemClass.Instance into a numeric platform code, returned as a
 * string for the DataView generator.
 */
using System;

namespace Jalnora.ReverseEngineering.Core.GX
{
	/// <summary> 
	///   An instance of this class helps to get the code of the different
	///   DB Platforms in DataView Generator.
	/// </summary>
	public abstract class GXDVPlatform
	{
		/// <summary>
		/// Codes are returned as their decimal text; for example, SQL_SERVER gives "12".
		/// </summary>
		public const int SQL_SERVER = 12;
		public const int ORACLE = 7;
		public const int ACCESS = 3;
		public const int ACCESS_DK = 14;
		public const int DB2 = 5;
		public const int DB2400 = 9;
		public const int DB2400NATIVE = 4;
        public const int POSTGRESQL = 15;
		public const int INFORMIX = 11;
        public const int MYSQL = 18;
        public const int HANA = 21;

		/// <summary> 
		///   Get code of platform selected in the Knowledgebase.
		/// </summary>
		public static string GetDVPlatform()
		{
			// The comparisons below use string.Equals, so they are exact and case-sensitive: "sql
			// server" falls through to "0". A null DBMS would throw at the first comparison.
			string platform=DVGSystemClass.Instance.DBMS;

			// Access is split on DVGSystemClass.Product: VALLEVAN gives ACCESS_DK ("14") and any
			// other product gives ACCESS ("3"). Any name not listed returns "0".
			if (platform.Equals("SQL Server"))
				return SQL_SERVER.ToString();
			else if (platform.Equals("Oracle"))
				return ORACLE.ToString();
			else if (platform.Equals("DB2 Universal Database"))
				return DB2.ToString();
			else if (platform.Equals("DB2 UDB for iSeries"))
				return DB2400.ToString();
			else if (platform.Equals("iSeries Native"))
				return DB2400NATIVE.ToString();
			else if (platform.Equals("Access") && DVGSystemClass.Product!=DVGSystemClass.Products.VALLEVAN)
				return ACCESS.ToString();
			else if (platform.Equals("Access") && DVGSystemClass.Product==DVGSystemClass.Products.VALLEVAN)
				return ACCESS_DK.ToString();
			else if (platform.Equals("Informix"))
				return INFORMIX.ToString();
            else if (platform.Equals("MySQL"))
                return MYSQL.ToString();
            else if (platform.Equals("PostgreSQL"))
                return POSTGRESQL.ToString();
            else if (platform.Equals("SAP Hana"))
                return HANA.ToString();
            else
				return "0";
		}


	}//class
}//namespace

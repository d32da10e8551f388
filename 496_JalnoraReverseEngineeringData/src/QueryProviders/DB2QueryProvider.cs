/*
 * Builds connection strings and catalog SQL from the SYSCAT views. None of the queries filters by
 * schema, so each returns rows for every schema in the catalog, and IsExceptionName excludes
 * nothing. GetCalculatedQuery and GetViewAttributesQuery return empty strings, and
 * GetAttributesQuery2 reuses GetAttributesQuery.
 */
using System;

using Jalnora.ReverseEngineering.Config;
using System.Windows.Forms;


namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class DB2QueryProvider : QueryProvider
	{
		public DB2QueryProvider(ConnectionInfo connInfo)
			: base(connInfo)
		{
		}

		public override string GetConnectionString(int timeout)
		{
			String cns = "";
			switch (connInfo.ConnectionType)
			{
			case "ADO .NET":
				cns = "Server=" + connInfo.Server + ";";
				cns = cns + "User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
				cns = cns + "Database=" + connInfo.Database + ";";
				break;
			case "ODBC":
				// The Driver form fixes port 50000 and the TCPIP protocol, taking the host from
				// Server. Any other mechanism value leaves only the credential part in cns.
				if (connInfo.ODBCMechanism.Equals("Driver")) cns = "Driver={" + connInfo.ODBCDriver + "};" + "Database=" + connInfo.Database + ";" + "Port=50000;" + "Hostname=" + connInfo.Server + ";" + "Protocol=TCPIP;";
				if (connInfo.ODBCMechanism.Equals("Datasource")) cns = "Dsn=" + connInfo.Datasource + ";";
				if (connInfo.TrustedConnection) cns = cns + "Trusted_Connection=Yes;";
				else cns = cns + "Uid=" + connInfo.Username + ";" + "Pwd=" + connInfo.Password + ";";
				break;
			}
			return cns;
		}
		public override bool IsExceptionName(string objectName)
		{
			return false;
		}
		public override bool IsEnumType(string dbType)
		{
			return false;
		}

		public override string GetTablesQuery()
		{
			string sql = "SELECT t.TABNAME TBLNAME, t.TABSCHEMA TBLSCHEMA";
			string fromClause = " FROM SYSCAT.TABLES t";
			return sql + fromClause;
		}
		public override string GetViewsQuery()
		{
			string sql = "SELECT v.VIEWNAME VIEWNAME, v.VIEWSCHEMA VIEWSCHEMA";
			string fromClause = " FROM SYSCAT.VIEWS v";
			return sql + fromClause;
		}
		public override string GetCalculatedQuery()
		{
			String sql = "";
			return sql;
		}
		public override string GetAttributesQuery()
		{
			string sql = "SELECT c.TABSCHEMA OBJSCHEMA, c.TABNAME OBJNAME, c.COLNAME ATTNAME, c.NULLS ATTNULL" +
						", c.TYPENAME ATTTYPE, c.LENGTH ATTLENGTH, c.REMARKS ATTDSC, c.IDENTITY ATTAUTONUM, c.SCALE ATTDECIMALS";
			string fromClause = " FROM SYSCAT.COLUMNS c";
			return sql + fromClause;
		}
		public override string GetViewAttributesQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetAttributesQuery2()
		{
			return GetAttributesQuery();
		}
		public override string GetPrimaryKeysQuery()
		{
			string sql = "SELECT c.TABSCHEMA TBLSCHEMA, c.TABNAME TBLNAME, c.COLNAME ATTNAME";
			string fromClause = " FROM SYSCAT.COLUMNS c";
			// A column belongs to the primary key when KEYSEQ is non-zero, giving one row per key
			// column.
			string whereClause = " WHERE c.KEYSEQ<>0";
			return sql + fromClause + whereClause;
		}
		public override string GetForeignKeysQuery()
		{
			string sql = "SELECT k1.TABSCHEMA TBLSCHEMA, r.TABNAME TBLNAME, k1.COLNAME ATTNAME, k2.TABSCHEMA FKTBLSCHEMA, r.REFTABNAME FKTBLNAME, k2.COLNAME FKATTNAME, r.CONSTNAME FKID";
			string fromClause = " FROM SYSCAT.REFERENCES r, SYSCAT.KEYCOLUSE k1, SYSCAT.KEYCOLUSE k2";
			// k1 holds the referencing constraint's columns. k2 holds the columns of the key named
			// by REFKEYNAME on the referenced table.
			string whereClause = " WHERE r.CONSTNAME = k1.CONSTNAME AND r.TABSCHEMA = k1.TABSCHEMA AND r.TABNAME = k1.TABNAME";
			whereClause += " AND r.REFKEYNAME = k2.CONSTNAME AND r.REFTABSCHEMA = k2.TABSCHEMA AND r.REFTABNAME = k2.TABNAME";
			// Matching COLSEQ pairs the nth referencing column with the nth referenced column, so
			// a two-column key yields two rows with the same FKID.
			whereClause += " AND k1.COLSEQ = k2.COLSEQ";
			return sql + fromClause + whereClause;
		}
		public override string GetIndexesQuery()
		{
			String sql = "SELECT i.TABSCHEMA TBLSCHEMA, i.TABNAME TBLNAME, i.INDNAME IDXNAME, i.UNIQUERULE IDXUNIQUE";
			string fromClause = " FROM SYSCAT.INDEXES i";
			return sql + fromClause;
		}
		public override string GetIndexAttributesQuery()
		{
			String sql = "SELECT i.TABSCHEMA TBLSCHEMA, i.TABNAME TBLNAME, ic.INDNAME IDXNAME, ic.COLNAME ATTNAME, ic.COLORDER ATTORDER, ic.COLSEQ ATTPOS";
			string fromClause = " FROM SYSCAT.INDEXES i, SYSCAT.INDEXCOLUSE ic";
			// Joining on both INDSCHEMA and INDNAME keeps same-named indexes from different
			// schemas apart.
			string whereClause = " WHERE i.INDSCHEMA = ic.INDSCHEMA AND i.INDNAME = ic.INDNAME";
			return sql + fromClause + whereClause;
		}
	}
}

/*
 * Builds Informix connection strings and the catalog SQL text used to read tables, views, columns,
 * keys and indexes; it runs no queries itself. GetConnectionString picks a keyword format from the
 * connection type, and each Get...Query method joins fixed clauses over SYSTABLES, SYSCOLUMNS,
 * SYSINDEXES, SYSCONSTRAINTS and SYSREFERENCES. Every catalog query keeps only tables with TABID
 * above 99 whose names do not match 'sys*', and it renames columns to shared aliases such as
 * TBLSCHEMA, TBLNAME and ATTNAME. The calculated and view-attribute queries return empty strings,
 * and GetAttributesQuery2 reuses GetAttributesQuery.
 */
using System;
using Jalnora.ReverseEngineering.Config;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class InformixQueryProvider : QueryProvider
	{
		public InformixQueryProvider(ConnectionInfo connInfo) : base(connInfo)
		{

		}

		public override string GetConnectionString(int timeout)
		{
			string strConnectionString = "";

			// A ConnectionType other than "ADO .NET" or "ODBC" matches no case and yields an empty
			// string.
			switch (connInfo.ConnectionType)
			{
				case "ADO .NET":
					strConnectionString = "Host=" + connInfo.InformixHost + ";Service=" + connInfo.InformixService + ";Server=" + connInfo.Server;
					strConnectionString += ";User ID=" + connInfo.Username + ";Password=" + connInfo.Password;
					strConnectionString += ";Database=" + connInfo.Database;
					break;

				case "ODBC":
					// Driver and Datasource are checked separately, so if ODBCMechanism is
					// neither, the result holds only the credential part added below; a null
					// ODBCMechanism throws.
					if (connInfo.ODBCMechanism.Equals("Driver"))
					{
						strConnectionString = "Driver={" + connInfo.ODBCDriver + "};Server=" + connInfo.Server + ";Host=" + connInfo.InformixHost + ";Service=" + connInfo.InformixService;
						strConnectionString += ";Database=" + connInfo.Database + ";Protocol=olsoctcp;";
					}
					if (connInfo.ODBCMechanism.Equals("Datasource"))
					{
						strConnectionString = "Dsn=" + connInfo.Datasource + ";";
					}
					// Credentials follow whichever prefix was built, so Dsn=x; becomes
					// Dsn=x;Uid=u;Pwd=p;. A trusted connection sends no user name or password.
					if (connInfo.TrustedConnection)
					{
						strConnectionString += "Trusted_Connection=Yes;";
					}
					else
					{
						strConnectionString += "Uid=" + connInfo.Username + ";Pwd=" + connInfo.Password + ";";
					}
					break;
			}
			return strConnectionString;
		}

		public override bool IsExceptionName(string objectName)
		{
			// Default method implementation
			return false;
		}

		public override bool IsEnumType(string dbType)
		{
			// Default method implementation
			return false;
		}

		public override string GetTablesQuery()
		{
			string selectClause = "SELECT t.TABNAME TBLNAME, t.OWNER TBLSCHEMA";
			string fromClause = " FROM SYSTABLES t";
			// Informix numbers its system catalog tables below 100, so TABID > 99 drops them. NOT
			// MATCHES 'sys*' also drops any table whose name begins with sys, because * matches
			// any run of characters.
			string whereClause = " WHERE t.TABID > 99 AND t.TABNAME NOT MATCHES 'sys*'";
			return selectClause + fromClause + whereClause;
		}

		public override string GetViewsQuery()
		{
			string selectClause = "SELECT t.TABNAME VIEWNAME, t.OWNER VIEWSCHEMA";
			string fromClause = " FROM SYSTABLES t";
			// Uses the same filter as GetTablesQuery plus TABTYPE = 'V', which keeps only views.
			string whereClause = " WHERE t.TABID > 99 AND t.TABNAME NOT MATCHES 'sys*' AND t.TABTYPE = 'V'";
			return selectClause + fromClause + whereClause;
		}

		public override string GetCalculatedQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery()
		{
			// Both ATTNULL and ATTTYPE come from COLTYPE. Informix adds 256 to COLTYPE for NOT
			// NULL columns, so one value carries both the type and the nullability.
			string selectClause = "SELECT t.OWNER OBJSCHEMA, t.TABNAME OBJNAME, c.COLNAME ATTNAME, c.COLTYPE ATTNULL";
			selectClause += ", c.COLTYPE ATTTYPE, c.COLLENGTH ATTLENGTH";
			string fromClause = " FROM SYSTABLES t, SYSCOLUMNS c";
			// The implicit join on TABID gives one row per column of each kept table.
			string whereClause = " WHERE t.TABID > 99 AND t.TABNAME NOT MATCHES 'sys*' AND t.TABID = c.TABID";
			return selectClause + fromClause + whereClause;
		}

		public override string GetViewAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery2()
		{
			return GetAttributesQuery();
		}

		public override string GetPrimaryKeysQuery()
		{
			string selectClause = "SELECT t.OWNER TBLSCHEMA, t.TABNAME TBLNAME, c.COLNAME ATTNAME";
			string fromClause = " FROM SYSTABLES t, SYSCOLUMNS c, SYSCONSTRAINTS cs, SYSINDEXES i";
			// CONSTRTYPE 'P' selects primary-key constraints, and the constraint's IDXNAME leads
			// to the index that enforces it.
			string whereClause = " WHERE cs.CONSTRTYPE = 'P' AND t.TABID > 99 AND t.TABNAME NOT MATCHES 'sys*'";
			whereClause += " AND t.TABID = c.TABID AND t.TABID = cs.TABID AND cs.IDXNAME = i.IDXNAME";
			// SYSINDEXES stores up to 16 key columns in PART1..PART16 as column numbers, negative
			// for descending order. ABS is therefore taken before comparing with COLNO, and a
			// column that matches any part yields one row.
			whereClause += " AND t.TABID = i.TABID AND (ABS(i.PART1) = c.COLNO OR ABS(i.PART2) = c.COLNO OR ABS(i.PART3) = c.COLNO OR ABS(i.PART4) = c.COLNO OR ABS(i.PART5) = c.COLNO OR ABS(i.PART6) = c.COLNO OR ABS(i.PART7) = c.COLNO OR ABS(i.PART8) = c.COLNO OR ABS(i.PART9) = c.COLNO OR ABS(i.PART10) = c.COLNO OR ABS(i.PART11) = c.COLNO OR ABS(i.PART12) = c.COLNO OR ABS(i.PART13) = c.COLNO OR ABS(i.PART14) = c.COLNO OR ABS(i.PART15) = c.COLNO OR ABS(i.PART16) = c.COLNO)";
			return selectClause + fromClause + whereClause;
		}

		public override string GetForeignKeysQuery()
		{
			// t1 is the table that owns the 'R' (referential) constraint, and t2 is the table it
			// refers to through SYSREFERENCES.PTABID, so FKTBLNAME names the referenced table.
			// FKID is the constraint id, which groups the rows of one composite key.
			string selectClause = "SELECT t1.OWNER TBLSCHEMA, t1.TABNAME TBLNAME, c1.COLNAME ATTNAME" +
				", t2.OWNER FKTBLSCHEMA, t2.TABNAME FKTBLNAME, c2.COLNAME FKATTNAME, cs.CONSTRID FKID";
			string fromClause = " FROM SYSTABLES t1, SYSCOLUMNS c1, SYSINDEXES i1, SYSTABLES t2, SYSCOLUMNS c2, SYSINDEXES i2" +
				", SYSREFERENCES r, SYSCONSTRAINTS cs, SYSCONSTRAINTS csp";
			string whereClause = " WHERE cs.CONSTRTYPE = 'R' AND t1.TABID > 99 AND t1.TABNAME NOT MATCHES 'sys*' AND t2.TABID > 99 AND t2.TABNAME NOT MATCHES 'sys*'";
			whereClause += " AND t1.TABID = cs.TABID AND t1.TABID = c1.TABID AND t1.TABID = i1.TABID AND cs.IDXNAME = i1.IDXNAME";
			// r.PRIMARY is the id of the referenced constraint. Its index, reached as i2 through
			// csp, lists the referenced columns.
			whereClause += " AND cs.CONSTRID = r.CONSTRID AND r.PTABID = c2.TABID AND t2.TABID = c2.TABID AND r.PRIMARY = csp.CONSTRID";
			whereClause += " AND i2.TABID = t2.TABID AND csp.IDXNAME = i2.IDXNAME";
			// Each OR branch pairs the same part position in both indexes, so column k of the
			// foreign key lines up with column k of the referenced key. For example, FK parts
			// (3,5) against referenced parts (1,2) give the rows col3↔col1 and col5↔col2.
			whereClause += @" AND ( (ABS(i1.PART1) = c1.COLNO AND ABS(i2.PART1) = c2.COLNO) " +
			" OR (ABS(i1.PART2) = c1.COLNO AND ABS(i2.PART2) = c2.COLNO) OR (ABS(i1.PART3) = c1.COLNO AND ABS(i2.PART3) = c2.COLNO) " +
			"OR (ABS(i1.PART4) = c1.COLNO AND ABS(i2.PART4) = c2.COLNO) OR (ABS(i1.PART5) = c1.COLNO AND ABS(i2.PART5) = c2.COLNO) " +
			"OR (ABS(i1.PART6) = c1.COLNO AND ABS(i2.PART6) = c2.COLNO) OR (ABS(i1.PART7) = c1.COLNO AND ABS(i2.PART7) = c2.COLNO) " +
			"OR (ABS(i1.PART8) = c1.COLNO AND ABS(i2.PART8) = c2.COLNO) OR (ABS(i1.PART9) = c1.COLNO AND ABS(i2.PART9) = c2.COLNO) " +
			"OR (ABS(i1.PART10) = c1.COLNO AND ABS(i2.PART10) = c2.COLNO) OR (ABS(i1.PART11) = c1.COLNO AND ABS(i2.PART11) = c2.COLNO) " +
			"OR (ABS(i1.PART12) = c1.COLNO AND ABS(i2.PART12) = c2.COLNO) OR (ABS(i1.PART13) = c1.COLNO AND ABS(i2.PART13) = c2.COLNO) " +
			"OR (ABS(i1.PART14) = c1.COLNO AND ABS(i2.PART14) = c2.COLNO) OR (ABS(i1.PART15) = c1.COLNO AND ABS(i2.PART15) = c2.COLNO) " +
			"OR (ABS(i1.PART16) = c1.COLNO AND ABS(i2.PART16) = c2.COLNO)  )";
			return selectClause + fromClause + whereClause;
		}

		public override string GetIndexesQuery()
		{
			// IDXTYPE is 'U' for unique indexes and 'D' for indexes that allow duplicates, and it
			// is returned raw as IDXUNIQUE.
			string selectClause = "SELECT t.OWNER TBLSCHEMA, t.TABNAME TBLNAME, i.IDXNAME IDXNAME, i.IDXTYPE IDXUNIQUE";
			string fromClause = " FROM SYSTABLES t, SYSINDEXES i";
			string whereClause = " WHERE t.TABID > 99 AND t.TABNAME NOT MATCHES 'sys*' AND t.TABID = i.TABID";
			return selectClause + fromClause + whereClause;
		}

		public override string GetIndexAttributesQuery()
		{
			// ATTPOS here is the column's number in the table, not its place in the index. The raw
			// PART1..PART16 values are returned too, so that place and the sign-encoded sort order
			// can be found by matching COLNO against them.
			string selectClause = "SELECT t.OWNER TBLSCHEMA, t.TABNAME TBLNAME, i.IDXNAME IDXNAME, c.COLNAME ATTNAME, c.COLNO ATTPOS, c.COLNO" +
			", i.PART1, i.PART2, i.PART3, i.PART4, i.PART5, i.PART6, i.PART7, i.PART8, i.PART9, i.PART10, i.PART11, i.PART12, i.PART13, i.PART14" +
			", i.PART15, i.PART16";
			string fromClause = " FROM SYSTABLES t, SYSINDEXES i, SYSCOLUMNS c";
			string whereClause = " WHERE t.TABID > 99 AND t.TABNAME NOT MATCHES 'sys*' AND t.TABID = i.TABID";
			// Yields one row per index column, matched through ABS on each part in the same way as
			// GetPrimaryKeysQuery.
			whereClause += " AND t.TABID = c.TABID AND (ABS(i.PART1) = c.COLNO OR ABS(i.PART2) = c.COLNO OR ABS(i.PART3) = c.COLNO" +
			" OR ABS(i.PART4) = c.COLNO OR ABS(i.PART5) = c.COLNO OR ABS(i.PART6) = c.COLNO OR ABS(i.PART7) = c.COLNO OR ABS(i.PART8) = c.COLNO" +
			" OR ABS(i.PART9) = c.COLNO OR ABS(i.PART10) = c.COLNO OR ABS(i.PART11) = c.COLNO OR ABS(i.PART12) = c.COLNO OR ABS(i.PART13) = c.COLNO" +
			" OR ABS(i.PART14) = c.COLNO OR ABS(i.PART15) = c.COLNO OR ABS(i.PART16) = c.COLNO)";
			return selectClause + fromClause + whereClause;
		}
	}
}

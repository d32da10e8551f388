/*
 * Builds connection strings and catalog SQL that read the QSYS2 catalog views. GetConnectionString
 * also stores the quote-escaped Database value in userSchema. Every query getter except
 * GetCalculatedQuery and GetViewAttributesQuery embeds that value as a schema literal, so the
 * connection string must be built before any query is requested. Primary-key constraints are also
 * exposed as index rows through two extra non-override getters.
 */
using System;
using Jalnora.ReverseEngineering.Config;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class DB2400QueryProvider : QueryProvider
	{
		/// <summary>
		/// Schema literal shared by the query getters. It keeps its initial value until
		/// GetConnectionString assigns it. A null Database leaves it null, which concatenates as
		/// nothing in the SQL.
		/// </summary>
		private string userSchema = "";
		public DB2400QueryProvider(ConnectionInfo connInfo)
			: base(connInfo)
		{
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a SQL string literal, e.g. O'Brien
		/// becomes O''Brien. Null passes through as null.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public override string GetConnectionString(int timeout)
		{
			// Runs before the switch, so userSchema is refreshed on every call whatever the
			// connection type. The connection string itself uses the unescaped Database.
			userSchema = EscapeLiteral(connInfo.Database);
			string cns = "";
			switch (connInfo.ConnectionType)
			{
			case "ADO .NET":
				cns = "Data Source=" + connInfo.Server + ";";
				cns = cns + "User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
				// Default Collection is added only for a non-empty Database. Without it the string
				// carries only the server and credentials.
				if (connInfo.Database != null && connInfo.Database != String.Empty)
					cns = cns + "Default Collection=" + connInfo.Database + ";";
				break;
			case "ODBC":
				if (connInfo.ODBCMechanism.Equals("Driver")) cns = "Driver={" + connInfo.ODBCDriver + "};" + "System=" + connInfo.Server + ";";
				if (connInfo.ODBCMechanism.Equals("Datasource")) cns = "Dsn=" + connInfo.Datasource + ";";
				if (connInfo.TrustedConnection) cns = cns + "Trusted_Connection=Yes;";
				else cns = cns + "Uid=" + connInfo.Username + ";" + "Pwd=" + connInfo.Password + ";";
				break;
			}
			return cns;
		}
		public override bool IsExceptionName(string objectName)
		{
			return objectName.StartsWith("SYS");
		}
		public override bool IsEnumType(string dbType)
		{
			return false;
		}

		public override string GetTablesQuery()
		{
			string sql = "SELECT t.TABLE_NAME TBLNAME, t.TABLE_SCHEMA TBLSCHEMA";
			string fromClause = " FROM QSYS2.SYSTABLES t";
			// Keeps only rows of the connected schema whose TABLE_TYPE is T or P. Views come from
			// the same catalog view with V or L.
			string whereClause = " WHERE t.TABLE_SCHEMA = '" + userSchema + "' AND (t.TABLE_TYPE = 'T' OR t.TABLE_TYPE = 'P')";
			return sql + fromClause + whereClause;
		}
		public override string GetViewsQuery()
		{
			string sql = "SELECT v.TABLE_NAME VIEWNAME, v.TABLE_SCHEMA VIEWSCHEMA";
			string fromClause = " FROM QSYS2.SYSTABLES v";
			string whereClause = " WHERE v.TABLE_SCHEMA = '" + userSchema + "' AND (v.TABLE_TYPE = 'V' OR v.TABLE_TYPE = 'L')";
			return sql + fromClause + whereClause;
		}
		public override string GetCalculatedQuery()
		{
			String sql = "";
			return sql;
		}
		public override string GetAttributesQuery()
		{
			string sql = "SELECT c.TABLE_SCHEMA OBJSCHEMA, c.TABLE_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.IS_NULLABLE ATTNULL" +
						", c.DATA_TYPE ATTTYPE, c.LENGTH ATTLENGTH, c.LONG_COMMENT ATTDSC" +
						", c.COLUMN_HEADING ATTCOLHDG, c.COLUMN_TEXT ATTCOLTXT, c.NUMERIC_SCALE ATTDECIMALS, c2.DDS_TYPE DDSTYPE";
			// SYSCOLUMNS2 is joined on schema, table and column name only to add DDS_TYPE. Because
			// this is an inner join, a column with no matching SYSCOLUMNS2 row drops out, unlike
			// in GetAttributesQuery2.
			string fromClause = " FROM QSYS2.SYSCOLUMNS c, QSYS2.SYSCOLUMNS2 c2";
			string whereClause = " WHERE c.TABLE_SCHEMA = '" + userSchema + "'";
			whereClause += " AND c.TABLE_SCHEMA = c2.TABLE_SCHEMA AND c.TABLE_NAME = c2.TABLE_NAME AND c.COLUMN_NAME = c2.COLUMN_NAME ";
			return sql + fromClause + whereClause;
		}

		public override string GetViewAttributesQuery()
		{
			string sql = "";
			return sql;
		}
		public override string GetAttributesQuery2()
		{
			// Same columns and schema filter as GetAttributesQuery, but read from SYSCOLUMNS
			// alone, without DDSTYPE.
			string sql = "SELECT c.TABLE_SCHEMA OBJSCHEMA, c.TABLE_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.IS_NULLABLE ATTNULL" +
						", c.DATA_TYPE ATTTYPE, c.LENGTH ATTLENGTH, c.LONG_COMMENT ATTDSC" +
						", c.COLUMN_HEADING ATTCOLHDG, c.COLUMN_TEXT ATTCOLTXT, c.NUMERIC_SCALE ATTDECIMALS";
			string fromClause = " FROM QSYS2.SYSCOLUMNS c";
			string whereClause = " WHERE c.TABLE_SCHEMA = '" + userSchema + "'";
			return sql + fromClause + whereClause;
		}
		public override string GetPrimaryKeysQuery()
		{
			string sql = "SELECT c.TABLE_SCHEMA TBLSCHEMA, c.TABLE_NAME TBLNAME, sc.COLUMN_NAME ATTNAME";
			string fromClause = " FROM QSYS2.SYSCST c, QSYS2.SYSCSTCOL sc";
			// Pairs each PRIMARY KEY constraint with its columns in SYSCSTCOL by constraint schema
			// and name, giving one row per key column.
			string whereClause = " WHERE c.TABLE_SCHEMA = '" + userSchema + "' AND c.CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.CONSTRAINT_SCHEMA = sc.CONSTRAINT_SCHEMA";
			whereClause += " AND c.CONSTRAINT_NAME = sc.CONSTRAINT_NAME";
			return sql + fromClause + whereClause;
		}
		public override string GetForeignKeysQuery()
		{
			// FKID is the name of the referenced unique constraint, not of the foreign key.
			// FKTBLSCHEMA repeats the constraint's own schema.
			string sql = "SELECT sc.TABLE_SCHEMA TBLSCHEMA, scc1.TABLE_NAME TBLNAME, scc1.COLUMN_NAME ATTNAME, sc.TABLE_SCHEMA FKTBLSCHEMA, scol.TABLE_NAME FKTBLNAME, scol.COLUMN_NAME FKATTNAME, src.UNIQUE_CONSTRAINT_NAME FKID";
			string fromClause = " FROM QSYS2.SYSCST sc, QSYS2.SYSREFCST src, QSYS2.SYSCSTCOL scc1, QSYS2.SYSKEYCST skc, QSYS2.SYSCOLUMNS scol, QSYS2.SYSKEYCST skc2";
			string whereClause = " WHERE sc.TABLE_SCHEMA = '" + userSchema + "' AND sc.CONSTRAINT_TYPE = 'FOREIGN KEY' AND sc.CONSTRAINT_SCHEMA = src.CONSTRAINT_SCHEMA AND sc.CONSTRAINT_NAME = src.CONSTRAINT_NAME";
			whereClause += " AND sc.CONSTRAINT_NAME = src.CONSTRAINT_NAME AND sc.CONSTRAINT_SCHEMA = src.CONSTRAINT_SCHEMA";
			// In the join chain, scc1 lists the foreign key's columns and skc the referenced key's
			// columns. skc2 lists the foreign key's columns again, with their ordinal positions.
			whereClause += " AND sc.CONSTRAINT_NAME = scc1.CONSTRAINT_NAME AND sc.CONSTRAINT_SCHEMA = scc1.CONSTRAINT_SCHEMA";
			whereClause += " AND src.UNIQUE_CONSTRAINT_SCHEMA = skc.CONSTRAINT_SCHEMA AND src.UNIQUE_CONSTRAINT_NAME = skc.CONSTRAINT_NAME";
			whereClause += " AND src.CONSTRAINT_SCHEMA = skc2.CONSTRAINT_SCHEMA AND src.CONSTRAINT_NAME = skc2.CONSTRAINT_NAME";
			whereClause += " AND scc1.TABLE_NAME = skc2.TABLE_NAME AND scc1.TABLE_SCHEMA = skc2.TABLE_SCHEMA AND scc1.COLUMN_NAME = skc2.COLUMN_NAME";
			// Matching skc2 and skc on ORDINAL_POSITION pairs the nth referencing column with the
			// nth referenced column. skc.COLUMN_POSITION = scol.ORDINAL_POSITION then fetches that
			// referenced column's name.
			whereClause += " AND scol.TABLE_NAME = skc.TABLE_NAME AND scol.TABLE_SCHEMA = skc.TABLE_SCHEMA AND skc2.ORDINAL_POSITION = skc.ORDINAL_POSITION AND skc.COLUMN_POSITION = scol.ORDINAL_POSITION";
			return sql + fromClause + whereClause;
		}
		public override string GetIndexesQuery()
		{
			string sql = "SELECT i.TABLE_SCHEMA TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, i.IS_UNIQUE IDXUNIQUE";
			string fromClause = " FROM QSYS2.SYSINDEXES i";
			string whereClause = " WHERE i.TABLE_SCHEMA = '" + userSchema + "'";
			return sql + fromClause + whereClause;
		}
		public override string GetIndexAttributesQuery()
		{
			String sql = "SELECT i.TABLE_SCHEMA TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, c.COLUMN_NAME ATTNAME, c.ORDERING ATTORDER, c.ORDINAL_POSITION ATTPOS";
			string fromClause = " FROM QSYS2.SYSINDEXES i, QSYS2.SYSKEYS c";
			// Key columns come from SYSKEYS, joined by index name and by matching the index schema
			// against the table schema.
			string whereClause = " WHERE i.TABLE_SCHEMA = '" + userSchema + "' AND i.INDEX_NAME = c.INDEX_NAME AND i.TABLE_SCHEMA = c.INDEX_SCHEMA";
			return sql + fromClause + whereClause;
		}

		/// <summary>
		/// Not an override. Lists PRIMARY KEY constraints as index rows, using the constraint name
		/// as IDXNAME.
		/// </summary>
		public String GetOtherIndexesQuery()
		{
			String sql = "SELECT sc.TABLE_SCHEMA TBLSCHEMA, sc.TABLE_NAME TBLNAME, sc.CONSTRAINT_NAME IDXNAME";
			string fromClause = " FROM QSYS2.SYSCST sc";
			string whereClause = " WHERE sc.TABLE_SCHEMA = '" + userSchema + "' AND sc.CONSTRAINT_TYPE = 'PRIMARY KEY'";
			return sql + fromClause + whereClause;
		}

		/// <summary>
		/// Column counterpart of GetOtherIndexesQuery: one row per column of each primary-key
		/// constraint, joined on constraint name and schema.
		/// </summary>
		public String GetOtherIndexAttributesQuery()
		{
			String sql = "SELECT sc.TABLE_SCHEMA TBLSCHEMA, sc.TABLE_NAME TBLNAME, sc.CONSTRAINT_NAME IDXNAME, scc.COLUMN_NAME ATTNAME";
			string fromClause = " FROM QSYS2.SYSCST sc, QSYS2.SYSCSTCOL scc";
			string whereClause = " WHERE sc.TABLE_SCHEMA = '" + userSchema + "' AND sc.CONSTRAINT_TYPE = 'PRIMARY KEY'";
			whereClause += " AND sc.CONSTRAINT_NAME = scc.CONSTRAINT_NAME AND sc.CONSTRAINT_SCHEMA = scc.CONSTRAINT_SCHEMA";
			return sql + fromClause + whereClause;
		}
	}
}

/*
 * Builds Oracle connection strings and data-dictionary SQL for tables, synonyms, views, columns,
 * keys and indexes. The parameterless queries read USER_* views, so they cover only the connected
 * user's schema and report it through the USER pseudo-column. The (schema, table) overloads read
 * ALL_* views filtered to one owner and table, with the names embedded as literals escaped by
 * EscapeLiteral. LoadSynonyms, set from connInfo in the constructor, decides whether
 * GetTablesQuery adds synonyms. The calculated and view-attribute queries return empty strings.
 */
namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class OracleQueryProvider : QueryProvider
	{
		public OracleQueryProvider(ConnectionInfo connInfo) : base(connInfo)
		{
			LoadSynonyms = connInfo.UseSynonyms;
		}

		public override string GetConnectionString(int timeout)
		{
			string strConnectionString = "";

			switch (connInfo.ConnectionType)
			{
				case "ADO .NET":
					// For ADO .NET the Server value becomes the Data Source, and a trusted
					// connection leaves out User Id and Password entirely.
					strConnectionString = "Data Source=" + connInfo.Server + ";";
					if (!connInfo.TrustedConnection)
					{
						strConnectionString += "User Id=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
					}
					break;

				case "ODBC":
					// If ODBCMechanism is neither Driver nor Datasource, the result holds only the
					// credential part; a null ODBCMechanism throws.
					if (connInfo.ODBCMechanism.Equals("Driver"))
					{
						strConnectionString = "Driver={" + connInfo.ODBCDriver + "};Server=" + connInfo.Server + ";";
					}
					if (connInfo.ODBCMechanism.Equals("Datasource"))
					{
						strConnectionString = "Dsn=" + connInfo.Datasource + ";";
					}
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
			// Any name containing '$' counts, for example A$B. A null name throws.
			return objectName.IndexOf("$") != -1;
		}

		public override bool IsEnumType(string dbType)
		{
			// Default method implementation
			return false;
		}

		private static string EscapeLiteral(string value)
		{
			// Doubles each single quote, so A'B becomes the literal 'A''B'. Null stays null, and
			// string concatenation turns that into the empty literal ''.
			return value == null ? null : value.Replace("'", "''");
		}

		private string GetTablesQuery(string catalogView, string colName, string schemaCol)
		{
			// schemaCol is spliced in as SQL text, not as a literal: USER for plain tables and
			// t.TABLE_OWNER for synonyms. For tables, TBLNAME and REFTBLNAME are both TABLE_NAME;
			// for synonyms, TBLNAME is the synonym, and REFTBLNAME and REFTBLSCHEMA name the
			// object it points to.
			string selectClause = "SELECT t." + colName + " TBLNAME, USER TBLSCHEMA, t.TABLE_NAME REFTBLNAME, " + schemaCol + @" REFTBLSCHEMA";
			string fromClause = " FROM " + catalogView + " t";
			return selectClause + fromClause;
		}

		public override string GetTablesQuery()
		{
			string sql = GetTablesQuery("USER_TABLES", "TABLE_NAME", "USER");
			if (LoadSynonyms)
			{
				// UNION needs both selects to have the same four columns in the same order, which
				// the shared helper provides, and it removes duplicate rows.
				sql += " UNION ";
				sql += GetTablesQuery("USER_SYNONYMS", "SYNONYM_NAME", "t.TABLE_OWNER");
			}
			return sql;
		}

		public override string GetViewsQuery()
		{
			string selectClause = "SELECT t.VIEW_NAME VIEWNAME, USER VIEWSCHEMA";
			string fromClause = " FROM USER_VIEWS t";
			return selectClause + fromClause;
		}

		public override string GetCalculatedQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery()
		{
			string selectClause = "SELECT USER OBJSCHEMA, c.TABLE_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.NULLABLE ATTNULL";

			selectClause += ", c.DATA_TYPE ATTTYPE, c.DATA_LENGTH ATTLENGTH" +
			", cc.COMMENTS ATTDSC, c.DATA_PRECISION ATTPREC, c.DATA_SCALE ATTSCALE";
			string fromClause = " FROM USER_TAB_COLUMNS c, USER_COL_COMMENTS cc";
			// The (+) outer joins keep columns that have no comment row, leaving ATTDSC null. Rows
			// are ordered by COLUMN_ID, the column's declaration order.
			string whereClause = " WHERE c.TABLE_NAME = cc.TABLE_NAME(+) AND c.COLUMN_NAME = cc.COLUMN_NAME(+)";
			return selectClause + fromClause + whereClause + " order by c.COLUMN_ID";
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
			string selectClause = "SELECT USER TBLSCHEMA, t.TABLE_NAME TBLNAME, c.COLUMN_NAME ATTNAME";
			string fromClause = " FROM USER_TABLES tb, USER_CONSTRAINTS t, USER_CONS_COLUMNS c";
			// CONSTRAINT_TYPE 'P' picks primary keys, and joining USER_TABLES tb keeps only
			// constraints on tables. The query gives one row per key column.
			string whereClause = " WHERE t.CONSTRAINT_TYPE = 'P' AND t.CONSTRAINT_NAME = c.CONSTRAINT_NAME";
			whereClause += " AND t.TABLE_NAME = c.TABLE_NAME AND tb.TABLE_NAME = t.TABLE_NAME";
			return selectClause + fromClause + whereClause;
		}

		public override string GetForeignKeysQuery()
		{
			// auc is the referencing constraint and uc the constraint it points to through
			// R_CONSTRAINT_NAME. TBLNAME is therefore the referencing table and FKTBLNAME the
			// referenced one, and FKID groups the rows of one key.
			string selectClause = "SELECT USER TBLSCHEMA, auc.TABLE_NAME TBLNAME, aucc.COLUMN_NAME ATTNAME" +
			", USER FKTBLSCHEMA, uc.TABLE_NAME FKTBLNAME, ucc.COLUMN_NAME FKATTNAME, auc.CONSTRAINT_NAME FKID";
			string fromClause = " FROM USER_CONSTRAINTS uc, USER_CONSTRAINTS auc, USER_CONS_COLUMNS ucc, USER_CONS_COLUMNS aucc, USER_TABLES t1, USER_TABLES t2";
			string whereClause = " WHERE (auc.CONSTRAINT_TYPE = 'R' OR auc.CONSTRAINT_TYPE = 'C') AND auc.R_CONSTRAINT_NAME = uc.CONSTRAINT_NAME";
			whereClause += " AND auc.R_CONSTRAINT_NAME <> ' '" +
			" AND uc.TABLE_NAME = ucc.TABLE_NAME AND auc.TABLE_NAME = aucc.TABLE_NAME";
			whereClause += " AND uc.TABLE_NAME = t1.TABLE_NAME AND auc.TABLE_NAME = t2.TABLE_NAME";
			whereClause += @" AND uc.CONSTRAINT_NAME = ucc.CONSTRAINT_NAME AND auc.CONSTRAINT_NAME = aucc.CONSTRAINT_NAME";
			// Matching POSITION pairs composite key columns in order: a key (A,B) that references
			// (X,Y) yields the rows A↔X and B↔Y.
			whereClause += " AND ucc.POSITION = aucc.POSITION";
			return selectClause + fromClause + whereClause;
		}

		public override string GetIndexesQuery()
		{
			string selectClause = "SELECT USER TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, i.UNIQUENESS IDXUNIQUE";
			string fromClause = " FROM USER_INDEXES i, USER_TABLES t";
			string whereClause = " WHERE t.TABLE_NAME = i.TABLE_NAME";
			return selectClause + fromClause + whereClause;
		}

		public override string GetIndexAttributesQuery()
		{
			// DESCEND comes back as ATTORDER, and COLUMN_POSITION, the 1-based place in the index,
			// comes back as ATTPOS.
			string selectClause = "SELECT USER TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, c.COLUMN_NAME ATTNAME, c.DESCEND ATTORDER, c.COLUMN_POSITION ATTPOS";
			string fromClause = " FROM USER_TABLES t, USER_INDEXES i, USER_IND_COLUMNS c";
			string whereClause = " WHERE i.INDEX_NAME = c.INDEX_NAME AND i.TABLE_NAME = c.TABLE_NAME";
			whereClause += " AND t.TABLE_NAME = i.TABLE_NAME";
			return selectClause + fromClause + whereClause;
		}
		public override string GetAttributesQuery(string schema, string table)
		{
			string selectClause = "SELECT c.OWNER OBJSCHEMA, c.TABLE_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.NULLABLE ATTNULL";
			selectClause += @", c.DATA_TYPE ATTTYPE, c.DATA_LENGTH ATTLENGTH" +
				", cc.COMMENTS ATTDSC, c.DATA_PRECISION ATTPREC, c.DATA_SCALE ATTSCALE";
			string fromClause = " FROM ALL_TAB_COLUMNS c, ALL_COL_COMMENTS cc";
			// Owner and table are compared with = and no case folding, so they must match the
			// dictionary spelling exactly.
			string whereClause = " WHERE c.OWNER = '" + EscapeLiteral(schema) + "' AND c.TABLE_NAME = '" +
			   EscapeLiteral(table) + "'";
			whereClause += " AND c.TABLE_NAME = cc.TABLE_NAME(+) AND c.COLUMN_NAME = cc.COLUMN_NAME(+)";
			return selectClause + fromClause + whereClause;
		}

		public override string GetPrimaryKeysQuery(string schema, string table)
		{
			string selectClause = "SELECT tb.OWNER TBLSCHEMA, t.TABLE_NAME TBLNAME, c.COLUMN_NAME ATTNAME";
			string fromClause = " FROM ALL_TABLES tb, ALL_CONSTRAINTS t, ALL_CONS_COLUMNS c";
			string whereClause = " WHERE tb.OWNER = '" + EscapeLiteral(schema) + "' AND tb.TABLE_NAME = '" +
			   EscapeLiteral(table) + "'";
			whereClause += " AND t.CONSTRAINT_TYPE = 'P' AND t.CONSTRAINT_NAME = c.CONSTRAINT_NAME";
			whereClause += " AND t.TABLE_NAME = c.TABLE_NAME AND tb.TABLE_NAME = t.TABLE_NAME";
			return selectClause + fromClause + whereClause;
		}
		public override string GetForeignKeysQuery(string schema, string table)
		{
			string selectClause = "SELECT auc.OWNER TBLSCHEMA, auc.TABLE_NAME TBLNAME, aucc.COLUMN_NAME ATTNAME, uc.OWNER FKTBLSCHEMA, uc.TABLE_NAME" +
				" FKTBLNAME, ucc.COLUMN_NAME FKATTNAME, auc.CONSTRAINT_NAME FKID";
			string fromClause = " FROM ALL_CONSTRAINTS uc, ALL_CONSTRAINTS auc, ALL_CONS_COLUMNS ucc, ALL_CONS_COLUMNS aucc, ALL_TABLES t1, ALL_TABLES t2";
			string whereClause = " WHERE (auc.CONSTRAINT_TYPE = 'R' OR auc.CONSTRAINT_TYPE = 'C') AND auc.R_CONSTRAINT_NAME = uc.CONSTRAINT_NAME";
			// Both the referencing and the referenced constraint are filtered to the given schema
			// and table name, on top of the same joins as the parameterless version.
			whereClause += " AND uc.OWNER = '" + EscapeLiteral(schema) + "' AND auc.OWNER = '" + EscapeLiteral(schema) +
			   "' AND uc.TABLE_NAME = '" + EscapeLiteral(table) + "' AND auc.TABLE_NAME = '" + EscapeLiteral(table) + "'";
			whereClause += " AND auc.R_CONSTRAINT_NAME <> ' '" +
			" AND uc.TABLE_NAME = ucc.TABLE_NAME AND auc.TABLE_NAME = aucc.TABLE_NAME";
			whereClause += " AND uc.TABLE_NAME = t1.TABLE_NAME AND auc.TABLE_NAME = t2.TABLE_NAME";
			whereClause += @" AND uc.CONSTRAINT_NAME = ucc.CONSTRAINT_NAME AND auc.CONSTRAINT_NAME = aucc.CONSTRAINT_NAME";
			whereClause += " AND ucc.POSITION = aucc.POSITION";
			return selectClause + fromClause + whereClause;
		}

		public override string GetIndexesQuery(string schema, string table)
		{
			string selectClause = "SELECT i.OWNER TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, i.UNIQUENESS IDXUNIQUE";
			string fromClause = " FROM ALL_INDEXES i, ALL_TABLES t";
			// t is filtered to the given owner and table, and indexes are joined to it by
			// TABLE_NAME.
			string whereClause = " WHERE t.OWNER = '" + EscapeLiteral(schema) + "' AND t.TABLE_NAME = '" +
			   EscapeLiteral(table) + "'";
			whereClause += @" AND t.TABLE_NAME = i.TABLE_NAME";
			return selectClause + fromClause + whereClause;
		}
		public override string GetIndexAttributesQuery(string schema, string table)
		{
			string selectClause = "SELECT i.OWNER TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, c.COLUMN_NAME ATTNAME, c.DESCEND ATTORDER, c.COLUMN_POSITION ATTPOS";
			string fromClause = " FROM ALL_TABLES t, ALL_INDEXES i, ALL_IND_COLUMNS c";
			string whereClause = " WHERE t.OWNER = '" + EscapeLiteral(schema) + "' AND t.TABLE_NAME = '" +
			   EscapeLiteral(table) + "'";
			// Each index is joined to its columns by INDEX_NAME and TABLE_NAME, which gives one
			// row per index column.
			whereClause += @" AND i.INDEX_NAME = c.INDEX_NAME AND i.TABLE_NAME = c.TABLE_NAME";
			whereClause += " AND t.TABLE_NAME = i.TABLE_NAME";
			return selectClause + fromClause + whereClause;
		}
	}
}

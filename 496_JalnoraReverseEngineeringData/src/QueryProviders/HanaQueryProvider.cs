/*
 * Builds connection strings and catalog SQL for HANA. GetConnectionString chooses the
 * native-client format when some version of the Sap.Data.Hana assembly loads, and a generic format
 * otherwise. Whole-catalog getters add a schema filter from connInfo.Database through
 * GetSchemaFilter; the primary-key and foreign-key queries are the exception and cover all
 * schemas. The overloads taking schema and table embed both values as escaped literals.
 */
using System;
using System.Reflection;
using Jalnora.ReverseEngineering.Config;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	public class HanaQueryProvider : QueryProvider
	{
		public HanaQueryProvider(ConnectionInfo connInfo) : base(connInfo)
		{
		}

		public override string GetConnectionString(int timeout)
		{
			string cns = "";
			switch (connInfo.ConnectionType)
			{
				case "ADO .NET":
					cns = "Data Source=" + connInfo.Server + ";";
					if (HanaDllPresent())
					{
						// With the assembly available, the string uses Server, disables pooling
						// and sets DefaultSchema only for a non-empty Database.
						cns = "Server=" + connInfo.Server + ";User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
						cns += "Pooling=false;";
						if (!string.IsNullOrEmpty(connInfo.Database))
							cns = cns + "DefaultSchema=" + connInfo.Database + ";";
					}
					else
					{						
						// Used when no assembly version loads: Data Source and credentials only,
						// with no schema.
						cns = "Data Source=" + connInfo.Server + ";";
						cns = cns + "User Id=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
					}
					break;
				case "ODBC":
					if (connInfo.ODBCMechanism.Equals("Driver")) cns = "Driver={" + connInfo.ODBCDriver + "};" + "Server=" + connInfo.Server + ";";
					if (connInfo.ODBCMechanism.Equals("Datasource")) cns = "Dsn=" + connInfo.Datasource + ";";
					if (connInfo.TrustedConnection) cns = cns + "Trusted_Connection=Yes;";
					else cns = cns + "Uid=" + connInfo.Username + ";" + "Pwd=" + connInfo.Password + ";";
					break;
			}
			return cns;
		}

		private bool HanaDllPresent()
		{
			// Tries the unsuffixed name, then .v3.5, then .v4.5, stopping at the first that loads.
			return HanaDllPresent("") || HanaDllPresent(".v3.5") || HanaDllPresent(".v4.5");
		}

		/// <summary>
		/// ver is appended to the base name, e.g. ".v4.5" gives Sap.Data.Hana.v4.5.
		/// </summary>
		private bool HanaDllPresent(string ver)
		{
			// Any exception from Assembly.Load, such as the assembly not being found, is caught
			// and reported as false.
			try
			{
				Assembly.Load("Sap.Data.Hana" + ver);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Doubles single quotes for use inside a SQL literal, e.g. O'Brien becomes O''Brien. Null
		/// stays null.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public override  bool IsExceptionName(string objectName)
		{
			// True when the name contains a $ anywhere.
			return ! (objectName.IndexOf("$") == -1);
		}

		public override bool IsEnumType(string dbType)
		{
			return false;
		}

		/// <summary>
		/// Returns a complete WHERE clause, so callers append it straight after FROM and must not
		/// add their own WHERE. For example, Database SALES with alias t gives " WHERE
		/// t.SCHEMA_NAME = 'SALES'". An empty or null Database adds no filter.
		/// </summary>
		private string GetSchemaFilter (string tblAlias)
		{
			if (!string.IsNullOrEmpty(connInfo.Database))
				return " WHERE " + tblAlias + ".SCHEMA_NAME = '" + EscapeLiteral(connInfo.Database) + "'";
			else
				return "";
		}

		private string GetTablesQuery(string catalogView, string colName, string schemaCol)
		{
			string sql = "SELECT t." + colName + " TBLNAME,  t." + schemaCol + " TBLSCHEMA";
			string fromClause = " FROM " + catalogView + " t";
			return sql + fromClause + GetSchemaFilter("t");
		}

		private string GetCalculatedQuery(string catalogView, string colName, string schemaCol)
		{
			string sql = "SELECT t." + colName + " TBLNAME,  t." + schemaCol + " TBLSCHEMA";
			// catalogView is concatenated directly after the quoted BIMC_CUBES name. The only
			// caller passes an empty string, which gives FROM "_SYS_BI"."BIMC_CUBES" t.
			string fromClause = " FROM  \"_SYS_BI\".\"BIMC_CUBES\"" + catalogView + " t";
			return sql + fromClause + GetSchemaFilter("t");
		}

		public override string GetTablesQuery()
		{
			return GetTablesQuery("SYS.M_TABLES", "TABLE_NAME", "SCHEMA_NAME");
		}

		public override string GetViewsQuery()
		{
			// SCHEMA_NAME is unqualified here and resolves against SYS.VIEWS, the only table in
			// FROM.
			string sql = "SELECT t.VIEW_NAME VIEWNAME, SCHEMA_NAME VIEWSCHEMA";
			string fromClause = " FROM SYS.VIEWS t";
			return sql + fromClause + GetSchemaFilter("t");
		}

		public override string GetCalculatedQuery()
		{
			return GetCalculatedQuery("", "CUBE_NAME", "SCHEMA_NAME");
		}

		public override string GetAttributesQuery()
		{
			string sql = "SELECT c.SCHEMA_NAME OBJSCHEMA, c.TABLE_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.IS_NULLABLE ATTNULL" +
						", c.DATA_TYPE_NAME ATTTYPE, c.LENGTH ATTLENGTH, c.COMMENTS ATTDSC, c.SCALE ATTPREC";
			string fromClause = " FROM SYS.TABLE_COLUMNS c";
			string whereClause = GetSchemaFilter("c");
			return sql + fromClause + whereClause;
		}

		public override string GetViewAttributesQuery()
		{
			string sql = "SELECT c.SCHEMA_NAME OBJSCHEMA, c.VIEW_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.IS_NULLABLE ATTNULL" +
						", c.DATA_TYPE_NAME ATTTYPE, c.LENGTH ATTLENGTH, c.COMMENTS ATTDSC, c.SCALE ATTPREC";
			string fromClause = " FROM SYS.VIEW_COLUMNS c ";
			string whereClause = GetSchemaFilter("c");
			return sql + fromClause + whereClause;
		}

		public override string GetAttributesQuery2()
		{
			return GetAttributesQuery();
		}

		public override string GetPrimaryKeysQuery()
		{
			string sql = "SELECT t.SCHEMA_NAME TBLSCHEMA, t.TABLE_NAME TBLNAME, t.COLUMN_NAME ATTNAME";
			string fromClause = " FROM SYS.CONSTRAINTS t";
			string whereClause = " WHERE t.IS_PRIMARY_KEY = 'TRUE'";
			return sql + fromClause + whereClause;
		}
		public override string GetForeignKeysQuery()
		{
			string sql = "SELECT auc.SCHEMA_NAME TBLSCHEMA, auc.TABLE_NAME TBLNAME, auc.COLUMN_NAME ATTNAME, auc.REFERENCED_SCHEMA_NAME FKTBLSCHEMA,"+
						" auc.REFERENCED_TABLE_NAME FKTBLNAME, auc.REFERENCED_COLUMN_NAME FKATTNAME, auc.CONSTRAINT_NAME FKID";
			string fromClause = " FROM SYS.REFERENTIAL_CONSTRAINTS auc";
			return sql + fromClause;
		}
		public override string GetIndexesQuery()
		{
			string sql = "SELECT i.SCHEMA_NAME TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, " +
						"CASE WHEN (i.CONSTRAINT = 'NOT NULL UNIQUE' OR i.CONSTRAINT = 'UNIQUE' OR i.CONSTRAINT='PRIMARY KEY') THEN 1 ELSE 0 END AS IDXUNIQUE";
			string fromClause = " FROM SYS.INDEXES i";
			return sql + fromClause + GetSchemaFilter("i");
		}
		public override string GetIndexAttributesQuery()
		{
			string sql = "SELECT i.SCHEMA_NAME TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, i.COLUMN_NAME ATTNAME, i.ASCENDING_ORDER ATTORDER, i.POSITION ATTPOS";
			string fromClause = " FROM INDEX_COLUMNS i";
			return sql + fromClause + GetSchemaFilter("i");
		}

		public override string GetAttributesQuery(string schema, string table)
		{
			string sql = "SELECT c.SCHEMA_NAME OBJSCHEMA, c.TABLE_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.IS_NULLABLE ATTNULL";
			sql += ", c.DATA_TYPE_NAME ATTTYPE, c.LENGTH ATTLENGTH, c.COMMENTS ATTDSC, c.SCALE ATTPREC";
			string fromClause = " FROM SYS.TABLE_COLUMNS c";
			// Both schema and table are escaped. A null value from EscapeLiteral concatenates as
			// nothing.
			string whereClause = " WHERE c.SCHEMA_NAME = '" + EscapeLiteral(schema) + "' AND c.TABLE_NAME = '" + EscapeLiteral(table) + "'";
			return sql + fromClause + whereClause;
		}

		public override string GetViewAttributesQuery(string schema, string table)
		{
			string sql = "SELECT c.SCHEMA_NAME OBJSCHEMA, c.VIEW_NAME OBJNAME, c.COLUMN_NAME ATTNAME, c.IS_NULLABLE ATTNULL";
			sql += ", c.DATA_TYPE_NAME ATTTYPE, c.LENGTH ATTLENGTH, c.COMMENTS ATTDSC, c.SCALE ATTPREC";
			string fromClause = " FROM SYS.VIEW_COLUMNS c";
			string whereClause = " WHERE c.SCHEMA_NAME = '" + EscapeLiteral(schema) + "' AND c.VIEW_NAME = '" + EscapeLiteral(table) + "'";
			return sql + fromClause + whereClause;
		}

 

		public override string GetPrimaryKeysQuery(string schema, string table)
		{
			string sql = "SELECT t.SCHEMA_NAME TBLSCHEMA, t.TABLE_NAME TBLNAME, t.COLUMN_NAME ATTNAME";
			string fromClause = " FROM SYS.CONSTRAINTS t";
			string whereClause = " WHERE t.SCHEMA_NAME = '" + EscapeLiteral(schema) + "' AND t.TABLE_NAME = '" + EscapeLiteral(table) + "'";
			// Restricts the result to primary-key constraint rows of the one table, one row per
			// key column.
			whereClause += " AND t.IS_PRIMARY_KEY = 'TRUE'";
			return sql + fromClause + whereClause;
		}

		public override string GetForeignKeysQuery(string schema, string table)
		{
			string sql = "SELECT auc.SCHEMA_NAME TBLSCHEMA, auc.TABLE_NAME TBLNAME, auc.COLUMN_NAME ATTNAME, auc.REFERENCED_SCHEMA_NAME FKTBLSCHEMA,";
			sql += " auc.REFERENCED_TABLE_NAME FKTBLNAME, auc.REFERENCED_COLUMN_NAME FKATTNAME, auc.CONSTRAINT_NAME FKID";
			string fromClause = " FROM SYS.REFERENTIAL_CONSTRAINTS auc";
			// Schema and table must match on both sides, so only constraints whose referencing and
			// referenced tables are both the given schema.table are returned.
			string whereClause = " WHERE auc.SCHEMA_NAME = '" + EscapeLiteral(schema) + "' AND auc.REFERENCED_SCHEMA_NAME = '" + EscapeLiteral(schema) + "'";
			whereClause = whereClause + " AND auc.TABLE_NAME = '" + EscapeLiteral(table) + "' AND auc.REFERENCED_TABLE_NAME = '" + EscapeLiteral(table) + "'";
			return sql + fromClause + whereClause;
		}

		public override string GetIndexesQuery(string schema, string table)
		{
			string sql = "SELECT i.SCHEMA_NAME TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME,";
			// Same uniqueness mapping as GetIndexesQuery, limited to one table.
			sql += " CASE WHEN (i.CONSTRAINT = 'NOT NULL UNIQUE' OR i.CONSTRAINT = 'UNIQUE' OR i.CONSTRAINT = 'PRIMARY KEY') THEN 1 ELSE 0 END AS IDXUNIQUE";
			string fromClause = " FROM SYS.INDEXES i";
			string whereClause = " WHERE i.SCHEMA_NAME = '" + EscapeLiteral(schema) + "' AND i.TABLE_NAME = '" + EscapeLiteral(table) + "'";
			return sql + fromClause + whereClause;
		}

		public override string GetIndexAttributesQuery(string schema, string table)
		{
			string sql = "SELECT i.SCHEMA_NAME TBLSCHEMA, i.TABLE_NAME TBLNAME, i.INDEX_NAME IDXNAME, i.COLUMN_NAME ATTNAME, i.ASCENDING_ORDER ATTORDER, i.POSITION ATTPOS";
			// Reads SYS.INDEX_COLUMNS for one table, one row per indexed column with its ascending
			// flag and position.
			string fromClause = " FROM SYS.INDEX_COLUMNS i";
			string whereClause = " WHERE i.SCHEMA_NAME = '" + EscapeLiteral(schema) + "' AND i.TABLE_NAME = '" + EscapeLiteral(table) + "'";
			return sql + fromClause + whereClause;
		}
	}
}

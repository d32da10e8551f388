using System;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
    /// <summary>
    /// Specific QueryProvider implementation for PostgreSql.
    /// </summary>
    public class PostgreSqlQueryProvider : QueryProvider
    {
        #region Constructor
        /// <summary>
        /// Constructor for PostgreSqlQueryProvider.
        /// </summary>
        /// <param name="connInfo"></param>
        public PostgreSqlQueryProvider(ConnectionInfo connInfo)
            : base(connInfo)
        {
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Gets the connection string required to connect to the database.
        /// </summary>
        /// <returns></returns>
        public override string GetConnectionString(int timeout)
        {
            string connString = "";
            switch (connInfo.ConnectionType)
            {
                case "ADO .NET":
                    // The Npgsql connection string is used only when the assembly loads. Otherwise
                    // the code falls back to an OLE DB style string.
                    if (NpgsqlDllPresent())
                    {
                        connString = "Server=" + connInfo.Server + ";User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
                        connString += "Database=" + connInfo.Database + ";Pooling=false";
                    }
                    else
                    {
                        // The "Provider=" value puts the database name after "PostgreSQL=".
                        connString = "Provider=PostgreSQL=" + connInfo.Database + ";";
                        connString += "User ID=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
                        connString += "Database=" + connInfo.Database + ";";
                    }
                    break;
                case "ODBC":
                    if (connInfo.ODBCMechanism.Equals("Driver"))
                    {
                        connString = "Driver={" + connInfo.ODBCDriver + "};Server=" + connInfo.Server + ";Database=" + connInfo.Database + ";";
                    }
                    if (connInfo.ODBCMechanism.Equals("Datasource"))
                    {
                        connString = "Dsn=" + connInfo.Datasource + ";";
                    }
                    if (connInfo.TrustedConnection)
                    {
                        connString += "Trusted_Connection=Yes;";
                    }
                    else
                    {
                        connString += "Uid=" + connInfo.Username + ";Pwd=" + connInfo.Password + ";";
                    }
                    break;
            }

            return connString;
        }

        /// <summary>
        /// Assembly.Load is called each time a connection string is built. Any load failure is
        /// treated as the assembly being absent.
        /// </summary>
        private bool NpgsqlDllPresent()
        {
            try
            {
                System.Reflection.Assembly.Load("Npgsql");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks if the given object is part of an exception in PostgreSql Database.
        /// </summary>
        /// <param name="objectName">Object name.</param>
        /// <returns>True if it's an exception, false otherwise.</returns>
        public override bool IsExceptionName(string objectName)
        {
            // Only the all-lowercase and all-uppercase prefixes are excluded. A name like "Pg_x"
            // is still kept.
            return (objectName.StartsWith("pg_") || objectName.StartsWith("PG_"));
        }

        /// <summary>
        /// Checks if the given dbType is part of an exception.
        /// </summary>
        /// <param name="dbType">dbType to test</param>
        /// <returns>True if it's an exception, false otherwise. In this case, always false</returns>
        public override bool IsEnumType(string dbType)
        {
            return false;
        }
        #endregion

        #region Query builder methods
        /// <summary>
        /// Gets the query to obtain a list of tables.
        /// </summary>
        /// <returns>SQL query that returns a table list.</returns>
        public override string GetTablesQuery()
        {
            string selectClause = "SELECT t.TABLENAME AS TBLNAME, t.SCHEMANAME AS TBLSCHEMA, dc.DESCRIPTION AS TBLDSC";
            // dc.OBJSUBID = 0 selects table-level comments rather than column comments. The WHERE
            // clause turns the cross join into a join on table name.
            string fromClause = " FROM PG_TABLES t CROSS JOIN PG_CLASS ca LEFT JOIN PG_DESCRIPTION dc ON ca.OID = dc.OBJOID AND t.TABLENAME = ca.RELNAME AND dc.OBJSUBID = 0";
            string whereClause = " WHERE t.SCHEMANAME <> 'information_schema' AND t.TABLENAME = ca.RELNAME";

            return selectClause + fromClause + whereClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of views.
        /// </summary>
        /// <returns>SQL query that returns a view list.</returns>
        public override string GetViewsQuery()
        {
            string selectClause = "SELECT t.VIEWNAME AS VIEWNAME, t.SCHEMANAME AS VIEWSCHEMA";
            string fromClause = " FROM PG_VIEWS t";
            string whereClause = " WHERE t.SCHEMANAME <> 'information_schema'";

            return selectClause + fromClause + whereClause;
        }

        public override string GetCalculatedQuery()
        {
            return "";
        }

        /// <summary>
        /// Gets the query to obtain a list of attributes.
        /// </summary>
        /// <returns>SQL query that returns an attribute list.</returns>
        public override string GetAttributesQuery()
        {
            // ATTNULL carries ATTNOTNULL, so true means NOT nullable. This is the reverse of SQL
            // Server's IS_NULLABLE.
            string selectClause = "SELECT t.SCHEMANAME AS OBJSCHEMA, t.TABLENAME AS OBJNAME, c.ATTNAME AS ATTNAME, c.ATTNOTNULL AS ATTNULL"
                    + ", ct.TYPNAME AS ATTTYPE, format_type(c.ATTTYPID, c.ATTTYPMOD) AS ATTLENGTH, dc.DESCRIPTION AS ATTDSC";
            // The union lets view columns come back alongside table columns. Because of this,
            // GetViewAttributesQuery can return empty.
            string fromClause = " FROM (SELECT tablename, schemaname FROM PG_TABLES t1 union SELECT viewname as tablename, schemaname FROM PG_VIEWS) t"
            	+ " CROSS JOIN PG_ATTRIBUTE c CROSS JOIN PG_CLASS cl CROSS JOIN PG_TYPE ct CROSS JOIN PG_NAMESPACE n LEFT JOIN PG_DESCRIPTION dc"
                + " ON c.ATTRELID = dc.OBJOID AND c.ATTNUM = dc.OBJSUBID";
            string whereClause = " WHERE cl.OID = c.ATTRELID AND cl.RELNAME = t.TABLENAME"
              + " AND t.SCHEMANAME <> 'information_schema'"
              + " AND cl.RELNAMESPACE = n.OID AND t.SCHEMANAME = n.NSPNAME"
              + " AND c.ATTTYPID = ct.OID AND c.ATTNUM > 0";
              
            return selectClause + fromClause + whereClause;
        }

        public override string GetViewAttributesQuery()
        {
            return "";
        }

        public override string GetAttributesQuery2()
        {
            return GetAttributesQuery();
        }

        /// <summary>
        /// Gets the query to obtain a list of all the primary keys.
        /// </summary>
        /// <returns>SQL query that returns a list of primary keys.</returns>
        public override string GetPrimaryKeysQuery()
        {
            string selectClause = "SELECT t.SCHEMANAME AS TBLSCHEMA, t.TABLENAME AS TBLNAME, c.ATTNAME AS ATTNAME";
            string fromClause = " FROM PG_TABLES t, PG_ATTRIBUTE c, PG_CLASS cl, PG_CONSTRAINT cs, PG_NAMESPACE n";
            string whereClause = " WHERE cs.CONTYPE = 'p' AND cs.CONRELID = cl.OID AND cl.RELNAME = t.TABLENAME"
            	+ " AND t.SCHEMANAME <> 'information_schema'"
            	+ " AND cl.RELNAMESPACE = n.OID AND t.SCHEMANAME = n.NSPNAME"
              + " AND c.ATTRELID = cl.OID AND c.ATTNUM > 0 AND (cs.CONKEY[0] = c.ATTNUM OR cs.CONKEY[1] = c.ATTNUM OR cs.CONKEY[2] = c.ATTNUM OR cs.CONKEY[3] = c.ATTNUM OR cs.CONKEY[4] = c.ATTNUM OR cs.CONKEY[5] = c.ATTNUM OR cs.CONKEY[6] = c.ATTNUM OR cs.CONKEY[7] = c.ATTNUM OR cs.CONKEY[8] = c.ATTNUM OR cs.CONKEY[9] = c.ATTNUM)";

            return selectClause + fromClause + whereClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of all Foreign Keys.
        /// </summary>
        /// <returns>SQL query that returns a list of Foreign Keys.</returns>
        public override string GetForeignKeysQuery()
        {
            string selectClause = "SELECT n1.NSPNAME AS TBLSCHEMA, cl1.RELNAME AS TBLNAME, c1.ATTNAME AS ATTNAME, n2.NSPNAME AS FKTBLSCHEMA, cl2.RELNAME AS FKTBLNAME, c2.ATTNAME AS FKATTNAME, cs.CONNAME AS FKID";
            string fromClause = " FROM PG_ATTRIBUTE c1, PG_CLASS cl1, PG_NAMESPACE n1, PG_ATTRIBUTE c2, PG_CLASS cl2, PG_NAMESPACE n2, PG_CONSTRAINT cs";
            string whereClause = " WHERE cs.CONTYPE = 'f' AND cl1.OID = cs.CONRELID AND cl2.OID = cs.CONFRELID"
            	+ " AND n1.NSPNAME <> 'information_schema'"
            	+ " AND cl1.RELNAMESPACE = n1.OID AND cl2.RELNAMESPACE = n2.OID"
              + " AND c1.ATTRELID = cl1.OID AND c2.ATTRELID = cl2.OID AND c1.ATTNUM > 0 AND c2.ATTNUM > 0"
              + " AND ( (cs.CONKEY[0] = c1.ATTNUM AND cs.CONFKEY[0] = c2.ATTNUM)  OR (cs.CONKEY[1] = c1.ATTNUM AND cs.CONFKEY[1] = c2.ATTNUM) OR (cs.CONKEY[2] = c1.ATTNUM AND cs.CONFKEY[2] = c2.ATTNUM) OR (cs.CONKEY[3] = c1.ATTNUM AND cs.CONFKEY[3] = c2.ATTNUM) OR (cs.CONKEY[4] = c1.ATTNUM AND cs.CONFKEY[4] = c2.ATTNUM) OR (cs.CONKEY[5] = c1.ATTNUM AND cs.CONFKEY[5] = c2.ATTNUM) OR (cs.CONKEY[6] = c1.ATTNUM AND cs.CONFKEY[6] = c2.ATTNUM) OR (cs.CONKEY[7] = c1.ATTNUM AND cs.CONFKEY[7] = c2.ATTNUM) OR (cs.CONKEY[8] = c1.ATTNUM AND cs.CONFKEY[8] = c2.ATTNUM) OR (cs.CONKEY[9] = c1.ATTNUM AND cs.CONFKEY[9] = c2.ATTNUM)  )";

            return selectClause + fromClause + whereClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of all indexes.
        /// </summary>
        /// <returns>SQL query that returns a list of indexes.</returns>
        public override string GetIndexesQuery()
        {
            // PG_TABLES t is joined only on schema, so DISTINCT is needed to fold the duplicate
            // rows that the join produces.
            string selectClause = "SELECT DISTINCT t.SCHEMANAME AS TBLSCHEMA, clt.RELNAME AS TBLNAME, cli.RELNAME AS IDXNAME, i.INDISUNIQUE AS IDXUNIQUE";
            string fromClause = " FROM PG_TABLES t, PG_INDEX i, PG_CLASS cli, PG_CLASS clt, PG_NAMESPACE n";
            string whereClause = " WHERE cli.OID = i.INDEXRELID AND clt.OID = i.INDRELID"
            	+ " AND t.SCHEMANAME <> 'information_schema'"
            	+ " AND clt.RELNAMESPACE = n.OID AND t.SCHEMANAME = n.NSPNAME";

            return selectClause + fromClause + whereClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of all the attributes.
        /// </summary>
        /// <returns>SQL query that returns a list of all the attributes of the specified table.</returns>
        public override string GetIndexAttributesQuery()
        {
            string selectClause = "SELECT DISTINCT t.SCHEMANAME AS TBLSCHEMA, clt.RELNAME AS TBLNAME, cli.RELNAME AS IDXNAME, c.ATTNAME AS ATTNAME, c.ATTNUM AS ATTPOS";
            string fromClause = " FROM PG_TABLES t, PG_INDEX i, PG_CLASS cli, PG_CLASS clt, PG_ATTRIBUTE c, PG_NAMESPACE n";
            string whereClause = " WHERE cli.OID = i.INDEXRELID AND clt.OID = i.INDRELID"
            	+ " AND t.SCHEMANAME <> 'information_schema'"
            	+ " AND clt.RELNAMESPACE = n.OID AND t.SCHEMANAME = n.NSPNAME"
              + " AND c.ATTRELID = clt.OID AND c.ATTNUM > 0 AND (i.INDKEY[0] = c.ATTNUM OR i.INDKEY[1] = c.ATTNUM OR i.INDKEY[2] = c.ATTNUM OR i.INDKEY[3] = c.ATTNUM OR i.INDKEY[4] = c.ATTNUM OR i.INDKEY[5] = c.ATTNUM OR i.INDKEY[6] = c.ATTNUM OR i.INDKEY[7] = c.ATTNUM OR i.INDKEY[8] = c.ATTNUM OR i.INDKEY[9] = c.ATTNUM)";

            return selectClause + fromClause + whereClause;
        }
        #endregion
    }
}

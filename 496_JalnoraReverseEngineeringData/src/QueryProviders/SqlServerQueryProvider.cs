using System;

using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Config;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
    /// <summary>
    /// Specific QueryProvider implementation for SqlServer.
    /// </summary>
    public class SqlServerQueryProvider : QueryProvider
    {
        #region Constructor
        /// <summary>
        /// Constructor for SQLServerQueryProvider.
        /// </summary>
        /// <param name="connInfo"></param>
        public SqlServerQueryProvider(ConnectionInfo connInfo)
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
                    connString = "Data Source=" + connInfo.Server + ";Initial Catalog=" + connInfo.Database + ";";
                    // A positive SqlServerTimeout setting always overrides the caller's timeout.
                    // For example, a setting of 30 with a caller timeout of 5 produces "Connection
                    // Timeout=30".
                    int configTimeout = getTimeoutConfig();
                    if (configTimeout > 0)
                    {
                        timeout = configTimeout;
                    }
                    if (timeout > 0)
                    {
                        // Pooling is turned off only when a timeout is written. With a timeout of
                        // 0, the provider's default pooling stays in effect.
                        connString += "Connection Timeout=" + timeout + ";Pooling=False;";
                    }
                    if (connInfo.TrustedConnection)
                    {
                        connString += "Integrated Security=SSPI;";
                    }
                    else
                    {
                        connString += "User Id=" + connInfo.Username + ";Password=" + connInfo.Password + ";";
                    }
                    break;
                case "ODBC":
                    // If ODBCMechanism is neither "Driver" nor "Datasource", the string starts
                    // with only the credential part.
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
		/// Returns 0 when the setting is missing, empty or not a number, and callers read 0 as "no
		/// override". Only FormatException is caught, so a value too large for an int throws
		/// OverflowException out of this method.
		/// </summary>
		public static int getTimeoutConfig()
		{
		    int result = 0;
		    string timeout = Config.Config.Get("app", "SqlServerTimeout");
            if (!string.IsNullOrEmpty(timeout))
            {
            	try
            	{
            		result = int.Parse(timeout);
            	}
            	catch (FormatException exe)
            	{
                	Log.Error("Error parsing SqlServerTimeout ", exe);
            	}
            }
            return result;
		}

        /// <summary>
        /// Checks if the given object is part of an exception in SQL Server Database.
        /// </summary>
        /// <param name="objectName">Object name.</param>
        /// <returns>True if it's an exception, false otherwise.</returns>
        public override bool IsExceptionName(string objectName)
        {
            // These names are matched case-sensitively, but "_Sys_" can appear anywhere in the
            // name. System tables and diagram-support tables are skipped this way.
            return (objectName.Equals("sysconstraints") || objectName.Equals("syssegments")
                || objectName.Equals("sysdiagrams") || objectName.Equals("dtproperties")
                || (objectName.IndexOf("_Sys_") != -1));
        }

        /// <summary>
        /// Checks if the given dbType is part of an exception.
        /// </summary>
        /// <param name="dbType">dbType to test</param>
        /// <returns>True if it's an exception, false otherwise. In this case, always false</returns>
        public override bool IsEnumType(string dbType)
        {
            return false; //Enums not supported in SQLServer
        }
        #endregion

        #region Query builder methods
        /// <summary>
        /// Gets the query to obtain a list of tables.
        /// </summary>
        /// <returns>SQL query that returns a table list.</returns>
        public override string GetTablesQuery()
        {
                string selectClause = "SELECT t.TABLE_NAME AS TBLNAME, t.TABLE_SCHEMA AS TBLSCHEMA";
                string fromClause = " FROM INFORMATION_SCHEMA.TABLES t";
                string whereClause = " WHERE t.TABLE_TYPE = 'BASE TABLE'";

                return selectClause + fromClause + whereClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of views.
        /// </summary>
        /// <returns>SQL query that returns a view list.</returns>
        public override string GetViewsQuery()
        {
                string selectClause = "SELECT t.TABLE_NAME AS VIEWNAME, t.TABLE_SCHEMA AS VIEWSCHEMA";
                string fromClause = " FROM INFORMATION_SCHEMA.TABLES t";
                string whereClause = " WHERE t.TABLE_TYPE = 'VIEW'";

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
                // ATTPOS falls back to syscolumns.colorder when COLUMNPROPERTY returns nothing.
                // The "=NULL" comparison, though, relies on the session's ANSI_NULLS setting.
                string selectClause = "SELECT t.TABLE_SCHEMA AS OBJSCHEMA, t.TABLE_NAME AS OBJNAME, c.COLUMN_NAME AS ATTNAME, c.IS_NULLABLE AS ATTNULL"
                        + ", c.DATA_TYPE AS ATTTYPE, sc.length AS ATTLENGTH, sps.[value] AS ATTDSC, COLUMNPROPERTY(so.id, c.COLUMN_NAME, 'IsIdentity') AS ATTAUTONUM"
                        + ", sc.prec AS ATTPREC, sc.scale AS ATTSCALE"
                        + ", (CASE WHEN COLUMNPROPERTY(so.id, c.COLUMN_NAME, 'ColumnID')=NULL THEN sc.colorder ELSE COLUMNPROPERTY(so.id, c.COLUMN_NAME, 'ColumnID') END) AS ATTPOS";

                // syscolumns is joined on column name alone, and sysobjects on table name without
                // schema. Tables with the same name in two schemas can therefore match each
                // other's columns.
                string fromClause = " FROM INFORMATION_SCHEMA.TABLES t INNER JOIN"
                        + " INFORMATION_SCHEMA.COLUMNS c ON t.TABLE_NAME = c.TABLE_NAME AND t.TABLE_SCHEMA = c.TABLE_SCHEMA INNER JOIN"
                        + " syscolumns sc ON sc.name = c.COLUMN_NAME INNER JOIN"
                        + " sysobjects so ON c.TABLE_NAME = so.name AND so.id = sc.id";
                // Older servers keep column descriptions in sysproperties, newer ones in
                // sys.extended_properties. Each call opens a test connection to decide which one
                // to use.
                if (HasSyspropertiesTable())
                {
                    fromClause += " LEFT OUTER JOIN sysproperties sps ON";
                    fromClause += " sps.smallid = sc.colid AND sps.id = sc.id";
                }
                else
                {
                    fromClause += " LEFT OUTER JOIN sys.extended_properties sps ON";
                    fromClause += " sps.minor_id = sc.colid AND sps.major_id = sc.id";
                }
                // This condition belongs to the LEFT JOIN's ON clause, so columns without a
                // description still return, with a null ATTDSC.
                fromClause += " AND sps.name = 'MS_Description'";
                fromClause += " LEFT OUTER JOIN syscomments scms ON sc.cdefault = scms.id";

                return selectClause + fromClause;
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
                string selectClause = "SELECT t.TABLE_SCHEMA AS TBLSCHEMA, t.TABLE_NAME AS TBLNAME, c.COLUMN_NAME AS ATTNAME";
                string fromClause = " FROM INFORMATION_SCHEMA.TABLES t INNER JOIN"
                 + " INFORMATION_SCHEMA.COLUMNS c ON t.TABLE_NAME = c.TABLE_NAME AND t.TABLE_SCHEMA = c.TABLE_SCHEMA INNER JOIN"
                 + " INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE ccu ON t.TABLE_NAME = ccu.TABLE_NAME AND t.TABLE_SCHEMA = ccu.TABLE_SCHEMA AND"
                 + " c.COLUMN_NAME = ccu.COLUMN_NAME INNER JOIN"
                 + " INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc ON t.TABLE_NAME = tc.TABLE_NAME AND t.TABLE_SCHEMA = tc.TABLE_SCHEMA AND"
                 + " ccu.CONSTRAINT_NAME = tc.CONSTRAINT_NAME AND tc.CONSTRAINT_TYPE = 'PRIMARY KEY'";

                return selectClause + fromClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of all Foreign Keys.
        /// </summary>
        /// <returns>SQL query that returns a list of Foreign Keys.</returns>
        public override string GetForeignKeysQuery()
        {
                // FKID is the numeric constraint id. Rows sharing one FKID are the columns of one
                // composite key, matched up by key position.
                string selectClause = "SELECT cl1.TABLE_SCHEMA AS TBLSCHEMA, f.name AS TBLNAME, cf.name AS ATTNAME, cl2.TABLE_SCHEMA AS FKTBLSCHEMA, r.name AS FKTBLNAME, cr.name AS FKATTNAME, fr.constid AS FKID";
                string fromClause = " FROM sysobjects f, sysobjects r, sysforeignkeys fr, syscolumns cf, syscolumns cr, INFORMATION_SCHEMA.COLUMNS cl1, INFORMATION_SCHEMA.COLUMNS cl2";
                fromClause += " WHERE fr.fkeyid = f.id AND fr.rkeyid = r.id AND";
                fromClause += " f.xtype = 'U' AND r.xtype = 'U' AND f.id = cf.id AND"
                        + " r.id = cr.id AND cf.colorder = fr.fkey AND cr.colorder = fr.rkey AND"
                        + " f.name = cl1.TABLE_NAME AND cf.name = cl1.COLUMN_NAME AND"
                        + " r.name = cl2.TABLE_NAME AND cr.name = cl2.COLUMN_NAME";

                return selectClause + fromClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of all indexes.
        /// </summary>
        /// <returns>SQL query that returns a list of indexes.</returns>
        public override string GetIndexesQuery()
        {
            string selectClause;
            string syspropbased_fromClause;
            // A server with sysproperties gets the legacy sysindexes form. There, bit value 2 in
            // status marks a unique index, so (status & 2)/2 yields 0 or 1.
            if (HasSyspropertiesTable())
            {
                selectClause = "SELECT user_name(t.uid) AS TBLSCHEMA, t.name AS TBLNAME, i.name AS IDXNAME, IDXUNIQUE = convert(bit, (i.status & 2)/2)";
                syspropbased_fromClause = " FROM sysobjects t, sysindexes i";
                syspropbased_fromClause += " WHERE t.xtype = 'U' and t.id = i.id";
                syspropbased_fromClause += " AND EXISTS ";
                syspropbased_fromClause += " (SELECT 1 FROM sysindexkeys si WHERE si.indid = i.indid AND si.id = t.id)";

                return selectClause + syspropbased_fromClause;
            }

            //sys_obs, sys_indexes based version

            selectClause = "SELECT s.name AS TBLSCHEMA, t.name AS TBLNAME, i.name AS IDXNAME, i.is_unique AS IDXUNIQUE";
            string fromClause = " FROM sys.objects t, sys.indexes i, sys.schemas s";
            fromClause += " WHERE t.type = 'U' AND t.object_id = i.object_id"; /* object_id = id in sysindexes*/
            // Type 3 indexes are excluded. The EXISTS clause keeps only indexes that have key
            // columns, which drops heap entries.
            fromClause += " AND t.schema_id = s.schema_id AND i.type <> 3 AND EXISTS ";
            fromClause += " (SELECT 1 FROM sys.index_columns si WHERE si.index_id = i.index_id AND si.object_id = t.object_id)"; /* i.id = si.id*/

            return selectClause + fromClause;
        }

        /// <summary>
        /// Gets the query to obtain a list of all the attributes.
        /// </summary>
        /// <returns>SQL query that returns a list of all the attributes of the specified table.</returns>
        public override string GetIndexAttributesQuery()
        {
                // ATTPOS is the key position, keyno. ATTORDER comes back as a char value padded to
                // the default length, so callers may need to trim it.
                string selectClause = "SELECT cl.TABLE_SCHEMA AS TBLSCHEMA, t.name AS TBLNAME, i.name AS IDXNAME, c.name AS ATTNAME,"
                        + " ATTORDER = convert(char, case when indexkey_property(t.id, i.indid, ci.keyno, 'IsDescending')=1 then 'Descending' else 'Ascending' end), ci.keyno AS ATTPOS";
                string fromClause = " FROM sysindexes i, sysobjects t, sysindexkeys ci, syscolumns c, INFORMATION_SCHEMA.COLUMNS cl";
                string whereClause = " WHERE t.xtype = 'U' AND t.id = i.id AND"
                        + " ci.id = t.id AND ci.indid = i.indid AND"
                        + " t.id = c.id AND ci.colid = c.colid AND"
                        + " t.name = cl.TABLE_NAME AND c.name = cl.COLUMN_NAME";

                return selectClause + fromClause + whereClause;
        }

        /// <summary>
        /// Checks the existence of the sysproperties table, necessary to obtain
        /// the extended properties of the tables. This table is missing in SQL
        /// Server 7.0 and MSDE2000.
        /// </summary>
        /// <returns>True if table is present, otherwise false.</returns>
        internal bool HasSyspropertiesTable()
        {
            // This opens a full connection to probe the table. Any failure, whether a missing
            // table, permissions or an unreachable server, reads as "not present".
            System.Data.IDbConnection conn = this.GetDbConnection();
            try
            {
                System.Data.IDbCommand command
                    = this.GetDbCommand("SELECT TOP 1 * FROM sysproperties", conn);

                conn.Open();
                command.ExecuteNonQuery();
                // The finally block closes the connection again on every path, including failure.
                conn.Close();
                return true;
            }
            catch
            {
            }
            finally
            {
                conn.Close();
            }
            return false;
        }
        #endregion
    }
}

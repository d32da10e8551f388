using System;
using System.Data;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
    /// <summary>
    /// Base non instantiable type (abstract) that has access to a Data Provider
    /// and provides all the queries required to implement the Database Wizard.
    /// The purpose is to abstract the base code from the kind of database(e.g.: Oracle)
    /// and provider(e.g.: OLE DB). Every supported database and provider implements a subclass.
    /// </summary>
    public abstract class QueryProvider
    {
        #region Instance Variables
        protected ConnectionInfo connInfo;
        protected IDBObjectsProvider dbObjectsProvider;
        private bool loadSynonyms;
        #endregion

        /// <summary>
        /// Implements a query provider. Use ProviderFactory instead.
        /// </summary>
        /// <param name="connInf">The connection to use.</param>
        public QueryProvider(ConnectionInfo connInf)
        {
            // The connection info must be set before the factory call, because the factory reads
            // ConnectionType and ConnectionDBMS from it.
            this.connInfo = connInf;
            this.dbObjectsProvider = ProviderFactory.GetDBObjectsProvider(this.connInfo);
            this.loadSynonyms = false;
        }

        /// <summary>
        /// Gets or sets a value that enables indirect references to DB objects.
        /// </summary>
        public bool LoadSynonyms
        {
            get { return this.loadSynonyms; }
            set { this.loadSynonyms = value; }
        }

        /// <summary>
        /// Gets a data connection used to communicate to the database.
        /// </summary>
        /// <returns>The data connection.</returns>
        public IDbConnection GetDbConnection()
        {
            return this.GetDbConnection(0);
        }

        /// <summary>
        /// Gets a data connection used to communicate to the database.
        /// </summary>
        /// <returns>The data connection.</returns>
        public IDbConnection GetDbConnection(int timeout)
        {
            // A timeout of 0 means the connection string adds no timeout setting of its own. For
            // SQL Server, a positive configured value still replaces it.
            return dbObjectsProvider.GetDbConnection(this.GetConnectionString(timeout));
        }

        /// <summary>
        /// Gets the command implementation used to communicate to the database.
        /// </summary>
        /// <param name="queryString">The query to execute.</param>
        /// <param name="connection">The connection the command runs on.</param>
        /// <returns>The command.</returns>
        public IDbCommand GetDbCommand(string queryString, IDbConnection connection)
        {
            return dbObjectsProvider.GetDbCommand(queryString, connection);
        }

        /// <summary>
        /// Get an ADO.NET data adapter.
        /// </summary>
        /// <param name="command">The command that executes the SQL statements.</param>
        /// <returns>The data adapter.</returns>
        public IDataAdapter GetDbDataAdapter(IDbCommand command)
        {
            return dbObjectsProvider.GetDbDataAdapter(command);
        }

        /// <summary>
        /// Gets the connection string that communicates to the data provider and the database.
        /// </summary>
        /// <returns>The connection string.</returns>
        public string GetConnectionString()
        {
            return this.GetConnectionString(0);
        }

        /// <summary>
        /// True only when the product builder returns a non-empty calculated-columns query. Both
        /// the SQL Server and PostgreSQL builders return empty, so they report false.
        /// </summary>
        public bool HasCalculatedQueries()
        {
            return (!string.IsNullOrEmpty(this.GetCalculatedQuery()));
        }

        public abstract string GetConnectionString(int timeout);
        public abstract bool IsExceptionName(string objectName);
        public abstract bool IsEnumType(string dbType);
        public abstract string GetTablesQuery();
        public abstract string GetViewsQuery();
        public abstract string GetCalculatedQuery();
        public abstract string GetAttributesQuery();
        public abstract string GetViewAttributesQuery();
        public abstract string GetAttributesQuery2();
        public abstract string GetPrimaryKeysQuery();
        public abstract string GetForeignKeysQuery();
        public abstract string GetIndexesQuery();
        public abstract string GetIndexAttributesQuery();

        /// <summary>
        /// These per-table overloads return an empty string unless a subclass overrides them.
        /// Callers should treat an empty result as meaning no filtered query exists.
        /// </summary>
        public virtual string GetAttributesQuery(string schema, string table)
        {
            return "";
        }
        public virtual string GetViewAttributesQuery(string schema, string table)
        {
            return "";
        }
        public virtual string GetPrimaryKeysQuery(string schema, string table)
        {
            return "";
        }
        public virtual string GetForeignKeysQuery(string schema, string table)
        {
            return "";
        }
        public virtual string GetIndexesQuery(string schema, string table)
        {
            return "";
        }
        public virtual string GetIndexAttributesQuery(string schema, string table)
        {
            return "";
        }

        /// <summary>
        /// Any case-insensitive difference in either the schema or the table name counts as a
        /// synonym. For example, "dbo"/"DBO" with "Orders"/"orders" gives false, while
        /// "dbo"/"sales" gives true. A null value compares lower than any string, so null against a
        /// non-null value also gives true.
        /// </summary>
        public bool IsSynonym(string schemaName, string refSchemaName, string tableName, string refTableName)
        {
            if (String.Compare(schemaName, refSchemaName, true) != 0)
            {
                return true;
            }
            if (String.Compare(tableName, refTableName, true) != 0)
            {
                return true;
            }
            return false;
        }
    }
}

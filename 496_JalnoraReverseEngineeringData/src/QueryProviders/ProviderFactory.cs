/*
 * Picks the two per-connection helpers: a query provider that builds the connection string and
 * catalog SQL, and an objects provider that creates connections, commands and data adapters.
 * QueryProvider's constructor calls GetDBObjectsProvider itself, so GetQueryProvider selects both.
 * Each method checks ConnectionType before ConnectionDBMS, and an unlisted DBMS name throws
 * InvalidConnectionDBMSException.
 */
using System;

using Jalnora.ReverseEngineering.Data.Errors;

using Jalnora.ReverseEngineering.Data.OLEDB;
using Jalnora.ReverseEngineering.Data.ODBC;

namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
    /// <summary>
    /// Creates the query provider and the data objects provider for a connection.
    /// </summary>
    public abstract class ProviderFactory
    {
        #region Methods
        /// <summary>
        /// Matches ConnectionDBMS exactly and case-sensitively, so "PostgreSQL" yields
        /// PostgreSqlQueryProvider but "postgresql" falls to the default and throws.
        /// </summary>
        public static QueryProvider GetQueryProvider(ConnectionInfo connInfo)
        {
            // JDBC and RUBY get NullQueryProvider whatever the DBMS, so this check must stay ahead
            // of the switch.
            if ((connInfo.ConnectionType.Equals("JDBC")) || (connInfo.ConnectionType.Equals("RUBY")))
            {
                return new NullQueryProvider(connInfo);
            }
            switch (connInfo.ConnectionDBMS)
            {
                case "SQL Server":
                    return new SqlServerQueryProvider(connInfo);
                case "Oracle":
                    return new OracleQueryProvider(connInfo);
                case "MySQL":
                    return new MySqlQueryProvider(connInfo);
                case "PostgreSQL":
                    return new PostgreSqlQueryProvider(connInfo);
                case "Informix":
                    return new InformixQueryProvider(connInfo);
                case "DB2 Universal Database":
                    return new DB2QueryProvider(connInfo);
                // Both iSeries names map to the same DB2400 provider class.
                case "DB2 UDB for iSeries":
                    return new DB2400QueryProvider(connInfo);
                case "iSeries Native":
                    return new DB2400QueryProvider(connInfo);
                case "Access":
                    return new AccessQueryProvider(connInfo);
                case "SAP Hana":
                    return new HanaQueryProvider(connInfo);
                default:
                    throw new InvalidConnectionDBMSException(connInfo.ConnectionDBMS);
            }
        }

        /// <summary>
        /// Uses the same type-then-DBMS order as GetQueryProvider, so the two methods must be kept
        /// in step when a DBMS is added.
        /// </summary>
        public static IDBObjectsProvider GetDBObjectsProvider(ConnectionInfo connInfo)
        {
            if ((connInfo.ConnectionType.Equals("JDBC")) || (connInfo.ConnectionType.Equals("RUBY")))
            {
                return new GenericOLEDBProvider();
            }
            // Every ODBC connection gets ODBCProvider, even one whose DBMS is "Oracle" or "SQL
            // Server", because this return comes before the switch.
            if (connInfo.ConnectionType.Equals("ODBC"))
            {
                return new ODBCProvider();
            }
            switch (connInfo.ConnectionDBMS)
            {
                case "SQL Server":
                    return new SqlServerOLEDBProvider();
                case "Oracle":
                    // Oracle alone also looks at ADONetProvider: only the exact value "Oracle
                    // Managed Driver" selects the managed provider, and anything else falls back
                    // to OLE DB.
                    if (connInfo.ADONetProvider == "Oracle Managed Driver")
                        return new OracleManagedProvider();
                    return new OracleOLEDBProvider();
                case "MySQL":
                    return new MySqlOLEDBProvider();
                case "PostgreSQL":
                    return new PostgreSqlOLEDBProvider();
                case "Informix":
                    return new InformixOLEDBProvider();
                case "DB2 Universal Database":
                    return new DB2OLEDBProvider();
                case "DB2 UDB for iSeries":
                    return new DB2400OLEDBProvider();
                case "iSeries Native":
                    return new DB2400OLEDBProvider();
                // Access has no dedicated objects provider and shares GenericOLEDBProvider with
                // JDBC and RUBY.
                case "Access":
                    return new GenericOLEDBProvider();
                case "SAP Hana":
                    return new HanaOLEDBProvider();
                default:
                    throw new InvalidConnectionDBMSException(connInfo.ConnectionDBMS);
            }
        }
        #endregion
    }
} 

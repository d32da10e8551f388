/*
 * Supplies the database-specific variants of the connection dialog. Each class passes its prompt
 * labels and DialogOptions flags to the DBConnectionDialog base, sets its icon, and overrides the
 * SQL the base can use to list or create databases, the connection-failure message and the default
 * server name. The Informix and Oracle dialogs go further: they remap fields to and from
 * ConnectionInfo and build the server list or connection string themselves. Database names go into
 * CREATE statements exactly as typed, except in the PostgreSQL and MySQL dialogs, which quote
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Security;

using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Objects;
using Jalnora.Core.UI.Controls;
using Jalnora.Core.UI.Framework;
using Jalnora.Core.UI.Framework.Controls;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Elderen.Objects;
using Jalnora.ReverseEngineering.Data;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Jalnora.ReverseEngineering.Data.Runtime;
using Jalnora.Architecture.UI.Framework.ImageResources;
using Jalnora.Core.UI;
using Task = System.Threading.Tasks.Task;

namespace ConnectionBuilder
{
    class DB2400ConnectionDialog : DBConnectionDialog
    {
        /// <summary>
        /// Only DBCreation is requested here, not SupportsDBList.
        /// </summary>
        public DB2400ConnectionDialog() : base(Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnDB2foriSeriesServerName,
                DBConnectionDialog.DialogOptions.DBCreation)
        {
            Icon = Images.DBMS_DB2400;
        }
        public override string SQLDatabasesListQueryCommand
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public override string SQLDatabaseCreateCommand(string dbName)
        {
            // The name is inserted unquoted, so "SALES" gives CREATE COLLECTION SALES.
            return string.Format("CREATE COLLECTION {0}", dbName);
        }
        public override string TestConnectionErrorMessage
        {
            get
            {
                return Jalnora.Packages.Elderen.UI.Resources.Messages.ConnectionFailed;
            }
        }
        public override string DefaultServerName
        {
            get { return null; }
        }
    }
    class DB2UdbConnectionDialog : DBConnectionDialog
    {
        /// <summary>
        /// DialogOptions.None sets neither the database-list flag nor the database-creation flag.
        /// </summary>
        public DB2UdbConnectionDialog()
            : base(Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnDB2UniversalServerName, DBConnectionDialog.DialogOptions.None)
        {
            Icon = Images.DBMS_DB2Common;
        }
        public override string SQLDatabasesListQueryCommand
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public override string SQLDatabaseCreateCommand(string dbName)
        {
            throw new NotImplementedException();
        }
        public override string TestConnectionErrorMessage
        {
            get
            {
                return Jalnora.Packages.Elderen.UI.Resources.Messages.ConnectionFailed;
            }
        }
        public override string DefaultServerName
        {
            get { return null; }
        }
    }
    class PostgresqlConnectionDialog : DBConnectionDialog
    {
        public PostgresqlConnectionDialog() : base(Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnPostgreServerName,
                DBConnectionDialog.DialogOptions.SupportsDBList | DBConnectionDialog.DialogOptions.DBCreation)
        {
            Icon = Images.DBMS_PostgreSQL;
        }
        public override string SQLDatabasesListQueryCommand
        {
            get
            {
                // Each row returned by pg_database has one database name in its first column.
                return "select datname from pg_database;";
            }
        }
        public override string SQLDatabaseCreateCommand(string dbName)
        {
            // The name is wrapped in double quotes and any embedded quote is doubled, so my"db
            // gives CREATE DATABASE "my""db". A null name is treated as empty.
            return string.Format("CREATE DATABASE \"{0}\"", (dbName ?? string.Empty).Replace("\"", "\"\""));
        }
        public override string DefaultServerName
        {
            get { return null; }
        }
        public override string TestConnectionErrorMessage
        {
            get
            {
                return Jalnora.Packages.Elderen.UI.Resources.Messages.ConnectionFailed;
            }
        }
    }
    class MySQLConnectionDialog : DBConnectionDialog
    {
        public MySQLConnectionDialog()
            : base(Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnMySQLServerName, DBConnectionDialog.DialogOptions.SupportsDBList | DBConnectionDialog.DialogOptions.DBCreation)
        {
            Icon = Images.DBMS_MySQL;
        }
        public override string SQLDatabasesListQueryCommand
        {
            get
            {
                return "show databases;";
            }
        }
        public override string SQLDatabaseCreateCommand(string dbName)
        {
            // Backtick-quoted with embedded backticks doubled, so a`b gives CREATE DATABASE
            // `a``b`. A null name is treated as empty.
            return string.Format("CREATE DATABASE `{0}`", (dbName ?? string.Empty).Replace("`", "``"));
        }
        public override string DefaultServerName
        {
            // Among these dialogs, this is the only default server name that is neither null nor
            // empty.
            get { return "localhost"; }
        }
        public override string TestConnectionErrorMessage
        {
            get
            {
                // The message is built from the current Server value each time it is read, so it
                // names the server the user typed.
                return Jalnora.Packages.Elderen.UI.Resources.Messages.FormatMysqlConnectionFailed(Server);
            }
        }
    }
    class InformixConnectionDialog : DBConnectionDialog
    {
        /// <summary>
        /// Two labelled steps, one for the host and one for the instance, together with
        /// RequiresServerInstance.
        /// </summary>
        public InformixConnectionDialog() :
            base(new Dictionary<string, string>() {
            { STEP1, Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnInformixServerName },
            { STEP1B, Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnInformixServerInstanceName }
        }, DBConnectionDialog.DialogOptions.DBCreation | DBConnectionDialog.DialogOptions.RequiresServerInstance)
        {
            Icon = Images.DBMS_Informix;
        }
        public override string SQLDatabasesListQueryCommand
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public override string SQLDatabaseCreateCommand(string dbName)
        {
            string strLogModifier;
            // The logging clause depends on DataBaseType. For example, "stores" with "Logged"
            // gives CREATE DATABASE stores WITH LOG, and any other value, including null, adds no
            // clause.
            if (DataBaseType == this.INFORMIX_DB_ANSI)
            {
                strLogModifier = " WITH LOG MODE ANSI";
            }
            else if (DataBaseType == this.INFORMIX_DB_Logged)
            {
                strLogModifier = " WITH LOG";
            }
            else
            {
                strLogModifier = string.Empty;
            }

            return string.Format("CREATE DATABASE {0}{1}", dbName, strLogModifier);
        }
        public override string TestConnectionErrorMessage
        {
            get
            {
                return Jalnora.Packages.Elderen.UI.Resources.Messages.ConnectionFailed;
            }
        }
        public override string DefaultServerName
        {
            get { return null; }
        }
        /// <summary>
        /// Stays null until something sets DataBaseType, which makes the database created with no
        /// logging clause.
        /// </summary>
        string m_DataBaseType;
        private string INFORMIX_DB_ANSI = "ANSI";
        private string INFORMIX_DB_Logged = "Logged";
        public override string DataBaseType
        {
            get { return m_DataBaseType; }
            set { m_DataBaseType = value; }
        }
        protected override void GetCustomConnectionInformation(ConnectionInfo info)
        {
            // The fields are swapped on the way out. The dialog's instance becomes info.Server,
            // its Server becomes InformixHost, and the port is stored as text in InformixService.
            info.Server = this.ServerInstance;
            info.InformixHost = this.Server;
            info.InformixService = info.Port.ToString();
            // For JDBC with no instance entered, info.Server falls back to the host name so that
            // it is not left empty.
            if (info.ConnectionType == "JDBC" && String.IsNullOrEmpty(info.Server))
                info.Server = info.InformixHost;
        }
        protected override void SetCustomConnectionInformation(ConnectionInfo info)
        {
            // This reverses the mapping in GetCustomConnectionInformation, so a saved Informix
            // connection reopens with host and instance back in their own fields.
            this.Server = info.InformixHost;
            this.ServerInstance = info.Server;
        }
    }
    class OracleConnectionDialog : DBConnectionDialog
    {
        /// <summary>
        /// JDBC connections get only RequiresServerInstance. Every other connection type also gets
        /// EnableSSO.
        /// </summary>
        public OracleConnectionDialog(string connType) :
            base(new Dictionary<string, string>() {
            { STEP1, Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnOracleServerName },
            { STEP2, Jalnora.Packages.Elderen.UI.Resources.Messages.EditConnOracleSID }
        }, connType == "JDBC" ? DBConnectionDialog.DialogOptions.RequiresServerInstance :
        DBConnectionDialog.DialogOptions.EnableSSO | DBConnectionDialog.DialogOptions.RequiresServerInstance)
        {
            Icon = Images.DBMS_Oracle;
        }

        public override string SQLDatabasesListQueryCommand
        {
            get
            {
                throw new NotImplementedException();
            }
        }
        public override string SQLDatabaseCreateCommand(string dbName)
        {
            throw new NotImplementedException();
        }
        public override string TestConnectionErrorMessage
        {
            get
            {
                return Jalnora.Packages.Elderen.UI.Resources.Messages.ConnectionFailed;
            }
        }
        public override string DefaultServerName
        {
            get { return string.Empty; }
        }
        protected async override Task<List<string>> GetServersNames(System.Threading.CancellationToken cs)
        {
            // The provider enumeration runs on a thread-pool thread. If a provider invariant name
            // is not registered, GetFactory throws, and the exception comes out through the
            // returned task.
            var ret = await Task.Run(() =>
             {
                 List<string> servers = new List<string>();
                 DbProviderFactory f = DbProviderFactories.GetFactory("System.Data.OracleClient");
                 DbDataSourceEnumerator n = f.CreateDataSourceEnumerator();
                 // If System.Data.OracleClient offers no enumerator, the Oracle.DataAccess.Client
                 // provider is tried next. If neither offers one, the result is an empty list.
                 if (n == null)
                 {
                     f = DbProviderFactories.GetFactory("Oracle.DataAccess.Client");
                     n = f.CreateDataSourceEnumerator();
                 }
                 if (n != null)
                 {
                     // Cancellation is checked before and after the possibly slow GetDataSources
                     // call and again for each row.
                     cs.ThrowIfCancellationRequested();
                     DataTable dt = n.GetDataSources();
                     cs.ThrowIfCancellationRequested();
                     foreach (DataRow r in dt.Rows)
                     {
                         cs.ThrowIfCancellationRequested();
                         // Only the first column of each data-source row is kept, cast to string.
                         servers.Add((string)r[0]);
                     }
                 }
                 return servers;
             }).ConfigureAwait(false);
            return ret;

        }
        protected override string CreateConnectionString()
        {
            // The OLE DB provider prefix goes first, so the result reads Provider=MSDAORA.1;
            // followed by the text from GetDBConnectionString.
            return string.Format("Provider={0};{1}", "MSDAORA.1", this.GetDBConnectionString());
        }
        protected override string GetDBConnectionString()
        {
            // With Server "orcl" this ends in Data Source=orcl; and the credentials from
            // UserAndPassword are inserted between the two.
            return string.Format("Persist Security Info={0};{1};Data Source={2};", "True", this.UserAndPassword, this.Server);
        }
    }
}

/*
 * Configures the shared connection dialog for each supported database server. Each subclass passes
 * its prompt text (or keyed step prompts) and option flags to the base constructor, sets its icon,
 * and overrides members that supply the database-creation SQL, the database-listing query, the
 * default server name and the connection-failure message. Informix also translates between its
 * host and instance fields and the ConnectionInfo object. Oracle also lists servers in the
 * background and builds an OLE DB connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Threading;

using Jalnora.Architecture.UI.Framework.Extensions;

using Jalnora.Packages.Elderen.UI.Resources;

using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.SqlSchemas;
using Jalnora.ReverseEngineering.Data;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	internal class DB2400ConnectionDialog : DBConnectionDialog
	{
		public DB2400ConnectionDialog() : base(Messages.EditConnDB2foriSeriesServerName, DBConnectionDialog.DialogOptions.DBCreation)
		{
			Icon = Jalnora.Elderen.UI.Resources.Images.DBMS_DB2400;
		}
		public override string SQLDatabaseCreateCommand(string dbName)
		{
			// The collection name is appended as given, so "sales" yields "CREATE COLLECTION
			// sales".
			return "CREATE COLLECTION " + dbName;
		}
		public override string TestConnectionErrorMessage
		{
			get { return Messages.ConnectionFailed; }
		}
		public override string DefaultServerName
		{
			get { return null; }
		}
	}
	internal class DB2UdbConnectionDialog : DBConnectionDialog
	{
		public DB2UdbConnectionDialog() : base(Messages.EditConnDB2UniversalServerName, DBConnectionDialog.DialogOptions.None)
		{
			Icon = Jalnora.Elderen.UI.Resources.Images.DBMS_DB2Common;
		}
		public override string TestConnectionErrorMessage
		{
			get { return Messages.ConnectionFailed; }
		}
		public override string DefaultServerName
		{
			get { return null; }
		}
	}
	internal class PostgresqlConnectionDialog : DBConnectionDialog
	{
		public PostgresqlConnectionDialog() : base(Messages.EditConnPostgreServerName, DBConnectionDialog.DialogOptions.SupportsDBList | DBConnectionDialog.DialogOptions.DBCreation)
		{
			Icon = Jalnora.Elderen.UI.Resources.Images.DBMS_PostgreSQL;
		}
		public override string SQLDatabasesListQueryCommand
		{
			get { return "select datname from pg_database;"; }
		}
		public override string SQLDatabaseCreateCommand(string dbName)
		{
			// A null name becomes empty, and embedded double quotes are doubled to keep the
			// identifier quoted: my"db yields CREATE DATABASE "my""db".
			return "CREATE DATABASE \"" + (dbName ?? string.Empty).Replace("\"", "\"\"") + "\"";
		}
		public override string DefaultServerName
		{
			get { return null; }
		}
		public override string TestConnectionErrorMessage
		{
			get { return Messages.ConnectionFailed; }
		}
	}
	internal class MySQLConnectionDialog : DBConnectionDialog
	{
		public MySQLConnectionDialog() : base(Messages.EditConnMySQLServerName, DBConnectionDialog.DialogOptions.SupportsDBList | DBConnectionDialog.DialogOptions.DBCreation)
		{
			Icon = Jalnora.Elderen.UI.Resources.Images.DBMS_MySQL;
		}
		public override string SQLDatabasesListQueryCommand
		{
			get { return "show databases;"; }
		}
		public override string SQLDatabaseCreateCommand(string dbName)
		{
			// Backticks inside the name are doubled, so a`b yields CREATE DATABASE `a``b`, and a
			// null name yields an empty quoted identifier.
			return "CREATE DATABASE `" + (dbName ?? string.Empty).Replace("`", "``") + "`";
		}
		public override string DefaultServerName
		{
			get { return "localhost"; }
		}
		public override string TestConnectionErrorMessage
		{
			// The message is built from the current Server value each time it is read, so it names
			// whatever server the user last entered.
			get { return Messages.FormatMysqlConnectionFailed(Server); }
		}
	}
	internal class InformixConnectionDialog : DBConnectionDialog
	{
		/// <summary>
		/// Holds the logging mode chosen for new databases; it stays null until DataBaseType is
		/// set.
		/// </summary>
		string m_DataBaseType; // ANSI / Logged / Unbuffered(none)
		string INFORMIX_DB_ANSI = "ANSI";
		string INFORMIX_DB_Logged = "Logged";
		public InformixConnectionDialog() : base(new Dictionary<string, string>() { { "STEP1", Messages.EditConnInformixServerName }, { "STEP1B", Messages.EditConnInformixServerInstanceName } }, DBConnectionDialog.DialogOptions.DBCreation | DBConnectionDialog.DialogOptions.RequiresServerInstance)
		{
			Icon = Jalnora.Elderen.UI.Resources.Images.DBMS_Informix;
		}
		public override string SQLDatabaseCreateCommand(string dbName)
		{
			string dbMode;
			// Only the exact strings "ANSI" and "Logged" add a log clause; null or any other value
			// creates an unlogged database. For example, "sales" with "Logged" yields "CREATE
			// DATABASE sales WITH LOG".
			if (DataBaseType == INFORMIX_DB_ANSI)
				dbMode = " WITH LOG MODE ANSI";
			else if (DataBaseType == INFORMIX_DB_Logged)
				dbMode = " WITH LOG";
			else
				dbMode = string.Empty;
			return "CREATE DATABASE " + dbName + dbMode;
		}
		public override string TestConnectionErrorMessage
		{
			get { return Messages.ConnectionFailed; }
		}
		public override string DefaultServerName
		{
			get { return null; }
		}
		public override string DataBaseType
		{
			get { return m_DataBaseType; }
			set { m_DataBaseType = value; }
		}
		protected override void GetCustomConnectionInformation(Jalnora.ReverseEngineering.Data.ConnectionInfo info)
		{
			// The dialog's instance field goes into info.Server and its server field into
			// InformixHost. The port is stored as text in InformixService.
			info.Server = ServerInstance;
			info.InformixHost = Server;
			info.InformixService = info.Port.ToString();
			// For JDBC with no instance given, the host is used as the server so that info.Server
			// is not left empty.
			if (info.ConnectionType == "JDBC" && string.IsNullOrEmpty(info.Server))
				info.Server = info.InformixHost;
		}
		protected override void SetCustomConnectionInformation(Jalnora.ReverseEngineering.Data.ConnectionInfo info)
		{
			// This reverses the mapping in GetCustomConnectionInformation, so saving and reloading
			// puts host and instance back in their original fields.
			Server = info.InformixHost;
			ServerInstance = info.Server;
		}
	}
	internal class OracleConnectionDialog : DBConnectionDialog
	{
		/// <summary>
		/// JDBC connections get only ProvideDefaultConn; every other connection type also gets
		/// SeparateUserPassword.
		/// </summary>
		public OracleConnectionDialog(string connType) : base(
				new Dictionary<string, string>() { { "STEP1", Messages.EditConnOracleServerName }, { "STEP2", Messages.EditConnOracleSID } },
				connType == "JDBC" ? DBConnectionDialog.DialogOptions.ProvideDefaultConn : DBConnectionDialog.DialogOptions.ProvideDefaultConn | DBConnectionDialog.DialogOptions.SeparateUserPassword)
		{
			Icon = Jalnora.Elderen.UI.Resources.Images.DBMS_Oracle;
		}
		public override string TestConnectionErrorMessage
		{
			get { return Messages.ConnectionFailed; }
		}
		public override string DefaultServerName
		{
			get { return string.Empty; }
		}
		protected async override Task<List<string>> GetServersNames(CancellationToken cs)
		{
			return await Task.Run<List<string>>(() =>
			{
				List<string> list = new List<string>();
				// The System.Data.OracleClient factory is tried first; the
				// Oracle.DataAccess.Client factory is asked only when the first one supplies no
				// enumerator.
				DbDataSourceEnumerator dbDataSourceEnumerator = DbProviderFactories.GetFactory("System.Data.OracleClient").CreateDataSourceEnumerator();
				if (dbDataSourceEnumerator == null)
					dbDataSourceEnumerator = DbProviderFactories.GetFactory("Oracle.DataAccess.Client").CreateDataSourceEnumerator();
				if (dbDataSourceEnumerator != null)
				{
					// Cancellation is checked before and after the blocking GetDataSources call
					// and before each row. If neither factory offers an enumerator, the list comes
					// back empty.
					cs.ThrowIfCancellationRequested();
					DataTable dataSources = dbDataSourceEnumerator.GetDataSources();
					cs.ThrowIfCancellationRequested();
					foreach (DataRow dataRow in dataSources.Rows)
					{
						cs.ThrowIfCancellationRequested();
						// Only the first column of each data-source row is taken as the server
						// name.
						list.Add((string)dataRow[0]);
					}
				}
				return list;
			}).ConfigureAwait(false);
		}
		protected override string CreateConnectionString()
		{
			// The MSDAORA OLE DB provider is prepended to the body built by GetDBConnectionString.
			return "Provider=MSDAORA.1;" + GetDBConnectionString();
		}
		protected override string GetDBConnectionString()
		{
			return string.Format("Persist Security Info={0};{1};Data Source={2};", new object[]
			{
				this.UserAndPassword,
				this.Server,
				3
			});
		}
	}
}

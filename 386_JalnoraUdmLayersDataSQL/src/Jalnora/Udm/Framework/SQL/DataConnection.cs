/*
 * Opens SQL Server connections for a knowledge base described by a KBConnectionInfo and manages
 * the life of its database: creating, attaching .mdf files, restoring .bak backups, detaching,
 * dropping, and taking it offline or online. Most operations open a short-lived SqlConnection
 * through the private GetConnection(info), build T-SQL with the small command builders in the SQL
 * Commands region, and dispose both when done. The public GetConnection overload with forAttach
 * instead starts in tempdb and switches to the target database, attaching or test-creating it when
 * the switch fails, and maps SQL error numbers to ConnectionException codes. Instance discovery
 * reads installed instances and LocalDB versions from the registry, and remote servers from the
 * SqlClient data source enumerator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Data;
using Jalnora.Udm.Architecture.Common;
using Microsoft.Win32;
using System.Data.SqlClient;
using Jalnora.Common;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using Jalnora.Udm.Layers.Common;
using Jalnora.Common.Tracing;
using System.Data.Common;
using Jalnora.Common.Helpers.RegistryUtilities;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Udm.Framework.SQL
{
	public static class DataConnection
	{
		public const int MINSUPPORTEDSQLVERSION = 11;
		private const string LOCALDB_HANDLER = "SqlLocalDB.exe";
		private const int ATTACH_TIMEOUT = 30;
		private const int RESTORE_TIMEOUT = 1200;

		private static bool IsSupportedSQLVersion(string version)
		{
			return IsSupportedSQLVersion(version, MINSUPPORTEDSQLVERSION);
		}

		private static bool IsSupportedSQLVersion(string version, int minSupportedVersion)
		{
			int versionCode;
			// Only the major part before the first dot is compared, so "11.0.2100.60" gives 11 and
			// passes a minimum of 11, while "10.50.1600.1" gives 10 and fails; a non-numeric major
			// part also returns false.
			return int.TryParse(version.Split('.')[0], out versionCode) && versionCode >= minSupportedVersion;
		}

		private static string EscapeIdentifier(string name)
		{
			// Doubles each closing bracket so the name can sit inside [ ] in T-SQL; "a]b" becomes
			// "a]]b". A null name stays null.
			return name?.Replace("]", "]]");
		}

		private static string EscapeLiteral(string value)
		{
			// Doubles each single quote so the value can sit inside a '...' string literal;
			// "O'Neil" becomes "O''Neil".
			return value?.Replace("'", "''");
		}

		public static bool SupportsAttach(KBConnectionInfo info)
		{
			// Attaching an .mdf is only reported as possible when the login is in the sysadmin
			// server role; any other extension returns true without a server query.
			if (Path.GetExtension(info.DataFile).ToLower() == ".mdf")
			{
				return HasServerRole(info, ServerRoles.SysAdmin);
			}
			return true;
		}

		public static bool Attach(KBConnectionInfo info, int commandTimeout = ATTACH_TIMEOUT)
		{
			// Runs before the attach so the server process can open the files; any failure here is
			// only logged and the attach still proceeds.
			TryAssignPermissonsOverDataFiles(info);
			using (SqlConnection con = GetConnection(info))
			{
				IList<string> logFilesBeforeAttach = null;
				switch (Path.GetExtension(info.DataFile).ToLower())
				{
					case ".mdf":
						// With no log file named, the .ldf files already present are recorded so
						// the one created by the attach can be found afterwards by difference.
						if (string.IsNullOrEmpty(info.LogFile))
						{
							logFilesBeforeAttach = Directory.GetFiles(info.DataLocation, "*.ldf");
						}
						break;

					case ".bak":
						// The backup name is kept because SetDefaultDbFiles may replace
						// info.DataFile, and the restore command reads both the backup name and
						// the new data and log file names.
						string backupFile = info.DataFile;

						info.SetDefaultDbFiles();

						// The logical file names stored inside the backup are needed for the MOVE
						// clauses that place the restored files under info.DataLocation.
						var oldFilesNames = GetOldFilesFromBackup(con, info, backupFile);
						var restoreCommand = GetRecoverBackupCommand(con, info, backupFile, oldFilesNames.OldDataFile, oldFilesNames.OldLogFile);
						try
						{
							restoreCommand.CommandTimeout = RESTORE_TIMEOUT;
							TraceManager.DebugF($"Recover command: {restoreCommand.CommandText}");
							restoreCommand.ExecuteNonQuery();
						}
						finally
						{
							restoreCommand?.Dispose();
						}

						// A restore leaves the database ready, so the attach, owner change and
						// log-file discovery below are skipped.
						return true;

					default:
						// Unknown extensions attach nothing; only the permission step above has
						// run.
						return false;
				}

				var attachCommand = GetAttachCommand(con, info);
				try
				{
					attachCommand.CommandTimeout = commandTimeout;
					TraceManager.DebugF($"Attach command: {attachCommand.CommandText}");
					attachCommand.ExecuteNonQuery();
				}
				finally
				{
					attachCommand?.Dispose();
				}

				if (info.IntegratedSecurity)
				{
					// With Windows authentication the current Windows account is made database
					// owner, so the user who attached the files keeps full rights over the
					// database.
					var changeOwner = new SqlCommand($"USE [{EscapeIdentifier(info.DBName)}];\r\nEXEC sp_changedbowner '{EscapeLiteral(WindowsIdentity.GetCurrent().Name)}';", con);
					try
					{
						changeOwner.CommandTimeout = commandTimeout;
						TraceManager.DebugF($"Change owner command: {changeOwner.CommandText}");
						changeOwner.ExecuteNonQuery();
					}
					finally
					{
						changeOwner?.Dispose();
					}
				}

				if (string.IsNullOrEmpty(info.LogFile))
				{
					// The .ldf files present before the attach are subtracted; only when exactly
					// one new file appeared is its name stored in info.LogFile, otherwise LogFile
					// stays empty.
					var logFilesAfterAttach = Directory.GetFiles(info.DataLocation, "*.ldf").Except(logFilesBeforeAttach).ToList();
					if (logFilesAfterAttach.Count == 1)
					{
						info.LogFile = Path.GetFileName(logFilesAfterAttach[0]);
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Grants the local Users group full control over the data file, and over the log file when
		/// one is named and exists; every exception is caught and logged so callers never fail
		/// here.
		/// </summary>
		private static void TryAssignPermissonsOverDataFiles(KBConnectionInfo info)
		{
			try
			{
				IdentityReference usersGroup = new NTAccount("BUILTIN\\Users");
				AddFullControl(new FileInfo(Path.Combine(info.DataLocation, info.DataFile)), usersGroup);

				if (!string.IsNullOrEmpty(info.LogFile))
				{
					FileInfo logFileInfo = new FileInfo(Path.Combine(info.DataLocation, info.LogFile));
					if (logFileInfo.Exists)
					{
						AddFullControl(logFileInfo, usersGroup);
					}
				}
			}
			catch (Exception e)
			{
				TraceManager.Error("Failed to assign full access control to Users group", e);
			}
		}

		private static void AddFullControl(FileInfo fileInfo, IdentityReference identity)
		{
			FileSecurity access = fileInfo.GetAccessControl();
			// All existing rules for the identity, including any deny rules, are removed first so
			// the single allow rule added next decides its access.
			access.PurgeAccessRules(identity);
			access.AddAccessRule(new FileSystemAccessRule(identity, FileSystemRights.FullControl, AccessControlType.Allow));
			fileInfo.SetAccessControl(access);
		}

		public static void DropDatabase(KBConnectionInfo info)
		{
			using (SqlConnection con = GetConnection(info))
			{
				// Sessions still using the database are killed first, since DROP DATABASE cannot
				// run while the database is in use.
				KillConnections(info, con);
				using (IDbCommand command = GetDropDatabaseCommand(con, info))
				{
					command.ExecuteNonQuery();
				}
				con.Close();
			}
		}

		/// <summary>
		/// Uses sp_who2, where column 5 holds the database name and column 0 the session id,
		/// compared case-insensitively against info.DBName; all ids are collected before any kill
		/// so the reader is closed first.
		/// </summary>
		private static void KillConnections(KBConnectionInfo info, SqlConnection con)
		{
			SqlCommand whoCommand = new SqlCommand("sp_who2", con);
			var processes = new List<string>();
			using (IDataReader reader = whoCommand.ExecuteReader())
			{
				while (reader.Read())
				{
					object value = reader.GetValue(5);
					if (value != null && value.ToString().ToLower() == info.DBName.ToLower())
					{
						processes.Add(reader.GetString(0));
					}
				}
			}

			foreach (string spid in processes)
			{
				int processId;
				// Only numeric ids above 50 are killed, leaving the low ids that SQL Server uses
				// for its system sessions.
				if (int.TryParse(spid, out processId) && processId > 50)
				{
					using (IDbCommand killCommand = new SqlCommand($"kill {spid}", con))
					{
						killCommand.ExecuteNonQuery();
					}
				}
			}
		}

		public static bool CreateDatabase(KBConnectionInfo info)
		{
			// The connection details are saved to this file in the knowledge base directory in
			// both branches, after the database has been created or selected.
			var connectionFileName = Path.Combine(info.Directory, "knowledgebase.connection");

			using (SqlConnection con = GetConnection(info))
			{
				if (info.UseExistentDB)
				{
					// An existing database is used as is, so the file names are cleared and
					// nothing is created.
					info.CreateDbInKbFolder = false;
					info.DataFile = string.Empty;
					info.LogFile = string.Empty;
				}
				else
				{
					string collation = info.Collation;
					if (string.IsNullOrEmpty(collation))
					{
						// An explicit collation wins; otherwise the UTF-8 collation is used when
						// it is preferred and the server offers it, else the server collation,
						// which GetCollation turns into its case-insensitive variant when the
						// server has one.
						collation = KBConnectionInfo.PreferUtf8Collation && ServerSupportsUtf8Collation(info) ? 
							"Latin1_General_100_CI_AS_SC_UTF8" : GetServerCollation(info);
					}
					using (IDbCommand command = CreateDatabaseCommand(con, info, collation, false))
					{
						try
						{
							command.ExecuteNonQuery();
						}
						catch (SqlException e) when (e.Number == 1801 && info.UseExistentDB)
						{
							// Database exists
						}
					}
				}
				info.SaveTo(connectionFileName);
				return true;
			}
		}

		/// <summary>
		/// Detaches the database when it lives on LocalDB or DetachOnClose is set, but only if it
		/// exists and no process is using it; a LocalDB database is reached through a plain
		/// connection to the default LocalDB instance rather than through info's own connection
		/// string. Every error is swallowed.
		/// </summary>
		internal static void ReleaseConnection(this KBConnectionInfo info)
		{
			if (info.IsLocalDB() || info.DetachOnClose)
			{
				try
				{
					IDbConnection con = (info.IsLocalDB()) ? (IDbConnection)DataConnection.LocalDBConnection() : DataConnection.GetConnection(info);
					try
					{
						using (IDbCommand cmd = con.CreateCommand())
						{
							cmd.Connection = con;
							cmd.CommandText = $@"DECLARE @ReleasedDBName AS VARCHAR(128) = '{EscapeLiteral(info.DBName)}';
IF DB_ID(@ReleasedDBName) IS NOT NULL AND (SELECT COUNT(*) FROM sys.sysprocesses WITH (NOLOCK) WHERE dbid = DB_ID(@ReleasedDBName)) = 0
	EXEC sp_detach_db @dbname = @ReleasedDBName;";
							cmd.ExecuteNonQuery();
						}
					}
					finally
					{
						con?.Dispose();
					}
				}
				catch 
				{ }
			}
		}

		public static string GetDatabaseCollation(IKBConnectionInfo info)
		{
			// A caller passing another IKBConnectionInfo type gets null here; the resulting
			// failure is caught in GetCollation, which then returns an empty string.
			return GetCollation(info as KBConnectionInfo, Collation.Database);
		}

		public static string GetServerCollation(KBConnectionInfo info)
		{
			return GetCollation(info, Collation.Server);
		}

		/// <summary>
		/// Runs lazily as an iterator: the connection opens on the first MoveNext and is disposed
		/// when enumeration ends or the enumerator is disposed. Only collations containing _CI_ are
		/// listed.
		/// </summary>
		public static IEnumerable<string> GetServerCollations(KBConnectionInfo info)
		{
			using (SqlConnection con = GetConnection(info))
			{
				using (IDbCommand cmd = GetServerCollationsCommand(con))
				{
					using (IDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							yield return reader.GetString(0);
						}
					}
				}
			}
		}

		enum Collation
		{
			Server = 0,
			Database = 1,
		}

		/// <summary>
		/// Reads the server or database collation and, when it is case-sensitive, swaps it for the
		/// matching case-insensitive one if the server knows it. Any error is swallowed, so the
		/// result may be empty, or the case-sensitive name when the error comes after the first
		/// read.
		/// </summary>
		private static string GetCollation(KBConnectionInfo info, Collation col)
		{
			string collation = string.Empty;
			try
			{
				using (SqlConnection con = GetConnection(info))
				{
					using (IDbCommand command = (col == Collation.Server) ? GetServerCollationCommand(con) : GetDatabaseCollationCommand(con, info.DBName))
					{
						using (IDataReader reader = command.ExecuteReader())
						{
							if (reader.Read())
							{
								collation = reader.GetString(0);
							}
						}
					}
					// Example: "Latin1_General_CS_AS" is case-sensitive, so "Latin1_General_CI_AS"
					// is looked up; if no such collation exists the reader yields no row and the
					// original name is kept.
					if (CollationCaseSensitive(collation))
					{
						using (IDbCommand command = GetCollationInsensitiveCommand(con, collation))
						{
							using (IDataReader reader = command.ExecuteReader())
							{
								if (reader.Read())
								{
									collation = reader.GetString(0);
								}
							}
						}
					}

				}
			}
			catch
			{
			}

			return collation;
		}

		private static IDbCommand GetCollationInsensitiveCommand(SqlConnection con, string collation)
		{
			// Replaces every occurrence of "_CS" with "_CI"; the result is only used if
			// fn_helpcollations confirms it exists.
			return GetCollationWithNameCommand(con, collation.Replace("_CS","_CI"));
		}

		private static IDbCommand GetCollationWithNameCommand(SqlConnection con, string collation)
		{
			string cmd = "SELECT name FROM fn_helpcollations() WHERE name = @Collation";
			// The name is passed as a varchar(max) parameter (size -1), so it never becomes part
			// of the SQL text.
			SqlParameter parameter = new SqlParameter("@Collation", SqlDbType.VarChar, -1) { Value = collation };
			return new SqlCommand(cmd, con)
			{
				Parameters = { parameter}
			};
		}

		private static bool CollationCaseSensitive(string collation)
		{
			// Matches a "_CS" suffix or "_CS_" after the first character:
			// "SQL_Latin1_General_CP1_CS_AS" is case-sensitive, "Latin1_General_CI_AS" is not;
			// null counts as insensitive.
			return collation != null && (collation.EndsWith("_CS") || collation.IndexOf("_CS_") > 0);
		}

		public static bool ServerSupportsCollation(KBConnectionInfo info)
		{
			// No requested collation counts as supported, because CreateDatabase then chooses one
			// itself.
			return string.IsNullOrEmpty(info.Collation) || ServerSupportsCollation(info, info.Collation);
		}

		public static bool ServerSupportsUtf8Collation(KBConnectionInfo info)
		{
			return ServerSupportsCollation(info, "Latin1_General_100_CI_AS_SC_UTF8");
		}

		private static bool ServerSupportsCollation(KBConnectionInfo info, string collation)
		{
			using (SqlConnection con = GetConnection(info))
			{
				using (IDbCommand command = GetCollationWithNameCommand(con, collation))
				{
					// ExecuteScalar yields the matching name, or null when no row matches, which
					// falls through to false.
					object result = command.ExecuteScalar();
					if (result is string)
					{
						return StringComparer.OrdinalIgnoreCase.Equals(collation, (string)result);
					}
				}
			}
			return false;
		}

		private static bool HasServerRole(KBConnectionInfo info, string role)
		{
			using (SqlConnection con = GetConnection(info))
			{
				string strCmd = $"SELECT IS_SRVROLEMEMBER('{role}')";
				using (IDbCommand command = new SqlCommand(strCmd, con))
				{
					object result = command.ExecuteScalar();
					// IS_SRVROLEMEMBER gives 1 for a member, 0 for a non-member and NULL for an
					// unknown role; only an int of 1 counts as membership.
					if (result is int)
					{
						return ((int)result) == 1;
					}
				}
			}
			return false;
		}

		private static class ServerRoles
		{
			public const string SysAdmin = "sysadmin";
			public const string DbCreator = "dbcreator";
		}

		#region SQL Commands

		private static IDbCommand GetAttachCommand(SqlConnection con, KBConnectionInfo info)
		{
			StringBuilder strCmd = new StringBuilder();
			strCmd.AppendFormat("CREATE DATABASE [{0}] ", EscapeIdentifier(info.DBName));
			// The data file's logical name is the database name, and its path is DataFile combined
			// with DataLocation.
			strCmd.AppendFormat(" ON (NAME = '{0}', FILENAME='{1}')", EscapeLiteral(info.DBName), EscapeLiteral(Path.Combine(info.DataLocation, info.DataFile)));
			// The LOG ON clause is added only when a log file is named and present on disk.
			if (!string.IsNullOrEmpty(info.LogFile) && File.Exists(Path.Combine(info.DataLocation, info.LogFile)))
				strCmd.AppendFormat(" LOG ON (NAME = '{0}', FILENAME='{1}')", EscapeLiteral(Path.GetFileNameWithoutExtension(info.LogFile)), EscapeLiteral(Path.Combine(info.DataLocation, info.LogFile)));
			strCmd.Append(" FOR ATTACH");
			return new SqlCommand(strCmd.ToString(), con);
		}

		private static IDbCommand GetRecoverBackupCommand(SqlConnection con, KBConnectionInfo info, string backupFile, string oldDataFile, string oldLogFile)
		{
			StringBuilder strCmd = new StringBuilder();
			strCmd.AppendFormat("RESTORE DATABASE [{0}] ", EscapeIdentifier(info.DBName));
			// FILE = 1 restores the first backup set on the media.
			strCmd.AppendFormat("FROM DISK = N'{0}' WITH FILE = 1", EscapeLiteral(Path.Combine(info.DataLocation, backupFile)));
			strCmd.AppendFormat(", MOVE N'{0}' TO N'{1}'", EscapeLiteral(oldDataFile), EscapeLiteral(Path.Combine(info.DataLocation, info.DataFile)));
			// Each MOVE maps a logical name read from the backup to a new physical path, so the
			// restore never writes to the paths recorded in the backup.
			strCmd.AppendFormat(", MOVE N'{0}' TO N'{1}'", EscapeLiteral(oldLogFile), EscapeLiteral(Path.Combine(info.DataLocation, info.LogFile)));
			return new SqlCommand(strCmd.ToString(), con);
		}

		/// <summary>
		/// Reads RESTORE FILELISTONLY rows and takes the logical names of present files of type D
		/// (data) and L (log); a later row of the same type overwrites an earlier one until both
		/// are found. Either result is null when the backup has no such file.
		/// </summary>
		private static (string OldDataFile, string OldLogFile) GetOldFilesFromBackup(SqlConnection con, KBConnectionInfo info, string backupFile)
		{
			string oldDataFile = null;
			string oldLogFile = null;
			string selectCmd = string.Format("RESTORE FILELISTONLY FROM DISK = N'{0}'", EscapeLiteral(Path.Combine(info.DataLocation, backupFile)));
			using (IDbCommand command = new SqlCommand(selectCmd, con))
			{
				using (IDataReader reader = command.ExecuteReader())
				{
					int typeNameIndex = reader.GetOrdinal("LogicalName");
					int typeIndex = reader.GetOrdinal("Type");
					int isPresentIndex = reader.GetOrdinal("IsPresent");
					while (reader.Read())
					{
						if (reader.GetBoolean(isPresentIndex))
						{
							switch (reader.GetString(typeIndex))
							{
								case "D":
									oldDataFile = reader.GetString(typeNameIndex);
									break;
								case "L":
									oldLogFile = reader.GetString(typeNameIndex);
									break;
								default:
									break;
							}
						}

						if (oldDataFile != null && oldLogFile != null)
							break;
					}
				}
			}
			return (oldDataFile, oldLogFile);
		}

		private static IDbCommand GetDropDatabaseCommand(SqlConnection con, KBConnectionInfo info)
		{
			return new SqlCommand("DROP DATABASE [" + EscapeIdentifier(info.DBName) + "]", con);
		}

		private static IDbCommand GetServerCollationCommand(SqlConnection con)
		{
			return new SqlCommand("select SERVERPROPERTY(N'Collation')", con);
		}

		private static IDbCommand GetServerCollationsCommand(SqlConnection con)
		{
			// The LIKE pattern keeps only case-insensitive collations; in LIKE the underscore also
			// matches any single character.
			return new SqlCommand("select name as collation from sys.fn_helpcollations() where name like '%_CI_%'", con);
		}

		private static IDbCommand GetDatabaseCollationCommand(SqlConnection con, string database)
		{
			return new SqlCommand($"SELECT DATABASEPROPERTYEX('{EscapeLiteral(database)}', 'Collation')", con);
		}

		private static IDbCommand CreateDatabaseCommand(SqlConnection con, KBConnectionInfo info, string collation, bool forAttach)
		{
			string strCmd = CreateDatabaseCommandText(info, collation, forAttach);
			return new SqlCommand(strCmd, con);
		}

		private static IDbCommand GetTakeOfflineCommand(SqlConnection con, string databaseName)
		{
			// ROLLBACK IMMEDIATE rolls back open transactions of other sessions so the database
			// can go offline at once.
			return new SqlCommand("ALTER DATABASE [" + EscapeIdentifier(databaseName) + "] SET OFFLINE WITH ROLLBACK IMMEDIATE", con);
		}

		private static IDbCommand GetBringOnlineCommand(SqlConnection con, string databaseName)
		{
			return new SqlCommand("ALTER DATABASE [" + EscapeIdentifier(databaseName) + "] SET ONLINE", con);
		}

		private static string CreateDatabaseCommandText(KBConnectionInfo info, string collation, bool forAttach)
		{
			StringBuilder strCmd = new StringBuilder();
			strCmd.AppendFormat("CREATE DATABASE [{0}]", EscapeIdentifier(info.DBName));
			// File clauses are written only when a data location is set and the command is not for
			// an attach; otherwise the server picks its default file placement.
			if (!string.IsNullOrEmpty(info.DataLocation) && !forAttach)
			{
				strCmd.AppendFormat(" ON (NAME = '{0}'", EscapeLiteral(info.DBName));

				if (string.IsNullOrEmpty(info.DataFile))
				{
					// Fills in default file names on info itself, so the caller's info carries the
					// names used in the command.
					info.SetDefaultDbFiles();
				}

				strCmd.AppendFormat(", FILENAME='{0}')", EscapeLiteral(Path.Combine(info.DataLocation, info.DataFile)));

				//LogFile can be empty.
				if (!string.IsNullOrEmpty(info.LogFile))
				{
					strCmd.AppendFormat(" LOG ON (NAME = '{0}', FILENAME = '{1}')", EscapeLiteral(Path.GetFileNameWithoutExtension(info.LogFile)), EscapeLiteral(Path.Combine(info.DataLocation, info.LogFile)));
				}
			}
			// The collation is appended bare, so it must be a valid collation name such as
			// "Latin1_General_CI_AS"; an empty value keeps the server default.
			if (!string.IsNullOrEmpty(collation))
			{
				strCmd.AppendFormat(" COLLATE {0}", collation);
			}

			string result = strCmd.ToString();
			TraceManager.Debug(result);

			return result;
		}

		#endregion

		/// <summary>
		/// Lazily lists SQL Server instances found on the network by the SqlClient data source
		/// enumerator, skipping those on this machine; row[0] is the server and row[1] the
		/// instance, giving "HOST\INSTANCE" or just "HOST" for a default instance.
		/// </summary>
		public static IEnumerable<ServerItem> RemoteInstances()
		{
			var factory = DbProviderFactories.GetFactory("System.Data.SqlClient");
			var enumerator = factory.CreateDataSourceEnumerator();
			if (enumerator != null)
			{
				var table = enumerator.GetDataSources();
				foreach (DataRow row in table.Rows)
				{
					string serverName = (string)row[0];
					if (serverName.ToUpper() != Environment.MachineName.ToUpper())
					{
						if (row[1] != DBNull.Value)
						{
							string instanceName = (string)row[1];
							serverName = serverName + "\\" + instanceName;
						}

						yield return new ServerItem(serverName, serverName);
					}
				}
			}
		}

		/// <summary>
		/// Builds the list of local instances whose registered major version is at least
		/// minSupportedVersion. On a WOW64 system both the 32-bit and 64-bit registry views are
		/// read, and any exception within one view only skips the rest of that view.
		/// </summary>
		public static List<string> LocalSQLInstances(int minSupportedVersion = DataConnection.MINSUPPORTEDSQLVERSION, bool excludeLocalDB = false)
		{
			List<string> ret = new List<string>();
			uint[] access = RegistryHelper.IsWow64Registry()
				? new uint[] { RegistryHelper.KEY_WOW64_32KEY, RegistryHelper.KEY_WOW64_64KEY }
				: new uint[] { RegistryHelper.KEY_DEFAULT };

			// Set once a supported LocalDB version is found, so the second registry view does not
			// look for LocalDB again.
			bool localDbExcluded = excludeLocalDB;

			foreach (var regAccess in access)
			{
				try
				{
					string[] instances = null;

					//LocalDb
					if (!localDbExcluded)
					{
						instances = RegistryHelper.GetSubKeyNames(@"SOFTWARE\Microsoft\Microsoft SQL Server Local DB\Installed Versions", regAccess) ?? new string[0];
						foreach (string instanceId in instances)
						{
							var instanceName = RegistryHelper.GetValue($@"SOFTWARE\Microsoft\Microsoft SQL Server Local DB\Installed Versions\{instanceId}", "ParentInstance", regAccess) as string;
							if (instanceName != null)
							{
								var version = RegistryHelper.GetValue($@"SOFTWARE\Microsoft\Microsoft SQL Server\{instanceName}\MSSQLServer\CurrentVersion", "CurrentVersion", regAccess) as string;
								if (version != null && IsSupportedSQLVersion(version, minSupportedVersion))
								{
									localDbExcluded = true;
									if (!string.IsNullOrEmpty(PathHelper.GetAbsolutePath(LOCALDB_HANDLER)))
									{
										// LocalDB goes first in the list, which makes it the
										// choice of DefaultServerInstance; it is listed only when
										// SqlLocalDB.exe can be found on the path.
										ret.Insert(0, $"(LocalDB)\\MSSQLLocalDB");
									}
									break;
								}
							}
						}
					}

					//Local instances
					string[] localInstances = RegistryHelper.GetValue(@"SOFTWARE\Microsoft\Microsoft SQL Server", "InstalledInstances", regAccess) as string[] ?? new string[0];
					if (localInstances.Length == 0)
					{
						// If we get here, it is pretty unlikely that any version of sql server is installed
						// (at least not an express verision since this instances ("SQLEXPRESS") can only be created by the express edition install).
						// So we guess a name should be called SQLEXPRESS any give it a try.
						localInstances = new string[] { "SQLEXPRESS" };
					}
					foreach (string instanceName in localInstances)
					{
						//Prefer @"SOFTWARE\Microsoft\Microsoft SQL Server\{0}\MSSQLServer\CurrentVersion" over @"SOFTWARE\Microsoft\{0}\MSSQLServer\CurrentVersion",
						//because the second one may be outdated.
						var version = RegistryHelper.GetValue($@"SOFTWARE\Microsoft\Microsoft SQL Server\{instanceName}\MSSQLServer\CurrentVersion", "CurrentVersion", regAccess) as string
							?? RegistryHelper.GetValue($@"SOFTWARE\Microsoft\{instanceName}\MSSQLServer\CurrentVersion", "CurrentVersion", regAccess) as string;

						if (version != null && IsSupportedSQLVersion(version, minSupportedVersion))
						{
							// Example: "MSSQL$SQL2019" becomes "HOST\SQL2019", "MSSQLSERVER"
							// becomes just the machine name, and a name already in the list is not
							// added again.
							string parsedInstanceName = instanceName;
							if (parsedInstanceName.StartsWith("MSSQL$"))
							{
								parsedInstanceName = parsedInstanceName.Substring("MSSQL$".Length);
							}
							string instance = Environment.MachineName + "\\" + parsedInstanceName;
							if (parsedInstanceName == "MSSQLSERVER")
							{
								instance = Environment.MachineName;
							}
							else if (instanceName == "SQLEXPRESS")
							{
								instance = Environment.MachineName + "\\SQLEXPRESS";
							}
							if (!ret.Contains(instance))
							{
								ret.Add(instance);
							}
						}
					}
				}
				catch
				{ }
			}

			return ret;
		}

		/// <summary>
		/// Returns an open connection that the caller must dispose. It connects to tempdb first so
		/// the login can succeed even when the target database does not exist yet, then switches to
		/// info.DBName. dbExist tells whether the switch or an attach succeeded; when neither does,
		/// a database is created and dropped again only to test that this is possible.
		/// </summary>
		public static IDbConnection GetConnection(KBConnectionInfo info, bool forAttach, out bool dbExist)
		{
			dbExist = false;
			SqlConnection Con = null;
			try
			{
				Con = new SqlConnection(info.ConnectionStringIncludeLogin + ";Database=tempdb");
				Con.Open();
				try
				{
					do
					{
						//Try to change db
						Con.ChangeDatabase(info.DBName);
						// For LocalDB, a database with this name that uses a different data file
						// belongs to another knowledge base, so a new random name is chosen,
						// saved, and the switch retried.
						if (info.IsLocalDB() && DatabaseDataFileMissmatch(Con, info))
						{
							//Database exist, but this kb use a new database.
							info.RandomizeDbName();
							info.SaveTo();
						}
						else
						{
							dbExist = true;
						}
					} while (!dbExist);
				}
				catch (SqlException excChgDb)
				{
					// The switch failed, so the files named in info are attached if possible;
					// otherwise TryCreateDb raises any create error, which the outer handler maps
					// below.
					if (excChgDb.Number == 911) // changing database failed
					{
						if (TryAttachDb(Con, info, forAttach))
						{
							Con.ChangeDatabase(info.DBName);
							dbExist = true;
						}
						else
						{
							dbExist = false;
							TryCreateDb(Con, info, forAttach);
						}

					}
					else if (excChgDb.Number == 916) //server isn't an MS SQL Server.
					{
						throw new ConnectionException(ConnectionException.ErrorCode.ServerIsNotMsSqlServer);
					}
					else
						throw;
				}
				return Con;
			}
			catch (SqlException exc)
			{
				// Closes a connection that opened before the failure, then turns the SQL error
				// number into a ConnectionException; unknown numbers keep the server message and
				// the original exception.
				if (Con != null && (Con.State & ConnectionState.Open) != 0)
					Con.Close();
				if (exc.Number == 53) // server doesn't exist.
				{
					throw new ConnectionException(ConnectionException.ErrorCode.ServerDoesNotExist);
				}
				else if (exc.Number == 18456 || exc.Number == 18452) // user doesn't exist or user doesn't have permission.
				{
					throw new ConnectionException(ConnectionException.ErrorCode.InvalidUser);
				}
				else if (exc.Number == 262)
				{
					throw new ConnectionException(ConnectionException.ErrorCode.PermissionDeniedToCreateDb);
				}
				else if (exc.Number == 1802) //truncated information (database doesn't match falied attachment filename).
				{
					throw new ConnectionException(ConnectionException.ErrorCode.InvalidAttachment);
				}
				else
					throw new ConnectionException(exc.Message, exc);
				
			}




		}

		/// <summary>
		/// Compares the database's row data file with DataFile combined with info.Directory,
		/// ignoring case; a database with no data file row also counts as a mismatch.
		/// </summary>
		private static bool DatabaseDataFileMissmatch(SqlConnection con, KBConnectionInfo info)
		{
			string strCmd = $"SELECT physical_name FROM sys.database_files WHERE type_desc = 'ROWS'";
			using (IDbCommand command = new SqlCommand(strCmd, con))
			{
				using (IDataReader reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						//Check to see if this is an original database or not.
						string actualFile = reader.GetString(0);
						string filePath = Path.Combine(info.Directory, info.DataFile);
						return !StringComparer.OrdinalIgnoreCase.Equals(actualFile, filePath);
					}
				}
			}
			return true;
		}

		private static void TryCreateDb(SqlConnection con, KBConnectionInfo info, bool forAttach)
		{
			// An empty collation leaves out the COLLATE clause.
			using (IDbCommand command = CreateDatabaseCommand(con, info, "", forAttach))
			{
				command.ExecuteNonQuery();
			}

			//Try to delete data and log files.
			using (IDbCommand command = GetDropDatabaseCommand(con, info))
			{
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Attaches only when not called for an attach, both file names are set and the data file
		/// exists; a failed attach is swallowed and returns false so the caller falls back to
		/// TryCreateDb.
		/// </summary>
		private static bool TryAttachDb(SqlConnection con, KBConnectionInfo info, bool forAttach)
		{
			if (forAttach || 
				string.IsNullOrEmpty(info.DataFile) || string.IsNullOrEmpty(info.LogFile) ||
				!File.Exists(Path.Combine(info.DataLocation, info.DataFile)))
			{
				return false;
			}

			using (IDbCommand command = GetAttachCommand(con, info))
			{
				command.CommandTimeout = ATTACH_TIMEOUT;
				TraceManager.DebugF($"Attach command: {command.CommandText}");
				try
				{
					command.ExecuteNonQuery();
					return true;
				}
				catch (SqlException)
				{
				}
			}
			return false;
		}

		/// <summary>
		/// Opens a connection to the database in info's connection string; on failure it closes the
		/// connection and rethrows. The caller owns the returned connection.
		/// </summary>
		private static SqlConnection GetConnection(KBConnectionInfo info)
		{
			SqlConnection Con = null;
			try
			{
				Con = new SqlConnection(info.ConnectionStringIncludeLogin);
				Con.Open();
				return Con;
			}
			catch (SqlException)
			{
				if (Con != null && (Con.State & ConnectionState.Open) != 0)
					Con.Close();
				throw;
			}
		}

		/// <summary>
		/// Returns the first local instance, which is LocalDB when one was found, or an empty
		/// string when none qualifies.
		/// </summary>
		public static string DefaultServerInstance(int minSupportedVersion = DataConnection.MINSUPPORTEDSQLVERSION, bool excludeLocalDB = false)
		{
			var instances = LocalSQLInstances(minSupportedVersion, excludeLocalDB);
			if (instances.Count > 0)
			{
				return instances[0];
			}

			return string.Empty;
		}

		private static IDbConnection LocalDBConnection()
		{
			return GetConnection(@"(LocalDB)\MSSQLLocalDB");
		}

		public static IDbConnection DefaultConnection()
		{
			return GetConnection(DefaultServerInstance());
		}

		/// <summary>
		/// Connects with the basic connection string built for the given instance; an empty
		/// instance returns null, so DefaultConnection can return null when no local instance
		/// exists.
		/// </summary>
		private static IDbConnection GetConnection(string serverInstance)
		{
			KBConnectionInfo info = new KBConnectionInfo();
			info.ServerInstance = serverInstance;
			if (string.IsNullOrEmpty(info.ServerInstance))
				return null;
			SqlConnection Con = null;
			try
			{
				Con = new SqlConnection(info.ConnectionStringBasic);
				Con.Open();
				return Con;
			}
			catch (SqlException)
			{
				if (Con != null && (Con.State & ConnectionState.Open) != 0)
					Con.Close();
				throw;
			}
		}

		public static string GetDefaultDbName(string kbName)
		{
			// Example: "C:\KBs\Sales\" loses its trailing backslash, then everything up to the
			// last backslash, giving "GX_KB_Sales".
			if (kbName.EndsWith(@"\"))
				kbName = kbName.Substring(0, kbName.Length - 1);
			if (kbName.IndexOf('\\') > 0)
				kbName = kbName.Substring(kbName.LastIndexOf('\\') + 1);
			return "GX_KB_" + kbName;
		}

		internal static string GetSQLVersion(IDbConnection dbc)
		{
			using (IDbCommand cmd = dbc.CreateCommand())
			{
				cmd.CommandText = "SELECT SERVERPROPERTY('productversion')";
				// The product version, such as "11.0.2100.60", is read as a string; any non-string
				// result becomes null.
				string version = cmd.ExecuteScalar() as string;
				return version;
			}
		}

		/// <summary>
		/// Reports whether the server is reachable, whether the database exists and whether the
		/// server version is supported. Only ConnectionException is turned into a failed result;
		/// any other exception reaches the caller.
		/// </summary>
		public static CheckConnectionResult CheckConnection(KBConnectionInfo info, bool forAttach)
		{
			try
			{
				bool dbExist;
				bool supportedVersion = false;
				using (IDbConnection dbc = GetConnection(info, forAttach, out dbExist))
				{
					if ((dbc.State & ConnectionState.Open) != ConnectionState.Closed)
					{
						try
						{
							string version = GetSQLVersion(dbc);
							if (!string.IsNullOrEmpty(version) && IsSupportedSQLVersion(version))
							{
								supportedVersion = true;
							}
						}
						catch (Exception)
						{
							//If we can't get the version, then for sure it's an unsupported version.
							//ex: SQL 2000 doesn't support SERVERPROPERTY.
							supportedVersion = false;
						}

						dbc.Close();
						//Wait until the connection is released.
						SqlConnection.ClearPool(dbc as SqlConnection);
					}
				}

				return new CheckConnectionResult(true, dbExist, supportedVersion, string.Empty, info);
			}
			catch (ConnectionException exc)
			{
				return new CheckConnectionResult(false, false, false, exc.Message, info, exc);
			}
		}

		public static void TakeDBOffline(KBConnectionInfo info)
		{
			using (SqlConnection con = GetConnection(info))
			{
				// Sessions in the database are killed before it is taken offline.
				KillConnections(info, con);
				using (IDbCommand command = GetTakeOfflineCommand(con, info.DBName))
				{
					command.ExecuteNonQuery();
				}
				con.Close();
			}
		}

		public static void BringDBOnline(KBConnectionInfo info)
		{
			using (SqlConnection con = GetConnection(info))
			{
				using (IDbCommand command = GetBringOnlineCommand(con, info.DBName))
				{
					command.ExecuteNonQuery();
				}
				con.Close();
			}
		}

		public static int MinimumSupportedVersionCode()
		{
			return MINSUPPORTEDSQLVERSION;
		}

		public static string MinimumSupportedVersionName()
		{
			// Casts the minimum version code to the SQLVersion enum and drops the first three
			// characters of that member's name.
			return ((gxioSQL.SQLVersion)MINSUPPORTEDSQLVERSION).ToString().Substring("SQL".Length);
		}
	}
}

/*
 * Backs up a SQL Server database by running sqlcmd through cmd.exe with a BACKUP DATABASE
 * statement. The knowledge-base overload builds a connection string from the base's connection
 * info and always asks for a full backup. The other overload builds the command text, runs it
 * without a window and waits for it to finish. It treats the backup as done only if the exit code
 * is zero and the backup file exists, and reports every failure as one exception that wraps the
 * cause.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using System.Data.SqlClient;
using System.IO;
using Jalnora.Udm.Layers.Common;

namespace NormeTra.Common.Helpers
{
	public static class BackupSqlDBHelper
	{
		public enum BackupType { Full, Diff };

		/// <summary>
		/// Does nothing when the knowledge base's connection info is not a KBConnectionInfo.
		/// </summary>
		public static void BackupDatabase(KnowledgeBase kb, string bkpDir, string bkpFileName)
		{
			KBConnectionInfo info = kb.ConnectionInfo as KBConnectionInfo;
			if (info != null)
			{
				SqlConnectionStringBuilder connString = new SqlConnectionStringBuilder();
				connString.DataSource = info.ServerInstance;
				connString.InitialCatalog = info.DBName;
				connString.IntegratedSecurity = info.IntegratedSecurity;
				connString.UserID = info.UserId;
				connString.Password = info.Password;

				BackupDatabase(connString, bkpDir, bkpFileName, BackupSqlDBHelper.BackupType.Full);
			}
		}

		public static void BackupDatabase(SqlConnectionStringBuilder connString, string kbBackupFolder, string backupFileName, BackupType type)
		{
			try
			{
				string command = GetBackupCommand(connString, kbBackupFolder, backupFileName, type);

				System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("cmd.exe", command);
				psi.UseShellExecute = false;
				psi.CreateNoWindow = true;
				psi.RedirectStandardOutput = true; // On 9.0, this is needed otherwise process throws an exception when starting. 
				using (System.Diagnostics.Process proc = System.Diagnostics.Process.Start(psi))
				{
					proc.WaitForExit();
					// A zero exit code is not enough; the target file must also exist.
					if (proc.ExitCode != 0 || !File.Exists(Path.Combine(kbBackupFolder, backupFileName)))
						throw new Exception("Error executing backup command.");
					proc.Close();
				}

			}
			catch (Exception ex)
			{
				throw new Exception("Error backing up database.", ex);
			}
		}

		public static string GetBackupCommand(SqlConnectionStringBuilder connStr, string kbBackupFolder, string backupFileName, BackupType type)
		{
			// Closing brackets in the name are doubled so it stays inside the bracketed
			// identifier. Single quotes in the path are doubled so it stays inside the quoted
			// literal: folder C:\O'Neil gives 'C:\O''Neil\file.bak'.
			string database = connStr.InitialCatalog.Replace("]", "]]");
			string backupPath = (kbBackupFolder + @"\" + backupFileName).Replace("'", "''");
			// With integrated security the command passes -E; otherwise it puts the builder's user
			// and password on the command line. Diff adds WITH DIFFERENTIAL.
			if (!connStr.IntegratedSecurity) // if using a restricted user, we need the sa password
			{
				if (type == BackupType.Full)
				{
					return "/C sqlcmd -U " + connStr.UserID + " -P " + connStr.Password + " -S " + connStr.DataSource + " -Q \"BACKUP DATABASE [" + database + "] TO DISK= '" + backupPath + "'\"";
				}
				else
				{
					return "/C sqlcmd -U " + connStr.UserID + " -P " + connStr.Password + " -S " + connStr.DataSource + " -Q \"BACKUP DATABASE [" + database + "] TO DISK= '" + backupPath + "' WITH DIFFERENTIAL\"";
				}
			}
			else
			{
				if (type == BackupType.Full)
				{
					return "/C sqlcmd -E -S " + connStr.DataSource + " -Q \"BACKUP DATABASE [" + database + "] TO DISK= '" + backupPath + "'\"";
				}
				else
				{
					return "/C sqlcmd -E -S " + connStr.DataSource + " -Q \"BACKUP DATABASE [" + database + "] TO DISK= '" + backupPath + "' WITH DIFFERENTIAL\"";
				}
			}
		}
	}
}

/*
 * Writes a full backup of the connection's database to a fixed file in a Backup folder beside the
 * directory given at construction. RunBackup tests the connection, opens its own, creates the
 * folder when it is missing, and runs BACKUP DATABASE through the inherited ExecuteCommand. Any
 * exception is logged with the database name and target file, and the method then returns false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using UtilityHelper.Common;

namespace UtilityHelper.SQL
{
    public class BackupDB : SQLManager
    {
        #region Properties
        string DorveLiaVDir { get; set; }
        #endregion

        #region Constructor
        public BackupDB(OutputWriter writer, string dorveliaVDirpath) : base(writer)
        {
            DorveLiaVDir = dorveliaVDirpath;
        }
        #endregion

        #region Methods
        public bool RunBackup(string connectionString)
        {
            var con = new SqlConnection(connectionString);
            bool wasError = false;
            // Example: "C:\Sites\App" gives "C:\Sites\App\..\Backup"; Path.Combine keeps the "..",
            // and the file system resolves it to C:\Sites\Backup.
            string backupPath = Path.Combine(DorveLiaVDir, "..\\Backup" );
            string backupFilePath = Path.Combine(backupPath, "backupBDStorage.bak");
            try
            {
                Writer.StartSection("BackupDB");
                var cm = new ConnectionManager(Writer);
                cm.TestConnection(connectionString);
                con.Open();
                if (!Directory.Exists(backupPath))
                    Directory.CreateDirectory(backupPath);

                // Names and paths are escaped before being joined in; the commented-out options
                // are SQL comments, and without INIT, SQL Server appends each new backup set to
                // the same file.
                string command = @"BACKUP DATABASE [" + QuoteName(con.Database) + @"]
						TO DISK = '" + QuoteLiteral(backupFilePath) + @"'
						WITH --FORMAT,
							 --MEDIANAME = 'SQLServerBackupOfDorveLiaStorage',
							NAME = 'Full Backup of DorveLia StorageDB';";

                ExecuteCommand(con, command, false);
            }
            catch (Exception exc)
            {
                wasError = true;
                Writer.AddErrorLine(string.Format("Failed to backup database '{0}' to {1} {2}", con.Database, backupFilePath, exc));
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                    con.Close();
                Writer.EndSection("BackupDB", !wasError);
            }
            return !wasError;
        }
        #endregion
    }
}

/*
 * Supports the new knowledge base dialog. It checks a storage connection, asks the user about
 * reusing an existing database, and explains each connection failure with a message box. It also
 * finds an unused directory name under a given path. All results come back as booleans or names,
 * and the choice to reuse a database is stored on the editor's connection info.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using Jalnora.Udm.Framework;
using Jalnora.Core.UI.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Resources;
using Jalnora.Udm.Architecture.Common;

namespace Jalnora.Core.UI
{
	class NewKBDialogHelper
	{
		/// <summary>
		/// Returns true in two cases: the connection works and the user agrees to reuse an existing
		/// database, or the database does not exist and the server version is valid. Every other
		/// outcome returns false after a message or a declined prompt.
		/// </summary>
		internal static bool DatabaseNotExists(KnowledgeBaseStorageEditor connectionEditor)
		{
            CheckConnectionResult chk = connectionEditor.CheckConnection(false);
			if (chk.ConnectionOk)
			{
                bool isOk = false;

                if (chk.DbExists)
                {
                    // Button2 makes "No" the default, so pressing Enter does not reuse an existing
                    // database.
                    isOk = StandardMessageBox.Show(Messages.FormatUseExistingDataBase(connectionEditor.DBName, connectionEditor.ServerName)
                        , StandardMessageBox.DefaultCaptionWarning
                        , MessageBoxButtons.YesNo
                        , MessageBoxIcon.Warning
                        , MessageBoxDefaultButton.Button2
                        , MessageBoxOptions.DefaultDesktopOnly
                        ) == DialogResult.Yes;

                    if (!isOk)
                    {
                        return isOk;
                    }
                }
                else
                {
                    // The server version is checked only when a new database will be created;
                    // reusing an existing database skips this check.
                    if (!chk.IsValidSQLVersion)
                    {
                        StandardMessageBox.Error(Messages.FormatServerIsNotValid(connectionEditor.ServerName, connectionEditor.MinimumSupportedVersion()));
                        return false;
                    }
                }

                // isOk is true here only when an existing database was accepted, and false when a
                // new one will be created.
                connectionEditor.ConnectionInfo.UseExistentDB = isOk;
                return true;
			}
			else
			{
				// Each listed error code shows a specific message. With integrated security, the
				// message omits the user id. Codes not listed show nothing, but false is still
				// returned.
				switch (chk.Exception.Error)
				{
					case ConnectionException.ErrorCode.AuthenticationFailed:
						if (connectionEditor.ConnectionInfo.IntegratedSecurity)
                            StandardMessageBox.Error(Messages.FormatUnableConnectWithTrusted(connectionEditor.ConnectionInfo.ServerInstance));
						else
                            StandardMessageBox.Error(Messages.UnableConnectWithUser);
						break;
                    case ConnectionException.ErrorCode.NoPermisionsOnDB:
                        if (connectionEditor.ConnectionInfo.IntegratedSecurity)
                            StandardMessageBox.Error(Messages.FormatNoPermissionsInDb(connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.DBName));
                        else
                            StandardMessageBox.Error(Messages.FormatNoPermissionsInDbWithUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance, connectionEditor.ConnectionInfo.DBName));
                        break;
                    case ConnectionException.ErrorCode.ServerUnavailable:
						StandardMessageBox.Error(Messages.FormatUnableConnectToServer(connectionEditor.ConnectionInfo.ServerInstance));
						break;
					case ConnectionException.ErrorCode.NoCreateDatabasePermisions:
						if (connectionEditor.ConnectionInfo.IntegratedSecurity)
						{
                            StandardMessageBox.Error(Messages.FormatNoPermisionForCreateDBIntegrated(connectionEditor.ConnectionInfo.ServerInstance));
							break;
						}
						else
						{
                            StandardMessageBox.Error(Messages.FormatNoPermissionForCreateDBForUser(connectionEditor.ConnectionInfo.UserId, connectionEditor.ConnectionInfo.ServerInstance));
						}
						break;
					case ConnectionException.ErrorCode.FileSystemPermisionsDenied:
                        StandardMessageBox.Error(Messages.FormatFileSystemError(connectionEditor.ConnectionInfo.Directory));
						break;
					case ConnectionException.ErrorCode.Unknown:
                        // An unknown failure shows the raw check message together with its
                        // exception.
                        StandardMessageBox.Error(chk.Message, chk.Exception);
						break;
				}
				return false;
			}
		}

		/// <summary>
		/// Appends an increasing counter to name until the directory does not exist, and returns
		/// only the name, not the full path. For example, if "KB" and "KB1" exist, it tries "KB",
		/// then "KB1", then returns "KB2".
		/// </summary>
		internal static string GetNextAvailableDirectory(string name, string path)
		{
			string kbName = name;
			int count = 1;
			while (Directory.Exists(Path.Combine(path, kbName)))
			{
				kbName = name + count.ToString(CultureInfo.CurrentCulture);
				count++;
			}
			return kbName;
		}
	}
}

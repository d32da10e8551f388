/*
 * Grants a SQL Server principal access to the database named in a connection string. AddSQLUser
 * tests the connection through ConnectionManager and then opens its own. It picks the SQL login
 * from the string when integrated security is off, or the Windows account from AspnetUser
 * otherwise. It then issues CREATE LOGIN, CREATE USER and role grants through the inherited
 * ExecuteCommand, escaping names with QuoteName and QuoteLiteral. The result is 0 on success and 1
 * on failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Principal;
using UtilityHelper.Common;

namespace UtilityHelper.SQL
{
    public class AspNetManager : SQLManager
    {
        #region Constructor
        public AspNetManager(OutputWriter writer) : base(writer) { }
        #endregion

        #region Methods
        /// <summary>
        /// Steps run with ignoreError true only log their failures, so 1 comes from a failed CREATE
        /// USER, a failed db_owner grant, a failed connection test, or any other exception.
        /// </summary>
        public int AddSQLUser(string connectionString, bool owner)
        {
            var con = new SqlConnection(connectionString);
            var wasError = false;
            try
            {
                Writer.StartSection("AddSQLUser");
                var cm = new ConnectionManager(Writer);
                cm.TestConnection(connectionString);
                con.Open();

                var username = AspnetUser();

                // If it's SqlConnection, the user is indicated in connectionString.
                var sqlConnBuilder = new SqlConnectionStringBuilder(connectionString);
                if (!sqlConnBuilder.IntegratedSecurity)
                {
                    username = sqlConnBuilder.UserID;

                    // The password is escaped for the literal and the login creation ignores
                    // errors, so an existing login does not stop the later steps.
                    ExecuteCommand(con, string.Format("CREATE LOGIN [{0}] WITH PASSWORD = '{1}'", QuoteName(username), QuoteLiteral(sqlConnBuilder.Password)), true);
                }
                else
                {
                    ExecuteCommand(con, string.Format("CREATE LOGIN [{0}] FROM WINDOWS", QuoteName(username)), true);
                }
                // A CREATE USER failure is held here so the role grants still run; it is reported
                // only after them.
                Exception exception = null;
                try
                {
                    ExecuteCommand(con, string.Format("CREATE USER [{0}] FOR LOGIN [{0}]", QuoteName(username)), false);
                }
                catch (Exception exc)
                {
                    wasError = true;
                    exception = exc;
                }
                // dbcreator is a server-wide role, while the three others apply in the database
                // the connection opened.
                ExecuteCommand(con, "EXEC sp_addsrvrolemember N'" + QuoteLiteral(username) + "', 'dbcreator'", true);
                ExecuteCommand(con, "EXEC sp_addrolemember N'db_datareader',N'" + QuoteLiteral(username) + "'", true);
                ExecuteCommand(con, "EXEC sp_addrolemember N'db_datawriter',N'" + QuoteLiteral(username) + "'", true);
                if (owner)
                    ExecuteCommand(con, "EXEC sp_addrolemember N'db_owner',N'" + QuoteLiteral(username) + "'", false);

                if (wasError)
                {
                    // Even when the user already exists, wasError stays set, so the method returns
                    // 1 and the section ends as failed.
                    if (exception is SqlException && ((SqlException)exception).Number == 15023)
                        this.Writer.AddWarningLine(string.Format("'{0}' has already been added", username));
                    else this.Writer.AddWarningLine(string.Format("Failed to add user '{0}'", username));
                }
                else this.Writer.AddLine(string.Format("The user '{0}' was successfully added", username));
            }
            catch (Exception)
            {
                wasError = true;
            }
            finally
            {
                if (con != null && con.State == ConnectionState.Open)
                    con.Close();
                Writer.EndSection("AddSQLUser", !wasError);
            }
            return wasError ? 1 : 0;
        }

        /// <summary>
        /// S-1-5-18 is the well-known LocalSystem SID, translated to its localized account name;
        /// older systems get MachineName\ASPNET.
        /// </summary>
        public static string AspnetUser()
        {
            //from vista and above
            if (Environment.OSVersion.Version.Major >= 6)
                return new SecurityIdentifier("S-1-5-18").Translate(typeof(NTAccount)).ToString();

            return Environment.MachineName + @"\ASPNET";
        }

        #endregion
    }
}

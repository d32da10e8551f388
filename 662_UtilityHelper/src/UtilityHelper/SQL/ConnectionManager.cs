/*
 * Checks that a SQL Server connection string can be opened, logging the string with any password
 * masked. TestConnection returns true on success. Every failure propagates after EndSection
 * reports false, including a null or empty string raised as ArgumentNullException. Callers such as
 * AddSQLUser and RunBackup therefore learn of failure only by the exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using UtilityHelper.Common;

namespace UtilityHelper.SQL
{
    public class ConnectionManager
    {
        #region Properties
        OutputWriter Writer { get; set; }
        #endregion

        #region Constructor
        public ConnectionManager(OutputWriter writer)
        {
            Writer = writer;
        }
        #endregion

        #region Methods
        public bool TestConnection(string connectionString)
        {
            var result = false;
            try
            {
                Writer.StartSection("TestConnection");
                if (string.IsNullOrEmpty(connectionString))
                    throw new ArgumentNullException("connectionString");

                SqlConnection sqlCon = null;
                try
                {
                    sqlCon = new SqlConnection(connectionString);
                    // Masking a separate builder copy leaves the real connectionString that sqlCon
                    // uses unchanged.
                    var logBuilder = new SqlConnectionStringBuilder(connectionString);
                    if (!string.IsNullOrEmpty(logBuilder.Password))
                        logBuilder.Password = "*****";
                    Writer.AddLine(string.Format("Openning db:'{0}'", logBuilder.ConnectionString));
                    sqlCon.Open();
                }
                finally
                {
                    // The test connection is closed whether Open succeeded or threw, and it is
                    // never reused.
                    if (sqlCon != null && sqlCon.State == ConnectionState.Open)
                        sqlCon.Close();
                }
                Writer.AddLine("OK");
                // Set before return so the finally block reports success.
                result = true;
                return result;
            }
            finally
            {
                Writer.EndSection("TestConnection", result);
            }
        }
        #endregion
    }
}

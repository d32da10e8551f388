/*
 * Base class for the SQL helpers, holding the OutputWriter and offering ExecuteCommand plus
 * escaping helpers. ExecuteCommand logs the command with passwords masked, runs it as a non-query
 * on the caller's open connection, and uses ignoreError to decide whether a failure is rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Jalnora.Common.Tracing;
using UtilityHelper.Common;

namespace UtilityHelper.SQL
{
    public class SQLManager
    {
        #region Properties
        protected OutputWriter Writer { get; set; }
        #endregion

        #region Constructor
        public SQLManager(OutputWriter writer)
        {
            Writer = writer;
        }
        #endregion

        protected void ExecuteCommand(SqlConnection con, string command, bool ignoreError)
        {
            try
            {
                var sqlCommand = new SqlCommand(command, con);
                Writer.AddLine(string.Format("Executing command:'{0}'", HidePassword(command)));
                sqlCommand.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // SQL errors 15025 and 15023 are logged as warnings, all other SQL errors as
                // errors.
                if (exc.Number == 15025 || exc.Number == 15023)
                    Writer.AddWarningLine(exc.Message);
                else Writer.AddErrorLine(exc.Message, exc);

                if (!ignoreError)
                    throw exc;
            }
            catch (Exception e)
            {
                // Non-SQL exceptions go only to TraceManager, not to the writer.
                TraceManager.Error("Error executing: '" + HidePassword(command) + "'", e);
                if (!ignoreError)
                    throw e;
            }
        }

        /// <summary>
        /// Doubles ']' for use inside [...], e.g. "a]b" becomes "a]]b"; null passes through
        /// unchanged.
        /// </summary>
        protected static string QuoteName(string value)
        {
            return value == null ? value : value.Replace("]", "]]");
        }

        /// <summary>
        /// Doubles single quotes for use inside '...', e.g. "O'Neil" becomes "O''Neil".
        /// </summary>
        protected static string QuoteLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        static string HidePassword(string command)
        {
            if (string.IsNullOrEmpty(command))
                return command;
            // Case-insensitive, and it consumes doubled quotes inside the literal: "PASSWORD =
            // 'p''q'" becomes "PASSWORD = '*****'".
            return Regex.Replace(command, @"PASSWORD\s*=\s*'(?:[^']|'')*'", "PASSWORD = '*****'", RegexOptions.IgnoreCase);
        }

    }
}

/*
 * Runs a SQL select against a named data store and returns its first cell, typed by an
 * AttributeType. The public ExecuteSql wraps the one type in a list. The private overload then
 * builds a one-row buffer whose columns are one-element arrays of the matching CLR type. It passes
 * that same buffer to a DataStoreProvider, together with a DataStoreHelper built from the same
 * type list, and reads every row of cursor 0 by copying element 0 of each column array.
 */
using System;
using System.Collections.Generic;

using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;

using IGxContext = GeneXus.Application.IGxContext;

namespace GXflow.Programs.Rules
{
    /// <summary>
    /// DBAccess class
    /// </summary>
    public static class DBAccess
    {
        #region Public Methods

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows. Long
        /// and Decimal both come back as decimal because their buffer column is decimal[]; for
        /// example, rows 5 and 7 give 5m.
        /// </summary>
        public static object ExecuteSql(IGxContext context, string dsName, string sqlSentence, AttributeType type)
        {
            List<AttributeType> dbFieldTypes = new List<AttributeType>();
            dbFieldTypes.Add(type);

            List<List<object>> result = ExecuteSql(context, dsName, sqlSentence, dbFieldTypes);
            if ((result.Count > 0) && (result[0].Count > 0))
                return result[0][0];

            return null;
        }

        #endregion

        #region Private Methods

        /// <summary>
		/// Execute SQL query
		/// </summary>
		/// <param name="dsName">The data store name</param>
		/// <param name="sqlSentence">The SQL statement</param>
		/// <param name="dbFieldTypes">The returned database fields types</param>
		private static List<List<object>> ExecuteSql(IGxContext context, string dsName, string sqlSentence, List<AttributeType> dbFieldTypes)
        {
            // Fixed to false, so Date columns arrive as DateTime rather than text; the helper gets
            // the same flag so its casts match the buffer.
            bool dateAsChar = false;
            object[][] buffer = CreateDataBuffer(dbFieldTypes, dateAsChar);

            // The buffer must exist first: the provider is built around it, and the read loop
            // below reads from the very same arrays.
            IDataStoreProvider dsProvider = CreateDataStoreProvider(context, dsName, sqlSentence, dbFieldTypes, dateAsChar, buffer);

            return ExecuteSql(dsProvider, buffer);
        }

        private static List<List<object>> ExecuteSql(IDataStoreProvider dsProvider, object[][] buffer)
        {
            List<List<object>> result = new List<List<object>>();

            object[] outputBuffer = buffer[0];

            try
            {
                // Cursor 0 is the only cursor. Each fetched row overwrites the shared column
                // arrays, so its values are copied into a fresh list before readNext.
                dsProvider.execute(0);
                while (dsProvider.getStatus(0) != Cursor.EOF)
                {
                    List<object> resData = new List<object>();

                    foreach (Array buf in outputBuffer)
                    {
                        // Each column is a one-element array; taking its first element and
                        // breaking turns it into a plain value.
                        foreach (object value in buf)
                        {
                            resData.Add(value);
                            break;
                        }
                    }

                    result.Add(resData);
                    dsProvider.readNext(0);
                }
            }
            finally
            {
                // In a finally block, so the cursor is closed even when execute or a read throws.
                dsProvider.close(0);
            }

            return result;
        }

        /// <summary>
        /// Creates an output buffer to get the Select results
        /// </summary>
        /// <param name="dbFieldTypes">The selected fields data types</param>
        /// <param name="dateAsChar">True if the dates are put as text, False otherwise</param>
        private static object[][] CreateDataBuffer(List<AttributeType> dbFieldTypes, bool dateAsChar)
        {
            // One slot per requested type. Each slot holds an array, not the value itself, so the
            // helper can write into it in place.
            object[] bufferRow = new object[dbFieldTypes.Count];

            //Create output buffer
            for (int j = 0; j < dbFieldTypes.Count; j++)
            {
                object bufferColumn;

                // This mapping must match DataStoreHelper.getResults, which casts buf[i] to the
                // same array type; any mismatch makes that cast throw.
                switch (dbFieldTypes[j])
                {
                    case AttributeType.Boolean:
                        bufferColumn = new bool[1];
                        break;
                    case AttributeType.Character:
                        bufferColumn = new string[] { String.Empty };
                        break;
                    case AttributeType.Date:
                        if (dateAsChar)
                            bufferColumn = new string[] { String.Empty };
                        else
                            bufferColumn = new DateTime[] { DateTime.MinValue };
                        break;
                    case AttributeType.DateTime:
                        bufferColumn = new DateTime[] { DateTime.MinValue };
                        break;
                    case AttributeType.Decimal:
                        bufferColumn = new decimal[1];
                        break;
                    case AttributeType.Long:
                        bufferColumn = new decimal[1];
                        break;
                    default:
                        bufferColumn = new string[] { String.Empty };
                        break;
                }

                bufferRow[j] = bufferColumn;
            }

            // A single-row jagged array, which the read loop indexes as buffer[0].
            return new object[][] { bufferRow };
        }

        private static IDataStoreProvider CreateDataStoreProvider(IGxContext context, string dsName, string sqlSentence, List<AttributeType> dbFieldTypes, bool dateAsChar, object[][] buffer)
        {
            // The helper gets the same type list and date flag that shaped the buffer, which keeps
            // its casts aligned with the arrays.
            DataStoreHelper ruleDSHelper = new DataStoreHelper(dsName, sqlSentence, dbFieldTypes, dateAsChar);
            return new DataStoreProvider(context, ruleDSHelper, buffer);
        }

        #endregion
    }
}

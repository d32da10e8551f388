/*
 * Maps the native index record onto the INDEX table using the same pattern and status codes as the
 * OBJECT helper: 0 for success, 1 for a duplicate key, and 3 for no row or the end of a scan. Add,
 * Delete and Update each work on a fresh DataSet holding a single row, located by model_id,
 * table_id and index_id. The read methods serve two keys: key 0 on those three ids and key 4 on
 * model_id plus index_name. ReadFirstNotLess can keep its cursor in a per-thread
 * MultipleDataReaders. ReadNext, Close, SavePosition and RestorePosition then work through that
 * set.
 */
using Jalnora.Common.Helpers.Interop;
using meldalixSQL;
using System;

namespace SqlLegacyWrapper
{
	/// <summary>
	/// Implements data access helpers for table index.
	/// </summary>
    //HelperFor INDEX
    internal partial class INDEXHelper
    {
        #region Members
        /// <summary>
        /// Because the field is ThreadStatic, each thread has its own reader set, and
        /// GetDataReaders creates it on each thread's first use.
        /// </summary>
        [ThreadStatic]
        private static Jalnora.Common.Helpers.Interop.MultipleDataReaders m_DataReaders = null;
        #endregion

        #region New
        /// <summary>
        /// Copies all columns into a new row and inserts it. Returns 0 on success and 1 when Update
        /// reports a duplicate key; other exceptions propagate.
        /// </summary>
        public static unsafe int Add(IDX_FLSTR* pRecord)
        {
            INDEXDataSet.INDEXRow row;
            using (INDEXDataSet tableDataSet = new INDEXDataSet())
            {
                // Since local constraint checks are off, a duplicate is detected only when the
                // adapter writes the row.
                tableDataSet.EnforceConstraints = false;
                INDEXDataAdapter adapter = new INDEXDataAdapter();
                row = tableDataSet.INDEX.NewINDEXRow();
	            // model_id and index_id are narrowed to short without a range check, while
	            // table_id is kept as an int.
	            row.model_id = (short) pRecord->model_id;
	            row.table_id = pRecord->table_id;
	            row.index_id = (short) pRecord->index_id;
	            row.index_name = new string(pRecord->index_name);
	            row.index_type = pRecord->index_type;
	            row.index_def_source = pRecord->index_def_source;
	            row.index_status = pRecord->index_status;
                try
                {
                    tableDataSet.INDEX.AddINDEXRow(row);
                    adapter.Update(tableDataSet);
                    return 0;
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    return 1;
                }
            }
        }
        #endregion

        #region Delete
        public static unsafe int Delete(IDX_FLSTR* pRecord)
        {
            using (INDEXDataSet tableDataSet = new INDEXDataSet())
            {
                tableDataSet.EnforceConstraints = false;
                INDEXDataAdapter adapter = new INDEXDataAdapter();
                // Fills by the three-part key and returns 3 when nothing matches. Otherwise it
                // deletes only the first returned row.
                adapter.FillBymodel_idtable_idindex_id(tableDataSet, (short) pRecord->model_id, pRecord->table_id, (short) pRecord->index_id);
                if(tableDataSet.INDEX.Count == 0)
                {
                    return 3;
                }
                tableDataSet.INDEX[0].Delete();
                adapter.Update(tableDataSet);
                return 0;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// The key columns only locate the row. Only name, type, definition source and status are
        /// overwritten. Returns 3 when the row is missing and 1 on a duplicate key.
        /// </summary>
        public static unsafe int Update(IDX_FLSTR* pRecord)
        {
            using (INDEXDataSet tableDataSet = new INDEXDataSet())
            {
                tableDataSet.EnforceConstraints = false;
                INDEXDataAdapter adapter = new INDEXDataAdapter();
                adapter.FillBymodel_idtable_idindex_id(tableDataSet, (short) pRecord->model_id, pRecord->table_id, (short) pRecord->index_id);
                if(tableDataSet.INDEX.Count == 0)
                {
                    return 3;
                }
                tableDataSet.INDEX[0].index_name = new string(pRecord->index_name);
                tableDataSet.INDEX[0].index_type = pRecord->index_type;
                tableDataSet.INDEX[0].index_def_source = pRecord->index_def_source;
                tableDataSet.INDEX[0].index_status = pRecord->index_status;
                try
                {
                    adapter.Update(tableDataSet);
                    return 0;
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    return 1;
                }
            }
        }
        #endregion

        #region SelectSearch
        /// <summary>
        /// The key buffer for key 0 holds three ints at offsets 0, 4 and 8. For key 4 it holds
        /// model_id at offset 0 and a zero-terminated index name from byte 4.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, IDX_FLSTR* pRecord, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool keepOpen)
        {
            switch(key_id)
            {
                case 0:
                {
                    Module1.isam_fil = 69;
                    INDEXDataReader adapter = new INDEXDataReader();
                    // model_id and index_id are narrowed to short, while table_id is passed
                    // through as an int.
                    CompositeDataReader cursor = new CompositeDataReader(adapter.OpenBymodel_idtable_idindex_id((short) *((int *) pKey), *((int *) (((byte *)pKey) + 4)), (short) *((int *) (((byte *)pKey) + 8))));
                    cursor.AddDisposable(adapter);
                    try
                    {
					    // keepOpen is not consulted here. The finally block disposes the cursor
					    // after at most one row is read.
					    return ReadNextRecord(cursor, pRecord);
                    }
                    finally
                    {
                        if(cursor != null)
					    {
                            cursor.Dispose();
					    }
                    }
			    }
                case 4:
		        {
                    Module1.isam_fil = 70;
                    INDEXDataReader adapter = new INDEXDataReader();
                    // The name text starts right after the 4-byte model_id.
                    CompositeDataReader cursor = new CompositeDataReader(adapter.OpenBymodel_idindex_name((short) *((int *) pKey), new string(((sbyte *)(((byte *)pKey) + 4)))));
                    cursor.AddDisposable(adapter);
                    try
                    {
                        return ReadNextRecord(cursor, pRecord);
                    }
                    finally
                    {
                        if(cursor != null)
						{
                            cursor.Dispose();
						}
                    }
                }
            }
            // Any key_id other than 0 or 4 throws.
            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Builds a SELECT that starts at the key, treating trailing zero parts as absent so that
        /// the filter widens.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, IDX_FLSTR* pRecord, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand cmd;
            switch(key_id)
            {
                case 0:
                {
                    Module1.isam_fil = 69;
                    // The parts are tested from last to first: index_id, then table_id, then
                    // model_id, each counting as absent when zero. For example, the key {3, 7, 0}
                    // returns rows with model_id 3 and table_id 7, ordered by index_id. Unlike
                    // obj_class in the OBJECT helper, the sentinel here is 0, not -1.
                    if(*((int *) (((byte *)pKey) + 8)) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [index_id] >= @index_id ORDER BY [model_id], [table_id], [index_id]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("table_id", *((int *) (((byte *)pKey) + 4)));
                        cmd.AddParameter("index_id", *((int *) (((byte *)pKey) + 8)));
				    }
                    else if(*((int *) (((byte *)pKey) + 4)) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [index_id]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("table_id", *((int *) (((byte *)pKey) + 4)));
				    }
                    else if(*((int *) pKey) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [index_id]");
                        cmd.AddParameter("model_id", *((int *) pKey));
				    }
                    else
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) ORDER BY [model_id], [table_id], [index_id]");
				    }
                    break;
			    }
                case 4:
                {
                    Module1.isam_fil = 70;
                    // An empty name, meaning a zero first byte, drops the name condition. A
                    // model_id of 0 then drops the model filter as well.
                    if(*(((byte *)pKey) + 4) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) WHERE [model_id] = @model_id AND [index_name] >= @index_name ORDER BY [model_id], [index_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("index_name", new string(((sbyte *)(((byte *)pKey) + 4))));
				    }
                    else if(*((int *) pKey) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [index_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
				    }
                    else
				    {
                        cmd = new CustomCommand("SELECT * FROM [INDEX] WITH (NOLOCK) ORDER BY [model_id], [index_name]");
				    }
				    break;
                }
				default:
				{
				    throw new ArgumentOutOfRangeException("key_id");
				}
            }
            // The inverse of keepOpen goes to ExecuteReader. Attaching the command makes the
            // cursor's Dispose release it too.
            CompositeDataReader cursor = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));
            cursor.AddDisposable(cmd);
            if (cursor.Read())
            {
                ReadCurrentRecord(cursor, pRecord);
                if (keepOpen)
                {
                    cursor.Tag = key_id;
                    // The cursor is kept as current, tagged with key_id, so that ReadNext can
                    // continue the scan.
                    GetDataReaders().SetCurrentReader(cursor);
                }
                else
                {
                    cursor.Dispose();
                }
                return 0;
            }
            // When no rows are found, the cursor is removed from the set, disposed, and 3 is
            // returned.
            GetDataReaders().RemoveReader(cursor);
            cursor.Dispose();
            return 3;
        }
        #endregion

        #region Read
        /// <summary>
        /// pKey is unused. The equality range was fixed when the cursor was opened, so this only
        /// advances it.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, IDX_FLSTR* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        /// <summary>
        /// Reads the next row from the cursor that GetCurrentCursor returns for key_id. At the end
        /// it removes that cursor from the set and returns 3.
        /// </summary>
        public static unsafe int ReadNext(int key_id, IDX_FLSTR* pRecord)
        {
            CompositeDataReader cursor = GetCurrentCursor(key_id);
			if (cursor.Read())
			{
                ReadCurrentRecord(cursor, pRecord);
				return 0;
			}
			GetDataReaders().RemoveReader(cursor);
			return 3;
        }
        #endregion

        #region Delete_by
        /// <summary>
        /// Passes the narrowed model_id to DeleteBymodel_id and reports nothing back.
        /// </summary>
        public static unsafe void DeleteByModel(IDX_PRIMARY_KEY_s* pKey)
        {
            using (INDEXDataReader adapter = new INDEXDataReader())
            {
                adapter.DeleteBymodel_id((short) pKey->model_id);
            }
        }

        #endregion

        #region Positioning
        /// <summary>
        /// Closes this thread's current cursor and returns 0.
        /// </summary>
        public static int Close()
        {
			GetDataReaders().CloseCurrentReader();
			return 0;
		}

        /// <summary>
        /// The result is the token that RestorePosition takes back.
        /// </summary>
        public static int SavePosition()
        {
			return GetDataReaders().SaveCurrentReader();
        }

        /// <summary>
        /// The token is cast to short before restoring, and 0 is always returned.
        /// </summary>
        public static int RestorePosition(int position)
        {
			GetDataReaders().RestoreCurrentReader((short) position);
			return 0;
        }

        /// <summary>
        /// The set is created lazily on each thread and is named after the INDEX table.
        /// </summary>
        private static Jalnora.Common.Helpers.Interop.MultipleDataReaders GetDataReaders()
		{
			if(m_DataReaders == null)
			{
				m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("INDEX");
			}
			return m_DataReaders;
		}

		/// <summary>
		/// Tags the reader with key_id and registers it as current, the same steps ReadFirstNotLess
		/// performs inline.
		/// </summary>
		private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;
			GetDataReaders().SetCurrentReader(pReader);
		}

        /// <summary>
        /// Returns 0 after filling the record when a row is read. Otherwise it removes the reader
        /// from the set and returns 3.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, IDX_FLSTR* pRecord)
        {
			if (pReader.Read())
			{
                ReadCurrentRecord(pReader, pRecord);
				return 0;
			}
			GetDataReaders().RemoveReader(pReader);
			return 3;
        }
        #endregion
    }
}

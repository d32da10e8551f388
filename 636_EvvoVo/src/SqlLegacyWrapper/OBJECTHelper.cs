/*
 * Maps the native object record onto the OBJECT table through typed DataSet, adapter and reader
 * classes, and returns 0 for success, 1 for a duplicate key and 3 when no row matches or a scan
 * ends. Add, Delete and Update each build a fresh DataSet, fill or create one row, and write it
 * back with the adapter. The read methods pick one of three keys by key_id, decode a packed key
 * buffer by byte offset, and copy the current row into the caller's record. ReadFirstNotLess and
 * key 1 of ReadFirstEqual can leave their cursor registered in a per-thread MultipleDataReaders
 * when keepOpen is set. ReadNext then continues from that cursor, and Close, SavePosition and
 * RestorePosition work through the same set.
 */
using Jalnora.Common.Helpers.Interop;
using meldalixSQL;
using System;
using System.Runtime.InteropServices;

namespace SqlLegacyWrapper
{
	/// <summary>
	/// Implements data access helpers for table obj.
	/// </summary>
    //HelperFor OBJECT
    internal partial class OBJECTHelper
    {
        #region Members
        /// <summary>
        /// Because the field is ThreadStatic, each thread sees its own set of open cursors. The
        /// null initializer takes effect only on the first thread, so GetDataReaders must create
        /// the set lazily on every thread.
        /// </summary>
        [ThreadStatic]
        private static Jalnora.Common.Helpers.Interop.MultipleDataReaders m_DataReaders = null;
        #endregion

        #region New
        /// <summary>
        /// Copies every column from the native record into a new row and inserts it. Returns 0 on
        /// success and 1 when the insert reports a duplicate key. Any other exception reaches the
        /// caller.
        /// </summary>
        public static unsafe int Add(objint_rec_s* pRecord)
        {
            OBJECTDataSet.OBJECTRow row;
            using (OBJECTDataSet tableDataSet = new OBJECTDataSet())
            {
                // With constraints off, the DataSet does not check keys locally, so a duplicate
                // surfaces only from adapter.Update, where the catch below maps it to 1.
                tableDataSet.EnforceConstraints = false;
                OBJECTDataAdapter adapter = new OBJECTDataAdapter();
                row = tableDataSet.OBJECT.NewOBJECTRow();
	            // The casts narrow the ints to short without a range check in the default
	            // unchecked context. For example, a model_id of 70000 is stored as 4464.
	            row.model_id = (short) pRecord->model_id;
	            row.obj_class = (short) pRecord->obj_class;
	            row.obj_id = pRecord->obj_id;
	            // The string constructor copies the native text up to its first zero terminator.
	            row.obj_name = new string(pRecord->obj_name);
	            row.obj_title = new string(pRecord->obj_title);
	            row.obj_folder = pRecord->obj_folder;
	            row.obj_status = pRecord->obj_status;
	            row.obj_type = pRecord->obj_type;
                try
                {
                    tableDataSet.OBJECT.AddOBJECTRow(row);
                    // The row is attached before Update, so the adapter sees it as an added row
                    // and issues the insert.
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
        /// <summary>
        /// Looks up the row by model_id, obj_class and obj_id, and returns 3 if nothing matches.
        /// Otherwise it marks the first row deleted and lets the adapter remove it, returning 0.
        /// </summary>
        public static unsafe int Delete(objint_rec_s* pRecord)
        {
            using (OBJECTDataSet tableDataSet = new OBJECTDataSet())
            {
                tableDataSet.EnforceConstraints = false;
                OBJECTDataAdapter adapter = new OBJECTDataAdapter();
                adapter.FillBymodel_idobj_classobj_id(tableDataSet, (short) pRecord->model_id, (short) pRecord->obj_class, pRecord->obj_id);
                if(tableDataSet.OBJECT.Count == 0)
                {
                    return 3;
                }
                // Only the first filled row is deleted, even if the query returned more than one.
                tableDataSet.OBJECT[0].Delete();
                adapter.Update(tableDataSet);
                return 0;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// The three key columns only locate the row and are not changed. Only name, title, folder,
        /// status and type are overwritten, so changing a key needs Delete followed by Add. Returns
        /// 3 when the row is missing and 1 on a duplicate key.
        /// </summary>
        public static unsafe int Update(objint_rec_s* pRecord)
        {
            using (OBJECTDataSet tableDataSet = new OBJECTDataSet())
            {
                tableDataSet.EnforceConstraints = false;
                OBJECTDataAdapter adapter = new OBJECTDataAdapter();
                adapter.FillBymodel_idobj_classobj_id(tableDataSet, (short) pRecord->model_id, (short) pRecord->obj_class, pRecord->obj_id);
                if(tableDataSet.OBJECT.Count == 0)
                {
                    return 3;
                }
                tableDataSet.OBJECT[0].obj_name = new string(pRecord->obj_name);
                tableDataSet.OBJECT[0].obj_title = new string(pRecord->obj_title);
                tableDataSet.OBJECT[0].obj_folder = pRecord->obj_folder;
                tableDataSet.OBJECT[0].obj_status = pRecord->obj_status;
                tableDataSet.OBJECT[0].obj_type = pRecord->obj_type;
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
        /// pKey points at a packed buffer of 4-byte ints, followed by a zero-terminated name for
        /// keys 1 and 4. Each case sets the shared Module1.isam_fil to its own value before opening
        /// a reader on exact key values.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, objint_rec_s* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            switch(key_id)
            {
                case 0:
                {
                    Module1.isam_fil = 51;
                    OBJECTDataReader adapter = new OBJECTDataReader();
                    // Key 0 reads model_id from bytes 0–3, obj_class from bytes 4–7 and obj_id
                    // from bytes 8–11. The first two are narrowed to short.
                    CompositeDataReader cursor = new CompositeDataReader(adapter.OpenBymodel_idobj_classobj_id((short) *((int *) pKey), (short) *((int *) (((byte *)pKey) + 4)), *((int *) (((byte *)pKey) + 8))));
                    cursor.AddDisposable(adapter);
                    try
                    {
					    // Here keepOpen is not consulted. The finally block disposes the cursor
					    // whether or not a row was found, so this key yields at most one record
					    // per call.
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
                case 1:
		        {
                    Module1.isam_fil = 53;
                    OBJECTDataReader adapter = new OBJECTDataReader();
                    // Key 1 reads model_id at offset 0, obj_folder at 4, obj_class at 8 and the
                    // name text starting at byte 12.
                    CompositeDataReader cursor = new CompositeDataReader(adapter.OpenBymodel_idobj_folderobj_classobj_name((short) *((int *) pKey), *((int *) (((byte *)pKey) + 4)), (short) *((int *) (((byte *)pKey) + 8)), new string(((sbyte *)(((byte *)pKey) + 12)))));
                    cursor.AddDisposable(adapter);
                    // Unlike keys 0 and 4, this key honours keepOpen. On a hit it tags the cursor
                    // with key_id and makes it current, so ReadNext can continue the scan.
                    if (cursor.Read())
		            {
                        ReadCurrentRecord(cursor, pRecord);
                        if (keepOpen)
                        {
                            cursor.Tag = key_id;
                            GetDataReaders().SetCurrentReader(cursor);
                        }
                        else
                        {
                            cursor.Dispose();
                        }
                        return 0;
		            }
                    // When no row matches, the cursor is taken out of the reader set and disposed,
                    // and 3 is returned.
                    GetDataReaders().RemoveReader(cursor);
                    cursor.Dispose();
                    return 3;
		        }
                case 4:
		        {
                    Module1.isam_fil = 52;
                    OBJECTDataReader adapter = new OBJECTDataReader();
                    // Key 4 reads model_id at offset 0, obj_class at 4 and the name text starting
                    // at byte 8.
                    CompositeDataReader cursor = new CompositeDataReader(adapter.OpenBymodel_idobj_classobj_name((short) *((int *) pKey), (short) *((int *) (((byte *)pKey) + 4)), new string(((sbyte *)(((byte *)pKey) + 8)))));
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
            // Any key_id other than 0, 1 or 4 throws.
            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Builds a SELECT that starts at the first row not less than the key. Trailing key parts
        /// are treated as absent when they hold a sentinel value, which widens the filter step by
        /// step.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, objint_rec_s* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand cmd;
            switch(key_id)
            {
                case 0:
                {
                    Module1.isam_fil = 51;
                    // The branches test key parts from last to first. A non-zero obj_id adds
                    // obj_id >= @obj_id, an obj_class other than -1 filters on class alone, a
                    // non-zero model_id filters on model alone, and otherwise the whole table is
                    // read. For example, the key {5, 2, 0} selects all rows with model_id 5 and
                    // obj_class 2, ordered by obj_id.
                    if(*((int *) (((byte *)pKey) + 8)) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] >= @obj_id ORDER BY [model_id], [obj_class], [obj_id]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_class", *((int *) (((byte *)pKey) + 4)));
                        cmd.AddParameter("obj_id", *((int *) (((byte *)pKey) + 8)));
				    }
                    else if(*((int *) (((byte *)pKey) + 4)) != -1)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_class", *((int *) (((byte *)pKey) + 4)));
				    }
                    else if(*((int *) pKey) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id]");
                        cmd.AddParameter("model_id", *((int *) pKey));
				    }
                    else
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id]");
				    }
                    break;
			    }
                case 1:
                {
                    Module1.isam_fil = 53;
                    // The name counts as present when its first byte is non-zero, so an empty name
                    // drops the name condition. After that, obj_class -1, obj_folder 0 and
                    // model_id 0 each mark a part as absent, in that order.
                    if(*(((byte *)pKey) + 12) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder AND [obj_class] = @obj_class AND [obj_name] >= @obj_name ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_folder", *((int *) (((byte *)pKey) + 4)));
                        cmd.AddParameter("obj_class", *((int *) (((byte *)pKey) + 8)));
                        cmd.AddParameter("obj_name", new string(((sbyte *)(((byte *)pKey) + 12))));
				    }
                    else if(*((int *) (((byte *)pKey) + 8)) != -1)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder AND [obj_class] = @obj_class ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_folder", *((int *) (((byte *)pKey) + 4)));
                        cmd.AddParameter("obj_class", *((int *) (((byte *)pKey) + 8)));
				    }
                    else if(*((int *) (((byte *)pKey) + 4)) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_folder", *((int *) (((byte *)pKey) + 4)));
				    }
                    else if(*((int *) pKey) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
				    }
                    else
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
				    }
                    break;
                }
                case 4:
                {
                    Module1.isam_fil = 52;
                    // The same rule applies as for key 1, without the folder. A non-empty name at
                    // byte 8 adds the >= condition, and obj_class -1 or model_id 0 widen the
                    // filter.
                    if(*(((byte *)pKey) + 8) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_name] >= @obj_name ORDER BY [model_id], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_class", *((int *) (((byte *)pKey) + 4)));
                        cmd.AddParameter("obj_name", new string(((sbyte *)(((byte *)pKey) + 8))));
				    }
                    else if(*((int *) (((byte *)pKey) + 4)) != -1)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
                        cmd.AddParameter("obj_class", *((int *) (((byte *)pKey) + 4)));
				    }
                    else if(*((int *) pKey) != 0)
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_name]");
                        cmd.AddParameter("model_id", *((int *) pKey));
				    }
                    else
				    {
                        cmd = new CustomCommand("SELECT * FROM [OBJECT] WITH (NOLOCK) ORDER BY [model_id], [obj_class], [obj_name]");
				    }
				    break;
                }
				default:
				{
				    // An unknown key_id throws before any command is executed.
				    throw new ArgumentOutOfRangeException("key_id");
				}
            }
            // The inverse of keepOpen is passed to ExecuteReader. The command is attached to the
            // cursor, so disposing the cursor also releases the command.
            CompositeDataReader cursor = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));
            cursor.AddDisposable(cmd);
            if (cursor.Read())
            {
                ReadCurrentRecord(cursor, pRecord);
                if (keepOpen)
                {
                    cursor.Tag = key_id;
                    // The Tag holds key_id alongside the cursor that becomes current for later
                    // ReadNext, Close and SavePosition calls.
                    GetDataReaders().SetCurrentReader(cursor);
                }
                else
                {
                    cursor.Dispose();
                }
                return 0;
            }
            // An empty result removes the cursor from the set, disposes it and returns 3.
            GetDataReaders().RemoveReader(cursor);
            cursor.Dispose();
            return 3;
        }
        #endregion

        #region Read
        /// <summary>
        /// pKey is ignored. Equality was already fixed by the query that opened the cursor, so this
        /// simply advances that cursor.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, objint_rec_s* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        /// <summary>
        /// Continues the scan of the cursor that GetCurrentCursor returns for key_id. Returns 0
        /// with the record filled, or 3 after the last row, when the cursor is removed from the
        /// reader set.
        /// </summary>
        public static unsafe int ReadNext(int key_id, objint_rec_s* pRecord)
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
        /// Passes model_id, narrowed to short, to DeleteBymodel_id. No status or row count is
        /// returned to the caller.
        /// </summary>
        public static unsafe void DeleteByModel(obj_pkey_s* pKey)
        {
            using (OBJECTDataReader adapter = new OBJECTDataReader())
            {
                adapter.DeleteBymodel_id((short) pKey->model_id);
            }
        }

        /// <summary>
        /// This works the same way as DeleteByModel but also narrows obj_class and passes it to
        /// DeleteBymodel_idobj_class.
        /// </summary>
        public static unsafe void DeleteByModelClass(obj_pkey_s* pKey)
        {
            using (OBJECTDataReader adapter = new OBJECTDataReader())
            {
                adapter.DeleteBymodel_idobj_class((short) pKey->model_id, (short) pKey->obj_class);
            }
        }
        #endregion

        #region Positioning
        /// <summary>
        /// Closes the current cursor of this thread's set and always returns 0.
        /// </summary>
        public static int Close()
        {
			GetDataReaders().CloseCurrentReader();
			return 0;
		}

        /// <summary>
        /// The returned value is the position to hand back to RestorePosition.
        /// </summary>
        public static int SavePosition()
        {
			return GetDataReaders().SaveCurrentReader();
        }

        /// <summary>
        /// The position is narrowed to short before it is restored, and 0 is always returned.
        /// </summary>
        public static int RestorePosition(int position)
        {
			GetDataReaders().RestoreCurrentReader((short) position);
			return 0;
        }

        /// <summary>
        /// The set is created on first use for each thread and is named after the OBJECT table.
        /// </summary>
        private static Jalnora.Common.Helpers.Interop.MultipleDataReaders GetDataReaders()
		{
			if(m_DataReaders == null)
			{
				m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
			}
			return m_DataReaders;
		}

		/// <summary>
		/// Tags the reader with key_id and makes it current. These are the same two steps the
		/// keepOpen branches perform inline.
		/// </summary>
		private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;
			GetDataReaders().SetCurrentReader(pReader);
		}

        /// <summary>
        /// Advances the reader once. Returns 0 and fills the record on a row, or removes the reader
        /// from the set and returns 3 at the end.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, objint_rec_s* pRecord)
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

/*
 * Maps an unmanaged objint_rec_s record onto the OBJECT table through a record-at-a-time
 * interface. Add, Delete and Update each build their own short-lived typed dataset and adapter.
 * The read methods open a row source, copy one row into the caller's record, and return 0, or 3
 * when no row is found. ReadFirstEqual and ReadFirstNotLess start a scan on key 0, 1 or 4.
 * ReadFirstNotLess, and ReadFirstEqual on key 1, can keep the reader as the current cursor so that
 * ReadNext and ReadNextEqual continue it. Open cursors live in a per-thread MultipleDataReaders,
 * which every accessor creates on first use; Close, SavePosition and RestorePosition act on its
 * current reader.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Interop;

namespace SqlLegacyWrapper
{
	internal partial class OBJECTHelper
	{
		// ****DO NOT USE STATIC DATACONTEXTS TO AVOID CONCURRENCY PROBLEMS****


        #region INSERT METHODS

        public static unsafe int Add(objint_rec_s* pRecord)
        {
        	

            // Each call gets a fresh dataset, so no dataset state is shared between calls or
            // threads. The new row is filled from the record, appended and written through an
            // adapter Update. Returns 0 on success and 1 when the write raises
            // DuplicateKeyException; any other exception propagates to the caller.
            using (gxioSQL.OBJECTDataSet dataset = new gxioSQL.OBJECTDataSet())
            {
                // With constraint checking off, the dataset does not reject the row itself, so key
                // clashes can only surface from the database write.
                dataset.EnforceConstraints = false;
                gxioSQL.OBJECTDataSet.OBJECTRow dataRow = dataset.OBJECT.NewOBJECTRow();

                // Casts to short wrap in the default unchecked context, so a value outside the
                // short range is stored wrapped rather than rejected.
                dataRow.model_id = (short)pRecord->model_id;
                dataRow.obj_class = (short)pRecord->obj_class;
                dataRow.obj_id = pRecord->obj_id;
                // new string over the fixed char buffer reads up to the first null character, so
                // the name and title must be null-terminated within their buffers.
                dataRow.obj_name = new string(pRecord->obj_name);
                dataRow.obj_title = new string(pRecord->obj_title);
                dataRow.obj_folder = pRecord->obj_folder;
                dataRow.obj_status = (short)pRecord->obj_status;
                dataRow.obj_type = (short)pRecord->obj_type;

                try
                {
                dataset.OBJECT.AddOBJECTRow(dataRow);

                gxioSQL.OBJECTDataAdapter da = new gxioSQL.OBJECTDataAdapter();
                da.Update(dataset);

                return 0;
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    return 1;
                }
            }
        }

        #endregion

        #region DELETE METHODS

        public static unsafe int Delete(objint_rec_s* pRecord)
        {
        	

            // Loads the row matching the full primary key (model_id, obj_class, obj_id) and
            // returns 3 when none exists. Otherwise it marks the row deleted, lets the adapter
            // write the change, and returns 0. Exceptions from the write are not caught here.
            using(gxioSQL.OBJECTDataSet dataSet = new gxioSQL.OBJECTDataSet())
			{
				dataSet.EnforceConstraints = false;
				gxioSQL.OBJECTDataAdapter oBJECTDataAdapter = new gxioSQL.OBJECTDataAdapter();

				oBJECTDataAdapter.FillBymodel_idobj_classobj_id(dataSet, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id);

				if (dataSet.OBJECT.Count == 0)
					return 3;

				// Only the first loaded row is deleted; the full key is expected to select at most
				// one.
				dataSet.OBJECT[0].Delete();

				oBJECTDataAdapter.Update(dataSet);
			}
			
			return 0;
        }

        #endregion

        #region UPDATE METHODS

        public static unsafe int Update(objint_rec_s* pRecord)
        {
        	

            // Looks up the row by its primary key and returns 3 when it is missing. The key fields
            // are used only for the lookup and are never changed. The other five columns are
            // overwritten from the record and written back, giving 0, or 1 on
            // DuplicateKeyException.
            using(gxioSQL.OBJECTDataSet dataSet = new gxioSQL.OBJECTDataSet())
			{
				dataSet.EnforceConstraints = false;
				gxioSQL.OBJECTDataAdapter oBJECTDataAdapter = new gxioSQL.OBJECTDataAdapter();

				oBJECTDataAdapter.FillBymodel_idobj_classobj_id(dataSet, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id);

				if (dataSet.OBJECT.Count == 0)
					return 3;
				
				dataSet.OBJECT[0].obj_name = new string(pRecord->obj_name);
				dataSet.OBJECT[0].obj_title = new string(pRecord->obj_title);
				dataSet.OBJECT[0].obj_folder = pRecord->obj_folder;
				dataSet.OBJECT[0].obj_status = (short)pRecord->obj_status;
				dataSet.OBJECT[0].obj_type = (short)pRecord->obj_type;

				try
				{
				oBJECTDataAdapter.Update(dataSet);

				return 0;
				}
                catch (Vallevan.DuplicateKeyException)
                {
                    return 1;
                }
            }
        }

        #endregion

        #region READ METHODS

        /// <summary>
        /// Opens an exact-match reader on the index chosen by key_id, reading pKey as that key's
        /// struct: 0 uses obj_pkey_s, 1 uses obj_pkey1_s and 4 uses obj_alt_pkey_s. Any other
        /// key_id throws ArgumentOutOfRangeException. Returns 0 with the first row copied into
        /// pRecord, or 3 when nothing matches.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, objint_rec_s* pRecord, [MarshalAs(UnmanagedType.U1)] Boolean keepOpen)
        {
            Jalnora.Common.Helpers.Interop.CompositeDataReader rowSource;

        	switch (key_id)
            {
			case 0:
				// FileWrapper.isam_fil is a shared static that each key case sets to its own value
				// before the reader opens.
				FileWrapper.isam_fil = 51;

				gxioSQL.OBJECTDataReader dataReader = new gxioSQL.OBJECTDataReader();
                rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dataReader.OpenBymodel_idobj_classobj_id((short)((obj_pkey_s*)pKey)->model_id, (short)((obj_pkey_s*)pKey)->obj_class, ((obj_pkey_s*)pKey)->obj_id));
                rowSource.AddDisposable(dataReader);

                // For key 0 the reader is disposed after the first row whatever keepOpen says, so
                // no cursor is left for ReadNext.
                using (rowSource)
                {
                    return ReadNextRecord(rowSource, pRecord);
                }
			case 1:
				FileWrapper.isam_fil = 53;

				gxioSQL.OBJECTDataReader dataReader1 = new gxioSQL.OBJECTDataReader();
                rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dataReader1.OpenBymodel_idobj_folderobj_classobj_name((short)((obj_pkey1_s*)pKey)->model_id, ((obj_pkey1_s*)pKey)->obj_folder, (short)((obj_pkey1_s*)pKey)->obj_class, new string(((obj_pkey1_s*)pKey)->obj_name)));
                rowSource.AddDisposable(dataReader1);

                // Key 1 is the only case here that can leave a cursor open. The reader is kept
                // only when keepOpen is true and a row was read; otherwise it is disposed at once.
                int returnCode = ReadNextRecord(rowSource, pRecord);
	            if (keepOpen && (returnCode == 0))
	            {
	                SetCurrentCursor(rowSource, key_id);
	            }
	            else
	            {
	                rowSource.Dispose();
	            }

	            return returnCode;

			case 4:
				FileWrapper.isam_fil = 52;

				gxioSQL.OBJECTDataReader dataReader2 = new gxioSQL.OBJECTDataReader();
                rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dataReader2.OpenBymodel_idobj_classobj_name((short)((obj_alt_pkey_s*)pKey)->model_id, (short)((obj_alt_pkey_s*)pKey)->obj_class, new string(((obj_alt_pkey_s*)pKey)->obj_name)));
                rowSource.AddDisposable(dataReader2);

                // Key 4, like key 0, always disposes the reader after one row.
                using (rowSource)
                {
                    return ReadNextRecord(rowSource, pRecord);
                }
		
			default:
				throw new ArgumentOutOfRangeException("key_id");
			}
        }

        /// <summary>
        /// Builds a range query on the chosen key and returns the first row at or after it. If the
        /// key's last field is set, it becomes a &gt;= bound with equality on the earlier fields;
        /// otherwise unset trailing fields are dropped and the rest match exactly. For example,
        /// model_id 5, obj_class 2, obj_id 0 selects all rows of model 5, class 2, ordered by
        /// obj_id.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, objint_rec_s* pRecord, [MarshalAs(UnmanagedType.U1)] Boolean keepOpen)
        {
            CustomCommand cmdSource; // custom command

        	switch (key_id)
        	{
			case 0:
				FileWrapper.isam_fil = 51;
	        	if (((obj_pkey_s*)pKey)->obj_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] >= @obj_id ORDER BY [model_id], [obj_class], [obj_id]");
					cmdSource.AddParameter("model_id", ((obj_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_pkey_s*)pKey)->obj_class);
					cmdSource.AddParameter("obj_id", ((obj_pkey_s*)pKey)->obj_id);
	            }
				else if (((obj_pkey_s*)pKey)->obj_class != -1)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id]");
					cmdSource.AddParameter("model_id", ((obj_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_pkey_s*)pKey)->obj_class);
	            }
				else if (((obj_pkey_s*)pKey)->model_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id]");
					cmdSource.AddParameter("model_id", ((obj_pkey_s*)pKey)->model_id);
	            }
				else
	            {
					// With every field unset, the whole table is read in key order.
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id]");
	            }
				break;

			case 1:
				FileWrapper.isam_fil = 53;
	        	// A null first character means an empty name, so the name bound is dropped.
	        	if (((obj_pkey1_s*)pKey)->obj_name[0] != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder AND [obj_class] = @obj_class AND [obj_name] >= @obj_name ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_pkey1_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_folder", ((obj_pkey1_s*)pKey)->obj_folder);
					cmdSource.AddParameter("obj_class", ((obj_pkey1_s*)pKey)->obj_class);
					cmdSource.AddParameter("obj_name", new string(((obj_pkey1_s*)pKey)->obj_name));
	            }
				else if (((obj_pkey1_s*)pKey)->obj_class != -1)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder AND [obj_class] = @obj_class ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_pkey1_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_folder", ((obj_pkey1_s*)pKey)->obj_folder);
					cmdSource.AddParameter("obj_class", ((obj_pkey1_s*)pKey)->obj_class);
	            }
				else if (((obj_pkey1_s*)pKey)->obj_folder != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_pkey1_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_folder", ((obj_pkey1_s*)pKey)->obj_folder);
	            }
				else if (((obj_pkey1_s*)pKey)->model_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_pkey1_s*)pKey)->model_id);
	            }
				else
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
	            }
				break;

			case 4:
				FileWrapper.isam_fil = 52;
	        	if (((obj_alt_pkey_s*)pKey)->obj_name[0] != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_name] >= @obj_name ORDER BY [model_id], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_alt_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_alt_pkey_s*)pKey)->obj_class);
					cmdSource.AddParameter("obj_name", new string(((obj_alt_pkey_s*)pKey)->obj_name));
	            }
				else if (((obj_alt_pkey_s*)pKey)->obj_class != -1)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_alt_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_alt_pkey_s*)pKey)->obj_class);
	            }
				else if (((obj_alt_pkey_s*)pKey)->model_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_name]");
					cmdSource.AddParameter("model_id", ((obj_alt_pkey_s*)pKey)->model_id);
	            }
				else
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJECT] (NOLOCK) ORDER BY [model_id], [obj_class], [obj_name]");
	            }
				break;
			
			default:
				throw new ArgumentOutOfRangeException("key_id");
        	
        	}
			
			// The flag passed to ExecuteReader is true exactly when keepOpen is false, that is,
			// when the reader will not outlive this call.
			byte cacheResult = (byte)(keepOpen ? 0 : 1);
            Jalnora.Common.Helpers.Interop.CompositeDataReader rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(cmdSource.ExecuteReader(cacheResult != 0));
            // The command is handed to rowSource with AddDisposable and is not disposed separately
            // in this method.
            rowSource.AddDisposable(cmdSource);

			int ret = ReadNextRecord(rowSource, pRecord);
            // A cursor is stored only when the caller asked for it and a row exists. When
            // ReadNextRecord returned 3, it has already removed the reader from the thread's list,
            // so disposal is all that remains.
            if (keepOpen && (ret == 0))
            {
                SetCurrentCursor(rowSource, key_id);
            }
            else
            {
                rowSource.Dispose();
            }
            return ret;
        }

        /// <summary>
        /// pKey is not read; the next row comes from the cursor GetCurrentCursor returns for
        /// key_id, so only rows chosen by the earlier ReadFirst query are seen. Returns 0 with the
        /// row in pRecord, or 3 at the end.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, objint_rec_s* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        /// <summary>
        /// Same continuation as ReadNextEqual without a key argument; it relies on a cursor left
        /// open by a ReadFirst call with keepOpen.
        /// </summary>
        public static unsafe int ReadNext(int key_id, objint_rec_s* pRecord)
        {
        	return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }
        #endregion

        #region DELETE BY METHODS

        /// <summary>
        /// Bulk delete that reads only model_id from the key; it returns nothing, so the caller
        /// gets no count or status.
        /// </summary>
        public static unsafe void DeleteByModel(obj_pkey_s* pKey)
        {
        	

            using(gxioSQL.OBJECTDataReader dataReader = new gxioSQL.OBJECTDataReader())
			{
				dataReader.DeleteBymodel_id((short)((obj_pkey_s*)pKey)->model_id);
			}
        }

        /// <summary>
        /// Bulk delete keyed by model_id and obj_class; obj_id in the key is ignored.
        /// </summary>
        public static unsafe void DeleteByModelClass(obj_pkey_s* pKey)
        {
        	

            using(gxioSQL.OBJECTDataReader dataReader = new gxioSQL.OBJECTDataReader())
			{
				dataReader.DeleteBymodel_idobj_class((short)((obj_pkey_s*)pKey)->model_id, (short)((obj_pkey_s*)pKey)->obj_class);
			}
        }


        #endregion

        #region READERS MANAGEMENT

		/// <summary>
		/// Holds one MultipleDataReaders per thread, so cursors opened on one thread are invisible
		/// to others. A ThreadStatic field has no per-thread initializer, which is why every
		/// accessor below creates it on first use on the current thread.
		/// </summary>
		[ThreadStatic]
        private static Jalnora.Common.Helpers.Interop.MultipleDataReaders m_DataReaders;

	    /// <summary>
	    /// Closes the thread's current reader through CloseCurrentReader and always returns 0.
	    /// </summary>
	    public static int Close()
	    {
        	

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
	        }
	        
	        m_DataReaders.CloseCurrentReader();
	        return 0;
	    }

	    /*
	    * SavePosition
	    * Saves the current reader position
	    * Returns an identifier for the next restore
	    */
	    public static int SavePosition()
	    {
        	

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
	        }
	        // The returned identifier is the value RestorePosition expects back.
	        return m_DataReaders.SaveCurrentReader();
	    }

	    /*
	    * RestorePosition
	    * Restores a reader position saved with SavePosition
	    */
	    public static int RestorePosition(int position)
	    {
        	

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
	        }
	        // The identifier is narrowed to short, so values outside that range wrap before being
	        // passed on.
	        m_DataReaders.RestoreCurrentReader((short)position);
	        return 0;
	    }

	    /// <summary>
	    /// Lazily creates the thread's reader list, constructed with "OBJECT", and returns it.
	    /// </summary>
	    private static Jalnora.Common.Helpers.Interop.MultipleDataReaders GetDataReaders()
        {
        	

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
	        }
			return m_DataReaders;
        }

        private static void SetCurrentCursor(Jalnora.Common.Helpers.Interop.CompositeDataReader pReader, int key_id)
        {
            // The key_id is stored on the reader's Tag before the reader is registered as current.
            pReader.Tag = key_id;
			

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
	        }
	        m_DataReaders.SetCurrentReader(pReader);
        }

        /// <summary>
        /// Advances pReader by one row; on success, ReadCurrentRecord copies the row into pRecord
        /// and 0 is returned. At the end of data the reader is removed from the thread's reader
        /// list and 3 is returned, the same code the other methods use for a missing row.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, objint_rec_s* pRecord)
        {
        	
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return 0;
            }
            else
            {
				

		        // The list may not exist yet on this thread, for example when ReadFirstEqual hits
		        // an empty result without ever storing a cursor.
		        if (m_DataReaders == null)
		        {
		            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJECT");
		        }
		        m_DataReaders.RemoveReader(pReader); //don't forget to remove the reader when you have finished reading to the end
                return 3;
            }
        }


        #endregion
	}
}

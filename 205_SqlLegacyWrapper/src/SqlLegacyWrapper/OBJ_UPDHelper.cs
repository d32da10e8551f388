/*
 * Maps an unmanaged obj_upd_rec_s record onto the OBJ_UPD table, whose rows are keyed by model_id,
 * obj_class, obj_id and obj_updtype and carry a timestamp. Add, Delete and Update each use a fresh
 * typed dataset and adapter. They return 0 on success, 1 on DuplicateKeyException from Add or
 * Update, and 3 when Delete or Update finds no row. ReadFirstEqual and ReadFirstNotLess start a
 * scan on key 0 or 1, copy one row into the caller's record and, when asked, keep the reader as
 * the thread's current cursor for ReadNext and ReadNextEqual. Timestamps are converted with
 * FileWrapper.SqlDateTime_from_gxdate wherever they enter a row or a query.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Interop;

namespace SqlLegacyWrapper
{
	internal partial class OBJ_UPDHelper
	{
		// ****DO NOT USE STATIC DATACONTEXTS TO AVOID CONCURRENCY PROBLEMS****


        #region INSERT METHODS

        public static unsafe int Add(obj_upd_rec_s* pRecord)
        {
        	

            // Fills a new row from the record, appends it and writes it through the adapter.
            // Returns 0, or 1 when the write raises DuplicateKeyException; other exceptions
            // propagate.
            using (gxioSQL.OBJ_UPDDataSet dataset = new gxioSQL.OBJ_UPDDataSet())
            {
                // The dataset itself does not check keys, so duplicates are reported only by the
                // database write.
                dataset.EnforceConstraints = false;
                gxioSQL.OBJ_UPDDataSet.OBJ_UPDRow dataRow = dataset.OBJ_UPD.NewOBJ_UPDRow();

                // Casts to short wrap in the default unchecked context, so out-of-range values are
                // stored wrapped rather than rejected.
                dataRow.model_id = (short)pRecord->model_id;
                dataRow.obj_class = (short)pRecord->obj_class;
                dataRow.obj_id = pRecord->obj_id;
                dataRow.obj_updtype = (short)pRecord->obj_updtype;
                // The timestamp is converted outside the try block, so any exception from the
                // conversion propagates instead of becoming a return code.
                DateTime obj_timestamp = FileWrapper.SqlDateTime_from_gxdate(pRecord->obj_timestamp);
				dataRow.obj_timestamp = obj_timestamp;

                try
                {
                dataset.OBJ_UPD.AddOBJ_UPDRow(dataRow);

                gxioSQL.OBJ_UPDDataAdapter da = new gxioSQL.OBJ_UPDDataAdapter();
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

        public static unsafe int Delete(obj_upd_rec_s* pRecord)
        {
        	

            // Loads the row matching all four key fields and returns 3 when none exists. Otherwise
            // it deletes the first loaded row, writes the change and returns 0.
            using(gxioSQL.OBJ_UPDDataSet dataSet = new gxioSQL.OBJ_UPDDataSet())
			{
				dataSet.EnforceConstraints = false;
				gxioSQL.OBJ_UPDDataAdapter oBJ_UPDDataAdapter = new gxioSQL.OBJ_UPDDataAdapter();

				oBJ_UPDDataAdapter.FillBymodel_idobj_classobj_idobj_updtype(dataSet, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id, (short) pRecord->obj_updtype);

				if (dataSet.OBJ_UPD.Count == 0)
					return 3;

				dataSet.OBJ_UPD[0].Delete();

				oBJ_UPDDataAdapter.Update(dataSet);
			}
			
			return 0;
        }

        #endregion

        #region UPDATE METHODS

        /// <summary>
        /// Only obj_timestamp is changed; the four key fields are used just to find the row.
        /// Returns 3 when no row matches, 0 after writing, or 1 on DuplicateKeyException.
        /// </summary>
        public static unsafe int Update(obj_upd_rec_s* pRecord)
        {
        	

            using(gxioSQL.OBJ_UPDDataSet dataSet = new gxioSQL.OBJ_UPDDataSet())
			{
				dataSet.EnforceConstraints = false;
				gxioSQL.OBJ_UPDDataAdapter oBJ_UPDDataAdapter = new gxioSQL.OBJ_UPDDataAdapter();

				oBJ_UPDDataAdapter.FillBymodel_idobj_classobj_idobj_updtype(dataSet, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id, (short) pRecord->obj_updtype);

				if (dataSet.OBJ_UPD.Count == 0)
					return 3;

				DateTime obj_timestamp = FileWrapper.SqlDateTime_from_gxdate(pRecord->obj_timestamp);
				dataSet.OBJ_UPD[0].obj_timestamp = obj_timestamp;
				

				try
				{
				oBJ_UPDDataAdapter.Update(dataSet);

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
        /// Opens an exact-match reader. Key 0 reads pKey as obj_upd_pkey_s and matches all four key
        /// fields. Key 1 reads it as obj_upd_pkey1_s and matches model_id, obj_updtype and the
        /// converted timestamp. Other key_id values throw ArgumentOutOfRangeException. Returns 0
        /// with the row in pRecord, or 3.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, obj_upd_rec_s* pRecord, [MarshalAs(UnmanagedType.U1)] Boolean keepOpen)
        {
            Jalnora.Common.Helpers.Interop.CompositeDataReader rowSource;

        	switch (key_id)
        	{
			case 0:
				// The shared FileWrapper.isam_fil static is set to a per-key value before the
				// reader opens.
				FileWrapper.isam_fil = 66;

				gxioSQL.OBJ_UPDDataReader dataReader = new gxioSQL.OBJ_UPDDataReader();
                rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dataReader.OpenBymodel_idobj_classobj_idobj_updtype((short)((obj_upd_pkey_s*)pKey)->model_id, (short)((obj_upd_pkey_s*)pKey)->obj_class, ((obj_upd_pkey_s*)pKey)->obj_id, (short)((obj_upd_pkey_s*)pKey)->obj_updtype));
                rowSource.AddDisposable(dataReader);

                // Key 0 disposes the reader after one row regardless of keepOpen.
                using (rowSource)
                {
                    return ReadNextRecord(rowSource, pRecord);
                }
			
			case 1:
				FileWrapper.isam_fil = 67;

				gxioSQL.OBJ_UPDDataReader dataReader1 = new gxioSQL.OBJ_UPDDataReader();
				DateTime obj_timestamp = FileWrapper.SqlDateTime_from_gxdate(((obj_upd_pkey1_s*)pKey)->obj_timestamp);
                rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dataReader1.OpenBymodel_idobj_updtypeobj_timestamp((short)((obj_upd_pkey1_s*)pKey)->model_id, (short)((obj_upd_pkey1_s*)pKey)->obj_updtype, obj_timestamp));
                rowSource.AddDisposable(dataReader1);

                // Only key 1 may keep its reader: it becomes the current cursor when keepOpen is
                // true and a row was found, and is disposed otherwise.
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

			default:
				throw new ArgumentOutOfRangeException("key_id");
			}
        }

        /// <summary>
        /// Builds a range query for the chosen key. If the key's last field is set, it becomes a
        /// &gt;= bound behind equality on the earlier fields; otherwise unset trailing fields are
        /// dropped one by one. Unset means 0, -1 for obj_class, or a timestamp whose first four
        /// bytes are zero. For example, model_id 3, obj_class -1, obj_id 0, obj_updtype 0 yields
        /// all rows of model 3.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, obj_upd_rec_s* pRecord, [MarshalAs(UnmanagedType.U1)] Boolean keepOpen)
        {
            CustomCommand cmdSource; // custom command

        	switch (key_id)
        	{
			case 0:
				FileWrapper.isam_fil = 66;
	        	if (((obj_upd_pkey_s*)pKey)->obj_updtype != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_updtype] >= @obj_updtype ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_upd_pkey_s*)pKey)->obj_class);
					cmdSource.AddParameter("obj_id", ((obj_upd_pkey_s*)pKey)->obj_id);
					// obj_updtype is passed widened to int, while the other fields go to
					// AddParameter as stored.
					cmdSource.AddParameter("obj_updtype", (int)((obj_upd_pkey_s*)pKey)->obj_updtype);
	            }
				else if (((obj_upd_pkey_s*)pKey)->obj_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_upd_pkey_s*)pKey)->obj_class);
					cmdSource.AddParameter("obj_id", ((obj_upd_pkey_s*)pKey)->obj_id);
	            }
				else if (((obj_upd_pkey_s*)pKey)->obj_class != -1)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_class", ((obj_upd_pkey_s*)pKey)->obj_class);
	            }
				else if (((obj_upd_pkey_s*)pKey)->model_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey_s*)pKey)->model_id);
	            }
				else
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
	            }
				break;

			case 1:
				FileWrapper.isam_fil = 67;
	        	// Reads the first four bytes of the timestamp struct as an int; when they are
	        	// zero, the timestamp counts as unset and the query drops it.
	        	if (*(int*)&((obj_upd_pkey1_s*)pKey)->obj_timestamp != 0)
	            {
					// Rows are ordered by model_id, obj_updtype and timestamp, and rows with equal
					// timestamps then fall in obj_class, obj_id order.
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id AND [obj_updtype] = @obj_updtype AND [obj_timestamp] >= @obj_timestamp ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey1_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_updtype", (int)((obj_upd_pkey1_s*)pKey)->obj_updtype);
					DateTime obj_timestamp = FileWrapper.SqlDateTime_from_gxdate(((obj_upd_pkey1_s*)pKey)->obj_timestamp);
					cmdSource.AddParameter("obj_timestamp", obj_timestamp);
	            }
				else if (((obj_upd_pkey1_s*)pKey)->obj_updtype != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id AND [obj_updtype] = @obj_updtype ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey1_s*)pKey)->model_id);
					cmdSource.AddParameter("obj_updtype", (int)((obj_upd_pkey1_s*)pKey)->obj_updtype);
	            }
				else if (((obj_upd_pkey1_s*)pKey)->model_id != 0)
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
					cmdSource.AddParameter("model_id", ((obj_upd_pkey1_s*)pKey)->model_id);
	            }
				else
	            {
					cmdSource = new CustomCommand("SELECT * FROM [OBJ_UPD] (NOLOCK) ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
	            }
				break;
			
			default:
				throw new ArgumentOutOfRangeException("key_id");
        	
        	}
			
			// The flag passed to ExecuteReader is true exactly when keepOpen is false.
			byte cacheResult = (byte)(keepOpen ? 0 : 1);
            Jalnora.Common.Helpers.Interop.CompositeDataReader rowSource = new Jalnora.Common.Helpers.Interop.CompositeDataReader(cmdSource.ExecuteReader(cacheResult != 0));
            // The command is handed to rowSource with AddDisposable and is not disposed separately
            // here.
            rowSource.AddDisposable(cmdSource);

			int ret = ReadNextRecord(rowSource, pRecord);
            // The reader is stored as the cursor only when requested and a row exists; after a 3,
            // ReadNextRecord has already removed it from the thread's list, so it is simply
            // disposed.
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
        /// key_id. Returns 0 with the row, or 3 at the end.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, obj_upd_rec_s* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        /// <summary>
        /// Continues a cursor left open by a ReadFirst call with keepOpen, exactly like
        /// ReadNextEqual.
        /// </summary>
        public static unsafe int ReadNext(int key_id, obj_upd_rec_s* pRecord)
        {
        	return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }
        #endregion

        #region DELETE BY METHODS

        /// <summary>
        /// Bulk delete that uses only pKey-&gt;model_id and returns no status.
        /// </summary>
        public static unsafe void DeleteByModel(obj_upd_pkey_s* pKey)
        {
        	

            using(gxioSQL.OBJ_UPDDataReader dataReader = new gxioSQL.OBJ_UPDDataReader())
			{
				dataReader.DeleteBymodel_id((short)((obj_upd_pkey_s*)pKey)->model_id);
			}
        }

        /// <summary>
        /// Bulk delete by model_id and obj_class; obj_id and obj_updtype are ignored.
        /// </summary>
        public static unsafe void DeleteByModelClass(obj_upd_pkey_s* pKey)
        {
        	

            using(gxioSQL.OBJ_UPDDataReader dataReader = new gxioSQL.OBJ_UPDDataReader())
			{
				dataReader.DeleteBymodel_idobj_class((short)((obj_upd_pkey_s*)pKey)->model_id, (short)((obj_upd_pkey_s*)pKey)->obj_class);
			}
        }

        /// <summary>
        /// Bulk delete of every update row for one object (model_id, obj_class, obj_id), whatever
        /// its obj_updtype.
        /// </summary>
        public static unsafe void DeleteByObject(obj_upd_pkey_s* pKey)
        {
        	

            using(gxioSQL.OBJ_UPDDataReader dataReader = new gxioSQL.OBJ_UPDDataReader())
			{
				dataReader.DeleteBymodel_idobj_classobj_id((short)((obj_upd_pkey_s*)pKey)->model_id, (short)((obj_upd_pkey_s*)pKey)->obj_class, ((obj_upd_pkey_s*)pKey)->obj_id);
			}
        }

        #endregion

        #region READERS MANAGEMENT

		/// <summary>
		/// Holds one MultipleDataReaders per thread, so cursors are not shared across threads.
		/// ThreadStatic fields get no per-thread initializer, so each accessor below creates the
		/// list on first use on the current thread.
		/// </summary>
		[ThreadStatic]
        private static Jalnora.Common.Helpers.Interop.MultipleDataReaders m_DataReaders;

	    /// <summary>
	    /// Closes the thread's current reader and always returns 0.
	    /// </summary>
	    public static int Close()
	    {
        	

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJ_UPD");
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
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJ_UPD");
	        }
	        // The returned identifier is what RestorePosition takes back.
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
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJ_UPD");
	        }
	        // The position is narrowed to short, so values outside that range wrap.
	        m_DataReaders.RestoreCurrentReader((short)position);
	        return 0;
	    }

	    /// <summary>
	    /// Lazily creates the thread's reader list, constructed with "OBJ_UPD", and returns it.
	    /// </summary>
	    private static Jalnora.Common.Helpers.Interop.MultipleDataReaders GetDataReaders()
        {
        	

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJ_UPD");
	        }
			return m_DataReaders;
        }

        private static void SetCurrentCursor(Jalnora.Common.Helpers.Interop.CompositeDataReader pReader, int key_id)
        {
            // The key_id is stored on the reader's Tag before it is registered as current.
            pReader.Tag = key_id;
			

	        if (m_DataReaders == null)
	        {
	            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJ_UPD");
	        }
	        m_DataReaders.SetCurrentReader(pReader);
        }

        /// <summary>
        /// Advances pReader by one row; on success, ReadCurrentRecord fills pRecord and 0 is
        /// returned. At the end of data the reader is removed from the thread's list and 3 is
        /// returned.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, obj_upd_rec_s* pRecord)
        {
        	
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return 0;
            }
            else
            {
				

		        // The list may not exist yet on this thread, for example when a first read finds
		        // no rows without ever storing a cursor.
		        if (m_DataReaders == null)
		        {
		            m_DataReaders = new Jalnora.Common.Helpers.Interop.MultipleDataReaders("OBJ_UPD");
		        }
		        m_DataReaders.RemoveReader(pReader); //don't forget to remove the reader when you have finished reading to the end
                return 3;
            }
        }


        #endregion
	}
}

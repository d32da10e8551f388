/*
 * Stores, finds and deletes rows of the OBJ_UPD table, keyed by model, class, object and update
 * type, with a second index on model, update type and timestamp. Writes go through a typed DataSet
 * and adapter. Timestamps pass through Module1.SqlDateTime_from_gxdate whenever they are stored or
 * used in a query. Reads that find a first row while keepOpen is true are kept in a per-thread
 * MultipleDataReaders collection, which ReadNext, Close, SavePosition and RestorePosition then
 * use. Results are eDBResult values cast to int.
 */
namespace SqlLegacyWrapper
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Jalnora.Common.Helpers.Interop;
    
    internal partial class OBJ_UPDHelper
    {
        #region Private Methods

        /// <summary>
        /// Thread-static, so it starts null on each thread; GetDataReaders creates it when it is
        /// first needed.
        /// </summary>
        [ThreadStatic()]
        static MultipleDataReaders m_DataReaders;

        #endregion

        #region Add, Delete and Update

        /// <summary>
        /// Builds a row from the record, converting obj_timestamp into a DateTime first, and
        /// inserts it. A DuplicateKeyException on saving yields DB_DUPLICATE.
        /// </summary>
        public unsafe static int Add(obj_upd_rec_s *pRecord)
        {
            gxioSQL.OBJ_UPDDataSet.OBJ_UPDRow r_gxtable;
            gxioSQL.OBJ_UPDDataSet ds;
			DateTime sqlDateTimeValue;
            gxioSQL.OBJ_UPDDataAdapter adapter = new gxioSQL.OBJ_UPDDataAdapter();

            ds = new gxioSQL.OBJ_UPDDataSet();
            // With the DataSet's constraint checks off, only the database save can reject the row.
            ds.EnforceConstraints = false;

            try
            {
                r_gxtable = ds.OBJ_UPD.NewOBJ_UPDRow();

                r_gxtable.model_id = (short) pRecord->model_id;
                r_gxtable.obj_class = (short) pRecord->obj_class;
                r_gxtable.obj_id = pRecord->obj_id;
                r_gxtable.obj_updtype = (short) pRecord->obj_updtype;

				// The conversion runs before the row is added, so if it throws, nothing has been
				// added or saved.
				sqlDateTimeValue = Module1.SqlDateTime_from_gxdate(pRecord->obj_timestamp);
            
                r_gxtable.obj_timestamp = sqlDateTimeValue;
                try
                {
                    // Add the new row to the dataset
                    ds.OBJ_UPD.AddOBJ_UPDRow(r_gxtable);
                    // Update the database with the new data
                    adapter.Update(ds);
                    return (int) eDBResult.DB_SUCCESS;
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    return (int) eDBResult.DB_DUPLICATE;
                }
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
            }
        }

        /// <summary>
        /// Finds the row by all four key fields (model_id, obj_class, obj_id, obj_updtype), deletes
        /// the first match and saves.
        /// </summary>
        public unsafe static int Delete(obj_upd_rec_s *pRecord)
        {
            gxioSQL.OBJ_UPDDataSet ds;
            gxioSQL.OBJ_UPDDataAdapter adapter = new gxioSQL.OBJ_UPDDataAdapter();

            ds = new gxioSQL.OBJ_UPDDataSet();
            ds.EnforceConstraints = false;

            try
            {
                // Fill the dataset with the record to be deleted
                adapter.FillBymodel_idobj_classobj_idobj_updtype(ds, (short) pRecord->model_id, (short) pRecord->obj_class, pRecord->obj_id, (short) pRecord->obj_updtype);

                // No match means nothing is deleted and DB_NOT_FOUND is returned.
                if (ds.OBJ_UPD.Count == 0)
                    return (int) eDBResult.DB_NOT_FOUND;

                // Delete the row from the dataset
                ds.OBJ_UPD[0].Delete();
                // Update the database
                adapter.Update(ds);
                return (int) eDBResult.DB_SUCCESS;
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
            }
        }

        /// <summary>
        /// Finds the row by its four key fields and rewrites only obj_timestamp. Every other column
        /// is part of the lookup and stays as it was.
        /// </summary>
        public unsafe static int Update(obj_upd_rec_s *pRecord)
        {
            gxioSQL.OBJ_UPDDataSet ds;
			DateTime sqlDateTimeValue;
            gxioSQL.OBJ_UPDDataAdapter adapter = new gxioSQL.OBJ_UPDDataAdapter();

            ds = new gxioSQL.OBJ_UPDDataSet();
            ds.EnforceConstraints = false;

            try
            {
                // Fill the dataset with the record to be updated
                adapter.FillBymodel_idobj_classobj_idobj_updtype(ds, (short) pRecord->model_id, (short) pRecord->obj_class, pRecord->obj_id, (short) pRecord->obj_updtype);

                if (ds.OBJ_UPD.Count == 0)
                    return (int) eDBResult.DB_NOT_FOUND;

				// The timestamp is converted only after the row is known to exist.
				sqlDateTimeValue = Module1.SqlDateTime_from_gxdate(pRecord->obj_timestamp);
            
                // Update the databse row with the new data
                ds.OBJ_UPD[0].obj_timestamp = sqlDateTimeValue;
                // Update the database with the new data
                try
                {
                    // A DuplicateKeyException from the save becomes DB_DUPLICATE; any other
                    // failure propagates.
                    adapter.Update(ds);
                    return (int) eDBResult.DB_SUCCESS;
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    return (int) eDBResult.DB_DUPLICATE;
                }
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
            }
        }

        #endregion
        #region Read Methods

        /// <summary>
        /// Returns in pRecord the first row equal to the obj_upd_pkey_s behind pKey. Any key_id
        /// other than the two handled throws ArgumentOutOfRangeException.
        /// </summary>
        public unsafe static int ReadFirstEqual(int key_id, void* pKey, obj_upd_rec_s *pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
			CompositeDataReader pCursor = null, pParentCursor;
			int returnValue;
			
			switch (key_id)
			{
				// Full four-field key: the row is read once and the reader is disposed, with
				// keepOpen ignored.
				case ((int) eKeys.model_class_id_id_updtype) :
				{
					Module1.isam_fil = ((int) eFiles.OBJ_UPD);
					gxioSQL.OBJ_UPDDataReader OBJ_UPDForSureDataReader = new gxioSQL.OBJ_UPDDataReader();
					pParentCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(OBJ_UPDForSureDataReader.OpenBymodel_idobj_classobj_idobj_updtype((short) ((obj_upd_pkey_s*) pKey)->model_id,
					 (short) ((obj_upd_pkey_s*) pKey)->obj_class,
					 ((obj_upd_pkey_s*) pKey)->obj_id,
					 (short) ((obj_upd_pkey_s*) pKey)->obj_updtype));
					pParentCursor.AddDisposable(OBJ_UPDForSureDataReader); 

					try {return ReadNextRecord(pParentCursor, pRecord);}
					finally {if (pParentCursor != null) pParentCursor.Dispose();}
				}
				// Timestamp index: the key's timestamp is converted before the lookup, and only
				// this case can keep its cursor for ReadNext.
				case ((int) eKeys.model_updtype_timestamp) :
				{
					Module1.isam_fil = ((int) eFiles.OBJ_UPD_INDEX1);
					gxioSQL.OBJ_UPDDataReader OBJ_UPDForFirstEqualDataReader = new gxioSQL.OBJ_UPDDataReader();
					pCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(OBJ_UPDForFirstEqualDataReader.OpenBymodel_idobj_updtypeobj_timestamp((short) ((obj_upd_pkey_s*) pKey)->model_id,
					 (short) ((obj_upd_pkey_s*) pKey)->obj_updtype,
					 Module1.SqlDateTime_from_gxdate(((obj_upd_pkey_s*) pKey)->obj_timestamp)));
					pCursor.AddDisposable(OBJ_UPDForFirstEqualDataReader); 

					if (pCursor.Read())
					{
						ReadCurrentRecord(pCursor, pRecord);
						returnValue = ((int) eDBResult.DB_SUCCESS);
					}
					else
					{
						// With no row, the cursor is dropped from the collection before it is
						// disposed below.
						GetDataReaders().RemoveReader(pCursor);
						returnValue = ((int) eDBResult.DB_NOT_FOUND);
					}
					
					// The cursor is kept only when keepOpen is true and a row was found. Tag holds
					// key_id so that ReadNext can ask GetCurrentCursor for it by key_id. Otherwise
					// it is disposed now.
					if (keepOpen && returnValue == ((int) eDBResult.DB_SUCCESS))
					{
						pCursor.Tag = key_id;
						GetDataReaders().SetCurrentReader(pCursor);
					}
					else
					{
						if (pCursor != null) pCursor.Dispose();
					}
					
					return returnValue;
				}
			}

            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Opens a scan from the first row at or above the key. Which key fields are set decides
        /// how many leading columns are matched exactly.
        /// </summary>
        public unsafe static int ReadFirstNotLess(int key_id, void *pKey, obj_upd_rec_s *pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand dbCommand;

            switch (key_id)
            {
                case ((int) eKeys.model_class_id_id_updtype):
                    {
                        Module1.isam_fil = (int) eFiles.OBJ_UPD;

                        // The rightmost set field gets >= and the fields to its left get =.
                        // Example: model 2, class 5, id 9, updtype 3 returns updtypes 3 and up for
                        // object 9 only. With updtype 0 and id 9, every updtype of object 9 is
                        // returned.
                        if (((obj_upd_pkey_s*) pKey)->obj_updtype != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_updtype] >= @obj_updtype ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_upd_pkey_s*) pKey)->obj_class);
							dbCommand.AddParameter("obj_id", ((obj_upd_pkey_s*) pKey)->obj_id);
							// obj_updtype is passed as an int parameter.
							dbCommand.AddParameter("obj_updtype", (int)((obj_upd_pkey_s*) pKey)->obj_updtype);
						}
						else if (((obj_upd_pkey_s*) pKey)->obj_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_upd_pkey_s*) pKey)->obj_class);
							dbCommand.AddParameter("obj_id", ((obj_upd_pkey_s*) pKey)->obj_id);
						}
						else if (((obj_upd_pkey_s*) pKey)->obj_class != -1)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_upd_pkey_s*) pKey)->obj_class);
						}
						else if (((obj_upd_pkey_s*) pKey)->model_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
						}
						else
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id], [obj_updtype]");
						}
						
						CompositeDataReader pCursor;
						int returnValue;
						// The reader runs the command chosen above; a first hit is copied to
						// pRecord whether or not keepOpen is set.
						pCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dbCommand.ExecuteReader(!keepOpen));
						pCursor.AddDisposable(dbCommand);
						
						if (pCursor.Read())
						{
							ReadCurrentRecord(pCursor, pRecord);
							returnValue = ((int) eDBResult.DB_SUCCESS);
						}
						else
						{
							GetDataReaders().RemoveReader(pCursor);
							returnValue = ((int) eDBResult.DB_NOT_FOUND);
						}
						
						// Same keep-or-dispose rule as in ReadFirstEqual.
						if (keepOpen && returnValue == ((int) eDBResult.DB_SUCCESS))
						{
							pCursor.Tag = key_id;
							GetDataReaders().SetCurrentReader(pCursor);
						}
						else
						{
							if (pCursor != null) pCursor.Dispose();
						}
						
						return returnValue;
                    }
                // Timestamp index: a timestamp of 0 means unset; updtype 0 and model 0 are unset
                // in turn. Rows sharing a timestamp are ordered by class and then id.
                case ((int) eKeys.model_updtype_timestamp):
                    {
                        Module1.isam_fil = (int) eFiles.OBJ_UPD_INDEX1;

                        if (((obj_upd_pkey_s*) pKey)->obj_timestamp != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_updtype] = @obj_updtype AND [obj_timestamp] >= @obj_timestamp ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_updtype", (int)((obj_upd_pkey_s*) pKey)->obj_updtype);
							// The timestamp goes through the same conversion that Add uses when it
							// stores it.
							dbCommand.AddParameter("obj_timestamp", Module1.SqlDateTime_from_gxdate(((obj_upd_pkey_s*) pKey)->obj_timestamp));
						}
						else if (((obj_upd_pkey_s*) pKey)->obj_updtype != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_updtype] = @obj_updtype ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_updtype", (int)((obj_upd_pkey_s*) pKey)->obj_updtype);
						}
						else if (((obj_upd_pkey_s*) pKey)->model_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
						
							dbCommand.AddParameter("model_id", ((obj_upd_pkey_s*) pKey)->model_id);
						}
						else
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJ_UPD] WITH (NOLOCK) ORDER BY [model_id], [obj_updtype], [obj_timestamp], [obj_class], [obj_id]");
						}
						
						CompositeDataReader pCursor;
						int returnValue;
						pCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dbCommand.ExecuteReader(!keepOpen));
						pCursor.AddDisposable(dbCommand);
						
						if (pCursor.Read())
						{
							ReadCurrentRecord(pCursor, pRecord);
							returnValue = ((int) eDBResult.DB_SUCCESS);
						}
						else
						{
							GetDataReaders().RemoveReader(pCursor);
							returnValue = ((int) eDBResult.DB_NOT_FOUND);
						}
						
						if (keepOpen && returnValue == ((int) eDBResult.DB_SUCCESS))
						{
							pCursor.Tag = key_id;
							GetDataReaders().SetCurrentReader(pCursor);
						}
						else
						{
							if (pCursor != null) pCursor.Dispose();
						}
						
						return returnValue;
                    }
            }

            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// pKey is not used. The next row comes from the open cursor without a comparison against
        /// the key.
        /// </summary>
        public unsafe static int ReadNextEqual(int key_id, void *pKey, obj_upd_rec_s *pRecord)
        {
            // Advance to the next record
			return ReadNext(key_id, pRecord);
        }

        /// <summary>
        /// Advances the cursor found for key_id and copies the row. At the end it removes the
        /// cursor from the collection and returns DB_NOT_FOUND.
        /// </summary>
        public unsafe static int ReadNext(int key_id, obj_upd_rec_s *pRecord)
        {
			CompositeDataReader pCursor;
			int returnValue;
			
			pCursor = GetCurrentCursor(key_id);
			
			returnValue = pCursor.Read() 
				? ((int) eDBResult.DB_SUCCESS) 
				: ((int) eDBResult.DB_NOT_FOUND);
			
			if (returnValue == ((int) eDBResult.DB_SUCCESS))
			{
				// Put the current record into the presentation
				ReadCurrentRecord(pCursor, pRecord);
			}
			else
			{
				// Remove the cursor after last read
				GetDataReaders().RemoveReader(pCursor);
			}
			
			return returnValue;
        }

        #endregion
        #region Delete Methods

        /// <summary>
        /// Passes only model_id, narrowed to short, to the typed reader's DeleteBymodel_id. The
        /// reader is disposed in the finally.
        /// </summary>
        public unsafe static void DeleteByModel(obj_upd_pkey_s *pKey)
        {
			gxioSQL.OBJ_UPDDataReader OBJ_UPDForDeleteByModelDataReader = new gxioSQL.OBJ_UPDDataReader();
			try {OBJ_UPDForDeleteByModelDataReader.DeleteBymodel_id((short) pKey->model_id);}
			finally {if (OBJ_UPDForDeleteByModelDataReader != null) OBJ_UPDForDeleteByModelDataReader.Dispose();}
        }

        /// <summary>
        /// Also narrows obj_class and passes it.
        /// </summary>
        public unsafe static void DeleteByModelClass(obj_upd_pkey_s *pKey)
        {
			gxioSQL.OBJ_UPDDataReader OBJ_UPDForDeleteByModelClassDataReader = new gxioSQL.OBJ_UPDDataReader();
			try {OBJ_UPDForDeleteByModelClassDataReader.DeleteBymodel_idobj_class((short) pKey->model_id,
			 (short) pKey->obj_class);}
			finally {if (OBJ_UPDForDeleteByModelClassDataReader != null) OBJ_UPDForDeleteByModelClassDataReader.Dispose();}
        }

        /// <summary>
        /// Adds obj_id to the model and class. obj_updtype is not passed.
        /// </summary>
        public unsafe static void DeleteByObject(obj_upd_pkey_s *pKey)
        {
			gxioSQL.OBJ_UPDDataReader OBJ_UPDForDeleteByObjectDataReader = new gxioSQL.OBJ_UPDDataReader();
			try {OBJ_UPDForDeleteByObjectDataReader.DeleteBymodel_idobj_classobj_id((short) pKey->model_id,
			 (short) pKey->obj_class,
			 pKey->obj_id);}
			finally {if (OBJ_UPDForDeleteByObjectDataReader != null) OBJ_UPDForDeleteByObjectDataReader.Dispose();}
        }

        #endregion
        #region Other Methods

        /// <summary>
        /// Closes this thread's current reader and reports DB_SUCCESS.
        /// </summary>
        public static int Close()
        {
			GetDataReaders().CloseCurrentReader();
			
			return (int) eDBResult.DB_SUCCESS;
        }

        /// <summary>
        /// The returned value is what RestorePosition expects to receive.
        /// </summary>
        public static int SavePosition()
        {
			return GetDataReaders().SaveCurrentReader();
        }

        /// <summary>
        /// Narrows the position to short and always reports DB_SUCCESS.
        /// </summary>
        public static int RestorePosition(int position)
        {
			GetDataReaders().RestoreCurrentReader((short) position);
			
			return (int) eDBResult.DB_SUCCESS;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Creates this thread's collection, labelled "OBJ_UPD", on first use. Cursors are never
        /// shared across threads.
        /// </summary>
        static MultipleDataReaders GetDataReaders()
        {
			if (m_DataReaders == null)
				m_DataReaders = new MultipleDataReaders("OBJ_UPD");
			
			return m_DataReaders;
        }

        /// <summary>
        /// Sets Tag to key_id and registers the reader as current, the same step the read methods
        /// write inline.
        /// </summary>
        static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
			pReader.Tag = key_id;
			
			GetDataReaders().SetCurrentReader(pReader);
        }

        /// <summary>
        /// Fills pRecord from the next row, or removes the reader from the collection when none is
        /// left. The caller disposes it.
        /// </summary>
        static unsafe int ReadNextRecord(CompositeDataReader pReader, obj_upd_rec_s *pRecord)
        {
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				
				return ((int) eDBResult.DB_SUCCESS);
			}
			else
			{
				GetDataReaders().RemoveReader(pReader);
				
				return ((int) eDBResult.DB_NOT_FOUND);
			}
        }

        #endregion
        
    }
}

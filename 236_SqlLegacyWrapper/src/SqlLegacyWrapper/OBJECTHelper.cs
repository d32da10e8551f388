/*
 * Stores, finds and deletes rows of the OBJECT table for callers that pass unmanaged record and
 * key structs, and reports each outcome as an eDBResult value cast to int. Add, Update and Delete
 * load or build rows in a typed DataSet and save them through its adapter. The read methods open
 * readers on one of three keys picked by key_id. In ReadFirstNotLess, and for the folder key in
 * ReadFirstEqual, a reader that finds a first row while keepOpen is true is kept in a per-thread
 * MultipleDataReaders collection. ReadNext, ReadNextEqual, Close, SavePosition and RestorePosition
 * then work on that collection, so a scan must be opened by one of those reads first.
 */
namespace SqlLegacyWrapper
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Jalnora.Common.Helpers.Interop;
    
    internal partial class OBJECTHelper
    {
        #region Private Methods

        /// <summary>
        /// Cursors opened on this thread. [ThreadStatic] leaves the field null on every new thread,
        /// so it is reached only through GetDataReaders, which creates it on first use.
        /// </summary>
        [ThreadStatic()]
        static MultipleDataReaders m_DataReaders;

        #endregion

        #region Add, Delete and Update

        /// <summary>
        /// Copies every field of the unmanaged record into a new row and inserts it. Returns
        /// DB_SUCCESS, or DB_DUPLICATE when saving raises DuplicateKeyException. Any other
        /// exception reaches the caller after the DataSet is disposed.
        /// </summary>
        public unsafe static int Add(objint_rec_s *pRecord)
        {
            gxioSQL.OBJECTDataSet.OBJECTRow r_gxtable;
            gxioSQL.OBJECTDataSet ds;
            gxioSQL.OBJECTDataAdapter adapter = new gxioSQL.OBJECTDataAdapter();

            ds = new gxioSQL.OBJECTDataSet();
            // Turns off the typed DataSet's own constraint checks, so adding a row cannot raise a
            // local ConstraintException. Only the save to the database can fail.
            ds.EnforceConstraints = false;

            try
            {
                r_gxtable = ds.OBJECT.NewOBJECTRow();

                // The int fields are narrowed to short columns; without a checked context a value
                // outside -32768..32767 wraps, so 70000 becomes 4464.
                r_gxtable.model_id = (short) pRecord->model_id;
                r_gxtable.obj_class = (short) pRecord->obj_class;
                r_gxtable.obj_id = pRecord->obj_id;
                // new string(char*) copies up to the first null character, so the name and title
                // buffers must be null-terminated.
                r_gxtable.obj_name = new string(pRecord->obj_name);
                r_gxtable.obj_title = new string(pRecord->obj_title);
                r_gxtable.obj_folder = pRecord->obj_folder;
                r_gxtable.obj_status = (short) pRecord->obj_status;
                r_gxtable.obj_type = (short) pRecord->obj_type;
                try
                {
                    // Add the new row to the dataset
                    ds.OBJECT.AddOBJECTRow(r_gxtable);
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
        /// Loads the row matching the record's model_id, obj_class and obj_id, then marks it
        /// deleted and saves the change. No other record field is read.
        /// </summary>
        public unsafe static int Delete(objint_rec_s *pRecord)
        {
            gxioSQL.OBJECTDataSet ds;
            gxioSQL.OBJECTDataAdapter adapter = new gxioSQL.OBJECTDataAdapter();

            ds = new gxioSQL.OBJECTDataSet();
            ds.EnforceConstraints = false;

            try
            {
                // Fill the dataset with the record to be deleted
                adapter.FillBymodel_idobj_classobj_id(ds, (short) pRecord->model_id, (short) pRecord->obj_class, pRecord->obj_id);

                // With no matching row nothing is sent to the database.
                if (ds.OBJECT.Count == 0)
                    return (int) eDBResult.DB_NOT_FOUND;

                // Delete the row from the dataset
                ds.OBJECT[0].Delete();
                // Update the database
                adapter.Update(ds);
                // Only row 0 was deleted, so any further rows returned by the fill are left in
                // place.
                return (int) eDBResult.DB_SUCCESS;
            }
            finally
            {
                if (ds != null)
                    ds.Dispose();
            }
        }

        /// <summary>
        /// Finds the row by the same three key fields as Delete and overwrites only name, title,
        /// folder, status and type. The key columns themselves are never changed by this method.
        /// </summary>
        public unsafe static int Update(objint_rec_s *pRecord)
        {
            gxioSQL.OBJECTDataSet ds;
            gxioSQL.OBJECTDataAdapter adapter = new gxioSQL.OBJECTDataAdapter();

            ds = new gxioSQL.OBJECTDataSet();
            ds.EnforceConstraints = false;

            try
            {
                // Fill the dataset with the record to be updated
                adapter.FillBymodel_idobj_classobj_id(ds, (short) pRecord->model_id, (short) pRecord->obj_class, pRecord->obj_id);

                // A missing row is reported before any field is touched, so nothing is saved.
                if (ds.OBJECT.Count == 0)
                    return (int) eDBResult.DB_NOT_FOUND;

                // Update the databse row with the new data
                ds.OBJECT[0].obj_name = new string(pRecord->obj_name);
                ds.OBJECT[0].obj_title = new string(pRecord->obj_title);
                ds.OBJECT[0].obj_folder = pRecord->obj_folder;
                ds.OBJECT[0].obj_status = (short) pRecord->obj_status;
                ds.OBJECT[0].obj_type = (short) pRecord->obj_type;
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
        /// Copies into pRecord the first row that equals the obj_pkey_s behind pKey on the index
        /// chosen by key_id. Any other key_id throws ArgumentOutOfRangeException.
        /// </summary>
        public unsafe static int ReadFirstEqual(int key_id, void* pKey, objint_rec_s *pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
			CompositeDataReader pCursor = null, pParentCursor;
			int returnValue;
			
			switch (key_id)
			{
				// Full key: the reader is read once through ReadNextRecord and disposed in the
				// finally. keepOpen is not consulted, so ReadNext cannot continue from this
				// lookup.
				case ((int) eKeys.model_class_id) :
				{
					// The shared Module1.isam_fil is set to this key's file code before the reader
					// is opened.
					Module1.isam_fil = ((int) eFiles.OBJECT);
					gxioSQL.OBJECTDataReader ObjectForSureDataReader = new gxioSQL.OBJECTDataReader();
					pParentCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(ObjectForSureDataReader.OpenBymodel_idobj_classobj_id((short) ((obj_pkey_s*) pKey)->model_id,
					 (short) ((obj_pkey_s*) pKey)->obj_class,
					 ((obj_pkey_s*) pKey)->obj_id));
					pParentCursor.AddDisposable(ObjectForSureDataReader); 

					try {return ReadNextRecord(pParentCursor, pRecord);}
					finally {if (pParentCursor != null) pParentCursor.Dispose();}
				}
				// Folder key: the only case here that can leave a cursor open for ReadNext.
				case ((int) eKeys.model_folderid_class_name) :
				{
					Module1.isam_fil = ((int) eFiles.OBJECT_OBJITF_INDEX1);
					gxioSQL.OBJECTDataReader ObjectForFirstEqualDataReader = new gxioSQL.OBJECTDataReader();
					pCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(ObjectForFirstEqualDataReader.OpenBymodel_idobj_folderobj_classobj_name((short) ((obj_pkey_s*) pKey)->model_id,
					 ((obj_pkey_s*) pKey)->obj_folder,
					 (short) ((obj_pkey_s*) pKey)->obj_class,
					 new string(((obj_pkey_s*) pKey)->obj_name)));
					pCursor.AddDisposable(ObjectForFirstEqualDataReader); 

					// When no row exists, the cursor is removed from the per-thread collection and
					// then disposed further down.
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
					
					// The cursor survives only when the caller asked for it and a row was found.
					// Tag stores key_id, and ReadNext later asks GetCurrentCursor for a cursor by
					// key_id. In every other outcome the cursor is disposed here.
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
				// Name key: like the full key, it returns only the first match and closes its
				// reader.
				case ((int) eKeys.model_name_class) :
				{
					Module1.isam_fil = ((int) eFiles.OBJECT_OBJITF);
					gxioSQL.OBJECTDataReader ObjectForFirstEqual00DataReader = new gxioSQL.OBJECTDataReader();
					pParentCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(ObjectForFirstEqual00DataReader.OpenBymodel_idobj_classobj_name((short) ((obj_pkey_s*) pKey)->model_id,
					 (short) ((obj_pkey_s*) pKey)->obj_class,
					 new string(((obj_pkey_s*) pKey)->obj_name)));
					pParentCursor.AddDisposable(ObjectForFirstEqual00DataReader); 

					try {return ReadNextRecord(pParentCursor, pRecord);}
					finally {if (pParentCursor != null) pParentCursor.Dispose();}
				}
			}

            // Reached only when key_id matches none of the three keys.
            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Positions on the first row whose key is greater than or equal to the supplied key. The
        /// SQL it builds depends on which key fields are set. After that, the cursor is handled the
        /// same way as the folder case of ReadFirstEqual.
        /// </summary>
        public unsafe static int ReadFirstNotLess(int key_id, void *pKey, objint_rec_s *pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand dbCommand;

            switch (key_id)
            {
                case ((int) eKeys.model_class_id):
                    {
                        Module1.isam_fil = (int) eFiles.OBJECT;

                        // The rightmost set field decides the query: it gets >=, and each field to
                        // its left gets =, whatever its value. Example: model 3, class 2, id 5
                        // returns class-2 rows of model 3 with id 5 or more, ending at the last
                        // class-2 row rather than moving on to class 3.
                        if (((obj_pkey_s*) pKey)->obj_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] >= @obj_id ORDER BY [model_id], [obj_class], [obj_id]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_pkey_s*) pKey)->obj_class);
							dbCommand.AddParameter("obj_id", ((obj_pkey_s*) pKey)->obj_id);
						}
						else if (((obj_pkey_s*) pKey)->obj_class != -1)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_pkey_s*) pKey)->obj_class);
						}
						else if (((obj_pkey_s*) pKey)->model_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
						}
						else
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id]");
						}
						
						CompositeDataReader pCursor;
						int returnValue;
						pCursor = new Jalnora.Common.Helpers.Interop.CompositeDataReader(dbCommand.ExecuteReader(!keepOpen));
						pCursor.AddDisposable(dbCommand);
						
						// A hit is copied into pRecord at once, so the caller receives the first
						// row even when keepOpen is false.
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
                // An empty name (first character null) counts as unset, and then class, folder and
                // model are tried in that order. Example: model 1, folder 7, class -1 and an empty
                // name list all of folder 7 in model 1, sorted by class and name.
                case ((int) eKeys.model_folderid_class_name):
                    {
                        Module1.isam_fil = (int) eFiles.OBJECT_OBJITF_INDEX1;

                        if (((obj_pkey_s*) pKey)->obj_name[0] != '\x0')
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder AND [obj_class] = @obj_class AND [obj_name] >= @obj_name ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_folder", ((obj_pkey_s*) pKey)->obj_folder);
							dbCommand.AddParameter("obj_class", ((obj_pkey_s*) pKey)->obj_class);
							// The name is compared with >= as a string, so the result follows the
							// column's SQL collation.
							dbCommand.AddParameter("obj_name", new string(((obj_pkey_s*) pKey)->obj_name));
						}
						else if (((obj_pkey_s*) pKey)->obj_class != -1)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder AND [obj_class] = @obj_class ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_folder", ((obj_pkey_s*) pKey)->obj_folder);
							dbCommand.AddParameter("obj_class", ((obj_pkey_s*) pKey)->obj_class);
						}
						else if (((obj_pkey_s*) pKey)->obj_folder != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_folder] = @obj_folder ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_folder", ((obj_pkey_s*) pKey)->obj_folder);
						}
						else if (((obj_pkey_s*) pKey)->model_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
						}
						else
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) ORDER BY [model_id], [obj_folder], [obj_class], [obj_name]");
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
                // Same narrowing as the folder key, without the folder column.
                case ((int) eKeys.model_name_class):
                    {
                        Module1.isam_fil = (int) eFiles.OBJECT_OBJITF;

                        if (((obj_pkey_s*) pKey)->obj_name[0] != '\x0')
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_name] >= @obj_name ORDER BY [model_id], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_pkey_s*) pKey)->obj_class);
							dbCommand.AddParameter("obj_name", new string(((obj_pkey_s*) pKey)->obj_name));
						}
						else if (((obj_pkey_s*) pKey)->obj_class != -1)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
							dbCommand.AddParameter("obj_class", ((obj_pkey_s*) pKey)->obj_class);
						}
						else if (((obj_pkey_s*) pKey)->model_id != 0)
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_name]");
						
							dbCommand.AddParameter("model_id", ((obj_pkey_s*) pKey)->model_id);
						}
						else
						{
                            dbCommand= new CustomCommand(@"SELECT * FROM [OBJECT] WITH (NOLOCK) ORDER BY [model_id], [obj_class], [obj_name]");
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
        /// pKey is never read. The next row comes straight from the open cursor and is not compared
        /// with the key, so after ReadFirstNotLess it may be greater than the key.
        /// </summary>
        public unsafe static int ReadNextEqual(int key_id, void *pKey, objint_rec_s *pRecord)
        {
            // Advance to the next record
			return ReadNext(key_id, pRecord);
        }

        /// <summary>
        /// Advances the cursor GetCurrentCursor returns for key_id and copies the row into pRecord.
        /// At the end of the rows, the cursor is removed from the collection and DB_NOT_FOUND is
        /// returned.
        /// </summary>
        public unsafe static int ReadNext(int key_id, objint_rec_s *pRecord)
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
        /// Passes only the key's model_id, narrowed to short, to the typed reader's
        /// DeleteBymodel_id. The reader is disposed even if the delete throws.
        /// </summary>
        public unsafe static void DeleteByModel(obj_pkey_s *pKey)
        {
			gxioSQL.OBJECTDataReader ObjectForDeleteByModelDataReader = new gxioSQL.OBJECTDataReader();
			try {ObjectForDeleteByModelDataReader.DeleteBymodel_id((short) pKey->model_id);}
			finally {if (ObjectForDeleteByModelDataReader != null) ObjectForDeleteByModelDataReader.Dispose();}
        }

        /// <summary>
        /// Same as DeleteByModel, but also passes obj_class.
        /// </summary>
        public unsafe static void DeleteByModelClass(obj_pkey_s *pKey)
        {
			gxioSQL.OBJECTDataReader ObjectForDeleteByModelClassDataReader = new gxioSQL.OBJECTDataReader();
			try {ObjectForDeleteByModelClassDataReader.DeleteBymodel_idobj_class((short) pKey->model_id,
			 (short) pKey->obj_class);}
			finally {if (ObjectForDeleteByModelClassDataReader != null) ObjectForDeleteByModelClassDataReader.Dispose();}
        }

        #endregion
        #region Other Methods

        /// <summary>
        /// Closes this thread's current reader and always reports DB_SUCCESS.
        /// </summary>
        public static int Close()
        {
			GetDataReaders().CloseCurrentReader();
			
			return (int) eDBResult.DB_SUCCESS;
        }

        /// <summary>
        /// Returns whatever SaveCurrentReader gives; RestorePosition takes that value back.
        /// </summary>
        public static int SavePosition()
        {
			return GetDataReaders().SaveCurrentReader();
        }

        /// <summary>
        /// The position is narrowed to short before it is handed on, and the result is always
        /// DB_SUCCESS.
        /// </summary>
        public static int RestorePosition(int position)
        {
			GetDataReaders().RestoreCurrentReader((short) position);
			
			return (int) eDBResult.DB_SUCCESS;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Creates this thread's collection, labelled "OBJECT", on first use. Because each thread
        /// has its own collection, a cursor opened on one thread is not seen by ReadNext on
        /// another.
        /// </summary>
        static MultipleDataReaders GetDataReaders()
        {
			if (m_DataReaders == null)
				m_DataReaders = new MultipleDataReaders("OBJECT");
			
			return m_DataReaders;
        }

        /// <summary>
        /// Performs the Tag-and-register step that the read methods also write inline.
        /// </summary>
        static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
			pReader.Tag = key_id;
			
			GetDataReaders().SetCurrentReader(pReader);
        }

        /// <summary>
        /// Reads one row into pRecord, or removes the reader from the collection when no row is
        /// left. Disposal stays with the caller.
        /// </summary>
        static unsafe int ReadNextRecord(CompositeDataReader pReader, objint_rec_s *pRecord)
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

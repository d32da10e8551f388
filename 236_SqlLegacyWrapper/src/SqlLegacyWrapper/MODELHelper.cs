/*
 * Maps the MODEL table between the native MDL_FLSTR record and the typed data set and readers,
 * returning integer codes: 0 for success, 1 for a duplicate key and 3 for no row. Add, Delete and
 * Update each build a fresh adapter and data set per call and push changes with adapter.Update.
 * The read methods open a CompositeDataReader on key 0 (model_id) or key 4 (model_name). When
 * keepOpen is set and a row is found, that reader is registered as the thread's current cursor,
 * and ReadNext, Close, SavePosition and RestorePosition then act on it.
 */
namespace SqlLegacyWrapper
{
    using System;
    using Jalnora.Common.Helpers.Interop;
    using Jalnora.Udm.Layers.Data.SQL;
    using gxioSQL;
    using SqlWrapperNS;

    /// <summary>
    /// This class is a collection of functions which will be used by the SqlWrapper as wrapper of integrated data access layer
    /// for the table MODEL.
    /// </summary>
    internal partial class MODELHelper
    {
        /// <summary>
        /// Cursor registry for MODEL reads. ThreadStatic gives each thread its own instance,
        /// created lazily by GetDataReaders, so a cursor opened on one thread is not seen from
        /// another.
        /// </summary>
        [ThreadStatic]
        private static MultipleDataReaders m_DataReaders = null;
        /// <summary>
        /// This function adds a new record into the MODEL.  The record has to be initialized already.
        /// </summary>
        /// <param name="pRecord">Record containing all the data that will be added to the database.</param>
        /// <returns>0 -> No problems
        ///		     1 -> Duplicate key</returns>
        public static unsafe int Add(MDL_FLSTR* pRecord)
        {
            MODELDataAdapter adapter = new MODELDataAdapter();
            using (MODELDataSet dataSet = new MODELDataSet())
            {
                // Constraint checks inside the data set are off, so key conflicts are left to the
                // database, which reports them through adapter.Update.
                dataSet.EnforceConstraints = false;
                MODELDataSet.MODELRow row = dataSet.MODEL.NewMODELRow();

                // Numeric fields are narrowed to short to match the row columns, and the string
                // fields are built from the record's null-terminated buffers.
                row.model_id = (short)pRecord->model_id;
                row.model_name = new string(pRecord->model_name);
                row.kbase_version = (short)pRecord->kbase_version;
                row.last_attri_num = (short)pRecord->last_attri_num;
                row.DOSFlag = (short)pRecord->DOSFlag;
                row.att_len = (short)pRecord->att_len;
                row.BaseModel = (short)pRecord->BaseModel;
                row.model_path = new string(pRecord->model_path);

                try
                {
                    // Adding the row only marks it as Added in the data set; the insert reaches
                    // the database through adapter.Update.
                    dataSet.MODEL.AddMODELRow(row);
                    adapter.Update(dataSet);
                    return 0;	// NO ERROR			
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    // Only duplicate-key failures map to a code; any other exception from Update
                    // reaches the caller.
                    return 1;
                }
            }
        }

        /// <summary>
        /// This function will remove a row of the table using the specified data (key) to find it.
        /// </summary>
        /// <param name="pRecord">Structure that contains the key that will be used to find the record to delete.</param>
        /// <returns>0  -> OK
        ///			 3  -> Row specified not found</returns>
        public static unsafe int Delete(MDL_FLSTR* pRecord)
        {
            MODELDataAdapter adapter = new MODELDataAdapter();
            using (MODELDataSet dataSet = new MODELDataSet())
            {
                dataSet.EnforceConstraints = false;
                // Only the model_id of pRecord is read here, to load the matching rows.
                adapter.FillBymodel_id(dataSet, (short)pRecord->model_id);

                if (dataSet.MODEL.Count == 0)	 //No hay filas assinadas
                {
                    return 3;
                }
                else
                {
                    // Only the first matching row is deleted: Delete marks it, and adapter.Update
                    // then issues the database delete.
                    dataSet.MODEL[0].Delete();
                    adapter.Update(dataSet);
                    return 0;
                }
            }
        }

        /// <summary>
        /// This function updates the information on a record, using the values of the structure received as parameter
        /// to perform the update.  The key fields are used to locate the record that will be updated and all the information about
        /// the record is stored on the structure.
        /// </summary>
        /// <param name="pRecord">Pointer to the structure containing all the information of the updated record.</param>
        /// <returns>0 -> Update successfull
        ///			 1 -> Duplicate index
        ///			 3 -> Row specified not found</returns>
        public static unsafe int Update(MDL_FLSTR* pRecord)
        {
            MODELDataAdapter adapter = new MODELDataAdapter();
            using (MODELDataSet dataSet = new MODELDataSet())
            {
                dataSet.EnforceConstraints = false;
                // model_id only locates the row and is never rewritten, so Update cannot change a
                // record's key.
                adapter.FillBymodel_id(dataSet, (short)pRecord->model_id);

                if (dataSet.MODEL.Count == 0)     //No hay filas assinada
                {
                    return 3;
                }

                // Every non-key column is overwritten from the record, so the caller must pass a
                // fully populated structure, not just the changed fields.
                dataSet.MODEL[0].model_name = new string(pRecord->model_name);
                dataSet.MODEL[0].kbase_version = (short)pRecord->kbase_version;
                dataSet.MODEL[0].last_attri_num = (short)pRecord->last_attri_num;
                dataSet.MODEL[0].DOSFlag = (short)pRecord->DOSFlag;
                dataSet.MODEL[0].att_len = (short)pRecord->att_len;
                dataSet.MODEL[0].BaseModel = (short)pRecord->BaseModel;
                dataSet.MODEL[0].model_path = new string(pRecord->model_path);

                try
                {
                    adapter.Update(dataSet);
                    return 0;	// NO ERROR
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    // A duplicate-key error from the database yields 1; other exceptions
                    // propagate.
                    return 1;
                }
            }
        }

        /// <summary>
        /// Finds the first row whose key equals pKey and hands it with pRecord to
        /// ReadCurrentRecord, returning 0, or 3 when nothing matches. key_id 0 reads pKey as an int
        /// model_id narrowed to short, and key_id 4 reads it as a null-terminated byte string
        /// model_name. Any other key_id throws ArgumentOutOfRangeException.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, MDL_FLSTR* pRecord, bool keepOpen)
        {
            switch (key_id)
            {
                case 0:
                    // The shared Module1.isam_fil value is set before any reader opens: 34 on the
                    // model_id path and 35 on the model_name path.
                    Module1.isam_fil = 34;
                    MODELDataReader prevReader = new MODELDataReader();
                    // AddDisposable gives the composite ownership of the typed reader, so
                    // disposing the composite releases both.
                    CompositeDataReader reader = new CompositeDataReader(prevReader.OpenBymodel_id((short)*(int*)pKey));
                    reader.AddDisposable(prevReader);

                    // On the model_id path the reader is disposed right after one row is read,
                    // whatever keepOpen says, so no cursor stays registered for ReadNext.
                    using (reader)
                    {
                        return ReadNextRecord(reader, pRecord);
                    }

                case 4:
                    Module1.isam_fil = 35;
                    MODELDataReader uneReader = new MODELDataReader();
                    CompositeDataReader compReader = new CompositeDataReader(uneReader.OpenBymodel_name(new string((sbyte*)pKey)));
                    compReader.AddDisposable(uneReader);
                    int result;
                    if (compReader.Read())
                    {
                        ReadCurrentRecord(compReader, pRecord);
                        result = 0;
                    }
                    else
                    {
                        // On a miss the reader is removed from the thread's registry before it is
                        // disposed below.
                        GetDataReaders().RemoveReader(compReader);
                        result = 3;
                    }

                    // Only a successful read with keepOpen leaves the reader alive, tagged with
                    // the key_id it was opened on.
                    if (keepOpen && result == 0)
                    {
                        compReader.Tag = key_id;
                        GetDataReaders().SetCurrentReader(compReader);
                    }
                    else
                    {
                        // The empty using block disposes the composite, and with it the typed
                        // reader, at once.
                        using (compReader)
                        {
                        }
                    }

                    return result;
            }

            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Finds the first row at or after pKey in key order. A zero key (int 0 for model_id, an
        /// empty string for model_name) drops the WHERE clause and starts from the table's first
        /// row. Example: key_id 0 with pKey 5 selects model_id &gt;= 5 in ascending order and
        /// returns the lowest such row.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, MDL_FLSTR* pRecord, bool keepOpen)
        {
            switch (key_id)
            {
                case 0:
                    {
                        Module1.isam_fil = 34;
                        CustomCommand command;

                        if (*(int*)pKey != 0)
                        {
                            // NOLOCK reads do not wait on other transactions' locks. The int key
                            // goes in as the parameter value without the short narrowing used
                            // elsewhere.
                            command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) WHERE [model_id] >= @model_id ORDER BY [model_id]");
                            command.AddParameter("model_id", *(int*)pKey);
                        }
                        else
                        {
                            command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) ORDER BY [model_id]");
                        }

                        {
                            // When the cursor will not be kept, !keepOpen asks for a single row,
                            // since only the first is read. The composite owns the command, so
                            // disposing the composite also disposes the command and, if a handler
                            // is present, drops it from the command cache.
                            CompositeDataReader compReader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
                            compReader.AddDisposable(command);

                            int result;
                            if (compReader.Read())
                            {
                                ReadCurrentRecord(compReader, pRecord);
                                result = 0;
                            }
                            else
                            {
                                GetDataReaders().RemoveReader(compReader);
                                result = 3;
                            }

                            // With keepOpen and a hit, the reader becomes the thread's current
                            // cursor for later ReadNext calls; otherwise it is disposed at once.
                            if (keepOpen && result == 0)
                            {
                                compReader.Tag = key_id;
                                GetDataReaders().SetCurrentReader(compReader);
                            }
                            else
                            {
                                using (compReader)
                                {
                                }
                            }

                            return result;
                        }
                    }
                case 4:
                    {
                        Module1.isam_fil = 35;
                        CustomCommand command;

                        // Only the first byte is tested, so an empty string key means no lower
                        // bound.
                        if (*(byte*)pKey != 0)
                        {
                            command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) WHERE [model_name] >= @model_name ORDER BY [model_name]");
                            command.AddParameter("model_name", new string((sbyte*)pKey));
                        }
                        else
                        {
                            command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) ORDER BY [model_name]");
                        }

                        {
                            CompositeDataReader compReader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
                            compReader.AddDisposable(command);

                            int result;
                            if (compReader.Read())
                            {
                                ReadCurrentRecord(compReader, pRecord);
                                result = 0;
                            }
                            else
                            {
                                GetDataReaders().RemoveReader(compReader);
                                result = 3;
                            }

                            if (keepOpen && result == 0)
                            {
                                compReader.Tag = key_id;
                                GetDataReaders().SetCurrentReader(compReader);
                            }
                            else
                            {
                                using (compReader)
                                {
                                }
                            }

                            return result;
                        }
                    }
            }

            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// pKey is ignored and equality is not checked again; this only advances the cursor left
        /// open by an earlier read.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, MDL_FLSTR* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        /// <summary>
        /// Advances the cursor registered for key_id. At the end of the results the cursor is
        /// removed from the registry and 3 is returned.
        /// </summary>
        public static unsafe int ReadNext(int key_id, MDL_FLSTR* pRecord)
        {
            CompositeDataReader compReader = GetCurrentCursor(key_id);

            if (compReader.Read())
            {
                ReadCurrentRecord(compReader, pRecord);
                return 0;
            }

            GetDataReaders().RemoveReader(compReader);
            return 3;
        }
        /// <summary>
        /// Closes the thread's current cursor and always returns 0.
        /// </summary>
        public static int Close()
        {
            GetDataReaders().CloseCurrentReader();
            return 0;
        }

        /// <summary>
        /// The value returned here is what RestorePosition later takes back.
        /// </summary>
        public static int SavePosition()
        {
            return GetDataReaders().SaveCurrentReader();
        }

        public static int RestorePosition(int position)
        {
            // The position is narrowed to short before being handed to the registry.
            GetDataReaders().RestoreCurrentReader((short)position);
            return 0;
        }

        /// <summary>
        /// Lazily creates, on first use on each thread, the registry named for the MODEL table.
        /// </summary>
        private static MultipleDataReaders GetDataReaders()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("MODEL");
            }
            return m_DataReaders;
        }

        /// <summary>
        /// Does the same tagging and registration that the read methods perform inline.
        /// </summary>
        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            pReader.Tag = key_id;
            GetDataReaders().SetCurrentReader(pReader);
        }
        /// <summary>
        /// Returns 0 after reading the next row into pRecord. When no row remains, it unregisters
        /// the reader and returns 3; disposal is still left to the caller.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, MDL_FLSTR* pRecord)
        {
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return 0;
            }
            else
            {
                GetDataReaders().RemoveReader(pReader);
                return 3;
            }
        }
    }
}

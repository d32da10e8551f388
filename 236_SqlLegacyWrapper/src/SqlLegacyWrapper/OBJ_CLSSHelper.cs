namespace SqlLegacyWrapper
{
    using System;
    using Jalnora.Common.Helpers.Interop;
    using Jalnora.Udm.Layers.Data.SQL;
    using gxioSQL;
    using SqlWrapperNS;

    /// <summary>
    /// This class is a collection of functions which will be used by the SqlWrapper as wrapper of integrated data access layer
    /// for the table OBJ_CLSS.
    /// </summary>
    internal partial class OBJ_CLSSHelper
    {
        /// <summary>
        /// Thread-static, so each thread keeps its own set of open cursors; the field starts null
        /// on every new thread and GetDataReaders creates it on first use.
        /// </summary>
        [ThreadStatic]
        private static MultipleDataReaders m_DataReaders = null;
        /// <summary>
        /// This function adds a new record into the OBJ_CLSS.  The record has to be initialized already.
        /// </summary>
        /// <param name="pRecord">Record containing all the data that will be added to the database.</param>
        /// <returns>0 -> No problems
        ///		     1 -> Duplicate key</returns>
        public static unsafe int Add(ocls_rec* pRecord)
        {
            OBJ_CLSSDataAdapter adapter = new OBJ_CLSSDataAdapter();
            using (OBJ_CLSSDataSet dataSet = new OBJ_CLSSDataSet())
            {
                // Constraints are off so a row can be added or edited in isolation; duplicate keys
                // are reported by the database on Update and caught below.
                dataSet.EnforceConstraints = false;
                OBJ_CLSSDataSet.OBJ_CLSSRow row = dataSet.OBJ_CLSS.NewOBJ_CLSSRow();

                // Each numeric field is narrowed to short, so values outside -32768..32767 wrap
                // rather than fail.
                row.model_id = (short)pRecord->model_id;
                row.obj_class = (short)pRecord->obj_class;
                row.obj_last_id = pRecord->obj_last_id;
                row.obj_len = (short)pRecord->obj_len;

                try
                {
                    dataSet.OBJ_CLSS.AddOBJ_CLSSRow(row);
                    // The row reaches the table only here; a duplicate key surfaces as
                    // DuplicateKeyException and is turned into return code 1.
                    adapter.Update(dataSet);
                    return 0;	// NO ERROR			
                }
                catch (Vallevan.DuplicateKeyException)
                {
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
        public static unsafe int Delete(ocls_rec* pRecord)
        {
            OBJ_CLSSDataAdapter adapter = new OBJ_CLSSDataAdapter();
            using (OBJ_CLSSDataSet dataSet = new OBJ_CLSSDataSet())
            {
                dataSet.EnforceConstraints = false;
                // The lookup uses the full key (model_id, obj_class), so at most the first
                // matching row is deleted.
                adapter.FillBymodel_idobj_class(dataSet, (short)pRecord->model_id, (short)pRecord->obj_class);

                // Return code 3 means no row matched the key, the same code the read methods use
                // for end of data.
                if (dataSet.OBJ_CLSS.Count == 0)	 //No hay filas assinadas
                {
                    return 3;
                }
                else
                {
                    dataSet.OBJ_CLSS[0].Delete();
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
        public static unsafe int Update(ocls_rec* pRecord)
        {
            OBJ_CLSSDataAdapter adapter = new OBJ_CLSSDataAdapter();
            using (OBJ_CLSSDataSet dataSet = new OBJ_CLSSDataSet())
            {
                dataSet.EnforceConstraints = false;
                adapter.FillBymodel_idobj_class(dataSet, (short)pRecord->model_id, (short)pRecord->obj_class);

                if (dataSet.OBJ_CLSS.Count == 0)     //No hay filas assinada
                {
                    return 3;
                }

                // Only the non-key fields are copied; model_id and obj_class stay as found, since
                // they were used to locate the row.
                dataSet.OBJ_CLSS[0].obj_last_id = pRecord->obj_last_id;
                dataSet.OBJ_CLSS[0].obj_len = (short)pRecord->obj_len;

                try
                {
                    adapter.Update(dataSet);
                    return 0;	// NO ERROR
                }
                catch (Vallevan.DuplicateKeyException)
                {
                    return 1;
                }
            }
        }

        public static unsafe int ReadFirstEqual(int key_id, ocls_pkey* pKey, ocls_rec* pRecord, bool keepOpen)
        {
            // Only key 0 (model_id, obj_class) exists for this table; any other key_id falls
            // through to the exception.
            if (key_id == 0)
            {
                Module1.isam_fil = 75;
                OBJ_CLSSDataReader uneReader = new OBJ_CLSSDataReader();
                // The composite reader takes ownership of the data reader object, so disposing it
                // closes both.
                CompositeDataReader compReader = new CompositeDataReader(uneReader.OpenBymodel_idobj_class((short)pKey->model_id, (short)pKey->obj_class));
                compReader.AddDisposable(uneReader);

                using (compReader)
                {
                    // An exact read never keeps a cursor open: keepOpen is ignored and the reader
                    // is disposed on return.
                    return ReadNextRecord(compReader, pRecord);
                }
            }

            throw new ArgumentOutOfRangeException("key_id");
        }

        public static unsafe int ReadFirstNotLess(int key_id, ocls_pkey* pKey, ocls_rec* pRecord, bool keepOpen)
        {
            if (key_id != 0)
            {
                throw new ArgumentOutOfRangeException("key_id");
            }

            Module1.isam_fil = 75;

            CompositeDataReader compReader;
            CustomCommand command;

            // An obj_class of -1 means no class given, and a model_id of 0 means no model given,
            // widening the scan to the whole model or the whole table.
            if (pKey->obj_class != -1)
            {
                command = new CustomCommand("SELECT * FROM [OBJ_CLSS] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] >= @obj_class ORDER BY [model_id], [obj_class]");
                command.AddParameter("model_id", pKey->model_id);
                command.AddParameter("obj_class", pKey->obj_class);
            }
            else if (pKey->model_id != 0)
            {
                command = new CustomCommand("SELECT * FROM [OBJ_CLSS] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class]");
                command.AddParameter("model_id", pKey->model_id);
            }
            else
            {
                command = new CustomCommand("SELECT * FROM [OBJ_CLSS] WITH (NOLOCK) ORDER BY [model_id], [obj_class]");
            }

            // When the cursor is not kept open only one row is needed, so the command asks for
            // SingleRow; a kept cursor must allow reading on.
            compReader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
            // The command is disposed with the reader, which also removes it from the handler's
            // command cache.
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

            // Only a successful read with keepOpen registers the cursor for ReadNext; every other
            // path disposes it at once.
            if (keepOpen && result == 0)
            {
                // Tag holds the key_id the cursor was opened on, here always 0.
                compReader.Tag = 0;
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

        /// <summary>
        /// The key is not compared again; reading on simply continues the current cursor opened by
        /// ReadFirstEqual or ReadFirstNotLess.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, ocls_pkey* pKey, ocls_rec* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        public static unsafe int ReadNext(int key_id, ocls_rec* pRecord)
        {
            CompositeDataReader compReader = GetCurrentCursor(key_id);

            if (compReader.Read())
            {
                ReadCurrentRecord(compReader, pRecord);
                return 0;
            }

            // At end of data the cursor is dropped from this thread's set, and 3 is returned.
            GetDataReaders().RemoveReader(compReader);
            return 3;
        }

        /// <summary>
        /// Deletes every class row of the model in one call, with no count or not-found code
        /// returned.
        /// </summary>
        public static unsafe void DeleteByModel(ocls_pkey* pKey)
        {
            OBJ_CLSSDataReader uneReader = new OBJ_CLSSDataReader();

            using (uneReader)
            {
                uneReader.DeleteBymodel_id((short)pKey->model_id);
            }
        }

        /// <summary>
        /// Close, SavePosition and RestorePosition act only on the calling thread's cursors.
        /// </summary>
        public static int Close()
        {
            GetDataReaders().CloseCurrentReader();
            return 0;
        }

        public static int SavePosition()
        {
            return GetDataReaders().SaveCurrentReader();
        }

        public static int RestorePosition(int position)
        {
            // The position is narrowed to short before it is handed back.
            GetDataReaders().RestoreCurrentReader((short)position);
            return 0;
        }

        private static MultipleDataReaders GetDataReaders()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            return m_DataReaders;
        }

        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            pReader.Tag = key_id;
            GetDataReaders().SetCurrentReader(pReader);
        }
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, ocls_rec* pRecord)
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

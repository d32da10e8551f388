/*
 * Performs the ISAM-style calls for the TABLES table against SQL. Each write loads or builds rows
 * in a fresh TABLESDataSet and pushes them through a new adapter. Reads copy rows into the native
 * TBL_FLSTR buffer. Results follow the same codes as the other helpers: 0 on success, 1 on
 * DuplicateKeyException, and 3 for no match or an exhausted cursor. When asked to keep it open, a
 * range read leaves its reader as this thread's current cursor. Later ReadNext, ReadNextEqual,
 * position and Close calls work on that cursor until it runs dry or is closed.
 */
namespace SqlLegacyWrapper
{
    using gxioSQL;
    using System;
    using System.Runtime.InteropServices;
    using Jalnora.Common.Helpers.Interop;
    using Vallevan;

    unsafe internal partial class TABLESHelper
    {
        /// <summary>
        /// Each thread keeps a separate cursor set. Since a static initializer would run for only
        /// one thread, the set is created on first use in every method that needs it.
        /// </summary>
        [ThreadStatic()]
        private static MultipleDataReaders m_DataReaders;

        /// <summary>
        /// Adds a row with the record's fields. Dataset constraint checking is disabled, so
        /// duplicates surface only as a DuplicateKeyException from Update, returned as 1.
        /// </summary>
        public static int Add(TBL_FLSTR* pRecord)
        {
            TABLESDataSet pDataSet = new TABLESDataSet();
            pDataSet.EnforceConstraints = false;
            try
            {
                TABLESDataSet.TABLESRow row = pDataSet.TABLES.NewTABLESRow();
                row.model_id = (short) pRecord[0].ModelId;
                row.table_id = pRecord[0].TableOID;
                // The short casts wrap silently: a LastChkNum of 70000 becomes 4464. table_id is
                // copied without narrowing.
                row.last_ck_num = (short) pRecord[0].LastChkNum;
                row.last_rcfd = (short) pRecord[0].LastRcfd;
                row.last_index_id = (short) pRecord[0].LastIndId;
                try
                {
                    pDataSet.TABLES.AddTABLESRow(row);
                    new TABLESDataAdapter().Update(pDataSet);
                    return 0;
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
            finally
            {
                if (pDataSet != null)
                {
                    pDataSet.Dispose();
                }
            }
        }

        /// <summary>
        /// Closes the current cursor of the calling thread. A thread with no cursor set gets an
        /// empty one first.
        /// </summary>
        public static int Close()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("TABLES");
            }
            m_DataReaders.CloseCurrentReader();
            return 0;
        }

        /// <summary>
        /// Removes all TABLES rows of the key's model, without reporting how many.
        /// </summary>
        public static void DeleteByModel(TBL_PRIMARY_KEY_s* pKey)
        {
            TABLESDataReader reader = new TABLESDataReader();
            try
            {
                reader.DeleteBymodel_id((short) pKey->ModelId);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }

        /// <summary>
        /// Fetches rows by model_id and table_id and returns 3 when the fetch is empty. Otherwise
        /// only the first fetched row is deleted and saved.
        /// </summary>
        public static int Delete(TBL_FLSTR* pRecord)
        {
            TABLESDataSet pDataSet = new TABLESDataSet();
            pDataSet.EnforceConstraints = false;
            try
            {
                new TABLESDataAdapter().FillBymodel_idtable_id(pDataSet, (short) pRecord[0].ModelId, pRecord[0].TableOID);
                if (pDataSet.TABLES.Count == 0)
                {
                    return 3;
                }
                pDataSet.TABLES[0].Delete();
                new TABLESDataAdapter().Update(pDataSet);
            }
            finally
            {
                if (pDataSet != null)
                {
                    pDataSet.Dispose();
                }
            }
            return 0;
        }

        private static MultipleDataReaders GetDataReaders()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("TABLES");
            }
            return m_DataReaders;
        }

        /// <summary>
        /// Reads exactly one row for model_id and table_id with key 0, and throws for any other
        /// key_id. The reader is always disposed in the finally block, so keepOpen has no effect
        /// and no cursor remains.
        /// </summary>
        public static int ReadFirstEqual(int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            if (key_id == 0)
            {
                Module1.isam_fil = 0x29;
                TABLESDataReader pReader = new TABLESDataReader();
                CompositeDataReader reader = new CompositeDataReader(pReader.OpenBymodel_idtable_id((short) pKey->ModelId, pKey->TableOID));
                reader.AddDisposable(pReader);
                try
                {
                    return ReadNextRecord(reader, pRecord);
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Dispose();
                    }
                }
            }
            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Range start ordered by model_id, table_id. Unlike the OBJ_CLSS helper, here a TableOID
        /// of 0 is the wildcard. Key (7, 0) lists every table of model 7, and (0, 0) reads the
        /// whole table. Key (7, 12) starts at table 12 of model 7.
        /// </summary>
        public static int ReadFirstNotLess(int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            if (key_id != 0)
            {
                throw new ArgumentOutOfRangeException("key_id");
            }
            Module1.isam_fil = 0x29;
            CustomCommand command;
            if (pKey->TableOID != 0)
            {
                command = new CustomCommand("SELECT * FROM [TABLES] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] >= @table_id ORDER BY [model_id], [table_id]");
                command.AddParameter("model_id", pKey->ModelId);
                command.AddParameter("table_id", pKey->TableOID);
            }
            else if (pKey->ModelId != 0)
            {
                command = new CustomCommand("SELECT * FROM [TABLES] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id]");
                command.AddParameter("model_id", pKey->ModelId);
            }
            else
            {
                command = new CustomCommand("SELECT * FROM [TABLES] (NOLOCK) ORDER BY [model_id], [table_id]");
            }
            CompositeDataReader reader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
            reader.AddDisposable(command);
            int result = ReadNextRecord(reader, pRecord);
            // The reader survives only if keepOpen is set and a row was found; it is then
            // registered for key 0. In every other case it is disposed before returning.
            if (keepOpen && (result == 0))
            {
                SetCurrentCursor(reader, 0);
                return result;
            }
            if (reader != null)
            {
                reader.Dispose();
            }
            return result;
        }

        public static int ReadNext(int key_id, TBL_FLSTR* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        /// <summary>
        /// The key argument is ignored. Continuation follows the query that opened the current
        /// cursor.
        /// </summary>
        public static int ReadNextEqual(int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        /// <summary>
        /// On a successful Read, the row is copied out and 0 is returned. On exhaustion, the reader
        /// is dropped from the thread's cursor set and the result is 3.
        /// </summary>
        private static int ReadNextRecord(CompositeDataReader pReader, TBL_FLSTR* pRecord)
        {
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return 0;
            }
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("TABLES");
            }
            m_DataReaders.RemoveReader(pReader);
            return 3;
        }

        public static int RestorePosition(int position)
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("TABLES");
            }
            // The int position is cast to short when passed to the cursor set.
            m_DataReaders.RestoreCurrentReader((short) position);
            return 0;
        }

        public static int SavePosition()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("TABLES");
            }
            return m_DataReaders.SaveCurrentReader();
        }

        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            // Stores key_id in Tag, then makes the reader current for this thread.
            pReader.Tag = key_id;
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("TABLES");
            }
            m_DataReaders.SetCurrentReader(pReader);
        }

        /// <summary>
        /// Changes only last_ck_num, last_rcfd and last_index_id of the first row found. model_id
        /// and table_id keep their loaded values. Returns 3 if the lookup finds no row and 1 on
        /// DuplicateKeyException.
        /// </summary>
        public static int Update(TBL_FLSTR* pRecord)
        {
            TABLESDataSet pDataSet = new TABLESDataSet();
            pDataSet.EnforceConstraints = false;
            try
            {
                new TABLESDataAdapter().FillBymodel_idtable_id(pDataSet, (short) pRecord[0].ModelId, pRecord[0].TableOID);
                if (pDataSet.TABLES.Count == 0)
                {
                    return 3;
                }
                pDataSet.TABLES[0].last_ck_num = (short) pRecord[0].LastChkNum;
                pDataSet.TABLES[0].last_rcfd = (short) pRecord[0].LastRcfd;
                pDataSet.TABLES[0].last_index_id = (short) pRecord[0].LastIndId;
                try
                {
                    new TABLESDataAdapter().Update(pDataSet);
                    return 0;
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
            finally
            {
                if (pDataSet != null)
                {
                    pDataSet.Dispose();
                }
            }
        }
    }
}

/*
 * Maps ISAM-style record calls for the OBJ_CLSS table onto SQL. Writes go through a fresh typed
 * DataSet and adapter, and reads go through data readers that fill the native ocls_rec buffer.
 * Status codes are 0 for success, 1 when the adapter raises DuplicateKeyException, and 3 when no
 * row matches or a cursor runs out. A scan opened by ReadFirstNotLess with keepOpen can stay
 * registered as the thread's current cursor. ReadNext, ReadNextEqual, SavePosition,
 * RestorePosition and Close then act on that cursor.
 */
namespace SqlLegacyWrapper
{
    using gxioSQL;
    using System;
    using System.Runtime.InteropServices;
    using Jalnora.Common.Helpers.Interop;
    using Vallevan;

    unsafe internal partial class OBJ_CLSSHelper
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cursor set. A field initializer would only run
        /// for the first thread, so every accessor below creates the set lazily while it is still
        /// null.
        /// </summary>
        [ThreadStatic()]
        private static MultipleDataReaders m_DataReaders;

        /// <summary>
        /// Inserts one new row built from the native record. EnforceConstraints is off, so the
        /// DataSet does no constraint checks of its own. A DuplicateKeyException from Update
        /// becomes status 1.
        /// </summary>
        public static int Add(ocls_rec* pRecord)
        {
            OBJ_CLSSDataSet pDataSet = new OBJ_CLSSDataSet();
            pDataSet.EnforceConstraints = false;
            try
            {
                OBJ_CLSSDataSet.OBJ_CLSSRow row = pDataSet.OBJ_CLSS.NewOBJ_CLSSRow();
                // The casts to short are unchecked, so a value of 40000 is stored as -25536
                // instead of failing.
                row.model_id = (short) pRecord[0].ModelId;
                row.obj_class = (short) pRecord[0].ObjClass;
                row.obj_last_id = pRecord[0].ObjLastId;
                row.obj_len = (short) pRecord[0].ObjLen;
                try
                {
                    pDataSet.OBJ_CLSS.AddOBJ_CLSSRow(row);
                    new OBJ_CLSSDataAdapter().Update(pDataSet);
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
        /// Closes this thread's current cursor, first creating an empty cursor set if the thread
        /// has none.
        /// </summary>
        public static int Close()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            m_DataReaders.CloseCurrentReader();
            return 0;
        }

        /// <summary>
        /// Deletes every row of the key's model in one call. No status is returned.
        /// </summary>
        public static void DeleteByModel(ocls_pkey* pKey)
        {
            OBJ_CLSSDataReader reader = new OBJ_CLSSDataReader();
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
        /// Loads the rows matching model_id and obj_class and returns 3 if there are none.
        /// Otherwise it marks only the first loaded row deleted and writes that change back.
        /// </summary>
        public static int Delete(ocls_rec* pRecord)
        {
            OBJ_CLSSDataSet pDataSet = new OBJ_CLSSDataSet();
            pDataSet.EnforceConstraints = false;
            try
            {
                new OBJ_CLSSDataAdapter().FillBymodel_idobj_class(pDataSet, (short) pRecord[0].ModelId, (short) pRecord[0].ObjClass);
                if (pDataSet.OBJ_CLSS.Count == 0)
                {
                    return 3;
                }
                pDataSet.OBJ_CLSS[0].Delete();
                new OBJ_CLSSDataAdapter().Update(pDataSet);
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
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            return m_DataReaders;
        }

        /// <summary>
        /// Point lookup that accepts key 0 only; any other key_id throws. The reader is never made
        /// the current cursor and is disposed before returning, whatever keepOpen says.
        /// </summary>
        public static int ReadFirstEqual(int key_id, ocls_pkey* pKey, ocls_rec* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            if (key_id == 0)
            {
                Module1.isam_fil = 0x4b;
                OBJ_CLSSDataReader pReader = new OBJ_CLSSDataReader();
                CompositeDataReader reader = new CompositeDataReader(pReader.OpenBymodel_idobj_class((short) pKey->ModelId, (short) pKey->ObjClass));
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
        /// Finds the first row at or after the key, ordered by model_id then obj_class. An ObjClass
        /// of -1 widens the match to the whole model, and with ModelId 0 as well it scans the whole
        /// table. For example, key (5, -1) yields every class of model 5 from the lowest up.
        /// </summary>
        public static int ReadFirstNotLess(int key_id, ocls_pkey* pKey, ocls_rec* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            if (key_id != 0)
            {
                throw new ArgumentOutOfRangeException("key_id");
            }
            Module1.isam_fil = 0x4b;
            CustomCommand command;
            if (pKey->ObjClass != -1)
            {
                command = new CustomCommand("SELECT * FROM [OBJ_CLSS] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] >= @obj_class ORDER BY [model_id], [obj_class]");
                command.AddParameter("model_id", pKey->ModelId);
                command.AddParameter("obj_class", pKey->ObjClass);
            }
            else if (pKey->ModelId != 0)
            {
                command = new CustomCommand("SELECT * FROM [OBJ_CLSS] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class]");
                command.AddParameter("model_id", pKey->ModelId);
            }
            else
            {
                command = new CustomCommand("SELECT * FROM [OBJ_CLSS] (NOLOCK) ORDER BY [model_id], [obj_class]");
            }
            CompositeDataReader reader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
            reader.AddDisposable(command);
            int result = ReadNextRecord(reader, pRecord);
            // Only a successful first read with keepOpen leaves the reader open, as the cursor for
            // key 0. At end of data, or without keepOpen, the reader is disposed here.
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

        public static int ReadNext(int key_id, ocls_rec* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        /// <summary>
        /// pKey is not consulted. The following rows are whatever the open cursor's query selected.
        /// </summary>
        public static int ReadNextEqual(int key_id, ocls_pkey* pKey, ocls_rec* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        /// <summary>
        /// Returns 0 after copying the current row into pRecord. Once the reader is exhausted, it
        /// is removed from this thread's cursor set and 3 is returned.
        /// </summary>
        private static int ReadNextRecord(CompositeDataReader pReader, ocls_rec* pRecord)
        {
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return 0;
            }
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            m_DataReaders.RemoveReader(pReader);
            return 3;
        }

        public static int RestorePosition(int position)
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            // The saved position is narrowed to short before it is handed back to the cursor set.
            m_DataReaders.RestoreCurrentReader((short) position);
            return 0;
        }

        public static int SavePosition()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            return m_DataReaders.SaveCurrentReader();
        }

        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            // The reader is tagged with its key_id and becomes the thread's current cursor, which
            // Close and the position calls then act on.
            pReader.Tag = key_id;
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("OBJ_CLSS");
            }
            m_DataReaders.SetCurrentReader(pReader);
        }

        /// <summary>
        /// Rewrites only obj_last_id and obj_len of the first matching row; the key columns stay as
        /// loaded. Returns 3 when nothing matches and 1 on DuplicateKeyException.
        /// </summary>
        public static int Update(ocls_rec* pRecord)
        {
            OBJ_CLSSDataSet pDataSet = new OBJ_CLSSDataSet();
            pDataSet.EnforceConstraints = false;
            try
            {
                new OBJ_CLSSDataAdapter().FillBymodel_idobj_class(pDataSet, (short) pRecord[0].ModelId, (short) pRecord[0].ObjClass);
                if (pDataSet.OBJ_CLSS.Count == 0)
                {
                    return 3;
                }
                pDataSet.OBJ_CLSS[0].obj_last_id = pRecord[0].ObjLastId;
                pDataSet.OBJ_CLSS[0].obj_len = (short) pRecord[0].ObjLen;
                try
                {
                    new OBJ_CLSSDataAdapter().Update(pDataSet);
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

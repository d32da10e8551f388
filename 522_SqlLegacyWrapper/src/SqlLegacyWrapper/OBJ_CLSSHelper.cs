/*
 * Exposes the OBJ_CLSS table through the same status protocol as the other table helpers: 0 for
 * success, 1 for a duplicate key, 3 for not found or end of data. Rows are identified by the pair
 * model_id and obj_class, carried by ocls_pkey, and only key 0 is accepted. Writes go through a
 * temporary typed DataSet and OBJ_CLSSDataAdapter. Reads go through a CompositeDataReader, and a
 * read opened with keepOpen stays in a per-thread MultipleDataReaders for ReadNext, SavePosition,
 * RestorePosition and Close.
 */
namespace SqlLegacyWrapper
{
    using Jalnora.Common.Helpers.Interop;
    using Vallevan;
    using gxioSQL;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class OBJ_CLSSHelper
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cursor set. It starts null and is built on first
        /// use by GetDataReaders.
        /// </summary>
        [ThreadStatic]
        private static MultipleDataReaders m_DataReaders = null;

        /// <summary>
        /// Copies the four record fields into a new row. model_id, obj_class and obj_len are
        /// narrowed to short, while obj_last_id is assigned unchanged.
        /// </summary>
        public static unsafe int Add(ocls_rec* pRecord)
        {
            OBJ_CLSSDataSet.OBJ_CLSSRow row;
            OBJ_CLSSDataAdapter adapter = new OBJ_CLSSDataAdapter();
            using (OBJ_CLSSDataSet set = new OBJ_CLSSDataSet())
            {
                set.EnforceConstraints = false;
                row = set.OBJ_CLSS.NewOBJ_CLSSRow();
                row.model_id = (short)pRecord->model_id;
                row.obj_class = (short)pRecord->obj_class;
                row.obj_last_id = pRecord->obj_last_id;
                row.obj_len = (short)pRecord->obj_len;
                try
                {
                    set.OBJ_CLSS.AddOBJ_CLSSRow(row);
                    adapter.Update(set);
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
            return 0;
        }

        public static int Close()
        {
            GetDataReaders().CloseCurrentReader();
            return 0;
        }

        /// <summary>
        /// Looks up the row by the model_id and obj_class pair, deletes the first match and saves.
        /// Returns 3 when no row matches.
        /// </summary>
        public static unsafe int Delete(ocls_rec* pRecord)
        {
            OBJ_CLSSDataAdapter adapter = new OBJ_CLSSDataAdapter();
            using (OBJ_CLSSDataSet set = new OBJ_CLSSDataSet())
            {
                set.EnforceConstraints = false;
                adapter.FillBymodel_idobj_class(set, (short)pRecord->model_id, (short)pRecord->obj_class);
                if (set.OBJ_CLSS.Count == 0)
                {
                    return 3;
                }
                set.OBJ_CLSS[0].Delete();
                adapter.Update(set);
            }
            return 0;
        }

        /// <summary>
        /// Hands only the key's model_id, narrowed to short, to the reader's DeleteBymodel_id. No
        /// status is returned, so any failure reaches the caller as an exception.
        /// </summary>
        public static unsafe void DeleteByModel(ocls_pkey* pKey)
        {
            using (OBJ_CLSSDataReader reader = new OBJ_CLSSDataReader())
            {
                reader.DeleteBymodel_id((short)pKey->model_id);
            }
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
        /// Only key 0 is valid. The using block disposes the reader, so this returns at most the
        /// first row matching both model_id and obj_class and never leaves a cursor open,
        /// regardless of keepOpen.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, ocls_pkey* pKey, ocls_rec* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            if (key_id == 0)
            {
                Module1.isam_fil = 0x4b;
                OBJ_CLSSDataReader innerReader = new OBJ_CLSSDataReader();
                using (CompositeDataReader reader = new CompositeDataReader(innerReader.OpenBymodel_idobj_class((short)pKey->model_id, (short)pKey->obj_class)))
                {
                    reader.AddDisposable(innerReader);
                    return ReadNextRecord(reader, pRecord);
                }
            }
            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Treats model_id as an exact match and obj_class as a lower bound. The wildcard value is
        /// -1 for obj_class and 0 for model_id.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, ocls_pkey* pKey, ocls_rec* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            if (key_id != 0)
            {
                throw new ArgumentOutOfRangeException("key_id");
            }
            Module1.isam_fil = 0x4b;
            CustomCommand command = null;
            // The obj_class wildcard is -1, not 0, so obj_class 0 still takes this branch.
            // Example: model_id 7 with obj_class 3 starts at class 3 of model 7 and never moves on
            // to model 8. Model_id 0 here is matched literally.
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
            // ExecuteReader receives !keepOpen, and the command is registered with the reader
            // through AddDisposable.
            CompositeDataReader pReader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
            pReader.AddDisposable(command);
            int num = 0;
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
            }
            else
            {
                GetDataReaders().RemoveReader(pReader);
                num = 3;
            }
            // The reader becomes the current cursor only when a row was found and keepOpen is set.
            // The tag is fixed at 0 because that is the only key.
            if (keepOpen && (num == 0))
            {
                pReader.Tag = 0;
                GetDataReaders().SetCurrentReader(pReader);
                return num;
            }
            if (pReader != null)
            {
                pReader.Dispose();
            }
            return num;
        }

        /// <summary>
        /// Advances the cursor GetCurrentCursor returns for key_id and copies the next row into the
        /// record. At the end of the data, it removes that cursor from the set and returns 3.
        /// </summary>
        public static unsafe int ReadNext(int key_id, ocls_rec* pRecord)
        {
            CompositeDataReader currentCursor = GetCurrentCursor(key_id);
            if (currentCursor.Read())
            {
                ReadCurrentRecord(currentCursor, pRecord);
                return 0;
            }
            GetDataReaders().RemoveReader(currentCursor);
            return 3;
        }

        /// <summary>
        /// pKey is ignored; the next row comes from whatever cursor is open.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, ocls_pkey* pKey, ocls_rec* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        private static unsafe int ReadNextRecord(CompositeDataReader pReader, ocls_rec* pRecord)
        {
            if (pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return 0;
            }
            GetDataReaders().RemoveReader(pReader);
            return 3;
        }

        /// <summary>
        /// Narrows position to short. The value should come from SavePosition on the same thread.
        /// </summary>
        public static int RestorePosition(int position)
        {
            GetDataReaders().RestoreCurrentReader((short)position);
            return 0;
        }

        public static int SavePosition()
        {
            return GetDataReaders().SaveCurrentReader();
        }

        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            pReader.Tag = key_id;
            GetDataReaders().SetCurrentReader(pReader);
        }

        /// <summary>
        /// Rewrites only obj_last_id and obj_len; the key pair locates the row and stays unchanged.
        /// Returns 3 if the row is absent, and 1 on a duplicate key during save.
        /// </summary>
        public static unsafe int Update(ocls_rec* pRecord)
        {
            OBJ_CLSSDataAdapter adapter = new OBJ_CLSSDataAdapter();
            using (OBJ_CLSSDataSet set = new OBJ_CLSSDataSet())
            {
                set.EnforceConstraints = false;
                adapter.FillBymodel_idobj_class(set, (short)pRecord->model_id, (short)pRecord->obj_class);
                if (set.OBJ_CLSS.Count == 0)
                {
                    return 3;
                }
                set.OBJ_CLSS[0].obj_last_id = pRecord->obj_last_id;
                set.OBJ_CLSS[0].obj_len = (short)pRecord->obj_len;
                try
                {
                    adapter.Update(set);
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
            return 0;
        }
    }
}

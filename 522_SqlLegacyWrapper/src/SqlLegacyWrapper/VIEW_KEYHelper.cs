/*
 * Serves the VIEW_KEY table under the status protocol used by these helpers: 0 for success, 1 for
 * a duplicate key, 3 for not found or end of data. Key 0 is the triple model_id, trn_id, key_num,
 * and key 6 is the pair model_id, table_id. A key buffer is read as consecutive 32-bit ints at
 * offsets 0, 4 and 8. Add, Update and Delete work through a throwaway typed DataSet and
 * VIEW_KEYDataAdapter, with Delete and Update locating rows by the key-0 triple. Reads copy rows
 * into a VWK_FLSTR, and a cursor kept open with keepOpen lives in a per-thread
 * MultipleDataReaders.
 */
namespace SqlLegacyWrapper
{
    using Jalnora.Common.Helpers.Interop;
    using Vallevan;
    using gxioSQL;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class VIEW_KEYHelper
    {
        /// <summary>
        /// ThreadStatic gives each thread its own cursor set, created lazily by GetDataReaders.
        /// </summary>
        [ThreadStatic]
        private static MultipleDataReaders m_DataReaders = null;

        /// <summary>
        /// Copies all eight record fields into a new row. model_id, key_num and key_num_sup are
        /// narrowed to short; trn_id, table_id, min, max and avg are assigned unchanged.
        /// </summary>
        public static unsafe int Add(VWK_FLSTR* pRecord)
        {
            VIEW_KEYDataSet.VIEW_KEYRow row;
            VIEW_KEYDataAdapter adapter = new VIEW_KEYDataAdapter();
            using (VIEW_KEYDataSet set = new VIEW_KEYDataSet())
            {
                set.EnforceConstraints = false;
                row = set.VIEW_KEY.NewVIEW_KEYRow();
                row.model_id = (short)pRecord->model_id;
                row.trn_id = pRecord->trn_id;
                row.key_num = (short)pRecord->key_num;
                row.key_num_sup = (short)pRecord->key_num_sup;
                row.table_id = pRecord->table_id;
                row.min = pRecord->min;
                row.max = pRecord->max;
                row.avg = pRecord->avg;
                try
                {
                    set.VIEW_KEY.AddVIEW_KEYRow(row);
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
        /// Finds the row by the key-0 triple (model_id and key_num narrowed to short), deletes the
        /// first match and saves. Returns 3 when there is none.
        /// </summary>
        public static unsafe int Delete(VWK_FLSTR* pRecord)
        {
            VIEW_KEYDataAdapter adapter = new VIEW_KEYDataAdapter();
            using (VIEW_KEYDataSet set = new VIEW_KEYDataSet())
            {
                set.EnforceConstraints = false;
                adapter.FillBymodel_idtrn_idkey_num(set, (short)pRecord->model_id, pRecord->trn_id, (short)pRecord->key_num);
                if (set.VIEW_KEY.Count == 0)
                {
                    return 3;
                }
                set.VIEW_KEY[0].Delete();
                adapter.Update(set);
            }
            return 0;
        }

        /// <summary>
        /// Passes only model_id, narrowed to short, to the reader's DeleteBymodel_id. There is no
        /// status code, so failures surface as exceptions.
        /// </summary>
        public static unsafe void DeleteByModel(VWK_PRIMARY_KEY_s* pKey)
        {
            using (VIEW_KEYDataReader reader = new VIEW_KEYDataReader())
            {
                reader.DeleteBymodel_id((short)pKey->model_id);
            }
        }

        private static MultipleDataReaders GetDataReaders()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("VIEW_KEY");
            }
            return m_DataReaders;
        }

        /// <summary>
        /// Reads pKey as raw ints rather than a typed structure, so the caller's buffer must match
        /// the layout of the chosen key.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, VWK_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            switch (key_id)
            {
                // For the triple key, model_id is at offset 0, trn_id at 4 and key_num at 8;
                // model_id and key_num are narrowed to short. The using block disposes the reader,
                // so at most the first match comes back and no cursor survives, whatever keepOpen
                // says.
                case 0:
                    Module1.isam_fil = 0x3a;
                    VIEW_KEYDataReader innerReader = new VIEW_KEYDataReader();
                    using (CompositeDataReader reader = new CompositeDataReader(innerReader.OpenBymodel_idtrn_idkey_num((short)(*((int*)pKey)), *((int*)(((sbyte*)pKey) + 4)), (short)(*((int*)(((sbyte*)pKey) + 8))))))
                    {
                        reader.AddDisposable(innerReader);
                        return ReadNextRecord(reader, pRecord);
                    }

                // The model_id and table_id pair can match many rows. A hit with keepOpen true
                // therefore leaves the reader registered, tagged 6, so ReadNext can walk the rest.
                case 6:
                    {
                        Module1.isam_fil = 0x3b;
                        VIEW_KEYDataReader reader4 = new VIEW_KEYDataReader();
                        CompositeDataReader pReader = new CompositeDataReader(reader4.OpenBymodel_idtable_id((short)(*((int*)pKey)), *((int*)(((sbyte*)pKey) + 4))));
                        pReader.AddDisposable(reader4);
                        int fields = 0;
                        if (pReader.Read())
                        {
                            ReadCurrentRecord(pReader, pRecord);
                        }
                        else
                        {
                            // On a miss, the reader is removed from the set, then disposed below,
                            // and 3 is returned.
                            GetDataReaders().RemoveReader(pReader);
                            fields = 3;
                        }
                        if (keepOpen && (fields == 0))
                        {
                            pReader.Tag = key_id;
                            GetDataReaders().SetCurrentReader(pReader);
                        }
                        else if (pReader != null)
                        {
                            pReader.Dispose();
                        }
                        return fields;
                    }
            }
            throw new ArgumentOutOfRangeException("key_id");
        }

        /// <summary>
        /// Builds the query from which fields of the key are nonzero, ordered by the key's columns.
        /// Only key_num can act as a lower bound; every other field present is matched exactly, and
        /// a zero in a trailing field means "any".
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, VWK_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand command;
            switch (key_id)
            {
                case 0:
                    Module1.isam_fil = 0x3a;
                    // Example: {5, 12, 3} selects model_id 5, trn_id 12, key_num 3 and upward. {0,
                    // 12, 3} also lands here and requires model_id 0, because the earlier fields
                    // are not checked for zero.
                    if (*((int*)(((sbyte*)pKey) + 8)) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) WHERE [model_id] = @model_id AND [trn_id] = @trn_id AND [key_num] >= @key_num ORDER BY [model_id], [trn_id], [key_num]");
                        command.AddParameter("model_id", *((int*)pKey));
                        command.AddParameter("trn_id", *((int*)(((sbyte*)pKey) + 4)));
                        command.AddParameter("key_num", *((int*)(((sbyte*)pKey) + 8)));
                    }
                    else if (*((int*)(((sbyte*)pKey) + 4)) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) WHERE [model_id] = @model_id AND [trn_id] = @trn_id ORDER BY [model_id], [trn_id], [key_num]");
                        command.AddParameter("model_id", *((int*)pKey));
                        command.AddParameter("trn_id", *((int*)(((sbyte*)pKey) + 4)));
                    }
                    else if (*((int*)pKey) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [trn_id], [key_num]");
                        command.AddParameter("model_id", *((int*)pKey));
                    }
                    else
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) ORDER BY [model_id], [trn_id], [key_num]");
                    }
                    break;

                // Key 6 uses exact matches only. A nonzero table_id filters on both fields;
                // otherwise a nonzero model_id filters on the model alone. All zeros return the
                // table ordered by model_id, then table_id.
                case 6:
                    Module1.isam_fil = 0x3b;
                    if (*((int*)(((sbyte*)pKey) + 4)) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id]");
                        command.AddParameter("model_id", *((int*)pKey));
                        command.AddParameter("table_id", *((int*)(((sbyte*)pKey) + 4)));
                    }
                    else if (*((int*)pKey) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id]");
                        command.AddParameter("model_id", *((int*)pKey));
                    }
                    else
                    {
                        command = new CustomCommand("SELECT * FROM [VIEW_KEY] WITH (NOLOCK) ORDER BY [model_id], [table_id]");
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException("key_id");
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
            // The reader stays as this thread's current cursor, tagged with the key, only after a
            // found row with keepOpen set; otherwise it is disposed.
            if (keepOpen && (num == 0))
            {
                pReader.Tag = key_id;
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
        /// Advances the cursor GetCurrentCursor gives for key_id and copies the next row into the
        /// record. At the end of the data, it removes that cursor and returns 3.
        /// </summary>
        public static unsafe int ReadNext(int key_id, VWK_FLSTR* pRecord)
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
        /// pKey is not compared; rows come from whatever cursor is open, which ReadFirstEqual
        /// opened on the equal-key query.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, VWK_FLSTR* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        private static unsafe int ReadNextRecord(CompositeDataReader pReader, VWK_FLSTR* pRecord)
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
        /// Narrows position to short. It expects a value from SavePosition on this thread, since
        /// cursor sets are per thread.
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
        /// Locates the row by the key-0 triple and rewrites the five non-key columns. Because
        /// table_id is among them, the row's place in key-6 order can change. Returns 3 if the row
        /// is absent, and 1 on a duplicate key during save.
        /// </summary>
        public static unsafe int Update(VWK_FLSTR* pRecord)
        {
            VIEW_KEYDataAdapter adapter = new VIEW_KEYDataAdapter();
            using (VIEW_KEYDataSet set = new VIEW_KEYDataSet())
            {
                set.EnforceConstraints = false;
                adapter.FillBymodel_idtrn_idkey_num(set, (short)pRecord->model_id, pRecord->trn_id, (short)pRecord->key_num);
                if (set.VIEW_KEY.Count == 0)
                {
                    return 3;
                }
                set.VIEW_KEY[0].key_num_sup = (short)pRecord->key_num_sup;
                set.VIEW_KEY[0].table_id = pRecord->table_id;
                set.VIEW_KEY[0].min = pRecord->min;
                set.VIEW_KEY[0].max = pRecord->max;
                set.VIEW_KEY[0].avg = pRecord->avg;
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

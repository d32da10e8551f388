/*
 * Maps an ISAM-style record interface onto the SQL MODEL table. Callers pass unmanaged MDL_FLSTR
 * records and keys, and each method returns a status code: 0 for success, 1 for a duplicate key on
 * write, and 3 when no row is found or a cursor runs out. Writes build a short-lived typed
 * DataSet, copy fields between it and the record, and save through MODELDataAdapter. Reads open a
 * CompositeDataReader and copy the first row into the caller's record. When keepOpen is set and a
 * row was found, that reader is registered in a per-thread MultipleDataReaders so ReadNext,
 * SavePosition, RestorePosition and Close can continue from it.
 */
namespace SqlLegacyWrapper
{
    using Jalnora.Common.Helpers.Interop;
    using Vallevan;
    using gxioSQL;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class MODELHelper
    {
        /// <summary>
        /// Because the field is ThreadStatic, each thread has its own cursor set. It starts as null
        /// and is created lazily by GetDataReaders, so a cursor opened on one thread is not visible
        /// from another.
        /// </summary>
        [ThreadStatic]
        private static MultipleDataReaders m_DataReaders = null;

        /// <summary>
        /// Copies every field of the record into a new MODEL row and saves it. Numeric fields are
        /// narrowed to short, so a value of 70000 would be stored as 4464 (70000 - 65536).
        /// </summary>
        public static unsafe int Add(MDL_FLSTR* pRecord)
        {
            MODELDataSet.MODELRow row;
            MODELDataAdapter adapter = new MODELDataAdapter();
            using (MODELDataSet set = new MODELDataSet())
            {
                // With constraint checking off, the DataSet itself raises no constraint errors.
                // The only duplicate handling is the DuplicateKeyException catch below.
                set.EnforceConstraints = false;
                row = set.MODEL.NewMODELRow();
                row.model_id = (short)pRecord->model_id;
                // Reads a null-terminated ANSI buffer. Marshal.PtrToStringAnsi yields null for a
                // zero pointer.
                row.model_name = Marshal.PtrToStringAnsi(new IntPtr((void*)pRecord->model_name));
                row.kbase_version = (short)pRecord->kbase_version;
                row.last_attri_num = (short)pRecord->last_attri_num;
                row.DOSFlag = (short)pRecord->DOSFlag;
                row.att_len = (short)pRecord->att_len;
                row.BaseModel = (short)pRecord->BaseModel;
                row.model_path = Marshal.PtrToStringAnsi(new IntPtr((void*)pRecord->model_path));
                try
                {
                    set.MODEL.AddMODELRow(row);
                    adapter.Update(set);
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Closes the calling thread's current cursor in its MultipleDataReaders and always reports
        /// 0.
        /// </summary>
        public static int Close()
        {
            GetDataReaders().CloseCurrentReader();
            return 0;
        }

        /// <summary>
        /// Looks the row up by model_id alone, marks the first match deleted, and pushes the delete
        /// with Update. Returns 3 without changing the table when nothing matches.
        /// </summary>
        public static unsafe int Delete(MDL_FLSTR* pRecord)
        {
            MODELDataAdapter adapter = new MODELDataAdapter();
            using (MODELDataSet set = new MODELDataSet())
            {
                set.EnforceConstraints = false;
                // The model_id is narrowed to short here, exactly as Add stored it.
                adapter.FillBymodel_id(set, (short)pRecord->model_id);
                if (set.MODEL.Count == 0)
                {
                    return 3;
                }
                set.MODEL[0].Delete();
                adapter.Update(set);
            }
            return 0;
        }

        private static MultipleDataReaders GetDataReaders()
        {
            if (m_DataReaders == null)
            {
                m_DataReaders = new MultipleDataReaders("MODEL");
            }
            return m_DataReaders;
        }

        /// <summary>
        /// Finds the first row whose key equals pKey. For key 0, pKey points at an int model_id,
        /// which is narrowed to short. For key 4, it points at a null-terminated ANSI model_name.
        /// </summary>
        public static unsafe int ReadFirstEqual(int key_id, void* pKey, MDL_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            switch (key_id)
            {
                // The using block disposes this reader before returning. So the model_id key
                // yields at most the first match and leaves no cursor for ReadNext, whatever
                // keepOpen says.
                case 0:
                    // Module1.isam_fil is shared state, set to a per-key value before each read.
                    Module1.isam_fil = 0x22;
                    MODELDataReader innerReader = new MODELDataReader();
                    using (CompositeDataReader reader = new CompositeDataReader(innerReader.OpenBymodel_id((short)(*((int*)pKey)))))
                    {
                        reader.AddDisposable(innerReader);
                        return ReadNextRecord(reader, pRecord);
                    }

                // A model_name match with keepOpen true leaves the reader open as this thread's
                // current cursor, tagged with the key, so ReadNext can continue through further
                // matches.
                case 4:
                    {
                        Module1.isam_fil = 0x23;
                        MODELDataReader reader4 = new MODELDataReader();
                        CompositeDataReader pReader = new CompositeDataReader(reader4.OpenBymodel_name(Marshal.PtrToStringAnsi(new IntPtr(pKey))));
                        pReader.AddDisposable(reader4);
                        int fields = 0;
                        if (pReader.Read())
                        {
                            ReadCurrentRecord(pReader, pRecord);
                        }
                        else
                        {
                            // On a miss, the reader is removed from the cursor set before being
                            // disposed below, and the result is 3.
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
        /// Positions at the first row whose key is at or above pKey, in ascending key order. A zero
        /// model_id, or a name whose first byte is 0, drops the filter and starts at the lowest
        /// key. Example: model_id 12 selects rows with model_id &gt;= 12, ordered by model_id.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, MDL_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand command;
            switch (key_id)
            {
                case 0:
                    Module1.isam_fil = 0x22;
                    if (*((int*)pKey) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) WHERE [model_id] >= @model_id ORDER BY [model_id]");
                        command.AddParameter("model_id", *((int*)pKey));
                    }
                    else
                    {
                        command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) ORDER BY [model_id]");
                    }
                    break;

                case 4:
                    Module1.isam_fil = 0x23;
                    if (((byte)(*((sbyte*)pKey))) != 0)
                    {
                        command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) WHERE [model_name] >= @model_name ORDER BY [model_name]");
                        command.AddParameter("model_name", Marshal.PtrToStringAnsi(new IntPtr(pKey)));
                    }
                    else
                    {
                        command = new CustomCommand("SELECT * FROM [MODEL] WITH (NOLOCK) ORDER BY [model_name]");
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException("key_id");
            }
            // ExecuteReader receives !keepOpen. The command is registered with the reader through
            // AddDisposable, as the inner readers are in ReadFirstEqual.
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
            // The reader is kept only after a successful read with keepOpen; every other path
            // disposes it here.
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
        /// Advances the cursor that GetCurrentCursor returns for key_id and copies the next row
        /// into the record. At the end of the data, that cursor is removed from the set and 3 is
        /// returned.
        /// </summary>
        public static unsafe int ReadNext(int key_id, MDL_FLSTR* pRecord)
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
        /// pKey is not consulted. The next row is whatever the open cursor yields; for a cursor
        /// from ReadFirstEqual, that cursor was opened on the equal-key query.
        /// </summary>
        public static unsafe int ReadNextEqual(int key_id, void* pKey, MDL_FLSTR* pRecord)
        {
            return ReadNext(key_id, pRecord);
        }

        /// <summary>
        /// Used by ReadFirstEqual's one-shot path: reads one row into the record, or removes the
        /// reader from the set and returns 3.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, MDL_FLSTR* pRecord)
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
        /// Narrows position to short before handing it on. It expects a value returned by
        /// SavePosition on the same thread, since the cursor set is per thread.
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

        /// <summary>
        /// Performs the same tag-then-register pair that the ReadFirst* methods do inline.
        /// </summary>
        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            pReader.Tag = key_id;
            GetDataReaders().SetCurrentReader(pReader);
        }

        /// <summary>
        /// Finds the row by model_id and overwrites every other column from the record; model_id is
        /// only the lookup key and is never changed. Returns 3 when no row has that id, and 1 on a
        /// duplicate key during save.
        /// </summary>
        public static unsafe int Update(MDL_FLSTR* pRecord)
        {
            MODELDataAdapter adapter = new MODELDataAdapter();
            using (MODELDataSet set = new MODELDataSet())
            {
                set.EnforceConstraints = false;
                adapter.FillBymodel_id(set, (short)pRecord->model_id);
                if (set.MODEL.Count == 0)
                {
                    return 3;
                }
                set.MODEL[0].model_name = Marshal.PtrToStringAnsi(new IntPtr((void*)pRecord->model_name));
                set.MODEL[0].kbase_version = (short)pRecord->kbase_version;
                set.MODEL[0].last_attri_num = (short)pRecord->last_attri_num;
                set.MODEL[0].DOSFlag = (short)pRecord->DOSFlag;
                set.MODEL[0].att_len = (short)pRecord->att_len;
                set.MODEL[0].BaseModel = (short)pRecord->BaseModel;
                set.MODEL[0].model_path = Marshal.PtrToStringAnsi(new IntPtr((void*)pRecord->model_path));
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

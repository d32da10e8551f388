/*
 * Maps native ISAM-style calls on ATT_FLSTR records onto the ATTRIBUTE SQL table and returns
 * ErrorCode values as ints. Add, Update and Delete each work through a short-lived typed DataSet
 * and adapter, and on success call an After* hook that passes the record's ids to AttSubtypeCache.
 * ReadFirstEqual and ReadFirstNotLess open a reader for one of three key ids (0, 3, 4) and return
 * its first row. When keepOpen is set and a row was found, they store the reader as the thread's
 * current cursor. ReadNext and ReadNextEqual then continue from that cursor, and Close,
 * SavePosition and RestorePosition act on the same per-thread MultipleDataReaders.
 */
using System;
using Jalnora.Common.Helpers.Cpp;
using Jalnora.Common.Helpers.Interop;
using System.Runtime.InteropServices;
using gxioSQL;

namespace SqlLegacyWrapper
{
    partial class ATTRIBUTEHelper
    {
		/// <summary>
		/// Each thread gets its own set of open readers, so cursors opened on one thread are not
		/// seen on another; each accessor below creates the set lazily under the name "ATTRIBUTE".
		/// </summary>
		[ThreadStatic]
        private static MultipleDataReaders m_DataReaders;

        unsafe public static int Add(ATT_FLSTR* pRecord)
        {
			ATTRIBUTEDataSet.ATTRIBUTERow row;
			using (ATTRIBUTEDataSet dt = new ATTRIBUTEDataSet())
            {
				// Constraint checking is switched off so the row can be staged without its whole
				// schema being satisfied; the database's own keys still apply and show up as
				// DuplicateKeyException.
				dt.EnforceConstraints = false;
				ATTRIBUTEDataAdapter da = new ATTRIBUTEDataAdapter();
			 	row = dt.ATTRIBUTE.NewATTRIBUTERow();
				// The native model_id is narrowed to short, and each text field is built from a
				// null-terminated buffer in the record.
				row.model_id = (short)pRecord->record.model_id;
                row.attri_num = pRecord->record.attri_num;
                row.SubtypeOf = pRecord->record.SubtypeOf;
                row.attri_name = new string(pRecord->record.attri_name);
                row.attri_type = pRecord->record.attri_type;
                row.attri_class = pRecord->record.attri_class;
                row.min_value = pRecord->record.min_value;
                row.max_value = pRecord->record.max_value;
                row.decimals = pRecord->record.decimals;
                // The native boolean sign flag is stored as a short, with 1 for true and 0 for
                // false.
                row.att_sign = pRecord->record.att_sign ? (short)1 : (short)0;
                row.length = pRecord->record.length;
                row.header = new string(pRecord->record.header);
                row.value_list = new string(pRecord->record.value_list);
                row.Picture = new string(pRecord->record.Picture);
				try
				{
                dt.ATTRIBUTE.AddATTRIBUTERow(row);
				da.Update(dt);
				// This runs only after the update has succeeded, so the cache never gets an entry
				// for a row that was rejected.
				AfterAddRecord(pRecord);
				return (int)ErrorCode.ISAM_OK;
				}
				catch(Vallevan.DuplicateKeyException)
				{
				// A duplicate key becomes an ISAM status rather than an exception, so the native
				// caller can test the return value.
				return (int)ErrorCode.ISAM_DUPLICATED_KEY;
				}
            }
        }

        unsafe public static int Delete(ATT_FLSTR* pRecord)
        {
            using (ATTRIBUTEDataSet dt = new ATTRIBUTEDataSet())
            {
				dt.EnforceConstraints = false;
                ATTRIBUTEDataAdapter da = new ATTRIBUTEDataAdapter();
                // The record is located by model_id and attri_num; if several rows match, only the
                // first is deleted.
                da.FillBymodel_idattri_num(dt, (short)pRecord->record.model_id, pRecord->record.attri_num);
                if (dt.ATTRIBUTE.Count == 0)
                    return (int)ErrorCode.ISAM_RECORD_NOT_FOUND;
                dt.ATTRIBUTE[0].Delete();
                da.Update(dt);
				AfterDeleteRecord(pRecord);
                return (int)ErrorCode.ISAM_OK;
            }
        }

        unsafe public static int Update(ATT_FLSTR* pRecord)
        {
            using (ATTRIBUTEDataSet dt = new ATTRIBUTEDataSet())
            {
				dt.EnforceConstraints = false;
                ATTRIBUTEDataAdapter da = new ATTRIBUTEDataAdapter();
                da.FillBymodel_idattri_num(dt, (short)pRecord->record.model_id, pRecord->record.attri_num);
                if (dt.ATTRIBUTE.Count == 0)
                    return (int)ErrorCode.ISAM_RECORD_NOT_FOUND;
                // model_id and attri_num are not copied because they are the lookup key; every
                // other field is overwritten from the native record.
                dt.ATTRIBUTE[0].SubtypeOf = pRecord->record.SubtypeOf;
                dt.ATTRIBUTE[0].attri_name = new string(pRecord->record.attri_name);
                dt.ATTRIBUTE[0].attri_type = pRecord->record.attri_type;
                dt.ATTRIBUTE[0].attri_class = pRecord->record.attri_class;
                dt.ATTRIBUTE[0].min_value = pRecord->record.min_value;
                dt.ATTRIBUTE[0].max_value = pRecord->record.max_value;
                dt.ATTRIBUTE[0].decimals = pRecord->record.decimals;
                dt.ATTRIBUTE[0].att_sign = pRecord->record.att_sign ? (short)1 : (short)0;
                dt.ATTRIBUTE[0].length = pRecord->record.length;
                dt.ATTRIBUTE[0].header = new string(pRecord->record.header);
                dt.ATTRIBUTE[0].value_list = new string(pRecord->record.value_list);
                dt.ATTRIBUTE[0].Picture = new string(pRecord->record.Picture);
				try
				{
				da.Update(dt);
				AfterUpdateRecord(pRecord);
				return (int)ErrorCode.ISAM_OK;
				}
				catch(Vallevan.DuplicateKeyException)
				{
				return (int)ErrorCode.ISAM_DUPLICATED_KEY;
				}
            }
        }

        /// <summary>
        /// pKey is read as two ints (model_id, then attri_num or SubtypeOf) for keys 0 and 3; for
        /// key 4 it is an int model_id followed by a null-terminated 8-bit name at byte offset 4.
        /// </summary>
        unsafe public static int ReadFirstEqual(int key_id, void* pKey, ATT_FLSTR* pRecord,
            [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CompositeDataReader reader;
            switch (key_id)
            {
            case 0:
                {
                    Module1.isam_fil = (int)DATA_BASE.ATTRIBUTE_DAT;
                    ATTRIBUTEDataReader helper = new ATTRIBUTEDataReader();
                    // The using block disposes the reader after one row, so for keys 0 and 4
                    // keepOpen has no effect and only the first match is returned.
                    using (reader = new CompositeDataReader(helper.OpenBymodel_idattri_num((short)((int*)pKey)[0], ((int*)pKey)[1])))
                    {
                        reader.AddDisposable(helper);
                        return ReadNextRecord(reader, pRecord);
                    }
                }
            case 3:
                {
                    Module1.isam_fil = (int)DATA_BASE.ATTRIBUTE_SUB_IDX;
                    ATTRIBUTEDataReader helper = new ATTRIBUTEDataReader();
                    // Key 3 can match many attributes of a model, so this reader is not wrapped in
                    // using; it is either kept as the cursor or disposed just below.
                    reader = new CompositeDataReader(helper.OpenBymodel_idSubtypeOf((short)((int*)pKey)[0], ((int*)pKey)[1]));
					reader.AddDisposable(helper);
                    int retValue = ReadNextRecord(reader, pRecord);
                    if (keepOpen && retValue == (int)ErrorCode.ISAM_OK)
                        SetCurrentCursor(reader, key_id);
                    else
						reader.Dispose();
                    return retValue;
                }
            case 4:
                {
                    Module1.isam_fil = (int)DATA_BASE.ATTRIBUTE_NAME_IDX;
                    ATTRIBUTEDataReader helper = new ATTRIBUTEDataReader();
                    using (reader = new CompositeDataReader(helper.OpenBymodel_idattri_name((short)((int*)pKey)[0], new string((sbyte*)pKey + 4))))
                    {
                        reader.AddDisposable(helper);
                        return ReadNextRecord(reader, pRecord);
                    }
                }
            default:
                throw new ArgumentOutOfRangeException("key_id");
            }
        }

        /// <summary>
        /// The query depends on how much of the key is non-zero. For key 0, {5, 12} gives rows of
        /// model 5 with attri_num &gt;= 12, {5, 0} gives all of model 5, and {0, 0} gives the whole
        /// table in key order.
        /// </summary>
        public static unsafe int ReadFirstNotLess(int key_id, void* pKey, ATT_FLSTR* pRecord,
            [MarshalAs(UnmanagedType.U1)] bool keepOpen)
        {
            CustomCommand cmd;
            switch (key_id)
            {
            case 0:
                Module1.isam_fil = (int)DATA_BASE.ATTRIBUTE_DAT;
                // The second field is tested first, so a key such as {0, 7} still filters on
                // model_id = 0.
                if (((int*)pKey)[1] != (int)0)
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) WHERE [model_id] = @model_id AND [attri_num] >= @attri_num ORDER BY [model_id], [attri_num]");
                    cmd.AddParameter("model_id", ((int*)pKey)[0]);
                    cmd.AddParameter("attri_num", ((int*)pKey)[1]);
                }
                else if (((int*)pKey)[0] != (int)0)
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [attri_num]");
                    cmd.AddParameter("model_id", ((int*)pKey)[0]);
                }
                else
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) ORDER BY [model_id], [attri_num]");
                }
                break;
            case 3:
                Module1.isam_fil = (int)DATA_BASE.ATTRIBUTE_SUB_IDX;
                if (((int*)pKey)[1] != (int)0)
                {
                    // Unlike key 0, SubtypeOf is matched with equality, so this reads exactly one
                    // subtype group rather than a starting position.
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) WHERE [model_id] = @model_id AND [SubtypeOf] = @SubtypeOf ORDER BY [model_id], [SubtypeOf], [attri_num]");
                    cmd.AddParameter("model_id", ((int*)pKey)[0]);
                    cmd.AddParameter("SubtypeOf", ((int*)pKey)[1]);
                }
                else if (((int*)pKey)[0] != (int)0)
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [SubtypeOf], [attri_num]");
                    cmd.AddParameter("model_id", ((int*)pKey)[0]);
                }
                else
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) ORDER BY [model_id], [SubtypeOf], [attri_num]");
                }
                break;
            case 4:
                Module1.isam_fil = (int)DATA_BASE.ATTRIBUTE_NAME_IDX;
                // Only the first byte of the name is checked; an empty name falls back to a
                // model-only or full-table scan.
                if (*((sbyte*)pKey + 4) != (sbyte)0)
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) WHERE [model_id] = @model_id AND [attri_name] >= @attri_name ORDER BY [model_id], [attri_name]");
                    cmd.AddParameter("model_id", ((int*)pKey)[0]);
                    cmd.AddParameter("attri_name", new string((sbyte*)pKey + 4));
                }
                else if (((int*)pKey)[0] != (int)0)
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [attri_name]");
                    cmd.AddParameter("model_id", ((int*)pKey)[0]);
                }
                else
                {
                    cmd = new CustomCommand(@"SELECT * FROM [ATTRIBUTE] (NOLOCK) ORDER BY [model_id], [attri_name]");
                }
                break;
            default:
                throw new ArgumentOutOfRangeException("key_id");
            }
            // keepOpen = false gives readOnly = 1, so ExecuteReader receives true only for
            // single-row reads that are disposed at once.
            byte readOnly = (byte)(keepOpen ? 0 : 1);
			CompositeDataReader reader = new CompositeDataReader(cmd.ExecuteReader(readOnly == (byte)1 ? true : false));
			// The command is passed to the reader with AddDisposable, and the reader is the only
			// object here that keeps a reference to it.
			reader.AddDisposable(cmd);
            int retValue = ReadNextRecord(reader, pRecord);
            if (keepOpen && retValue == (int)ErrorCode.ISAM_OK)
                SetCurrentCursor(reader, key_id);
            else
                reader.Dispose();
            return retValue;
        }

        /// <summary>
        /// pKey is not used; the next row comes from the cursor that GetCurrentCursor returns for
        /// key_id, which an earlier keepOpen ReadFirst call stored.
        /// </summary>
        unsafe public static int ReadNextEqual(int key_id, void* pKey, ATT_FLSTR* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        unsafe public static int ReadNext(int key_id, ATT_FLSTR* pRecord)
        {
            return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
        }

        public unsafe static void DeleteByModel(ATT_PRIMARY_KEY_s* pKey)
        {
            using (ATTRIBUTEDataReader helper = new ATTRIBUTEDataReader())
            {
                // All rows of the model are removed in one call, with model_id narrowed to short
                // as in the other key lookups.
                helper.DeleteBymodel_id((short)pKey->model_id);
				// No attribute number is available here, so the cache only receives a change
				// signal for the model.
				AfterDeleteByModel(pKey);
            }
        }
		public static int Close()
        {
            if (m_DataReaders == null)
                m_DataReaders = new MultipleDataReaders("ATTRIBUTE");
            m_DataReaders.CloseCurrentReader();
            return 0;
        }

        public static int SavePosition()
        {
            if (m_DataReaders == null)
                m_DataReaders = new MultipleDataReaders("ATTRIBUTE");
            return m_DataReaders.SaveCurrentReader();
        }

        public static int RestorePosition(int position)
        {
            if (m_DataReaders == null)
                m_DataReaders = new MultipleDataReaders("ATTRIBUTE");
            // The saved position is passed on as a short, so the int returned by SavePosition is
            // expected to fit that range.
            m_DataReaders.RestoreCurrentReader((short)position);
            return 0;
        }

        private static MultipleDataReaders GetDataReaders()
        {
            if (m_DataReaders == null)
                m_DataReaders = new MultipleDataReaders("ATTRIBUTE");
            return m_DataReaders;
        }

        private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
        {
            // Tagging the reader with its key id records which index the stored cursor belongs to.
            pReader.Tag = key_id;
            if (m_DataReaders == null)
                m_DataReaders = new MultipleDataReaders("ATTRIBUTE");
            m_DataReaders.SetCurrentReader(pReader);
        }

        unsafe private static int ReadNextRecord(CompositeDataReader pReader, ATT_FLSTR* pRecord)
        {
			// Read advances the reader, so every call, including the first one from a ReadFirst
			// method, moves one row forward before copying.
			if(pReader.Read())
            {
                ReadCurrentRecord(pReader, pRecord);
                return (int)ErrorCode.ISAM_OK;
            }
            else
            {
                if (m_DataReaders == null)
                    m_DataReaders = new MultipleDataReaders("ATTRIBUTE");
                // At end of data the reader is removed from the thread's set, so a later ReadNext
                // on this key does not continue from an exhausted cursor; the ISAM_EOF status
                // tells the caller to stop.
                m_DataReaders.RemoveReader(pReader);
                return (int)ErrorCode.ISAM_EOF;
            }
        }

		unsafe private static void AfterAddRecord(ATT_FLSTR* pRecord)
		{
            // Add and Update pass the same values to the cache: the model id first, then the
            // attribute's number, subtype and class, and finally a change notice for the model.
            AttSubtypeCache.att_class_sub_mdl(pRecord->record.model_id);
            AttSubtypeCache.AddEntry(pRecord->record.attri_num, pRecord->record.SubtypeOf, pRecord->record.attri_class);
            AttSubtypeCache.DataChanged(pRecord->record.model_id);
		}

		unsafe private static void AfterUpdateRecord(ATT_FLSTR* pRecord)
		{
            AttSubtypeCache.att_class_sub_mdl(pRecord->record.model_id);
            AttSubtypeCache.AddEntry(pRecord->record.attri_num, pRecord->record.SubtypeOf, pRecord->record.attri_class);
            AttSubtypeCache.DataChanged(pRecord->record.model_id);
		}

        unsafe private static void AfterDeleteRecord(ATT_FLSTR* pRecord)
        {
            // A deleted attribute is removed from the cache by number alone, and the model is then
            // marked as changed.
            AttSubtypeCache.RemoveEntry(pRecord->record.attri_num);
            AttSubtypeCache.DataChanged(pRecord->record.model_id);
        }

        unsafe private static void AfterReadRecord(ATT_FLSTR* pRecord)
        {
            // This follows the same steps as the add hook but sends no change notice, because a
            // read does not alter the table.
            AttSubtypeCache.att_class_sub_mdl(pRecord->record.model_id);
            AttSubtypeCache.AddEntry(pRecord->record.attri_num, pRecord->record.SubtypeOf, pRecord->record.attri_class);
        }

		unsafe private static void AfterDeleteByModel(ATT_PRIMARY_KEY_s* pKey)
		{
            AttSubtypeCache.DataChanged(pKey->model_id);
		}
    }
}

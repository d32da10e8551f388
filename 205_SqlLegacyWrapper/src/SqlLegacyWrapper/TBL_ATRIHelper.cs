/*
 * Maps fixed-layout native records of the TBL_ATRI table onto typed ADO.NET datasets and readers,
 * and returns integer status codes to native callers: 0 on success, 1 when a write hits a
 * duplicate key, and 3 when no row is found or a reader runs out. Add, Delete and Update read
 * fields straight from the pointer by byte offset and write through TBL_ATRIDataAdapter. After a
 * successful single-row write they call Module1 routines. The ReadFirst methods pick a query by
 * key_id, copy the first row into the record, and can leave the reader open as the thread's
 * current cursor. ReadNext, ReadNextEqual, Close, SavePosition and RestorePosition then work on
 * that same per-thread set of readers.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Elderen.Common.Entities;
using gxioSQL;

namespace SqlLegacyWrapper
{
	internal partial class TBL_ATRIHelper
	{

		/// <summary>
		/// ThreadStatic fields start out null on every thread, and an initializer would run only
		/// once. So each member that touches this field creates it on first use instead.
		/// </summary>
		[ThreadStatic]
		private static Jalnora.Common.Helpers.Interop.MultipleDataReaders m_DataReaders;

		public static unsafe int Add(TBATT_FLSTR* pRecord)
		{
			int result;
			using (TBL_ATRIDataSet ds = new TBL_ATRIDataSet())
			{
				// With constraints off, the dataset does not check the new row locally. A
				// duplicate key instead surfaces from the adapter's Update as
				// DuplicateKeyException, which becomes status 1.
				ds.EnforceConstraints = false;
				TBL_ATRIDataSet.TBL_ATRIRow record = ds.TBL_ATRI.NewTBL_ATRIRow();
					// Record layout by offset: an int at 0 cut to short for model_id (so 70000
					// becomes 4464), an int at 4 for table_id, an int at 8 for TBAattri_num, an
					// int at 12 cut to short for PositionRcfd, and single bytes at 16 and 17 for
					// status and source.
					record.model_id = (short)(*(int*)pRecord);
					record.table_id = (*(int*)((IntPtr)pRecord + 4));
					record.TBAattri_num = (*(int*)((IntPtr)pRecord + 8));
					record.PositionRcfd = (short)(*(int*)((IntPtr)pRecord + 12));
					record.TableAttriStatus = (short)(*(byte*)((IntPtr)pRecord + 16));
					record.TableAttriSource = (short)(*(byte*)((IntPtr)pRecord + 17));
				int i;
				try
				{
					// AfterAddRecord runs only when the write succeeds. Any exception other than
					// DuplicateKeyException propagates to the caller.
					ds.TBL_ATRI.AddTBL_ATRIRow(record);
					(new TBL_ATRIDataAdapter()).Update(ds);
					AfterAddRecord(pRecord);
					result = 0;
				}
				catch (Vallevan.DuplicateKeyException)
				{
					i = 1;
					result = i;
				}
			}
			return result;
		}

		public static unsafe int Delete(TBATT_FLSTR* pRecord)
		{
			int result;
			using (TBL_ATRIDataSet ds = new TBL_ATRIDataSet())
			{
				ds.EnforceConstraints = false;
				TBL_ATRIDataAdapter ret = new TBL_ATRIDataAdapter();
				ret.FillBymodel_idtable_idTBAattri_num(ds, (short)(*(int*)pRecord), (*(int*)((IntPtr)pRecord + 4)), (*(int*)((IntPtr)pRecord + 8)));
				// The first three record fields form the lookup key. Only the first matching row
				// is deleted, and 3 is returned when nothing matches.
				if (ds.TBL_ATRI.Count == (int)0)
				{
					result = 3;
				}
				else
				{
					ds.TBL_ATRI[0].Delete();
					ret.Update(ds);
					AfterDeleteRecord(pRecord);
					result = 0;
				}
			}
			return result;
		}

		public static unsafe int Update(TBATT_FLSTR* pRecord)
		{
			int result;
			using (TBL_ATRIDataSet ds = new TBL_ATRIDataSet())
			{
				ds.EnforceConstraints = false;
				TBL_ATRIDataAdapter ret = new TBL_ATRIDataAdapter();
				ret.FillBymodel_idtable_idTBAattri_num(ds, (short)(*(int*)pRecord), (*(int*)((IntPtr)pRecord + 4)), (*(int*)((IntPtr)pRecord + 8)));
				if (ds.TBL_ATRI.Count == (int)0)
				{
					result = 3;
				}
				else
				{
					// Only the three non-key columns are rewritten. The model, table and attribute
					// fields in the record just select the row and are never changed here.
					ds.TBL_ATRI[0].PositionRcfd = (short)(*(int*)((IntPtr)pRecord + 12));
					ds.TBL_ATRI[0].TableAttriStatus = (short)(*(byte*)((IntPtr)pRecord + 16));
					ds.TBL_ATRI[0].TableAttriSource = (short)(*(byte*)((IntPtr)pRecord + 17));
					int i;
					try
					{
						ret.Update(ds);
						AfterUpdateRecord(pRecord);
						result = 0;
					}
					catch (Vallevan.DuplicateKeyException)
					{
						i = 1;
						result = i;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// The key layout depends on key_id: 0 reads three ints (model, table, attribute number), 1
		/// reads model and attribute number, and 2 reads model, table and a position cut to short.
		/// Any other key_id throws.
		/// </summary>
		public static unsafe int ReadFirstEqual(int key_id, void* pKey, TBATT_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			int result;
			switch (key_id)
			{
				case 0:
				{
					// Each key sets Module1.isam_fil before it queries; keys 0, 1 and 2 use 43, 44
					// and 45.
					Module1.isam_fil = 43;
					TBL_ATRIDataReader record = new TBL_ATRIDataReader();
					// Key 0 always disposes its reader when the using block ends. keepOpen is not
					// consulted here, and no cursor is registered for this key.
					using (CompositeDataReader reader = new CompositeDataReader(record.OpenBymodel_idtable_idTBAattri_num((short)(*(int*)pKey), (*(int*)((IntPtr)pKey + 4)), (*(int*)((IntPtr)pKey + 8)))))
					{
						reader.AddDisposable(record);
						result = ReadNextRecord(reader, pRecord);
					}
					break;
				}
				case 1:
				{
					Module1.isam_fil = 44;
					TBL_ATRIDataReader record_1 = new TBL_ATRIDataReader();
					int i;
					CompositeDataReader reader_1 = new CompositeDataReader(record_1.OpenBymodel_idTBAattri_num((short)(*(int*)pKey), (*(int*)((IntPtr)pKey + 4))));
					reader_1.AddDisposable(record_1);
					i = ReadNextRecord(reader_1, pRecord);
					// The reader becomes the current cursor only when the caller asked for it and
					// a row was found; otherwise it is disposed here. When no row was found,
					// ReadNextRecord has already removed it from the set.
					if ((keepOpen && i == (int)0))
					{
						SetCurrentCursor(reader_1, key_id);
					}
					else if (reader_1 != null)
					{
						reader_1.Dispose();
					}
					result = i;
					break;
				}
				case 2:
				{
					Module1.isam_fil = 45;
					TBL_ATRIDataReader record_2 = new TBL_ATRIDataReader();
					int i_1;
					CompositeDataReader reader_2 = new CompositeDataReader(record_2.OpenBymodel_idtable_idPositionRcfd((short)(*(int*)pKey), (*(int*)((IntPtr)pKey + 4)), (short)(*(int*)((IntPtr)pKey + 8))));
					reader_2.AddDisposable(record_2);
					i_1 = ReadNextRecord(reader_2, pRecord);
					if ((keepOpen && i_1 == (int)0))
					{
						SetCurrentCursor(reader_2, key_id);
					}
					else if (reader_2 != null)
					{
						reader_2.Dispose();
					}
					result = i_1;
					break;
				}
				default:
				{
					throw new System.ArgumentOutOfRangeException("key_id");
				}
			}
			return result;
		}

		public static unsafe int ReadFirstNotLess(int key_id, void* pKey, TBATT_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			int result;
			switch (key_id)
			{
				case 0:
				{
					Module1.isam_fil = 43;
					CustomCommand command = null;
					// Zero fields act as wildcards, checked from the last field backwards, and the
					// first nonzero one decides how many leading fields are filtered. For key (5,
					// 0, 0) only model_id = 5 is used. For (5, 7, 2), rows of model 5 and table 7
					// with TBAattri_num of 2 or more are returned. A nonzero last field still
					// filters on the earlier fields even when they are zero.
					if (0 != *(int*)((IntPtr)pKey + 8))
					{
						// Only this branch compares its last column with >=; the narrowest queries
						// of keys 1 and 2 below use = on their last column.
						command = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [TBAattri_num] >= @TBAattri_num ORDER BY [model_id], [table_id], [TBAattri_num]");
						command.AddParameter("model_id", ((int)(*(int*)pKey)));
						command.AddParameter("table_id", (*(int*)((IntPtr)pKey + 4)));
						command.AddParameter("TBAattri_num", (*(int*)((IntPtr)pKey + 8)));
					}
					else if (0 != *(int*)((IntPtr)pKey + 4))
					{
						command = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [TBAattri_num]");
						command.AddParameter("model_id", ((int)(*(int*)pKey)));
						command.AddParameter("table_id", (*(int*)((IntPtr)pKey + 4)));
					}
					else if (0 != *(int*)pKey)
					{
						command = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [TBAattri_num]");
						command.AddParameter("model_id", ((int)(*(int*)pKey)));
					}
					else
					{
						command = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) ORDER BY [model_id], [table_id], [TBAattri_num]");
					}
					// ExecuteReader gets the negation of keepOpen, and the command is then
					// attached to the composite reader with AddDisposable.
					CompositeDataReader reader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
					reader.AddDisposable(command);
					int j = ReadNextRecord(reader, pRecord);
					if ((keepOpen && j == (int)0))
					{
						SetCurrentCursor(reader, key_id);
					}
					else if (reader != null)
					{
						reader.Dispose();
					}
					result = j;
					break;
				}
				case 1:
				{
					Module1.isam_fil = 44;
					CustomCommand command_1 = null;
					// Key 1 orders by model, then attribute number, then table. Its wildcard chain
					// therefore covers only model and attribute number, and table_id is never
					// filtered.
					if (0 != *(int*)((IntPtr)pKey + 4))
					{
						command_1 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [TBAattri_num] = @TBAattri_num ORDER BY [model_id], [TBAattri_num], [table_id]");
						command_1.AddParameter("model_id", ((int)(*(int*)pKey)));
						command_1.AddParameter("TBAattri_num", (*(int*)((IntPtr)pKey + 4)));
					}
					else if (0 != *(int*)pKey)
					{
						command_1 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [TBAattri_num], [table_id]");
						command_1.AddParameter("model_id", ((int)(*(int*)pKey)));
					}
					else
					{
						command_1 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) ORDER BY [model_id], [TBAattri_num], [table_id]");
					}
					CompositeDataReader reader_1 = new CompositeDataReader(command_1.ExecuteReader(!keepOpen));
					reader_1.AddDisposable(command_1);
					int i = ReadNextRecord(reader_1, pRecord);
					if ((keepOpen && i == (int)0))
					{
						SetCurrentCursor(reader_1, key_id);
					}
					else if (reader_1 != null)
					{
						reader_1.Dispose();
					}
					result = i;
					break;
				}
				case 2:
				{
					Module1.isam_fil = 45;
					CustomCommand command_2 = null;
					// Here PositionRcfd is passed as a full int, whereas ReadFirstEqual cuts it to
					// short.
					if (0 != *(int*)((IntPtr)pKey + 8))
					{
						command_2 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [PositionRcfd] = @PositionRcfd ORDER BY [model_id], [table_id], [PositionRcfd]");
						command_2.AddParameter("model_id", ((int)(*(int*)pKey)));
						command_2.AddParameter("table_id", (*(int*)((IntPtr)pKey + 4)));
						command_2.AddParameter("PositionRcfd", (*(int*)((IntPtr)pKey + 8)));
					}
					else if (0 != *(int*)((IntPtr)pKey + 4))
					{
						command_2 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [PositionRcfd]");
						command_2.AddParameter("model_id", ((int)(*(int*)pKey)));
						command_2.AddParameter("table_id", (*(int*)((IntPtr)pKey + 4)));
					}
					else if (0 != *(int*)pKey)
					{
						command_2 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [PositionRcfd]");
						command_2.AddParameter("model_id", ((int)(*(int*)pKey)));
					}
					else
					{
						command_2 = new CustomCommand("SELECT * FROM [TBL_ATRI] (NOLOCK) ORDER BY [model_id], [table_id], [PositionRcfd]");
					}
					CompositeDataReader reader_2 = new CompositeDataReader(command_2.ExecuteReader(!keepOpen));
					reader_2.AddDisposable(command_2);
					int i_1 = ReadNextRecord(reader_2, pRecord);
					if ((keepOpen && i_1 == (int)0))
					{
						SetCurrentCursor(reader_2, key_id);
					}
					else if (reader_2 != null)
					{
						reader_2.Dispose();
					}
					result = i_1;
					break;
				}
				default:
				{
					throw new System.ArgumentOutOfRangeException("key_id");
				}
			}
			return result;
		}

		/// <summary>
		/// pKey is not read. Reading continues from the reader that GetCurrentCursor returns for
		/// key_id; the ReadFirst methods register such a reader through SetCurrentCursor when
		/// keepOpen is set and a row is found.
		/// </summary>
		public static unsafe int ReadNextEqual(int key_id, void* pKey, TBATT_FLSTR* pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		public static unsafe int ReadNext(int key_id, TBATT_FLSTR* pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		/// <summary>
		/// The model id is read as an int at offset 0 and cut to short. All rows of that model go
		/// in one call, and the follow-up hook is empty, so no Module1 routine runs.
		/// </summary>
		public static unsafe void DeleteByModel(TBA_PRIMARY_KEY_s* pKey)
		{
			using (TBL_ATRIDataReader reader = new TBL_ATRIDataReader())
			{
				reader.DeleteBymodel_id((short)(*(int*)pKey));
				AfterDeleteByModel(pKey);
			}
		}

		/// <summary>
		/// Same as DeleteByModel, narrowed by the int table id at offset 4. Its hook is likewise
		/// empty.
		/// </summary>
		public static unsafe void DeleteByTable(TBA_PRIMARY_KEY_s* pKey)
		{
			using (TBL_ATRIDataReader reader = new TBL_ATRIDataReader())
			{
				reader.DeleteBymodel_idtable_id((short)(*(int*)pKey), (*(int*)((IntPtr)pKey + 4)));
				AfterDeleteByTable(pKey);
			}
		}

		public static int Close()
		{
			if (m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("TBL_ATRI");
			}
            // Only the thread's current reader is closed, and 0 is always returned.
            m_DataReaders.CloseCurrentReader();
            return 0;
		}

		public static int SavePosition()
		{
			if (m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("TBL_ATRI");
			}
			return m_DataReaders.SaveCurrentReader();
		}

		public static int RestorePosition(int position)
		{
			if (m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("TBL_ATRI");
			}
			// position is cut to short, so a value above 32767 wraps; for example, 32768 becomes
			// -32768.
			m_DataReaders.RestoreCurrentReader((short)position);
			return 0;
		}

		/// <summary>
		/// Uses the same lazy creation as the public members and returns the per-thread set.
		/// </summary>
		private static MultipleDataReaders GetDataReaders()
		{
			if (m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("TBL_ATRI");
			}
			return m_DataReaders;
		}

		private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			// The reader is tagged with its key_id before registration, so the stored cursor
			// carries the index it walks.
			pReader.Tag = key_id;
			if (m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("TBL_ATRI");
			}
			m_DataReaders.SetCurrentReader(pReader);
		}

		/// <summary>
		/// On a row, ReadCurrentRecord fills pRecord and 0 is returned. Once the reader is
		/// exhausted, it is removed from the thread's set and 3 is returned.
		/// </summary>
		private static unsafe int ReadNextRecord(CompositeDataReader pReader, TBATT_FLSTR* pRecord)
		{
			bool flag = pReader.Read();
			int result;
			if (flag)
			{
				ReadCurrentRecord(pReader, pRecord);
				result = 0;
			}
			else
			{
				if (m_DataReaders == null)
				{
					m_DataReaders = new MultipleDataReaders("TBL_ATRI");
				}
				m_DataReaders.RemoveReader(pReader);
				result = 3;
			}
			return result;
		}

		private static unsafe void AfterAddRecord(TBATT_FLSTR* pRecord)
		{
			// Module1 receives the full int model id, not the short stored in the row. The same
			// tbl_atri_cached(8, 0, 0, 0) call follows in all three single-row hooks.
			Module1.insert_tbl_att(*(int*)pRecord, (*(int*)((IntPtr)pRecord + 4)), (*(int*)((IntPtr)pRecord + 8)));
			Module1.tbl_atri_cached(8, 0, 0, 0);
		}

		private static unsafe void AfterUpdateRecord(TBATT_FLSTR* pRecord)
		{
			// After an update, the call is made for the whole model and table rather than for the
			// one attribute.
			Module1.remove_all_tba(*(int*)pRecord, (*(int*)((IntPtr)pRecord + 4)));
			Module1.tbl_atri_cached(8, 0, 0, 0);
		}

		private static unsafe void AfterDeleteRecord(TBATT_FLSTR* pRecord)
		{
			// Receives the same three key fields as the delete lookup, with the model id uncut.
			Module1.remove_tbl_att(*(int*)pRecord, (*(int*)((IntPtr)pRecord + 4)), (*(int*)((IntPtr)pRecord + 8)));
			Module1.tbl_atri_cached(8, 0, 0, 0);
		}

		private static unsafe void AfterReadRecord(TBATT_FLSTR* pRecord)
		{
		}

		/// <summary>
		/// Empty, so a bulk delete by model is followed by no further work.
		/// </summary>
		private static unsafe void AfterDeleteByModel(TBA_PRIMARY_KEY_s* pKey)
		{
		}

		/// <summary>
		/// Empty, so a bulk delete by table is followed by no further work.
		/// </summary>
		private static unsafe void AfterDeleteByTable(TBA_PRIMARY_KEY_s* pKey)
		{
		}
	}
}

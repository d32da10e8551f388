/*
 * Maps record-level operations on CK_ATRI rows, passed as native structs, onto SQL Server: a typed
 * data set and adapter handle Add, Update and Delete, data-reader methods handle bulk deletes, and
 * CompositeDataReader cursors handle reads. Reads support three key orders chosen by key_id: 0 is
 * model_id, table_id, ck_num, CKAattri_num; 1 is model_id with CKAattri_num; 2 is model_id,
 * table_id, ck_num, position_ck. Return codes are 0 for success, 1 on DuplicateKeyException, and 3
 * for no row or the end of a cursor. Cursors kept open are stored per thread in m_DataReaders,
 * tagged with their key_id, and advanced by ReadNext and ReadNextEqual.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Collections;
using Jalnora.Common.Util;

using Vallevan;
using gxio;
using gxioSQL;
using gxexpr;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Udm.Layers.Data.SQL;
#pragma warning disable

namespace SqlLegacyWrapper
{
	internal partial class CK_ATRIHelper
	{
		/// <summary>
		/// Null on each new thread until an accessor below creates it, so each thread has its own
		/// set of open cursors.
		/// </summary>
		[ThreadStatic()]
		private static MultipleDataReaders m_DataReaders;

		/// <summary>
		/// Inserts one row; model_id, ck_num and position_ck are narrowed to short, while table_id
		/// and CKAattri_num are copied unchanged. Returns 1 instead of throwing when the insert
		/// raises DuplicateKeyException.
		/// </summary>
		public static unsafe int Add(CKATT_FLSTR* pRecord)
		{
			CK_ATRIDataSet gxDataSet = new CK_ATRIDataSet();
			// With constraints off, key conflicts surface only from the database during
			// adapter.Update.
			gxDataSet.EnforceConstraints = false;
			try
			{
				CK_ATRIDataSet.CK_ATRIRow gxRow = gxDataSet.CK_ATRI.NewCK_ATRIRow();
				gxRow.model_id = (short)pRecord->model_id;
				gxRow.table_id = pRecord->table_id;
				gxRow.ck_num = (short)pRecord->ck_num;
				gxRow.CKAattri_num = pRecord->CKAattri_num;
				gxRow.position_ck = (short)pRecord->position_ck;
				try
				{
					gxDataSet.CK_ATRI.AddCK_ATRIRow(gxRow);
					CK_ATRIDataAdapter adapter = new CK_ATRIDataAdapter();
					adapter.Update(gxDataSet);
					AfterAddRecord(pRecord);
					return 0;
				}
				catch (DuplicateKeyException ex)
				{
				}
				return 1;
			}
			finally
			{
				if (gxDataSet != null)
				{
					((IDisposable)gxDataSet).Dispose();
				}
			}
		}

		/// <summary>
		/// Finds the row by all four primary-key fields and returns 3 if there is none. Otherwise
		/// it deletes the first match through the adapter and returns 0.
		/// </summary>
		public static unsafe int Delete(CKATT_FLSTR* pRecord)
		{
			CK_ATRIDataSet gxDataSet = new CK_ATRIDataSet();
			gxDataSet.EnforceConstraints = false;
			try
			{
				CK_ATRIDataAdapter adapter = new CK_ATRIDataAdapter();
				adapter.FillBymodel_idtable_idck_numCKAattri_num(gxDataSet, (short)pRecord->model_id, pRecord->table_id, (short)pRecord->ck_num, pRecord->CKAattri_num);
				if (gxDataSet.CK_ATRI.Count == 0)
				{
					return 3;
				}
				gxDataSet.CK_ATRI[0].Delete();
				adapter.Update(gxDataSet);
				AfterDeleteRecord(pRecord);
				return 0;
			}
			finally
			{
				if (gxDataSet != null)
				{
					((IDisposable)gxDataSet).Dispose();
				}
			}
		}

		/// <summary>
		/// Only position_ck is rewritten; the four primary-key fields locate the row. Returns 3
		/// when no row matches, 1 on DuplicateKeyException, and 0 on success.
		/// </summary>
		public static unsafe int Update(CKATT_FLSTR* pRecord)
		{
			CK_ATRIDataSet gxDataSet = new CK_ATRIDataSet();
			gxDataSet.EnforceConstraints = false;
			try
			{
				CK_ATRIDataAdapter adapter = new CK_ATRIDataAdapter();
				adapter.FillBymodel_idtable_idck_numCKAattri_num(gxDataSet, (short)pRecord->model_id, pRecord->table_id, (short)pRecord->ck_num, pRecord->CKAattri_num);
				if (gxDataSet.CK_ATRI.Count == 0)
				{
					return 3;
				}
				gxDataSet.CK_ATRI[0].position_ck = (short)pRecord->position_ck;
				try
				{
					adapter.Update(gxDataSet);
					AfterUpdateRecord(pRecord);
					return 0;
				}
				catch (DuplicateKeyException ex)
				{
				}
				return 1;
			}
			finally
			{
				if (gxDataSet != null)
				{
					((IDisposable)gxDataSet).Dispose();
				}
			}
		}

		/// <summary>
		/// pKey is untyped because its layout depends on key_id: CKA_PRIMARY_KEY_s for keys 0 and
		/// 1, and CKA_PRIMARY_KEY1_s for key 2. Key 0 always disposes its reader and ignores
		/// keepOpen; keys 1 and 2 keep a found cursor open when keepOpen is set.
		/// </summary>
		public static unsafe int ReadFirstEqual(int key_id, void* pKey, CKATT_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			switch (key_id)
			{
				case 0:
					{
						Module1.isam_fil = 47;
						CK_ATRIDataReader gxReader4 = new CK_ATRIDataReader();
						CompositeDataReader reader4 = new CompositeDataReader(gxReader4.OpenBymodel_idtable_idck_numCKAattri_num((short)((CKA_PRIMARY_KEY_s*)pKey)->model_id, ((CKA_PRIMARY_KEY_s*)pKey)->table_id, (short)((CKA_PRIMARY_KEY_s*)pKey)->ck_num, ((CKA_PRIMARY_KEY_s*)pKey)->CKAattri_num));
						reader4.AddDisposable(gxReader4);
						try
						{
							return ReadNextRecord(reader4, pRecord);
						}
						finally
						{
							if (reader4 != null)
							{
								((IDisposable)reader4).Dispose();
							}
						}
					}
				case 1:
					{
						Module1.isam_fil = 48;
						CK_ATRIDataReader gxReader3 = new CK_ATRIDataReader();
						// Key 1 takes model_id from the struct but takes the attribute number from
						// the second 32-bit int of the key buffer, so the caller must place it at
						// that offset.
						CompositeDataReader reader3 = new CompositeDataReader(gxReader3.OpenBymodel_idCKAattri_num((short)((CKA_PRIMARY_KEY_s*)pKey)->model_id, ((int*)pKey)[1]));
						reader3.AddDisposable(gxReader3);
						int result3 = ReadNextRecord(reader3, pRecord);
						// A found row with keepOpen registers the cursor for later ReadNext calls
						// under key 1; otherwise the reader is disposed before returning.
						if (keepOpen && result3 == 0)
						{
							SetCurrentCursor(reader3, key_id);
							return result3;
						}
						if (reader3 != null)
						{
							((IDisposable)reader3).Dispose();
							return result3;
						}
						return result3;
					}
				case 2:
					{
						Module1.isam_fil = 49;
						CK_ATRIDataReader gxReader2 = new CK_ATRIDataReader();
						CompositeDataReader reader2 = new CompositeDataReader(gxReader2.OpenBymodel_idtable_idck_numposition_ck((short)((CKA_PRIMARY_KEY1_s*)pKey)->model_id, ((CKA_PRIMARY_KEY1_s*)pKey)->table_id, (short)((CKA_PRIMARY_KEY1_s*)pKey)->ck_num, (short)((CKA_PRIMARY_KEY1_s*)pKey)->position_ck));
						reader2.AddDisposable(gxReader2);
						int result2 = ReadNextRecord(reader2, pRecord);
						if (keepOpen && result2 == 0)
						{
							SetCurrentCursor(reader2, 2);
							return result2;
						}
						if (reader2 != null)
						{
							((IDisposable)reader2).Dispose();
							return result2;
						}
						return result2;
					}
				default:
					throw new ArgumentOutOfRangeException("key_id");
			}
		}

		/// <summary>
		/// Chooses a query by key_id and by which key fields are nonzero, checked from the last
		/// field back to model_id. A zero field counts as unset and removes itself and all later
		/// fields from the WHERE clause. Only key 0 uses &gt;=, and only on CKAattri_num; keys 1
		/// and 2 match every used field exactly, so they act as prefix lookups. Each query orders
		/// rows by its own key's columns.
		/// </summary>
		public static unsafe int ReadFirstNotLess(int key_id, void* pKey, CKATT_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			CustomCommand cmd;
			switch (key_id)
			{
				case 0:
					Module1.isam_fil = 47;
					// Example: model 2, table 9, ck_num 4, CKAattri_num 0 falls through to the
					// ck_num branch and returns every attribute of CK 4 on table 9, ordered by
					// CKAattri_num.
					if (((CKA_PRIMARY_KEY_s*)pKey)->CKAattri_num != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num AND [CKAattri_num] >= @CKAattri_num ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
						cmd.AddParameter("table_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->table_id);
						cmd.AddParameter("ck_num", (object)((CKA_PRIMARY_KEY_s*)pKey)->ck_num);
						cmd.AddParameter("CKAattri_num", (object)((CKA_PRIMARY_KEY_s*)pKey)->CKAattri_num);
						break;
					}
					if (((CKA_PRIMARY_KEY_s*)pKey)->ck_num != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
						cmd.AddParameter("table_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->table_id);
						cmd.AddParameter("ck_num", (object)((CKA_PRIMARY_KEY_s*)pKey)->ck_num);
						break;
					}
					if (((CKA_PRIMARY_KEY_s*)pKey)->table_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
						cmd.AddParameter("table_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->table_id);
						break;
					}
					if (((CKA_PRIMARY_KEY_s*)pKey)->model_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
						break;
					}
					cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
					break;
				case 1:
					Module1.isam_fil = 48;
					// Tests the same second int that ReadFirstEqual uses for key 1. When it is
					// zero the query falls back to model_id alone, ordered by CKAattri_num and
					// then table_id.
					if (((int*)pKey)[1] != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [CKAattri_num] = @CKAattri_num ORDER BY [model_id], [CKAattri_num], [table_id]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
						cmd.AddParameter("CKAattri_num", (object)((int*)pKey)[1]);
						break;
					}
					if (((CKA_PRIMARY_KEY_s*)pKey)->model_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [CKAattri_num], [table_id]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
						break;
					}
					cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) ORDER BY [model_id], [CKAattri_num], [table_id]");
					break;
				case 2:
					Module1.isam_fil = 49;
					// Example: model 3, table 10, ck_num 0, position_ck 0 reaches the table_id
					// branch and returns all rows of model 3 and table 10, ordered by ck_num and
					// then position_ck. A nonzero position_ck uses all four fields as equalities,
					// even when earlier fields are zero.
					if (((CKA_PRIMARY_KEY1_s*)pKey)->position_ck != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num AND [position_ck] = @position_ck ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->model_id);
						cmd.AddParameter("table_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->table_id);
						cmd.AddParameter("ck_num", (object)((CKA_PRIMARY_KEY1_s*)pKey)->ck_num);
						cmd.AddParameter("position_ck", (object)((CKA_PRIMARY_KEY1_s*)pKey)->position_ck);
						break;
					}
					if (((CKA_PRIMARY_KEY1_s*)pKey)->ck_num != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->model_id);
						cmd.AddParameter("table_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->table_id);
						cmd.AddParameter("ck_num", (object)((CKA_PRIMARY_KEY1_s*)pKey)->ck_num);
						break;
					}
					if (((CKA_PRIMARY_KEY1_s*)pKey)->table_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->model_id);
						cmd.AddParameter("table_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->table_id);
						break;
					}
					if (((CKA_PRIMARY_KEY1_s*)pKey)->model_id != 0)
					{
						cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						cmd.AddParameter("model_id", (object)((CKA_PRIMARY_KEY1_s*)pKey)->model_id);
						break;
					}
					cmd = new CustomCommand("SELECT * FROM [CK_ATRI] (NOLOCK) ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
					break;
				default:
					throw new ArgumentOutOfRangeException("key_id");
			}
			CompositeDataReader reader;
			int result;
			// Without keepOpen only the first row is read, so SingleRow is requested. The reader
			// also takes ownership of the command, so both are disposed together.
			reader = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));
			reader.AddDisposable((IDisposable)cmd);
			result = ReadNextRecord(reader, pRecord);
			// Only a found row with keepOpen stays open as this thread's current cursor; otherwise
			// the reader is disposed here.
			if (keepOpen && result == 0)
				SetCurrentCursor(reader, key_id);
			else
			{
				if (reader != null)
				{
					((IDisposable)reader).Dispose();
					return result;
				}
			}
			return result;
		}

		/// <summary>
		/// pKey is ignored; the next row comes from the cursor saved for key_id.
		/// </summary>
		public static unsafe int ReadNextEqual(int key_id, void* pKey, CKATT_FLSTR* pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		public static unsafe int ReadNext(int key_id, CKATT_FLSTR* pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		/// <summary>
		/// Deletes every CK_ATRI row of the key's model_id in one call.
		/// </summary>
		public static unsafe void DeleteByModel(CKA_PRIMARY_KEY_s* pKey)
		{
			CK_ATRIDataReader gxReader = new CK_ATRIDataReader();
			try
			{
				gxReader.DeleteBymodel_id((short)((CKA_PRIMARY_KEY_s*)pKey)->model_id);
				AfterDeleteByModel(pKey);
			}
			finally
			{
				if (gxReader != null)
				{
					((IDisposable)gxReader).Dispose();
				}
			}
		}

		/// <summary>
		/// Deletes every row matching the key's model_id and table_id; ck_num and CKAattri_num are
		/// not used.
		/// </summary>
		public static unsafe void DeleteByTable(CKA_PRIMARY_KEY_s* pKey)
		{
			CK_ATRIDataReader gxReader = new CK_ATRIDataReader();
			try
			{
				gxReader.DeleteBymodel_idtable_id((short)((CKA_PRIMARY_KEY_s*)pKey)->model_id, ((CKA_PRIMARY_KEY_s*)pKey)->table_id);
				AfterDeleteByTable(pKey);
			}
			finally
			{
				if (gxReader != null)
				{
					((IDisposable)gxReader).Dispose();
				}
			}
		}

		/// <summary>
		/// Deletes all attribute rows of one CK, matched on model_id, table_id and ck_num; the
		/// key's CKAattri_num is not used.
		/// </summary>
		public static unsafe void DeleteByCK(CKA_PRIMARY_KEY_s* pKey)
		{
			CK_ATRIDataReader gxReader = new CK_ATRIDataReader();
			try
			{
				gxReader.DeleteBymodel_idtable_idck_num((short)((CKA_PRIMARY_KEY_s*)pKey)->model_id, ((CKA_PRIMARY_KEY_s*)pKey)->table_id, (short)((CKA_PRIMARY_KEY_s*)pKey)->ck_num);
				AfterDeleteByCK(pKey);
			}
			finally
			{
				if (gxReader != null)
				{
					((IDisposable)gxReader).Dispose();
				}
			}
		}

		public static int Close()
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			m_DataReaders.CloseCurrentReader();
			return 0;
		}

		public static int SavePosition()
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			return m_DataReaders.SaveCurrentReader();
		}

		/// <summary>
		/// The saved position is narrowed to short before it is restored.
		/// </summary>
		public static int RestorePosition(int position)
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			m_DataReaders.RestoreCurrentReader((short)position);
			return 0;
		}

		private static MultipleDataReaders GetDataReaders()
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			return m_DataReaders;
		}

		/// <summary>
		/// Every caller passes the key_id that its query was ordered by, and that value is stored
		/// in Tag before the reader is registered.
		/// </summary>
		private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			m_DataReaders.SetCurrentReader(pReader);
		}

		/// <summary>
		/// At end of data the reader is removed from this thread's set but not disposed here, and 3
		/// is returned.
		/// </summary>
		private static unsafe int ReadNextRecord(CompositeDataReader pReader, CKATT_FLSTR* pRecord)
		{
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				return 0;
			}
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			m_DataReaders.RemoveReader(pReader);
			return 3;
		}

		/// <summary>
		/// All After hooks in this class are empty, so successful operations have no follow-up
		/// step.
		/// </summary>
		private static unsafe void AfterAddRecord(CKATT_FLSTR* pRecord)
		{
		}

		private static unsafe void AfterUpdateRecord(CKATT_FLSTR* pRecord)
		{
		}

		private static unsafe void AfterDeleteRecord(CKATT_FLSTR* pRecord)
		{
		}

		private static unsafe void AfterReadRecord(CKATT_FLSTR* pRecord)
		{
		}

		private static unsafe void AfterDeleteByModel(CKA_PRIMARY_KEY_s* pKey)
		{
		}

		private static unsafe void AfterDeleteByTable(CKA_PRIMARY_KEY_s* pKey)
		{
		}

		private static unsafe void AfterDeleteByCK(CKA_PRIMARY_KEY_s* pKey)
		{
		}
	}
}

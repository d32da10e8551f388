/*
 * Maps record-level operations on CK rows, passed as native structs, onto SQL Server: Add, Update
 * and Delete go through a typed CKDataSet and CKDataAdapter, bulk deletes through CKDataReader,
 * and reads through CompositeDataReader cursors. Results are 0 for success, 1 on
 * DuplicateKeyException, and 3 when no row matches or a cursor is exhausted. A read that uses
 * keepOpen and finds a row registers its cursor for the thread in m_DataReaders under key_id.
 * ReadNext and ReadNextEqual then advance that cursor until ReadNextRecord reaches the end and
 * removes it.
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
	internal partial class CKHelper
	{
		/// <summary>
		/// Thread-static fields start null on every thread, so each accessor creates the set on
		/// first use. Cursors opened on one thread are not visible to others.
		/// </summary>
		[ThreadStatic()]
		private static MultipleDataReaders m_DataReaders;

		/// <summary>
		/// Builds one row from pRecord, narrowing model_id, ck_num and key_type to short, and
		/// inserts it. Returns 0 after AfterAddRecord, or 1 when the insert raises
		/// DuplicateKeyException.
		/// </summary>
		public static unsafe int Add(CK_FLSTR* pRecord)
		{
			CKDataSet gxDataSet = new CKDataSet();
			// With constraints off, key conflicts are reported by the database during
			// adapter.Update rather than by the DataSet.
			gxDataSet.EnforceConstraints = false;
			try
			{
				CKDataSet.CKRow gxRow = gxDataSet.CK.NewCKRow();
				gxRow.model_id = (short)pRecord->model_id;
				gxRow.table_id = pRecord->table_id;
				gxRow.ck_num = (short)pRecord->ck_num;
				gxRow.key_type = (short)pRecord->key_type;
				try
				{
					gxDataSet.CK.AddCKRow(gxRow);
					CKDataAdapter adapter = new CKDataAdapter();
					adapter.Update(gxDataSet);
					AfterAddRecord(pRecord);
					return 0;
				}
				catch (DuplicateKeyException ex)
				{
				}
				// Reached only after a DuplicateKeyException; any other exception propagates once
				// the finally block has disposed the data set.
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
		/// Loads the row by model_id, table_id and ck_num. Returns 3 when nothing matches;
		/// otherwise deletes the first loaded row through the adapter and returns 0.
		/// </summary>
		public static unsafe int Delete(CK_FLSTR* pRecord)
		{
			CKDataSet gxDataSet = new CKDataSet();
			gxDataSet.EnforceConstraints = false;
			try
			{
				CKDataAdapter adapter = new CKDataAdapter();
				adapter.FillBymodel_idtable_idck_num(gxDataSet, (short)pRecord->model_id, pRecord->table_id, (short)pRecord->ck_num);
				if (gxDataSet.CK.Count == 0)
				{
					return 3;
				}
				gxDataSet.CK[0].Delete();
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

		public static unsafe int Update(CK_FLSTR* pRecord)
		{
			CKDataSet gxDataSet = new CKDataSet();
			gxDataSet.EnforceConstraints = false;
			try
			{
				CKDataAdapter adapter = new CKDataAdapter();
				adapter.FillBymodel_idtable_idck_num(gxDataSet, (short)pRecord->model_id, pRecord->table_id, (short)pRecord->ck_num);
				if (gxDataSet.CK.Count == 0)
				{
					return 3;
				}
				// Only key_type changes, because the three fields used to load the row identify
				// it.
				gxDataSet.CK[0].key_type = (short)pRecord->key_type;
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
		/// Only key_id 0 exists. keepOpen is not consulted here: the reader is always disposed
		/// before returning, so no cursor is left for ReadNext.
		/// </summary>
		public static unsafe int ReadFirstEqual(int key_id, CK_PRIMARY_KEY_s* pKey, CK_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			switch (key_id)
			{
				case 0:
					{
						Module1.isam_fil = 64;
						CKDataReader gxReader = new CKDataReader();
						CompositeDataReader reader = new CompositeDataReader(gxReader.OpenBymodel_idtable_idck_num((short)((CK_PRIMARY_KEY_s*)pKey)->model_id, ((CK_PRIMARY_KEY_s*)pKey)->table_id, (short)((CK_PRIMARY_KEY_s*)pKey)->ck_num));
						// Lets a single Dispose of the composite reader also dispose gxReader.
						reader.AddDisposable(gxReader);
						try
						{
							return ReadNextRecord(reader, pRecord);
						}
						finally
						{
							if (reader != null)
							{
								((IDisposable)reader).Dispose();
							}
						}
					}
				default:
					throw new ArgumentOutOfRangeException("key_id");
			}
		}

		/// <summary>
		/// A zero key field counts as unset and removes itself and every later field from the
		/// filter; only ck_num is compared with &gt;=. Example: model 5, table 0, ck 0 selects all
		/// rows of model 5. Model 5, table 7, ck 2 selects rows of model 5 and table 7 with ck_num
		/// 2 or more, ordered by ck_num.
		/// </summary>
		public static unsafe int ReadFirstNotLess(int key_id, CK_PRIMARY_KEY_s* pKey, CK_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			if (key_id != 0)
			{
				throw new ArgumentOutOfRangeException("key_id");
			}
			Module1.isam_fil = 64;
			CustomCommand cmd;
			if (((CK_PRIMARY_KEY_s*)pKey)->ck_num != 0)
			{
				cmd = new CustomCommand("SELECT * FROM [CK] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] >= @ck_num ORDER BY [model_id], [table_id], [ck_num]");
				cmd.AddParameter("model_id", (object)((CK_PRIMARY_KEY_s*)pKey)->model_id);
				cmd.AddParameter("table_id", (object)((CK_PRIMARY_KEY_s*)pKey)->table_id);
				cmd.AddParameter("ck_num", (object)((CK_PRIMARY_KEY_s*)pKey)->ck_num);
			}
			else if (((CK_PRIMARY_KEY_s*)pKey)->table_id != 0)
			{
				cmd = new CustomCommand("SELECT * FROM [CK] (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [ck_num]");
				cmd.AddParameter("model_id", (object)((CK_PRIMARY_KEY_s*)pKey)->model_id);
				cmd.AddParameter("table_id", (object)((CK_PRIMARY_KEY_s*)pKey)->table_id);
			}
			else if (((CK_PRIMARY_KEY_s*)pKey)->model_id != 0)
			{
				cmd = new CustomCommand("SELECT * FROM [CK] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [ck_num]");
				cmd.AddParameter("model_id", (object)((CK_PRIMARY_KEY_s*)pKey)->model_id);
			}
			else
			{
				cmd = new CustomCommand("SELECT * FROM [CK] (NOLOCK) ORDER BY [model_id], [table_id], [ck_num]");
			}
			CompositeDataReader reader;
			int result;
			// Without keepOpen only the first row is read, so SingleRow is requested. The reader
			// then owns the command and disposes it.
			reader = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));
			reader.AddDisposable((IDisposable)cmd);
			result = ReadNextRecord(reader, pRecord);
			// Only a found row with keepOpen keeps the reader alive as this thread's cursor for
			// key_id; in every other case it is disposed here.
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
		/// pKey is not used; the row comes from the cursor saved for key_id by an earlier keepOpen
		/// read.
		/// </summary>
		public static unsafe int ReadNextEqual(int key_id, CK_PRIMARY_KEY_s* pKey, CK_FLSTR* pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		public static unsafe int ReadNext(int key_id, CK_FLSTR* pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		public static unsafe void DeleteByModel(CK_PRIMARY_KEY_s* pKey)
		{
			CKDataReader gxReader = new CKDataReader();
			try
			{
				gxReader.DeleteBymodel_id((short)((CK_PRIMARY_KEY_s*)pKey)->model_id);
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

		public static unsafe void DeleteByTable(CK_PRIMARY_KEY_s* pKey)
		{
			CKDataReader gxReader = new CKDataReader();
			try
			{
				gxReader.DeleteBymodel_idtable_id((short)((CK_PRIMARY_KEY_s*)pKey)->model_id, ((CK_PRIMARY_KEY_s*)pKey)->table_id);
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

		public static int Close()
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK");
			m_DataReaders.CloseCurrentReader();
			return 0;
		}

		public static int SavePosition()
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK");
			return m_DataReaders.SaveCurrentReader();
		}

		/// <summary>
		/// The position from SavePosition is narrowed to short before it is restored.
		/// </summary>
		public static int RestorePosition(int position)
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK");
			m_DataReaders.RestoreCurrentReader((short)position);
			return 0;
		}

		private static MultipleDataReaders GetDataReaders()
		{
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK");
			return m_DataReaders;
		}

		private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK");
			m_DataReaders.SetCurrentReader(pReader);
		}

		/// <summary>
		/// On a row, pReader and pRecord go to ReadCurrentRecord and 0 is returned. At end of data
		/// the reader is removed from this thread's set but not disposed, and 3 is returned.
		/// </summary>
		private static unsafe int ReadNextRecord(CompositeDataReader pReader, CK_FLSTR* pRecord)
		{
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				return 0;
			}
			if (m_DataReaders == null) // Allow this function to be called on another thread than the one working with the ISAM (like XPFOREACH etc.)
				m_DataReaders = new MultipleDataReaders("CK");
			m_DataReaders.RemoveReader(pReader);
			return 3;
		}

		private static unsafe void AfterAddRecord(CK_FLSTR* pRecord)
		{
		}

		/// <summary>
		/// This is the only After hook in this class that does any work.
		/// </summary>
		private static unsafe void AfterUpdateRecord(CK_FLSTR* pRecord)
		{
			Module1.after_update_ck(pRecord);
		}

		private static unsafe void AfterDeleteRecord(CK_FLSTR* pRecord)
		{
		}

		private static unsafe void AfterReadRecord(CK_FLSTR* pRecord)
		{
		}

		private static unsafe void AfterDeleteByModel(CK_PRIMARY_KEY_s* pKey)
		{
		}

		private static unsafe void AfterDeleteByTable(CK_PRIMARY_KEY_s* pKey)
		{
		}
	}
}

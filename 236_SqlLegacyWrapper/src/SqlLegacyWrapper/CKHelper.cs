/*
 * Moves CK rows between a fixed-layout unmanaged record and SQL Server and returns integer status
 * codes to native callers: 0 on success, 1 when a DuplicateKeyException is caught, and 3 when no
 * row matches or a cursor runs out. Add, Delete and Update each build a new typed DataSet and
 * adapter, read fields from the record by byte offset, and dispose the DataSet before returning.
 * ReadFirstNotLess can register its reader as the thread's current cursor. ReadNext, Close,
 * SavePosition and RestorePosition then work on that cursor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Jalnora.Common.Helpers.Interop;
using gxdal;
using System.Runtime.InteropServices;
namespace SqlLegacyWrapper
{
	unsafe partial class CKHelper
	{
		/// <summary>
		/// Each thread has its own reader set. GetDataReaders creates it lazily because a
		/// ThreadStatic field initializer would run only on the first thread, so a cursor opened on
		/// one thread cannot be seen from another.
		/// </summary>
		[ThreadStatic]
		static MultipleDataReaders m_DataReaders;

		public static int Add(global::CK_FLSTR * pRecord)
		{
			gxioSQL.CKDataSet DataSet;
			gxioSQL.CKDataSet.CKRow row;
			int result;
			gxioSQL.CKDataAdapter adapter = new gxioSQL.CKDataAdapter();
			DataSet = new gxioSQL.CKDataSet();
			// With constraint checking turned off, the DataSet does not reject the new row
			// locally, and a key clash is left to the DuplicateKeyException catch below.
			DataSet.EnforceConstraints = false;
			try
			{
				row = DataSet.CK.NewCKRow();
				// model_id and ck_num are narrowed from Int32 to short. Unless overflow checking
				// is on, a stored 70000 wraps to 4464. table_id keeps its full width, and key_type
				// is a single byte at offset 12.
				row.model_id = (short)(*((Int32 *)(pRecord)));
				row.table_id = *((Int32 *)((byte *)pRecord +4));
				row.ck_num = (short)(*((Int32 *)((byte *)pRecord +8)));
				row.key_type = (short)(*((byte *)pRecord +12));
				try
				{
					DataSet.CK.AddCKRow(row);
					adapter.Update(DataSet);
					AfterAddRecord(pRecord);
					return (0);
				}
				catch (Vallevan.DuplicateKeyException)
				{
					result = 1;
				}
			}
			finally
			{
				if(DataSet != null) ((System.IDisposable)DataSet).Dispose();
			}
			return (result);
		}
		public static int Delete(global::CK_FLSTR * pRecord)
		{
			gxioSQL.CKDataSet DataSet;
			int result;
			gxioSQL.CKDataAdapter adapter = new gxioSQL.CKDataAdapter();
			DataSet = new gxioSQL.CKDataSet();
			DataSet.EnforceConstraints = false;
			try
			{
				// The row is found by its first three fields only. If nothing matches, 3 is
				// returned before anything is written, and only the first match is deleted.
				adapter.FillBymodel_idtable_idck_num(DataSet,(short)(*((Int32 *)(pRecord))),*((Int32 *)((byte *)pRecord +4)),(short)(*((Int32 *)((byte *)pRecord +8))));
				if(DataSet.CK .Count == 0)
					return (3);
				DataSet.CK[0].Delete();
				adapter.Update(DataSet);
				AfterDeleteRecord(pRecord);
				result = 0;
			}
			finally
			{
				if(DataSet != null) ((System.IDisposable)DataSet).Dispose();
			}
			return (result);
		}
		public static int Update(global::CK_FLSTR * pRecord)
		{
			gxioSQL.CKDataSet DataSet;
			int result;
			gxioSQL.CKDataAdapter adapter = new gxioSQL.CKDataAdapter();
			DataSet = new gxioSQL.CKDataSet();
			DataSet.EnforceConstraints = false;
			try
			{
				adapter.FillBymodel_idtable_idck_num(DataSet,(short)(*((Int32 *)(pRecord))),*((Int32 *)((byte *)pRecord +4)),(short)(*((Int32 *)((byte *)pRecord +8))));
				if(DataSet.CK .Count == 0)
					return (3);
				// Only key_type is rewritten. The three lookup fields stay as stored.
				DataSet.CK[0].key_type = (short)(*((byte *)pRecord +12));
				try
				{
					adapter.Update(DataSet);
					AfterUpdateRecord(pRecord);
					return (0);
				}
				catch (Vallevan.DuplicateKeyException)
				{
					result = 1;
				}
			}
			finally
			{
				if(DataSet != null) ((System.IDisposable)DataSet).Dispose();
			}
			return (result);
		}
		/// <summary>
		/// Looks up the exact three-field key, copies at most one row into pRecord, and disposes
		/// the cursor before returning. Any key_id other than 0 throws.
		/// </summary>
		public static int ReadFirstEqual(int key_id, global::CK_PRIMARY_KEY_s * pKey, global::CK_FLSTR * pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			CompositeDataReader pReader;
			gxioSQL.CKDataReader reader;
			if (key_id == 0)
			{
				Module1.isam_fil = 64;
				reader = new gxioSQL.CKDataReader();
				pReader = new CompositeDataReader(reader.OpenBymodel_idtable_idck_num((short)(*((Int32 *)(pKey))),*((Int32 *)((byte *)pKey +4)),(short)(*((Int32 *)((byte *)pKey +8)))));
				pReader.AddDisposable(reader);
				try
				{
					return (ReadNextRecord(pReader, pRecord));
				}
				finally
				{
					if(pReader != null) ((System.IDisposable)pReader).Dispose();
				}
			}
			else
				throw new ArgumentOutOfRangeException("key_id");
		}
		/// <summary>
		/// Picks the narrowest query the key allows by testing fields from ck_num back to model_id,
		/// with 0 meaning unset. For key (5, 12, 0), ck_num is 0 but table_id is not, so every row
		/// with model_id 5 and table_id 12 is returned. Only ck_num is compared with &gt;=, and any
		/// field before the first nonzero one is bound by equality even when it is 0.
		/// </summary>
		public static int ReadFirstNotLess(int key_id, global::CK_PRIMARY_KEY_s * pKey, global::CK_FLSTR * pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			if (key_id != 0)
				throw new ArgumentOutOfRangeException("key_id");
			Module1.isam_fil = 64;
			CustomCommand command;
			int result;
			if(*((Int32 *)((byte *)pKey +8)) != 0)
			{
				command = new CustomCommand("SELECT * FROM [CK] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] >= @ck_num ORDER BY [model_id], [table_id], [ck_num]");
				// Parameters carry the raw Int32 values, without the short narrowing the typed
				// adapters apply.
				command.AddParameter("model_id", *((Int32 *)(pKey)));
				command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
				command.AddParameter("ck_num", *((Int32 *)((byte *)pKey +8)));
			}
			else if(*((Int32 *)((byte *)pKey +4)) != 0)
			{
				command = new CustomCommand("SELECT * FROM [CK] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [ck_num]");
				command.AddParameter("model_id", *((Int32 *)(pKey)));
				command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
			}
			else if(*((Int32 *)(pKey)) != 0)
			{
				command = new CustomCommand("SELECT * FROM [CK] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [ck_num]");
				command.AddParameter("model_id", *((Int32 *)(pKey)));
			}
			else
			{
				command = new CustomCommand("SELECT * FROM [CK] WITH (NOLOCK) ORDER BY [model_id], [table_id], [ck_num]");
			}
			bool closeCommand = !keepOpen;
			CompositeDataReader pReader = new CompositeDataReader(command.ExecuteReader(closeCommand));
			pReader.AddDisposable(command);
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				result = 0;
			}
			else
			{
				GetDataReaders().RemoveReader(pReader);
				result = 3;
			}
			// The cursor stays as the thread's current reader only when keepOpen is set and a row
			// was read. Tag records key index 0 so later ReadNext calls can find it. In every
			// other case it is disposed here, including an empty result already removed from the
			// set.
			if (keepOpen && result == 0)
			{
				pReader.Tag = 0;
				GetDataReaders().SetCurrentReader(pReader);
			}
			else if(pReader != null) ((System.IDisposable)pReader).Dispose();
			return (result);
		}
		public static int ReadNextEqual(int key_id, global::CK_PRIMARY_KEY_s * pKey, global::CK_FLSTR * pRecord)
		{
			return (ReadNext(key_id, pRecord));
		}
		/// <summary>
		/// Copies the next row of the thread's current cursor for key_id into pRecord. When the
		/// cursor is exhausted, it is removed from the reader set and 3 is returned.
		/// </summary>
		public static int ReadNext(int key_id, global::CK_FLSTR * pRecord)
		{
			CompositeDataReader pReader = GetCurrentCursor(key_id);
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				return (0);
			}
			GetDataReaders().RemoveReader(pReader);
			return (3);
		}
		/// <summary>
		/// Deletes every CK row for the model_id at offset 0 in one call, then runs the hook. The
		/// reader is disposed even if the delete throws.
		/// </summary>
		public static void DeleteByModel(global::CK_PRIMARY_KEY_s * pKey)
		{
			gxioSQL.CKDataReader reader = new gxioSQL.CKDataReader();
			try
			{
				reader.DeleteBymodel_id((short)(*((Int32 *)(pKey))));
				AfterDeleteByModel(pKey);
			}
			finally
			{
				if(reader != null) ((System.IDisposable)reader).Dispose();
			}
		}
		public static void DeleteByTable(global::CK_PRIMARY_KEY_s * pKey)
		{
			gxioSQL.CKDataReader reader = new gxioSQL.CKDataReader();
			try
			{
				reader.DeleteBymodel_idtable_id((short)(*((Int32 *)(pKey))),*((Int32 *)((byte *)pKey +4)));
				AfterDeleteByTable(pKey);
			}
			finally
			{
				if(reader != null) ((System.IDisposable)reader).Dispose();
			}
		}
		public static int Close()
		{
			GetDataReaders().CloseCurrentReader();
			return (0);
		}
		public static int SavePosition()
		{
			return (GetDataReaders().SaveCurrentReader());
		}
		/// <summary>
		/// The position is narrowed to short before being passed to the reader set.
		/// </summary>
		public static int RestorePosition(int position)
		{
			GetDataReaders().RestoreCurrentReader((short)position);
			return (0);
		}
		static MultipleDataReaders GetDataReaders()
		{
			if (m_DataReaders == null)
				m_DataReaders = new MultipleDataReaders("CK");
			return m_DataReaders;
		}
		static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;
			GetDataReaders().SetCurrentReader(pReader);
		}
		static int ReadNextRecord(CompositeDataReader pReader, global::CK_FLSTR * pRecord)
		{
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				return (0);
			}
			GetDataReaders().RemoveReader(pReader);
			return (3);
		}
		static void AfterAddRecord(global::CK_FLSTR * pRecord)
		{
		}
		/// <summary>
		/// Of this class's after-hooks, only this one has a body. It runs only after Update
		/// succeeds.
		/// </summary>
		static void AfterUpdateRecord(global::CK_FLSTR * pRecord)
		{
			Module1.after_update_ck(pRecord);
		}
		static void AfterDeleteRecord(global::CK_FLSTR * pRecord)
		{
		}
		static void AfterReadRecord(global::CK_FLSTR * pRecord)
		{
		}
		static void AfterDeleteByModel(global::CK_PRIMARY_KEY_s * pKey)
		{
		}
		static void AfterDeleteByTable(global::CK_PRIMARY_KEY_s * pKey)
		{
		}
	}
}

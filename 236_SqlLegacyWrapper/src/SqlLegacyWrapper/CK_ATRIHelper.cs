/*
 * Moves CK_ATRI rows between a fixed-layout unmanaged record and SQL Server with the status codes
 * 0 for success, 1 for a caught DuplicateKeyException, and 3 when nothing matches or a cursor
 * ends. Record fields are read at byte offsets 0, 4, 8, 12 and 16. Add, Delete and Update each
 * work through a new typed DataSet that is disposed before returning. Reads take one of three key
 * indexes, and each index has its own pKey layout and sort order. A cursor registered as current
 * in the thread's MultipleDataReaders set is then driven by ReadNext, Close, SavePosition and
 * RestorePosition.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Jalnora.Common.Helpers.Interop;
using gxdal;
using System.Runtime.InteropServices;
namespace SqlLegacyWrapper
{
	unsafe partial class CK_ATRIHelper
	{
		/// <summary>
		/// Each thread has its own reader set, created lazily by GetDataReaders because a
		/// ThreadStatic initializer would run only on the first thread. A cursor left open on one
		/// thread is invisible to the others.
		/// </summary>
		[ThreadStatic]
		static MultipleDataReaders m_DataReaders;

		public static int Add(global::CKATT_FLSTR * pRecord)
		{
			gxioSQL.CK_ATRIDataSet.CK_ATRIRow row;
			gxioSQL.CK_ATRIDataSet DataSet;
			int result;
			gxioSQL.CK_ATRIDataAdapter adapter = new gxioSQL.CK_ATRIDataAdapter();
			DataSet = new gxioSQL.CK_ATRIDataSet();
			// With constraint checking off, the new row is not rejected locally, and a key clash
			// reaches the DuplicateKeyException catch below.
			DataSet.EnforceConstraints = false;
			try
			{
				row = DataSet.CK_ATRI.NewCK_ATRIRow();
				// model_id, ck_num and position_ck are narrowed from Int32 to short, while
				// table_id and CKAattri_num keep full width. Unless overflow checking is on, a
				// position of 40000 would be stored as -25536.
				row.model_id = (short)(*((Int32 *)(pRecord)));
				row.table_id = *((Int32 *)((byte *)pRecord +4));
				row.ck_num = (short)(*((Int32 *)((byte *)pRecord +8)));
				row.CKAattri_num = *((Int32 *)((byte *)pRecord +12));
				row.position_ck = (short)(*((Int32 *)((byte *)pRecord +16)));
				try
				{
					DataSet.CK_ATRI.AddCK_ATRIRow(row);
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
		public static int Delete(global::CKATT_FLSTR * pRecord)
		{
			gxioSQL.CK_ATRIDataSet DataSet;
			int result;
			gxioSQL.CK_ATRIDataAdapter adapter = new gxioSQL.CK_ATRIDataAdapter();
			DataSet = new gxioSQL.CK_ATRIDataSet();
			DataSet.EnforceConstraints = false;
			try
			{
				// The row is found by the first four fields, and position_ck at offset 16 plays no
				// part in the lookup. No match returns 3 before any write, and only the first
				// match is deleted.
				adapter.FillBymodel_idtable_idck_numCKAattri_num(DataSet,(short)(*((Int32 *)(pRecord))),*((Int32 *)((byte *)pRecord +4)),(short)(*((Int32 *)((byte *)pRecord +8))),*((Int32 *)((byte *)pRecord +12)));
				if(DataSet.CK_ATRI .Count == 0)
					return (3);
				DataSet.CK_ATRI[0].Delete();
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
		public static int Update(global::CKATT_FLSTR * pRecord)
		{
			gxioSQL.CK_ATRIDataSet DataSet;
			int result;
			gxioSQL.CK_ATRIDataAdapter adapter = new gxioSQL.CK_ATRIDataAdapter();
			DataSet = new gxioSQL.CK_ATRIDataSet();
			DataSet.EnforceConstraints = false;
			try
			{
				adapter.FillBymodel_idtable_idck_numCKAattri_num(DataSet,(short)(*((Int32 *)(pRecord))),*((Int32 *)((byte *)pRecord +4)),(short)(*((Int32 *)((byte *)pRecord +8))),*((Int32 *)((byte *)pRecord +12)));
				if(DataSet.CK_ATRI .Count == 0)
					return (3);
				// Only position_ck changes. If Update raises DuplicateKeyException, the method
				// returns 1.
				DataSet.CK_ATRI[0].position_ck = (short)(*((Int32 *)((byte *)pRecord +16)));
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
		/// pKey is untyped because each key index reads it differently. Key 0 reads four Int32
		/// values: model_id, table_id, ck_num and CKAattri_num. Key 1 reads model_id at offset 0
		/// and CKAattri_num at offset 4. Key 2 reads model_id, table_id, ck_num and position_ck.
		/// Any other key_id throws.
		/// </summary>
		public static int ReadFirstEqual(int key_id, void * pKey, global::CKATT_FLSTR * pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			CompositeDataReader pReader1, pReader2, pReader0;
			int result;
			gxioSQL.CK_ATRIDataReader reader1, reader2, reader3;
			switch (key_id)
			{
				case (0):
				{
					Module1.isam_fil = 47;
					reader2 = new gxioSQL.CK_ATRIDataReader();
					pReader0 = new CompositeDataReader(reader2.OpenBymodel_idtable_idck_numCKAattri_num((short)(*((Int32 *)(pKey))),*((Int32 *)((byte *)pKey +4)),(short)(*((Int32 *)((byte *)pKey +8))),*((Int32 *)((byte *)pKey +12))));
					pReader0.AddDisposable(reader2);
					// Key 0 reads at most one row through ReadNextRecord and disposes the cursor
					// on every path, so this cursor is never registered as current.
					try
					{
						return (ReadNextRecord(pReader0, pRecord));
					}
					finally
					{
						if(pReader0 != null) ((System.IDisposable)pReader0).Dispose();
					}
				}
				case (1):
				{
					Module1.isam_fil = 48;
					reader1 = new gxioSQL.CK_ATRIDataReader();
					pReader1 = new CompositeDataReader(reader1.OpenBymodel_idCKAattri_num((short)(*((Int32 *)(pKey))),*((Int32 *)((byte *)pKey +4))));
					pReader1.AddDisposable(reader1);
					// Keys 1 and 2 read the first row inline. With keepOpen and a hit, the cursor
					// is tagged with its key index and registered as current so ReadNext can
					// continue it. An empty cursor is removed from the set, and in every case that
					// does not keep the cursor, it is disposed.
					if (pReader1.Read())
					{
						ReadCurrentRecord(pReader1, pRecord);
						result = 0;
					}
					else
					{
						GetDataReaders().RemoveReader(pReader1);
						result = 3;
					}
					if (keepOpen && result == 0)
					{
						pReader1.Tag = key_id;
						GetDataReaders().SetCurrentReader(pReader1);
					}
					else if(pReader1 != null) ((System.IDisposable)pReader1).Dispose();
					return (result);
				}
				case (2):
				{
					Module1.isam_fil = 49;
					reader3 = new gxioSQL.CK_ATRIDataReader();
					pReader2 = new CompositeDataReader(reader3.OpenBymodel_idtable_idck_numposition_ck((short)(*((Int32 *)(pKey))),*((Int32 *)((byte *)pKey +4)),(short)(*((Int32 *)((byte *)pKey +8))),(short)(*((Int32 *)((byte *)pKey +12)))));
					pReader2.AddDisposable(reader3);
					if (pReader2.Read())
					{
						ReadCurrentRecord(pReader2, pRecord);
						result = 0;
					}
					else
					{
						GetDataReaders().RemoveReader(pReader2);
						result = 3;
					}
					if (keepOpen && result == 0)
					{
						pReader2.Tag = 2;
						GetDataReaders().SetCurrentReader(pReader2);
					}
					else if(pReader2 != null) ((System.IDisposable)pReader2).Dispose();
					return (result);
				}
				default:
				{
					throw new ArgumentOutOfRangeException("key_id");
				}
			}
		}
		/// <summary>
		/// Builds a query for the key index by testing fields from the last back to model_id, with
		/// 0 meaning unset. The first nonzero field decides how many columns are bound, and fields
		/// before it are bound by equality even when they hold 0. For key 0 only CKAattri_num uses
		/// &gt;=, while keys 1 and 2 compare every bound column with =.
		/// </summary>
		public static int ReadFirstNotLess(int key_id, void * pKey, global::CKATT_FLSTR * pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
		{
			CustomCommand command;
			int result;
			switch (key_id)
			{
				// The default case throws, so command is assigned on every path that reaches the
				// code after the switch, even though default is listed first.
				default:
				{
					throw new ArgumentOutOfRangeException("key_id");
				}
				case (0):
				{
					Module1.isam_fil = 47;
					if(*((Int32 *)((byte *)pKey +12)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num AND [CKAattri_num] >= @CKAattri_num ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
						command.AddParameter("ck_num", *((Int32 *)((byte *)pKey +8)));
						command.AddParameter("CKAattri_num", *((Int32 *)((byte *)pKey +12)));
					}
					else if(*((Int32 *)((byte *)pKey +8)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
						command.AddParameter("ck_num", *((Int32 *)((byte *)pKey +8)));
					}
					else if(*((Int32 *)((byte *)pKey +4)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
					}
					else if(*((Int32 *)(pKey)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
					}
					else
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) ORDER BY [model_id], [table_id], [ck_num], [CKAattri_num]");
					}
					break;
				}
				case (1):
				{
					Module1.isam_fil = 48;
					// Key 1 sorts by model_id, CKAattri_num, then table_id. A key of (9, 0)
					// returns every row for model 9 in CKAattri_num order.
					if(*((Int32 *)((byte *)pKey +4)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [CKAattri_num] = @CKAattri_num ORDER BY [model_id], [CKAattri_num], [table_id]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("CKAattri_num", *((Int32 *)((byte *)pKey +4)));
					}
					else if(*((Int32 *)(pKey)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [CKAattri_num], [table_id]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
					}
					else
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) ORDER BY [model_id], [CKAattri_num], [table_id]");
					}
					break;
				}
				case (2):
				{
					Module1.isam_fil = 49;
					// Key 2 narrows the same way as key 0 but ends on position_ck and sorts by it
					// instead of CKAattri_num.
					if(*((Int32 *)((byte *)pKey +12)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num AND [position_ck] = @position_ck ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
						command.AddParameter("ck_num", *((Int32 *)((byte *)pKey +8)));
						command.AddParameter("position_ck", *((Int32 *)((byte *)pKey +12)));
					}
					else if(*((Int32 *)((byte *)pKey +8)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [ck_num] = @ck_num ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
						command.AddParameter("ck_num", *((Int32 *)((byte *)pKey +8)));
					}
					else if(*((Int32 *)((byte *)pKey +4)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
						command.AddParameter("table_id", *((Int32 *)((byte *)pKey +4)));
					}
					else if(*((Int32 *)(pKey)) != 0)
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
						command.AddParameter("model_id", *((Int32 *)(pKey)));
					}
					else
					{
						command = new CustomCommand("SELECT * FROM [CK_ATRI] WITH (NOLOCK) ORDER BY [model_id], [table_id], [ck_num], [position_ck]");
					}
					break;
				}
			}
			bool closeCommand = !keepOpen;
			CompositeDataReader pReader = new CompositeDataReader(command.ExecuteReader(closeCommand));
			// The command is passed to the reader through AddDisposable instead of being disposed
			// here.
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
			// A cursor that produced a row survives only when keepOpen is set. Tag stores key_id
			// so later ReadNext calls can be matched to the index the cursor was opened on. Every
			// other outcome disposes the cursor now.
			if (keepOpen && result == 0)
			{
				pReader.Tag = key_id;
				GetDataReaders().SetCurrentReader(pReader);
			}
			else if(pReader != null) ((System.IDisposable)pReader).Dispose();
			return (result);
		}
		public static int ReadNextEqual(int key_id, void * pKey, global::CKATT_FLSTR * pRecord)
		{
			return (ReadNext(key_id, pRecord));
		}
		/// <summary>
		/// Copies the next row of the thread's current cursor for key_id into pRecord. When the
		/// cursor is exhausted, it is removed from the reader set and 3 is returned. ReadNextEqual
		/// takes this same path.
		/// </summary>
		public static int ReadNext(int key_id, global::CKATT_FLSTR * pRecord)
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
		/// Deletes every CK_ATRI row with the model_id at offset 0 in one call. The reader is
		/// disposed even if the delete throws.
		/// </summary>
		public static void DeleteByModel(global::CKA_PRIMARY_KEY_s * pKey)
		{
			gxioSQL.CK_ATRIDataReader reader = new gxioSQL.CK_ATRIDataReader();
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
		/// <summary>
		/// Binds model_id and table_id from offsets 0 and 4 and deletes all matching rows.
		/// </summary>
		public static void DeleteByTable(global::CKA_PRIMARY_KEY_s * pKey)
		{
			gxioSQL.CK_ATRIDataReader reader = new gxioSQL.CK_ATRIDataReader();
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
		/// <summary>
		/// Adds ck_num from offset 8 to the model and table filter, so only attribute rows of that
		/// one CK are deleted.
		/// </summary>
		public static void DeleteByCK(global::CKA_PRIMARY_KEY_s * pKey)
		{
			gxioSQL.CK_ATRIDataReader reader = new gxioSQL.CK_ATRIDataReader();
			try
			{
				reader.DeleteBymodel_idtable_idck_num((short)(*((Int32 *)(pKey))),*((Int32 *)((byte *)pKey +4)),(short)(*((Int32 *)((byte *)pKey +8))));
				AfterDeleteByCK(pKey);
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
		/// The position is narrowed to short before being passed on. A value outside the short
		/// range would wrap unless overflow checking is on.
		/// </summary>
		public static int RestorePosition(int position)
		{
			GetDataReaders().RestoreCurrentReader((short)position);
			return (0);
		}
		/// <summary>
		/// The set is created on first use on each thread and labelled with this table's name.
		/// </summary>
		static MultipleDataReaders GetDataReaders()
		{
			if (m_DataReaders == null)
				m_DataReaders = new MultipleDataReaders("CK_ATRI");
			return m_DataReaders;
		}
		static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;
			GetDataReaders().SetCurrentReader(pReader);
		}
		static int ReadNextRecord(CompositeDataReader pReader, global::CKATT_FLSTR * pRecord)
		{
			if (pReader.Read())
			{
				ReadCurrentRecord(pReader, pRecord);
				return (0);
			}
			GetDataReaders().RemoveReader(pReader);
			return (3);
		}
		/// <summary>
		/// None of this class's after-hooks has a body, so successful adds, updates and deletes
		/// here run no follow-up step.
		/// </summary>
		static void AfterAddRecord(global::CKATT_FLSTR * pRecord)
		{
		}
		static void AfterUpdateRecord(global::CKATT_FLSTR * pRecord)
		{
		}
		static void AfterDeleteRecord(global::CKATT_FLSTR * pRecord)
		{
		}
		static void AfterReadRecord(global::CKATT_FLSTR * pRecord)
		{
		}
		static void AfterDeleteByModel(global::CKA_PRIMARY_KEY_s * pKey)
		{
		}
		static void AfterDeleteByTable(global::CKA_PRIMARY_KEY_s * pKey)
		{
		}
		static void AfterDeleteByCK(global::CKA_PRIMARY_KEY_s * pKey)
		{
		}
	}
}

/*
 * Maps record-style operations on MODEL rows, passed in and out as unmanaged MDL_FLSTR pointers,
 * onto SQL table access. Add, Update and Delete each build a short-lived data set with constraints
 * off, add or fill a row, and push it through the adapter, returning 0 on success, 1 on a
 * duplicate key and 3 when no row matches. The read methods open a reader and copy its first row
 * into the caller's record. When keepOpen is set and a row was found, the reader becomes the
 * thread's current cursor, which ReadNext and ReadNextEqual then fetch by key id through
 * GetCurrentCursor. The per-thread m_DataReaders collection is created lazily by every method that
 * touches it, and a reader that runs out of rows is removed from it.
 */
using System;
using System.Data;
using System.Data.Common;

using Jalnora.Common.Helpers.Interop;

using Jalnora.Common.Properties;

using Vallevan;

namespace SqlLegacyWrapper
{
	partial class MODELHelper
	{
		/// <summary>
		/// Key ids accepted by ReadFirstEqual and ReadFirstNotLess; any other value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private const int KeyByModelId = 0;
		private const int KeyByModelName = 4;

		/// <summary>
		/// Stored in Module1.isam_fil to record which key index the latest read used.
		/// </summary>
		private const int IsamFileByModelId = 34;
		private const int IsamFileByModelName = 35;

		/// <summary>
		/// FileOk means a row was read or written; FileEndOfFile means no matching row or an
		/// exhausted cursor.
		/// </summary>
		private const int FileOk = 0;
		private const int FileEndOfFile = 3;

		/// <summary>
		/// ThreadStatic gives each thread its own cursor collection, starting null, so every method
		/// that uses it creates it on first use.
		/// </summary>
		[ThreadStatic]
		private static MultipleDataReaders m_DataReaders = null;

		unsafe static public int Add(/* ref */ MDL_FLSTR * pRecord)
		{
			gxioSQL.MODELDataSet ldb = null;
			int nReturn;

			gxioSQL.MODELDataAdapter adapter = new gxioSQL.MODELDataAdapter();

			ldb = new gxioSQL.MODELDataSet();
			// Local constraint checks are off, so key conflicts can only show up when the adapter
			// writes the row.
			ldb.EnforceConstraints = false;

			try
			{
				gxioSQL.MODELDataSet.MODELRow Record = ldb.MODEL.NewMODELRow();

				Record.model_id = (short)pRecord->model_id;
				// Reads the fixed buffer up to its first zero terminator.
				Record.model_name = new string(pRecord->model_name);
				Record.kbase_version = (short)pRecord->kbase_version;
				Record.last_attri_num = (short)pRecord->last_attri_num;
				Record.DOSFlag = (short)pRecord->DOSFlag;
				Record.att_len = (short)pRecord->att_len;
				Record.BaseModel = (short)pRecord->BaseModel;
				Record.model_path = new string(pRecord->model_path);

				try
				{
					ldb.MODEL.AddMODELRow(Record);
					// The adapter sends the newly added row to the database as an insert.
					adapter.Update((DataSet)ldb);
					nReturn = 0;
				}
				catch (DuplicateKeyException)
				{
					nReturn = 1;
				}
			}			finally
			{
				// Runs on every path; exceptions other than DuplicateKeyException are not caught
				// and propagate after the data set is disposed.
				if ((object)ldb != null)
				{
					((System.IDisposable)ldb).Dispose();
				}
			}

			return nReturn;
		}

		/// <summary>
		/// Looks the row up by model_id alone; any other fields in the record are ignored.
		/// </summary>
		unsafe static public int Delete(/* ref */ MDL_FLSTR * pRecord)
		{
			gxioSQL.MODELDataSet ldb = null;
			int nReturn;

			gxioSQL.MODELDataAdapter adapter = new gxioSQL.MODELDataAdapter();

			ldb = new gxioSQL.MODELDataSet();
			ldb.EnforceConstraints = false;

			try
			{
				adapter.FillBymodel_id(ldb, (short)pRecord->model_id);

				if (ldb.MODEL.Count == 0)
				{
					// The early return still passes through the finally block, so the data set is
					// disposed.
					return FileEndOfFile;
				}

				ldb.MODEL[0].Delete();
				adapter.Update((DataSet)ldb);
				nReturn = 0;
			}			finally
			{
				if ((object)ldb != null)
				{
					((System.IDisposable)ldb).Dispose();
				}
			}

			return nReturn;
		}

		/// <summary>
		/// model_id only selects the row and is never written; every other column is overwritten
		/// from the record.
		/// </summary>
		unsafe static public int Update(/* ref */ MDL_FLSTR * pRecord)
		{
			gxioSQL.MODELDataSet ldb = null;
			int nReturn;

			gxioSQL.MODELDataAdapter adapter = new gxioSQL.MODELDataAdapter();
			ldb = new gxioSQL.MODELDataSet();
			ldb.EnforceConstraints = false;

			try
			{
				adapter.FillBymodel_id(ldb, (short)pRecord->model_id);

				if (ldb.MODEL.Count == 0)
				{
					return FileEndOfFile;
				}

				ldb.MODEL[0].model_name = new string(pRecord->model_name);
				ldb.MODEL[0].kbase_version = (short)pRecord->kbase_version;
				ldb.MODEL[0].last_attri_num = (short)pRecord->last_attri_num;
				ldb.MODEL[0].DOSFlag = (short)pRecord->DOSFlag;
				ldb.MODEL[0].att_len = (short)pRecord->att_len;
				ldb.MODEL[0].BaseModel = (short)pRecord->BaseModel;
				ldb.MODEL[0].model_path = new string(pRecord->model_path);

				try
				{
					adapter.Update((DataSet)ldb);
					nReturn = 0;
				}
				catch (DuplicateKeyException)
				{
					nReturn = 1;
				}
			}			finally
			{
				if ((object)ldb != null)
				{
					((System.IDisposable)ldb).Dispose();
				}
			}

			return nReturn;
		}

		unsafe static public int ReadFirstEqual(int key_id, void * pKey, /* ref */ MDL_FLSTR * pRecord, bool keepOpen)
		{
			switch (key_id)
			{
				case KeyByModelId:
					{
						// The reader sits in a using block, so a by-id lookup never leaves a
						// cursor open and keepOpen is ignored here.
						Module1.isam_fil = IsamFileByModelId;

						{
							gxioSQL.MODELDataReader dr = new gxioSQL.MODELDataReader();

							// The key is read as an int and narrowed to short to match the column.
							using (CompositeDataReader compositeReader = new CompositeDataReader(dr.OpenBymodel_id((short)*(int*)pKey)))
							{
								compositeReader.AddDisposable(dr);
								return ReadNextRecord(compositeReader, pRecord);
							}
						}
					}
				case KeyByModelName:
					{
						Module1.isam_fil = IsamFileByModelName;

						gxioSQL.MODELDataReader dr = new gxioSQL.MODELDataReader();

						// The key is read as a zero-terminated sbyte string.
						CompositeDataReader compositeReader = new CompositeDataReader(dr.OpenBymodel_name(new string((sbyte*)pKey)));
						compositeReader.AddDisposable(dr);
						int nReturn = ReadNextRecord(compositeReader, pRecord);
						// The reader is kept only if the caller asked for it and a row came back;
						// otherwise it is disposed now.
						if (keepOpen && nReturn == FileOk)
						{
							SetCurrentCursor(compositeReader, key_id);
						}
						else
						{
							if ((object)compositeReader != null)
							{
								((System.IDisposable)compositeReader).Dispose();
							}
						}

						return nReturn;
					}
			}
			// Reached only for key ids other than the two cases, since each case returns.
			throw new ArgumentOutOfRangeException("key_id");
		}

		/// <summary>
		/// Returns the first row whose key is greater than or equal to the given key, with rows in
		/// key order.
		/// </summary>
		unsafe static public int ReadFirstNotLess(int key_id, void * pKey, /* ref */ MDL_FLSTR * pRecord, bool keepOpen)
		{
			CustomCommand command;

			switch (key_id)
			{
				case KeyByModelId:
					{
						Module1.isam_fil = IsamFileByModelId;

						// A zero id drops the filter, so reading starts at the lowest model_id in
						// the table.
						if (*(int*)pKey != 0)
						{
							command = new CustomCommand("SELECT * FROM [MODEL] (NOLOCK) WHERE [model_id] >= @model_id ORDER BY [model_id]");
							command.AddParameter("model_id", (object)*(int*)pKey);
						}
						else
						{
							command = new CustomCommand("SELECT * FROM [MODEL] (NOLOCK) ORDER BY [model_id]");
						}

						break;
					}
				case KeyByModelName:
					{
						Module1.isam_fil = IsamFileByModelName;

						// An empty name (first byte zero) drops the filter and reads the whole
						// table in name order.
						if (*(sbyte*)pKey != 0)
						{
							command = new CustomCommand("SELECT * FROM [MODEL] (NOLOCK) WHERE [model_name] >= @model_name ORDER BY [model_name]");
							command.AddParameter("model_name", new string((sbyte*)pKey));
						}
						else
						{
							command = new CustomCommand("SELECT * FROM [MODEL] (NOLOCK) ORDER BY [model_name]");
						}

						break;
					}
				default:
					throw new ArgumentOutOfRangeException("key_id");
			}

			// The command is attached to the composite reader, so it is disposed whenever the
			// reader is.
			CompositeDataReader compositeReader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
			compositeReader.AddDisposable(command);

			int returnValue = ReadNextRecord(compositeReader, pRecord);
			if (keepOpen && returnValue == FileOk)
			{
				SetCurrentCursor(compositeReader, key_id);
			}
			else
			{
				if ((object)compositeReader != null)
				{
					((System.IDisposable)compositeReader).Dispose();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// pKey is not used; rows come from whichever cursor GetCurrentCursor returns for key_id.
		/// </summary>
		unsafe static public int ReadNextEqual(int key_id, void * pKey, /* ref */ MDL_FLSTR * pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		unsafe static public int ReadNext(int key_id, /* ref */ MDL_FLSTR * pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		/// <summary>
		/// Closes whatever reader is current for this thread; always reports FileOk.
		/// </summary>
		static public int Close()
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("MODEL");
			}

			m_DataReaders.CloseCurrentReader();

			return FileOk;
		}

		/// <summary>
		/// The value returned here is what RestorePosition later expects back; it is narrowed to
		/// short there.
		/// </summary>
		static public int SavePosition()
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("MODEL");
			}

			return m_DataReaders.SaveCurrentReader();
		}

		static public int RestorePosition(int position)
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("MODEL");
			}

			m_DataReaders.RestoreCurrentReader((short)position);

			return FileOk;
		}

		/// <summary>
		/// Same lazy creation as elsewhere; returns the thread's collection, never null.
		/// </summary>
		static private MultipleDataReaders GetDataReaders()
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("MODEL");
			}

			return m_DataReaders;
		}

		/// <summary>
		/// Tags the reader with the key id it was opened for, then makes it the thread's current
		/// reader.
		/// </summary>
		static private void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;

			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("MODEL");
			}

			m_DataReaders.SetCurrentReader(pReader);
		}

		/// <summary>
		/// Advances one row; on a row it copies it into the record via ReadCurrentRecord, otherwise
		/// it removes the reader from the thread's collection and reports end of file.
		/// </summary>
		unsafe static private int ReadNextRecord(CompositeDataReader pReader, /* ref */ MDL_FLSTR * pRecord)
		{
			if (pReader.Read() == true)
			{
				ReadCurrentRecord(pReader, pRecord);

				return FileOk;
			}
			else
			{
				if ((object)m_DataReaders == null)
				{
					m_DataReaders = new MultipleDataReaders("MODEL");
				}

				m_DataReaders.RemoveReader(pReader);

				return FileEndOfFile;
			}
		}
	}
}

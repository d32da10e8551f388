/*
 * Applies the same record-style wrapper to OBJ_INFO rows passed as oinf_rec pointers. Add, Update
 * and Delete work through short-lived data sets and return 0, 1 on a duplicate key, or 3 when
 * nothing matches. Keys reach the read methods as untyped pointers that are reinterpreted as the
 * ObjectKey or ReferenceKey layouts. ReadFirstNotLess builds its query from how much of the key is
 * filled in. Readers kept open with keepOpen go into the per-thread m_DataReaders collection for
 * ReadNext and ReadNextEqual. The DeleteBy methods remove rows by a key prefix and return no
 * status.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.InteropServices;

using Jalnora.Common.Helpers.Interop;

using Jalnora.Common.Properties;

using Vallevan;

namespace SqlLegacyWrapper
{
	partial class OBJ_INFOHelper
	{
		/// <summary>
		/// Key ids accepted by the read methods; any other value throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private const int KeyByObject = 0;
		private const int KeyByReference = 1;

		/// <summary>
		/// Written to Module1.isam_fil to record which key index the latest read used.
		/// </summary>
		private const int IsamFileByObject = 61;
		private const int IsamFileByReference = 62;

		private const int FileOk = 0;
		private const int FileEndOfFile = 3;

		/// <summary>
		/// Overlaid on the caller's key memory, so field order and types must match that buffer
		/// exactly. With sequential layout, the byte obj_infotype is padded, giving offsets 0, 4,
		/// 8, 12, 16 and 20 and a size of 24 bytes.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct ObjectKey
		{
			public int model_id;
			public int obj_class;
			public int obj_id;
			public byte obj_infotype;
			public int row;
			public int col;
		}

		/// <summary>
		/// Three ints at offsets 0, 4 and 8, overlaid on the caller's reference key.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct ReferenceKey
		{
			public int model_id;
			public int ref_class;
			public int ref_id;
		}

		/// <summary>
		/// One cursor collection per thread, null until a method creates it.
		/// </summary>
		[ThreadStatic]
		private static MultipleDataReaders m_DataReaders = null;

		/// <summary>
		/// obj_id and ref_id are copied as they are; the other numeric fields are narrowed to
		/// short.
		/// </summary>
		unsafe static public int Add(/* ref */ oinf_rec * pRecord)
		{
			gxioSQL.OBJ_INFODataSet ldb = null;
			int nReturn;

			gxioSQL.OBJ_INFODataAdapter adapter = new gxioSQL.OBJ_INFODataAdapter();

			ldb = new gxioSQL.OBJ_INFODataSet();
			// With local constraint checks off, key conflicts surface only when the adapter writes
			// the row.
			ldb.EnforceConstraints = false;

			try
			{
				gxioSQL.OBJ_INFODataSet.OBJ_INFORow Record = ldb.OBJ_INFO.NewOBJ_INFORow();

				Record.model_id = (short)pRecord->model_id;
				Record.obj_class = (short)pRecord->obj_class;
				Record.obj_id = pRecord->obj_id;
				Record.obj_infotype = (short)pRecord->obj_infotype;
				Record.row = (short)pRecord->row;
				Record.col = (short)pRecord->col;
				Record.scr_att = (short)pRecord->scr_att;
				Record.ref_class = (short)pRecord->ref_class;
				Record.ref_id = pRecord->ref_id;
				Record.token_type = (short)pRecord->token_type;
				// Reads the fixed buffer up to its first zero terminator.
				Record.token_value = new string(pRecord->token_value);

				try
				{
					ldb.OBJ_INFO.AddOBJ_INFORow(Record);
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

		/// <summary>
		/// Finds the row by the full six-part key; deletes only the first match.
		/// </summary>
		unsafe static public int Delete(/* ref */ oinf_rec * pRecord)
		{
			gxioSQL.OBJ_INFODataSet ldb = null;
			int nReturn;

			gxioSQL.OBJ_INFODataAdapter adapter = new gxioSQL.OBJ_INFODataAdapter();

			ldb = new gxioSQL.OBJ_INFODataSet();
			ldb.EnforceConstraints = false;

			try
			{
				adapter.FillBymodel_idobj_classobj_idobj_infotyperowcol(ldb, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id, (short)pRecord->obj_infotype, (short)pRecord->row, (short)pRecord->col);

				if (ldb.OBJ_INFO.Count == 0)
				{
					// The finally block still disposes the data set on this early return.
					return FileEndOfFile;
				}

				ldb.OBJ_INFO[0].Delete();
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
		/// The six key fields only select the row; the remaining columns are overwritten from the
		/// record.
		/// </summary>
		unsafe static public int Update(/* ref */ oinf_rec * pRecord)
		{
			gxioSQL.OBJ_INFODataSet ldb = null;
			int nReturn;

			gxioSQL.OBJ_INFODataAdapter adapter = new gxioSQL.OBJ_INFODataAdapter();

			ldb = new gxioSQL.OBJ_INFODataSet();
			ldb.EnforceConstraints = false;

			try
			{
				adapter.FillBymodel_idobj_classobj_idobj_infotyperowcol(ldb, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id, (short)pRecord->obj_infotype, (short)pRecord->row, (short)pRecord->col);

				if (ldb.OBJ_INFO.Count == 0)
				{
					return FileEndOfFile;
				}

				ldb.OBJ_INFO[0].scr_att = (short)pRecord->scr_att;
				ldb.OBJ_INFO[0].ref_class = (short)pRecord->ref_class;
				ldb.OBJ_INFO[0].ref_id = pRecord->ref_id;
				ldb.OBJ_INFO[0].token_type = (short)pRecord->token_type;
				ldb.OBJ_INFO[0].token_value = new string(pRecord->token_value);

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

		unsafe static public int ReadFirstEqual(int key_id, void * pKey, /* ref */ oinf_rec * pRecord, bool keepOpen)
		{
			switch (key_id)
			{
				case KeyByObject:
					{
						Module1.isam_fil = IsamFileByObject;

						{
							gxioSQL.OBJ_INFODataReader dr = new gxioSQL.OBJ_INFODataReader();

							// Disposed by the using block right after the first row, so this key
							// never leaves a cursor open and keepOpen has no effect.
							using (CompositeDataReader compositeReader = new CompositeDataReader(dr.OpenBymodel_idobj_classobj_idobj_infotyperowcol((short)((ObjectKey*)pKey)->model_id, (short)((ObjectKey*)pKey)->obj_class, ((ObjectKey*)pKey)->obj_id, (short)((ObjectKey*)pKey)->obj_infotype, (short)((ObjectKey*)pKey)->row, (short)((ObjectKey*)pKey)->col)))
							{
								compositeReader.AddDisposable(dr);
								return ReadNextRecord(compositeReader, pRecord);
							}
						}
					}
				case KeyByReference:
					{
						Module1.isam_fil = IsamFileByReference;

						gxioSQL.OBJ_INFODataReader dr = new gxioSQL.OBJ_INFODataReader();

						// Only the three reference fields are used; unlike the object key, this
						// reader can be kept open.
						CompositeDataReader compositeReader = new CompositeDataReader(dr.OpenBymodel_idref_classref_id((short)((ReferenceKey*)pKey)->model_id, (short)((ReferenceKey*)pKey)->ref_class, ((ReferenceKey*)pKey)->ref_id));
						compositeReader.AddDisposable(dr);
						int nReturn = ReadNextRecord(compositeReader, pRecord);
						// Kept as the current cursor only on request and only if a row was found;
						// otherwise disposed now.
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
			// Reached only for unknown key ids, since both cases return.
			throw new ArgumentOutOfRangeException("key_id");
		}

		/// <summary>
		/// Key fields are tested from last to first, and the first one set decides how many leading
		/// fields are matched. That field and every field before it go into the WHERE clause, even
		/// ones that are zero. Only col is compared with &gt;=; the rest must be equal. Example:
		/// model_id 5, obj_class 2, obj_id 40, others 0 gives WHERE model_id = 5 AND obj_class = 2
		/// AND obj_id = 40.
		/// </summary>
		unsafe static public int ReadFirstNotLess(int key_id, void * pKey, /* ref */ oinf_rec * pRecord, bool keepOpen)
		{
			CustomCommand command;

			switch (key_id)
			{
				case KeyByObject:
					{
						Module1.isam_fil = IsamFileByObject;

						if (((ObjectKey*)pKey)->col != 0)
						{
							command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_infotype] = @obj_infotype AND [row] = @row AND [col] >= @col ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");

							command.AddParameter("model_id", (object)((ObjectKey*)pKey)->model_id);
							command.AddParameter("obj_class", (object)((ObjectKey*)pKey)->obj_class);
							command.AddParameter("obj_id", (object)((ObjectKey*)pKey)->obj_id);
							// The byte is widened to int before boxing, so the parameter carries
							// an int.
							command.AddParameter("obj_infotype", (object)(int)((ObjectKey*)pKey)->obj_infotype);
							command.AddParameter("row", (object)((ObjectKey*)pKey)->row);
							command.AddParameter("col", (object)((ObjectKey*)pKey)->col);
						}
						else
						{
							// With col zero, every col under the given row is returned, starting
							// with the lowest.
							if (((ObjectKey*)pKey)->row != 0)
							{
								command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_infotype] = @obj_infotype AND [row] = @row ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");

								command.AddParameter("model_id", (object)((ObjectKey*)pKey)->model_id);
								command.AddParameter("obj_class", (object)((ObjectKey*)pKey)->obj_class);
								command.AddParameter("obj_id", (object)((ObjectKey*)pKey)->obj_id);
								command.AddParameter("obj_infotype", (object)(int)((ObjectKey*)pKey)->obj_infotype);
								command.AddParameter("row", (object)((ObjectKey*)pKey)->row);
							}
							else
							{
								if (((ObjectKey*)pKey)->obj_infotype != 0)
								{
									command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_infotype] = @obj_infotype ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");

									command.AddParameter("model_id", (object)((ObjectKey*)pKey)->model_id);
									command.AddParameter("obj_class", (object)((ObjectKey*)pKey)->obj_class);
									command.AddParameter("obj_id", (object)((ObjectKey*)pKey)->obj_id);
									command.AddParameter("obj_infotype", (object)(int)((ObjectKey*)pKey)->obj_infotype);
								}
								else
								{
									if (((ObjectKey*)pKey)->obj_id != 0)
									{
										command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");

										command.AddParameter("model_id", (object)((ObjectKey*)pKey)->model_id);
										command.AddParameter("obj_class", (object)((ObjectKey*)pKey)->obj_class);
										command.AddParameter("obj_id", (object)((ObjectKey*)pKey)->obj_id);
									}

									else
									{
										// obj_class uses -1, not 0, as its unset marker, so
										// obj_class 0 still filters.
										if (((ObjectKey*)pKey)->obj_class != -1)
										{
											command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");

											command.AddParameter("model_id", (object)((ObjectKey*)pKey)->model_id);
											command.AddParameter("obj_class", (object)((ObjectKey*)pKey)->obj_class);
										}
										else
										{
											// obj_class -1 with a nonzero model_id selects one
											// model's rows.
											if (((ObjectKey*)pKey)->model_id != 0)
											{
												command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");

												command.AddParameter("model_id", (object)((ObjectKey*)pKey)->model_id);
											}

											else
											{
												// All key fields unset: every row in the table, in
												// object-key order.
												command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
											}
										}
									}
								}
							}
						}

						break;
					}
				case KeyByReference:
					{
						Module1.isam_fil = IsamFileByReference;

						// Same last-to-first cascade for the reference key: a nonzero ref_id uses
						// all three fields, a ref_class other than -1 uses two, and a nonzero
						// model_id uses one. Otherwise the whole table is read. Rows with equal
						// reference fields are ordered by obj_class, then obj_id.
						if (((ReferenceKey*)pKey)->ref_id != 0)
						{
							command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [ref_class] = @ref_class AND [ref_id] = @ref_id ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");

							command.AddParameter("model_id", (object)((ReferenceKey*)pKey)->model_id);
							command.AddParameter("ref_class", (object)((ReferenceKey*)pKey)->ref_class);
							command.AddParameter("ref_id", (object)((ReferenceKey*)pKey)->ref_id);
						}
						else
						{
							if (((ReferenceKey*)pKey)->ref_class != -1)
							{
								command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id AND [ref_class] = @ref_class ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");

								command.AddParameter("model_id", (object)((ReferenceKey*)pKey)->model_id);
								command.AddParameter("ref_class", (object)((ReferenceKey*)pKey)->ref_class);
							}
							else
							{
								if (((ReferenceKey*)pKey)->model_id != 0)
								{
									command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");

									command.AddParameter("model_id", (object)((ReferenceKey*)pKey)->model_id);
								}

								else
								{
									command = new CustomCommand("SELECT * FROM [OBJ_INFO] (NOLOCK) ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");
								}
							}
						}

						break;
					}
				default:
					throw new ArgumentOutOfRangeException("key_id");
			}

			// The command is attached to the reader so they are disposed together.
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
		/// pKey is not used; the next row comes from the current cursor for key_id.
		/// </summary>
		unsafe static public int ReadNextEqual(int key_id, void * pKey, /* ref */ oinf_rec * pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		unsafe static public int ReadNext(int key_id, /* ref */ oinf_rec * pRecord)
		{
			return ReadNextRecord(GetCurrentCursor(key_id), pRecord);
		}

		/// <summary>
		/// Passes only model_id to DeleteBymodel_id. No status is returned, and the reader object
		/// is disposed even if the call throws.
		/// </summary>
		unsafe static public void DeleteByModel(/* ref */ oinf_pkey * pKey)
		{
			gxioSQL.OBJ_INFODataReader command = new gxioSQL.OBJ_INFODataReader();

			try
			{
				command.DeleteBymodel_id((short)pKey->model_id);
			}
			finally
			{
				if ((object)command != null)
				{
					((System.IDisposable)command).Dispose();
				}
			}
		}

		/// <summary>
		/// Uses the first three key fields; infotype, row and col are ignored.
		/// </summary>
		unsafe static public void DeleteByObject(/* ref */ oinf_pkey * pKey)
		{
			gxioSQL.OBJ_INFODataReader command = new gxioSQL.OBJ_INFODataReader();

			try
			{
				command.DeleteBymodel_idobj_classobj_id((short)pKey->model_id, (short)pKey->obj_class, pKey->obj_id);
			}
			finally
			{
				if ((object)command != null)
				{
					((System.IDisposable)command).Dispose();
				}
			}
		}

		/// <summary>
		/// Uses the first four key fields; row and col are ignored.
		/// </summary>
		unsafe static public void DeleteByObjectInfotype(/* ref */ oinf_pkey * pKey)
		{
			gxioSQL.OBJ_INFODataReader command = new gxioSQL.OBJ_INFODataReader();

			try
			{
				command.DeleteBymodel_idobj_classobj_idobj_infotype((short)pKey->model_id, (short)pKey->obj_class, pKey->obj_id, (short)pKey->obj_infotype);
			}
			finally
			{
				if ((object)command != null)
				{
					((System.IDisposable)command).Dispose();
				}
			}
		}

		/// <summary>
		/// Uses five key fields; col is not part of any of these bulk deletes.
		/// </summary>
		unsafe static public void DeleteByObjectInfotypeRow(/* ref */ oinf_pkey * pKey)
		{
			gxioSQL.OBJ_INFODataReader command = new gxioSQL.OBJ_INFODataReader();

			try
			{
				command.DeleteBymodel_idobj_classobj_idobj_infotyperow((short)pKey->model_id, (short)pKey->obj_class, pKey->obj_id, (short)pKey->obj_infotype, (short)pKey->row);
			}
			finally
			{
				if ((object)command != null)
				{
					((System.IDisposable)command).Dispose();
				}
			}
		}

		/// <summary>
		/// Closes this thread's current reader; always returns FileOk.
		/// </summary>
		static public int Close()
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("OBJ_INFO");
			}

			m_DataReaders.CloseCurrentReader();

			return FileOk;
		}

		/// <summary>
		/// Returns the position handle that RestorePosition takes back, narrowed to short there.
		/// </summary>
		static public int SavePosition()
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("OBJ_INFO");
			}

			return m_DataReaders.SaveCurrentReader();
		}

		static public int RestorePosition(int position)
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("OBJ_INFO");
			}

			m_DataReaders.RestoreCurrentReader((short)position);

			return FileOk;
		}

		/// <summary>
		/// Lazily creates and returns this thread's collection, never null.
		/// </summary>
		static private MultipleDataReaders GetDataReaders()
		{
			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("OBJ_INFO");
			}

			return m_DataReaders;
		}

		/// <summary>
		/// Tags the reader with its key id before making it the thread's current reader.
		/// </summary>
		static private void SetCurrentCursor(CompositeDataReader pReader, int key_id)
		{
			pReader.Tag = key_id;

			if ((object)m_DataReaders == null)
			{
				m_DataReaders = new MultipleDataReaders("OBJ_INFO");
			}

			m_DataReaders.SetCurrentReader(pReader);
		}

		/// <summary>
		/// Copies the next row into the record. At the end it removes the reader from the
		/// collection and returns FileEndOfFile, which also happens to readers that were never
		/// registered.
		/// </summary>
		unsafe static private int ReadNextRecord(CompositeDataReader pReader, /* ref */ oinf_rec * pRecord)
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
					m_DataReaders = new MultipleDataReaders("OBJ_INFO");
				}

				m_DataReaders.RemoveReader(pReader);

				return FileEndOfFile;
			}
		}
	}
}

/*
 * Maps fixed-layout oinf_rec records and raw key buffers onto SQL access to the OBJ_INFO table,
 * returning integer codes: 0 for success, 1 when a Vallevan.DuplicateKeyException is caught, 3
 * when no row matches. Add, Delete and Update each build a fresh data adapter and DataSet per
 * call. The ReadFirst methods open a CompositeDataReader and, when keepOpen is set, register it as
 * the current cursor of this thread's MultipleDataReaders, so that ReadNext, Close, SavePosition
 * and RestorePosition can continue from it. Key 0 selects on the model, class, object, infotype,
 * row and col fields, and key 1 selects on model_id, ref_class and ref_id; both ReadFirst methods
 * set Module1.isam_fil before querying. String2Char hands out an unmanaged ANSI copy of a managed
 * string through an sbyte* conversion.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers.Interop;
using Jalnora.Specifier.Helper.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers.Data;
using System.Data.SqlClient;
using System.Data.Common;

namespace SqlLegacyWrapper
{
   partial class OBJ_INFOHelper
   {
      /// <summary>
      /// Thread-static, so each thread keeps its own set of open cursors; it starts null on every
      /// thread and is created lazily by GetDataReaders, because an initializer here would run on
      /// only one thread.
      /// </summary>
      [ThreadStatic]
      static MultipleDataReaders m_DataReaders;

      /// <summary>
      /// Inserts one row built from the record's fields and returns 0, or 1 if the adapter update
      /// throws Vallevan.DuplicateKeyException; any other exception propagates to the caller.
      /// </summary>
      public unsafe static int Add(oinf_rec* pRecord)
      {
         gxioSQL.OBJ_INFODataAdapter da = new gxioSQL.OBJ_INFODataAdapter();
         using (gxioSQL.OBJ_INFODataSet dsOBJ_INFO = new gxioSQL.OBJ_INFODataSet())
         {
            // Constraint checking is off, so rows can be added or changed in this otherwise empty
            // DataSet without the DataSet validating keys or relations.
            dsOBJ_INFO.EnforceConstraints = false;

            gxioSQL.OBJ_INFODataSet.OBJ_INFORow pgxioSQL_OBJ_INFODataSet_OBJ_INFORow;
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow = dsOBJ_INFO.OBJ_INFO.NewOBJ_INFORow();

            // Each narrowing cast keeps only the low 16 bits, so a model_id of 70000 is stored as
            // 4464; obj_id and ref_id are the only numeric fields copied at full width.
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.model_id = (short)(pRecord->model_id);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.obj_class = (short)(pRecord->obj_class);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.obj_id = pRecord->obj_id;
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.obj_infotype = (short)(pRecord->obj_infotype);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.row = (short)(pRecord->row);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.col = (short)(pRecord->col);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.scr_att = (short)(pRecord->scr_att);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.ref_class = (short)(pRecord->ref_class);
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.ref_id = pRecord->ref_id;
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.token_type = (short)(pRecord->token_type);
            // Copies the null-terminated ANSI string that token_value points to; a zero pointer
            // gives a null token_value.
            pgxioSQL_OBJ_INFODataSet_OBJ_INFORow.token_value = Marshal.PtrToStringAnsi((IntPtr)pRecord->token_value);

            try
            {
               dsOBJ_INFO.OBJ_INFO.AddOBJ_INFORow(pgxioSQL_OBJ_INFODataSet_OBJ_INFORow);
               // Writing the added row back happens inside the try, so a duplicate key reported by
               // the database becomes code 1 instead of an exception.
               da.Update(dsOBJ_INFO);
               return 0;
            }
            catch (Vallevan.DuplicateKeyException)
            {
               return 1;
            }
         }
      }

      /// <summary>
      /// Loads the rows matching all six key fields, marks the first one deleted and writes that
      /// back; returns 3 when nothing matches.
      /// </summary>
      public unsafe static int Delete(oinf_rec* pRecord)
      {
         gxioSQL.OBJ_INFODataAdapter da = new gxioSQL.OBJ_INFODataAdapter();
         using (gxioSQL.OBJ_INFODataSet dsOBJ_INFO = new gxioSQL.OBJ_INFODataSet())
         {
            dsOBJ_INFO.EnforceConstraints = false;

            da.FillBymodel_idobj_classobj_idobj_infotyperowcol(dsOBJ_INFO, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id, (short)pRecord->obj_infotype, (short)pRecord->row, (short)pRecord->col);
            if (dsOBJ_INFO.OBJ_INFO.Count == 0)
               return 3; // record not found
            dsOBJ_INFO.OBJ_INFO[0].Delete();
            da.Update(dsOBJ_INFO);
            return 0; // success
         }
      }

      /// <summary>
      /// Finds the row by the same six key fields as Delete and overwrites only scr_att, ref_class,
      /// ref_id, token_type and token_value; the key columns are left unchanged.
      /// </summary>
      public unsafe static int Update(oinf_rec* pRecord)
      {
         gxioSQL.OBJ_INFODataAdapter da = new gxioSQL.OBJ_INFODataAdapter();
         using (gxioSQL.OBJ_INFODataSet dsOBJ_INFO = new gxioSQL.OBJ_INFODataSet())
         {
            dsOBJ_INFO.EnforceConstraints = false;

            da.FillBymodel_idobj_classobj_idobj_infotyperowcol(dsOBJ_INFO, (short)pRecord->model_id, (short)pRecord->obj_class, pRecord->obj_id, (short)pRecord->obj_infotype, (short)pRecord->row, (short)pRecord->col);
            if (dsOBJ_INFO.OBJ_INFO.Count == 0)
               return 3; // record not found

            dsOBJ_INFO.OBJ_INFO[0].scr_att = (short)pRecord->scr_att;
            dsOBJ_INFO.OBJ_INFO[0].ref_class = (short)pRecord->ref_class;
            dsOBJ_INFO.OBJ_INFO[0].ref_id = pRecord->ref_id;
            dsOBJ_INFO.OBJ_INFO[0].token_type = (short)pRecord->token_type;
            dsOBJ_INFO.OBJ_INFO[0].token_value = Marshal.PtrToStringAnsi((IntPtr)pRecord->token_value);
            try
            {
               da.Update(dsOBJ_INFO);
               return 0; // success
            }
            catch (Vallevan.DuplicateKeyException)
            {
               return 1;
            }
         }
      }

      /// <summary>
      /// pKey is read as a raw buffer: ints at byte offsets 0, 4, 8, 16 and 20 and one byte at
      /// offset 12. For key 0 these are model_id, obj_class, obj_id, row and col, with obj_infotype
      /// in the byte; key 1 reads only the first three ints, as model_id, ref_class and ref_id.
      /// </summary>
      public unsafe static int ReadFirstEqual(int key_id, void* pKey, oinf_rec* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
      {
         switch (key_id)
         {
            case 0:
               {
                  Module1.isam_fil = 61;

                  var commands = new gxioSQL.OBJ_INFODataReader().OpenBymodel_idobj_classobj_idobj_infotyperowcol((short)((int*)pKey)[0], (short)((int*)pKey)[1], ((int*)pKey)[2], (short)((byte*)pKey)[12], (short)((int*)pKey)[4], (short)((int*)pKey)[5]);
                  // The command set is attached to the reader, so both are disposed together when
                  // the using block ends, just after ReadNextRecord has read the first row or
                  // found none.
                  using (var reader = new CompositeDataReader(commands))
                  {
                     reader.AddDisposable(commands);
                     return ReadNextRecord(reader, pRecord);
                  }
               }
            case 1:
               {
                  Module1.isam_fil = 62;

                  var commands = new gxioSQL.OBJ_INFODataReader().OpenBymodel_idref_classref_id((short)((int*)pKey)[0], (short)((int*)pKey)[1], ((int*)pKey)[2]);

                  // The reader is not wrapped in using because, on a hit with keepOpen, it must
                  // outlive this call as the thread's current cursor, tagged with key_id, the same
                  // value ReadNext later passes to GetCurrentCursor.
                  var reader = new CompositeDataReader(commands);
                  reader.AddDisposable(commands);
                  if (reader.Read())
                  {
                     ReadCurrentRecord(reader, pRecord);
                     if (keepOpen)
                     {
                        reader.Tag = key_id;
                        GetDataReaders().SetCurrentReader(reader);
                     }
                     else
                        reader.Dispose();
                     return 0;
                  }
                  else
                  {
                     GetDataReaders().RemoveReader(reader);
                     reader.Dispose();
                     return 3;
                  }
               }
            default:
               // Only key ids 0 and 1 exist for this table; any other value throws.
               throw new ArgumentOutOfRangeException("key_id");
         }

      }

      /// <summary>
      /// Builds the query from the longest leading part of the key that is set, testing fields from
      /// the last one backwards and treating a zero field, or an obj_class or ref_class of -1, as
      /// unset. Only col is compared with &gt;=; every earlier field in the chosen prefix must
      /// match exactly. Rows come back in key order, so the first row read is the first one not
      /// less than the key.
      /// </summary>
      public unsafe static int ReadFirstNotLess(int key_id, void* pKey, oinf_rec* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen)
      {
         switch (key_id)
         {
            case 0:
               {
                  Module1.isam_fil = 61;

                  CustomCommand cmd;
                  // For example, the key {5, 2, 0, infotype byte 0, row 0, col 0} fails the col,
                  // row, infotype and obj_id tests; because obj_class 2 is not -1, it selects
                  // model_id = 5 AND obj_class = 2. A nonzero col uses all six fields, even when
                  // an earlier one is zero.
                  if (((int*)pKey)[5] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_infotype] = @obj_infotype AND [row] = @row AND [col] >= @col ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("obj_class", ((int*)pKey)[1]);
                     cmd.AddParameter("obj_id", ((int*)pKey)[2]);
                     // The infotype is the single byte at offset 12, widened to int for the
                     // parameter.
                     cmd.AddParameter("obj_infotype", (int)((byte*)pKey)[12]);
                     cmd.AddParameter("row", ((int*)pKey)[4]);
                     cmd.AddParameter("col", ((int*)pKey)[5]);
                  }

                  else
                  if (((int*)pKey)[4] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_infotype] = @obj_infotype AND [row] = @row ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("obj_class", ((int*)pKey)[1]);
                     cmd.AddParameter("obj_id", ((int*)pKey)[2]);
                     cmd.AddParameter("obj_infotype", (int)((byte*)pKey)[12]);
                     cmd.AddParameter("row", ((int*)pKey)[4]);
                  }
                  else
                  if (((byte*)pKey)[12] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id AND [obj_infotype] = @obj_infotype ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("obj_class", ((int*)pKey)[1]);
                     cmd.AddParameter("obj_id", ((int*)pKey)[2]);
                     cmd.AddParameter("obj_infotype", (int)((byte*)pKey)[12]);
                  }
                  else
                  if (((int*)pKey)[2] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class AND [obj_id] = @obj_id ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("obj_class", ((int*)pKey)[1]);
                     cmd.AddParameter("obj_id", ((int*)pKey)[2]);
                  }
                  else
                  if (((int*)pKey)[1] != -1)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [obj_class] = @obj_class ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("obj_class", ((int*)pKey)[1]);
                  }
                  else
                  if (((int*)pKey)[0] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                  }
                  else
                  {
                     // With every field unset, the whole table is read in key order.
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) ORDER BY [model_id], [obj_class], [obj_id], [obj_infotype], [row], [col]");
                  }

                  CompositeDataReader pReader = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));

                  // The command is attached to the reader, so disposing the reader also disposes
                  // the command.
                  pReader.AddDisposable(cmd);
                  if (pReader.Read())
                  {
                     ReadCurrentRecord(pReader, pRecord);
                     // With keepOpen, the reader becomes this thread's current cursor, tagged with
                     // key_id; otherwise it is disposed at once and only the first row is
                     // returned.
                     if (keepOpen)
                     {
                        pReader.Tag = key_id;
                        GetDataReaders().SetCurrentReader(pReader);
                     }
                     else
                        pReader.Dispose();
                     return 0;
                  }
                  else
                  {
                     // When no row qualifies, the reader is dropped from the thread's set and
                     // disposed, so no cursor stays open after a 3.
                     GetDataReaders().RemoveReader(pReader);
                     pReader.Dispose();
                     return 3;
                  }

               }
            case 1:
               {
                  Module1.isam_fil = 62;
                  CustomCommand cmd;
                  // Key 1 applies the same backward test over ref_id, ref_class (-1 meaning unset)
                  // and model_id. Every chosen field is compared for equality, and rows are
                  // ordered by the reference fields, then by obj_class and obj_id.
                  if (((int*)pKey)[2] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [ref_class] = @ref_class AND [ref_id] = @ref_id ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("ref_class", ((int*)pKey)[1]);
                     cmd.AddParameter("ref_id", ((int*)pKey)[2]);
                  }
                  else
                  if (((int*)pKey)[1] != -1)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id AND [ref_class] = @ref_class ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                     cmd.AddParameter("ref_class", ((int*)pKey)[1]);
                  }
                  else
                  if (((int*)pKey)[0] != 0)
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");
                     cmd.AddParameter("model_id", ((int*)pKey)[0]);
                  }
                  else
                  {
                     cmd = new CustomCommand("SELECT * FROM [OBJ_INFO] WITH (NOLOCK) ORDER BY [model_id], [ref_class], [ref_id], [obj_class], [obj_id]");
                  }

                  var reader = new CompositeDataReader(cmd.ExecuteReader(!keepOpen));
                  reader.AddDisposable(cmd);
                  if (reader.Read())
                  {
                     ReadCurrentRecord(reader, pRecord);
                     if (keepOpen)
                     {
                        reader.Tag = key_id;
                        GetDataReaders().SetCurrentReader(reader);
                     }
                     else
                        reader.Dispose();
                     return 0;
                  }
                  else
                  {
                     GetDataReaders().RemoveReader(reader);
                     reader.Dispose();
                     return 3;
                  }
               }
            default:
               throw new ArgumentOutOfRangeException("key_id");
         }
      }

      /// <summary>
      /// pKey is not consulted; which rows follow depends entirely on the query that opened the
      /// cursor for key_id.
      /// </summary>
      public unsafe static int ReadNextEqual(int key_id, void* pKey, oinf_rec* pRecord)
      {
         return ReadNext(key_id, pRecord);
      }

      /// <summary>
      /// Advances the cursor that GetCurrentCursor returns for key_id and copies the next row into
      /// pRecord; at the end of the rows it returns 3 and removes the reader from this thread's
      /// set.
      /// </summary>
      public unsafe static int ReadNext(int key_id, oinf_rec* pRecord)
      {
         CompositeDataReader pReader;
         pReader = GetCurrentCursor(key_id);
         if (pReader.Read())
         {
            ReadCurrentRecord(pReader, pRecord);
            return 0;
         }
         else
         {
            GetDataReaders().RemoveReader(pReader);
            return 3;
         }
      }

      /// <summary>
      /// Deletes every OBJ_INFO row of the model whose id is the first int of the key, narrowed to
      /// short.
      /// </summary>
      public unsafe static void DeleteByModel(oinf_pkey* pKey)
      {
         using (var reader = new gxioSQL.OBJ_INFODataReader())   
            reader.DeleteBymodel_id((short)(*(int*)pKey));
      }

      /// <summary>
      /// Uses the same offsets as the read methods: model_id at 0, obj_class at 4 and obj_id at 8,
      /// each read as an int.
      /// </summary>
      public unsafe static void DeleteByObject(oinf_pkey* pKey)
      {
         using (var reader = new gxioSQL.OBJ_INFODataReader())   
            reader.DeleteBymodel_idobj_classobj_id((short)(*(int*)pKey), (short)(*(int*)((IntPtr)pKey + 4)), *(int*)((IntPtr)pKey + 8));
      }

      /// <summary>
      /// Adds the infotype taken from the byte at offset 12.
      /// </summary>
      public unsafe static void DeleteByObjectInfotype(oinf_pkey* pKey)
      {
         using (var reader = new gxioSQL.OBJ_INFODataReader())   
            reader.DeleteBymodel_idobj_classobj_idobj_infotype((short)(*(int*)pKey), (short)(*(int*)((IntPtr)pKey + 4)), *(int*)((IntPtr)pKey + 8), (short)*(byte*)(((IntPtr)pKey + 12)));
      }

      /// <summary>
      /// Adds row, the int at offset 16; the col value at offset 20 is not used here.
      /// </summary>
      public unsafe static void DeleteByObjectInfotypeRow(oinf_pkey* pKey)
      {
         using (var reader = new gxioSQL.OBJ_INFODataReader())
            reader.DeleteBymodel_idobj_classobj_idobj_infotyperow((short)(*(int*)pKey), (short)(*(int*)((IntPtr)pKey + 4)), *(int*)((IntPtr)pKey + 8), (short)*(byte*)(((IntPtr)pKey + 12)), (short)(*(int*)((IntPtr)pKey + 16)));
      }



      /// <summary>
      /// Closes whatever reader is current on this thread and returns 0 in every case.
      /// </summary>
      public static int Close()
      {
         GetDataReaders().CloseCurrentReader();
         return 0; // SUCCESS
      }

      /// <summary>
      /// Returns the value MultipleDataReaders gives for the current reader, cast to int;
      /// RestorePosition takes that value back, narrowed to short, and returns 0 in every case.
      /// </summary>
      public static int SavePosition()
      {
         var result = GetDataReaders().SaveCurrentReader();
         return (int)result;
      }

      public static int RestorePosition(int position)
      {
         GetDataReaders().RestoreCurrentReader((short)position);
         return 0; // SUCCESS
      }

      /// <summary>
      /// Every cursor operation goes through here, so the first call on a thread creates that
      /// thread's set, named for the OBJ_INFO table.
      /// </summary>
      private static MultipleDataReaders GetDataReaders()
      {
         if (m_DataReaders == null)
            m_DataReaders = new MultipleDataReaders("OBJ_INFO");
         return m_DataReaders;
      }
      /// <summary>
      /// Performs the same two steps the read methods do inline when keepOpen is set: tag the
      /// reader with key_id, then make it current.
      /// </summary>
      private static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
      {
         pReader.Tag = key_id;
         GetDataReaders().SetCurrentReader(pReader);
      }
      /// <summary>
      /// Copies one row and returns 0, or removes the exhausted reader from the thread's set and
      /// returns 3; it does not dispose the reader, which is left to the caller.
      /// </summary>
      private unsafe static int ReadNextRecord(CompositeDataReader pReader, oinf_rec* pRecord)
      {
         if (pReader.Read())
         {
            ReadCurrentRecord(pReader, pRecord);
            return 0;
         }
         else
         {
            GetDataReaders().RemoveReader(pReader);
            return 3;
         }
      }

   }
}

namespace Jalnora.Interop
{
   /// <summary>
   /// Holds an unmanaged, null-terminated ANSI copy of a string made with StringToHGlobalAnsi; a
   /// null string gives a zero pointer. The sbyte* from the implicit conversion stays valid only
   /// until Dispose, the only place the memory is freed.
   /// </summary>
   public class String2Char : IDisposable
   {
      private IntPtr m_pstr;

      public String2Char(string str)
      {
         IntPtr b = Marshal.StringToHGlobalAnsi(str);

         m_pstr = b;
      }




      void FreeString()
      {
         Marshal.FreeHGlobal(m_pstr);
      }

      public static unsafe implicit operator sbyte*(String2Char obj) { return (sbyte*)obj.m_pstr.ToPointer(); }

      /// <summary>
      /// Only a disposing value of true frees the buffer; Dispose(false) does nothing.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
         {
            Marshal.FreeHGlobal(m_pstr);
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
   }
}

/*
 * Provides a record-at-a-time interface over the TBL_ATRI SQL table, where callers pass raw
 * pointers to fixed-layout records and keys and get back an integer status (0 success, 1 duplicate
 * key, 3 no row). Add, Update and Delete each build a throwaway typed DataSet and adapter, push
 * one row change, and then notify Module1 so its in-memory state follows the table. The ReadFirst
 * methods open a reader in one of three key orders and copy the first row into the caller's
 * record. With keepOpen set, they leave that reader registered as the calling thread's current
 * cursor. ReadNext, Close, SavePosition and RestorePosition then work on that cursor.
 */
using Jalnora.Common.Helpers.Interop;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using gxioSQL;
using Vallevan;

namespace SqlLegacyWrapper
{
    internal partial class TBL_ATRIHelper
    { 
        /// <summary>
        /// Because the field is ThreadStatic, each thread gets its own cursor registry. The field
        /// starts null on every thread and GetDataReaders creates it on first use, so a cursor
        /// opened on one thread is not visible to ReadNext on another.
        /// </summary>
        [ThreadStatic]
        private static MultipleDataReaders m_DataReaders; 
        
        /// <summary>
        /// Inserts one row built from the caller's record and returns 0, or 1 when the insert
        /// raises DuplicateKeyException; other exceptions propagate. Module1 is notified only after
        /// Update succeeds, so a duplicate leaves it untouched.
        /// </summary>
        public static unsafe int Add (TBATT_FLSTR* pRecord) 
        { 
            using (TBL_ATRIDataSet ds = new global::gxioSQL.TBL_ATRIDataSet())
            {
                // Constraint checking is off on the local DataSet, so the row is not validated in
                // memory; the duplicate case is handled only by catching DuplicateKeyException
                // around adapter.Update.
                ds.EnforceConstraints = false;
                TBL_ATRIDataAdapter adapter = new TBL_ATRIDataAdapter();
                
                global::gxioSQL.TBL_ATRIDataSet.TBL_ATRIRow row = ds.TBL_ATRI.NewTBL_ATRIRow(); 

                // The explicit Int16 casts truncate in an unchecked context: for example, a
                // model_id of 40000 would be stored as -25536 rather than raising an error.
                row.model_id = (Int16)pRecord->model_id;
                row.table_id = pRecord->table_id;
                row.TBAattri_num = pRecord->TBAattri_num;
                row.PositionRcfd = (Int16)pRecord->PositionRcfd;
                row.TableAttriStatus = (Int16)pRecord->TableAttriStatus;
                row.TableAttriSource = (Int16)pRecord->TableAttriSource;
                
                try
                {
                    // The row must be attached to the table before Update, because a DataAdapter
                    // only sends rows whose state is Added, Modified or Deleted.
                    ds.TBL_ATRI.AddTBL_ATRIRow(row);
                    adapter.Update(ds);

                    AfterAddRecord(pRecord); 
                    return 0;
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
        }  
        
        /// <summary>
        /// Loads the rows matching the full three-part key, deletes only the first one, and writes
        /// that change back. Returns 3 when nothing matches and 0 otherwise.
        /// </summary>
        public static unsafe int Delete (TBATT_FLSTR* pRecord) 
        { 
            using (TBL_ATRIDataSet ds = new global::gxioSQL.TBL_ATRIDataSet())
            {
                ds.EnforceConstraints = false;
                TBL_ATRIDataAdapter adapter = new TBL_ATRIDataAdapter();
                
                adapter.FillBymodel_idtable_idTBAattri_num(ds, (Int16)pRecord->model_id, pRecord->table_id, pRecord->TBAattri_num);
                if (ds.TBL_ATRI.Count == 0) 
                    return 3;
                
                // Delete() marks the row as Deleted instead of removing it from the table, which
                // is what makes adapter.Update send a delete for it.
                ds.TBL_ATRI[0].Delete();
                adapter.Update(ds);

                AfterDeleteRecord(pRecord); 
                return 0;
            }
        }  
        
        /// <summary>
        /// Fetches the row by its full key and overwrites only PositionRcfd, TableAttriStatus and
        /// TableAttriSource, so the key columns are never changed. Returns 3 when the row is
        /// missing, 1 on DuplicateKeyException and 0 on success.
        /// </summary>
        public static unsafe int Update (TBATT_FLSTR* pRecord) 
        { 
            using (TBL_ATRIDataSet ds = new global::gxioSQL.TBL_ATRIDataSet())
            {
                ds.EnforceConstraints = false;
                TBL_ATRIDataAdapter adapter = new TBL_ATRIDataAdapter();
                
                adapter.FillBymodel_idtable_idTBAattri_num(ds, (Int16) pRecord->model_id, pRecord->table_id, pRecord->TBAattri_num);
                if (ds.TBL_ATRI.Count == 0)
                    return 3;
                 
                ds.TBL_ATRI[0].PositionRcfd = (Int16)pRecord->PositionRcfd;
                ds.TBL_ATRI[0].TableAttriStatus = (Int16)pRecord->TableAttriStatus;
                ds.TBL_ATRI[0].TableAttriSource = (Int16)pRecord->TableAttriSource;
                try
                {
                    adapter.Update(ds);

                    // AfterUpdateRecord clears Module1's entries for the whole model and table
                    // pair, not only the single attribute.
                    AfterUpdateRecord(pRecord); 
                    return 0;
                }
                catch (DuplicateKeyException)
                {
                    return 1;
                }
            }
        }  
        
        /// <summary>
        /// Positions on the first row equal to the key in the index chosen by key_id and copies it
        /// into pRecord. Returns 0 when a row is found and 3 when none is, and throws for a key_id
        /// outside 0 to 2. pKey is read as a TBA_PRIMARY_KEY_s for every index.
        /// </summary>
        public static unsafe int ReadFirstEqual (Int32 key_id, void* pKey, TBATT_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen) 
        { 
            switch (key_id)
            {
                case 0: // TBL_ATRI[model_id+table_id+TBAattri_num]  
                { 
                    // Module1.isam_fil is set to a value specific to this index before any query
                    // runs.
                    Module1.isam_fil = 43;
                    global::gxioSQL.TBL_ATRIDataReader reader = new global::gxioSQL.TBL_ATRIDataReader();
                    
                    CompositeDataReader dataReader = new CompositeDataReader(reader.OpenBymodel_idtable_idTBAattri_num((Int16) ((TBA_PRIMARY_KEY_s*)pKey)->model_id, ((TBA_PRIMARY_KEY_s*)pKey)->table_id, ((TBA_PRIMARY_KEY_s*)pKey)->TBAattri_num)); 
                    // The composite reader takes ownership of the typed reader, so disposing
                    // dataReader releases both.
                    dataReader.AddDisposable(reader);
                    // For this index the reader is disposed in the finally block on every path, so
                    // keepOpen has no effect and no cursor is left for ReadNext.
                    try
                    {
                        return ReadNextRecord(dataReader, pRecord);
                    }
                    finally
                    {
                        dataReader.Dispose();
                    } 
                } 
                case 1: // TBL_ATRI[model_id+TBAattri_num]  
                {
                    Module1.isam_fil = 44;
                    global::gxioSQL.TBL_ATRIDataReader reader = new global::gxioSQL.TBL_ATRIDataReader();
                    
                    CompositeDataReader dataReader = new CompositeDataReader(reader.OpenBymodel_idTBAattri_num((Int16) ((TBA_PRIMARY_KEY_s*)pKey)->model_id, ((TBA_PRIMARY_KEY_s*)pKey)->table_id)); 
                    dataReader.AddDisposable(reader);
                    // When a row exists and keepOpen is true, the reader is tagged with key_id and
                    // registered as the thread's current cursor so ReadNext can continue from it.
                    // Otherwise it is disposed at once.
                    if (dataReader.Read()) 
                    {
                        ReadCurrentRecord(dataReader, pRecord); 
                        if (keepOpen)
                        {
                            dataReader.Tag = key_id;
                            GetDataReaders().SetCurrentReader(dataReader);
                        }		
                        else
                        {
                            ((IDisposable)dataReader).Dispose();
                        }		
                        return 0;
                    } 
                    
                    // When nothing matches, the reader is taken out of the registry and disposed,
                    // so no empty cursor stays current.
                    GetDataReaders().RemoveReader(dataReader);
                    ((IDisposable)dataReader).Dispose();
                    return 3;
                }
                case 2: // TBL_ATRI[model_id+table_id+PositionRcfd]  
                {
                    Module1.isam_fil = 45;
                    global::gxioSQL.TBL_ATRIDataReader reader = new global::gxioSQL.TBL_ATRIDataReader();
                    
                    CompositeDataReader dataReader = new CompositeDataReader(reader.OpenBymodel_idtable_idPositionRcfd((Int16) ((TBA_PRIMARY_KEY_s*)pKey)->model_id, ((TBA_PRIMARY_KEY_s*)pKey)->table_id, (Int16) ((TBA_PRIMARY_KEY_s*)pKey)->TBAattri_num)); 
                    dataReader.AddDisposable(reader);
                    if (dataReader.Read()) 
                    {
                        ReadCurrentRecord(dataReader, pRecord); 
                        if (keepOpen)
                        {
                            // The literal 2 equals key_id in this branch, so the tag matches what
                            // case 1 sets through key_id.
                            dataReader.Tag = 2;
                            GetDataReaders().SetCurrentReader(dataReader);
                        }		
                        else
                        {
                            ((IDisposable)dataReader).Dispose();
                        }		
                        return 0;
                    } 
                    
                    GetDataReaders().RemoveReader(dataReader);
                    ((IDisposable)dataReader).Dispose();
                    return 3;
                }
                // Any other key_id throws before Module1.isam_fil is set or the database is
                // touched.
                default: 
                    throw new ArgumentOutOfRangeException("key_id"); 
            }
        }  
        
        /// <summary>
        /// Builds a SELECT for the chosen index and returns its first row in that index's order;
        /// status codes and cursor handling are the same as in ReadFirstEqual. A zero key field
        /// counts as unset: the branches test the fields from last to first and filter on every
        /// field up to the last non-zero one.
        /// </summary>
        public static unsafe int ReadFirstNotLess (Int32 key_id, void* pKey, TBATT_FLSTR* pRecord, [MarshalAs(UnmanagedType.U1)] bool keepOpen) 
        { 
            CustomCommand cmd;
            switch (key_id)
            {
                case 0: // TBL_ATRI[model_id+table_id+TBAattri_num]  
                {
                    Module1.isam_fil = 43;
                    // Example: for model_id=5, table_id=12 and TBAattri_num=0, this test fails and
                    // the next one matches, giving WHERE model_id=5 AND table_id=12. If all three
                    // fields are zero, the whole table is scanned in key order.
                    if (((TBA_PRIMARY_KEY_s*)pKey)->TBAattri_num != 0)
                    {
                        // Only the last column uses >=, so the matching rows start at the given
                        // attribute number and stay within the same model and table. WITH (NOLOCK)
                        // reads without shared locks, so the rows may include uncommitted changes
                        // from other sessions.
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [TBAattri_num] >= @TBAattri_num ORDER BY [model_id], [table_id], [TBAattri_num]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                        cmd.AddParameter("table_id", ((TBA_PRIMARY_KEY_s*)pKey)->table_id);
                        cmd.AddParameter("TBAattri_num", ((TBA_PRIMARY_KEY_s*)pKey)->TBAattri_num);
                    }
                    else if (((TBA_PRIMARY_KEY_s*)pKey)->table_id != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [TBAattri_num]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                        cmd.AddParameter("table_id", ((TBA_PRIMARY_KEY_s*)pKey)->table_id);
                    }
                    else if (((TBA_PRIMARY_KEY_s*)pKey)->model_id != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [TBAattri_num]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                    }
                    else
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) ORDER BY [model_id], [table_id], [TBAattri_num]");
                    }
                    break;
                }
                case 1: // TBL_ATRI[model_id+TBAattri_num]  
                {
                    Module1.isam_fil = 44;
                    if (((TBA_PRIMARY_KEY_s*)pKey)->table_id != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [TBAattri_num] = @TBAattri_num ORDER BY [model_id], [TBAattri_num], [table_id]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                        cmd.AddParameter("TBAattri_num", ((TBA_PRIMARY_KEY_s*)pKey)->table_id);
                    }
                    else if (((TBA_PRIMARY_KEY_s*)pKey)->model_id != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [TBAattri_num], [table_id]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                    }
                    else
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) ORDER BY [model_id], [TBAattri_num], [table_id]");
                    }
                    break;
                }
                case 2: // TBL_ATRI[model_id+table_id+PositionRcfd]  
                {
                    Module1.isam_fil = 45;
                    if (((TBA_PRIMARY_KEY_s*)pKey)->TBAattri_num != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id AND [PositionRcfd] = @PositionRcfd ORDER BY [model_id], [table_id], [PositionRcfd]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                        cmd.AddParameter("table_id", ((TBA_PRIMARY_KEY_s*)pKey)->table_id);
                        cmd.AddParameter("PositionRcfd", ((TBA_PRIMARY_KEY_s*)pKey)->TBAattri_num);
                    }
                    else if (((TBA_PRIMARY_KEY_s*)pKey)->table_id != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] = @table_id ORDER BY [model_id], [table_id], [PositionRcfd]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                        cmd.AddParameter("table_id", ((TBA_PRIMARY_KEY_s*)pKey)->table_id);
                    }
                    else if (((TBA_PRIMARY_KEY_s*)pKey)->model_id != 0)
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id], [PositionRcfd]");
                        cmd.AddParameter("model_id", ((TBA_PRIMARY_KEY_s*)pKey)->model_id);
                    }
                    else
                    {
                        cmd = new CustomCommand("SELECT * FROM [TBL_ATRI] WITH (NOLOCK) ORDER BY [model_id], [table_id], [PositionRcfd]");
                    }
                    break;
                }
                default: 
                    throw new ArgumentOutOfRangeException("key_id");    
            }

            // behavior is 0 when keepOpen is set and CommandBehavior.CloseConnection otherwise, so
            // ExecuteReader receives true exactly when the cursor will not be kept.
            byte behavior = (Byte) (keepOpen ? 0 : CommandBehavior.CloseConnection);
            
            CompositeDataReader dataReader = new CompositeDataReader(cmd.ExecuteReader(behavior == (Byte) CommandBehavior.CloseConnection));
            // The command is handed to the composite reader so that it is disposed together with
            // the reader.
            dataReader.AddDisposable(cmd);
            if (dataReader.Read())
            {
                ReadCurrentRecord(dataReader, pRecord); 
                if (keepOpen)
                {
                    dataReader.Tag = key_id;
                    GetDataReaders().SetCurrentReader(dataReader);
                }		
                else
                {
                    ((IDisposable)dataReader).Dispose();
                }		
                return 0;
            }
            else
            {
                GetDataReaders().RemoveReader(dataReader);
                ((IDisposable)dataReader).Dispose();
                return 3;
            }
        }  
        
        /// <summary>
        /// pKey is not consulted. This continues the current cursor for key_id exactly as ReadNext
        /// does, so the range of rows is whatever the opening query selected.
        /// </summary>
        public static unsafe int ReadNextEqual (Int32 key_id, void* pKey, TBATT_FLSTR* pRecord) 
        { 
            return ReadNext(key_id, pRecord);
        } 
        
        /// <summary>
        /// Advances the cursor registered for key_id and copies the next row into pRecord,
        /// returning 0. When the rows run out, it removes the cursor from the registry and returns
        /// 3; that requires an earlier ReadFirst call for the same key_id with keepOpen set.
        /// </summary>
        public static unsafe int ReadNext (Int32 key_id, TBATT_FLSTR* pRecord) 
        { 
            CompositeDataReader reader = GetCurrentCursor(key_id);
            if (reader.Read()) 
            {
                ReadCurrentRecord(reader, pRecord); 
                return 0;
            }
            else
            {
                GetDataReaders().RemoveReader(reader);
                return 3;
            }		
        }  
        
        /// <summary>
        /// Deletes every row with the key's model_id in one call. There is no status code, so a
        /// failure surfaces as an exception, and the reader is disposed on both paths.
        /// </summary>
        public static unsafe void DeleteByModel (TBA_PRIMARY_KEY_s* pKey)
        {
            global::gxioSQL.TBL_ATRIDataReader reader = new global::gxioSQL.TBL_ATRIDataReader();
            
            try
            {
                reader.DeleteBymodel_id((Int16) pKey->model_id);
                AfterDeleteByModel(pKey);
            }
            finally
            {
                ((IDisposable)reader).Dispose();
            }
        }
        
        /// <summary>
        /// Deletes every row for the key's model and table pair. Failures propagate as exceptions,
        /// and the reader is disposed either way.
        /// </summary>
        public static unsafe void DeleteByTable (TBA_PRIMARY_KEY_s* pKey)
        {
            global::gxioSQL.TBL_ATRIDataReader reader = new global::gxioSQL.TBL_ATRIDataReader();
            
            try
            {
                reader.DeleteBymodel_idtable_id((Int16) pKey->model_id, pKey->table_id);
                AfterDeleteByTable(pKey);
            }
            finally
            {
                ((IDisposable)reader).Dispose();
            }
        }
        
        /// <summary>
        /// Closes the thread's current cursor and returns 0 in every case.
        /// </summary>
        public static Int32 Close ()
        { 
            GetDataReaders().CloseCurrentReader();
            return 0;
        }

        /// <summary>
        /// Returns the value MultipleDataReaders gives for the current cursor. RestorePosition
        /// takes that value back, narrowed to Int16.
        /// </summary>
        public static Int32 SavePosition()
        {
            return GetDataReaders().SaveCurrentReader();
        }

        public static Int32 RestorePosition(Int32 position) 
        {
            GetDataReaders().RestoreCurrentReader((Int16) position);
            return 0;
        }

        /// <summary>
        /// Creates the per-thread registry, named after the table, on first use. No locking is
        /// needed because the field is ThreadStatic.
        /// </summary>
        private static MultipleDataReaders GetDataReaders ()
        {
            if (m_DataReaders == null) m_DataReaders = new MultipleDataReaders("TBL_ATRI");
            return m_DataReaders; 
        }
        
        /// <summary>
        /// Does the same tagging and registration that the ReadFirst methods perform inline.
        /// </summary>
        private static void SetCurrentCursor (CompositeDataReader pReader, Int32 key_id)
        {
            pReader.Tag = key_id;
            GetDataReaders().SetCurrentReader(pReader);	
        }

        /// <summary>
        /// Fills pRecord and returns 0 if another row exists. Otherwise it removes the reader from
        /// the registry and returns 3, leaving disposal to the caller.
        /// </summary>
        private static unsafe int ReadNextRecord(CompositeDataReader pReader, TBATT_FLSTR* pRecord)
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

        /// <summary>
        /// Passes the inserted row's three key fields to Module1, then calls tbl_atri_cached.
        /// </summary>
        private static unsafe void AfterAddRecord(TBATT_FLSTR* pRecord) 
        {
            Module1.insert_tbl_att(pRecord->model_id, pRecord->table_id, pRecord->TBAattri_num);
            Module1.tbl_atri_cached(8, 0, 0, 0);	
        } 

        private static unsafe void AfterUpdateRecord(TBATT_FLSTR* pRecord) 
        {
            Module1.remove_all_tba(pRecord->model_id, pRecord->table_id);
            Module1.tbl_atri_cached(8, 0, 0, 0);	
        } 

        private static unsafe void AfterDeleteRecord (TBATT_FLSTR* pRecord) 
        {
            // Removes only the single attribute identified by the full key from Module1, unlike
            // the update hook, which clears the whole table.
            Module1.remove_tbl_att(pRecord->model_id, pRecord->table_id, pRecord->TBAattri_num);	
            Module1.tbl_atri_cached(8, 0, 0, 0);	
        } 

        private static unsafe void AfterReadRecord(TBATT_FLSTR* pRecord) 
        {
        } 

        /// <summary>
        /// These hooks run after the bulk deletes succeed, and their bodies are empty.
        /// </summary>
        private static unsafe void AfterDeleteByModel(TBA_PRIMARY_KEY_s* pKey) 
        { 
        } 

        private static unsafe void AfterDeleteByTable(TBA_PRIMARY_KEY_s* pKey) 
        { 
        } 
    }
}

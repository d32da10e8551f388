/*
 * Maps native TBL_FLSTR records onto the TABLES table and gives callers a record-at-a-time
 * interface with integer status codes: 0 on success, 1 when a DuplicateKeyException is caught, and
 * 3 when no row matches or a cursor runs out. Add, Update and Delete each build a fresh typed
 * DataSet and adapter. The read methods open readers whose cursor state is kept per thread in
 * m_DataReaders. A scan started by ReadFirstNotLess with keepOpen becomes the current reader, and
 * later ReadNext, SavePosition, RestorePosition and Close calls act on it, so that order of calls
 * is needed to step through rows.
 */
using System;
using Vallevan;
using Jalnora.Common.Helpers.Interop;
using System.Data.SqlClient;

namespace SqlLegacyWrapper
{
  partial class TABLESHelper 
  {
    /// <summary>
    /// ThreadStatic gives each thread its own cursor set. A ThreadStatic field runs no initializer
    /// on threads other than the first, so GetDataReaders creates the set lazily instead.
    /// </summary>
    [ThreadStatic] static MultipleDataReaders  m_DataReaders;

    /// <summary>
    /// Add
    /// </summary>
    public static unsafe int Add(TBL_FLSTR* pRecord)
    {
      var adapter = new gxioSQL.TABLESDataAdapter();

      using (var dataSet = new gxioSQL.TABLESDataSet())
      {
        // Turns off DataSet-side constraint checks, so the one-row DataSet is not validated
        // locally; key conflicts surface only from the database during Update.
        dataSet.EnforceConstraints = false;

        var row = dataSet.TABLES.NewTABLESRow();
        // The record's first int is the model id, narrowed to short, so only the low 16 bits
        // survive: 70000 is stored as 4464.
        row.model_id = (short)(*(int*)pRecord);
        row.table_id = *(int*)&pRecord->table_id;
        row.last_ck_num = (short)(*(int*)&pRecord->last_ck_num);
        row.last_rcfd = (short)(*(int*)&pRecord->last_rcfd);
        row.last_index_id = (short)(*(int*)&pRecord->last_index_id);

        try
        {
          // Adding the row and saving it both sit inside the try, so a duplicate reported by
          // either returns 1. Any other exception still propagates.
          dataSet.TABLES.AddTABLESRow(row);        
          adapter.Update(dataSet);
          
          return 0;
        }
        catch (DuplicateKeyException)
        {
          return 1;
        }
      }
    }

    /// <summary>
    /// Delete
    /// </summary>
    public static unsafe int Delete(TBL_FLSTR* pRecord)
    {
      var adapter = new gxioSQL.TABLESDataAdapter();

      using (var dataSet = new gxioSQL.TABLESDataSet())
      {
        dataSet.EnforceConstraints = false;

        // Fills by the full key (model_id, table_id), read from the record with the same narrowing
        // as in Add.
        adapter.FillBymodel_idtable_id(dataSet, (short)(*(int*)pRecord), *(int*)&pRecord->table_id);
        if (dataSet.TABLES.Count == 0)
        {
          return 3;
        }

        // Only the first matched row is removed. Delete marks the row, and the adapter's Update
        // then writes the removal.
        dataSet.TABLES[0].Delete();
        adapter.Update(dataSet);

        return 0;
      }   
    }

    /// <summary>
    /// Update
    /// </summary>
    public static unsafe int Update(TBL_FLSTR* pRecord)
    {
      var adapter = new gxioSQL.TABLESDataAdapter();

      using (var dataSet = new gxioSQL.TABLESDataSet())
      {
        dataSet.EnforceConstraints = false;

        adapter.FillBymodel_idtable_id(dataSet, (short)(*(int*)pRecord), *(int*)&pRecord->table_id);
        if (dataSet.TABLES.Count == 0)
        {
          return 3;
        }

        // The key columns keep their filled values and only these three counters are replaced, so
        // Update never moves a row to a different key.
        dataSet.TABLES[0].last_ck_num = (short)(*(int*)&pRecord->last_ck_num);
        dataSet.TABLES[0].last_rcfd = (short)(*(int*)&pRecord->last_rcfd);
        dataSet.TABLES[0].last_index_id = (short)(*(int*)&pRecord->last_index_id);

        try
        {
          adapter.Update(dataSet);

          return 0;
        }
        catch (DuplicateKeyException)
        {
          return 1;
        }
      }  
    }

    /// <summary>
    /// ReadFirstEqual
    /// </summary>
    public static unsafe int ReadFirstEqual(int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord, bool keepOpen)
    {
      // Only key 0 is accepted; any other key_id throws.
      if (key_id == 0)
      {
        Module1.isam_fil = 41;
        var dataReader = new gxioSQL.TABLESDataReader();
        // The reader is disposed when the using block ends and keepOpen is never read, so only the
        // first matching row is returned and no cursor is left for ReadNext.
        using (var compositeReader = new CompositeDataReader(dataReader.OpenBymodel_idtable_id((short)(*(int*)pKey), *(int*)&((TBL_FL1STR*)pKey)->table_id)))
        {
          compositeReader.AddDisposable(dataReader);
          
          return ReadNextRecord(compositeReader, pRecord);
        }
      }
      else
      {
        throw new ArgumentOutOfRangeException("key_id");
      }
    }

    /// <summary>
    /// ReadFirstGreaterEqual
    /// </summary>
    public static unsafe int ReadFirstNotLess(int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord, bool keepOpen)
    {
      CustomCommand command;
      
      if (key_id != 0)
      {
        throw new ArgumentOutOfRangeException("key_id");
      }
      Module1.isam_fil = 41;
      // A zero key part means "start from the beginning". With model 5 and table 0, the second
      // query returns all of model 5. With model 0 and table 7, the first query returns model_id 0
      // rows with table_id ≥ 7. With both zero, the whole table is read in key order.
      if (*(int*)&((TBL_FL1STR*)pKey)->table_id != 0)
      {
        command = new CustomCommand(@"SELECT * FROM [TABLES] WITH (NOLOCK) WHERE [model_id] = @model_id AND [table_id] >= @table_id ORDER BY [model_id], [table_id]");
        command.AddParameter("model_id", *(int*)pKey);
        command.AddParameter("table_id", *(int*)&((TBL_FL1STR*)pKey)->table_id);
      }
      else if (*(int*)pKey != 0)
      {
        command = new CustomCommand(@"SELECT * FROM [TABLES] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [table_id]");
        command.AddParameter("model_id", *(int*)pKey);
      }
      else
      {
        command = new CustomCommand(@"SELECT * FROM [TABLES] WITH (NOLOCK) ORDER BY [model_id], [table_id]");
      }

      CompositeDataReader reader;      
      int status;
      // The command is not disposed elsewhere in this method; it is handed to the reader through
      // AddDisposable.
      reader = new CompositeDataReader(command.ExecuteReader(!keepOpen));
      reader.AddDisposable(command);

      if (reader.Read())
      {
        ReadCurrentRecord(reader, pRecord);
        status = 0;         
      }
      else
      {
        GetDataReaders().RemoveReader(reader);
        status = 3; 
      }

      // Only a successful scan with keepOpen becomes the current reader. Tag 0 is the only key id
      // that can reach here. Every other outcome disposes the reader at once, so a one-shot read
      // leaves nothing open.
      if (keepOpen && (status == 0))
      {
          reader.Tag = 0;
          GetDataReaders().SetCurrentReader(reader);
      }
      else
      {
          if (reader != null)
          {
              ((IDisposable)reader).Dispose();
          }
      }
      return status;
    }

    /// <summary>
    /// ReadNextEqual
    /// </summary>
    public static unsafe int ReadNextEqual(int key_id, TBL_PRIMARY_KEY_s* pKey, TBL_FLSTR* pRecord)
    {
      // pKey is not consulted. The row comes from whatever cursor is current for key_id, so after
      // ReadFirstNotLess it may no longer equal the key.
      return ReadNext(key_id, pRecord);
    }
    
    /// <summary>
    /// ReadNext
    /// </summary>
    public static unsafe int ReadNext(int key_id, TBL_FLSTR* pRecord)
    {
      // Continues the cursor registered by an earlier kept-open first read.
      CompositeDataReader cursor = GetCurrentCursor(key_id);
      
      if (cursor.Read())
      {
        ReadCurrentRecord(cursor, pRecord);
        
        return 0;
      }        
      
      // Once rows run out, the reader is dropped and 3 is returned, so continuing needs a new
      // first read.
      GetDataReaders().RemoveReader(cursor);
      return 3;
    }

    /// <summary>
    /// Delete By Model
    /// </summary>
    public static unsafe void DeleteByModel(TBL_PRIMARY_KEY_s* pKey)
    {
      var dataReader =  new gxioSQL.TABLESDataReader();
      try
      {
        // Removes every row for the model id (narrowed to short) and returns no status.
        dataReader.DeleteBymodel_id((short)(*(int*)pKey));
      }
      finally
      {
        if (dataReader != null)
          ((IDisposable)dataReader).Dispose();
      }
    }

    /// <summary>
    /// Close
    /// </summary>
    public static int Close()
    {
      GetDataReaders().CloseCurrentReader();
      return 0;
    }
    
    /// <summary>
    /// SavePosition
    /// </summary>
    public static int SavePosition()
    {
      return GetDataReaders().SaveCurrentReader();
    }

    /// <summary>
    /// RestorePosition
    /// </summary>
    public static int RestorePosition(int position)
    {
      // The position is narrowed to short; it is expected to be a value that SavePosition
      // returned.
      GetDataReaders().RestoreCurrentReader((short)position);
      return 0;
    }
    
    /// <summary>
    /// Data Readers
    /// </summary>  
    static MultipleDataReaders GetDataReaders()
    {
      if (m_DataReaders == null)
        m_DataReaders = new MultipleDataReaders("TABLES");
        
      return m_DataReaders;
    }
    
    /// <summary>
    /// Set Current Cursor
    /// </summary>
    static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
    {
      // The Tag records which key the cursor was opened on.
      pReader.Tag = key_id;
      GetDataReaders().SetCurrentReader(pReader);
    }
    
    /// <summary>
    /// Read Next Record
    /// </summary>
    static unsafe int ReadNextRecord(CompositeDataReader pReader, TBL_FLSTR* pRecord)
    {
      if (pReader.Read())
      {
        ReadCurrentRecord(pReader, pRecord);
        return 0;
      }
      else
      {
        // An exhausted reader is removed from the cursor set before 3 is returned.
        GetDataReaders().RemoveReader(pReader);
        return 3;
      }        
    }
  }
}

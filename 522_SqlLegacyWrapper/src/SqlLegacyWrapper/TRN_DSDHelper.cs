/*
 * Maps native VWD_FLSTR records onto the TRN_DSD table with status codes 0 for success, 1 for a
 * caught duplicate key and 3 for no match or end of rows. key_id selects one of two keys: 0 is
 * (model_id, trn_id, trn_pos) and 1 is (model_id, attri_num), and pKey must point at the struct
 * layout that matches. Writes go through a fresh typed DataSet and adapter and then call an After*
 * hook. Reads open readers that, when kept open, become this thread's current cursor for ReadNext,
 * SavePosition, RestorePosition and Close.
 */
using System;
using Vallevan;
using Jalnora.Common.Helpers.Interop;
using System.Data.SqlClient;

namespace SqlLegacyWrapper
{
  partial class TRN_DSDHelper 
  {
    /// <summary>
    /// Each thread has its own cursor set, created lazily in GetDataReaders because a ThreadStatic
    /// initializer would not run on other threads.
    /// </summary>
    [ThreadStatic] static MultipleDataReaders  m_DataReaders;
    
    /// <summary>
    /// Add
    /// </summary>
    public static unsafe int Add(VWD_FLSTR* pRecord)
    {
      var adapter = new gxioSQL.TRN_DSDDataAdapter();
      using (var dataSet = new gxioSQL.TRN_DSDDataSet())
      {
        // Disables local DataSet constraint checks, so key conflicts are reported only by the
        // database on Update.
        dataSet.EnforceConstraints = false;
        
        var row = dataSet.TRN_DSD.NewTRN_DSDRow();
            // Reads the model id as an int and keeps its low 16 bits, so 70000 is stored as 4464.
            row.model_id = (short)(*(int*)pRecord);
            row.trn_id = *(int*)&pRecord->trn_id;
            row.trn_pos = (short)(*(int*)&pRecord->trn_pos);
            row.attri_num = *(int*)&pRecord->attri_num;
            row.key_num = (short)(*(int*)&pRecord->key_num);
            // key_flag is read as one byte and widened, so values 0 to 255 keep their value.
            row.key_flag = (short)(*(byte*)&pRecord->key_flag);
            // open_par and close_par are stored as 0/1 flags: a byte value of 2 becomes 1.
            // open_par tests a single byte, while close_par tests a full int, so a nonzero byte
            // anywhere in those four bytes counts.
            row.open_par = (short)(*(byte*)&pRecord->open_par != 0 ? 1 : 0);
            row.close_par = (short)(*(int*)&pRecord->close_par != 0 ? 1 : 0);
        
        try
        {
          dataSet.TRN_DSD.AddTRN_DSDRow(row);        
          adapter.Update(dataSet);          
          // The hook runs only after a successful save; a duplicate key skips it and returns 1.
          // The hook body is empty in this class.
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
    /// Delete
    /// </summary>
    public static unsafe int Delete(VWD_FLSTR* pRecord)
    {
      var adapter = new gxioSQL.TRN_DSDDataAdapter();
      using(var dataSet = new gxioSQL.TRN_DSDDataSet())
      {
        dataSet.EnforceConstraints = false;
        
        // Looks up the row by the full three-part key 0.
        adapter.FillBymodel_idtrn_idtrn_pos(dataSet, (short)(*(int*)pRecord), *(int*)&pRecord->trn_id, (short)(*(int*)&pRecord->trn_pos));
        if (dataSet.TRN_DSD.Count == 0)
        {
          return 3;
        }
            
        // Only the first matched row is marked deleted, and the adapter's Update writes the
        // removal.
        dataSet.TRN_DSD[0].Delete();
        adapter.Update(dataSet);
        // The hook runs only when a row was actually removed, not on status 3.
        AfterDeleteRecord(pRecord);
        
        return 0;
      }   
    }
    
    /// <summary>
    /// Update
    /// </summary>
    public static unsafe int Update(VWD_FLSTR* pRecord)
    {
      var adapter = new gxioSQL.TRN_DSDDataAdapter();
      using(var dataSet = new gxioSQL.TRN_DSDDataSet())
      {
        dataSet.EnforceConstraints = false;
        
        adapter.FillBymodel_idtrn_idtrn_pos(dataSet, (short)(*(int*)pRecord), *(int*)&pRecord->trn_id, (short)(*(int*)&pRecord->trn_pos));
        if (dataSet.TRN_DSD.Count == 0)
        {
          return 3;
        }
        
        // The key-0 columns keep their filled values. attri_num can change, which moves the row
        // within key-1 ordering.
        dataSet.TRN_DSD[0].attri_num = *(int*)&pRecord->attri_num;
        dataSet.TRN_DSD[0].key_num = (short)(*(int*)&pRecord->key_num);
        dataSet.TRN_DSD[0].key_flag = (short)(*(byte*)&pRecord->key_flag);
        dataSet.TRN_DSD[0].open_par = (short)(*(byte*)&pRecord->open_par != 0 ? 1 : 0);
        dataSet.TRN_DSD[0].close_par = (short)(*(int*)&pRecord->close_par != 0 ? 1 : 0);
        
        try
        {
          adapter.Update(dataSet);
          
          // The hook runs after the save succeeds and is skipped on a duplicate key.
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
    /// ReadFirstEqual
    /// </summary>
    public static unsafe int ReadFirstEqual(int key_id, void* pKey, VWD_FLSTR* pRecord, bool keepOpen)
    {
      int status;
      
      switch (key_id)
      {
        // The key-0 exact lookup is one-shot. The using block disposes the reader and keepOpen is
        // never read, so no cursor is left for ReadNext.
        case 0:
        {
           // Module1.isam_fil is shared state set per key before reading: 55 for key 0 and 56 for
           // key 1.
           Module1.isam_fil = 55;
          var dataReader = new gxioSQL.TRN_DSDDataReader();
          using (var compositeReader = new CompositeDataReader(dataReader.OpenBymodel_idtrn_idtrn_pos((short)(*(int*)pKey), *(int*)&((VWD_FL3STR*)pKey)->trn_id, (short)(*(int*)&((VWD_FL3STR*)pKey)->trn_pos))))
          {
            compositeReader.AddDisposable(dataReader);
            
            return ReadNextRecord(compositeReader, pRecord);
          }
        }
        // Unlike key 0, key 1 honours keepOpen. The reader is tagged with 1 so a later ReadNext(1,
        // ...) continues it.
        case 1:
        {
          Module1.isam_fil = 56;
          var dataReader = new gxioSQL.TRN_DSDDataReader();
          CompositeDataReader result;
          result = new CompositeDataReader(dataReader.OpenBymodel_idattri_num((short)(*(int*)pKey), *(int*)&((VWD_FL2STR*)pKey)->attri_num));
          result.AddDisposable(dataReader);
          if (result.Read())
          {
            ReadCurrentRecord(result, pRecord);
            status = 0;
          }
          else
          {
             // When no row matches, the reader is removed from the cursor set and then disposed in
             // the branch below.
             GetDataReaders().RemoveReader(result);
             status = 3;
          }
          if (keepOpen && status == 0)
          {
             result.Tag = key_id;
             GetDataReaders().SetCurrentReader(result);
          }
          else if (result != null)
          {
             ((IDisposable)result).Dispose();
          }
          return status;
        }
        default:
        // Any key_id other than 0 or 1 throws before a query is built.
        throw new ArgumentOutOfRangeException("key_id");
      }
    }

    /// <summary>
    /// ReadFirstGreaterEqual
    /// </summary>
    public static unsafe int ReadFirstNotLess(int key_id, void* pKey, VWD_FLSTR* pRecord, bool keepOpen)
    {
      CustomCommand command;
      
      switch (key_id)
      {
        case 0:
        {
          Module1.isam_fil = 55;
          // Only the lowest nonzero key part gets ≥; the parts above it use equality, so the scan
          // stays within one trn_id. With model 3, trn 10 and pos 4, positions 4 and up of trn 10
          // are returned. With pos 0, all of trn 10 is returned. With all parts zero, the whole
          // table is read in key-0 order.
          if (*(int*)&((VWD_FL3STR*)pKey)->trn_pos != 0)
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [trn_id] = @trn_id AND [trn_pos] >= @trn_pos ORDER BY [model_id], [trn_id], [trn_pos]");
            command.AddParameter("model_id", *(int*)pKey);
            command.AddParameter("trn_id", *(int*)&((VWD_FL3STR*)pKey)->trn_id);
            command.AddParameter("trn_pos", *(int*)&((VWD_FL3STR*)pKey)->trn_pos);
          }
          else if (*(int*)&((VWD_FL3STR*)pKey)->trn_id != 0)
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [trn_id] = @trn_id ORDER BY [model_id], [trn_id], [trn_pos]");
            command.AddParameter("model_id", *(int*)pKey);
            command.AddParameter("trn_id", *(int*)&((VWD_FL3STR*)pKey)->trn_id);
          }
          else if (*(int*)pKey != 0)
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [trn_id], [trn_pos]");
            command.AddParameter("model_id", *(int*)pKey);
          }
          else
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) ORDER BY [model_id], [trn_id], [trn_pos]");
          }
          break;
        }
        case 1:
        {
          Module1.isam_fil = 56;
          // Key 1 uses equality on attri_num, not ≥. With model 3 and attri 9, the rows with
          // attri_num 9 are returned ordered by trn_id. With attri 0, all of model 3 is returned
          // ordered by attri_num then trn_id.
          if (*(int*)&((VWD_FL2STR*)pKey)->attri_num != 0)
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) WHERE [model_id] = @model_id AND [attri_num] = @attri_num ORDER BY [model_id], [attri_num], [trn_id]");
            command.AddParameter("model_id", *(int*)pKey);
            command.AddParameter("attri_num", *(int*)&((VWD_FL2STR*)pKey)->attri_num);
          }
          else if (*(int*)pKey != 0)
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) WHERE [model_id] = @model_id ORDER BY [model_id], [attri_num], [trn_id]");
            command.AddParameter("model_id", *(int*)pKey);
          }
          else
          {
            command = new CustomCommand(@"SELECT * FROM [TRN_DSD] WITH (NOLOCK) ORDER BY [model_id], [attri_num], [trn_id]");
          }
          break;
        }
        default:
        throw new ArgumentOutOfRangeException("key_id");
      }

      CompositeDataReader reader;      
      int status;
      // The command is handed to the reader through AddDisposable and is not disposed separately
      // here.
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

      // The reader becomes the current cursor only when a row was found and keepOpen is set. It is
      // tagged with key_id so it stays tied to its ordering; otherwise it is disposed immediately.
      if (keepOpen && (status == 0))
      {
          reader.Tag = key_id;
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
    public static unsafe int ReadNextEqual(int key_id, void* pKey, VWD_FLSTR* pRecord)
    {
      // pKey is ignored. The next row comes from the current cursor for key_id without re-checking
      // the key.
      return ReadNext(key_id, pRecord);
    }
    
    /// <summary>
    /// ReadNext
    /// </summary>
    public static unsafe int ReadNext(int key_id, VWD_FLSTR* pRecord)
    {
      CompositeDataReader cursor = GetCurrentCursor(key_id);
      
      if (cursor.Read())
      {
        ReadCurrentRecord(cursor, pRecord);
        
        return 0;
      }        
      
      // At end of rows the cursor is removed and 3 is returned.
      GetDataReaders().RemoveReader(cursor);
      return 3;
    }
    
    /// <summary>
    /// Delete By Model
    /// </summary>
    public static unsafe void DeleteByModel(VWD_PRIMARY_KEY_s* pKey)
    {
      var dataReader =  new gxioSQL.TRN_DSDDataReader();
      try
      {
        // Removes every row for the narrowed model id. The hook runs only if the delete did not
        // throw, and the reader is disposed either way.
        dataReader.DeleteBymodel_id((short)(*(int*)pKey));
        
        AfterDeleteByModel(pKey);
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
      // The saved position is narrowed to short before it is restored.
      GetDataReaders().RestoreCurrentReader((short)position);
      return 0;
    }
    
    /// <summary>
    /// Data Readers
    /// </summary>  
    static MultipleDataReaders GetDataReaders()
    {
      // Created on first use within each thread.
      if (m_DataReaders == null)
        m_DataReaders = new MultipleDataReaders("TRN_DSD");
        
      return m_DataReaders;
    }
    
    /// <summary>
    /// Set Current Cursor
    /// </summary>
    static void SetCurrentCursor(CompositeDataReader pReader, int key_id)
    {
      // The Tag stores key_id, so the cursor records which key ordering it follows.
      pReader.Tag = key_id;
      GetDataReaders().SetCurrentReader(pReader);
    }
    
    /// <summary>
    /// Read Next Record
    /// </summary>
    static unsafe int ReadNextRecord(CompositeDataReader pReader, VWD_FLSTR* pRecord)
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
    
    /// <summary>
    /// After Add Record
    /// </summary>
    static unsafe void AfterAddRecord(VWD_FLSTR* pRecord)
    {
    }
    
    /// <summary>
    /// After Update Record
    /// </summary>
    static unsafe void AfterUpdateRecord(VWD_FLSTR* pRecord)
    {
    }
    
    /// <summary>
    /// After Delete Record
    /// </summary>
    static unsafe void AfterDeleteRecord(VWD_FLSTR* pRecord)
    {
    }
    
    /// <summary>
    /// After Delete By Model
    /// </summary>
    static unsafe void AfterDeleteByModel(VWD_PRIMARY_KEY_s* pKey)
    {
    }
  }
}

using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// The cursors of reorg, in the order of its buffers: 0 to 10 count the records of the tables
   /// it changes (TablesCount), 11 finds a table in a schema (tableexist) and 12 a column of a table
   /// (ColumnExist). The names are compared in upper case; an empty schema is the connection's own.
   /// </summary>
   public class reorg__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            return _GXflowDBSchema;
         }
      }
      private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty; } }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[def.Length];
         for ( int i = 0 ; i < def.Length ; i++ )
            cursors[i] = new ForEachCursor(def[i]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The counts run after the check and before the blocks: WFCApp is still WFCliApp then (the
            // check requires WFCliApp and no WFCApp; ReorganizeWFUsers renames it).
            string[] counted = new string[] {"WFInstPrc", "WFProject", "WFTask", "WFURR", "WFURRst", "WFUsers", "WFUsers1", "WFUsrVFld", "WFWrkItems", "WFEvents", "WFCliApp"};
            Object[] prmP000C13 = new Object[] {
               new ParDef("sTableName",GXType.NVarChar,255,0) ,
               new ParDef("sMySchemaName",GXType.NVarChar,255,0)
            };
            Object[] prmP000D14 = new Object[] {
               new ParDef("sTableName",GXType.NVarChar,255,0) ,
               new ParDef("sMySchemaName",GXType.NVarChar,255,0) ,
               new ParDef("sMyColumnName",GXType.NVarChar,255,0)
            };
            def = new CursorDef[counted.Length + 2];
            for ( int i = 0 ; i < counted.Length ; i++ )
               def[i] = new CursorDef("P" + i.ToString(), "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + counted[i] + " ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {}, 100, 0, true, false );
            def[11] = new CursorDef("P000C13", "SELECT TABLE_NAME, TABLE_SCHEMA FROM information_schema.tables WHERE (UPPER(TABLE_NAME) = UPPER(@sTableName)) AND (UPPER(TABLE_SCHEMA) = UPPER(COALESCE(NULLIF(@sMySchemaName, ''), current_schema()))) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000C13, 100, 0, true, false );
            def[12] = new CursorDef("P000D14", "SELECT T.TABLE_NAME, T.TABLE_SCHEMA, T1.COLUMN_NAME, T.TABLE_NAME, T1.TABLE_NAME FROM information_schema.tables T, information_schema.columns T1 WHERE (UPPER(T.TABLE_NAME) = UPPER(@sTableName)) AND (UPPER(T.TABLE_SCHEMA) = UPPER(COALESCE(NULLIF(@sMySchemaName, ''), current_schema()))) AND (UPPER(T1.COLUMN_NAME) = UPPER(@sMyColumnName)) AND (T.TABLE_SCHEMA = T1.TABLE_SCHEMA) AND (T.TABLE_NAME = T1.TABLE_NAME) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000D14, 100, 0, true, false );
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         if ( cursor < 11 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            return;
         }
         for ( int i = 0 ; i < buf.Length ; i++ )
            ((string[]) buf[i])[0] = rslt.getVarchar(i + 1);
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         for ( int i = 0 ; cursor >= 11 && i < parms.Length ; i++ )
            stmt.SetParameter(i + 1, (string)parms[i]);
      }

   }

}

/*
 * Describes the single query that reads one workflow process row by its id. getCursors builds the
 * cursor definitions once and wraps definition 0 in a ForEachCursor. setParameters binds the id
 * before the query runs, and getResults copies each fetched row into the caller's typed buffers.
 * getDataStoreName binds the cursor to the data store named by the GXflowDataStore setting, which
 * defaults to "Default".
 */
namespace GXflow.Programs {
   using System;
   using System.Data;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class pwfgetprocessdefinition__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor index 0 here is the same index that setParameters and getResults switch on.
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // The configured store name is read once per process and kept in the static field;
               // without the setting it is "Default".
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // For a schema "wf" the table becomes wf.[WFProcess]; with no schema the bare
            // [WFProcess] is used.
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static and is built on the first call, so the schema prefix is fixed into the
         // SQL text at that moment and shared by every later instance.
         if ( def == null )
         {
            Object[] prmP003B2;
            prmP003B2 = new Object[] {
            new Object[] {"@AV22WFPrcId",SqlDbType.Int,6,0}
            } ;
            // The NOLOCK table hint makes SQL Server read the row without taking shared locks, and
            // the WHERE clause limits the result to the process whose id is bound to @AV22WFPrcId.
            def= new CursorDef[] {
                new CursorDef("P003B2", ""+"SELECT [WFPrcId], [WFPrcName], [WFPrcDsc], [WFPrcCreated], [WFPrcUpdated], [WFPrcMain], [WFPrcEnb], [WFCalId], [WFPrcVerId], [WFPrcUID] FROM "+GXflowDBSchemaPrefix+"[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV22WFPrcId ORDER BY [WFPrcId] "
                ,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003B2, 1,2,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each column value goes to its own buffer slot, and a bool null flag follows each
               // of the nullable columns 3, 8 and 10, so ten columns fill slots 0 to 12. The
               // string widths read are 100, 254, 1, 1 and 40.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getString(7, 1);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((int[]) buf[10])[0] = rslt.getInt(9);
                  ((string[]) buf[11])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] must hold a boxed int; it is bound as parameter 1, which is
                  // @AV22WFPrcId.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

/*
 * Data-store helper for the default store used by pwfwebloaddataxml. It defines no cursors, so
 * getCursors returns an empty array, and getResults and setParameters have no cases and do nothing
 * for any cursor number. getDataStoreName still reports the configured GXflow store name, which
 * ties this provider to the same store that pwfwebloaddataxml commits.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class pwfwebloaddataxml__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This still runs so that the static definition array exists, even though it is empty.
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  // Without a GXflowDataStore setting the helper reports the store name "Default".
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
            // A configured schema is followed by a dot, and no schema gives an empty prefix.
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "." ; else return String.Empty ;
         }
      }

      public override string getDataStoreName( )
      {
         // The returned name must match the store that the procedure obtained with
         // GetDataStore(GXflowDataStore).
         return GXflowDataStore ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The empty array is built once and shared by all instances through the static field.
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }

}

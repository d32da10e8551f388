/*
 * A data store helper for the store named "GAM" that defines no statements: cursorDefinitions
 * creates an empty definition array once, getCursors returns an empty cursor array, and getResults
 * does nothing. The configuration properties are read lazily and cached in static fields, but the
 * store name is fixed rather than taken from them.
 */
using System;
namespace GXflow.Programs {
   public class twfrule_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // Falls back to "Default" when the key is absent, though getDataStoreName ignores
               // this value.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // An empty schema gives no prefix; otherwise the schema plus a dot.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array is empty, so any cursor index a caller passes is outside it.
         return new GeneXus.Data.NTier.ADO.Cursor[]{ 
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Fixed to "GAM" regardless of the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static caches in which null means the setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }
}

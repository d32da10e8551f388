/*
 * Provides the two data store helpers for pwfnominateuser: one bound to the GAM data store and one
 * to the configured GXflow store. Neither defines any cursor, so getCursors returns an empty array
 * and getResults has nothing to copy.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Helper for the GAM data store; its name is fixed rather than read from configuration.
   /// </summary>
   public class pwfnominateuser__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Returns an empty array, so no cursor number exists for this store.
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The static def is set to an empty array on first use, so the null check is skipped
            // afterwards.
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def;

    private static string _GXflowDataStore;
    private static string _GXflowDBSchema;
    /// <summary>
    /// Cached configuration lookups with the same defaults as the procedure classes: 'Default' for
    /// the store, and empty for the schema and the RI setting.
    /// </summary>
    string GXflowDataStore
    {
      get {
        if ( _GXflowDataStore == null )
        {
          if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore="Default";
        }
        return _GXflowDataStore;
      }
    }
    string GXflowDBSchema
    {
      get {
        if ( _GXflowDBSchema == null )
        {
          if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            _GXflowDBSchema="";
        }
        return _GXflowDBSchema;
      }
    }

    private static string _GXFlowDeclareRI;
    string GXFlowDeclareRI
    {
      get {
        if ( _GXFlowDeclareRI == null )
        {
          if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            _GXFlowDeclareRI="";
        }
        return _GXFlowDeclareRI;
      }
    }

    /// <summary>
    /// Schema plus '.', or empty when no schema is set.
    /// </summary>
    String GXflowDBSchemaPrefix
    {
      get {
        if ( GXflowDBSchema != String.Empty )
        {
          return GXflowDBSchema+".";
        }
        else
        {
          return String.Empty;
        }
      }
    }

   }

   /// <summary>
   /// Helper for the configured GXflow data store, also without cursors.
   /// </summary>
   public class pwfnominateuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              _GXflowDataStore="Default";
          }
          return _GXflowDataStore;
        }
      }
      string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              _GXflowDBSchema="";
          }
          return _GXflowDBSchema;
        }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              _GXFlowDeclareRI="";
          }
          return _GXFlowDeclareRI;
        }
      }

      String GXflowDBSchemaPrefix
      {
        get {
          if ( GXflowDBSchema != String.Empty )
          {
            return GXflowDBSchema+".";
          }
          else
          {
            return String.Empty;
          }
        }
      }

      /// <summary>
      /// Store name from the GXflowDataStore setting, 'Default' when unset.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the empty definitions once and returns no cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Empty, because no cursor exists and so no row is ever copied.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}

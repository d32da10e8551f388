/*
 * Empties the cache region named GXFLOW_SETTINGS. Built without arguments, it makes its own
 * context, loads the data stores and owns its connections; built with a caller's context, it
 * reuses that context. execute runs initialize and then ExecutePrivate, which looks up the cache
 * by name, clears it and calls cleanup.
 */
using System;

namespace GXflow.Programs {
   public class pwfclearsettingscache : GeneXus.Procedure.GXProcedure
   {
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            // The static field keeps the value for every instance after the first read. A missing
            // "GXflowDataStore" key falls back to "Default".
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // Gives the configured schema plus a dot, so "wf" becomes "wf.". An unset schema gives
            // an empty string and leaves table names unqualified.
            if ( String.Compare(GXflowDBSchema, string.Empty) != 0 ) return GXflowDBSchema+"."; else return string.Empty;
         }
      }

      public pwfclearsettingscache( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfclearsettingscache( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The placeholder cache made in initialize is replaced here by the one looked up by name,
         // so Clear acts on the GXFLOW_SETTINGS region.
         AV8cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
         AV8cache.Clear();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that built its own context closes the connections. When the context
         // came from a caller, its connections stay open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8cache = new GeneXus.Utils.CacheAPI();
      }

      private GeneXus.Utils.CacheAPI AV8cache ;
   }

}

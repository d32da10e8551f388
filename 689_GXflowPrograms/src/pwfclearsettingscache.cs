/*
 * Empties the cache obtained under the name GXFLOW_SETTINGS. execute first runs initialize, which
 * creates a placeholder CacheAPI. It then runs executePrivate, which replaces that placeholder
 * with the named cache, clears it and calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfclearsettingscache : GXProcedure
   {
      /// <summary>
      /// Creates its own context; IsMain true means cleanup closes the connections.
      /// </summary>
      public pwfclearsettingscache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public pwfclearsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Clears the cache from a new instance that copies this context's submit configuration;
      /// executePrivateCatch logs any exception and rethrows it.
      /// </summary>
      public void executeSubmit( )
      {
         pwfclearsettingscache procedure;
         procedure = new pwfclearsettingscache();
         procedure.context.SetSubmitInitialConfig(context);
         procedure.initialize();
         Submit( executePrivateCatch,procedure);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfclearsettingscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The instance looked up by name replaces the one made in initialize, and Clear then
         // removes all of its entries.
         AV8cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
         AV8cache.Clear();
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8cache = new CacheAPI();
         context.Gx_err = 0;
      }

      /// <summary>
      /// The configuration value is read on first use and cached statically; "Default" is used when
      /// it is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private CacheAPI AV8cache ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}

/*
 * Empties the shared cache named GXFLOW_SETTINGS. A caller can run it inline through execute,
 * which calls initialize and then executePrivate. It can also use executeSubmit, which builds a
 * separate instance and queues the same work on the thread pool. After clearing, cleanup closes
 * database connections only when this instance created its own context.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Cache;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Reorg;
   using GeneXus.Web;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pwfclearsettingscache : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns a new context and loads its data stores, so IsMain is true
      /// and cleanup will close the connections.
      /// </summary>
      public pwfclearsettingscache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still needs.
      /// </summary>
      public pwfclearsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance whose context copies the caller's submit settings, and returns
      /// without waiting for the queued work item.
      /// </summary>
      public void executeSubmit( )
      {
         pwfclearsettingscache objpwfclearsettingscache;
         objpwfclearsettingscache = new pwfclearsettingscache();
         objpwfclearsettingscache.context.SetSubmitInitialConfig(context);
         objpwfclearsettingscache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfclearsettingscache);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfclearsettingscache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log under the SaltoStable source, then rethrows so the
            // exception still leaves the work item.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         AV8cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
         // Clear acts on the named cache returned by GetCache, which replaces the placeholder
         // instance that initialize assigned.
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8cache = new CacheAPI();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      CacheAPI AV8cache ;

      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field shared by all
      /// instances; when the key is absent it falls back to Default.
      /// </summary>
      private String GXflowDataStore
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

      static protected String _GXflowDataStore = null;
      private String GXflowDBSchema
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

      static protected String _GXflowDBSchema = null;
      private String GXFlowDeclareRI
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

      static protected String _GXFlowDeclareRI = null;
      /// <summary>
      /// Turns the schema name into a qualifier: for example, WF gives WF., and an unset schema
      /// gives an empty prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
        }
   }

}

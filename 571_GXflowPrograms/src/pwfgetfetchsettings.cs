/*
 * Reads two numeric workflow settings, ids 1130 and 1140, and returns them as fetch and maxFetch.
 * Callers use execute for a synchronous result, executeUdp to get maxFetch as the return value, or
 * executeSubmit to queue the work on the thread pool. Each path runs initialize before
 * executePrivate, which hands each lookup to pwfgetsettingnumeric on the same context and then
 * calls cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GxClasses.Web;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfgetfetchsettings : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will close this context's connections.
      /// </summary>
      public pwfgetfetchsettings( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context and leaves IsMain false, so cleanup
      /// leaves open the connections the caller still owns.
      /// </summary>
      public pwfgetfetchsettings( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: initialize resets the error code, executePrivate fills both fields,
      /// and the fields are then copied to the out parameters.
      /// </summary>
      public void execute( out long aP0_fetch ,
                           out long aP1_maxFetch )
      {
         this.AV16fetch = 0 ;
         this.AV17maxFetch = 0 ;
         initialize();
         executePrivate();
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// Exposes maxFetch as the return value. The second out argument is written into the
      /// aP1_maxFetch field and not used further.
      /// </summary>
      public long executeUdp( out long aP0_fetch )
      {
         execute(out aP0_fetch, out aP1_maxFetch);
         return AV17maxFetch ;
      }

      /// <summary>
      /// Runs a fresh instance with its own context on the thread pool, after copying the submit
      /// settings from this context. The call returns without waiting for the queued work.
      /// </summary>
      public void executeSubmit( out long aP0_fetch ,
                                 out long aP1_maxFetch )
      {
         pwfgetfetchsettings objpwfgetfetchsettings;
         objpwfgetfetchsettings = new pwfgetfetchsettings();
         objpwfgetfetchsettings.AV16fetch = 0 ;
         objpwfgetfetchsettings.AV17maxFetch = 0 ;
         objpwfgetfetchsettings.context.SetSubmitInitialConfig(context);
         objpwfgetfetchsettings.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetfetchsettings);
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// Thread-pool entry point: it logs any exception from the queued run to the event log and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pwfgetfetchsettings)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // GXt_int1 is scratch storage for the out argument. Each result is copied into its own
         // field before the next lookup reuses it.
         GXt_int1 = AV16fetch;
         new pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
         AV16fetch = GXt_int1;
         GXt_int1 = AV17maxFetch;
         new pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
         AV17maxFetch = GXt_int1;
         // cleanup runs at the end of each run that completes, so an owned context's connections
         // are closed before execute copies the results out.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// The data store name is read once from the configuration key GXflowDataStore and kept in a
      /// static field shared by all instances. It falls back to "Default" when the key is missing.
      /// </summary>
      protected string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !( Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      protected string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !( Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      protected string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !( Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Prefix for schema-qualified names: a schema of wf yields "wf.", and an empty schema yields
      /// an empty string.
      /// </summary>
      protected string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }

      }

      static private string _GXflowDataStore ;
      static private string _GXflowDBSchema ;
      static private string _GXFlowDeclareRI ;
      protected long AV17maxFetch ;
      protected long AV16fetch ;
      protected long GXt_int1 ;
      protected long aP0_fetch ;
      protected long aP1_maxFetch ;
   }

}

/*
 * Forwards a call to pwfcallbch with an app string, a process id, a process-instance id and a work
 * item id, but only when the app string is non-blank after trailing blanks are trimmed. Callers
 * use execute to run on the current thread with the caller's context, or executeSubmit to run on a
 * thread-pool worker in a fresh instance with its own context. Each entry point copies its
 * arguments into the AV fields, calls initialize, then executePrivate, which always ends with
 * cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfcallbchasync : GXProcedure
   {
      public pwfcallbchasync( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfcallbchasync( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field shared by every
      /// instance of this class; when the setting is absent it falls back to "Default".
      /// </summary>
      private string GXflowDataStore { get {
         if (_GXflowDataStore == null )
         {
            if( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema { get {
         if (_GXflowDBSchema == null )
         {
            if( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI { get {
         if (_GXFlowDeclareRI == null )
         {
            if( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Yields the schema name followed by a dot, so a schema of wf gives "wf." ready to put
      /// before a table name, or an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix { get {
         if (GXflowDBSchema != string.Empty )
         {
            return GXflowDBSchema + "." ;
         }
         else
         {
            return string.Empty;
         }
         }
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_app ,
                           ref int aP1_WFPrcId ,
                           ref long aP2_WFInsPrcId ,
                           ref long aP3_WFItemId )
      {
         this.AV8app = aP0_app;
         this.AV9WFPrcId = aP1_WFPrcId;
         this.AV10WFInsPrcId = aP2_WFInsPrcId;
         this.AV11WFItemId = aP3_WFItemId;
         initialize();
         executePrivate();
         aP0_app=this.AV8app;
         aP1_WFPrcId=this.AV9WFPrcId;
         aP2_WFInsPrcId=this.AV10WFInsPrcId;
         aP3_WFItemId=this.AV11WFItemId;
      }

      public long executeUdp( ref string aP0_app ,
                              ref int aP1_WFPrcId ,
                              ref long aP2_WFInsPrcId )
      {
         this.AV8app = aP0_app;
         this.AV9WFPrcId = aP1_WFPrcId;
         this.AV10WFInsPrcId = aP2_WFInsPrcId;
         this.AV11WFItemId = aP3_WFItemId;
         initialize();
         executePrivate();
         aP0_app=this.AV8app;
         aP1_WFPrcId=this.AV9WFPrcId;
         aP2_WFInsPrcId=this.AV10WFInsPrcId;
         aP3_WFItemId=this.AV11WFItemId;
         return AV11WFItemId ;
      }

      public void executeSubmit( ref string aP0_app ,
                                 ref int aP1_WFPrcId ,
                                 ref long aP2_WFInsPrcId ,
                                 ref long aP3_WFItemId )
      {
         // A separate instance is built with the parameterless constructor, so it owns a new
         // context and, being main, closes that context's connections in its own cleanup;
         // SetSubmitInitialConfig seeds it from the caller's context.
         pwfcallbchasync objpwfcallbchasync;
         objpwfcallbchasync = new pwfcallbchasync();
         objpwfcallbchasync.AV8app = aP0_app;
         objpwfcallbchasync.AV9WFPrcId = aP1_WFPrcId;
         objpwfcallbchasync.AV10WFInsPrcId = aP2_WFInsPrcId;
         objpwfcallbchasync.AV11WFItemId = aP3_WFItemId;
         objpwfcallbchasync.context.SetSubmitInitialConfig(context);
         objpwfcallbchasync.initialize();
         // The method returns as soon as the work is queued; executePrivate runs later on a pool
         // thread, with the new instance passed as its state.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfcallbchasync);
         aP0_app=this.AV8app;
         aP1_WFPrcId=this.AV9WFPrcId;
         aP2_WFInsPrcId=this.AV10WFInsPrcId;
         aP3_WFItemId=this.AV11WFItemId;
      }

      /// <summary>
      /// Pool-thread entry point: any exception from the run is written to the event log and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcallbchasync)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A null, empty or all-blank app string skips the call, so only cleanup runs.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
         {
            new GXflow.Programs.pwfcallbch(context ).executeSubmit( ref  AV8app, ref  AV9WFPrcId, ref  AV10WFInsPrcId, ref  AV11WFItemId) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context; one handed a
         // context by a caller leaves them open for that caller.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV9WFPrcId ;
      private long AV10WFInsPrcId ;
      private long AV11WFItemId ;
      private string AV8app ;
      private string aP0_app ;
      private int aP1_WFPrcId ;
      private long aP2_WFInsPrcId ;
      private long aP3_WFItemId ;
   }

}

/*
 * Copies the code and message of a GAM error object into a new GXquery error object. Each of the
 * three entry points stores the input, creates the output object and calls initialize before
 * executePrivate does the copy. execute hands the result back through an out parameter, executeUdp
 * returns it, and executeSubmit runs the copy on a separate instance queued to the thread pool.
 * executePrivate ends with cleanup, which closes connections only when the instance owns its
 * context.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs {
   public class gamerrortogxqueryerror : GXProcedure
   {
      public gamerrortogxqueryerror( )
      {
         // Standalone use builds its own context and data stores and marks itself main, so cleanup
         // will close the connections it opened.
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public gamerrortogxqueryerror( IGxContext context )
      {
         // Shares the caller's context; IsMain is false so cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGAMError aP0_GAMError ,
                           out SdtGXqueryError aP1_GXqueryError )
      {
         this.AV8GAMError = aP0_GAMError;
         this.AV11GXqueryError = new SdtGXqueryError(context) ;
         initialize();
         executePrivate();
         aP1_GXqueryError=this.AV11GXqueryError;
      }

      public SdtGXqueryError executeUdp( SdtGAMError aP0_GAMError )
      {
         this.AV8GAMError = aP0_GAMError;
         this.AV11GXqueryError = new SdtGXqueryError(context) ;
         initialize();
         executePrivate();
         aP1_GXqueryError=this.AV11GXqueryError;
         return AV11GXqueryError ;
      }

      public void executeSubmit( SdtGAMError aP0_GAMError ,
                                 out SdtGXqueryError aP1_GXqueryError )
      {
         gamerrortogxqueryerror objgamerrortogxqueryerror;
         objgamerrortogxqueryerror = new gamerrortogxqueryerror();
         objgamerrortogxqueryerror.AV8GAMError = aP0_GAMError;
         objgamerrortogxqueryerror.AV11GXqueryError = new SdtGXqueryError(context) ;
         objgamerrortogxqueryerror.context.SetSubmitInitialConfig(context);
         objgamerrortogxqueryerror.initialize();
         // Returns without waiting; the queued instance has its own context, configured from this
         // one, and does the copy on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgamerrortogxqueryerror);
         aP1_GXqueryError=this.AV11GXqueryError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamerrortogxqueryerror)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // An error on the pool thread has no caller to reach, so it is written to the event
            // log before being rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV11GXqueryError.gxTpr_Code = AV8GAMError.gxTpr_Code;
         AV11GXqueryError.gxTpr_Message = AV8GAMError.gxTpr_Message;
         cleanup();
      }

      public void cleanup( )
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
         // Clears any error code left in the context by earlier work before the copy runs.
         context.Gx_err = 0;
      }

      private SdtGXqueryError aP1_GXqueryError ;
      private SdtGAMError AV8GAMError ;
      private SdtGXqueryError AV11GXqueryError ;
   }

}

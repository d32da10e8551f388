/*
 * Copies the code and message of a GAM error into a new GXquery error object and hands it back.
 * The caller picks one of three entry points: execute returns the result through an out parameter,
 * executeUdp returns it directly, and executeSubmit runs the copy on a thread-pool thread. Each
 * path first stores the input and creates the output object. It then calls initialize, and only
 * after that executePrivate, which ends in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class gamerrortogxqueryerror : GXProcedure
   {
      /// <summary>
      /// Standalone use: this builds its own context and marks itself as main, so cleanup closes
      /// that context's connections.
      /// </summary>
      public gamerrortogxqueryerror( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shared-context use: IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamerrortogxqueryerror( IGxContext context )
      {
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
         // The queued instance has its own context, seeded from this one. The out value below is
         // read from this instance before the queued work runs, not from the queued instance.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objgamerrortogxqueryerror));
         aP1_GXqueryError=this.AV11GXqueryError;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamerrortogxqueryerror)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under this source name and then rethrows it on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Only the code and the message are copied; every other member of the output object keeps
         // its constructed value.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private SdtGXqueryError aP1_GXqueryError ;
      private SdtGAMError AV8GAMError ;
      private SdtGXqueryError AV11GXqueryError ;
   }

}

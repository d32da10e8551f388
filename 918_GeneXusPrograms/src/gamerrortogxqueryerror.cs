/*
 * Converts a GAM error into a GXquery error by copying its code and message into a newly created
 * error object. execute returns the result through an out parameter, and executeUdp returns it
 * directly. Both create the target object before initialize and executePrivate run. executeSubmit
 * performs the copy on a separate instance queued to the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class gamerrortogxqueryerror : GXProcedure
   {
      /// <summary>
      /// Standalone construction: this instance owns its context, so cleanup closes the
      /// connections.
      /// </summary>
      public gamerrortogxqueryerror( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: the caller's context is shared and its connections stay open.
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
         // A new target is created on each call, so every caller receives its own error object.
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
         // The worker owns a new context, which is seeded from the caller's context before it is
         // queued.
         objgamerrortogxqueryerror = new gamerrortogxqueryerror();
         objgamerrortogxqueryerror.AV8GAMError = aP0_GAMError;
         objgamerrortogxqueryerror.AV11GXqueryError = new SdtGXqueryError(context) ;
         objgamerrortogxqueryerror.context.SetSubmitInitialConfig(context);
         objgamerrortogxqueryerror.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objgamerrortogxqueryerror));
         // The out value is this instance's field, not the object the queued worker fills.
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
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Only the code and message are carried over. Every other field of the new error keeps
         // the value its constructor set.
         AV11GXqueryError.gxTpr_Code = AV8GAMError.gxTpr_Code;
         AV11GXqueryError.gxTpr_Message = AV8GAMError.gxTpr_Message;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections.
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
         // There are no temporaries to reset here; only the context error flag is cleared.
         context.Gx_err = 0;
      }

      private SdtGXqueryError aP1_GXqueryError ;
      private SdtGAMError AV8GAMError ;
      private SdtGXqueryError AV11GXqueryError ;
   }

}

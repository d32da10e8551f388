/*
 * Converts a single GAM error into a GXquery error by copying its code and message. execute hands
 * the result back through an out parameter and executeUdp returns it. Both create a fresh result
 * object before running, so each call yields a new instance. executeSubmit runs the conversion on
 * a separate instance on a thread-pool thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Search ;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class gamerrortogxqueryerror : GXProcedure
   {
      /// <summary>
      /// Owns its context; IsMain set to true makes cleanup close the connections.
      /// </summary>
      public gamerrortogxqueryerror( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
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
         // The result object is created before executePrivate, which only fills in its fields.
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
         // The conversion runs later on the pool thread, using the fields set on the new instance.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgamerrortogxqueryerror);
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
            // Exceptions from the background run are logged to the event log before being
            // rethrown.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV11GXqueryError.gxTpr_Code = (short)(AV8GAMError.gxTpr_Code);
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
         context.Gx_err = 0;
      }

      private SdtGXqueryError aP1_GXqueryError ;
      private SdtGAMError AV8GAMError ;
      private SdtGXqueryError AV11GXqueryError ;
   }

}

/*
 * Converts a collection of GAM errors into a collection of GXquery errors, with one output item
 * added per input item. Each item is mapped by gamerrortogxqueryerror. For every error whose Code
 * is not 11, 2 or 7, newevent also records an event that carries the error's message. execute
 * returns the result through an out parameter and executeUdp returns it directly. Both create the
 * output collection before they call initialize and executePrivate. executeSubmit does the same on
 * a separate instance on a thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class gamerrorstogxqueryerrors : GXProcedure {
      public gamerrorstogxqueryerrors( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public gamerrorstogxqueryerrors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( IGxCollection aP0_GAMErrors ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV9GAMErrors = aP0_GAMErrors;
         // The output collection is created here, not in initialize, so it already exists when
         // executePrivate clears and fills it.
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
      }

      public IGxCollection executeUdp( IGxCollection aP0_GAMErrors )
      {
         this.AV9GAMErrors = aP0_GAMErrors;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         return AV12GXqueryErrors ;
      }

      public void executeSubmit( IGxCollection aP0_GAMErrors ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         gamerrorstogxqueryerrors objgamerrorstogxqueryerrors;
         objgamerrorstogxqueryerrors = new gamerrorstogxqueryerrors();
         objgamerrorstogxqueryerrors.AV9GAMErrors = aP0_GAMErrors;
         objgamerrorstogxqueryerrors.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgamerrorstogxqueryerrors.context.SetSubmitInitialConfig(context);
         objgamerrorstogxqueryerrors.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgamerrorstogxqueryerrors);
         // The out value is this instance's own collection field. The queued instance fills its
         // separate collection on the pool thread.
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamerrorstogxqueryerrors)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw (e);
         }
      }

      private void executePrivate( )
      {
         // Clearing first makes the result hold only items from this call's input. An empty input
         // gives an empty collection.
         AV12GXqueryErrors.Clear();
         AV15GXV1 = 1;
         while ( AV15GXV1 <= AV9GAMErrors.Count )
         {
            // Items are fetched by position starting at 1 and cast to SdtGAMError. An item of any
            // other type makes the cast throw InvalidCastException.
            AV8GAMError = ((SdtGAMError)AV9GAMErrors.Item(AV15GXV1));
            GXt_SdtGXqueryError1 = AV11GXqueryError;
            new gamerrortogxqueryerror(context ).execute( AV8GAMError, out  GXt_SdtGXqueryError1) ;
            AV11GXqueryError = GXt_SdtGXqueryError1;
            // Errors with code 11, 2 or 7 are converted but no event is recorded for them. Any
            // other code, for example 5, records one event with an empty object type and the
            // error's message.
            if ( ( AV8GAMError.gxTpr_Code != 11 ) && ( AV8GAMError.gxTpr_Code != 2 ) && ( AV8GAMError.gxTpr_Code != 7 ) )
            {
               AV10EventObjType = "";
               new newevent(context ).execute(  3,  2,  AV10EventObjType,  "",  AV8GAMError.gxTpr_Message) ;
            }
            // Every mapped error is added, whether or not an event was recorded for it.
            AV12GXqueryErrors.Add(AV11GXqueryError, 0);
            AV15GXV1 = (int)(AV15GXV1+1);
         }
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
         AV8GAMError = new SdtGAMError(context);
         // These placeholders give the fields and the temporary non-null values before the first
         // out call replaces them.
         AV11GXqueryError = new SdtGXqueryError(context);
         GXt_SdtGXqueryError1 = new SdtGXqueryError(context);
         AV10EventObjType = "";
         context.Gx_err = 0;
      }

      private int AV15GXV1 ;
      private string AV10EventObjType ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      private SdtGAMError AV8GAMError ;
      private SdtGXqueryError AV11GXqueryError ;
      private SdtGXqueryError GXt_SdtGXqueryError1 ;
   }

}

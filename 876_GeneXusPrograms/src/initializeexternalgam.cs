/*
 * Runs the GAM initialization through maininitializegam and returns the GXqueryError collection it
 * fills. When that collection comes back non-empty, the procedure clears the external-GAM flag on
 * an after-change event info, queues setuseexternalgampropvalues without waiting for it, and
 * passes the collection through makegxqueryerrors0 with code 9020. Callers can get the errors
 * through an out parameter (execute), as a return value (executeUdp), or run the work on the
 * thread pool (executeSubmit).
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class initializeexternalgam : GXProcedure
   {
      /// <summary>
      /// Sets up the event info and the temporary collection, and resets Gx_err. executePrivate
      /// reads both objects, so this must run before it.
      /// </summary>
      public override void initialize( )
      {
         AV8AfterGAMChangedEventInfo = new SdtAfterGAMChangedEventInfo(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// With a caller's context, IsMain stays false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public initializeexternalgam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Standalone use: it builds its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public initializeexternalgam( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_GXqueryErrors )
      {
         // Each call starts from a fresh, empty error collection before maininitializegam fills
         // it.
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV9GXqueryErrors;
      }

      public IGxCollection executeUdp( )
      {
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV9GXqueryErrors;
         return AV9GXqueryErrors ;
      }

      public void executeSubmit( out IGxCollection aP0_GXqueryErrors )
      {
         initializeexternalgam objinitializeexternalgam;
         // The queued run uses a separate instance whose context takes its settings from this one
         // through SetSubmitInitialConfig.
         objinitializeexternalgam = new initializeexternalgam();
         objinitializeexternalgam.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objinitializeexternalgam.context.SetSubmitInitialConfig(context);
         objinitializeexternalgam.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objinitializeexternalgam);
         // The out value is read from this instance right after queuing, so it does not carry what
         // the queued run collects.
         aP0_GXqueryErrors=this.AV9GXqueryErrors;
      }

      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((initializeexternalgam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under a fixed key and thrown again.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The out parameter needs a variable, so the collection goes through the temporary field
         // and is copied back afterwards.
         GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
         new maininitializegam(context ).execute(  true, out  GXt_objcol_SdtGXqueryError1) ;
         AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         // A non-empty collection is treated as a failed initialization, and the external-GAM
         // setting is turned off.
         if ( AV9GXqueryErrors.Count > 0 )
         {
            AV8AfterGAMChangedEventInfo.gxTpr_Useexternalgam = false;
            // executeSubmit queues this call, so it can still be running when this procedure
            // returns.
            new setuseexternalgampropvalues(context ).executeSubmit(  AV8AfterGAMChangedEventInfo) ;
            GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
            new makegxqueryerrors0(context ).execute(  9020, out  GXt_objcol_SdtGXqueryError1) ;
            AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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

      private SdtAfterGAMChangedEventInfo AV8AfterGAMChangedEventInfo ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      private IGxCollection aP0_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}

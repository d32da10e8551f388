/*
 * Builds a GXquery error collection for a single numeric error code by delegating to the general
 * error builder, passing two empty strings as its extra arguments. Other procedures here use it as
 * a shorthand: getrepositoryname with 9014, and startblandcheckauthorization with 9001 and 9023.
 * Each entry point sets the code and a new collection, then calls initialize and executePrivate in
 * that order. The caller receives whatever collection the general builder produces.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class makegxqueryerrors0 : GXProcedure {
      public makegxqueryerrors0( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// With a caller's context, the instance is not main, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public makegxqueryerrors0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_GXqueryErrorCode ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Returns the collection directly, so callers can use the procedure as a function.
      /// </summary>
      public IGxCollection executeUdp( short aP0_GXqueryErrorCode )
      {
         this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
         return AV9GXqueryErrors ;
      }

      /// <summary>
      /// Builds the errors on a thread-pool thread through a separate instance; the out collection
      /// is read from this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( short aP0_GXqueryErrorCode ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         makegxqueryerrors0 objmakegxqueryerrors0;
         objmakegxqueryerrors0 = new makegxqueryerrors0();
         objmakegxqueryerrors0.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         objmakegxqueryerrors0.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objmakegxqueryerrors0.context.SetSubmitInitialConfig(context);
         objmakegxqueryerrors0.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objmakegxqueryerrors0);
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Background exceptions are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makegxqueryerrors0)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The collection set up by the entry point goes in through the temporary, and the
         // builder's output replaces it.
         GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
         // This shorthand always passes the two extra arguments as empty strings; only the code
         // varies.
         new makegxqueryerrorsgeneral(context ).execute(  AV8GXqueryErrorCode, "", "", out  GXt_objcol_SdtGXqueryError1) ;
         AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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
         // The temporary collection is recreated on every initialize, so reused instances start
         // clean.
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private short AV8GXqueryErrorCode ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}

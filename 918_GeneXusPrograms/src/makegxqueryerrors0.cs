/*
 * Builds a GXquery error collection from an error code alone. It delegates to the general error
 * builder and passes empty strings for both of the builder's text arguments. The builder's
 * collection replaces the one each entry point allocates first. execute returns it through an out
 * parameter, executeUdp returns it directly, and executeSubmit queues the work on a separate
 * instance in the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class makegxqueryerrors0 : GXProcedure
   {
      /// <summary>
      /// Standalone construction: this instance owns its context, so cleanup closes the
      /// connections.
      /// </summary>
      public makegxqueryerrors0( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: the caller's context is shared and its connections stay open.
      /// </summary>
      public makegxqueryerrors0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The short code is forwarded unchanged, with no range check at this level.
      /// </summary>
      public void execute( short aP0_GXqueryErrorCode ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
      }

      public IGxCollection executeUdp( short aP0_GXqueryErrorCode )
      {
         this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
         return AV9GXqueryErrors ;
      }

      public void executeSubmit( short aP0_GXqueryErrorCode ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         makegxqueryerrors0 objmakegxqueryerrors0;
         // The worker owns a new context, which is seeded from the caller's context before it is
         // queued.
         objmakegxqueryerrors0 = new makegxqueryerrors0();
         objmakegxqueryerrors0.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         objmakegxqueryerrors0.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objmakegxqueryerrors0.context.SetSubmitInitialConfig(context);
         objmakegxqueryerrors0.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objmakegxqueryerrors0));
         // The out value is this instance's field, not the collection the queued worker fills.
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makegxqueryerrors0)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The builder assigns its out parameter to the temporary, which is then copied back.
         // AV9GXqueryErrors therefore ends up as the builder's collection, not the one the entry
         // point allocated.
         GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
         // This procedure supplies only the code, so both text arguments are passed as empty
         // strings.
         new makegxqueryerrorsgeneral(context ).execute( AV8GXqueryErrorCode, "", "", out  GXt_objcol_SdtGXqueryError1) ;
         AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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
         // The temporary gets an instance here, but the builder's out assignment overwrites it.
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

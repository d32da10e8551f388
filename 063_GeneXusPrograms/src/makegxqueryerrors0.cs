/*
 * Builds the GXquery error collection for an error code, with both extra string arguments left
 * empty. executePrivate passes the code and two empty strings to makegxqueryerrorsgeneral and
 * returns the collection it produces. All the work of turning the code into errors happens in that
 * procedure, so this one only fixes the arguments. execute and executeUdp run at once on the
 * current instance, while executeSubmit queues a separate instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public class makegxqueryerrors0 : GXProcedure
   {
      public makegxqueryerrors0( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      public makegxqueryerrors0( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The short error code is passed through unchanged; makegxqueryerrorsgeneral decides what
      /// each code produces.
      /// </summary>
      public void execute( short aP0_GXqueryErrorCode ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV8GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
      }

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
      /// Copies the code into a separate instance with the caller's submit configuration and queues
      /// it. It returns without waiting, and the out value is read from this instance's own field.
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
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objmakegxqueryerrors0);
         aP1_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Runs on the thread-pool thread; any exception is written to the event log and then
      /// rethrown.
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
         GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
         // The two empty strings fill the extra text arguments of makegxqueryerrorsgeneral. Its
         // result comes back through the temporary and replaces the collection the entry point
         // created.
         new makegxqueryerrorsgeneral(context ).execute(  AV8GXqueryErrorCode,  "",  "", out  GXt_objcol_SdtGXqueryError1) ;
         AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, because a nested one shares its caller's
         // context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the temporary collection used for the out argument and resets the context error
      /// code before each run.
      /// </summary>
      public override void initialize( )
      {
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

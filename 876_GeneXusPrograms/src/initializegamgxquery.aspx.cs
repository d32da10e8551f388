/*
 * Runs maininitializegam with false as its first argument and returns the error collection that
 * call produces. execute and executeUdp create an error collection, reset the temporary collection
 * in initialize and run executePrivate, which ends with cleanup. executeSubmit does the same setup
 * on a separate instance and queues it to the thread pool. cleanup closes connections only when
 * this instance created its own context.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using Jalnora.GXquery.SD;
   /// <summary>
   /// Summary description for initializegamgxquery.
   /// </summary>
   public class initializegamgxquery : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates a context and loads the data stores, and IsMain = true
      /// lets cleanup close the connections.
      /// </summary>
      public initializegamgxquery( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so cleanup leaves its connections
      /// open.
      /// </summary>
      public initializegamgxquery( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out GeneXus.Utils.IGxCollection aP0_GXqueryErrors )
      {
         // Fresh empty collection on each call, so nothing from a previous run on this instance is
         // returned.
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV8GXqueryErrors;
      }

      public GeneXus.Utils.IGxCollection executeUdp( )
      {
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_GXqueryErrors=this.AV8GXqueryErrors;
         return AV8GXqueryErrors ;
      }

      public void executeSubmit( out GeneXus.Utils.IGxCollection aP0_GXqueryErrors )
      {
         initializegamgxquery objinitializegamgxquery;
         objinitializegamgxquery = new initializegamgxquery();
         objinitializegamgxquery.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objinitializegamgxquery.context.SetSubmitInitialConfig(context);
         objinitializegamgxquery.initialize();
         // The queued instance does the work; this call returns at once.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objinitializegamgxquery);
         aP0_GXqueryErrors=this.AV8GXqueryErrors;
      }

      /// <summary>
      /// Exceptions from the background run are logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((initializegamgxquery)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursors not available for this procedure */
         GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
         // The callee fills the temporary through its out parameter. Copying the temporary back
         // makes the returned list whatever maininitializegam produced, in place of the collection
         // the entry point created.
         new maininitializegam(context ).execute(  false, out  GXt_objcol_SdtGXqueryError1) ;
         AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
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

      /// <summary>
      /// Each run starts with a new temporary collection and with Gx_err at zero.
      /// </summary>
      public override void initialize( )
      {
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private GeneXus.Utils.IGxCollection aP0_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}

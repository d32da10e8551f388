/*
 * Calls updateconnectionfilemain for the connection file named connection.gam, passing the
 * caller's external-GAM flag and a fixed false. It returns the default repository GUID and the
 * error collection that the call reports. execute hands both back through out parameters.
 * executeUdp returns the errors and still reports the GUID through an out parameter. executeSubmit
 * sets up a separate instance, queues it to the thread pool and returns without waiting.
 * executePrivate ends with cleanup, which closes connections only when the instance created its
 * own context.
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
   /// Summary description for updateconnectionfileweb.
   /// </summary>
   public class updateconnectionfileweb : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public updateconnectionfileweb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, so cleanup leaves those connections
      /// open.
      /// </summary>
      public updateconnectionfileweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_IsExternalGAM ,
                           out string aP1_DefaultRepositoryGUIDFound ,
                           out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         this.AV9IsExternalGAM = aP0_IsExternalGAM;
         // Both outputs are reset on each call, so a reused instance does not report a GUID or
         // errors from an earlier run.
         this.AV10DefaultRepositoryGUIDFound = "" ;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_DefaultRepositoryGUIDFound=this.AV10DefaultRepositoryGUIDFound;
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
      }

      /// <summary>
      /// Same steps as execute, with the error collection as the return value.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( bool aP0_IsExternalGAM ,
                                                     out string aP1_DefaultRepositoryGUIDFound )
      {
         this.AV9IsExternalGAM = aP0_IsExternalGAM;
         this.AV10DefaultRepositoryGUIDFound = "" ;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_DefaultRepositoryGUIDFound=this.AV10DefaultRepositoryGUIDFound;
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
         return AV8GXqueryErrors ;
      }

      public void executeSubmit( bool aP0_IsExternalGAM ,
                                 out string aP1_DefaultRepositoryGUIDFound ,
                                 out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         updateconnectionfileweb objupdateconnectionfileweb;
         objupdateconnectionfileweb = new updateconnectionfileweb();
         objupdateconnectionfileweb.AV9IsExternalGAM = aP0_IsExternalGAM;
         objupdateconnectionfileweb.AV10DefaultRepositoryGUIDFound = "" ;
         objupdateconnectionfileweb.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objupdateconnectionfileweb.context.SetSubmitInitialConfig(context);
         objupdateconnectionfileweb.initialize();
         // The update runs on the queued instance. The values assigned below are read before that
         // run finishes.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objupdateconnectionfileweb);
         aP1_DefaultRepositoryGUIDFound=this.AV10DefaultRepositoryGUIDFound;
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
      }

      /// <summary>
      /// Exceptions from the background update are logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((updateconnectionfileweb)stateInfo).executePrivate();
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
         // The GUID comes back straight into AV10DefaultRepositoryGUIDFound, and the errors come
         // back into the temporary through out parameters.
         new updateconnectionfilemain(context ).execute(  AV9IsExternalGAM,  false,  "connection.gam",  "", out  AV10DefaultRepositoryGUIDFound, out  GXt_objcol_SdtGXqueryError1) ;
         // The callee's collection replaces the one the entry point created, so the caller gets
         // the errors from updateconnectionfilemain.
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

      /// <summary>
      /// Holds the GUID reported by updateconnectionfilemain until the entry point copies it to the
      /// caller's out parameter.
      /// </summary>
      private string AV10DefaultRepositoryGUIDFound ;
      private bool AV9IsExternalGAM ;
      private string aP1_DefaultRepositoryGUIDFound ;
      private GeneXus.Utils.IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}

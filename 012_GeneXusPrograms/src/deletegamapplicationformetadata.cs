/*
 * Deletes the GAM application linked to a metadata id, stopping at the first step that reports
 * errors. executePrivate looks the application up with getgamapplicationformetadata and removes
 * its permissions with deleteallgamapplicationpermissions. It then calls delete and commits the
 * data stores only when success() is true; otherwise gamerrorstogxqueryerrors converts the GAM
 * errors into GXquery errors. The error collection is the shared state: each stage runs only while
 * it is empty, and it is what the entry points hand back. initialize must run before
 * executePrivate, since it creates the objects the steps overwrite.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.GXquery.SD;
   public class deletegamapplicationformetadata : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public deletegamapplicationformetadata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public deletegamapplicationformetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: starts from a fresh error collection, initializes, runs, and hands the
      /// collection back, which is empty when every step succeeded.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Same sequence as execute, but the error collection is the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
         return AV12GXqueryErrors ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a separate instance that copies this context's
      /// submit configuration, and returns without waiting for that work to finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         deletegamapplicationformetadata objdeletegamapplicationformetadata;
         objdeletegamapplicationformetadata = new deletegamapplicationformetadata();
         objdeletegamapplicationformetadata.AV8MetaId = aP0_MetaId;
         objdeletegamapplicationformetadata.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objdeletegamapplicationformetadata.context.SetSubmitInitialConfig(context);
         objdeletegamapplicationformetadata.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objdeletegamapplicationformetadata);
         aP1_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Background wrapper: any exception from the queued run is written to the event log and then
      /// rethrown on the pool thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((deletegamapplicationformetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The temporary is passed as an out argument, so what the callee assigns, not the value
         // copied in here, becomes AV9GAMApplication.
         GXt_SdtGAMApplication1 = AV9GAMApplication;
         new getgamapplicationformetadata(context).execute( AV8MetaId, out  AV12GXqueryErrors, out  GXt_SdtGAMApplication1);
         AV9GAMApplication = GXt_SdtGAMApplication1;
         // Permission removal and deletion run only if the lookup reported no errors.
         if ( AV12GXqueryErrors.Count == 0 )
         {
            // Passing the error collection as out replaces it, which loses nothing because it is
            // empty at this point.
            GXt_objcol_SdtGXqueryError2 = AV12GXqueryErrors;
            new deleteallgamapplicationpermissions(context).execute( AV9GAMApplication, out  GXt_objcol_SdtGXqueryError2);
            AV12GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            if ( AV12GXqueryErrors.Count == 0 )
            {
               // Reached only when permission removal reported no errors; success() then decides
               // between committing and reporting.
               AV9GAMApplication.delete();
               if ( AV9GAMApplication.success() )
               {
                  context.CommitDataStores("DeleteGAMApplicationForMetadata");
               }
               else
               {
                  // Nothing is committed on this path; the GAM errors are converted into GXquery
                  // errors that replace the still-empty collection.
                  AV11GAMErrors = AV9GAMApplication.geterrors();
                  GXt_objcol_SdtGXqueryError2 = AV12GXqueryErrors;
                  new gamerrorstogxqueryerrors(context).execute( AV11GAMErrors, out  GXt_objcol_SdtGXqueryError2);
                  AV12GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               }
            }
         }
         // Runs on every path through this method, but is skipped if a called procedure throws.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context.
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
      /// Creates empty placeholders for the application, the temporaries and the error lists, sets
      /// up a data store provider with no cursors, and clears Gx_err; every entry point calls this
      /// before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV9GAMApplication = new SdtGAMApplication(context);
         GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.deletegamapplicationformetadata__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private string AV8MetaId ;
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IGxCollection aP1_GXqueryErrors ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      /// <summary>
      /// Application found for AV8MetaId; it is the object passed to permission removal and then
      /// deleted.
      /// </summary>
      private SdtGAMApplication AV9GAMApplication ;
      private SdtGAMApplication GXt_SdtGAMApplication1 ;
   }

}

/*
 * Saves a GAM role built from a GUID, name, description and external id, and reports problems as a
 * collection of GXquery errors. execute runs the work on the calling thread, executeUdp returns
 * the error collection directly, and executeSubmit queues a separate instance on the thread pool.
 * Each path stores the inputs in fields, calls initialize to create the role object and scratch
 * collections, then runs executePrivate. executePrivate validates the name, saves the role,
 * commits on success or converts the GAM errors, and finally calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class newrole : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores into it and sets IsMain,
      /// so cleanup later closes the connections this instance opened.
      /// </summary>
      public newrole( )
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
      /// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public newrole( IGxContext context )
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

      public void execute( string aP0_RoleGUID ,
                           string aP1_Name ,
                           string aP2_Description ,
                           string aP3_ExternalId ,
                           out GeneXus.Utils.IGxCollection aP4_GXqueryErrors )
      {
         this.AV18RoleGUID = aP0_RoleGUID;
         this.AV13Name = aP1_Name;
         this.AV20Description = aP2_Description;
         this.AV23ExternalId = aP3_ExternalId;
         // Each call starts with a new empty error collection rather than one left over from an
         // earlier call on the same instance.
         this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP4_GXqueryErrors=this.AV22GXqueryErrors;
      }

      public GeneXus.Utils.IGxCollection executeUdp( string aP0_RoleGUID ,
                                                     string aP1_Name ,
                                                     string aP2_Description ,
                                                     string aP3_ExternalId )
      {
         // The field aP4_GXqueryErrors is only the out target here; the returned AV22GXqueryErrors
         // is the same collection execute copied into it.
         execute(aP0_RoleGUID, aP1_Name, aP2_Description, aP3_ExternalId, out aP4_GXqueryErrors);
         return AV22GXqueryErrors ;
      }

      /// <summary>
      /// Copies the inputs into a new standalone instance, gives its context the caller's submit
      /// settings and initializes it before queueing it. Returns without waiting, and hands back
      /// this instance's AV22GXqueryErrors rather than the worker's.
      /// </summary>
      public void executeSubmit( string aP0_RoleGUID ,
                                 string aP1_Name ,
                                 string aP2_Description ,
                                 string aP3_ExternalId ,
                                 out GeneXus.Utils.IGxCollection aP4_GXqueryErrors )
      {
         newrole objnewrole;
         objnewrole = new newrole();
         objnewrole.AV18RoleGUID = aP0_RoleGUID;
         objnewrole.AV13Name = aP1_Name;
         objnewrole.AV20Description = aP2_Description;
         objnewrole.AV23ExternalId = aP3_ExternalId;
         objnewrole.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objnewrole.context.SetSubmitInitialConfig(context);
         objnewrole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objnewrole);
         aP4_GXqueryErrors=this.AV22GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and, on any exception, writes it to the
      /// event log under a fixed source name and rethrows.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((newrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The name check runs first, and its out parameter replaces AV22GXqueryErrors; when the
         // name is invalid, nothing is saved and those errors are what the caller receives.
         new validaterolename(context ).execute( AV13Name,  out  AV21IsValid,  out  AV22GXqueryErrors) ;
         if ( AV21IsValid )
         {
            // The GUID is assigned only when one was given; with an empty string, the role keeps
            // whatever GUID the SdtGAMRole from initialize carries.
            if ( StringUtil.StrCmp(AV18RoleGUID, "") != 0 )
            {
               AV19GAMRole.gxTpr_Guid = AV18RoleGUID;
            }
            AV19GAMRole.gxTpr_Name = AV13Name;
            AV19GAMRole.gxTpr_Description = AV20Description;
            AV19GAMRole.gxTpr_Externalid = AV23ExternalId;
            AV19GAMRole.save();
            if ( AV19GAMRole.success() )
            {
               // Data stores are committed only after GAM reports a successful save; on failure
               // nothing is committed here.
               context.CommitDataStores( "NewRole");
            }
            else
            {
               AV9GAMErrors = AV19GAMRole.geterrors();
               // Both calls take the collection as an out parameter, so the converted GAM errors
               // replace whatever validation had put in AV22GXqueryErrors.
               GXt_objcol_SdtGXqueryError1 = AV22GXqueryErrors;
               new gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV22GXqueryErrors = GXt_objcol_SdtGXqueryError1;
            }
         }
         // Reached whether the name was invalid, the save failed or it succeeded.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes connections, since a nested one shares its caller's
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
      /// Must run before executePrivate. It creates the role object, the GAM error list and the
      /// temporary error collection, builds pr_default with an empty statement set, and clears
      /// context.Gx_err.
      /// </summary>
      public override void initialize( )
      {
         AV19GAMRole = new SdtGAMRole(context);
         AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.newrole__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas */
         context.Gx_err = 0;
      }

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
      private string AV18RoleGUID ;
      private string AV13Name ;
      private string AV20Description ;
      private bool AV21IsValid ;
      private string AV23ExternalId ;
      private IGxCollection aP4_GXqueryErrors ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV22GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRole AV19GAMRole ;
   }

}

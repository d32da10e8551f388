/*
 * Registers a new GAM application from the caller's values and reports any failure as a GXquery
 * error collection. execute and executeUdp run on the current instance and wait for the result.
 * executeSubmit fills a fresh instance and queues its run on the thread pool. Every entry point
 * stores the arguments in the AV fields, creates the error collection and calls initialize to
 * build the working objects. executePrivate then fills in and saves the application, and it ends
 * with cleanup. The helper class at the end gives the data store provider an empty set of cursors.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class creategamapplication : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores and sets IsMain,
      /// so cleanup will close that context's connections.
      /// </summary>
      public creategamapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = this.context.GetDataStore("DB2400");
         dsDB2Common = this.context.GetDataStore("DB2Common");
         dsAS400 = this.context.GetDataStore("AS400");
         dsInformix = this.context.GetDataStore("Informix");
         dsMySQL = this.context.GetDataStore("MySQL");
         dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
         dsOracle = this.context.GetDataStore("Oracle");
         dsSQLServer = this.context.GetDataStore("SQLServer");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and leaves
      /// IsMain false, so cleanup leaves the shared connections open.
      /// </summary>
      public creategamapplication( IGxContext context )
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

      public void execute( string aP0_GUID ,
                           string aP1_Name ,
                           string aP2_Description ,
                           string aP3_Version ,
                           string aP4_CompanyName ,
                           string aP5_Copyright ,
                           bool aP6_IsSDApplication ,
                           string aP7_ClientId ,
                           string aP8_ClientSecret ,
                           out IGxCollection aP9_GXqueryErrors )
      {
         this.AV11GUID = aP0_GUID;
         this.AV13Name = aP1_Name;
         this.AV16Description = aP2_Description;
         this.AV14Version = aP3_Version;
         this.AV17CompanyName = aP4_CompanyName;
         this.AV15Copyright = aP5_Copyright;
         this.AV20IsSDApplication = aP6_IsSDApplication;
         this.AV18ClientId = aP7_ClientId;
         this.AV19ClientSecret = aP8_ClientSecret;
         // The error collection is created before initialize, so executePrivate always has a
         // non-null list to put GAM errors into. The list stays empty when the save succeeds.
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP9_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Runs the same flow as execute, but hands the error collection back as the return value
      /// instead of through an out parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_GUID ,
                                       string aP1_Name ,
                                       string aP2_Description ,
                                       string aP3_Version ,
                                       string aP4_CompanyName ,
                                       string aP5_Copyright ,
                                       bool aP6_IsSDApplication ,
                                       string aP7_ClientId ,
                                       string aP8_ClientSecret )
      {
         this.AV11GUID = aP0_GUID;
         this.AV13Name = aP1_Name;
         this.AV16Description = aP2_Description;
         this.AV14Version = aP3_Version;
         this.AV17CompanyName = aP4_CompanyName;
         this.AV15Copyright = aP5_Copyright;
         this.AV20IsSDApplication = aP6_IsSDApplication;
         this.AV18ClientId = aP7_ClientId;
         this.AV19ClientSecret = aP8_ClientSecret;
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP9_GXqueryErrors=this.AV12GXqueryErrors;
         return AV12GXqueryErrors ;
      }

      public void executeSubmit( string aP0_GUID ,
                                 string aP1_Name ,
                                 string aP2_Description ,
                                 string aP3_Version ,
                                 string aP4_CompanyName ,
                                 string aP5_Copyright ,
                                 bool aP6_IsSDApplication ,
                                 string aP7_ClientId ,
                                 string aP8_ClientSecret ,
                                 out IGxCollection aP9_GXqueryErrors )
      {
         creategamapplication objcreategamapplication;
         // The parameterless constructor gives the queued instance its own context.
         // SetSubmitInitialConfig then copies the caller's configuration into that context before
         // initialize runs.
         objcreategamapplication = new creategamapplication();
         objcreategamapplication.AV11GUID = aP0_GUID;
         objcreategamapplication.AV13Name = aP1_Name;
         objcreategamapplication.AV16Description = aP2_Description;
         objcreategamapplication.AV14Version = aP3_Version;
         objcreategamapplication.AV17CompanyName = aP4_CompanyName;
         objcreategamapplication.AV15Copyright = aP5_Copyright;
         objcreategamapplication.AV20IsSDApplication = aP6_IsSDApplication;
         objcreategamapplication.AV18ClientId = aP7_ClientId;
         objcreategamapplication.AV19ClientSecret = aP8_ClientSecret;
         objcreategamapplication.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objcreategamapplication.context.SetSubmitInitialConfig(context);
         objcreategamapplication.initialize();
         // The call returns as soon as the work item is queued. The out value is therefore taken
         // from this instance, not from the queued one, whose run may not have finished.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objcreategamapplication);
         aP9_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool entry point: it runs the queued instance's executePrivate, writes any
      /// exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((creategamapplication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Copies the inputs onto the application object. Access requires permission in every
         // case, whatever the caller passed.
         AV8GAMApplication.gxTpr_Guid = AV11GUID;
         AV8GAMApplication.gxTpr_Name = AV13Name;
         AV8GAMApplication.gxTpr_Description = AV16Description;
         AV8GAMApplication.gxTpr_Version = AV14Version;
         AV8GAMApplication.gxTpr_Copyright = AV15Copyright;
         AV8GAMApplication.gxTpr_Companyname = AV17CompanyName;
         AV8GAMApplication.gxTpr_Accessrequirespermission = true;
         // Only SD applications get type 2 and the client id and secret. For other applications,
         // the type and credentials keep whatever a new SdtGAMApplication starts with.
         if ( AV20IsSDApplication )
         {
            AV8GAMApplication.gxTpr_Type = 2;
            AV8GAMApplication.gxTpr_Clientid = AV18ClientId;
            AV8GAMApplication.gxTpr_Clientsecret = AV19ClientSecret;
         }
         // save reports its outcome through success() rather than through an exception, so the
         // branch below chooses between committing and reporting errors.
         AV8GAMApplication.save();
         if ( AV8GAMApplication.success() )
         {
            // Commits all data stores under the name CreateGAMApplication. Nothing is committed
            // when the save fails.
            context.CommitDataStores( "CreateGAMApplication");
         }
         else
         {
            AV9GAMErrors = AV8GAMApplication.geterrors();
            // The temporary is seeded with the current collection, passed as out and then copied
            // back. This way the converted GAM errors become the error list returned to the
            // caller.
            GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
            new gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         // Both branches reach cleanup, which ends with exitApplication.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain). A caller's shared
      /// context stays open for its further work.
      /// </summary>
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
      /// Creates new working objects and a new GAM error list on every run, so an instance does not
      /// carry the previous application or errors into the next execute. Gx_err is reset to 0.
      /// </summary>
      public override void initialize( )
      {
         AV8GAMApplication = new SdtGAMApplication(context);
         AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // The provider gets the helper class below and an empty parameter table, because this
         // procedure declares no cursors.
         pr_default = new DataStoreProvider(context, new creategamapplication__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      private string AV11GUID ;
      private string AV13Name ;
      private string AV16Description ;
      private string AV14Version ;
      private string AV17CompanyName ;
      private string AV15Copyright ;
      private string AV18ClientId ;
      private string AV19ClientSecret ;
      private bool AV20IsSDApplication ;
      private IGxCollection aP9_GXqueryErrors ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtGAMApplication AV8GAMApplication ;
   }

   /// <summary>
   /// Data store helper with no cursors. getCursors returns an empty array, and the result and
   /// parameter callbacks do nothing.
   /// </summary>
   public class creategamapplication__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         // def is static and is filled only once, on first use, and then shared by every instance.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public creategamapplication__default() : base()
      {
      }

      private static CursorDef[] def;
   }

}

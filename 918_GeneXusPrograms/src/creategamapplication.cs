/*
 * Creates a GAM application record from the nine input values and reports any failure as a
 * collection of GXquery errors. Each entry point copies its arguments into fields, calls
 * initialize to build the GAM application object and the data store provider, and then runs
 * executePrivate. executePrivate fills and saves the application, commits the data stores on
 * success, and on failure converts the GAM errors through gamerrorstogxqueryerrors. The nested
 * helper class supplies the data store provider with an empty cursor set, so this procedure issues
 * no SQL of its own.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
using GeneXus.Programs;
using GAMAccessSecurity;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry the inputs and results between the entry points,
   /// initialize and executePrivate.
   /// </summary>
   public class creategamapplication : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: it builds and loads its own context, so IsMain is true and
      /// cleanup will close that context's connections; executeSubmit relies on it for the worker
      /// instance.
      /// </summary>
      public creategamapplication( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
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
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor used when called from another program: it shares the caller's context, and
      /// IsMain is false so cleanup leaves the caller's connections open.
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

      /// <summary>
      /// Synchronous entry point; the returned error collection stays empty when the save succeeds
      /// and holds one item per GAM error when it fails.
      /// </summary>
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
         // A fresh collection on every call keeps errors from an earlier run on the same instance
         // out of this result.
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // initialize must run before executePrivate because it creates AV8GAMApplication, which
         // executePrivate writes to without a null check.
         initialize();
         executePrivate();
         aP9_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is returned rather than passed back through
      /// an out parameter.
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
         this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP9_GXqueryErrors=this.AV12GXqueryErrors;
         return AV12GXqueryErrors ;
      }

      /// <summary>
      /// Asynchronous entry point: the inputs are copied into a separate instance with its own
      /// context, and the call returns without waiting for the save.
      /// </summary>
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
         objcreategamapplication.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // Copies the caller's context configuration into the worker's own context before
         // initialize runs on it.
         objcreategamapplication.context.SetSubmitInitialConfig(context);
         objcreategamapplication.initialize();
         // The worker instance is the callback state, so executePrivateCatch runs executePrivate
         // on that instance on a thread pool thread, not on this one.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objcreategamapplication);
         aP9_GXqueryErrors=this.AV12GXqueryErrors;
      }

      /// <summary>
      /// Wraps the background run so any exception is written to the event log before it is
      /// rethrown.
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
            throw ;
         }
      }

      /// <summary>
      /// Moves the input fields onto the GAM application object, saves it, and either commits or
      /// translates the errors.
      /// </summary>
      void executePrivate( )
      {
         AV8GAMApplication.gxTpr_Guid = AV11GUID;
         AV8GAMApplication.gxTpr_Name = AV13Name;
         AV8GAMApplication.gxTpr_Description = AV16Description;
         AV8GAMApplication.gxTpr_Version = AV14Version;
         AV8GAMApplication.gxTpr_Copyright = AV15Copyright;
         AV8GAMApplication.gxTpr_Companyname = AV17CompanyName;
         // Every application created here requires permission for access, whatever the inputs.
         AV8GAMApplication.gxTpr_Accessrequirespermission = true;
         // When the flag is false, Type, ClientId and ClientSecret are not assigned, so they keep
         // whatever values a new SdtGAMApplication holds, and the client id and secret inputs are
         // ignored.
         if ( AV20IsSDApplication )
         {
            AV8GAMApplication.gxTpr_Type = 2;
            AV8GAMApplication.gxTpr_Clientid = AV18ClientId;
            AV8GAMApplication.gxTpr_Clientsecret = AV19ClientSecret;
         }
         // The success check must come after save, because it reports the outcome of that save.
         AV8GAMApplication.save();
         if ( AV8GAMApplication.success() )
         {
            // Commit happens only on the success branch; on failure nothing is committed by this
            // procedure.
            context.CommitDataStores("CreateGAMApplication");
         }
         else
         {
            AV9GAMErrors = AV8GAMApplication.geterrors();
            // The temporary exists because a field cannot be used directly as the out argument in
            // this generated call pattern.
            GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
            // The callee builds and returns a new collection, so AV12GXqueryErrors ends up as that
            // new collection with one converted error per GAM error.
            new GeneXus.Programs.gamerrorstogxqueryerrors(context ).execute( AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
            AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         // Runs on both branches, so connections are closed (when IsMain) and exitApplication is
         // called whether the save succeeded or not.
         cleanup();
      }

      /// <summary>
      /// Shared shutdown step; connection closing is limited to instances that own their context.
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
      /// Creates the objects executePrivate needs and resets the context's error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV8GAMApplication = new SdtGAMApplication(context);
         AV9GAMErrors = new GeneXus.Utils.GxExternalCollection<SdtGAMError>( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // The provider gets the helper below and an empty parameter array, matching its empty
         // cursor list.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.creategamapplication__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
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
      /// <summary>
      /// Data store handles looked up by name in both constructors.
      /// </summary>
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
      private IGxCollection aP9_GXqueryErrors ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV12GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMApplication AV8GAMApplication ;
   }

   /// <summary>
   /// Data store helper for this procedure; it defines no cursors, so the provider has nothing to
   /// open.
   /// </summary>
   public class creategamapplication__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so the empty definition array is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// No cursors exist, so there are no results to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// No cursors exist, so there are no parameters to bind.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}

/*
 * Removes a named permission from a GAM user within the GAM application tied to a metadata id,
 * returning any problems as GXquery errors. The entry points set the input fields and a fresh
 * error collection, run initialize, then run executePrivate. executePrivate resolves the
 * application, loads the user, filters the user's permissions by name and application id, deletes
 * the first match and commits the data stores on success. GAM errors from the permission lookup or
 * the delete are converted into GXquery errors; a user without a matching permission yields no
 * change and no error. The companion data store helper declares no cursors, so pr_default has no
 * statements to run.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class removepermissionfromuser : GXProcedure
   {
      /// <summary>
      /// Allocates the GAM objects and collections used as out targets, plus a DataStoreProvider
      /// built from the cursorless helper with no parameter arrays.
      /// </summary>
      public override void initialize( )
      {
         AV10GAMApplication = new SdtGAMApplication(context);
         GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
         AV21GAMUser = new SdtGAMUser(context);
         AV17PermissionFilter = new SdtGAMPermissionFilter(context);
         AV13GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV12GAMPermission = new SdtGAMPermission(context);
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.removepermissionfromuser__default(),
            new Object[][] {
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Standalone constructor: it creates and loads its own context, looks up each named data
      /// store from it, and sets IsMain so cleanup closes the connections.
      /// </summary>
      public removepermissionfromuser( )
      {
         context = new GxContext( ) ;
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
      /// Nested constructor: it reuses the caller's context, so CommitDataStores in executePrivate
      /// acts on that shared context, and IsMain = false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public removepermissionfromuser( IGxContext context )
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
      /// Synchronous run; the out collection is whatever AV23GXqueryErrors holds afterwards, which
      /// may be the one supplied by getgamapplicationformetadata.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_PermissionName ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV20MetaId = aP0_MetaId;
         this.AV22UserGUID = aP1_UserGUID;
         this.AV18PermissionName = aP2_PermissionName;
         this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV23GXqueryErrors;
      }

      /// <summary>
      /// Same run as execute, with the error collection returned.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_UserGUID ,
                                       string aP2_PermissionName )
      {
         this.AV20MetaId = aP0_MetaId;
         this.AV22UserGUID = aP1_UserGUID;
         this.AV18PermissionName = aP2_PermissionName;
         this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV23GXqueryErrors;
         return AV23GXqueryErrors ;
      }

      /// <summary>
      /// Builds a new standalone instance with the inputs and with the submit configuration copied
      /// from this context, queues its executePrivate on the thread pool and returns at once.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_PermissionName ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         removepermissionfromuser objremovepermissionfromuser;
         objremovepermissionfromuser = new removepermissionfromuser();
         objremovepermissionfromuser.AV20MetaId = aP0_MetaId;
         objremovepermissionfromuser.AV22UserGUID = aP1_UserGUID;
         objremovepermissionfromuser.AV18PermissionName = aP2_PermissionName;
         objremovepermissionfromuser.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objremovepermissionfromuser.context.SetSubmitInitialConfig(context);
         objremovepermissionfromuser.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),objremovepermissionfromuser);
         aP3_GXqueryErrors=this.AV23GXqueryErrors;
      }

      /// <summary>
      /// Runs the queued instance on a pool thread; exceptions are logged under the same event
      /// source as deleteuserdefinedattribute and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((removepermissionfromuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         GXt_SdtGAMApplication1 = AV10GAMApplication;
         // The metadata lookup replaces AV23GXqueryErrors; any error there skips the whole
         // removal, and those errors are returned.
         new getgamapplicationformetadata(context ).execute(  AV20MetaId, out  AV23GXqueryErrors, out  GXt_SdtGAMApplication1) ;
         AV10GAMApplication = GXt_SdtGAMApplication1;
         if ( AV23GXqueryErrors.Count == 0 )
         {
            // Loads the user by GUID; the permission query below runs against this object.
            AV21GAMUser.load( AV22UserGUID);
            AV17PermissionFilter.gxTpr_Name = AV18PermissionName;
            // Restricting the filter to the application's id keeps a permission of the same name
            // in another application from matching.
            AV17PermissionFilter.gxTpr_Applicationid = AV10GAMApplication.gxTpr_Id;
            AV13GAMPermissions = AV21GAMUser.getpermissions(AV17PermissionFilter, out  AV11GAMErrors);
            if ( AV11GAMErrors.Count == 0 )
            {
               // An empty result means there is nothing to delete, and the run ends without
               // errors.
               if ( AV13GAMPermissions.Count > 0 )
               {
                  // Item is 1-based, so this takes the first match; if several permissions match,
                  // only that one is removed.
                  AV12GAMPermission = ((SdtGAMPermission)AV13GAMPermissions.Item(1));
                  // deletepermission reuses AV11GAMErrors for its own errors.
                  AV16IsOK = AV21GAMUser.deletepermission(AV12GAMPermission, out  AV11GAMErrors);
                  if ( AV16IsOK )
                  {
                     // Commits only after a successful delete, under the given name.
                     context.CommitDataStores("RemovePermissionFromUser");
                  }
                  else
                  {
                     GXt_objcol_SdtGXqueryError2 = AV23GXqueryErrors;
                     // Converts the delete's GAM errors into GXquery errors.
                     new gamerrorstogxqueryerrors(context ).execute( AV11GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                     AV23GXqueryErrors = GXt_objcol_SdtGXqueryError2;
                  }
               }
            }
            else
            {
               GXt_objcol_SdtGXqueryError2 = AV23GXqueryErrors;
               // Converts the errors from reading the user's permissions.
               new gamerrorstogxqueryerrors(context ).execute( AV11GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
               AV23GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            }
         }
         // Runs on every path, including early returns on error.
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance owns the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      private String AV20MetaId ;
      private String AV22UserGUID ;
      private String AV18PermissionName ;
      private bool AV16IsOK ;
      private GeneXus.Data.IGxDataStore dsDB2400 ;
      private GeneXus.Data.IGxDataStore dsDB2Common ;
      private GeneXus.Data.IGxDataStore dsAS400 ;
      private GeneXus.Data.IGxDataStore dsInformix ;
      private GeneXus.Data.IGxDataStore dsMySQL ;
      private GeneXus.Data.IGxDataStore dsPostgreSQL ;
      private GeneXus.Data.IGxDataStore dsOracle ;
      private GeneXus.Data.IGxDataStore dsSQLServer ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IGxCollection aP3_GXqueryErrors ;
      private IDataStoreProvider pr_default ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private IGxCollection AV13GAMPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV23GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      private SdtGAMApplication AV10GAMApplication ;
      private SdtGAMApplication GXt_SdtGAMApplication1 ;
      private SdtGAMUser AV21GAMUser ;
      private SdtGAMPermission AV12GAMPermission ;
      private SdtGAMPermissionFilter AV17PermissionFilter ;
   }

   /// <summary>
   /// Data store helper with no cursors: getCursors returns an empty array, and getResults and
   /// setParameters do nothing.
   /// </summary>
   public class removepermissionfromuser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Shared by every instance, and filled once with an empty definition list on the first
      /// getCursors call.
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

   }

}

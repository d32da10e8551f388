/*
 * Removes the parent–child link between two named GAM application permissions. The work runs only
 * when pwfisgamauthentication returns false. It loads a fixed GAM application, looks up the parent
 * permission by name, then the child by name. When both are found, it deletes the child link using
 * their GUIDs. A missing parent or child ends the call without change, and errors written to the
 * GAM error collection are not returned to the caller.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Services.Description;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Html;
namespace GXflow.Programs{
   public class pwfremovechildpermission : GXProcedure
   {
      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string GXflowDBSchemaPrefix
      {
         get {
            return GXflowDBSchema + ( GXflowDBSchema != string.Empty ? "." : string.Empty ) ;
         }
      }
      /// <summary>
      /// Standalone entry point with its own context. IsMain makes cleanup close the connections
      /// this instance opened.
      /// </summary>
      public pwfremovechildpermission( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call sharing the caller's context. Cleanup leaves its connections open.
      /// </summary>
      public pwfremovechildpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_parentPermission ,
                           string aP1_permission )
      {
         this.AV34parentPermission = aP0_parentPermission;
         this.AV25permission = aP1_permission;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Hands the run to the base class's SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_parentPermission ,
                                 string aP1_permission )
      {
         this.AV34parentPermission = aP0_parentPermission;
         this.AV25permission = aP1_permission;
         SubmitImpl();
      }

      protected override void ExecutePrivate()
      {
         // The whole removal depends on this check returning false. When it returns true, only
         // cleanup runs.
         if ( ! new pwfisgamauthentication(context).executeUdp( ) )
         {
            // The application is fetched by a fixed GUID. Any lookup errors go into AV18GAMErrors,
            // which each later GAM call overwrites.
            AV13GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getapplicationbyguid( "b8f26989-b88b-43e7-8219-d4d3c30504d2", out  AV18GAMErrors) ;
            AV8GamApplicationPermissionFilter.gxTpr_Name = AV34parentPermission;
            // Permissions are filtered by name. The same filter object is reused for the child
            // lookup below, so the name is overwritten between calls.
            AV16GAMApplicationPermissions = AV13GAMApplication.getpermissions(AV8GamApplicationPermissionFilter, out  AV18GAMErrors);
            if ( AV16GAMApplicationPermissions.Count > 0 )
            {
               // The first match is taken; these collections are indexed from 1. If several
               // permissions share the name, only this one becomes the parent.
               AV15GAMApplicationPermissionParent = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV16GAMApplicationPermissions.Item(1));
               AV8GamApplicationPermissionFilter.gxTpr_Name = AV25permission;
               AV16GAMApplicationPermissions = AV13GAMApplication.getpermissions(AV8GamApplicationPermissionFilter, out  AV18GAMErrors);
               if ( AV16GAMApplicationPermissions.Count > 0 )
               {
                  AV14GAMApplicationPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV16GAMApplicationPermissions.Item(1));
                  // The link is removed by GUID, not by name. That needs both lookups to have
                  // succeeded first.
                  AV13GAMApplication.deletepermissionchild(AV15GAMApplicationPermissionParent.gxTpr_Guid, AV14GAMApplicationPermission.gxTpr_Guid, out  AV18GAMErrors);
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every object is created up front. ExecutePrivate assigns into
         // AV8GamApplicationPermissionFilter before any call returns one, so it must exist before
         // ExecutePrivate runs.
         AV13GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         AV18GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>(context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV8GamApplicationPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter(context);
         AV16GAMApplicationPermissions = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>(context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "GXflow.Programs");
         AV15GAMApplicationPermissionParent = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
         AV14GAMApplicationPermission = new GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission(context);
      }

      private string AV34parentPermission ;
      private string AV25permission ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV13GAMApplication ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV18GAMErrors ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermissionFilter AV8GamApplicationPermissionFilter ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV16GAMApplicationPermissions ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV15GAMApplicationPermissionParent ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission AV14GAMApplicationPermission ;
   }

}

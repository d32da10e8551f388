/*
 * Links one GAM application permission under another as its child, finding both by name. The
 * procedure runs through execute, which resets its working objects in initialize before calling
 * ExecutePrivate, or through executeSubmit, which hands the same two names to SubmitImpl.
 * ExecutePrivate acts only when pwfisgamauthentication returns true. It then fetches the
 * application by a fixed GUID, finds the parent and then the child permission through one reused
 * name filter, and adds the link using their GUIDs. Every path ends in cleanup, which closes
 * connections only when the procedure created its own context.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
namespace GXflow.Programs
{
   public class pwfaddchildpermission : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close that context's connections at the end.
      /// </summary>
      public pwfaddchildpermission( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Read from configuration once and cached in a static field, so every instance in the
      /// process shares the first value; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            };
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Same lazy, process-wide caching as GXflowDataStore, with an empty string when the key is
      /// absent, so later reads never go back to Config.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            };
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            };
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema into a table-name prefix: a schema of "wf" gives "wf.", and an empty
      /// schema gives an empty prefix so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public pwfaddchildpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry; initialize must run before ExecutePrivate because it creates the filter
      /// and collections that ExecutePrivate writes into.
      /// </summary>
      public void execute( string aP0_parentPermission ,
                           string aP1_permission )
      {
         this.AV32parentPermission = aP0_parentPermission;
         this.AV23permission = aP1_permission;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Queues the same work through SubmitImpl instead of running it inline; this method itself
      /// does not call initialize.
      /// </summary>
      public void executeSubmit( string aP0_parentPermission ,
                                 string aP1_permission )
      {
         this.AV32parentPermission = aP0_parentPermission;
         this.AV23permission = aP1_permission;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         if ( new pwfisgamauthentication(context ).executeUdp() )
         {
            AV11GAMApplication = new SdtGAMRepository(context).getapplicationbyguid( "b8f26989-b88b-43e7-8219-d4d3c30504d2", out AV16GAMErrors);
            // The one filter object is reused: first it holds the parent's name, then it is
            // overwritten with the child's name before the second lookup.
            AV33GAMApplicationPermissionFilter.gxTpr_Name = AV32parentPermission;
            AV14GAMApplicationPermissions = AV11GAMApplication.getpermissions(AV33GAMApplicationPermissionFilter, out AV16GAMErrors);
            // If no permission matches the parent name, nothing else is looked up or linked and
            // the procedure just ends.
            if ( AV14GAMApplicationPermissions.Count > 0 )
            {
               // Takes the first match; collection items are indexed from 1, and the Count check
               // above guarantees that one exists.
               AV13GAMApplicationPermissionParent = ((SdtGAMApplicationPermission)AV14GAMApplicationPermissions.Item(1));
               AV33GAMApplicationPermissionFilter.gxTpr_Name = AV23permission;
               AV14GAMApplicationPermissions = AV11GAMApplication.getpermissions(AV33GAMApplicationPermissionFilter, out AV16GAMErrors);
               // When the child name matches nothing, the parent found above is dropped and no
               // link is created.
               if ( AV14GAMApplicationPermissions.Count > 0 )
               {
                  AV12GAMApplicationPermission = ((SdtGAMApplicationPermission)AV14GAMApplicationPermissions.Item(1));
                  // The link is made by GUIDs, not names, so it refers to the exact permission
                  // objects fetched above.
                  AV11GAMApplication.addpermissionchild(AV13GAMApplicationPermissionParent.gxTpr_Guid, AV12GAMApplicationPermission.gxTpr_Guid, out AV16GAMErrors);
               }
            }
         }
         // Runs whether or not the link was made, so cursors are closed and ExitApp is reached on
         // every path.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives each working variable a fresh empty object tied to the current context; the two
      /// collections are typed for GAM errors and GAM application permissions.
      /// </summary>
      public override void initialize( )
      {
         AV11GAMApplication = new SdtGAMApplication(context);
         AV16GAMErrors = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
         AV33GAMApplicationPermissionFilter = new SdtGAMApplicationPermissionFilter(context);
         AV14GAMApplicationPermissions = new GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission", "GXflow.Programs");
         AV13GAMApplicationPermissionParent = new SdtGAMApplicationPermission(context);
         AV12GAMApplicationPermission = new SdtGAMApplicationPermission(context);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string AV32parentPermission ;
      private string AV23permission ;
      private SdtGAMApplication AV11GAMApplication ;
      private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV16GAMErrors ;
      private SdtGAMApplicationPermissionFilter AV33GAMApplicationPermissionFilter ;
      private GeneXus.Utils.GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission> AV14GAMApplicationPermissions ;
      private SdtGAMApplicationPermission AV13GAMApplicationPermissionParent ;
      private SdtGAMApplicationPermission AV12GAMApplicationPermission ;
   }

}

/*
 * Imports exported knowledge-base metadata into a GXquery metadata entry, either creating the
 * entry or re-importing into an existing one. For a new entry it inserts the metadata record,
 * stores repository properties when they differ from the default, and reads the collation from the
 * export. For an existing entry it loads the design model and stored KB directory. Both paths then
 * prepare a KB folder and log file, read database connection settings from web configuration, and
 * call KnowledgeManagerService.import with XML files from the export directory. After a successful
 * import, follow-up procedures run in a chain gated by the shared error collection, and the
 * metadata status ends as "Started" or "LoadFailed". execute runs synchronously; executeSubmit
 * queues a separate instance on the thread pool.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class importmetadata : GXProcedure
   {
      public importmetadata( )
      {
         // Owns its context. IsMain is true, so cleanup closes its connections.
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public importmetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Has no output parameters. The outcome is visible only through the stored metadata status,
      /// the log file and the procedures it calls.
      /// </summary>
      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           string aP1_WebSessionId ,
                           string aP2_UserGUID ,
                           string aP3_UserType ,
                           string aP4_MetaId ,
                           string aP5_MetaName ,
                           long aP6_RepositoryId ,
                           string aP7_KBDir ,
                           string aP8_SourceKBId ,
                           string aP9_ExportDir )
      {
         this.AV50GXqueryContext = aP0_GXqueryContext;
         this.AV47WebSessionId = aP1_WebSessionId;
         this.AV34UserGUID = aP2_UserGUID;
         this.AV38UserType = aP3_UserType;
         this.AV28MetaId = aP4_MetaId;
         this.AV29MetaName = aP5_MetaName;
         this.AV35RepositoryId = aP6_RepositoryId;
         this.AV24KBDir = aP7_KBDir;
         this.AV31SourceKBId = aP8_SourceKBId;
         this.AV36ExportDir = aP9_ExportDir;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 string aP1_WebSessionId ,
                                 string aP2_UserGUID ,
                                 string aP3_UserType ,
                                 string aP4_MetaId ,
                                 string aP5_MetaName ,
                                 long aP6_RepositoryId ,
                                 string aP7_KBDir ,
                                 string aP8_SourceKBId ,
                                 string aP9_ExportDir )
      {
         importmetadata objimportmetadata;
         objimportmetadata = new importmetadata();
         objimportmetadata.AV50GXqueryContext = aP0_GXqueryContext;
         objimportmetadata.AV47WebSessionId = aP1_WebSessionId;
         objimportmetadata.AV34UserGUID = aP2_UserGUID;
         objimportmetadata.AV38UserType = aP3_UserType;
         objimportmetadata.AV28MetaId = aP4_MetaId;
         objimportmetadata.AV29MetaName = aP5_MetaName;
         objimportmetadata.AV35RepositoryId = aP6_RepositoryId;
         objimportmetadata.AV24KBDir = aP7_KBDir;
         objimportmetadata.AV31SourceKBId = aP8_SourceKBId;
         objimportmetadata.AV36ExportDir = aP9_ExportDir;
         objimportmetadata.context.SetSubmitInitialConfig(context);
         objimportmetadata.initialize();
         // The queued instance has its own context, configured from this one by
         // SetSubmitInitialConfig before initialize.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objimportmetadata);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importmetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under a fixed event-log source and rethrown on the worker
            // thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas. */
         new setgxquerycontext(context ).execute(  AV50GXqueryContext) ;
         AV12KBCatalog.initializewithgxquerycatalog();
         // AV62MetadataExisted selects the branch below. It also later decides whether old
         // categories are read, not-imported objects are deleted, and categories are restored.
         new existsmetadatabyid(context ).execute(  AV28MetaId, out  AV62MetadataExisted) ;
         if ( ! AV62MetadataExisted )
         {
            // A new entry is stored with status "Loading", and the caller's KB directory becomes
            // the folder name used for the KB location.
            new insertmetadata(context ).execute(  AV50GXqueryContext.gxTpr_Apppath,  AV28MetaId,  AV29MetaName,  "Loading",  AV24KBDir,  AV31SourceKBId,  false) ;
            AV25KBDirAux = AV24KBDir;
            // Repository properties are written only for a non-default repository. The id is
            // stored as a trimmed decimal string of up to 10 digits; for example, 42 becomes "42".
            if ( AV35RepositoryId != new defaultrepositoryid(context).executeUdp( ) )
            {
               new setmetadataproperty(context ).execute(  AV28MetaId,  "UseDefaultRepository",  "False") ;
               new setmetadataproperty(context ).execute(  AV28MetaId,  "RepositoryId",  StringUtil.Trim( StringUtil.Str( (decimal)(AV35RepositoryId), 10, 0))) ;
            }
            new readexportproperties(context ).execute(  AV36ExportDir, out  AV48GXqueryErrors, out  AV67ExportProperties) ;
            // On a read failure the collation falls back to empty. The errors stay in
            // AV48GXqueryErrors, so after a successful import of a new entry the follow-up steps
            // are skipped and AV23ImportOK is set to false.
            if ( AV48GXqueryErrors.Count == 0 )
            {
               AV66Collation = AV67ExportProperties.gxTpr_Collation;
            }
            else
            {
               AV66Collation = "";
            }
         }
         else
         {
            // On re-import the design model is loaded here because readcategoriesfromattributes,
            // deletenotimportedkbobjects and restoreoldattributescategories use it. The KB folder
            // comes from the stored metadata instead of the AV24KBDir parameter.
            new getgxcontextwithgxquerycontext(context ).execute(  AV50GXqueryContext, out  GxContext) ;
            new getdesignmodel(context ).execute(  AV28MetaId,  GxContext, out  AV60DesignModel) ;
            new getmetadata(context ).execute(  AV28MetaId, out  AV26Metadata) ;
            AV25KBDirAux = AV26Metadata.gxTpr_Kbdir;
            AV66Collation = "";
         }
         // Both branches mark the entry "Loading" before the import work starts.
         new setmetastatus(context ).execute(  AV28MetaId,  "Loading",  true,  AV39Dummy,  AV47WebSessionId) ;
         new getkbcatalogdir(context ).execute(  AV50GXqueryContext.gxTpr_Apppath, out  AV13KBCatalogDir) ;
         // For example, a catalog directory "C:\Catalog" and folder "KB1" give "C:\Catalog\KB1".
         // The folder is created if missing because the log file is written inside it.
         AV15KBLocation = AV13KBCatalogDir+"\\"+AV25KBDirAux;
         AV56Directory.Source = AV15KBLocation;
         if ( ! AV56Directory.Exists() )
         {
            AV56Directory.Create();
         }
         AV55Log.startlogging(AV15KBLocation+"\\ImportMetadata.log");
         AV55Log.startsection("Import metadata");
         // Opts is parsed as a list of key=value pairs separated by ";".
         new getwebconfigvalue(context ).execute(  "Datasource", out  AV40ServerInstance) ;
         new getwebconfigvalue(context ).execute(  "Opts", out  AV44ConnectionOptions) ;
         new parsekeyvaluepairlist(context ).execute(  AV44ConnectionOptions,  ";",  "=", out  AV45KeyValuePairs) ;
         // Integrated security is the default. It is turned off only when a pair's key is
         // "INTEGRATED SECURITY" and its value is "NO", both compared after Upper, so "Integrated
         // Security=no" matches. On that first match User and Password are read from configuration
         // and the scan stops.
         AV41IntegratedSecurity = true;
         AV70GXV1 = 1;
         while ( AV70GXV1 <= AV45KeyValuePairs.Count )
         {
            AV46KeyValuePair = ((SdtKeyValuePair)AV45KeyValuePairs.Item(AV70GXV1));
            if ( ( StringUtil.StrCmp(StringUtil.Upper( AV46KeyValuePair.gxTpr_Key), "INTEGRATED SECURITY") == 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV46KeyValuePair.gxTpr_Value), "NO") == 0 ) )
            {
               AV41IntegratedSecurity = false;
               new getwebconfigvalue(context ).execute(  "User", out  AV42UserId) ;
               new getwebconfigvalue(context ).execute(  "Password", out  AV43Password) ;
               break;
            }
            AV70GXV1 = (int)(AV70GXV1+1);
         }
         // The default-tree flag is passed into the import itself. The custom-tree flag decides
         // whether createattributestree runs after the import.
         new verifyattributestreescreation(context ).execute(  AV62MetadataExisted,  AV36ExportDir, out  AV52CreateDefaultAttributesTree, out  AV57CreateCustomAttributesTree) ;
         // Old categories are captured before the import overwrites them, only on re-import
         // without a custom tree. They are restored after the import.
         if ( AV62MetadataExisted && ! AV57CreateCustomAttributesTree )
         {
            new readcategoriesfromattributes(context ).execute(  AV60DesignModel, out  AV65OldAttributesCategories) ;
         }
         // Reads KnowledgeBase.xml, Formulas.xml and Datastores.xml from the export directory. It
         // also returns JSON for the imported queries and folders and for the database structure
         // objects used below.
         AV23ImportOK = AV19KnowledgeManagerService.import(AV47WebSessionId, AV28MetaId, AV29MetaName, AV15KBLocation, AV40ServerInstance, AV41IntegratedSecurity, AV42UserId, AV43Password, AV36ExportDir+"\\KnowledgeBase.xml", AV36ExportDir+"\\Formulas.xml", AV36ExportDir+"\\Datastores.xml", AV66Collation, AV52CreateDefaultAttributesTree, AV55Log, out  AV64QueriesAndFoldersJSON, out  AV59DBStructureObjectsJSON);
         if ( AV23ImportOK )
         {
            if ( AV62MetadataExisted )
            {
               // On re-import the imported database structure objects are parsed from JSON and
               // passed with the design model to deletenotimportedkbobjects.
               AV58DBStructureObjects.FromJSonString(AV59DBStructureObjectsJSON);
               new deletenotimportedkbobjects(context ).execute(  AV60DesignModel,  AV58DBStructureObjects, out  AV48GXqueryErrors) ;
            }
            // Each step runs only while the error collection is empty and replaces it with its own
            // output collection, so the first failing step skips all later ones.
            if ( AV48GXqueryErrors.Count == 0 )
            {
               // The user GUID mapping and its usage flag produced here are inputs to
               // updatedatabasetables.
               new importgaminfo(context ).execute(  AV28MetaId,  AV36ExportDir,  AV55Log,  AV47WebSessionId, out  AV54UseUsersGUIDMapping, out  AV53UsersGUIDMapping, out  AV48GXqueryErrors) ;
            }
            if ( AV48GXqueryErrors.Count == 0 )
            {
               new updatedatabasetables(context ).execute(  AV28MetaId,  AV36ExportDir,  AV54UseUsersGUIDMapping,  AV53UsersGUIDMapping,  AV55Log,  AV47WebSessionId, out  AV48GXqueryErrors) ;
            }
            if ( AV48GXqueryErrors.Count == 0 )
            {
               // A custom attributes tree takes precedence over restoring. A new entry without a
               // custom tree gets neither step.
               if ( AV57CreateCustomAttributesTree )
               {
                  new createattributestree(context ).execute(  AV28MetaId,  AV36ExportDir,  AV55Log,  AV47WebSessionId, out  AV48GXqueryErrors) ;
               }
               else if ( AV62MetadataExisted )
               {
                  new restoreoldattributescategories(context ).execute(  AV28MetaId,  AV55Log,  AV60DesignModel,  AV47WebSessionId,  AV65OldAttributesCategories, out  AV48GXqueryErrors) ;
               }
            }
            // Any follow-up error turns the overall result into a failure.
            if ( AV48GXqueryErrors.Count > 0 )
            {
               AV23ImportOK = false;
            }
            // The export directory is deleted whenever the import call itself succeeded, even if a
            // follow-up step then failed. It is kept when the import call fails.
            new deletedir(context ).execute(  AV36ExportDir) ;
         }
         if ( AV23ImportOK )
         {
            AV63QueriesAndFolders.FromJSonString(AV64QueriesAndFoldersJSON);
            // If the user is not only a GXquery administrator, the imported objects are owned by
            // the user's GUID; otherwise the owner GUID is empty.
            if ( ! new userisonlygxqueryadministrator(context).executeUdp(  AV50GXqueryContext.gxTpr_Multiplerepositories,  AV38UserType) )
            {
               AV51OwnerGUID = AV34UserGUID;
            }
            else
            {
               AV51OwnerGUID = "";
            }
            new updateownerforimportedobjects(context ).execute(  AV28MetaId,  AV63QueriesAndFolders,  AV51OwnerGUID,  AV55Log,  AV47WebSessionId) ;
            new setmetastatus(context ).execute(  AV28MetaId,  "Started",  true,  AV39Dummy,  AV47WebSessionId) ;
            AV55Log.endsection("Import metadata", true);
         }
         else
         {
            // Any failure path ends with status "LoadFailed" and the log section closed as
            // unsuccessful.
            new setmetastatus(context ).execute(  AV28MetaId,  "LoadFailed",  true,  AV39Dummy,  AV47WebSessionId) ;
            AV55Log.endsection("Import metadata", false);
         }
         // The log is closed on both paths before cleanup.
         AV55Log.endlogging();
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
      /// Creates empty objects for every working field. Values that are not read on a given path,
      /// such as AV65OldAttributesCategories or AV60DesignModel for a new entry, stay as these
      /// empty instances. On re-import the error checks start from the empty AV48GXqueryErrors
      /// created here.
      /// </summary>
      public override void initialize( )
      {
         AV12KBCatalog = new SdtKBCatalog(context);
         AV25KBDirAux = "";
         AV67ExportProperties = new SdtExportProperties(context);
         GXt_SdtExportProperties2 = new SdtExportProperties(context);
         AV48GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV66Collation = "";
         GxContext = new SdtGxContext(context);
         GXt_SdtGxContext3 = new SdtGxContext(context);
         AV60DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel4 = new SdtGxKBModel(context);
         AV26Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata5 = new SdtGXqueryMetadata(context);
         AV39Dummy = new SdtNParameters(context);
         AV13KBCatalogDir = "";
         AV15KBLocation = "";
         // Rooted at the physical path of the context. Its Source is set to the KB location before
         // the Exists check.
         AV56Directory = new GxDirectory(context.GetPhysicalPath());
         AV55Log = new SdtLogger(context);
         AV40ServerInstance = "";
         AV44ConnectionOptions = "";
         AV45KeyValuePairs = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         AV46KeyValuePair = new SdtKeyValuePair(context);
         AV42UserId = "";
         AV43Password = "";
         GXt_char6 = "";
         AV65OldAttributesCategories = new GxObjectCollection( context, "KBObject_EXPORT", "GXquery", "SdtKBObject_EXPORT", "GeneXus.Programs");
         AV64QueriesAndFoldersJSON = "";
         AV59DBStructureObjectsJSON = "";
         AV19KnowledgeManagerService = new SdtKnowledgeManagerService(context);
         AV58DBStructureObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV53UsersGUIDMapping = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         GXt_objcol_SdtKBObject_EXPORT8 = new GxObjectCollection( context, "KBObject_EXPORT", "GXquery", "SdtKBObject_EXPORT", "GeneXus.Programs");
         GXt_objcol_SdtKeyValuePair7 = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         AV63QueriesAndFolders = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV51OwnerGUID = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV70GXV1 ;
      private long AV35RepositoryId ;
      private string AV47WebSessionId ;
      private string AV34UserGUID ;
      private string AV38UserType ;
      private string AV28MetaId ;
      private string AV29MetaName ;
      private string AV24KBDir ;
      private string AV31SourceKBId ;
      private string AV36ExportDir ;
      private string AV25KBDirAux ;
      private string AV66Collation ;
      private string AV13KBCatalogDir ;
      private string AV15KBLocation ;
      private string AV40ServerInstance ;
      private string AV44ConnectionOptions ;
      private string AV42UserId ;
      private string AV43Password ;
      private string GXt_char6 ;
      private string AV64QueriesAndFoldersJSON ;
      private string AV59DBStructureObjectsJSON ;
      private string AV51OwnerGUID ;
      private bool AV62MetadataExisted ;
      private bool GXt_boolean1 ;
      private bool AV41IntegratedSecurity ;
      private bool AV52CreateDefaultAttributesTree ;
      private bool AV57CreateCustomAttributesTree ;
      private bool AV23ImportOK ;
      private bool AV54UseUsersGUIDMapping ;
      private SdtKnowledgeManagerService AV19KnowledgeManagerService ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV58DBStructureObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV63QueriesAndFolders ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV48GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV45KeyValuePairs ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV53UsersGUIDMapping ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection GXt_objcol_SdtKeyValuePair7 ;
      [ObjectCollection(ItemType=typeof( SdtKBObject_EXPORT ))]
      private IGxCollection AV65OldAttributesCategories ;
      [ObjectCollection(ItemType=typeof( SdtKBObject_EXPORT ))]
      private IGxCollection GXt_objcol_SdtKBObject_EXPORT8 ;
      private GxDirectory AV56Directory ;
      private SdtGxKBModel AV60DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel4 ;
      private SdtNParameters AV39Dummy ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext3 ;
      private SdtGXqueryContext AV50GXqueryContext ;
      private SdtKBCatalog AV12KBCatalog ;
      private SdtKeyValuePair AV46KeyValuePair ;
      private SdtLogger AV55Log ;
      private SdtGXqueryMetadata AV26Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata5 ;
      private SdtExportProperties AV67ExportProperties ;
      private SdtExportProperties GXt_SdtExportProperties2 ;
   }

}

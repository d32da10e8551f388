/*
 * Exports one metadata set to a file and reports the outcome through the metadata status.
 * `execute` runs the export on the calling thread, while `executeSubmit` copies its inputs into a
 * fresh instance and queues that instance on the thread pool. `executePrivate` does the work in
 * order: it applies the query context, loads the metadata, marks it "Exporting", opens a log in
 * the knowledge-base folder, gathers the export sections and builds the file. It then sets the
 * status back to "Started" with either "OK" and a download id or "Failed" and the error text.
 * State passes between steps only through the instance fields, which `initialize` must reset
 * before `executePrivate` runs.
 */
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class exportmetadata : GXProcedure
   {
      /// <summary>
      /// Owns a new context and loads its data stores; `IsMain` true makes `cleanup` close that
      /// context's connections.
      /// </summary>
      public exportmetadata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so `IsMain` is false and `cleanup` leaves its connections
      /// open for the caller.
      /// </summary>
      public exportmetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The input fields are assigned before `initialize`, which resets only working fields, so
      /// the inputs survive into `executePrivate`.
      /// </summary>
      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           string aP1_WebSessionId ,
                           string aP2_MetaId ,
                           string aP3_UserName ,
                           string aP4_Collation ,
                           string aP5_RepositoryGUID )
      {
         this.AV35GXqueryContext = aP0_GXqueryContext;
         this.AV32WebSessionId = aP1_WebSessionId;
         this.AV19MetaId = aP2_MetaId;
         this.AV25UserName = aP3_UserName;
         this.AV43Collation = aP4_Collation;
         this.AV39RepositoryGUID = aP5_RepositoryGUID;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns right after queueing, so the caller learns the result only from the metadata
      /// status notification and the log file.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 string aP1_WebSessionId ,
                                 string aP2_MetaId ,
                                 string aP3_UserName ,
                                 string aP4_Collation ,
                                 string aP5_RepositoryGUID )
      {
         exportmetadata objexportmetadata;
         // The worker instance gets its own context from the parameterless constructor, then takes
         // submit settings from this instance's context.
         objexportmetadata = new exportmetadata();
         objexportmetadata.AV35GXqueryContext = aP0_GXqueryContext;
         objexportmetadata.AV32WebSessionId = aP1_WebSessionId;
         objexportmetadata.AV19MetaId = aP2_MetaId;
         objexportmetadata.AV25UserName = aP3_UserName;
         objexportmetadata.AV43Collation = aP4_Collation;
         objexportmetadata.AV39RepositoryGUID = aP5_RepositoryGUID;
         objexportmetadata.context.SetSubmitInitialConfig(context);
         objexportmetadata.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objexportmetadata);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((exportmetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The query context is applied first so that every later procedure call in this method
         // runs with it.
         new setgxquerycontext(context ).execute(  AV35GXqueryContext) ;
         // The value is passed through a temporary because it is handed to an out parameter and
         // then copied back.
         GXt_SdtGXqueryMetadata1 = AV16Metadata;
         new getmetadata(context ).execute(  AV19MetaId, out  GXt_SdtGXqueryMetadata1) ;
         AV16Metadata = GXt_SdtGXqueryMetadata1;
         // Marks the metadata as busy before any file work; the status is always set again further
         // down, on success or failure.
         new setmetastatus(context ).execute(  AV19MetaId,  "Exporting",  true,  AV31Dummy,  AV32WebSessionId) ;
         GXt_char2 = AV40KBCatalogDir;
         new getkbcatalogdir(context ).execute(  AV35GXqueryContext.gxTpr_Apppath, out  GXt_char2) ;
         AV40KBCatalogDir = GXt_char2;
         // Worked example: a catalog dir of "C:\Cat" and a Kbdir of "kb1" give "C:\Cat\kb1", with
         // the log at "C:\Cat\kb1\ExportMetadata.log".
         AV41KBLocation = AV40KBCatalogDir+"\\"+AV16Metadata.gxTpr_Kbdir;
         AV42Log.startlogging(AV41KBLocation+"\\ExportMetadata.log");
         AV42Log.startsection("Export metadata");
         // One call fills every section string and replaces the error collection through its out
         // parameter.
         new getexportfilecontents(context ).execute(  AV35GXqueryContext.gxTpr_Apppath,  AV32WebSessionId,  AV16Metadata,  AV41KBLocation,  AV25UserName,  AV43Collation,  AV39RepositoryGUID,  AV42Log, out  AV12ExportProperties, out  AV15KnowledgeBaseInfo, out  AV38FormulasInfo, out  AV9DatastoresInfo, out  AV17MetadataInfo, out  AV18MetadataPropertiesInfo, out  AV34MetadataRestrictionsInfo, out  AV14KBObjectPropertiesInfo, out  AV23UsersInfo, out  AV22RolesInfo, out  AV24UserMemRoleInfo, out  AV21PermissionsInfo, out  AV33GXqueryErrors) ;
         // The file is built only when gathering reported no errors; `makeexportfile` replaces the
         // collection again, so the next check covers both stages.
         if ( AV33GXqueryErrors.Count == 0 )
         {
            GXt_char2 = AV11ExportFile;
            new makeexportfile(context ).execute(  AV35GXqueryContext.gxTpr_Apppath,  AV12ExportProperties,  AV15KnowledgeBaseInfo,  AV38FormulasInfo,  AV9DatastoresInfo,  AV17MetadataInfo,  AV18MetadataPropertiesInfo,  AV34MetadataRestrictionsInfo,  AV14KBObjectPropertiesInfo,  AV23UsersInfo,  AV22RolesInfo,  AV24UserMemRoleInfo,  AV21PermissionsInfo, out  AV33GXqueryErrors, out  GXt_char2) ;
            AV11ExportFile = GXt_char2;
         }
         if ( AV33GXqueryErrors.Count == 0 )
         {
            AV37File.Source = AV11ExportFile;
            // Takes 36 characters of the file name starting at position 1, which is the length of
            // a hyphenated GUID in text form.
            AV36DownloadRequestGUID = StringUtil.Substring( AV37File.GetName(), 1, 36);
            AV30NotificationParameters.gxTpr_Param1 = "OK";
            AV30NotificationParameters.gxTpr_Param2 = AV36DownloadRequestGUID;
            AV42Log.endsection("Export metadata", true);
         }
         else
         {
            AV30NotificationParameters.gxTpr_Param1 = "Failed";
            // Cleared so that no earlier path value remains in the temporary before it is used for
            // the error text.
            GXt_char2 = "";
            new gxqueryerrorstostring(context ).execute(  AV33GXqueryErrors, out  GXt_char2) ;
            AV30NotificationParameters.gxTpr_Param2 = GXt_char2;
            AV42Log.endsection("Export metadata", false);
         }
         // "OK" with the download id, or "Failed" with the joined error text, goes out with the
         // status; the log is closed only after this.
         new setmetastatus(context ).execute(  AV19MetaId,  "Started",  true,  AV30NotificationParameters,  AV32WebSessionId) ;
         AV42Log.endlogging();
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its context, then ends the procedure
      /// through `exitApplication`.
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
      /// Resets every working field to an empty string or a new object and clears `Gx_err`; the
      /// input fields are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV16Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
         AV31Dummy = new SdtNParameters(context);
         AV40KBCatalogDir = "";
         AV41KBLocation = "";
         AV42Log = new SdtLogger(context);
         AV12ExportProperties = "";
         AV15KnowledgeBaseInfo = "";
         AV38FormulasInfo = "";
         AV9DatastoresInfo = "";
         AV17MetadataInfo = "";
         AV18MetadataPropertiesInfo = "";
         AV34MetadataRestrictionsInfo = "";
         AV14KBObjectPropertiesInfo = "";
         AV23UsersInfo = "";
         AV22RolesInfo = "";
         AV24UserMemRoleInfo = "";
         AV21PermissionsInfo = "";
         AV33GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs")  ;
         AV11ExportFile = "";
         // File objects are rooted at the context's physical path, so `GetName` works on the path
         // taken from `makeexportfile`.
         AV37File = new GxFile(context.GetPhysicalPath());
         AV36DownloadRequestGUID = "";
         AV30NotificationParameters = new SdtNParameters(context);
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private string AV32WebSessionId ;
      private string AV19MetaId ;
      private string AV43Collation ;
      private string AV39RepositoryGUID ;
      private string AV40KBCatalogDir ;
      private string AV41KBLocation ;
      private string AV12ExportProperties ;
      private string AV15KnowledgeBaseInfo ;
      private string AV38FormulasInfo ;
      private string AV9DatastoresInfo ;
      private string AV17MetadataInfo ;
      private string AV18MetadataPropertiesInfo ;
      private string AV34MetadataRestrictionsInfo ;
      private string AV14KBObjectPropertiesInfo ;
      private string AV23UsersInfo ;
      private string AV22RolesInfo ;
      private string AV24UserMemRoleInfo ;
      private string AV21PermissionsInfo ;
      private string AV11ExportFile ;
      private string AV36DownloadRequestGUID ;
      private string GXt_char2 ;
      private string AV25UserName ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV33GXqueryErrors ;
      private GxFile AV37File ;
      private SdtNParameters AV31Dummy ;
      private SdtNParameters AV30NotificationParameters ;
      private SdtGXqueryContext AV35GXqueryContext ;
      private SdtLogger AV42Log ;
      private SdtGXqueryMetadata AV16Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
   }

}

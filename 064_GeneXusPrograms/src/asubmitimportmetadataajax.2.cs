/*
 * Starts a metadata import from an uploaded export archive and answers with a plain
 * "errors;metadata id" string, either to a web request or to a direct call. The entry points
 * (webExecute, execute and executeSubmit) load the four inputs into the AV fields, call
 * initialize, and then run executePrivate. S1145 first checks the metadata's current status and
 * may stop a running one. If the status allows it, executePrivate unzips the archive into a new
 * export folder, picks or reads the knowledge-base folder name, gathers the user and query
 * context, and queues the actual importmetadata run in the background. The response is written
 * before that import finishes.
 */
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class asubmitimportmetadataajax : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      protected override string IntegratedSecurityPermissionName
      {
         get {
            return "" ;
         }
      }

      public override void webExecute( )
      {
         // The theme is set before initialize so that objects created there are bound to a context
         // that already has it.
         context.SetDefaultTheme("GXquery");
         initialize();
         // If the request has no session cookie, one is created from the encryption key, encrypted
         // with the server key, so the decrypt on the next line always has a value to work on.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(0));
         }
         GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Request parameters are read positionally. The first one is always taken as the metadata
         // id, and the other three are read only when it is not "viewer".
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               AV15MetaId = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV16MetaName = GetNextPar( );
                  // The repository id arrives as text and is parsed with "." as the decimal
                  // separator; the long cast keeps only the whole part.
                  AV22RepositoryId = (long)(NumberUtil.Val( GetNextPar( ), "."));
                  AV9ExportFile = GetNextPar( );
               }
            }
         }
         // A parameter error recorded by the base class skips the work entirely, but cleanup still
         // runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone instance: it owns a fresh context and data stores, and IsMain makes cleanup
      /// close those connections.
      /// </summary>
      public asubmitimportmetadataajax( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested instance: it shares the caller's context, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public asubmitimportmetadataajax( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run on this instance. initialize must come after the inputs are set, because
      /// it resets only working fields and not the four inputs.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_MetaName ,
                           long aP2_RepositoryId ,
                           string aP3_ExportFile )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV16MetaName = aP1_MetaName;
         this.AV22RepositoryId = aP2_RepositoryId;
         this.AV9ExportFile = aP3_ExportFile;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a separate instance with its own context, which copies the submit settings from
      /// this one. The work is queued on the thread pool and this method returns at once, leaving
      /// this instance's fields unchanged.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_MetaName ,
                                 long aP2_RepositoryId ,
                                 string aP3_ExportFile )
      {
         asubmitimportmetadataajax objasubmitimportmetadataajax;
         objasubmitimportmetadataajax = new asubmitimportmetadataajax();
         objasubmitimportmetadataajax.AV15MetaId = aP0_MetaId;
         objasubmitimportmetadataajax.AV16MetaName = aP1_MetaName;
         objasubmitimportmetadataajax.AV22RepositoryId = aP2_RepositoryId;
         objasubmitimportmetadataajax.AV9ExportFile = aP3_ExportFile;
         objasubmitimportmetadataajax.context.SetSubmitInitialConfig(context);
         objasubmitimportmetadataajax.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objasubmitimportmetadataajax);
      }

      /// <summary>
      /// Thread-pool callback: any failure in the background run is written to the event log under
      /// the GXquery40U2HF source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((asubmitimportmetadataajax) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Ajax callers handle the content type themselves; other callers get the plain-text
         // header so the "errors;id" reply is read as text.
         if ( ! context.isAjaxRequest( ) )
         {
            AV10HttpResponse.AppendHeader("Content-Type", "text/plain; charset=utf-8");
         }
         S1145 ();
         // Cleanup runs here before returning early, because the normal path's cleanup at the end
         // would be skipped.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( AV34MetaStatusOK )
         {
            GXt_guid1 = AV18GUID;
            // createexportdir supplies a new folder for the archive contents; the GUID it returns
            // passes through a temporary because out arguments cannot be fields of another type.
            new createexportdir(context ).execute( out  AV24ExportDir, out  GXt_guid1) ;
            AV18GUID = GXt_guid1;
            // If extraction fails, AV27ErrorStr receives the reason and nothing is imported.
            AV28ZipOK = GxUtil.extractzip(AV9ExportFile, AV24ExportDir, out  AV27ErrorStr);
            if ( AV28ZipOK )
            {
               GXt_char2 = AV17SourceKBId;
               // The source knowledge-base id is read from KnowledgeBase.xml at the root of the
               // extracted archive.
               new getkbidfromxpz(context ).execute( AV24ExportDir+"\\KnowledgeBase.xml", out  GXt_char2) ;
               AV17SourceKBId = GXt_char2;
               // An empty metadata id means a new import, so a new GUID becomes the id and the
               // folder name is "name_guid", cut to at most 256 characters. For example, "Sales"
               // gives a 42-character name that is left unchanged. An existing id instead reuses
               // the folder stored in that metadata.
               if ( StringUtil.StrCmp(AV15MetaId, "") == 0 )
               {
                  AV18GUID = System.Guid.NewGuid( );
                  AV20MetaIdAux = AV18GUID.ToString();
                  AV14KBDir = AV16MetaName + "_" + AV20MetaIdAux;
                  AV14KBDir = StringUtil.Substring( AV14KBDir, 1, 256);
               }
               else
               {
                  AV20MetaIdAux = AV15MetaId;
                  GXt_SdtGXqueryMetadata3 = AV19Metadata;
                  new getmetadata(context ).execute( AV20MetaIdAux, out  GXt_SdtGXqueryMetadata3) ;
                  AV19Metadata = GXt_SdtGXqueryMetadata3;
                  AV14KBDir = AV19Metadata.gxTpr_Kbdir;
               }
               AV21UserGUID = new SdtGAMUser(context).getid();
               GXt_char2 = AV29UserType;
               new getusertype(context ).execute( AV21UserGUID, out  GXt_char2) ;
               AV29UserType = GXt_char2;
               // These two calls update shared query-context settings (app path and multiple
               // repositories) before getgxquerycontext reads them back, so their order matters.
               new setapppathingxquerycontext(context ).execute(  new getapppath(context).executeUdp( )) ;
               new setmultiplerepositoriesingxquerycontext(context ).execute() ;
               GXt_SdtGXqueryContext4 = AV32GXqueryContext;
               new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext4) ;
               AV32GXqueryContext = GXt_SdtGXqueryContext4;
               // executeSubmit queues the import and returns at once, so the reply below reports
               // only that the import was started. The web session id is passed so the background
               // job can be linked to this session.
               new importmetadata(context ).executeSubmit(  AV32GXqueryContext,  AV30WebSession.Id,  AV21UserGUID,  AV29UserType,  AV20MetaIdAux,  AV16MetaName,  AV22RepositoryId,  AV14KBDir,  AV17SourceKBId,  AV24ExportDir) ;
            }
            else
            {
               // Extraction failure: the raw message becomes an error with code 9009, and that
               // error collection is then turned back into the text sent in the reply.
               GXt_objcol_SdtGXqueryError5 = AV31GXqueryErrors;
               new makegxqueryerrors1(context ).execute(  9009,  AV27ErrorStr, out  GXt_objcol_SdtGXqueryError5) ;
               AV31GXqueryErrors = GXt_objcol_SdtGXqueryError5;
               GXt_char2 = AV27ErrorStr;
               new gxqueryerrorstostring(context ).execute(  AV31GXqueryErrors, out  GXt_char2) ;
               AV27ErrorStr = GXt_char2;
            }
         }
         // The reply is "errors;metadata id". A started new import gives ";" followed by the new
         // GUID. A blocked status or a failed extraction leaves the id part empty, because
         // AV20MetaIdAux is assigned only after a successful unzip.
         AV10HttpResponse.AddString(AV27ErrorStr+";"+AV20MetaIdAux);
         // A pending redirect location set during the run is followed once and then cleared.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Sets AV27ErrorStr and AV34MetaStatusOK from the metadata's current status. "Exporting" and
      /// "Loading" block the import with a localized message. "Started" first stops the running
      /// metadata and then allows the import. Any other status, including one for a new id, allows
      /// it.
      /// </summary>
      protected void S1145( )
      {
         AV27ErrorStr = "";
         GXt_char2 = AV33MetaStatus;
         new getmetastatus(context ).execute(  AV15MetaId, out  GXt_char2) ;
         AV33MetaStatus = GXt_char2;
         if ( StringUtil.StrCmp(AV33MetaStatus, "Exporting") == 0 )
         {
            AV34MetaStatusOK = false;
            AV27ErrorStr = context.GetMessage( "GXQUERY_MSG_MetadataIsCurrentlyExporting", "");
         }
         else if ( StringUtil.StrCmp(AV33MetaStatus, "Loading") == 0 )
         {
            AV34MetaStatusOK = false;
            AV27ErrorStr = context.GetMessage( "GXQUERY_MSG_MetadataIsCurrentlyLoading", "");
         }
         else if ( StringUtil.StrCmp(AV33MetaStatus, "Started") == 0 )
         {
            new stopmetadata(context ).execute(  AV15MetaId,  true) ;
            AV34MetaStatusOK = true;
         }
         else
         {
            AV34MetaStatusOK = true;
         }
      }

      /// <summary>
      /// Closes database connections only for a standalone instance, then ends the program through
      /// the base class.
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
      /// Puts every working field back to empty, so each run starts with an empty error string and
      /// an empty metadata id; the reply format depends on these starting values.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV10HttpResponse = new GxHttpResponse( context);
         AV24ExportDir = "";
         AV18GUID = (System.Guid)(System.Guid.Empty);
         GXt_guid1 = (System.Guid)(System.Guid.Empty);
         AV27ErrorStr = "";
         GxUtil = new SdtGxUtil(context);
         AV17SourceKBId = "";
         AV20MetaIdAux = "";
         AV14KBDir = "";
         AV19Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata3 = new SdtGXqueryMetadata(context);
         AV21UserGUID = "";
         AV29UserType = "";
         AV32GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext4 = new SdtGXqueryContext(context);
         // The session captured here supplies the id that is handed to the background import.
         AV30WebSession = context.GetSession();
         AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError5 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV33MetaStatus = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private long AV22RepositoryId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV15MetaId ;
      private string AV16MetaName ;
      private string AV9ExportFile ;
      private string AV24ExportDir ;
      private string AV27ErrorStr ;
      private string AV17SourceKBId ;
      private string AV20MetaIdAux ;
      private string AV14KBDir ;
      private string AV21UserGUID ;
      private string AV29UserType ;
      private string AV33MetaStatus ;
      /// <summary>
      /// GXt_ fields are temporaries that carry values into and out of procedure out parameters.
      /// </summary>
      private string GXt_char2 ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      /// <summary>
      /// Set by S1145; decides whether executePrivate does anything besides writing the reply.
      /// </summary>
      private bool AV34MetaStatusOK ;
      private bool AV28ZipOK ;
      private Guid AV18GUID ;
      private Guid GXt_guid1 ;
      private GxHttpResponse AV10HttpResponse ;
      private IGxSession AV30WebSession ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV31GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError5 ;
      private SdtGXqueryContext AV32GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext4 ;
      private SdtGxUtil GxUtil ;
      private SdtGXqueryMetadata AV19Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata3 ;
   }

}

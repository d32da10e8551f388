/*
 * Serves one stored document version over HTTP once the caller holds the WORK_WITH_DOCUMENTS
 * permission. The document id, version and action come from the request in webExecute, or as
 * arguments to execute and executeSubmit. ExecutePrivate uses cursor 0 to find the content's
 * storage code, MIME type and extension. It then reads a blob through cursor 1 for code 1, or
 * builds a file name and fetches the file through the cloud helpers for code 3. When the file's
 * extension differs from the type's, ResolveAppMime looks up another MIME type through cursor 2.
 * apwfwsdownload__default defines the three SQL cursors and copies each row into the one-element
 * buffers that initialize allocates, so the methods share their state through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GXflow.Programs
{
   /// <summary>
   /// Implementing IRequiresSessionState makes ASP.NET load session state for the request before
   /// this handler runs.
   /// </summary>
   public class DocumentDownload : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Web entry point: reads the request parameters and runs ExecutePrivate only while
      /// GxWebError is 0, then calls cleanup in every case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("GXflowDS", true);
         initialize();
         // Sets a GX_SESSION_ID cookie only when the request has none, or has one that is empty
         // after right-trimming. The new cookie holds the encryption key encrypted with the server
         // key, and its secure flag follows context.GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // Decrypts the cookie with the same server key, so a cookie set on an earlier request is
         // read back the same way.
         GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )));
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first URL parameter is read as CAConId and converted with NumberUtil.Val.
            gxfirstwebparm = GetFirstPar( "CAConId");
            if ( ! entryPointCalled )
            {
               AV14CAConId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               // When the first parameter is the literal "viewer", version and action are not
               // read, and both keep their current field values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV15CAConVers = (int)(NumberUtil.Val( GetPar( "CAConVers"), "."));
                  AV10action = (short)(NumberUtil.Val( GetPar( "action"), "."));
               }
            }
         }
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. It sets IsMain
      /// so that cleanup closes the connections it opened.
      /// </summary>
      public DocumentDownload( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested-call constructor: shares the caller's context and leaves IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public DocumentDownload( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Synchronous call: stores the arguments in the same fields webExecute fills, allocates the
      /// cursor buffers with initialize, then runs ExecutePrivate.
      /// </summary>
      public void execute( long aP0_CAConId ,
                           int aP1_CAConVers ,
                           short aP2_action )
      {
         this.AV14CAConId = aP0_CAConId;
         this.AV15CAConVers = aP1_CAConVers;
         this.AV10action = aP2_action;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the same three arguments and passes control to the base class's SubmitImpl. It does
      /// not call initialize itself.
      /// </summary>
      public void executeSubmit( long aP0_CAConId ,
                                 int aP1_CAConVers ,
                                 short aP2_action )
      {
         this.AV14CAConId = aP0_CAConId;
         this.AV15CAConVers = aP1_CAConVers;
         this.AV10action = aP2_action;
         SubmitImpl();
      }

      /// <summary>
      /// Checks the permission, reads the content row, picks the response headers, then writes the
      /// file or a not-found page. A redirect queued along the way is carried out at the end.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Without the permission, CallWebObject queues the forbidden page; the redirect happens
         // in the WillRedirect check near the end of this method.
         if ( ! new pwfcheckpermission(context ).executeUdp( "WORK_WITH_DOCUMENTS") )
         {
            CallWebObject(formatLink("pwfreturnhttpforbidden.aspx") );
            context.wjLocDisableFrm = 2;
         }
         else
         {
            /* Using cursor P00KX2 */
            pr_default.execute(0, new Object[] {AV14CAConId, AV15CAConVers});
            // Works as a single-row read: the unconditional break at the end of the first pass
            // means at most one content row is used. If no row matches, the blob and URL fields
            // keep their empty initialize values, so the not-found page is sent.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A427CACtypAppId = P00KX2_A427CACtypAppId[0];
               A421CACtypId = P00KX2_A421CACtypId[0];
               A7CATypAppId = P00KX2_A7CATypAppId[0];
               A594CATypId = P00KX2_A594CATypId[0];
               A330CAConVers = P00KX2_A330CAConVers[0];
               A338CAConLng = P00KX2_A338CAConLng[0];
               A328CAConId = P00KX2_A328CAConId[0];
               A704CATypMime = P00KX2_A704CATypMime[0];
               n704CATypMime = P00KX2_n704CATypMime[0];
               A600CACtypSto = P00KX2_A600CACtypSto[0];
               A716CAConURL = P00KX2_A716CAConURL[0];
               A702CATypExt = P00KX2_A702CATypExt[0];
               n702CATypExt = P00KX2_n702CATypExt[0];
               A7CATypAppId = P00KX2_A7CATypAppId[0];
               A594CATypId = P00KX2_A594CATypId[0];
               A600CACtypSto = P00KX2_A600CACtypSto[0];
               A704CATypMime = P00KX2_A704CATypMime[0];
               n704CATypMime = P00KX2_n704CATypMime[0];
               A702CATypExt = P00KX2_A702CATypExt[0];
               n702CATypExt = P00KX2_n702CATypExt[0];
               // The content type's MIME type is the default; ResolveAppMime may replace it or
               // clear it later.
               AV13CAConAppMime = A704CATypMime;
               // Storage code 1: the file comes from the CAConBlob row with CAConBlobId 1 that
               // matches this row's id, language column and version.
               if ( A600CACtypSto == 1 )
               {
                  AV20CACTypSto = 1;
                  /* Using cursor P00KX3 */
                  pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A618CAConBlobId = P00KX3_A618CAConBlobId[0];
                     A708CAConFleNme = P00KX3_A708CAConFleNme[0];
                     A286CAConBlob = P00KX3_A286CAConBlob[0];
                     // getResults fills this buffer through getBLOBFile. The resulting string is
                     // what AddFile later sends, and the file name is taken from the same row.
                     AV16CAConBlob = A286CAConBlob;
                     AV17CAConFleNme = A708CAConFleNme;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(1);
               }
               else if ( A600CACtypSto == 3 )
               {
                  // Storage code 3: only the URL is kept here. pwfformatnameforcloud builds the
                  // file name from the id, version and URL, and the file content itself is fetched
                  // after the cursor closes.
                  AV20CACTypSto = 3;
                  AV19CAConURL = A716CAConURL;
                  // GXt_char1 is a scratch variable that receives out arguments; it is reused for
                  // the extension call just below.
                  GXt_char1 = AV17CAConFleNme;
                  new pwfformatnameforcloud(context ).execute(  1,  AV14CAConId,  AV15CAConVers,  AV19CAConURL, out  GXt_char1) ;
                  AV17CAConFleNme = GXt_char1;
               }
               // The trimmed name is the one placed in the Content-Disposition header and in the
               // cloud request.
               AV8CAFleNme = StringUtil.Trim( AV17CAConFleNme);
               GXt_char1 = AV18CATypExt;
               // The extension comes from the untrimmed name through pwfextractextensionfromfile.
               new pwfextractextensionfromfile(context ).execute(  AV17CAConFleNme, out  GXt_char1) ;
               AV18CATypExt = GXt_char1;
               // Example: the type's extension is "txt" and the helper returns "pdf". Cursor 2
               // then looks for a CATypes row with CATypAppId 1 and extension "pdf". A found row's
               // MIME type replaces the default; no match clears it, which sends the file as an
               // octet-stream attachment.
               if ( StringUtil.StrCmp(AV18CATypExt, A702CATypExt) != 0 )
               {
                  ResolveAppMime ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     cleanup();
                     return  ;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // After closing, A600CACtypSto still holds the row's storage code, and the branch at
            // the end reads it again.
            pr_default.close(0);
            // Content is served when either the blob string or the URL is non-empty after
            // right-trimming. Otherwise the not-found page is written.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16CAConBlob)) && String.IsNullOrEmpty(StringUtil.RTrim( AV19CAConURL)) ) )
            {
               // The attachment branch runs when action is 6 or the MIME type is empty. Action 6
               // with "application/pdf" gives an octet-stream attachment; action 1 with the same
               // type gives inline "application/pdf"; any action with an empty type gives an
               // attachment.
               if ( ! ( ( AV10action != 6 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13CAConAppMime)) ) )
               {
                  // Headers are added only for non-Ajax requests; the body below is added either
                  // way.
                  if ( ! context.isAjaxRequest( ) )
                  {
                     AV9HttpResponse.AppendHeader("Content-Type", context.GetMessage( "application/octet-stream", ""));
                  }
                  if ( ! context.isAjaxRequest( ) )
                  {
                     // The fixed prefix passes through context.GetMessage, and the trimmed file
                     // name is appended to it.
                     AV9HttpResponse.AppendHeader("Content-Disposition", context.GetMessage( "attachment; filename=", "")+AV8CAFleNme);
                  }
               }
               else
               {
                  if ( ! context.isAjaxRequest( ) )
                  {
                     AV9HttpResponse.AppendHeader("Content-Type", AV13CAConAppMime);
                  }
                  if ( ! context.isAjaxRequest( ) )
                  {
                     AV9HttpResponse.AppendHeader("Content-Disposition", context.GetMessage( "inline; filename=", "")+AV8CAFleNme);
                  }
               }
               if ( A600CACtypSto == 1 )
               {
                  // Sends the blob string read by cursor 1.
                  AV9HttpResponse.AddFile(AV16CAConBlob);
               }
               else if ( A600CACtypSto == 3 )
               {
                  // Builds a ContentSdt with name, id, version and URL. pwfcloudstorageaction,
                  // called with 1, updates it through the ref argument, and its Caconblob is then
                  // sent. The messages it returns are kept in AV22Messages.
                  AV21CACon = new ContentSdt(context);
                  AV21CACon.gxTpr_Caconflenme = AV8CAFleNme;
                  AV21CACon.gxTpr_Caconid = AV14CAConId;
                  AV21CACon.gxTpr_Caconvers = AV15CAConVers;
                  AV21CACon.gxTpr_Caconurl = AV19CAConURL;
                  GXt_objcol_SdtMessages_Message4 = AV22Messages;
                  new pwfcloudstorageaction(context ).execute(  1, ref  AV21CACon, out  GXt_objcol_SdtMessages_Message4) ;
                  AV22Messages = GXt_objcol_SdtMessages_Message4;
                  AV9HttpResponse.AddFile(AV21CACon.gxTpr_Caconblob);
               }
            }
            else
            {
               // Not-found case: a text/html header for non-Ajax requests and a fixed HTML body.
               if ( ! context.isAjaxRequest( ) )
               {
                  AV9HttpResponse.AppendHeader("Content-Type", "text/html");
               }
               AV9HttpResponse.AddString("<html><h1>Document Not Found</h1></html>");
            }
         }
         // Carries out the redirect queued by CallWebObject, then clears wjLoc.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Looks up a MIME type for the extension in AV18CATypExt and stores it in AV13CAConAppMime,
      /// or clears AV13CAConAppMime when no type matches.
      /// </summary>
      protected void ResolveAppMime( )
      {
         returnInSub = false;
         // AV25GXLvl78 records whether cursor 2 returned a row; it becomes 1 only inside the loop.
         AV25GXLvl78 = 0;
         /* Using cursor P00KX4 */
         pr_default.execute(2, new Object[] {AV18CATypExt});
         // Cursor 2 selects TOP 1, and the break stops after the first row, so at most one type is
         // used.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A702CATypExt = P00KX4_A702CATypExt[0];
            n702CATypExt = P00KX4_n702CATypExt[0];
            A7CATypAppId = P00KX4_A7CATypAppId[0];
            A704CATypMime = P00KX4_A704CATypMime[0];
            n704CATypMime = P00KX4_n704CATypMime[0];
            A594CATypId = P00KX4_A594CATypId[0];
            AV25GXLvl78 = 1;
            AV13CAConAppMime = A704CATypMime;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // No matching type leaves the MIME type empty, and ExecutePrivate's check then takes the
         // octet-stream attachment branch.
         if ( AV25GXLvl78 == 0 )
         {
            AV13CAConAppMime = "";
         }
      }

      /// <summary>
      /// Closes this object's cursors, runs base cleanup, and closes connections only when this
      /// instance created its own context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the string fields and creates the one-element arrays that each cursor fills with
      /// its current row in element 0.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         P00KX2_A427CACtypAppId = new long[1] ;
         P00KX2_A421CACtypId = new long[1] ;
         P00KX2_A7CATypAppId = new long[1] ;
         P00KX2_A594CATypId = new int[1] ;
         P00KX2_A330CAConVers = new int[1] ;
         P00KX2_A338CAConLng = new string[] {""} ;
         P00KX2_A328CAConId = new long[1] ;
         P00KX2_A704CATypMime = new string[] {""} ;
         P00KX2_n704CATypMime = new bool[] {false} ;
         P00KX2_A600CACtypSto = new short[1] ;
         P00KX2_A716CAConURL = new string[] {""} ;
         P00KX2_A702CATypExt = new string[] {""} ;
         P00KX2_n702CATypExt = new bool[] {false} ;
         A338CAConLng = "";
         A704CATypMime = "";
         A716CAConURL = "";
         A702CATypExt = "";
         AV13CAConAppMime = "";
         P00KX3_A328CAConId = new long[1] ;
         P00KX3_A338CAConLng = new string[] {""} ;
         P00KX3_A330CAConVers = new int[1] ;
         P00KX3_A618CAConBlobId = new short[1] ;
         P00KX3_A708CAConFleNme = new string[] {""} ;
         P00KX3_A286CAConBlob = new string[] {""} ;
         A708CAConFleNme = "";
         A286CAConBlob = "";
         AV16CAConBlob = "";
         AV17CAConFleNme = "";
         AV19CAConURL = "";
         AV8CAFleNme = "";
         AV18CATypExt = "";
         GXt_char1 = "";
         AV9HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV21CACon = new ContentSdt(context);
         AV22Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         GXt_objcol_SdtMessages_Message4 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         P00KX4_A702CATypExt = new string[] {""} ;
         P00KX4_n702CATypExt = new bool[] {false} ;
         P00KX4_A7CATypAppId = new long[1] ;
         P00KX4_A704CATypMime = new string[] {""} ;
         P00KX4_n704CATypMime = new bool[] {false} ;
         P00KX4_A594CATypId = new int[1] ;
         // The groups follow cursor index order 0, 1, 2. Inside each group, the array order must
         // match the buf indices in getResults; for example, cursor 0's buf[9] is
         // P00KX2_A600CACtypSto, filled from column 9.
         pr_default = new DataStoreProvider(context, new apwfwsdownload__default(),
            new Object[][] {
                new Object[] {
               P00KX2_A427CACtypAppId, P00KX2_A421CACtypId, P00KX2_A7CATypAppId, P00KX2_A594CATypId, P00KX2_A330CAConVers, P00KX2_A338CAConLng, P00KX2_A328CAConId, P00KX2_A704CATypMime, P00KX2_n704CATypMime, P00KX2_A600CACtypSto,
               P00KX2_A716CAConURL, P00KX2_A702CATypExt, P00KX2_n702CATypExt
               }
               , new Object[] {
               P00KX3_A328CAConId, P00KX3_A338CAConLng, P00KX3_A330CAConVers, P00KX3_A618CAConBlobId, P00KX3_A708CAConFleNme, P00KX3_A286CAConBlob
               }
               , new Object[] {
               P00KX4_A702CATypExt, P00KX4_n702CATypExt, P00KX4_A7CATypAppId, P00KX4_A704CATypMime, P00KX4_n704CATypMime, P00KX4_A594CATypId
               }
            }
         );
      }

      /// <summary>
      /// Config values are read on first use and cached in static fields for the whole process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               // When the GXflowDataStore key is absent, the data store name defaults to
               // "Default".
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      /// <summary>
      /// Example: schema "wf" yields "wf." before each table name; an empty schema leaves table
      /// names bare.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if (!String.IsNullOrEmpty(GXflowDBSchema))
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      /// <summary>
      /// Read the same way as the keys above, defaulting to an empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private short gxcookieaux ;
      private short nGotPars ;
      private short AV10action ;
      private short GxWebError ;
      /// <summary>
      /// Storage code from cursor 0: 1 selects the blob path and 3 the URL path.
      /// </summary>
      private short A600CACtypSto ;
      private short AV20CACTypSto ;
      private short A618CAConBlobId ;
      /// <summary>
      /// Found flag set by ResolveAppMime.
      /// </summary>
      private short AV25GXLvl78 ;
      private int AV15CAConVers ;
      private int A594CATypId ;
      private int A330CAConVers ;
      private long AV14CAConId ;
      private long A427CACtypAppId ;
      private long A421CACtypId ;
      private long A7CATypAppId ;
      private long A328CAConId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string A338CAConLng ;
      private string A704CATypMime ;
      private string A702CATypExt ;
      private string AV13CAConAppMime ;
      private string AV8CAFleNme ;
      private string AV18CATypExt ;
      private string GXt_char1 ;
      private bool entryPointCalled ;
      /// <summary>
      /// Null flags taken from wasNull on the MIME and extension columns of cursor 0 or 2.
      /// </summary>
      private bool n704CATypMime ;
      private bool n702CATypExt ;
      private bool returnInSub ;
      private string A716CAConURL ;
      private string A708CAConFleNme ;
      private string AV17CAConFleNme ;
      private string AV19CAConURL ;
      private string A286CAConBlob ;
      private string AV16CAConBlob ;
      private GeneXus.Http.Server.GxHttpResponse AV9HttpResponse ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element row buffers for cursor 0, filled in getResults; the P00KX3 and P00KX4 groups
      /// below serve cursors 1 and 2.
      /// </summary>
      private long[] P00KX2_A427CACtypAppId ;
      private long[] P00KX2_A421CACtypId ;
      private long[] P00KX2_A7CATypAppId ;
      private int[] P00KX2_A594CATypId ;
      private int[] P00KX2_A330CAConVers ;
      private string[] P00KX2_A338CAConLng ;
      private long[] P00KX2_A328CAConId ;
      private string[] P00KX2_A704CATypMime ;
      private bool[] P00KX2_n704CATypMime ;
      private short[] P00KX2_A600CACtypSto ;
      private string[] P00KX2_A716CAConURL ;
      private string[] P00KX2_A702CATypExt ;
      private bool[] P00KX2_n702CATypExt ;
      private long[] P00KX3_A328CAConId ;
      private string[] P00KX3_A338CAConLng ;
      private int[] P00KX3_A330CAConVers ;
      private short[] P00KX3_A618CAConBlobId ;
      private string[] P00KX3_A708CAConFleNme ;
      private string[] P00KX3_A286CAConBlob ;
      private ContentSdt AV21CACon ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV22Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXt_objcol_SdtMessages_Message4 ;
      private string[] P00KX4_A702CATypExt ;
      private bool[] P00KX4_n702CATypExt ;
      private long[] P00KX4_A7CATypAppId ;
      private string[] P00KX4_A704CATypMime ;
      private bool[] P00KX4_n704CATypMime ;
      private int[] P00KX4_A594CATypId ;
   }

   /// <summary>
   /// Supplies the data store name, the SQL text and parameter definitions of the three cursors,
   /// and the code that copies each result row into its buffers.
   /// </summary>
   public class apwfwsdownload__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by all instances.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Separate static caches, reading the same configuration keys as DocumentDownload.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }
      private string GXflowDBSchemaPrefix {
         get {
            if (!String.IsNullOrEmpty(GXflowDBSchema))
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Returns the cursors in index order 0, 1, 2, which matches the numbers passed to
      /// pr_default.execute and to getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call; later calls reuse def.
       if ( def == null )
       {
          Object[] prmP00KX2;
          // The id is bound as a 10-digit decimal and the version as an Int32 of 6 digits.
          prmP00KX2 = new Object[] {
          new ParDef("@AV14CAConId",GXType.Decimal,10,0) ,
          new ParDef("@AV15CAConVers",GXType.Int32,6,0)
          };
          Object[] prmP00KX3;
          // The language value is bound as a 3-character NChar, copied from cursor 0's row.
          prmP00KX3 = new Object[] {
          new ParDef("@CAConId",GXType.Decimal,10,0) ,
          new ParDef("@CAConLng",GXType.NChar,3,0) ,
          new ParDef("@CAConVers",GXType.Int32,6,0)
          };
          Object[] prmP00KX4;
          // The extension is bound as a 3-character NChar.
          prmP00KX4 = new Object[] {
          new ParDef("@AV18CATypExt",GXType.NChar,3,0)
          };
          // P00KX2 joins content to content type and to file type, filtered by id, version and a
          // fixed language value of 'IND'. P00KX3 reads blob id 1, and P00KX4 takes the first type
          // with CATypAppId 1 and the given extension. WITH (NOLOCK) reads on SQL Server without
          // taking shared locks. Only P00KX4 allows result caching (ALMOST_NEVER).
          def= new CursorDef[] {
              new CursorDef("P00KX2", "SELECT T1.[CACtypAppId], T1.[CACtypId], T2.[CATypAppId], T2.[CATypId], T1.[CAConVers], T1.[CAConLng], T1.[CAConId], T3.[CATypMime], T2.[CACtypSto], T1.[CAConURL], T3.[CATypExt] FROM (("+GXflowDBSchemaPrefix+"[CACon] T1 WITH (NOLOCK) INNER JOIN "+GXflowDBSchemaPrefix+"[CACtyp] T2 WITH (NOLOCK) ON T2.[CACtypAppId] = T1.[CACtypAppId] AND T2.[CACtypId] = T1.[CACtypId]) INNER JOIN "+GXflowDBSchemaPrefix+"[CATypes] T3 WITH (NOLOCK) ON T3.[CATypAppId] = T2.[CATypAppId] AND T3.[CATypId] = T2.[CATypId]) WHERE T1.[CAConId] = @AV14CAConId and T1.[CAConLng] = 'IND' and T1.[CAConVers] = @AV15CAConVers ORDER BY T1.[CAConId], T1.[CAConLng], T1.[CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KX2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00KX3", "SELECT [CAConId], [CAConLng], [CAConVers], [CAConBlobId], [CAConFleNme], [CAConBlob] FROM "+GXflowDBSchemaPrefix+"[CAConBlob] WITH (NOLOCK) WHERE [CAConId] = @CAConId and [CAConLng] = @CAConLng and [CAConVers] = @CAConVers and [CAConBlobId] = 1 ORDER BY [CAConId], [CAConLng], [CAConVers], [CAConBlobId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KX3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00KX4", "SELECT TOP 1 [CATypExt], [CATypAppId], [CATypMime], [CATypId] FROM "+GXflowDBSchemaPrefix+"[CATypes] WITH (NOLOCK) WHERE ([CATypAppId] = 1) AND ([CATypExt] = @AV18CATypExt) ORDER BY [CATypAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KX4,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. Result columns are 1-based and buf
    /// indices 0-based, in the same order as the arrays passed in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The MIME type is read with a width of 254 and the extension with a width of 3, each
             // followed by its wasNull flag.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 254);
                ((bool[]) buf[8])[0] = rslt.wasNull(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((string[]) buf[10])[0] = rslt.getVarchar(10);
                ((string[]) buf[11])[0] = rslt.getString(11, 3);
                ((bool[]) buf[12])[0] = rslt.wasNull(11);
                return;
             // Column 6 is read with getBLOBFile using "tmp", and the string it returns is what
             // ExecutePrivate passes to AddFile.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getBLOBFile(6, "tmp", "");
                return;
             // Reads the extension, application id, MIME type and type id of the single type row,
             // with null flags for extension and MIME type.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 254);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((int[]) buf[5])[0] = rslt.getInt(4);
                return;
       }
    }

 }

}

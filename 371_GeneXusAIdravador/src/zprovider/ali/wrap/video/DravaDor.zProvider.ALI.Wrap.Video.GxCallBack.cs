/*
 * Two GeneXus procedures start an asynchronous video scan and route its result. process turns a
 * video blob into a URL and reads Key and SecretKey from the provider's properties. It can also
 * build a callback URL aimed at gxcallback.aspx, passing the caller's normalized object name under
 * "object". It then calls videoasyncscan and returns the first task id, or adds messages to the
 * caller's collection. gxcallback reads object, checksum and content from the incoming request,
 * takes the task id from the JSON content, logs them, and runs the named object with that id,
 * redirecting to its .aspx page when no class can be loaded.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.video
{
   public class gxcallback : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         context.SetDefaultTheme("Carmine");
         initialize();
         // When no GX_SESSION_ID cookie exists, one is created holding the encryption key
         // encrypted with the server key; GXKey is then decrypted from that cookie with the same
         // server key.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The first parameter is read only when no parameters have been consumed yet;
         // ExecutePrivate runs only while GxWebError is 0, and cleanup runs either way.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            ExecutePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone use: owns a fresh context and loads data stores, so IsMain lets cleanup close
      /// its connections.
      /// </summary>
      public gxcallback( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gxcallback( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         AV15logProperties = new PrireNor();
         AV17queryString = AV11httpRequest.QueryString;
         // For form-encoded posts the request's ToString text is appended after '&' so its fields
         // parse like query parameters, e.g. query 'object=P' plus 'content=%7B%7D' gives
         // 'object=P&content=%7B%7D'.
         if ( GxRegex.IsMatch(AV11httpRequest.GetHeader("Content-Type"),"^application/x-www-form-urlencoded") )
         {
            AV17queryString += "&" + (string)(AV11httpRequest.ToString());
         }
         AV15logProperties.Set("Query-String", AV17queryString);
         AV15logProperties.Set("Content-type", AV11httpRequest.GetHeader("Content-Type"));
         AV21GXV2 = 1;
         // Collections are 1-based, so the loop runs AV21GXV2 from 1 to Count. Each pair is split
         // on '=' and only parts 1 and 2 are kept: 'checksum=ab=c' yields key 'checksum' and value
         // 'ab'. Other keys are ignored, and a repeated key keeps its last value.
         AV20GXV1 = GxRegex.Split(AV17queryString,"&");
         while ( AV21GXV2 <= AV20GXV1.Count )
         {
            AV13kv = AV20GXV1.GetString(AV21GXV2);
            AV12k = GxRegex.Split(AV13kv,"=").GetString(1);
            AV18v = GxRegex.Split(AV13kv,"=").GetString(2);
            if ( StringUtil.StrCmp(AV12k, "object") == 0 )
            {
               AV16object = AV18v;
            }
            else if ( StringUtil.StrCmp(AV12k, "checksum") == 0 )
            {
               AV8checksum = AV18v;
            }
            else if ( StringUtil.StrCmp(AV12k, "content") == 0 )
            {
               // Only content is URL-decoded, since it carries the JSON parsed below; object and
               // checksum are used as received.
               AV9content = GXUtil.UrlDecode( AV18v);
            }
            AV21GXV2 = (int)(AV21GXV2+1);
         }
         // The task id in the decoded JSON becomes the video id handed to the target object;
         // checksum is only logged.
         AV10dataItem.FromJSonString(AV9content, null);
         AV19videoId = AV10dataItem.gxTpr_Taskid;
         AV15logProperties.Set("Checksum", AV8checksum);
         AV15logProperties.Set("VideoId", AV19videoId);
         AV15logProperties.Set("Object", AV16object);
         // The same JSON message goes to both log procedures, tagged with the program name set in
         // initialize.
         AV14logMsg = AV15logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV14logMsg,  AV22Pgmname);
         new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV14logMsg,  AV22Pgmname);
         try
         {
            // The id travels in an object array so that, if the loaded execute writes to it, the
            // updated value is read back into AV19videoId.
            args = new object[] {(object)(AV19videoId)} ;
            // The class is looked up by the lowercased, trimmed object name under GeneXus.AI,
            // built with the context as constructor argument, and its execute is called with args.
            ClassLoader.WebExecute(AV16object, "GeneXus.AI", (AV16object).ToLower().Trim(), new Object[] {context} , "execute", args);
            if ( args != null && (args.Length==1) )
            {
               AV19videoId = (string)args[0];
            }
         }
         catch ( GxClassLoaderException )
         {
            // When the object cannot be loaded as a class it is treated as a web page: '.aspx' is
            // appended unless the name already ends with it, and the URL-encoded video id is
            // passed as its parameter, e.g. 'ShowVideo' links to 'ShowVideo.aspx'.
            if ( ! ( AV16object.Trim().Length >= 6 && AV16object.Substring( AV16object.Trim().Length - 5, 5) == ".aspx" ) )
            {
               context.wjLoc = formatLink(AV16object + ".aspx", new object[] {UrlEncode(StringUtil.RTrim(AV19videoId))}, new string[] {});
            }
            else
            {
               context.wjLoc = formatLink(AV16object, new object[] {UrlEncode(StringUtil.RTrim(AV19videoId))}, new string[] {});
            }
         }
         // A location set by the fallback becomes a redirect and is then cleared so it is not
         // applied again.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every field so each run starts empty; AV22Pgmname names the program in log entries.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV15logProperties = new PrireNor();
         AV17queryString = "";
         AV11httpRequest = new GxHttpRequest( context);
         AV20GXV1 = new GxSimpleCollection<string>();
         AV13kv = "";
         AV12k = "";
         AV18v = "";
         AV16object = "";
         AV8checksum = "";
         AV9content = "";
         AV10dataItem = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData(context);
         AV19videoId = "";
         AV14logMsg = "";
         AV22Pgmname = "";
         AV22Pgmname = "DravaDor.zProvider.ALI.Wrap.Video.GxCallBack";
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// 1-based position in AV20GXV1 during the key/value loop.
      /// </summary>
      private int AV21GXV2 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV22Pgmname ;
      private bool entryPointCalled ;
      private string AV14logMsg ;
      private string AV17queryString ;
      private string AV13kv ;
      private string AV12k ;
      private string AV18v ;
      private string AV16object ;
      private string AV8checksum ;
      private string AV9content ;
      private string AV19videoId ;
      private GxHttpRequest AV11httpRequest ;
      private PrireNor AV15logProperties ;
      private GxSimpleCollection<string> AV20GXV1 ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData AV10dataItem ;
      /// <summary>
      /// Argument array for the dynamically loaded object; also receives its output.
      /// </summary>
      private object[] args ;
   }

}

namespace GeneXus.AI.dravador.zprovider.ali.wrap.video
{
   /// <summary>
   /// Starts an asynchronous scan for one video and returns the task id, reporting failures by
   /// adding entries to the Messages collection.
   /// </summary>
   public class process : GXProcedure
   {
      public process( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public process( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies inputs to fields, runs initialize then ExecutePrivate, and copies Messages and the
      /// task id back; the id stays "" unless a task id was found.
      /// </summary>
      public void execute( string aP0_video ,
                           string aP1_locale ,
                           string aP2_callbackObject ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_videoId )
      {
         this.AV27video = aP0_video;
         this.AV17locale = aP1_locale;
         this.AV9callbackObject = aP2_callbackObject;
         this.AV21provider = aP3_provider;
         this.AV19Messages = aP4_Messages;
         this.AV28videoId = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV19Messages;
         aP5_videoId=this.AV28videoId;
      }

      /// <summary>
      /// Function form: the out value goes to the aP5_videoId field and the same id is returned
      /// from AV28videoId.
      /// </summary>
      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV28videoId ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the work runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_videoId )
      {
         this.AV27video = aP0_video;
         this.AV17locale = aP1_locale;
         this.AV9callbackObject = aP2_callbackObject;
         this.AV21provider = aP3_provider;
         this.AV19Messages = aP4_Messages;
         this.AV28videoId = "" ;
         SubmitImpl();
         aP4_Messages=this.AV19Messages;
         aP5_videoId=this.AV28videoId;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV20Properties;
         // Provider properties are serialized to JSON and parsed into a property set from which
         // Key and SecretKey are read; the region is fixed to cn-shanghai and two scenes are
         // requested.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV21provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV20Properties = GXt_properties1;
         AV8accessKey = AV20Properties.Get("Key");
         AV25secretKey = AV20Properties.Get("SecretKey");
         AV22regionId = "cn-shanghai";
         AV24scenes = new GxSimpleCollection<string>();
         AV24scenes.Add("sface", 0);
         AV24scenes.Add("tag", 0);
         GXt_char2 = AV13fileUri;
         // Converts the video blob to a URI; any message in the collection afterwards, including
         // any the caller passed in, ends the run with no task id.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV27video, ref  AV19Messages, out  GXt_char2) ;
         AV13fileUri = GXt_char2;
         if ( AV19Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV12file.Source = AV13fileUri;
         // A URI naming an existing local file is turned into a URL by pathtouri; otherwise the
         // URI is used unchanged as the scan URL.
         if ( AV12file.Exists() )
         {
            GXt_char2 = AV14fileUrl;
            new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV13fileUri, ref  AV19Messages, out  GXt_char2) ;
            AV14fileUrl = GXt_char2;
            if ( AV19Messages.Count > 0 )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            AV14fileUrl = AV13fileUri;
         }
         // A callback URL is built only for a non-blank callback object; otherwise AV10callbackUrl
         // stays empty when passed to the scan.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9callbackObject)) )
         {
            /* Execute user subroutine: 'CALLBACKURL' */
            S111 ();
            // S111 sets returnInSub when the callback URL fails validation; its message is already
            // in Messages.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         GXt_SdtScanResponse3 = AV23ScanResponse;
         new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.videoasyncscan(context ).execute(  AV14fileUrl,  AV24scenes,  AV10callbackUrl,  AV8accessKey,  AV25secretKey,  AV22regionId, out  GXt_SdtScanResponse3) ;
         AV23ScanResponse = GXt_SdtScanResponse3;
         // A non-blank response message means the call failed. parseexception maps code and
         // message (both by ref, possibly rewritten) to an exception id, and the reason is
         // appended, e.g. code 'X' and message 'Y' give '<description>. Reason '[X] Y''.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ScanResponse.gxTpr_Message)) )
         {
            GXt_char2 = AV11Exception;
            GXt_char4 = AV23ScanResponse.gxTpr_Code;
            GXt_char5 = AV23ScanResponse.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
            AV23ScanResponse.gxTpr_Code = GXt_char4;
            AV23ScanResponse.gxTpr_Message = GXt_char5;
            AV11Exception = GXt_char2;
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV11Exception;
            AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV11Exception)), "");
            AV18message.gxTpr_Description = AV18message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%code", AV23ScanResponse.gxTpr_Code);
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%desc", AV23ScanResponse.gxTpr_Message);
            AV19Messages.Add(AV18message, 0);
            cleanup();
            return  ;
         }
         // An empty data list with no message yields a GXAI1000 entry of type 2.
         if ( AV23ScanResponse.gxTpr_Data.Count == 0 )
         {
            AV11Exception = "GXAI1000";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 2;
            AV18message.gxTpr_Id = AV11Exception;
            AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV11Exception)), "");
            AV19Messages.Add(AV18message, 0);
            cleanup();
            return  ;
         }
         // Item(1) is the first entry, as collections are 1-based; this task id is what a later
         // callback carries back in its content.
         AV28videoId = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtScanResponse_dataItem)AV23ScanResponse.gxTpr_Data.Item(1)).gxTpr_Taskid;
         cleanup();
      }

      /// <summary>
      /// Normalizes the callback object name and passes it under 'object', together with the link
      /// to gxcallback.aspx, to callbackurl, then checks the resulting URL.
      /// </summary>
      protected void S111( )
      {
         /* 'CALLBACKURL' Routine */
         returnInSub = false;
         GXt_char5 = AV26usrCallbackObject;
         new GeneXus.AI.dravador.zcommon.misc.normobjectname(context ).execute(  AV9callbackObject, out  GXt_char5) ;
         AV26usrCallbackObject = GXt_char5;
         AV15gxCallbackObject = formatLink("dravador.zprovider.ali.wrap.video.gxcallback.aspx") ;
         AV16prireNor.Set("object", AV26usrCallbackObject);
         GXt_char5 = AV10callbackUrl;
         new GeneXus.AI.dravador.zcommon.misc.callbackurl(context ).execute(  AV15gxCallbackObject,  AV16prireNor, out  GXt_char5) ;
         AV10callbackUrl = GXt_char5;
         if ( ! GxRegex.IsMatch(AV10callbackUrl,"^https?:\\/\\/.*?(:\\d+)?\\/.*?\\/(servlet\\/)?") )
         {
            AV11Exception = "GXAI4020";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 2;
            AV18message.gxTpr_Id = AV11Exception;
            AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV11Exception)), "");
            AV18message.gxTpr_Description = AV18message.gxTpr_Description + ". Reason: '%1'";
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%1", "Clould not create Callback-URL for Object '" + AV26usrCallbackObject + "'. Use sync mechanism instead.");
            AV19Messages.Add(AV18message, 0);
            returnInSub = true;
         }
      }

      /// <summary>
      /// Unlike gxcallback, this does not call base.cleanup; connections close only when IsMain.
      /// </summary>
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
      /// Recreates all objects so a reused instance starts with empty properties, scenes and
      /// response; AV12file is rooted at the physical path.
      /// </summary>
      public override void initialize( )
      {
         AV28videoId = "";
         AV20Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV8accessKey = "";
         AV25secretKey = "";
         AV22regionId = "";
         AV24scenes = new GxSimpleCollection<string>();
         AV13fileUri = "";
         AV12file = new GxFile(context.GetPhysicalPath( ));
         AV14fileUrl = "";
         AV23ScanResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtScanResponse(context);
         GXt_SdtScanResponse3 = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtScanResponse(context);
         AV10callbackUrl = "";
         AV11Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         AV18message = new GeneXus.Utils.SdtMessages_Message(context);
         AV26usrCallbackObject = "";
         AV15gxCallbackObject = "";
         AV16prireNor = new PrireNor();
         GXt_char5 = "";
      }

      /// <summary>
      /// GXt_ fields are temporaries passed as ref or out arguments and copied into the AV fields
      /// afterwards.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private bool returnInSub ;
      private string AV17locale ;
      private string AV9callbackObject ;
      private string AV28videoId ;
      private string AV8accessKey ;
      private string AV25secretKey ;
      private string AV22regionId ;
      private string AV13fileUri ;
      private string AV14fileUrl ;
      private string AV10callbackUrl ;
      private string AV11Exception ;
      private string AV26usrCallbackObject ;
      private string AV15gxCallbackObject ;
      private string AV27video ;
      private GxFile AV12file ;
      private PrireNor AV20Properties ;
      private PrireNor GXt_properties1 ;
      private PrireNor AV16prireNor ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV21provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GxSimpleCollection<string> AV24scenes ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtScanResponse AV23ScanResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtScanResponse GXt_SdtScanResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV18message ;
      private string aP5_videoId ;
   }

}

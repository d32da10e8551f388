/*
 * Handles an HTTP callback for the video flow. It reads title and object from the query string,
 * looks up the video id cached under that title and replaces it with "null", logs the request, and
 * hands the id to the object named in the query. webExecute prepares the session cookie and key
 * before calling ExecutePrivate. If the named object cannot be loaded as a class, the handler
 * instead redirects to a page of that name with the id as parameter.
 */
using System;
using System.Data;
using System.Web.SessionState;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.AI.dravador.zcommon.debug;
using GeneXus.AI.dravador.zcommon.debug.custom;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   public class gxcallback : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private int AV21GXV2 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV22Pgmname ;
      private bool entryPointCalled ;
      private string AV11logMsg ;
      private string AV18queryString ;
      private string AV10kv ;
      private string AV9k ;
      private string AV16v ;
      private string AV15title ;
      private string AV13object ;
      private string AV17videoId ;
      /// <summary>
      /// Cache mapping a title to a video id; ExecutePrivate reads the entry for the callback's
      /// title and then overwrites it.
      /// </summary>
      private GeneXus.Utils.CacheAPI AV14pollCache ;
      private GxHttpRequest AV8httpRequest ;
      private GeneXus.Utils.PrireNor AV12logProperties ;
      /// <summary>
      /// Pieces of the query string split on "&amp;", walked with the 1-based counter AV21GXV2.
      /// </summary>
      private GxSimpleCollection<string> AV20GXV1 ;
      /// <summary>
      /// Argument array for the dynamic call; its first slot may be updated by the callee and is
      /// read back afterwards.
      /// </summary>
      private Object[] args ;
      public override void webExecute( )
      {
         context.SetDefaultTheme("Carmine", false);
         initialize();
         // A session cookie is created only on a request that arrives without one; its decrypted
         // value becomes GXKey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         if ( ! ( nGotPars == 0 ) )
         {
         }
         else
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         // ExecutePrivate runs only when no web error has been recorded; cleanup runs either way.
         if ( ! ( GxWebError == 0 ) )
         {
         }
         else
         {
            ExecutePrivate();
         }
         cleanup();
      }

      public gxcallback( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public gxcallback( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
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
         AV12logProperties = new GeneXus.Utils.PrireNor();
         // The query string is parsed by hand: "title=abc&object=page" yields title "abc" and
         // object "page". Values are used as they appear, with no decoding here, a later repeated
         // key replaces an earlier one, and other keys are ignored.
         AV18queryString = AV8httpRequest.QueryString;
         AV12logProperties.Set("Query-String", AV18queryString);
         AV21GXV2 = 1;
         AV20GXV1 = GxRegex.Split( AV18queryString, "&");
         while ( AV21GXV2 <= AV20GXV1.Count )
         {
            AV10kv = AV20GXV1.GetString(AV21GXV2);
            // Index 1 of the split on "=" is the key and index 2 the value, as these collections
            // are 1-based; for "a=b=c" the value is just "b".
            AV9k = GxRegex.Split( AV10kv, "=").GetString(1);
            AV16v = GxRegex.Split( AV10kv, "=").GetString(2);
            if ( StringUtil.StrCmp(AV9k, "title") == 0 )
            {
               AV15title = AV16v;
            }
            else
            {
               if ( StringUtil.StrCmp(AV9k, "object") == 0 )
               {
                  AV13object = AV16v;
               }
            }
            AV21GXV2 = (int)(AV21GXV2+1);
         }
         AV12logProperties.Set("Content-type", AV8httpRequest.GetHeader("Content-Type"));
         AV12logProperties.Set("Body", AV8httpRequest.ToString());
         AV14pollCache = CacheAPI.GetCache( "GXAI_BDU_VIDEO_POLL");
         // The cached id is read first and the entry then holds the string "null", so the id is
         // handed on only by this callback.
         AV17videoId = AV14pollCache.Get(AV15title);
         AV14pollCache.Set(AV15title, "null", 0);
         AV12logProperties.Set("Title", AV15title);
         AV12logProperties.Set("Object", AV13object);
         AV12logProperties.Set("VideoId", AV17videoId);
         AV11logMsg = AV12logProperties.ToJSonString();
         // The same JSON record, holding the query string, content type, body, title, object and
         // video id, is written by two log procedures under this program's name.
         new GeneXus.AI.dravador.zcommon.debug.log(context).execute( AV11logMsg,  AV22Pgmname) ;
         new GeneXus.AI.dravador.zcommon.debug.custom.log(context).execute( AV11logMsg,  AV22Pgmname) ;
         try
         {
            args = new Object[] {(Object)(AV17videoId)};
            // The object name is loaded as a class in the GeneXus.AI namespace, lower-cased and
            // trimmed, and its execute method is called with the context and the video id.
            ClassLoader.WebExecute( AV13object, "GeneXus.AI",  AV13object.ToLower().Trim(), new Object[] {context}, "execute", args) ;
            if ( args!=null && args.Length==1)
            {
               AV17videoId = (string)args[0];
            }
         }
         catch ( GeneXus.Metadata.GxClassLoaderException )
         {
            // On a load failure the object is treated as a page: ".aspx" is appended unless the
            // name already ends with it, e.g. "status" leads to "status.aspx" with the URL-encoded
            // video id as parameter.
            if ( ! ( ( AV13object.Trim().Length >= 6 ) && ( AV13object.Substring( AV13object.Trim().Length-5, 5) == ".aspx" ) ) )
            {
               context.wjLoc = formatLink( AV13object + ".aspx" , new object[] {UrlEncode(StringUtil.RTrim(AV17videoId))}, new string[] {}) ;
            }
            else
            {
               context.wjLoc = formatLink( AV13object , new object[] {UrlEncode(StringUtil.RTrim(AV17videoId))}, new string[] {}) ;
            }
         }
         // The redirect target set above is followed and then cleared so it is not reused.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, runs the base web cleanup, closes connections only when this instance owns
      /// the context, then ends via ExitApp.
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
      /// Resets the parse results and creates a request wrapper over the current context, from
      /// which the query string and headers are later read.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV12logProperties = new GeneXus.Utils.PrireNor();
         AV18queryString = "";
         AV8httpRequest = new GxHttpRequest( context);
         AV20GXV1 = new GxSimpleCollection<string>();
         AV10kv = "";
         AV9k = "";
         AV16v = "";
         AV15title = "";
         AV13object = "";
         AV14pollCache = new GeneXus.Utils.CacheAPI();
         AV17videoId = "";
         AV11logMsg = "";
         AV22Pgmname = "";
         AV22Pgmname = "DravaDor.zProvider.BDU.Wrap.Video.GxCallBack";
      }

   }

}

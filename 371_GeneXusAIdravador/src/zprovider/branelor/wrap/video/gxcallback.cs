/*
 * Handles an HTTP callback for a video request. The request's query string is parsed for the "id",
 * "state" and "object" keys. These values are logged as JSON through two log procedures. The class
 * named by "object" is then loaded and its execute method is called with the video id. If that
 * class cannot be loaded, the request is redirected to a page with that name, and the id is passed
 * as a parameter. webExecute sets up the session cookie and key before it runs this logic.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.video
{
   public class gxcallback : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Web entry point. It makes sure a session cookie exists, derives GXKey from it, and runs
      /// ExecutePrivate only while GxWebError is zero; cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Carmine", false);
         initialize();
         // A missing or blank GX_SESSION_ID cookie is created from the encryption key encrypted
         // with the server key, so the decryption on the next line has a value to read.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey(), GeneXus.Encryption.Crypto.GetServerKey()), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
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

      public gxcallback( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public gxcallback( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Direct, non-HTTP entry point: unlike webExecute it does no cookie or session-key handling.
      /// </summary>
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
         AV23logProperties = new GeneXus.Utils.PrireNor();
         AV25GXV2 = 1;
         // The raw query string is split on "&". GxSimpleCollection indexes from 1, so the loop
         // runs from 1 to Count inclusive.
         AV24GXV1 = GeneXus.Utils.GxRegex.Split(AV9httpRequest. QueryString, "&");
         while ( AV25GXV2 <= AV24GXV1.Count )
         {
            AV12kv = AV24GXV1.GetString(AV25GXV2);
            // For example, the pair "id=abc123" gives key "id" and value "abc123". A key that
            // appears twice is overwritten, so the last occurrence wins, and keys other than the
            // three listed are ignored.
            AV11k = GeneXus.Utils.GxRegex.Split(AV12kv, "=").GetString(1);
            AV19v = GeneXus.Utils.GxRegex.Split(AV12kv, "=").GetString(2);
            if ( StringUtil.StrCmp(AV11k, "id") == 0 )
            {
               AV20videoId = AV19v;
            }
            else
            {
               if ( StringUtil.StrCmp(AV11k, "state") == 0 )
               {
                  AV18state = AV19v;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV11k, "object") == 0 )
                  {
                     AV14object = AV19v;
                  }
               }
            }
            AV25GXV2 = (int)(AV25GXV2+1);
         }
         // The three parsed values are logged as one JSON object, under this program's name,
         // through both the standard and the custom log procedures.
         AV23logProperties.Set("State", AV18state);
         AV23logProperties.Set("Object", AV14object);
         AV23logProperties.Set("VideoId", AV20videoId);
         AV13logMsg = AV23logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV13logMsg,  AV26Pgmname) ;
         new GeneXus.AI.dravador.zcommon.debug.custom.log(context ).execute(  AV13logMsg,  AV26Pgmname) ;
         try
         {
            // The video id travels in an argument array so the target's execute can change it;
            // after the call, args[0] is read back into the video id.
            this.args = new Object [] {(string)AV20videoId};
            GeneXus.Metadata.ClassLoader.WebExecute(AV14object, "GeneXus.AI", AV14object.ToLower().Trim(), new Object[] { context }, "execute", args);
            if ( args != null && args.Length == 1 )
            {
               {
                  AV20videoId = (string)args[0];
               }
            }
         }
         catch (GeneXus.Metadata.GxClassLoaderException )
         {
            // When the class cannot be loaded, the object name is treated as a page. ".aspx" is
            // appended unless the name already ends with it. For example, "my.handler" redirects
            // to "my.handler.aspx" with the URL-encoded video id as its parameter.
            if ( AV14object.Trim().Length < 6 || StringUtil.StrCmp(AV14object.Substring( AV14object.Trim().Length - 5, 5), ".aspx") != 0 )
            {
               context.wjLoc = formatLink(AV14object+".aspx", new object[] {UrlEncode(StringUtil.RTrim(AV20videoId))}, new string[] {});
            }
            else
            {
               context.wjLoc = formatLink(AV14object, new object[] {UrlEncode(StringUtil.RTrim(AV20videoId))}, new string[] {});
            }
         }
         // The redirect is only issued when the context reports one is pending, and wjLoc is
         // cleared afterwards.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Runs the base web-procedure cleanup in addition to closing cursors, closes connections
      /// only for a standalone instance, then exits.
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
      /// The HTTP request wrapper is built from the current context, which is how ExecutePrivate
      /// reads the incoming query string.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV23logProperties = new GeneXus.Utils.PrireNor();
         AV24GXV1 = new GxSimpleCollection<string>();
         AV9httpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV12kv = "";
         AV11k = "";
         AV19v = "";
         AV20videoId = "";
         AV18state = "";
         AV14object = "";
         AV13logMsg = "";
         AV26Pgmname = "";
         AV26Pgmname = "DravaDor.zProvider.BRANELOR.Wrap.Video.GxCallBack";
         AV26Pgmname = "DravaDor.zProvider.BRANELOR.Wrap.Video.GxCallBack";
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private int AV25GXV2 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV26Pgmname ;
      private bool entryPointCalled ;
      private string AV13logMsg ;
      private string AV12kv ;
      private string AV11k ;
      private string AV19v ;
      private string AV20videoId ;
      private string AV18state ;
      private string AV14object ;
      private GeneXus.Http.Server.GxHttpRequest AV9httpRequest ;
      private GeneXus.Utils.PrireNor AV23logProperties ;
      private GxSimpleCollection<string> AV24GXV1 ;
      private object[] args ;
   }

}

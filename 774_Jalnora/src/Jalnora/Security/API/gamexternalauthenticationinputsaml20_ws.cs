/*
 * Handles an HTTP request for a SAML 2.0 external authentication exchange, keyed by a state value.
 * On POST it reads the test, state and token form values and stores the token and the test value
 * as user info through gamlogintmpapichild under that state. On any other method it parses the raw
 * parameter string into key=value pairs to find state and saml. When saml is auth, it reads the
 * stored token and user info back. If the error collection is then empty, it passes everything to
 * gamexternalauthenticationinputsaml20. Any redirect queued on the context is issued before
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Threading;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
   public class gamexternalauthenticationinputsaml20_ws : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Web entry point: makes sure a GX_SESSION_ID cookie exists, takes the first URL parameter
      /// as the raw parameter string, and runs the procedure unless a web error is set.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Modern");
         initialize();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            // When the cookie is missing, it is created from the encryption key encrypted with the
            // server key, so the decrypt on the next line recovers that key.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // nGotPars is only declared in this class and stays zero, so the first parameter is
         // always read here.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               // The whole first parameter, for example "state=abc&saml=auth", becomes the string
               // that the non-POST branch splits.
               AV17Parameters = gxfirstwebparm;
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public gamexternalauthenticationinputsaml20_ws( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamexternalauthenticationinputsaml20_ws( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Direct call with the parameter string; the HTTP request object that executePrivate reads
      /// is still built from the context.
      /// </summary>
      public void execute( string aP0_Parameters )
      {
         this.AV17Parameters = aP0_Parameters;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_Parameters )
      {
         gamexternalauthenticationinputsaml20_ws objgamexternalauthenticationinputsaml20_ws;
         objgamexternalauthenticationinputsaml20_ws = new gamexternalauthenticationinputsaml20_ws();
         objgamexternalauthenticationinputsaml20_ws.AV17Parameters = aP0_Parameters;
         objgamexternalauthenticationinputsaml20_ws.context.SetSubmitInitialConfig(context);
         objgamexternalauthenticationinputsaml20_ws.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgamexternalauthenticationinputsaml20_ws);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexternalauthenticationinputsaml20_ws)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Tracing is switched on for the repository object before it is handed to the helper
         // calls.
         AV12CacheRepository.gxTpr_Enabletracing = 1;
         context.StatusMessage( context.GetMessage( "GAMExternalAuthenticationInputSAML20_WS: &HttpRequest.Methoda: ", "")+AV8HttpRequest.Method);
         // Only an exact match on POST takes the store path; every other method goes to the
         // parsing branch.
         if ( StringUtil.StrCmp(AV8HttpRequest.Method, context.GetMessage( "POST", "")) == 0 )
         {
            AV9String = AV8HttpRequest.GetValue(context.GetMessage( "test", ""));
            AV10State = AV8HttpRequest.GetValue(context.GetMessage( "state", ""));
            AV11Token = AV8HttpRequest.GetValue(context.GetMessage( "token", ""));
            // Both values are stored under the same state with the names Token and User-info, so a
            // later auth call can fetch them by that state; the second call overwrites AV13Errors,
            // so only its errors remain.
            new gamlogintmpapichild(context ).execute(  "set",  AV12CacheRepository,  AV10State,  context.GetMessage( "Token", ""), ref  AV11Token, out  AV13Errors) ;
            new gamlogintmpapichild(context ).execute(  "set",  AV12CacheRepository,  AV10State,  context.GetMessage( "User-info", ""), ref  AV9String, out  AV13Errors) ;
         }
         else
         {
            GX_msglist.addItem(context.GetMessage( "Es GET", ""));
            // Splits on "&", then each piece on "="; collection indexes are 1-based. For
            // "state=abc&saml=auth", AV10State becomes abc and AV20CallType becomes auth.
            AV15Parms = GxRegex.Split(AV17Parameters,"&");
            if ( AV15Parms.Count > 0 )
            {
               AV23GXV1 = 1;
               while ( AV23GXV1 <= AV15Parms.Count )
               {
                  AV19Parm = AV15Parms.GetString(AV23GXV1);
                  AV18KeyValue = GxRegex.Split(StringUtil.Trim( AV19Parm),"=");
                  // Keys other than state and saml are ignored, and a later duplicate key
                  // overwrites an earlier value.
                  if ( StringUtil.StrCmp(AV18KeyValue.GetString(1), context.GetMessage( "state", "")) == 0 )
                  {
                     AV10State = StringUtil.Trim( AV18KeyValue.GetString(2));
                  }
                  else if ( StringUtil.StrCmp(AV18KeyValue.GetString(1), context.GetMessage( "saml", "")) == 0 )
                  {
                     AV20CallType = StringUtil.Trim( AV18KeyValue.GetString(2));
                  }
                  AV23GXV1 = (int)(AV23GXV1+1);
               }
               // Missing values only produce status messages; processing continues with empty
               // strings.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10State)) )
               {
                  context.StatusMessage( context.GetMessage( "State parm is empty", ""));
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20CallType)) )
               {
                  context.StatusMessage( context.GetMessage( "CallType parm is empty", ""));
               }
            }
            else
            {
               context.StatusMessage( context.GetMessage( "Empty parms: ", ""));
            }
            // The stored token and user info are read back only for the auth call type; for other
            // types both stay empty.
            if ( StringUtil.StrCmp(AV20CallType, "auth") == 0 )
            {
               new gamlogintmpapichild(context ).execute(  "get",  AV12CacheRepository,  AV10State,  context.GetMessage( "Token", ""), ref  AV11Token, out  AV13Errors) ;
               new gamlogintmpapichild(context ).execute(  "get",  AV12CacheRepository,  AV10State,  context.GetMessage( "User-info", ""), ref  AV9String, out  AV13Errors) ;
            }
            // For non-auth calls the collection is still the empty one from initialize, so the
            // SAML procedure runs; for auth it holds the errors from the second get.
            if ( AV13Errors.Count == 0 )
            {
               // The call type is passed on as "saml=" followed by its trimmed value.
               new gamexternalauthenticationinputsaml20(context ).execute(  context.GetMessage( "saml=", "")+StringUtil.Trim( AV20CallType),  AV10State,  AV11Token,  AV9String, out  AV16RedirectURL) ;
            }
         }
         // Issues any redirect the called procedures queued on the context, then clears the
         // pending location.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Also runs the base web-procedure cleanup; connections are closed only when this instance
      /// owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      /// Creates the request wrapper, repository and collections for each run; it must precede
      /// executePrivate, which dereferences them.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV12CacheRepository = new SdtCacheRepository(context);
         AV8HttpRequest = new GxHttpRequest( context);
         AV9String = "";
         AV10State = "";
         AV11Token = "";
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV15Parms = new GxSimpleCollection<string>();
         AV19Parm = "";
         AV18KeyValue = new GxSimpleCollection<string>();
         AV20CallType = "";
         AV16RedirectURL = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private int AV23GXV1 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV17Parameters ;
      private string AV9String ;
      private string AV10State ;
      private string AV11Token ;
      private string AV19Parm ;
      private string AV20CallType ;
      private bool entryPointCalled ;
      private string AV16RedirectURL ;
      private GxHttpRequest AV8HttpRequest ;
      private GxSimpleCollection<string> AV15Parms ;
      private GxSimpleCollection<string> AV18KeyValue ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV12CacheRepository ;
   }

}

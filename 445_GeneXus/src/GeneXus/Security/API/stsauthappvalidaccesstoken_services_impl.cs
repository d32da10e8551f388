/*
 * Serves a REST POST that checks an STS access token and replies with JSON. The services class
 * validates the request headers, creates an agamstsauthappvalidaccesstoken worker on its own
 * context and executes it. The worker reads the token from the request and resolves the repository
 * from it. It looks up the session in CHKGIVTOKEN mode, loads the session's application and, when
 * STS is enabled in "server" mode with a client id, returns a token query object holding client_id
 * and scope. Each failure goes through S111, which sets a 400 or 500 status and an STS error body
 * instead. Trace messages are written when the repository enables tracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class agamstsauthappvalidaccesstoken : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for direct web calls: it prepares the session cookie and key, then runs
      /// executePrivate only while GxWebError is zero.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Modern", false);
         initialize();
         // When the request has no GX_SESSION_ID cookie, one is set to the encryption key
         // encrypted with the server key. GXKey is then read back by decrypting the cookie value
         // with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ) ,  Crypto.GetServerKey( ) ), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The first web parameter is read only when no parameters have been consumed yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public agamstsauthappvalidaccesstoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public agamstsauthappvalidaccesstoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The request parser supplies the token, a success flag and the STS error object; that
         // object is reused below to build every error body.
         new gamstsvalidqueryaccesstokenrequest(context ).execute( out  AV9AccessToken, out  AV18ok, out  AV16ErrorService) ;
         if ( AV18ok )
         {
            GXt_char1 = AV21RepositoryGUID;
            // The repository GUID is obtained through the temporary GXt_char1 and copied back into
            // AV21RepositoryGUID.
            new gamgetrepositoryguidgiventoken(context ).execute(  AV9AccessToken, out  GXt_char1) ;
            AV21RepositoryGUID = GXt_char1;
            // Loads the repository for that GUID into AV13CacheRepository, which also decides
            // whether tracing is on. Any problems are reported in AV15Errors.
            new gamgetrepositoryandsetconnection(context ).execute(  false,  true, ref  AV21RepositoryGUID, out  AV13CacheRepository, out  AV15Errors) ;
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-==+++GAMSTSAuthAppValidAccessToken ====== START ---") ;
               context.StatusMessage( "GAMTrace-&CacheRepository:"+AV13CacheRepository.ToJSonString(false, true)) ;
            }
            if ( AV15Errors.Count > 0 )
            {
               AV14CodeService = 500;
               // Only the first error's message is reported; Item(1) is the first entry of the
               // collection.
               AV16ErrorService.gxTpr_Error = ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Message;
               // S111 sets returnInSub to false, so the return checks that follow it do not exit
               // early. Control falls through to the common response code, where the nonzero
               // AV14CodeService keeps the error body in place of the success body.
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV20SessionPar.gxTpr_Accesstoken = AV9AccessToken;
               AV20SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
               // Mode CHKGIVTOKEN together with the access token asks gamsessionapi to find the
               // session for that token, and AV19Session is filled through ref.
               new gamsessionapi(context ).execute(  AV13CacheRepository,  AV20SessionPar, ref  AV19Session, out  AV15Errors) ;
               // Because of short-circuit evaluation, sessionislogged runs only when the session
               // lookup produced no errors.
               if ( (AV15Errors.Count==0) && new sessionislogged(context).executeUdp(  AV13CacheRepository, ref  AV19Session) )
               {
                  GXt_SdtApplicationSDT2 = AV11Application;
                  new gamgetcacheapplicationdata(context ).execute(  AV13CacheRepository, AV19Session.gxTpr_Applicationid, "", "", ref  GXt_SdtApplicationSDT2) ;
                  AV11Application = GXt_SdtApplicationSDT2;
                  // StrCmp returns 0 on equality, so the mode must be exactly "server" and STS
                  // must be enabled; anything else gives a 500 error.
                  if ( AV11Application.gxTpr_Stsprotocolenable && ( StringUtil.StrCmp(AV11Application.gxTpr_Stsmode, "server") == 0 ) )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientid)) )
                     {
                        AV8GAMtokenQuerySDT.gxTpr_Client_id = StringUtil.Trim( AV11Application.gxTpr_Clientid);
                        AV8GAMtokenQuerySDT.gxTpr_Scope = AV19Session.gxTpr_Scope;
                     }
                     else
                     {
                        // STS is enabled in server mode here but the application has no client id,
                        // so the reply is 400 "invalid_token".
                        AV14CodeService = 400;
                        AV16ErrorService.gxTpr_Error = "invalid_token";
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else
                  {
                     AV14CodeService = 500;
                     AV16ErrorService.gxTpr_Error = "Client Authorization not enable";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-&Errors..:"+AV15Errors.ToJSonString(false)) ;
                  }
                  AV14CodeService = 400;
                  // Error code 103 is reported as "expired_token"; any other first error code is
                  // reported as "invalid_token". Both replies use status 400.
                  if ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code == 103 )
                  {
                     AV16ErrorService.gxTpr_Error = "expired_token";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     AV16ErrorService.gxTpr_Error = "invalid_token";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         else
         {
            // The token request itself could not be read, so the reply is 400 "invalid_request".
            AV14CodeService = 400;
            AV16ErrorService.gxTpr_Error = "invalid_request";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // AV14CodeService is never assigned on the success path and so keeps its default of 0.
         // Only then does the token query object become the response body.
         if ( 0 == AV14CodeService )
         {
            AV22StrResponse = AV8GAMtokenQuerySDT.ToJSonString(false, true);
         }
         // The Content-Type header is added only for non-Ajax requests, but the body string is
         // written in both cases.
         if ( ! context.isAjaxRequest( ) )
         {
            AV17HttpResponse.AppendHeader("Content-Type", "application/json; charset=utf-8");
         }
         AV17HttpResponse.AddString(AV22StrResponse);
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&StrResponse: "+AV22StrResponse) ;
            context.StatusMessage( "GAMTrace-==++-GAMSTSAuthAppValidAccessToken ====== END !!!") ;
         }
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'STATUSCODEERROR' Routine */
         returnInSub = false;
         // The HTTP status is taken from AV14CodeService; for example, 400 on an expired token.
         // The body is the STS error object serialized to JSON.
         AV17HttpResponse.Response.StatusCode = (int)(AV14CodeService);
         AV22StrResponse = AV16ErrorService.ToJSonString(false, true);
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV9AccessToken = "";
         AV16ErrorService = new SdtSTSErrorSDT(context);
         AV21RepositoryGUID = "";
         GXt_char1 = "";
         AV13CacheRepository = new SdtCacheRepository(context);
         AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV20SessionPar = new SdtAPISessionParSDT(context);
         AV19Session = new SdtSessionSDT(context);
         AV11Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
         AV8GAMtokenQuerySDT = new SdtGAMTokenQuerySDT(context);
         AV22StrResponse = "";
         AV17HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV14CodeService ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV9AccessToken ;
      private string AV21RepositoryGUID ;
      private string GXt_char1 ;
      private string AV22StrResponse ;
      private bool entryPointCalled ;
      private bool AV18ok ;
      private bool returnInSub ;
      private GeneXus.Http.Server.GxHttpResponse AV17HttpResponse ;
      private GXBaseCollection<SdtErrorSDT> AV15Errors ;
      private SdtGAMTokenQuerySDT AV8GAMtokenQuerySDT ;
      private SdtApplicationSDT AV11Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtSTSErrorSDT AV16ErrorService ;
      private SdtSessionSDT AV19Session ;
      private SdtAPISessionParSDT AV20SessionPar ;
   }

   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Security.API.gamstsauthappvalidaccesstoken_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class gamstsauthappvalidaccesstoken_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="GAMSTSAuthAppValidAccessToken")]
      [System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/")]
      public  void execute( )
      {
         try
         {
            // When header processing fails, the method returns without creating the worker, and
            // the finally block still runs Cleanup.
            if ( ! ProcessHeaders("gamstsauthappvalidaccesstoken") )
            {
               return  ;
            }
            agamstsauthappvalidaccesstoken worker = new agamstsauthappvalidaccesstoken(context) ;
            // RunAsMain decides the worker's IsMain, which controls whether the worker's cleanup
            // closes the context's connections.
            worker.IsMain = RunAsMain ;
            worker.execute();
            worker.cleanup();
         }
         catch ( Exception e )
         {
            // Any exception from the worker is passed to WebException; the finally block runs
            // Cleanup on every path.
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }
   }

}

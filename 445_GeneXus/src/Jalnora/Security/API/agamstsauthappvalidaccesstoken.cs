/*
 * Validates an OAuth access token taken from the request and writes a JSON answer to the HTTP
 * response. executePrivate reads the token, loads the repository cache and its connection, and
 * asks the session API to check the token. If the session is valid and its application has the STS
 * protocol enabled in "server" mode with a client id, the body carries that client id and the
 * session scope. Every failure path first sets AV14CodeService and AV16ErrorService and then calls
 * S111, which writes them as the status code and error body. initialize must run before
 * executePrivate, because it creates every object the flow uses.
 */
using System;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Data.NTier;

namespace Jalnora.Security.API {
	/// <summary>
	/// Runs as a web procedure, so webExecute is the HTTP entry point and execute is the direct
	/// call.
	/// </summary>
	public class agamstsauthappvalidaccesstoken : GeneXus.Procedure.GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute()
		{
			context.SetDefaultTheme("Modern");
			initialize();
			// When the request has no non-blank GX_SESSION_ID cookie, a new one is set holding the
			// encryption key encrypted with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
			}
			// GXKey is the cookie value decrypted with the server key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Reads the first web parameter only while no parameters have been taken yet.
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

		/// <summary>
		/// A standalone instance owns a new context and is marked main, so cleanup closes that
		/// context's connections.
		/// </summary>
		public agamstsauthappvalidaccesstoken()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// A nested instance shares the caller's context and is not main, so cleanup leaves the
		/// connections open.
		/// </summary>
		public agamstsauthappvalidaccesstoken( GeneXus.Application.IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate()
		{
			// When ok comes back false, processing skips to the 400 "invalid_request" branch.
			new gamstsvalidqueryaccesstokenrequest(context ).execute( out  AV9AccessToken, out  AV18ok, out  AV16ErrorService) ;
			if ( AV18ok )
			{
				// The cache object goes through a temporary, because the call updates it by ref.
				GXt_SdtCacheRepository1 = AV13CacheRepository;
				new Jalnora.Security.API.gamgiventokengetrepositorycache(context ).execute(  AV9AccessToken, ref  GXt_SdtCacheRepository1) ;
				AV13CacheRepository = GXt_SdtCacheRepository1;
				// Any error from loading the connection ends the request with status 500 and the
				// first error's message.
				new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV12CacheConnectionCli, out  AV15Errors) ;
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==+++GAMOauthAuthAppValidAccessToken ====== START ---");
					context.StatusMessage( "GAMTrace-&CacheRepository:"+AV13CacheRepository.ToJSonString(false, true));
				}
				if ( AV15Errors.Count > 0 )
				{
					AV14CodeService = 500;
					// GeneXus collections are 1-based, so Item(1) is the first error.
					AV16ErrorService.gxTpr_Error = ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Message;
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
				else
				{
					// Asks the session API to check the given token; the request type and mode are
					// passed as fixed values.
					AV20SessionPar.gxTpr_Mode = "CHKGIVTOKEN";
					AV20SessionPar.gxTpr_Oauthtoken = AV9AccessToken;
					AV20SessionPar.gxTpr_Type = 3;
					new Jalnora.Security.API.gamsessionapi(context ).execute(  AV13CacheRepository,  AV20SessionPar, ref  AV19Session, out  AV15Errors) ;
					// Success needs all three: no errors, a session that is not anonymous, and a
					// non-blank session token.
					if ( ( AV15Errors.Count == 0 ) && ! AV19Session.gxTpr_Isanonymous && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Session.gxTpr_Token)) )
					{
						GXt_SdtApplicationSDT2 = AV11Application;
						new Jalnora.Security.API.gamgetcacheapplicationdata(context ).execute(  AV13CacheRepository,  AV19Session.gxTpr_Applicationid,  AV10AppGUID, ref  GXt_SdtApplicationSDT2) ;
						AV11Application = GXt_SdtApplicationSDT2;
						// The mode has to match "server" exactly; any other mode, or a disabled
						// protocol, gives 500.
						if ( AV11Application.gxTpr_Stsprotocolenable && ( StringUtil.StrCmp(AV11Application.gxTpr_Stsmode, "server") == 0 ) )
						{
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientid)) )
							{
								AV8GAMtokenQuerySDT.gxTpr_Client_id = StringUtil.Trim( AV11Application.gxTpr_Clientid);
								AV8GAMtokenQuerySDT.gxTpr_Scope = AV19Session.gxTpr_Scope;
								// On success the status code is left unset, and the body holds
								// only the client id and the scope.
								AV17HttpResponse.AddString(AV8GAMtokenQuerySDT.ToJSonString(false, true));
							}
							else
							{
								AV14CodeService = 400;
								AV16ErrorService.gxTpr_Error = "invalid_token";
								S111 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
						else
						{
							AV14CodeService = 500;
							AV16ErrorService.gxTpr_Error = "Client Authorization not enable";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
					else
					{
						if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&Errors.."+":"+AV15Errors.ToJSonString(false));
						}
						// When the session check fails, the status is always 400, and the body
						// text depends on the first error's code.
						AV14CodeService = 400;
						// Error code 103 means "expired_token"; every other failure, including one
						// with an empty error list, gives "invalid_token".
						if ( ( AV15Errors.Count > 0 ) && ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code == 103 )
						{
							AV16ErrorService.gxTpr_Error = "expired_token";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						else
						{
							AV16ErrorService.gxTpr_Error = "invalid_token";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
					}
				}
			}
			else
			{
				AV14CodeService = 400;
				AV16ErrorService.gxTpr_Error = "invalid_request";
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			// The JSON content type is added only for requests that are not Ajax.
			if ( ! context.isAjaxRequest( ) )
			{
				AV17HttpResponse.AppendHeader("Content-Type", "application/json; charset=utf-8");
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GAMOauthAuthAppValidAccessToken ====== END !!!");
			}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Callers must set AV14CodeService and AV16ErrorService before calling this.
		/// </summary>
		protected void S111( )
		{
			AV17HttpResponse.Response.StatusCode = (int)(AV14CodeService);
			AV17HttpResponse.AddString(AV16ErrorService.ToJSonString(false, true));
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV9AccessToken = "";
			AV16ErrorService = new SdtErrorServiceSDT(context);
			AV13CacheRepository = new SdtCacheRepository(context);
			GXt_SdtCacheRepository1 = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV20SessionPar = new SdtAPISessionParSDT(context);
			AV19Session = new SdtSessionSDT(context);
			AV11Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
			AV10AppGUID = "";
			AV8GAMtokenQuerySDT = new SdtGAMTokenQuerySDT(context);
			AV17HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
			context.Gx_err = 0;
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		private short AV14CodeService ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private String AV9AccessToken ;
		private String AV10AppGUID ;
		private bool entryPointCalled ;
		private bool AV18ok ;
		private bool returnInSub ;
		private GeneXus.Http.Server.GxHttpResponse AV17HttpResponse ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtGAMTokenQuerySDT AV8GAMtokenQuerySDT ;
		private SdtApplicationSDT AV11Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtCacheRepository GXt_SdtCacheRepository1 ;
		private SdtErrorServiceSDT AV16ErrorService ;
		private SdtSessionSDT AV19Session ;
		private SdtAPISessionParSDT AV20SessionPar ;
	}
}

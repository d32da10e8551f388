/*
 * Implements an OAuth 2.0 token endpoint. It reads form fields from a POST request, resolves the
 * repository and the client application, checks the client secret (and, for authorization codes,
 * the redirect URI), then exchanges an authorization code or refresh token for an access token
 * returned as JSON. The stages share state through private fields: S111 reads and resolves input,
 * S131 checks the client, S141 obtains the token, and S121 writes the status and body. Each later
 * stage runs only while AV31Errors is empty, and returnInSub tells executePrivate that a stage has
 * already finished the request. The procedure can be reached through the serviced-component
 * wrapper, through webExecute, or through the REST service class at the end.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
using System.EnterpriseServices;
using GeneXus.Application;
using GeneXus.Mesh;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Ssl;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.Security.API;
using GeneXus.Http;
using GeneXus.Http.Server;
[assembly:GXProcedure(Description="GAM Oauth20 Get Access Token", DefaultEncoding="utf-8")]
namespace GeneXus.Security.API
{
	/// <summary>
	/// Runs a fresh procedure instance with no COM+ transaction. Any exception is written to the
	/// event log and then rethrown, so the caller still sees the original failure.
	/// </summary>
	[Transaction(TransactionOption.NotSupported)]		
   public class agamoauth20getaccesstokenQC : ServicedComponent, IRequiresSessionState, Iagamoauth20getaccesstokenQC
   {
      public void execute( )
		{
			try
			{
				new agamoauth20getaccesstoken().execute();
			}
			catch( Exception e )
			{
				Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}
   }

	/// <summary>
	/// Which constructor is used sets IsMain, and cleanup closes the context's connections only
	/// when IsMain is true.
	/// </summary>
	public class agamoauth20getaccesstoken : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute( )
		{
			context.SetDefaultTheme("Modern", false);
			initialize();
			if ( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")) == "")
			{
				// The cookie stores the encryption key encrypted with the server key, and the next
				// line decrypts it with the same server key to obtain GXKey.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Encryption.Crypto.GetEncryptionKey( ), Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Encryption.Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			// The procedure body runs only when no web error has been recorded; cleanup runs
			// either way.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Builds a standalone instance with its own context and data stores, so it owns and later
		/// closes those connections.
		/// </summary>
		public agamoauth20getaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves connection closing to the caller.
		/// </summary>
		public agamoauth20getaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			// initialize must run first because it creates the error collection and the request
			// and response wrappers that every stage uses.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Worked case: grant_type "password" passes S111 and S131, because S131 only checks code
		/// and refresh grants. S141 then adds error 292, the status is still 0 so it becomes 417,
		/// and the body is that error's JSON.
		/// </summary>
		void executePrivate( )
		{
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( AV31Errors.Count == 0 )
			{
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( AV31Errors.Count == 0 )
				{
					S141 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					if ( AV31Errors.Count == 0 )
					{
						// On success the token SDT becomes the body. If the application has a
						// client encryption key, the trimmed JSON is encrypted with that key
						// before it is sent.
						AV87StringResponse = AV92Oauth20AccessTokenSDT.ToJSonString(false, true);
						if ( StringUtil.RTrim( AV76Application.gxTpr_Clientencryptionkey) != "" )
						{
							AV87StringResponse = Encrypt64( StringUtil.Trim( AV87StringResponse), AV76Application.gxTpr_Clientencryptionkey);
						}
					}
				}
			}
			// Errors with no status chosen yet are answered with HTTP 417, and only the first
			// error (the collection is 1-based) is serialized.
			if ( ( AV31Errors.Count > 0 ) && ( 0 == AV53StatusCode ) )
			{
				AV53StatusCode = 417;
				AV87StringResponse = ((SdtErrorSDT)AV31Errors.Item(1)).ToJSonString(false, true);
			}
			// S121 sends both success and error responses.
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Reads the request into fields and resolves the repository and application. A non-POST,
		/// non-OPTIONS method only records error 541 and processing continues.
		/// </summary>
		protected void S111( )
		{
			/* 'INIT' Routine */
			returnInSub = false;
			AV8AccessCode = "";
			if ( StringUtil.StrCmp(AV39HttpRequest.Method, "POST") == 0 )
			{
				AV8AccessCode = AV39HttpRequest.GetValue("code");
				AV15ApplicationCliId = AV39HttpRequest.GetValue("client_id");
				AV16ApplicationCliSecret = AV39HttpRequest.GetValue("client_secret");
				AV83RedirectURL = AV39HttpRequest.GetValue("redirect_uri");
				AV80GrantType = AV39HttpRequest.GetValue("grant_type");
				AV84RefreshToken = AV39HttpRequest.GetValue("refresh_token");
				AV74GUIDRepository = AV39HttpRequest.GetValue("repository");
				AV80GrantType = StringUtil.Trim( StringUtil.Lower( AV80GrantType));
			}
			else
			{
				// An OPTIONS request ends here with no body written, because returnInSub makes
				// executePrivate return before S121.
				if ( StringUtil.StrCmp(AV39HttpRequest.Method, "OPTIONS") == 0 )
				{
					context.nUserReturn = 1;
					if ( context.WillRedirect( ) )
					{
						context.Redirect( context.wjLoc );
						context.wjLoc = "";
					}
					returnInSub = true;
					return;
				}
				AV30Error = new SdtErrorSDT(context);
				AV30Error.gxTpr_Code = 541;
				AV30Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV30Error.gxTpr_Code));
				AV31Errors.Add(AV30Error, 0);
			}
			AV77ContentType = AV39HttpRequest.GetHeader("Content-Type");
			// The header must equal this media type. A value with extra parameters, such as a
			// charset, does not match and yields error 60.
			if ( StringUtil.StrCmp(AV77ContentType, "application/x-www-form-urlencoded") != 0 )
			{
				AV30Error = new SdtErrorSDT(context);
				AV30Error.gxTpr_Code = 60;
				AV30Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV30Error.gxTpr_Code)), "ContentType", "", "", "", "", "", "", "", "");
				AV31Errors.Add(AV30Error, 0);
			}
			else
			{
				// The repository GUID is passed by ref and may be replaced. AV31Errors is an out
				// argument, so after this call it holds whatever the callee returns.
				new gamgetrepositoryandsetconnection(context ).execute( false, true, ref  AV74GUIDRepository, out  AV28CacheRepository, out  AV31Errors) ;
				if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-==+++GAMOauth20GetAccessToken ====== START ---") ;
					context.StatusMessage( "GAMTrace-&Repository:"+AV74GUIDRepository) ;
					context.StatusMessage( "GAMTrace-&CacheRepository:"+AV28CacheRepository.ToJSonString(false, true)) ;
					context.StatusMessage( "GAMTrace-&GrantType:"+AV80GrantType) ;
					context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV15ApplicationCliId) ;
				}
				if ( AV31Errors.Count == 0 )
				{
					new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV28CacheRepository,  3, out  AV31Errors) ;
				}
				// A failure to resolve the repository or to confirm that its OAuth protocol is
				// enabled is answered at once with 401. S121 sends the response, then returnInSub
				// makes executePrivate stop.
				if ( AV31Errors.Count > 0 )
				{
					AV53StatusCode = 401;
					AV87StringResponse = ((SdtErrorSDT)AV31Errors.Item(1)).ToJSonString(false, true);
					S121 ();
					if (returnInSub) return;
					context.nUserReturn = 1;
					if ( context.WillRedirect( ) )
					{
						context.Redirect( context.wjLoc );
						context.wjLoc = "";
					}
					returnInSub = true;
				}
				else
				{
					// An empty client_id is only logged; the application lookup is still attempted
					// and reports its own errors.
					if ( StringUtil.StrCmp(AV15ApplicationCliId, "") == 0 )
					{
						new gamgenerategenerallog(context ).execute(  AV94Pgmname,  context.GetMessage( " access_token service read client_id empty.", "")) ;
					}
					new gamgetapplicationbyclientid(context ).execute(  AV28CacheRepository,  AV15ApplicationCliId, out  AV76Application, out  AV31Errors) ;
					if ( AV31Errors.Count == 0 )
					{
						// When grant_type, code and refresh_token are all empty, the values may
						// arrive packed in the "key" field. The callee unpacks them into the grant
						// type, secret, code, redirect URI, refresh token and other outputs.
						if ( ( StringUtil.StrCmp(AV80GrantType, "") == 0 ) && ( StringUtil.StrCmp(AV8AccessCode, "") == 0 ) && ( StringUtil.StrCmp(AV84RefreshToken, "") == 0 ) )
						{
							AV91KeyParameters = AV39HttpRequest.GetValue("key");
							if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-&KeyParameters:"+AV91KeyParameters) ;
							}
							if ( StringUtil.StrCmp(AV91KeyParameters, "") != 0 )
							{
								new gamgetaccesstokenkeyparameters(context ).execute(  AV28CacheRepository,  AV76Application,  AV91KeyParameters, out  AV80GrantType, out  AV16ApplicationCliSecret, out  AV86Scope, out  AV89UserName, out  AV90UserPassword, out  AV88UserAutTypeName, out  AV81InitialProperties, out  AV85RequestTokenType, out  AV75AdditionalParameters, out  AV8AccessCode, out  AV83RedirectURL, out  AV84RefreshToken, out  AV31Errors) ;
							}
						}
					}
					if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
					{
						// Secrets and codes are traced only as empty or masked.
						context.StatusMessage( "GAMTrace-&ApplicationCliSecret:"+(String.IsNullOrEmpty(AV16ApplicationCliSecret) ? "" : "********")) ;
						context.StatusMessage( "GAMTrace-&RedirectURL:"+AV83RedirectURL) ;
						context.StatusMessage( "GAMTrace-&AccessCode:"+(String.IsNullOrEmpty(AV8AccessCode) ? "" : "********")) ;
					}
				}
			}
		}

		/// <summary>
		/// Sends the response. A status of 0 becomes 200, and the JSON Content-Type header is added
		/// only for non-Ajax requests. The trace masks the body on 200 because it then carries the
		/// token.
		/// </summary>
		protected void S121( )
		{
			/* 'CAPTUREANDSENDRESPONSE' Routine */
			returnInSub = false;
			if ( 0 == AV53StatusCode )
			{
				AV53StatusCode = 200;
			}
			AV40HttpResponse.Response.StatusCode = (int)(AV53StatusCode);
			if ( ! context.isAjaxRequest( ) )
			{
				AV40HttpResponse.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
			}
			AV40HttpResponse.AddString(AV87StringResponse);
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Response:"+(( AV53StatusCode == 200 ) ? "********" : AV87StringResponse)) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV31Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-GAMOauth20GetAccessToken ====== END ---") ;
			}
		}

		/// <summary>
		/// Compares the client secret only for authorization_code and refresh_token grants; other
		/// grant types pass through unchanged and S141 rejects them. The authorization_code grant
		/// additionally has its redirect URI checked against the application's callback URLs, and
		/// that call replaces AV31Errors.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDAPPCLIENTE' Routine */
			returnInSub = false;
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidAppCliente ++++++") ;
				context.StatusMessage( "GAMTrace-&Application:"+AV76Application.ToJSonString(false, true)) ;
			}
			if ( ( StringUtil.StrCmp(AV80GrantType, "authorization_code") == 0 ) || ( StringUtil.StrCmp(AV80GrantType, "refresh_token") == 0 ) )
			{
				if ( StringUtil.StrCmp(AV76Application.gxTpr_Clientsecret, AV16ApplicationCliSecret) == 0 )
				{
					if ( StringUtil.StrCmp(AV80GrantType, "authorization_code") == 0 )
					{
						new gamvalidappclientcallbackurl(context ).execute(  AV28CacheRepository,  AV76Application,  AV83RedirectURL, out  AV31Errors) ;
					}
				}
				else
				{
					AV30Error = new SdtErrorSDT(context);
					AV30Error.gxTpr_Code = 116;
					AV30Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV30Error.gxTpr_Code));
					AV31Errors.Add(AV30Error, 0);
				}
			}
		}

		/// <summary>
		/// Dispatches on the lowercased, trimmed grant type. Each branch fills
		/// AV92Oauth20AccessTokenSDT and replaces AV31Errors; the refresh branch also returns the
		/// session into AV93Session.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDGRANTTYPE' Routine */
			returnInSub = false;
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidGrantType ++++++") ;
				context.StatusMessage( "GAMTrace-&GrantType:"+AV80GrantType) ;
			}
			if ( StringUtil.StrCmp(AV80GrantType, "authorization_code") == 0 )
			{
				new gamoauth20validaccesscodeandactivetoken(context ).execute(  AV28CacheRepository,  AV76Application,  AV8AccessCode, out  AV92Oauth20AccessTokenSDT, out  AV31Errors) ;
			}
			else if ( StringUtil.StrCmp(AV80GrantType, "refresh_token") == 0 )
			{
				new gamvalidrefreshtokenandgetnewtoken(context ).execute(  AV28CacheRepository,  AV76Application,  AV84RefreshToken, out  AV93Session, out  AV92Oauth20AccessTokenSDT, out  AV31Errors) ;
			}
			else
			{
				AV30Error = new SdtErrorSDT(context);
				AV30Error.gxTpr_Code = 292;
				AV30Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV30Error.gxTpr_Code));
				AV31Errors.Add(AV30Error, 0);
			}
		}

		/// <summary>
		/// Cursors and the base procedure are released first. Connections are closed only for a
		/// standalone instance, before ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to an empty string or a new object, so each run starts with no
		/// errors, no token and no request data.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV87StringResponse = "";
			AV92Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV76Application = new SdtApplicationSDT(context);
			AV8AccessCode = "";
			AV39HttpRequest = new GxHttpRequest( context);
			AV15ApplicationCliId = "";
			AV16ApplicationCliSecret = "";
			AV83RedirectURL = "";
			AV80GrantType = "";
			AV84RefreshToken = "";
			AV74GUIDRepository = "";
			AV30Error = new SdtErrorSDT(context);
			AV77ContentType = "";
			AV28CacheRepository = new SdtCacheRepository(context);
			AV94Pgmname = "";
			AV91KeyParameters = "";
			AV86Scope = "";
			AV89UserName = "";
			AV90UserPassword = "";
			AV88UserAutTypeName = "";
			AV81InitialProperties = "";
			AV85RequestTokenType = "";
			AV75AdditionalParameters = "";
			AV40HttpResponse = new GxHttpResponse( context);
			AV93Session = new SdtSessionSDT(context);
			// Program name written to the general log when client_id is empty.
			AV94Pgmname = "AGAMOauth20GetAccessToken";
			AV94Pgmname = "AGAMOauth20GetAccessToken";
		}

		private short gxcookieaux;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 0 means no status has been chosen yet; S121 turns it into 200.
		/// </summary>
		private short AV53StatusCode ;
		private String GXKey ;
		private String gxfirstwebparm ;
		private String AV87StringResponse ;
		private String AV8AccessCode ;
		private String AV15ApplicationCliId ;
		private String AV16ApplicationCliSecret ;
		private String AV84RefreshToken ;
		private String AV74GUIDRepository ;
		private String AV77ContentType ;
		private String AV94Pgmname ;
		private String AV91KeyParameters ;
		private String AV90UserPassword ;
		private String AV88UserAutTypeName ;
		private String AV81InitialProperties ;
		private String AV85RequestTokenType ;
		private String AV75AdditionalParameters ;
		private bool entryPointCalled ;
		/// <summary>
		/// Set by a stage that has already sent or abandoned the response, so the caller must
		/// return immediately.
		/// </summary>
		private bool returnInSub ;
		private String AV83RedirectURL ;
		private String AV80GrantType ;
		private String AV86Scope ;
		private String AV89UserName ;
		private SdtOauth20AccessTokenSDT AV92Oauth20AccessTokenSDT ;
		private GxHttpRequest AV39HttpRequest ;
		private GxHttpResponse AV40HttpResponse ;
		private GXBaseCollection<SdtErrorSDT> AV31Errors ;
		private SdtApplicationSDT AV76Application ;
		private SdtCacheRepository AV28CacheRepository ;
		private SdtErrorSDT AV30Error ;
		private SdtSessionSDT AV93Session ;
	}

	/// <summary>
	/// WCF REST endpoint accepting POST at "/" with JSON responses. Concurrency mode Multiple lets
	/// calls overlap, so each call builds its own worker.
	/// </summary>
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Security.API.gamoauth20getaccesstoken_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class gamoauth20getaccesstoken_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name="GAMOauth20GetAccessToken")]
		[System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( )
		{
			try
			{
				// When header processing fails, the call returns without running the procedure.
				if ( ! ProcessHeaders("gamoauth20getaccesstoken") )
				{
					return  ;
				}
				// The worker shares the service's context. RunAsMain decides whether the worker's
				// cleanup closes connections.
				agamoauth20getaccesstoken worker = new agamoauth20getaccesstoken(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute();
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				// Exceptions are turned into a web error response, and the service's own Cleanup
				// always runs afterward.
				WebException(e) ;
			}
			finally {
				Cleanup();
			}
		}

	}

}

/*
 * Serves an OAuth 2.0 token request over HTTP. webExecute makes sure a session cookie exists and
 * then runs ExecutePrivate, which chains S111 (read and check the request), S131 (check the client
 * secret and callback), S141 (issue a token by grant type) and S121 (write the response). All
 * steps share the AV31Errors collection, and each later step runs only while it is empty.
 * returnInSub tells the caller that a step has already finished the response. On success the token
 * object is written as JSON, encrypted with the application's client key when one is set; on
 * failure the first error is written with a status code.
 */
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using System.Data;
using System.Web;
using GeneXus.Encryption;
namespace GeneXus.Security.API
{
	public class agamoauth20getaccesstoken : GXWebProcedure
	{
		public override void webExecute( )
		{
			this.context.SetDefaultTheme("Modern", false);
			initialize();
			// When the request carries no GX_SESSION_ID cookie, one is set holding the encryption
			// key encrypted with the server key, so the decryption below always has a value to
			// work on.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( this.context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			// The procedure body runs only when no web error was recorded, but cleanup runs in
			// either case.
			if ( ( GxWebError == 0 ) )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public agamoauth20getaccesstoken( )
		{
			context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor used when called inside another program's context; IsMain is false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public agamoauth20getaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			ExecuteImpl();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			S111( ) ;
			// returnInSub is true when S111 already ended the request (OPTIONS preflight, or a
			// repository failure that wrote a 401), so nothing more is written.
			if (returnInSub) { this.cleanup(); if (true) return;}
			if ( AV31Errors.Count == 0 )
			{
				S131( ) ;
				if (returnInSub) { this.cleanup(); if (true) return;}
				if ( AV31Errors.Count == 0 )
				{
					S141( ) ;
					if (returnInSub) { this.cleanup(); if (true) return;}
					if ( AV31Errors.Count == 0 )
					{
						AV87StringResponse = AV92Oauth20AccessTokenSDT.ToJSonString(false, true);
						// A non-blank client encryption key on the application turns the trimmed
						// JSON into an Encrypt64 string under that key; otherwise plain JSON is
						// sent.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76Application.gxTpr_Clientencryptionkey)) )
						{
							AV87StringResponse = Encrypt64( StringUtil.Trim( AV87StringResponse), AV76Application.gxTpr_Clientencryptionkey);
						}
					}
				}
			}
			// Errors that reached here without a status get 417 and the first error as body (Item
			// is 1-based); the repository failure in S111 sets 401 itself and never reaches this
			// point.
			if ( ( AV31Errors.Count > 0 ) && ( AV53StatusCode == 0 ) )
			{
				AV53StatusCode = 417;
				AV87StringResponse = ((SdtErrorSDT)AV31Errors.Item(1)).ToJSonString(false, true);
			}
			S121( ) ;
			if (returnInSub) { this.cleanup(); if (true) return;}
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Fills the request fields, resolves the repository and application, and may return early
		/// with returnInSub set after writing the response itself.
		/// </summary>
		protected void S111( )
		{
			/* 'GETVALUES' Routine */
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
				// Grant type is lowercased and trimmed, so a value like "Refresh_Token " still
				// matches the exact comparisons in S131 and S141.
				AV80GrantType = StringUtil.Trim( StringUtil.Lower( AV80GrantType));
			}
			else
			{
				// An OPTIONS request sets nUserReturn and returnInSub and returns without writing
				// a body.
				if ( StringUtil.StrCmp(AV39HttpRequest.Method, "OPTIONS") == 0 )
				{
					context.nUserReturn = 1;
					if ( context.WillRedirect( ) )
					{
						context.Redirect( context.wjLoc );
						context.wjLoc = "";
					}
					returnInSub = true;
					if (true) return;
				}
				// Any other method records error 541 but keeps going.
				AV30Error = new SdtErrorSDT(context);
				AV30Error.gxTpr_Code = 541;
				AV30Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV30Error.gxTpr_Code);
				AV31Errors.Add(AV30Error, 0);
			}
			AV77ContentType = AV39HttpRequest.GetHeader("Content-Type");
			// StringSearch returns 0 when the text is absent, so the check passes for
			// "application/x-www-form-urlencoded; charset=UTF-8". A failing request returns
			// without returnInSub, and ExecutePrivate answers it with 417.
			if ( StringUtil.StringSearch( AV77ContentType, "application/x-www-form-urlencoded", 1) == 0 )
			{
				AV30Error = new SdtErrorSDT(context);
				AV30Error.gxTpr_Code = 60;
				AV30Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV30Error.gxTpr_Code), "ContentType", "", "", "", "", "", "", "", "");
				AV31Errors.Add(AV30Error, 0);
				if (true) return;
			}
			// AV74GUIDRepository is passed by ref and may be replaced. AV31Errors is an out
			// parameter, so the list returned here takes the place of any errors added above.
			new gamgetrepositoryandsetconnection(context ).execute(  false, true,  ref  AV74GUIDRepository, out  AV28CacheRepository, out  AV31Errors) ;
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOauth20GetAccessToken ====== START ---");
				context.StatusMessage( "GAMTrace-&Repository:"+AV74GUIDRepository);
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV28CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&GrantType:"+AV80GrantType);
				context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV15ApplicationCliId);
			}
			if ( AV31Errors.Count == 0 )
			{
				new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV28CacheRepository, 3, out  AV31Errors) ;
			}
			// A repository failure answers 401 right away and sets returnInSub so ExecutePrivate
			// does not write a second response.
			if ( AV31Errors.Count > 0 )
			{
				AV53StatusCode = 401;
				AV87StringResponse = ((SdtErrorSDT)AV31Errors.Item(1)).ToJSonString(false, true);
				S121( ) ;
				if (returnInSub) return;
				context.nUserReturn = 1;
				if ( context.WillRedirect( ) )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				returnInSub = true;
				if (true) return;
			}
			// An empty client_id is only logged; the application lookup still runs with it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ApplicationCliId)) )
			{
				new gamgenerategenerallog(context ).execute( AV95Pgmname,  context.GetMessage( " access_token service read client_id empty.", "")) ;
			}
			new gamgetapplicationbyclientid(context ).execute( AV28CacheRepository,  AV15ApplicationCliId, out  AV76Application, out  AV31Errors) ;
			// When no grant type, code or refresh token came as separate fields, they may arrive
			// packed in one "key" field, which gamgetaccesstokenkeyparameters expands into those
			// values and the others it outputs.
			if ( ( AV31Errors.Count == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV80GrantType)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessCode)) && String.IsNullOrEmpty(StringUtil.RTrim( AV84RefreshToken)) )
			{
				AV91KeyParameters = AV39HttpRequest.GetValue("key");
				if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&KeyParameters:"+AV91KeyParameters);
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91KeyParameters)) )
				{
					new gamgetaccesstokenkeyparameters(context ).execute( AV28CacheRepository,  AV76Application,  AV91KeyParameters, out  AV80GrantType, out  AV16ApplicationCliSecret, out  AV86Scope, out  AV89UserName, out  AV90UserPassword, out  AV94APIkey, out  AV88UserAutTypeName, out  AV81InitialProperties, out  AV85RequestTokenType, out  AV75AdditionalParameters, out  AV8AccessCode, out  AV83RedirectURL, out  AV84RefreshToken, out  AV31Errors) ;
				}
			}
			// Secret and access code are traced only as a mask, never as their values.
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&ApplicationCliSecret:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV16ApplicationCliSecret)) ? "" : "********"));
				context.StatusMessage( "GAMTrace-&RedirectURL:"+AV83RedirectURL);
				context.StatusMessage( "GAMTrace-&AccessCode:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessCode)) ? "" : "********"));
			}
		}

		/// <summary>
		/// Sends AV53StatusCode and AV87StringResponse, so both must be set before it is called.
		/// </summary>
		protected void S121( )
		{
			/* 'RESPONSE' Routine */
			returnInSub = false;
			// Zero means no step chose a status, so the response is treated as a success.
			if ( AV53StatusCode == 0 )
			{
				AV53StatusCode = 200;
			}
			AV40HttpResponse.Response.StatusCode = (int)(AV53StatusCode);
			// The JSON content type header is added only for non-Ajax requests.
			if ( ! context.isAjaxRequest( ) )
			{
				AV40HttpResponse.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
			}
			AV40HttpResponse.AddString(AV87StringResponse);
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Response:"+AV87StringResponse);
				context.StatusMessage( "GAMTrace-&Errors:"+AV31Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-GAMOauth20GetAccessToken ====== END ---");
			}
		}

		/// <summary>
		/// The client secret is checked only for the authorization_code and refresh_token grants;
		/// any other grant type passes here and is rejected by S141 with error 292.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDCLIENTAPP' Routine */
			returnInSub = false;
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidAppCliente ++++++");
				context.StatusMessage( "GAMTrace-&Application:"+AV76Application.ToJSonString(false, true));
			}
			if ( ( StringUtil.StrCmp(AV80GrantType, "authorization_code") == 0 ) || ( StringUtil.StrCmp(AV80GrantType, "refresh_token") == 0 ) )
			{
				// The stored secret must equal the sent one exactly, and a mismatch adds error
				// 116. Only authorization_code also has its redirect URI checked against the
				// application's callback URLs.
				if ( StringUtil.StrCmp(AV76Application.gxTpr_Clientsecret, AV16ApplicationCliSecret) == 0 )
				{
					if ( StringUtil.StrCmp(AV80GrantType, "authorization_code") == 0 )
					{
						new gamvalidappclientcallbackurl(context ).execute( AV28CacheRepository,  AV76Application,  AV83RedirectURL, out  AV31Errors) ;
					}
				}
				else
				{
					AV30Error = new SdtErrorSDT(context);
					AV30Error.gxTpr_Code = 116;
					AV30Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV30Error.gxTpr_Code);
					AV31Errors.Add(AV30Error, 0);
				}
			}
		}

		/// <summary>
		/// Picks how the token is produced: an authorization code is exchanged for a token, and a
		/// refresh token yields a new token plus its session. Both fill AV92Oauth20AccessTokenSDT,
		/// which ExecutePrivate serializes.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDGRANTTYPE' Routine */
			returnInSub = false;
			if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidGrantType ++++++");
				context.StatusMessage( "GAMTrace-&GrantType:"+AV80GrantType);
			}
			if ( StringUtil.StrCmp(AV80GrantType, "authorization_code") == 0 )
			{
				new gamoauth20validaccesscodeandactivetoken(context ).execute( AV28CacheRepository,  AV76Application,  AV8AccessCode, out  AV92Oauth20AccessTokenSDT, out  AV31Errors) ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV80GrantType, "refresh_token") == 0 )
				{
					new gamvalidrefreshtokenandgetnewtoken(context ).execute( AV28CacheRepository,  AV76Application,  AV84RefreshToken, out  AV93Session, out  AV92Oauth20AccessTokenSDT, out  AV31Errors) ;
				}
				else
				{
					AV30Error = new SdtErrorSDT(context);
					AV30Error.gxTpr_Code = 292;
					AV30Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV30Error.gxTpr_Code);
					AV31Errors.Add(AV30Error, 0);
				}
			}
		}

		/// <summary>
		/// Closes cursors and, only for a standalone instance, the context's connections, then
		/// exits the application.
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
		/// Resets every field to an empty value or a new object, so no state from an earlier
		/// request leaks in. AV95Pgmname is the name used in the log entry for an empty client_id.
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
			AV95Pgmname = "";
			AV91KeyParameters = "";
			AV86Scope = "";
			AV89UserName = "";
			AV90UserPassword = "";
			AV94APIkey = "";
			AV88UserAutTypeName = "";
			AV81InitialProperties = "";
			AV85RequestTokenType = "";
			AV75AdditionalParameters = "";
			AV40HttpResponse = new GxHttpResponse( context);
			AV93Session = new SdtSessionSDT(context);
			AV95Pgmname = "AGAMOauth20GetAccessToken";
			AV95Pgmname = "AGAMOauth20GetAccessToken";
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// Zero means "not chosen yet": ExecutePrivate turns it into 417 when there are errors, and
		/// S121 turns it into 200.
		/// </summary>
		private short AV53StatusCode ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private string AV87StringResponse ;
		private string AV8AccessCode ;
		private string AV15ApplicationCliId ;
		private string AV16ApplicationCliSecret ;
		private string AV83RedirectURL ;
		private string AV80GrantType ;
		private string AV84RefreshToken ;
		private string AV74GUIDRepository ;
		private string AV77ContentType ;
		private string AV95Pgmname ;
		private string AV91KeyParameters ;
		private string AV86Scope ;
		private string AV89UserName ;
		private string AV90UserPassword ;
		private string AV94APIkey ;
		private string AV88UserAutTypeName ;
		private string AV81InitialProperties ;
		private string AV85RequestTokenType ;
		private string AV75AdditionalParameters ;
		private GxHttpRequest AV39HttpRequest ;
		private GxHttpResponse AV40HttpResponse ;
		/// <summary>
		/// Shared error list: each step reads its emptiness to decide whether to run, and the first
		/// item becomes the error body.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV31Errors ;
		private SdtOauth20AccessTokenSDT AV92Oauth20AccessTokenSDT ;
		private SdtApplicationSDT AV76Application ;
		private SdtErrorSDT AV30Error ;
		private SdtCacheRepository AV28CacheRepository ;
		private SdtSessionSDT AV93Session ;
	}

}

/*
 * Serves an OAuth 2.0 token endpoint over HTTP: a POST with a form-encoded body is read into a
 * grant type and its credentials, the matching GAM procedure issues or renews a token, and the
 * token or the first error is written back as JSON. ExecutePrivate runs the routines in a fixed
 * order: S111 reads and checks the request, S141 runs the grant, S161 builds status and body, and
 * S121 writes them. The routines share state only through instance fields. The AV18Errors
 * collection gates each later step, and returnInSub tells the caller that a routine has already
 * answered.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System;
using System.Net;
namespace GeneXus.Security.API
{
/// <summary>
/// Runs as its own web request when built with the parameterless constructor, or inside a caller's
/// context when built with the other one; initialize must run before any routine because it creates
/// every collection, SDT, and the request and response wrappers.
/// </summary>
public class agamoauth20getaccesstoken_v20 : GXWebProcedure
{
	/// <summary>
	/// Receives the result of SetCookie and is not read again.
	/// </summary>
	private short gxcookieaux ;
	private short nGotPars ;
	private short GxWebError ;
	/// <summary>
	/// HTTP status for the response. It stays 0 until a branch chooses a code, and S121 turns a
	/// remaining 0 into 200.
	/// </summary>
	private short AV39StatusCode ;
	private short AV52OTPStep ;
	/// <summary>
	/// Session type passed to the token procedure for the password grant: 3 for request_token_type
	/// "oauth" or when that field is empty, and 1 for "web".
	/// </summary>
	private short AV38SesType ;
	/// <summary>
	/// Set to 1 when the cursor in S151 returns a row. It picks between error 603, for a row found,
	/// and 601, for no row.
	/// </summary>
	private short AV61GXLvl372 ;
	private int A1RepId ;
	private string GXKey ;
	private string gxfirstwebparm ;
	private string AV8AccessCode ;
	private string AV16ContentType ;
	private string AV11ApplicationCliId ;
	private string AV23GUIDRepository ;
	private string AV22GrantType ;
	private string AV41StringResponse ;
	private string AV60Pgmname ;
	private string AV29KeyParameters ;
	private string AV12ApplicationCliSecret ;
	private string AV47UserPassword ;
	private string AV44UserAutTypeName ;
	private string AV48INitialProperties ;
	private string AV35RequestTokenType ;
	private string AV9AdditionalParameters ;
	private string AV34RefreshToken ;
	private string AV49RepositorySSORest ;
	private string AV13Authorization ;
	private string AV40StatusDsc ;
	private string AV31OUT_AccessCode ;
	private string AV45UserGUID ;
	private string AV57MasterAuthRepositoryGUID ;
	private string A340AutTypeType ;
	private string A344AutTypeName ;
	/// <summary>
	/// Set by S111 or S121 when a response has already been produced (the early 401 or an OPTIONS
	/// request), so ExecutePrivate must clean up and stop instead of running the next routine.
	/// </summary>
	private bool entryPointCalled ;
	private bool returnInSub ;
	/// <summary>
	/// True once the credentials came from the encrypted "key" parameter. The grant branches in
	/// S111 then skip the plain form fields, so those fields cannot override the decoded values.
	/// </summary>
	private bool AV26isEncryptedParameters ;
	private bool AV51UseTwoFactorAuthentication ;
	private bool AV27isOK ;
	private bool AV56isValidAuthType ;
	private bool A357AutTypeIsEna ;
	private string AV36Scope ;
	private string AV46UserName ;
	private string AV59APIkey ;
	private string AV32RedirectURL ;
	private string AV53VarUseTwoFactorAuth ;
	private string AV54VarOTPStep ;
	private string AV33RedirURL ;
	private GxHttpRequest AV24HttpRequest ;
	private GxHttpResponse AV25HttpResponse ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private GXBaseCollection<SdtErrorSDT> AV18Errors ;
	private SdtErrorSDT AV17Error ;
	private SdtCacheRepository AV15CacheRepository ;
	private SdtApplicationSDT AV10Application ;
	private SdtGAMOauthAuthentication_in AV21GAMOauthAuthentication_in ;
	private SdtGAMGetOauthAccessToken_IN AV50GAMGetOauthAccessToken_IN ;
	private SdtCacheRepository_Authentication AV55AuthenticationType ;
	private SdtSessionSDT AV37Session ;
	private SdtOauth20AccessTokenSDT AV20Oauth20AccessTokenSDT ;
	private SdtSTSErrorSDT AV43STSErrorSDT ;
	private SdtSTSAuthorizationTokenSDT AV42STSAuthorizationTokenSDT ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// Output buffers for cursor 0 of pr_default. They are bound in initialize, and each row
	/// fetched is written into index 0 of every array.
	/// </summary>
	private bool[] P00LK2_A357AutTypeIsEna ;
	private string[] P00LK2_A340AutTypeType ;
	private string[] P00LK2_A344AutTypeName ;
	private int[] P00LK2_A1RepId ;

	/// <summary>
	/// Entry point for a direct HTTP call. It ensures a GX_SESSION_ID cookie exists, then runs
	/// ExecutePrivate only when no web error was flagged while reading parameters, and always ends
	/// with cleanup.
	/// </summary>
	public override void webExecute( )
	{
		context.SetDefaultTheme("Modern", false);
		initialize();
		// The cookie is created only when absent or blank, so a returning client keeps its
		// existing value. GXKey is then always decrypted from whatever the cookie holds.
		if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
		{
			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
		}
		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
		// Parameters are read only on the first pass; nGotPars stays 0 unless set elsewhere.
		if ( nGotPars == 0 )
		{
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
		}
		if ( ( GxWebError == 0 ) )
		{
			ExecutePrivate();
		}
		cleanup();
	}

	/// <summary>
	/// Standalone constructor: it owns a new context and loads the data stores itself. IsMain is
	/// true, so cleanup also closes the connections.
	/// </summary>
	public agamoauth20getaccesstoken_v20( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
		IsMain = true;
		context.SetDefaultTheme("Modern", false);
	}

	/// <summary>
	/// Embedded constructor: it shares the caller's context, and with IsMain false its cleanup
	/// leaves the caller's connections open.
	/// </summary>
	public agamoauth20getaccesstoken_v20( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Gam");
	}

	/// <summary>
	/// Programmatic entry. It initializes the fields and then lets the base class drive
	/// ExecutePrivate.
	/// </summary>
	public void execute( )
	{
		initialize();
		ExecuteImpl();
	}

	public void executeSubmit( )
	{
		SubmitImpl();
	}

	/// <summary>
	/// Every path ends in cleanup. S141 runs only when S111 recorded no error, while S161 and S121
	/// always run, so a validation error still gets a status and a JSON body. Example: a PUT
	/// request makes S111 add error 541 with an empty grant type, so S141 is skipped, S161 picks
	/// 400, and S121 writes it.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		S111( ) ;
		if ( returnInSub )
		{
			cleanup();
			if (true) return;
		}
		if ( AV18Errors.Count == 0 )
		{
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
		}
		S161( ) ;
		if ( returnInSub )
		{
			cleanup();
			if (true) return;
		}
		S121( ) ;
		if ( returnInSub )
		{
			cleanup();
			if (true) return;
		}
		// A redirect is issued only if some called procedure requested one through the context.
		if ( context.WillRedirect( ) )
		{
			context.Redirect( context.wjLoc);
			context.wjLoc = "";
		}
		cleanup();
	}

	/// <summary>
	/// Reads and validates the request. Only POST with a form-encoded Content-Type proceeds. The
	/// repository is resolved and checked first, and a failure is answered at once with 401.
	/// Otherwise the grant type selects which form fields are read. An unknown grant adds error
	/// 292, and S131 finally compares client secrets.
	/// </summary>
	protected void S111( )
	{
		/* 'MAIN' Routine */
		returnInSub = false;
		AV8AccessCode = "";
		if ( StringUtil.StrCmp(AV24HttpRequest.Method, "POST") == 0 )
		{
			AV16ContentType = AV24HttpRequest.GetHeader("Content-Type");
			// StringSearch returns 0 when the text is absent, so
			// "application/x-www-form-urlencoded; charset=utf-8" is accepted. This branch returns
			// without setting returnInSub, so ExecutePrivate still runs S161, which answers 400
			// because the grant type is still empty.
			if ( StringUtil.StringSearch( AV16ContentType, "application/x-www-form-urlencoded", 1) == 0 )
			{
				AV17Error = new SdtErrorSDT(context);
				AV17Error.gxTpr_Code = 60;
				AV17Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), "ContentType", "", "", "", "", "", "", "", "");
				AV18Errors.Add(AV17Error, 0);
				return  ;
			}
			AV11ApplicationCliId = AV24HttpRequest.GetValue("client_id");
			AV23GUIDRepository = AV24HttpRequest.GetValue("repository");
			AV22GrantType = AV24HttpRequest.GetValue("grant_type");
			// Normalised so that later exact comparisons accept variants such as " Password ".
			AV22GrantType = StringUtil.Trim( StringUtil.Lower( AV22GrantType));
			// Resolves the repository by GUID, which is passed by ref and may be filled in, and
			// sets the connection. It also replaces AV18Errors, so the error collection created in
			// initialize is superseded here.
			new gamgetrepositoryandsetconnection(context ).execute(  false, true, ref  AV23GUIDRepository, out  AV15CacheRepository, out  AV18Errors) ;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMOauth20GetAccessToken_v20 ====== START ---");
				context.StatusMessage( "GAMTrace-&Repository:"+AV23GUIDRepository);
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV15CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&GrantType:"+AV22GrantType);
				context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV11ApplicationCliId);
			}
			if ( AV18Errors.Count == 0 )
			{
				new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV15CacheRepository,  3, out  AV18Errors) ;
			}
			// Repository errors are answered here with 401 and the first error, not through S161.
			// returnInSub then makes ExecutePrivate stop without running the other routines.
			if ( AV18Errors.Count > 0 )
			{
				AV39StatusCode = 401;
				AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				S121( ) ;
				if ( returnInSub )
				{
					return  ;
				}
				context.nUserReturn = 1;
				if ( context.WillRedirect( ) )
				{
					context.Redirect( context.wjLoc);
					context.wjLoc = "";
				}
				returnInSub = true;
				if (true) return  ;
			}
			// For every grant except client_credentials, the application is looked up from the
			// form's client_id. client_credentials takes its client id from the Basic header
			// further down. An empty client_id is only logged, and the lookup still runs.
			if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") != 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ApplicationCliId)) )
				{
					new gamgenerategenerallog(context ).execute(  AV60Pgmname, context.GetMessage( " access_token service read client_id empty.", "")) ;
				}
				new gamgetapplicationbyclientid(context ).execute(  AV15CacheRepository,  AV11ApplicationCliId, out  AV10Application, out  AV18Errors) ;
			}
			// The encrypted "key" form is used only when no grant_type was posted and a client_id
			// was. The decoding procedure then supplies the grant type and every credential, using
			// the application just loaded.
			if ( ( AV18Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ApplicationCliId)) && String.IsNullOrEmpty(StringUtil.RTrim( AV22GrantType)) )
			{
				AV29KeyParameters = AV24HttpRequest.GetValue("key");
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29KeyParameters)) )
				{
					AV26isEncryptedParameters = true;
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&KeyParameters:"+AV29KeyParameters);
					}
					new gamgetaccesstokenkeyparameters(context ).execute(  AV15CacheRepository,  AV10Application,  AV29KeyParameters, out  AV22GrantType, out  AV12ApplicationCliSecret, out  AV36Scope, out  AV46UserName, out  AV47UserPassword, out  AV59APIkey, out  AV44UserAutTypeName, out  AV48INitialProperties, out  AV35RequestTokenType, out  AV9AdditionalParameters, out  AV8AccessCode, out  AV32RedirectURL, out  AV34RefreshToken, out  AV18Errors) ;
				}
			}
			if ( AV18Errors.Count == 0 )
			{
				if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
				{
					if ( ! AV26isEncryptedParameters )
					{
						AV12ApplicationCliSecret = AV24HttpRequest.GetValue("client_secret");
						AV36Scope = AV24HttpRequest.GetValue("scope");
						AV46UserName = AV24HttpRequest.GetValue("username");
						AV47UserPassword = AV24HttpRequest.GetValue("password");
						AV44UserAutTypeName = AV24HttpRequest.GetValue("authentication_type_name");
						AV53VarUseTwoFactorAuth = AV24HttpRequest.GetValue("use_2fa");
						AV54VarOTPStep = AV24HttpRequest.GetValue("otp_step");
						AV48INitialProperties = AV24HttpRequest.GetValue("initial_properties");
						AV35RequestTokenType = AV24HttpRequest.GetValue("request_token_type");
						AV9AdditionalParameters = AV24HttpRequest.GetValue("additional_parameters");
						AV49RepositorySSORest = AV24HttpRequest.GetValue("repository_ssorest");
						AV59APIkey = AV24HttpRequest.GetValue("api_key");
					}
					// additional_parameters is parsed first so that the explicit form fields below
					// can override it. A non-empty repository or authentication type from the form
					// wins; an empty one is filled back from the JSON.
					AV21GAMOauthAuthentication_in.FromJSonString(AV9AdditionalParameters,(GXBaseCollection<SdtMessages_Message>)(null));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23GUIDRepository)) )
					{
						AV21GAMOauthAuthentication_in.gxTpr_Repository = AV23GUIDRepository;
					}
					else
					{
						AV23GUIDRepository = AV21GAMOauthAuthentication_in.gxTpr_Repository;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44UserAutTypeName)) )
					{
						AV21GAMOauthAuthentication_in.gxTpr_Authenticationtypename = AV44UserAutTypeName;
					}
					else
					{
						AV44UserAutTypeName = AV21GAMOauthAuthentication_in.gxTpr_Authenticationtypename;
					}
					// Only a non-empty use_2fa is copied into the authentication input. "True "
					// and "1" give true, and any other text gives false. When the field is empty,
					// the value from additional_parameters is left as it was.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV53VarUseTwoFactorAuth)) )
					{
						AV51UseTwoFactorAuthentication = false;
					}
					else
					{
						if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV53VarUseTwoFactorAuth)), "true") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV53VarUseTwoFactorAuth)), "1") == 0 ) )
						{
							AV51UseTwoFactorAuthentication = true;
						}
						else
						{
							AV51UseTwoFactorAuthentication = false;
						}
						AV21GAMOauthAuthentication_in.gxTpr_Usetwofactorauthentication = AV51UseTwoFactorAuthentication;
					}
					// An empty otp_step leaves the value from additional_parameters untouched.
					// Otherwise the text is converted with "." as decimal separator and cast to
					// short, so "2" becomes 2.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54VarOTPStep)) )
					{
						AV52OTPStep = 0;
					}
					else
					{
						AV52OTPStep = (short)(NumberUtil.Val( AV54VarOTPStep, "."));
						AV21GAMOauthAuthentication_in.gxTpr_Otpstep = AV52OTPStep;
					}
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48INitialProperties)) )
					{
						AV21GAMOauthAuthentication_in.gxTpr_Properties.FromJSonString(AV48INitialProperties,(GXBaseCollection<SdtMessages_Message>)(null));
					}
					// Normalised before matching, so "OAuth" selects type 3. An unknown value adds
					// error 15, and AV38SesType keeps its previous value.
					AV35RequestTokenType = StringUtil.Trim( StringUtil.Lower( AV35RequestTokenType));
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35RequestTokenType)) )
					{
						if ( StringUtil.StrCmp(AV35RequestTokenType, "oauth") == 0 )
						{
							AV38SesType = 3;
						}
						else if ( StringUtil.StrCmp(AV35RequestTokenType, "web") == 0 )
						{
							AV38SesType = 1;
						}
						else
						{
							AV17Error = new SdtErrorSDT(context);
							AV17Error.gxTpr_Code = 15;
							AV17Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), "", "", "", "", "", "", "", "", "");
							AV18Errors.Add(AV17Error, 0);
						}
					}
					else
					{
						AV38SesType = 3;
					}
					// repository_ssorest defaults to the repository GUID, which may itself have
					// come from additional_parameters above.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49RepositorySSORest)) )
					{
						AV49RepositorySSORest = AV23GUIDRepository;
					}
					// Trace lines mask the client secret with asterisks, but print the other
					// inputs as they are.
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&ApplicationCliSecret:********");
						context.StatusMessage( "GAMTrace-&Scope:"+AV36Scope);
						context.StatusMessage( "GAMTrace-&UserAutTypeName:"+AV44UserAutTypeName);
						context.StatusMessage( "GAMTrace-&InitialProperties:"+AV48INitialProperties);
						context.StatusMessage( "GAMTrace-&RequestTokenType:"+AV35RequestTokenType);
						context.StatusMessage( "GAMTrace-&GAMOauthAuthentication_in:"+AV21GAMOauthAuthentication_in.ToJSonString(false, true));
						context.StatusMessage( "GAMTrace-&RepositorySSORest:"+AV49RepositorySSORest);
					}
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 )
				{
					if ( ! AV26isEncryptedParameters )
					{
						AV12ApplicationCliSecret = AV24HttpRequest.GetValue("client_secret");
						AV8AccessCode = AV24HttpRequest.GetValue("code");
						AV32RedirectURL = AV24HttpRequest.GetValue("redirect_uri");
					}
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&ApplicationCliSecret:********");
						context.StatusMessage( "GAMTrace-&RedirectURL:"+AV32RedirectURL);
						context.StatusMessage( "GAMTrace-&AccessCode:********");
					}
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
				{
					if ( ! AV26isEncryptedParameters )
					{
						AV34RefreshToken = AV24HttpRequest.GetValue("refresh_token");
						AV12ApplicationCliSecret = AV24HttpRequest.GetValue("client_secret");
					}
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&ApplicationCliSecret:********");
						context.StatusMessage( "GAMTrace-&RefreshToken:********");
					}
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
				{
					AV13Authorization = AV24HttpRequest.GetHeader("Authorization");
					if ( StringUtil.StartsWith( AV13Authorization, "Basic ") )
					{
						// The second value parsed from the header is kept in AV47UserPassword, and
						// S141 passes it on to the token procedure.
						new gamstsparsebasicheader(context ).execute(  AV13Authorization, out  AV11ApplicationCliId, out  AV47UserPassword) ;
						AV36Scope = AV24HttpRequest.GetValue("scope");
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36Scope)) )
						{
							if ( ! new gamstsvalidscopes(context).executeUdp(  AV36Scope) )
							{
								AV39StatusCode = 400;
								AV40StatusDsc = "invalid_request";
							}
						}
						else
						{
							AV39StatusCode = 400;
							AV40StatusDsc = "invalid_request";
						}
					}
					else
					{
						AV39StatusCode = 400;
						AV40StatusDsc = "invalid_request";
					}
					if ( AV39StatusCode == 0 )
					{
						new gamgetapplicationbyclientid(context ).execute(  AV15CacheRepository,  AV11ApplicationCliId, out  AV10Application, out  AV18Errors) ;
					}
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&Scope:"+AV36Scope);
						context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV11ApplicationCliId);
					}
				}
				else
				{
					AV17Error = new SdtErrorSDT(context);
					AV17Error.gxTpr_Code = 292;
					AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
					AV18Errors.Add(AV17Error, 0);
				}
				// Runs for every recognised or unrecognised grant, but does nothing once an error
				// has been recorded.
				S131( ) ;
				if (returnInSub) return;
			}
		}
		else
		{
			// OPTIONS gets an empty answer: returnInSub is set before S121 can run, so no status
			// or body is written by this code. Any other method adds error 541.
			if ( StringUtil.StrCmp(AV24HttpRequest.Method, "OPTIONS") == 0 )
			{
				context.nUserReturn = 1;
				if ( context.WillRedirect( ) )
				{
					context.Redirect( context.wjLoc);
					context.wjLoc = "";
				}
				returnInSub = true;
				if (true) return  ;
			}
			AV17Error = new SdtErrorSDT(context);
			AV17Error.gxTpr_Code = 541;
			AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
			AV18Errors.Add(AV17Error, 0);
		}
	}

	/// <summary>
	/// Compares the application's stored client secret with AV12ApplicationCliSecret for the
	/// password, authorization_code and client_credentials grants. refresh_token is not checked
	/// here. The comparison is exact, so an empty stored secret matches only an empty posted one. A
	/// mismatch adds error 116.
	/// </summary>
	protected void S131( )
	{
		/* 'VALIDCLIENTSECRE' Routine */
		returnInSub = false;
		if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==ValidClientSecretApp ++++++");
			context.StatusMessage( "GAMTrace-Application ClientSecret:********");
		}
		if ( AV18Errors.Count == 0 )
		{
			if ( ( StringUtil.StrCmp(AV22GrantType, "password") == 0 ) || ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 ) || ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 ) )
			{
				if ( StringUtil.StrCmp(AV10Application.gxTpr_Clientsecret, AV12ApplicationCliSecret) != 0 )
				{
					AV17Error = new SdtErrorSDT(context);
					AV17Error.gxTpr_Code = 116;
					AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
					AV18Errors.Add(AV17Error, 0);
				}
			}
		}
	}

	/// <summary>
	/// Calls the procedure that issues the token for the grant type. Each call replaces AV18Errors
	/// with its own output, and S161 reads that. An unrecognised grant never reaches this routine,
	/// because S111 has already added an error.
	/// </summary>
	protected void S141( )
	{
		/* 'EXECUTEBYGRANTTYPE' Routine */
		returnInSub = false;
		if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==ExecuteByGrantType ++++++");
			context.StatusMessage( "GAMTrace-&GrantType:"+AV22GrantType);
		}
		if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
		{
			// The authentication type must be valid before the token request is built. S151 only
			// adds errors, so the check that follows decides whether the request is sent.
			S151( ) ;
			if (returnInSub) return;
			if ( AV18Errors.Count == 0 )
			{
				// Two-step login and skipping the web session are always off on this path, and the
				// OAuth type is fixed to "v20". The user's second-factor choices travel in
				// AV21GAMOauthAuthentication_in instead.
				AV50GAMGetOauthAccessToken_IN.gxTpr_Authenticationtype = AV55AuthenticationType.gxTpr_Type;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Username = AV46UserName;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Userpassword = AV47UserPassword;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Scope = AV36Scope;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Sessiontype = AV38SesType;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession = false;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Login2steps = false;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Repositoryssorest = AV49RepositorySSORest;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Apikey = AV59APIkey;
				AV50GAMGetOauthAccessToken_IN.gxTpr_Oauthtype = "v20";
				new gamgetoauthaccesstoken(context ).execute(  AV15CacheRepository,  AV10Application,  AV21GAMOauthAuthentication_in,  AV50GAMGetOauthAccessToken_IN, out  AV33RedirURL, out  AV31OUT_AccessCode, out  AV37Session, out  AV20Oauth20AccessTokenSDT, out  AV27isOK, out  AV18Errors) ;
			}
		}
		else if ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 )
		{
			new gamoauth20validaccesscodeandactivetoken(context ).execute(  AV15CacheRepository,  AV10Application,  AV8AccessCode, out  AV20Oauth20AccessTokenSDT, out  AV18Errors) ;
		}
		else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
		{
			new gamvalidrefreshtokenandgetnewtoken(context ).execute(  AV15CacheRepository,  AV10Application,  AV34RefreshToken, out  AV37Session, out  AV20Oauth20AccessTokenSDT, out  AV18Errors) ;
		}
		else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
		{
			// Besides the session, this procedure sets AV39StatusCode and AV40StatusDsc. S161
			// relies on them for the client_credentials answer.
			new gamstsgetaccesstoken(context ).execute(  AV15CacheRepository,  AV10Application,  AV47UserPassword,  AV36Scope, out  AV39StatusCode, out  AV40StatusDsc, out  AV37Session, out  AV18Errors) ;
		}
		if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-UserGUID:"+AV45UserGUID);
		}
	}

	/// <summary>
	/// Turns the outcome into a status and body. With errors, the first error is serialised, and
	/// the status depends on the grant: 401 for password and refresh_token, 417 for
	/// authorization_code, 400 for none or unknown. client_credentials keeps its earlier status and
	/// returns only the error description. On success the status is 200 and the token is
	/// serialised.
	/// </summary>
	protected void S161( )
	{
		/* 'GENERATERESPONSE' Routine */
		returnInSub = false;
		if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-==GenerateResponse ++++++");
			context.StatusMessage( "GAMTrace-&Errors:"+AV18Errors.ToJSonString(false));
		}
		if ( AV18Errors.Count > 0 )
		{
			if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
			{
				AV39StatusCode = 401;
				AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				return  ;
			}
			else if ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 )
			{
				AV39StatusCode = 417;
				AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				return  ;
			}
			else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
			{
				AV39StatusCode = 401;
				AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				return  ;
			}
			else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
			{
				// Only AV40StatusDsc is sent, not the error message. AV39StatusCode is left as
				// S111 or the token procedure set it, and S121 turns it into 200 only if it is
				// still 0.
				AV43STSErrorSDT.gxTpr_Error = AV40StatusDsc;
				AV41StringResponse = AV43STSErrorSDT.ToJSonString(false, true);
				return  ;
			}
			else
			{
				AV39StatusCode = 400;
				AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				return  ;
			}
		}
		AV39StatusCode = 200;
		if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
		{
			AV41StringResponse = AV20Oauth20AccessTokenSDT.ToJSonString(false, true);
		}
		else if ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 )
		{
			AV41StringResponse = AV20Oauth20AccessTokenSDT.ToJSonString(false, true);
		}
		else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
		{
			AV41StringResponse = AV20Oauth20AccessTokenSDT.ToJSonString(false, true);
		}
		else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
		{
			AV42STSAuthorizationTokenSDT.gxTpr_Access_token = AV37Session.gxTpr_Token;
			AV42STSAuthorizationTokenSDT.gxTpr_Token_type = "Bearer";
			// The expiry policy is multiplied by 60 to give seconds, so a policy value of 30
			// yields expires_in 1800.
			AV42STSAuthorizationTokenSDT.gxTpr_Expires_in = (short)(AV37Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60);
			AV42STSAuthorizationTokenSDT.gxTpr_Scope = AV37Session.gxTpr_Scope;
			AV41StringResponse = AV42STSAuthorizationTokenSDT.ToJSonString(false, true);
		}
		// When the application has a client encryption key, the whole JSON body is trimmed and
		// encrypted with it, for all grants except client_credentials. Error bodies return before
		// this point and are never encrypted.
		if ( ( StringUtil.StrCmp(AV22GrantType, "client_credentials") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Clientencryptionkey)) )
		{
			AV41StringResponse = Encrypt64( StringUtil.Trim( AV41StringResponse), AV10Application.gxTpr_Clientencryptionkey);
		}
	}

	/// <summary>
	/// Validates the requested authentication type. The called procedure may rewrite
	/// AV44UserAutTypeName by ref. With an API key, an invalid type gives error 603 if the cursor
	/// finds a row for this repository and name, and 601 if not. A valid type other than "APIkey"
	/// or "GAMRemoteRest" gives 604, while those two types clear the user name. Without an API key,
	/// an invalid type gives error 3.
	/// </summary>
	protected void S151( )
	{
		/* 'VALIDATEANDGETAUTHENTICATIONTYPE' Routine */
		returnInSub = false;
		new gamvalidrepositoryauthenticationtype(context ).execute(  AV15CacheRepository,  false, out  AV57MasterAuthRepositoryGUID, ref  AV44UserAutTypeName, out  AV55AuthenticationType, out  AV56isValidAuthType) ;
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59APIkey)) )
		{
			if ( ! AV56isValidAuthType )
			{
				AV61GXLvl372 = 0;
				pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV44UserAutTypeName});
				// The break makes the loop handle at most one row, and that row only selects error
				// 603. The fetched columns are copied but not used further.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A357AutTypeIsEna = P00LK2_A357AutTypeIsEna[0];
					A340AutTypeType = P00LK2_A340AutTypeType[0];
					A344AutTypeName = P00LK2_A344AutTypeName[0];
					A1RepId = P00LK2_A1RepId[0];
					AV61GXLvl372 = 1;
					AV17Error = new SdtErrorSDT(context);
					AV17Error.gxTpr_Code = 603;
					AV17Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), AV44UserAutTypeName, "", "", "", "", "", "", "", "");
					AV18Errors.Add(AV17Error, 0);
					break;
				}
				// The cursor is closed whether or not a row was read, so that it can be executed
				// again on the next call.
				pr_default.close(0);
				if ( AV61GXLvl372 == 0 )
				{
					AV17Error = new SdtErrorSDT(context);
					AV17Error.gxTpr_Code = 601;
					AV17Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), AV44UserAutTypeName, "", "", "", "", "", "", "", "");
					AV18Errors.Add(AV17Error, 0);
				}
			}
			else if ( ( StringUtil.StrCmp(AV55AuthenticationType.gxTpr_Type, "APIkey") == 0 ) || ( StringUtil.StrCmp(AV55AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 ) )
			{
				AV46UserName = "";
			}
			else
			{
				AV17Error = new SdtErrorSDT(context);
				AV17Error.gxTpr_Code = 604;
				AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
				AV18Errors.Add(AV17Error, 0);
			}
		}
		// The errors.Count test keeps a second error from being added when the API-key branch
		// above has already reported one.
		if ( ! AV56isValidAuthType && ( AV18Errors.Count == 0 ) )
		{
			AV17Error = new SdtErrorSDT(context);
			AV17Error.gxTpr_Code = 3;
			AV17Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
			AV18Errors.Add(AV17Error, 0);
		}
	}

	/// <summary>
	/// Writes the response. A status still at 0 becomes 200. The JSON content type is added only
	/// for non-Ajax requests, and the body is appended as it stands, whether it is plain JSON,
	/// encrypted text, or empty.
	/// </summary>
	protected void S121( )
	{
		/* 'AUTHENTICATIONEND' Routine */
		returnInSub = false;
		if ( AV39StatusCode == 0 )
		{
			AV39StatusCode = 200;
		}
		AV25HttpResponse.Response.StatusCode = (int)(AV39StatusCode);
		if ( ! context.isAjaxRequest( ) )
		{
			AV25HttpResponse.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
		}
		AV25HttpResponse.AddString(AV41StringResponse);
		if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
		{
			context.StatusMessage( "GAMTrace-&Response:"+AV41StringResponse);
			context.StatusMessage( "GAMTrace-&Errors..:"+AV18Errors.ToJSonString(false));
			context.StatusMessage( "GAMTrace-==-GAMOauth20GetAccessToken_v20 ====== END ---");
		}
	}

	/// <summary>
	/// Closes this object's cursors and, when running standalone, the context connections. It can
	/// run more than once per request, because ExecutePrivate and webExecute both call it.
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
	/// Resets all state and binds the cursor buffers, so each request starts with empty strings and
	/// fresh SDTs. The program name is assigned last, and S111 uses it as the source name in its
	/// log entry for an empty client_id.
	/// </summary>
	public override void initialize( )
	{
		GXKey = "";
		gxfirstwebparm = "";
		AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		AV8AccessCode = "";
		AV24HttpRequest = new GxHttpRequest( context);
		AV16ContentType = "";
		AV17Error = new SdtErrorSDT(context);
		AV11ApplicationCliId = "";
		AV23GUIDRepository = "";
		AV22GrantType = "";
		AV15CacheRepository = new SdtCacheRepository(context);
		AV41StringResponse = "";
		AV60Pgmname = "";
		AV10Application = new SdtApplicationSDT(context);
		AV29KeyParameters = "";
		AV12ApplicationCliSecret = "";
		AV36Scope = "";
		AV46UserName = "";
		AV47UserPassword = "";
		AV59APIkey = "";
		AV44UserAutTypeName = "";
		AV48INitialProperties = "";
		AV35RequestTokenType = "";
		AV9AdditionalParameters = "";
		AV32RedirectURL = "";
		AV34RefreshToken = "";
		AV53VarUseTwoFactorAuth = "";
		AV54VarOTPStep = "";
		AV49RepositorySSORest = "";
		AV21GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
		AV13Authorization = "";
		AV40StatusDsc = "";
		AV50GAMGetOauthAccessToken_IN = new SdtGAMGetOauthAccessToken_IN(context);
		AV55AuthenticationType = new SdtCacheRepository_Authentication(context);
		AV33RedirURL = "";
		AV31OUT_AccessCode = "";
		AV37Session = new SdtSessionSDT(context);
		AV20Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
		AV45UserGUID = "";
		AV43STSErrorSDT = new SdtSTSErrorSDT(context);
		AV42STSAuthorizationTokenSDT = new SdtSTSAuthorizationTokenSDT(context);
		AV57MasterAuthRepositoryGUID = "";
		P00LK2_A357AutTypeIsEna = new bool[] {false} ;
		P00LK2_A340AutTypeType = new string[] {""} ;
		P00LK2_A344AutTypeName = new string[] {""} ;
		P00LK2_A1RepId = new int[1] ;
		A340AutTypeType = "";
		A344AutTypeName = "";
		AV25HttpResponse = new GxHttpResponse( context);
		// Cursor 0 is bound to the four P00LK2 arrays in this order. S151 reads them after each
		// execute of that cursor.
		pr_default = new DataStoreProvider(context, new agamoauth20getaccesstoken_v20__default(),
			new Object[][] {
				new Object[] {
				P00LK2_A357AutTypeIsEna, P00LK2_A340AutTypeType, P00LK2_A344AutTypeName, P00LK2_A1RepId
				}
			}
		);
		AV60Pgmname = "AGAMOauth20GetAccessToken_v20";
	}

}

}

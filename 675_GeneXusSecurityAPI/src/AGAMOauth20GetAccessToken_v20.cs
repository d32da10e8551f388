/*
 * Serves an OAuth 2.0 token endpoint over HTTP. It reads form-encoded POST parameters, resolves
 * the repository and client application, and accepts the password, authorization_code,
 * refresh_token and client_credentials grant types. The work of issuing each token is passed to
 * other security procedures, and the result is written back as JSON with an HTTP status code. The
 * subroutines share instance fields, above all the AV18Errors collection, which each step reads
 * and which several called procedures replace through out parameters. The returnInSub flag tells
 * callers to stop early. The order is fixed: S111 loads and checks the parameters, S141 runs the
 * grant only when no errors were collected, S161 turns the outcome into a status and body, and
 * S121 writes that response out.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Web procedure for the token endpoint; implementing IRequiresSessionState makes ASP.NET load
	/// session state for each request it handles.
	/// </summary>
	public class agamoauth20getaccesstoken_v20 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point. It makes sure a GX_SESSION_ID cookie exists, derives GXKey from it,
		/// and runs the request body only when no web error was recorded; cleanup runs in every
		/// case.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Modern", false);
			initialize();
			// With no session cookie, one is created that holds the encryption key encrypted under
			// the server key; its secure flag follows whether the request came over HTTPS.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )) );
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			// When no parameters have been consumed yet, the first URL parameter is read so the
			// parameter reader moves past it.
			if ( ( nGotPars == 0 ) )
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
		/// Standalone constructor: builds its own context and data stores and sets IsMain, so
		/// cleanup also closes the database connections.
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
		/// Constructor for calls from another program: it shares the caller's context, and with
		/// IsMain false the connections stay open for the caller.
		/// </summary>
		public agamoauth20getaccesstoken_v20( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// In-process entry that skips the cookie handling done by webExecute but runs the same
		/// request logic.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the steps in order; after each one, a set returnInSub means the response has
		/// already been written, so it cleans up and stops.
		/// </summary>
		void executePrivate( )
		{
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The grant is executed only when parameter loading produced no errors; S161 still
			// runs so that collected errors become the response body.
			if ( ( AV18Errors.Count == 0 ) )
			{
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			S161 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Honours a redirect that a called procedure may have queued in the context.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Reads the request, resolves repository and application, and fills the fields for the
		/// chosen grant type, adding errors to AV18Errors instead of throwing.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADPARAMETERS' Routine */
			returnInSub = false;
			AV8AccessCode = "";
			// Only POST is processed. OPTIONS ends with an empty 200-style reply and no body, and
			// any other method adds error 541.
			if ( StringUtil.StrCmp(AV24HttpRequest.Method, "POST") == 0 )
			{
				AV16ContentType = AV24HttpRequest.GetHeader("Content-Type");
				// The header must equal the string exactly, so a value with a parameter such as ";
				// charset=utf-8" is also rejected with error 60.
				if ( StringUtil.StrCmp(AV16ContentType, "application/x-www-form-urlencoded") != 0 )
				{
					AV17Error = new SdtErrorSDT(context);
					AV17Error.gxTpr_Code = 60;
					AV17Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), "ContentType", "", "", "", "", "", "", "", "");
					AV18Errors.Add(AV17Error, 0);
				}
				else
				{
					AV11ApplicationCliId = AV24HttpRequest.GetValue("client_id");
					AV23GUIDRepository = AV24HttpRequest.GetValue("repository");
					AV22GrantType = AV24HttpRequest.GetValue("grant_type");
					// The grant type is trimmed and lower-cased so every later comparison is
					// case-insensitive; "Password " becomes "password".
					AV22GrantType = StringUtil.Trim( StringUtil.Lower( AV22GrantType));
					// Resolves the repository by GUID (the GUID may be rewritten through ref),
					// switches the connection to it, and replaces AV18Errors with its own result.
					new gamgetrepositoryandsetconnection(context ).execute( false, true, ref  AV23GUIDRepository, out  AV15CacheRepository, out  AV18Errors) ;
					if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-==+++GAMOauth20GetAccessToken_v20 ====== START ---") ;
						context.StatusMessage( "GAMTrace-&Repository:"+AV23GUIDRepository) ;
						context.StatusMessage( "GAMTrace-&CacheRepository:"+AV15CacheRepository.ToJSonString(false, true)) ;
						context.StatusMessage( "GAMTrace-&GrantType:"+AV22GrantType) ;
						context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV11ApplicationCliId) ;
					}
					if ( AV18Errors.Count == 0 )
					{
						new gamvalidrepositoryoauthprotocolenable(context ).execute(  AV15CacheRepository, 3, out  AV18Errors) ;
					}
					// Repository failures end the request at once: the first error (the collection
					// is 1-based) is sent with status 401 through S121, and returnInSub tells
					// executePrivate to skip the remaining steps.
					if ( AV18Errors.Count > 0 )
					{
						AV39StatusCode = 401;
						AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
						S121 ();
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
					else
					{
						// For all grants except client_credentials, the application is looked up
						// by client_id here. An empty id is only logged and the lookup still runs;
						// client_credentials waits until the Basic header has given the id.
						if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") != 0 )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ApplicationCliId)) )
							{
								new gamgenerategenerallog(context ).execute(  AV60Pgmname, context.GetMessage( " access_token service read client_id empty.", "")) ;
							}
							new gamgetapplicationbyclientid(context ).execute(  AV15CacheRepository, AV11ApplicationCliId, out  AV10Application, out  AV18Errors) ;
						}
						if ( AV18Errors.Count == 0 )
						{
							// Encrypted form: when client_id is present but grant_type is empty,
							// the "key" parameter is decrypted into every grant field, grant type
							// included. AV26isEncryptedParameters then stops the branches below
							// from overwriting those values from the form.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ApplicationCliId)) && String.IsNullOrEmpty(StringUtil.RTrim( AV22GrantType)) )
							{
								AV29KeyParameters = AV24HttpRequest.GetValue("key");
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29KeyParameters)) )
								{
									AV26isEncryptedParameters = true;
									if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
									{
										context.StatusMessage( "GAMTrace-&KeyParameters:"+AV29KeyParameters) ;
									}
									new gamgetaccesstokenkeyparameters(context ).execute(  AV15CacheRepository,  AV10Application,  AV29KeyParameters, out  AV22GrantType, out  AV12ApplicationCliSecret, out  AV36Scope, out  AV46UserName, out  AV47UserPassword, out  AV44UserAutTypeName, out  AV48INitialProperties, out  AV35RequestTokenType, out  AV9AdditionalParameters, out  AV8AccessCode, out  AV32RedirectURL, out  AV34RefreshToken, out  AV18Errors) ;
								}
							}
						}
						if ( AV18Errors.Count == 0 )
						{
							if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
							{
								// Plain form: every password-grant field comes straight from the
								// request body.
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
								// additional_parameters JSON fills the authentication input.
								// Repository and authentication type are then reconciled in both
								// directions: an explicit form value overrides the JSON, and an
								// empty form value is taken from the JSON.
								AV21GAMOauthAuthentication_in.FromJSonString(AV9AdditionalParameters, null);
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
								// use_2fa counts as true only for "true" or "1" after trimming and
								// lower-casing ("TRUE " gives true, "yes" gives false). It is
								// written into the input only when the field is present, so an
								// empty field keeps whatever additional_parameters set.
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
								// otp_step is parsed as a number and stored as a short ("2" gives
								// 2). It is copied into the input only when present.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV54VarOTPStep)) )
								{
									AV52OTPStep = 0;
								}
								else
								{
									AV52OTPStep = (short)(Math.Round(NumberUtil.Val( AV54VarOTPStep, "."), 18, MidpointRounding.ToEven));
									AV21GAMOauthAuthentication_in.gxTpr_Otpstep = AV52OTPStep;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48INitialProperties)) )
								{
									AV21GAMOauthAuthentication_in.gxTpr_Properties.FromJSonString(AV48INitialProperties, null);
								}
								// request_token_type picks the session type: "oauth" or empty
								// gives 3, "web" gives 1, and any other value adds error 15.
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
										AV17Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), "", "", "", "", "", "", "", "", "");
										AV18Errors.Add(AV17Error, 0);
									}
								}
								else
								{
									AV38SesType = 3;
								}
								// repository_ssorest defaults to the resolved repository GUID.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV49RepositorySSORest)) )
								{
									AV49RepositorySSORest = AV23GUIDRepository;
								}
								if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-&ApplicationCliSecret:********") ;
									context.StatusMessage( "GAMTrace-&Scope:"+AV36Scope) ;
									context.StatusMessage( "GAMTrace-&UserAutTypeName:"+AV44UserAutTypeName) ;
									context.StatusMessage( "GAMTrace-&InitialProperties:"+AV48INitialProperties) ;
									context.StatusMessage( "GAMTrace-&RequestTokenType:"+AV35RequestTokenType) ;
									context.StatusMessage( "GAMTrace-&GAMOauthAuthentication_in:"+AV21GAMOauthAuthentication_in.ToJSonString(false, true)) ;
									context.StatusMessage( "GAMTrace-&RepositorySSORest:"+AV49RepositorySSORest) ;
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
									context.StatusMessage( "GAMTrace-&ApplicationCliSecret:********") ;
									context.StatusMessage( "GAMTrace-&RedirectURL:"+AV32RedirectURL) ;
									context.StatusMessage( "GAMTrace-&AccessCode:********") ;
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
									context.StatusMessage( "GAMTrace-&ApplicationCliSecret:********") ;
									context.StatusMessage( "GAMTrace-&RefreshToken:********") ;
								}
							}
							else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
							{
								AV13Authorization = AV24HttpRequest.GetHeader("Authorization");
								if ( StringUtil.StartsWith( AV13Authorization, "Basic ") )
								{
									new gamstsparsebasicheader(context).execute(  AV13Authorization, out  AV11ApplicationCliId, out  AV47UserPassword) ;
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
								// The application is looked up only while no status has been set,
								// so a bad header or scope skips the lookup.
								if ( AV39StatusCode == 0 )
								{
									new gamgetapplicationbyclientid(context ).execute(  AV15CacheRepository, AV11ApplicationCliId, out  AV10Application, out  AV18Errors) ;
								}
								if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-&Scope:"+AV36Scope) ;
									context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV11ApplicationCliId) ;
								}
							}
							else
							{
								AV17Error = new SdtErrorSDT(context);
								AV17Error.gxTpr_Code = 292;
								AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
								AV18Errors.Add(AV17Error, 0);
							}
							// The client secret check runs after every grant branch, using
							// whatever secret that branch loaded.
							S131 ();
							if (returnInSub) return;
						}
					}
				}
			}
			else if ( StringUtil.StrCmp(AV24HttpRequest.Method, "OPTIONS") == 0 )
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
			else
			{
				AV17Error = new SdtErrorSDT(context);
				AV17Error.gxTpr_Code = 541;
				AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
				AV18Errors.Add(AV17Error, 0);
			}
		}

		/// <summary>
		/// Compares the application's stored client secret with the supplied one for password,
		/// authorization_code and client_credentials; refresh_token is not checked here. A mismatch
		/// adds error 116, and the check is skipped when errors already exist.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDCLIENTSECRETAPP' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidClientSecretApp ++++++") ;
				context.StatusMessage( "GAMTrace-Application ClientSecret:********") ;
			}
			if ( AV18Errors.Count == 0 )
			{
				if ( ( StringUtil.StrCmp(AV22GrantType, "password") == 0 ) || ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 ) || ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 ) )
				{
					if ( StringUtil.StrCmp(AV10Application.gxTpr_Clientsecret, AV12ApplicationCliSecret) == 0 )
					{
						/* Nothing to do here */
					}
					else
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 116;
						AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
						AV18Errors.Add(AV17Error, 0);
					}
				}
			}
		}

		/// <summary>
		/// Dispatches to the procedure that issues or validates the token for the grant type. Each
		/// one writes its results into the shared fields and replaces AV18Errors with its own error
		/// list.
		/// </summary>
		protected void S141( )
		{
			/* 'EXECUTEBYGRANTTYPE' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ExecuteByGrantType ++++++") ;
				context.StatusMessage( "GAMTrace-&GrantType:"+AV22GrantType) ;
			}
			if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
			{
				// The password grant first checks the authentication type; a failure there leaves
				// errors, and no token is requested.
				S151 ();
				if (returnInSub) return;
				if ( AV18Errors.Count == 0 )
				{
					// Builds the token request from the values S111 gathered; "v20" marks the
					// OAuth version, and the session type comes from request_token_type.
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
				// authorization_code: validates the code for this application and returns the
				// active token.
				new gamoauth20validaccesscodeandactivetoken(context ).execute(  AV15CacheRepository,  AV10Application,  AV8AccessCode, out  AV20Oauth20AccessTokenSDT, out  AV18Errors) ;
			}
			else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
			{
				// refresh_token: validates the refresh token and issues a new token and session.
				new gamvalidrefreshtokenandgetnewtoken(context ).execute(  AV15CacheRepository, AV10Application,  AV34RefreshToken, out  AV37Session, out  AV20Oauth20AccessTokenSDT, out  AV18Errors) ;
			}
			else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
			{
				// client_credentials: also returns a status code and description, which S161 uses
				// to build the error body.
				new gamstsgetaccesstoken(context ).execute(  AV15CacheRepository, AV10Application,  AV47UserPassword,  AV36Scope, out  AV39StatusCode, out  AV40StatusDsc, out  AV37Session, out  AV18Errors) ;
			}
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-UserGUID:"+AV45UserGUID) ;
			}
		}

		/// <summary>
		/// Maps the outcome to an HTTP status and JSON body. On errors: password and refresh_token
		/// give 401, authorization_code 417, unknown grants 400, always with the first error. On
		/// success the status is 200.
		/// </summary>
		protected void S161( )
		{
			/* 'GENERATERESPONSE' Routine */
			returnInSub = false;
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GenerateResponse ++++++") ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV18Errors.ToJSonString(false)) ;
			}
			if ( AV18Errors.Count > 0 )
			{
				if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
				{
					AV39StatusCode = 401;
					AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 )
				{
					AV39StatusCode = 417;
					AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
				{
					AV39StatusCode = 401;
					AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
				{
					// On a client_credentials error the body carries only the status description,
					// and the status code is whatever the header check or the token procedure set.
					AV43STSErrorSDT.gxTpr_Error = AV40StatusDsc;
					AV41StringResponse = ((GxUserType)AV43STSErrorSDT).ToJSonString(false, true);
				}
				else
				{
					AV39StatusCode = 400;
					AV41StringResponse = ((SdtErrorSDT)AV18Errors.Item(1)).ToJSonString(false, true);
				}
			}
			else
			{
				AV39StatusCode = 200;
				if ( StringUtil.StrCmp(AV22GrantType, "password") == 0 )
				{
					AV41StringResponse = ((GxUserType)AV20Oauth20AccessTokenSDT).ToJSonString(false, true);
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "authorization_code") == 0 )
				{
					AV41StringResponse = ((GxUserType)AV20Oauth20AccessTokenSDT).ToJSonString(false, true);
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "refresh_token") == 0 )
				{
					AV41StringResponse = ((GxUserType)AV20Oauth20AccessTokenSDT).ToJSonString(false, true);
				}
				else if ( StringUtil.StrCmp(AV22GrantType, "client_credentials") == 0 )
				{
					// Builds the client_credentials token reply; expires_in is the policy's token
					// lifetime in minutes times 60 (30 gives 1800), cast to short.
					AV42STSAuthorizationTokenSDT.gxTpr_Access_token = AV37Session.gxTpr_Token;
					AV42STSAuthorizationTokenSDT.gxTpr_Token_type = "Bearer";
					AV42STSAuthorizationTokenSDT.gxTpr_Expires_in = (short)(AV37Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60);
					AV42STSAuthorizationTokenSDT.gxTpr_Scope = AV37Session.gxTpr_Scope;
					AV41StringResponse = ((GxUserType)AV42STSAuthorizationTokenSDT).ToJSonString(false, true);
				}
				// When the application has a client encryption key, every successful reply except
				// client_credentials is sent encrypted with that key instead of as plain JSON.
				if ( ( StringUtil.StrCmp(AV22GrantType, "client_credentials") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Clientencryptionkey)) )
				{
					AV41StringResponse = Encrypt64( StringUtil.Trim( AV41StringResponse), AV10Application.gxTpr_Clientencryptionkey);
				}
			}
		}

		/// <summary>
		/// Checks the requested authentication type against the repository. When an api_key was
		/// sent, it also sorts the failure cases and clears the user name for API-key logins.
		/// </summary>
		protected void S151( )
		{
			/* 'ISVALIDAUTHENTICATIONTYPE' Routine */
			returnInSub = false;
			// May normalise AV44UserAutTypeName through ref and returns whether the type is valid
			// for this repository.
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV15CacheRepository, false, out  AV57MasterAuthRepositoryGUID, ref  AV44UserAutTypeName, out  AV55AuthenticationType, out  AV56isValidAuthType) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV59APIkey)) )
			{
				if ( ! AV56isValidAuthType )
				{
					// Set to 1 only when the query below finds a row, so 601 (no such type) and
					// 603 (type exists but was rejected) can be told apart.
					AV61GXLvl372 = 0;
					/* Using cursor P00LK2 */
					pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV44UserAutTypeName});
					// The loop breaks after the first row, so it serves only as an existence test
					// on repository id and type name.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A357AutTypeIsEna = P00LK2_A357AutTypeIsEna[0];
						A340AutTypeType = P00LK2_A340AutTypeType[0];
						A344AutTypeName = P00LK2_A344AutTypeName[0];
						A1RepId = P00LK2_A1RepId[0];
						AV61GXLvl372 = 1;
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 603;
						AV17Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), AV44UserAutTypeName, "", "", "", "", "", "", "", "");
						AV18Errors.Add(AV17Error, 0);
						break;
					}
					pr_default.close(0);
					if ( AV61GXLvl372 == 0 )
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 601;
						AV17Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code), AV44UserAutTypeName, "", "", "", "", "", "", "", "");
						AV18Errors.Add(AV17Error, 0);
					}
				}
				else
				{
					// With a valid type and an api_key, the type must be "APIkey" or error 604 is
					// added; the user name is blanked so the key alone identifies the caller.
					if ( StringUtil.StrCmp(AV55AuthenticationType.gxTpr_Type, "APIkey") == 0 )
					{
						AV46UserName = "";
					}
					else
					{
						AV17Error = new SdtErrorSDT(context);
						AV17Error.gxTpr_Code = 604;
						AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
						AV18Errors.Add(AV17Error, 0);
					}
				}
			}
			// A generic error 3 is added only when the type is invalid and no more specific error
			// was recorded above.
			if ( ! AV56isValidAuthType && ( AV18Errors.Count == 0 ) )
			{
				AV17Error = new SdtErrorSDT(context);
				AV17Error.gxTpr_Code = 3;
				AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV17Error.gxTpr_Code);
				AV18Errors.Add(AV17Error, 0);
			}
		}

		/// <summary>
		/// Writes the response: a status still at 0 becomes 200, JSON Content-Type is added except
		/// for Ajax requests, then the body is appended. It is also called early from S111.
		/// </summary>
		protected void S121( )
		{
			/* 'CLOSEOUTPUTDEVICE' Routine */
			returnInSub = false;
			if ( AV39StatusCode == 0 )
			{
				AV39StatusCode = 200;
			}
			AV25HttpResponse.Response.StatusCode = AV39StatusCode;
			if ( ! context.isAjaxRequest( ) )
			{
				AV25HttpResponse.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
			}
			AV25HttpResponse.AddString(AV41StringResponse);
			if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Response:"+AV41StringResponse) ;
				context.StatusMessage( "GAMTrace-&Errors..:"+AV18Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==-GAMOauth20GetAccessToken_v20 ====== END ---") ;
			}
		}

		/// <summary>
		/// Releases cursors and base resources; connections are closed only by the standalone
		/// instance.
		/// </summary>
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

		/// <summary>
		/// Resets every field to empty values or new objects so each execution starts from a clean
		/// state, and binds the cursor buffers to the data provider.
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
			AV44UserAutTypeName = "";
			AV48INitialProperties = "";
			AV35RequestTokenType = "";
			AV9AdditionalParameters = "";
			AV32RedirectURL = "";
			AV34RefreshToken = "";
			AV53VarUseTwoFactorAuth = "";
			AV54VarOTPStep = "";
			AV49RepositorySSORest = "";
			AV59APIkey = "";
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
			scmdbuf = "";
			// One-element arrays that getResults fills with the current row's columns; their order
			// must match the cursor's SELECT list.
			P00LK2_A357AutTypeIsEna = new bool[] {false} ;
			P00LK2_A340AutTypeType = new string[] {""} ;
			P00LK2_A344AutTypeName = new string[] {""} ;
			P00LK2_A1RepId = new int[1] ;
			A340AutTypeType = "";
			A344AutTypeName = "";
			AV25HttpResponse = new GxHttpResponse( context);
			// Registers the helper's cursor definitions, with buffer array 0 serving cursor 0
			// (P00LK2).
			pr_default = new DataStoreProvider(context, new agamoauth20getaccesstoken_v20__default(),
				new Object[][] {
					new Object[] {
					P00LK2_A357AutTypeIsEna, P00LK2_A340AutTypeType, P00LK2_A344AutTypeName, P00LK2_A1RepId
					}
				}
			);
			AV60Pgmname = "AGAMOauth20GetAccessToken_v20";
			AV60Pgmname = "AGAMOauth20GetAccessToken_v20";
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short AV39StatusCode ;
		private short AV52OTPStep ;
		private short AV38SesType ;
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
		private string scmdbuf ;
		private string A340AutTypeType ;
		private string A344AutTypeName ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private bool AV26isEncryptedParameters ;
		private bool AV51UseTwoFactorAuthentication ;
		private bool AV27isOK ;
		private bool AV56isValidAuthType ;
		private bool A357AutTypeIsEna ;
		private string AV36Scope ;
		private string AV46UserName ;
		private string AV32RedirectURL ;
		private string AV53VarUseTwoFactorAuth ;
		private string AV54VarOTPStep ;
		private string AV59APIkey ;
		private string AV33RedirURL ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P00LK2_A357AutTypeIsEna ;
		private string[] P00LK2_A340AutTypeType ;
		private string[] P00LK2_A344AutTypeName ;
		private int[] P00LK2_A1RepId ;
		private GxHttpRequest AV24HttpRequest ;
		private GxHttpResponse AV25HttpResponse ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtApplicationSDT AV10Application ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheRepository_Authentication AV55AuthenticationType ;
		private SdtErrorSDT AV17Error ;
		private SdtGAMGetOauthAccessToken_IN AV50GAMGetOauthAccessToken_IN ;
		private SdtGAMOauthAuthentication_in AV21GAMOauthAuthentication_in ;
		private SdtOauth20AccessTokenSDT AV20Oauth20AccessTokenSDT ;
		private SdtSessionSDT AV37Session ;
		private SdtSTSAuthorizationTokenSDT AV42STSAuthorizationTokenSDT ;
		private SdtSTSErrorSDT AV43STSErrorSDT ;
	}

	/// <summary>
	/// Data helper that defines the authentication-type lookup cursor and copies each fetched row
	/// into the caller's buffers.
	/// </summary>
	public class agamoauth20getaccesstoken_v20__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static and built lazily on first use, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // Reads the authentication types whose repository id and name match the two
				 // parameters, without taking shared locks.
				 def = new CursorDef[] {
					 new ForEachCursor("P00LK2", "SELECT [AutTypeIsEna], [AutTypeType], [AutTypeName], [RepId] FROM [GAMRepositoryAuthType] WITH (NOLOCK) WHERE [RepId] = @AV15Cach_IW_Id and [AutTypeName] = @AV44UserA ORDER BY [RepId], [AutTypeName]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,false )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Column order follows the SELECT list: enabled flag, type (length 1), name
					// (length 60), repository id.
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
			}
		}

	}

}

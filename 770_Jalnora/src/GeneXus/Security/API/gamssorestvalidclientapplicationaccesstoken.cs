/*
 * Validates an access token that a client application presents under REST single sign-on, and
 * returns a session and a list of errors. execute stores the inputs, initialize resets every
 * working field, and executePrivate loads the current web application and checks that SSO REST is
 * enabled both for it and for the given application. S111 then looks for an existing local session
 * for the token. When none is found and the application is not in server mode, S121 asks the SSO
 * server over HTTP, and on a matching reply S131 builds a new session with help from S141 and
 * S151. The routines share state only through instance fields, above all the error list
 * AV16Errors, which each step checks before going on and which several callees replace through
 * their out parameters.
 */
using System;
using System.Net;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// All working values are instance fields, so the subroutines S111 to S151 talk to each other
	/// by reading and writing these fields rather than through parameters or return values.
	/// </summary>
	public class gamssorestvalidclientapplicationaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close the database connections at the end of the run.
		/// </summary>
		public gamssorestvalidclientapplicationaccesstoken( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: works on a clone of the caller's context, and IsMain stays false so
		/// cleanup leaves the caller's connections open.
		/// </summary>
		public gamssorestvalidclientapplicationaccesstoken( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Outputs are copied from the fields only after executePrivate ends, so the caller
		/// receives whatever session and error instances the routines left there, not the ones
		/// created here; initialize also replaces both before the run starts.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_AccessToken ,
							 SdtApplicationSDT aP2_Application ,
							 out SdtSessionSDT aP3_Session ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV9AccessToken = aP1_AccessToken;
			this.AV10Application = aP2_Application;
			this.AV38Session = new SdtSessionSDT(context) ;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_Session=this.AV38Session;
			aP4_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same run as execute, but the error list becomes the return value and only the session
		/// comes back through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_AccessToken ,
														 SdtApplicationSDT aP2_Application ,
														 out SdtSessionSDT aP3_Session )
		{
			execute(aP0_CacheRepository, aP1_AccessToken, aP2_Application, out aP3_Session, out aP4_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Builds a second instance with copies of the inputs, gives it the submit configuration of
		/// this context, and hands it to Submit with executePrivateCatch as the work to run.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_AccessToken ,
								   SdtApplicationSDT aP2_Application ,
								   out SdtSessionSDT aP3_Session ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamssorestvalidclientapplicationaccesstoken objgamssorestvalidclientapplicationaccesstoken;
			objgamssorestvalidclientapplicationaccesstoken = new gamssorestvalidclientapplicationaccesstoken();
			objgamssorestvalidclientapplicationaccesstoken.AV13CacheRepository = aP0_CacheRepository;
			objgamssorestvalidclientapplicationaccesstoken.AV9AccessToken = aP1_AccessToken;
			objgamssorestvalidclientapplicationaccesstoken.AV10Application = aP2_Application;
			objgamssorestvalidclientapplicationaccesstoken.AV38Session = new SdtSessionSDT(context) ;
			objgamssorestvalidclientapplicationaccesstoken.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamssorestvalidclientapplicationaccesstoken.context.SetSubmitInitialConfig(context);
			objgamssorestvalidclientapplicationaccesstoken.initialize();
			Submit( executePrivateCatch ,objgamssorestvalidclientapplicationaccesstoken);
			aP3_Session=this.AV38Session;
			aP4_Errors=this.AV16Errors;
		}

		/// <summary>
		/// The state object is the instance built in executeSubmit; an exception is written to the
		/// event log and then rethrown, so it still reaches the submitting code.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamssorestvalidclientapplicationaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Each failure is recorded as an error rather than thrown, and every path ends in cleanup,
		/// including the early returns.
		/// </summary>
		void executePrivate( )
		{
			// The current web application must load without errors, because its SSO REST flag and
			// client id drive every later step; on failure the run is logged and ended before any
			// token handling.
			new gamgetwebapplication(context ).execute(  AV13CacheRepository, out  AV14CurrentApplication, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				/* Execute user subroutine: WriteLog */
				new gamgenerategenerallog(context ).execute(  AV65Pgmname,  "trying to identify the web application GUID (application.gam).") ;
				cleanup();
				return  ;
			}
			// Traces show the tokens only through MaskToken, so a trace reveals whether a token
			// was present but never its text.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMSSORestValidClientApplicationAccessToken ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:" + AV13CacheRepository.ToJSonString(false,true) );
				context.StatusMessage( "GAMTrace-Parm2:" + MaskToken( AV9AccessToken) );
				context.StatusMessage( "GAMTrace-Parm3:" + AV10Application.ToJSonString(false,true) );
				context.StatusMessage( "GAMTrace-&CurrentApplication:" + AV14CurrentApplication.ToJSonString(false,true) );
			}
			// Captured once, so the expiry date in S131 and the password-change date in S151 share
			// the same instant.
			AV35Now = DateTimeUtil.Now( context);
			// The full token is what the client-mode lookup in S111 and the Authorization header
			// in S121 both use.
			AV50TokenSSORestFull = AV9AccessToken;
			if ( AV14CurrentApplication.gxTpr_Ssorestenable )
			{
				// Fills AV57ServerToken, AV43TokenSSORest, AV58GAMArraySpecialToken and
				// AV55isSSORest from the full token; server mode needs AV55isSSORest and
				// AV57ServerToken later.
				new gamspecialtokenisssorest(context ).execute(  AV50TokenSSORestFull, out  AV57ServerToken, out  AV43TokenSSORest, out  AV58GAMArraySpecialToken, out  AV55isSSORest) ;
				// Tracing here switches on through either the repository level or the general
				// settings level; the general settings object only holds what initialize gave it.
				if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
				{
					context.StatusMessage( "GAMTrace-&isSSORest:" + StringUtil.BoolToStr( AV55isSSORest));
					context.StatusMessage( "GAMTrace-&ServerToken:" + MaskToken( AV57ServerToken) + ":");
					context.StatusMessage( "GAMTrace-&TokenSSORest:" + MaskToken( AV43TokenSSORest) + ":");
				}
				// Mode "server" sets server mode and requires the token to be recognized as SSO
				// REST, else error 563 is added; "client" or any other value leaves server mode
				// false.
				if ( AV10Application.gxTpr_Ssorestenable )
				{
					AV53isAppServerMode = false;
					if ( StringUtil.StrCmp(AV10Application.gxTpr_Ssorestmode, "server") == 0 )
					{
						AV53isAppServerMode = true;
						if ( ! AV55isSSORest )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 563;
							AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
					else
					{
						if ( StringUtil.StrCmp(AV10Application.gxTpr_Ssorestmode, "client") == 0 )
						{
							AV53isAppServerMode = false;
						}
					}
					// The session lookup runs only when no error has been recorded yet, so a
					// rejected server-mode token never reaches the database lookup.
					if ( AV16Errors.Count == 0 )
					{
						/* Execute user subroutine: ValidExistAppTokenDBLocal */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
						// The remote call runs only in client mode and only when S111 found no
						// logged-in local session; in server mode a failed lookup has already left
						// error 564 or the callee's errors.
						if ( ! ( AV29isAppHaveToken || AV53isAppServerMode ) )
						{
							/* Execute user subroutine: ValidTokenServerSSORest */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return  ;
							}
						}
					}
				}
				else
				{
					// The given application does not have SSO REST enabled: error 560 is formatted
					// with that application's client id.
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 560;
					AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV10Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				// The current web application does not have SSO REST enabled: the same error 560
				// is formatted with the current application's client id instead.
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 560;
				AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), AV14CurrentApplication.gxTpr_Clientid, "", "", "", "", "", "", "", "");
				AV16Errors.Add(AV15Error, 0);
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:" + AV38Session.ToJSonString(false,true) );
				context.StatusMessage( "GAMTrace-&Errors:" + AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMSSORestValidClientApplicationAccessToken ====== END !!!" );
			}
			// Reached on the normal path; the early returns above call cleanup themselves before
			// leaving.
			cleanup();
		}

		/// <summary>
		/// Looks up a local session: in server mode by the server token (mode 1) and, failing that,
		/// by it as a parent token (mode 2); in client mode by the full token as an external token
		/// (mode 3). A client-mode miss clears the errors, so executePrivate goes on to S121.
		/// </summary>
		protected void S111( )
		{
			/* 'VALIDEXISTAPPTOKENDBLOCAL' Routine */
			returnInSub = false;
			if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-==ValidExistAppTokenDBLocal ++++++" );
				context.StatusMessage( "GAMTrace-&isAppServerMode:" + StringUtil.BoolToStr( AV53isAppServerMode));
				context.StatusMessage( "GAMTrace-&ServerToken:" + MaskToken( AV57ServerToken));
				context.StatusMessage( "GAMTrace-&TokenSSORestFull:" + MaskToken( AV50TokenSSORestFull));
			}
			// Cleared first so that only a successful lookup below can report a local session.
			AV29isAppHaveToken = false;
			// Every validation flag is switched on, so the lookup checks session status, expiry,
			// the user and the roles, and may update and save the session.
			AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = true;
			AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
			AV24GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = true;
			AV24GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
			AV24GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
			AV24GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
			if ( AV53isAppServerMode )
			{
				AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV57ServerToken;
			}
			else
			{
				AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 3;
				AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = AV50TokenSSORestFull;
			}
			// Searches the current repository with no fixed repository id and no user filter,
			// limited to the given application's id.
			AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
			AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
			AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
			AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV10Application.gxTpr_Id;
			new gamgetsessionfromdbandcompletews(context ).execute(  AV13CacheRepository,  AV22GAMGetSessionFromDBForeach_SDT,  AV24GAMGetSessionFromDBValid_SDT, ref  AV44User, ref  AV38Session, out  AV23GAMGetSessionFromDBOutput_SDT, out  AV16Errors) ;
			// Short-circuit: sessionislogged is called only when the lookup gave no errors, and it
			// may change AV38Session through its ref parameter.
			if ( ( AV16Errors.Count == 0 ) && new sessionislogged(context).executeUdp(  AV13CacheRepository, ref AV38Session) )
			{
				AV29isAppHaveToken = true;
			}
			else
			{
				// Resetting the session and the errors keeps a failed first lookup from reaching
				// the caller or blocking the retry and the remote call.
				AV38Session = new SdtSessionSDT(context);
				AV16Errors.Clear();
				if ( AV53isAppServerMode )
				{
					if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
					{
						context.StatusMessage( "GAMTrace-ValidToken by ParentToken:" + MaskToken( AV57ServerToken) );
					}
					// Retry in mode 2: the token and external token are cleared so that only the
					// parent token selects the session.
					AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 2;
					AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Token = "";
					AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Externaltoken = "";
					AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = AV57ServerToken;
					AV22GAMGetSessionFromDBForeach_SDT.gxTpr_Applicationid = AV10Application.gxTpr_Id;
					new gamgetsessionfromdbandcompletews(context ).execute(  AV13CacheRepository,  AV22GAMGetSessionFromDBForeach_SDT,  AV24GAMGetSessionFromDBValid_SDT, ref  AV44User, ref  AV38Session, out  AV23GAMGetSessionFromDBOutput_SDT, out  AV16Errors) ;
					if ( ( AV16Errors.Count == 0 ) && new sessionislogged(context).executeUdp(  AV13CacheRepository, ref AV38Session) )
					{
						AV29isAppHaveToken = true;
					}
					else
					{
						AV38Session = new SdtSessionSDT(context);
						// Error 564 is added only when the lookup itself gave no errors; otherwise
						// the callee's own errors are kept as the reason.
						if ( AV16Errors.Count == 0 )
						{
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 564;
							AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
							AV16Errors.Add(AV15Error, 0);
						}
					}
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Asks the SSO REST server to confirm the token and return user info, then passes a
		/// matching reply to S131; any other result adds an error.
		/// </summary>
		protected void S121( )
		{
			/* 'VALIDTOKENSERVERSSOREST' Routine */
			returnInSub = false;
			if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-==ValidTokenServerSSORest ++++++" );
			}
			// A custom URL is used as configured after trimming; otherwise the fixed path is
			// appended to the trimmed base, e.g. " X " becomes
			// "X/oauth/gam/v2.0/requesttokenanduserinfo".
			if ( AV10Application.gxTpr_Ssorestserverurl_iscustom )
			{
				AV41StrCall = StringUtil.Trim( AV10Application.gxTpr_Ssorestserverurl);
			}
			else
			{
				AV41StrCall = StringUtil.Trim( AV10Application.gxTpr_Ssorestserverurl)+"/oauth/gam/v2.0/requesttokenanduserinfo";
			}
			// Three headers go with the GET: form content type, the full trimmed token as
			// Authorization, and the current web application's client id, not the one of the given
			// application.
			AV28httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-SSORest AddHeader: Authorization:"+MaskToken( StringUtil.Trim( AV50TokenSSORestFull)));
			}
			AV28httpClient.AddHeader("Authorization", StringUtil.Trim( AV50TokenSSORestFull));
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-SSORest AddHeader: Client_id: " + AV14CurrentApplication.gxTpr_Clientid);
			}
			AV28httpClient.AddHeader("Client_id", AV14CurrentApplication.gxTpr_Clientid);
			// The body is read as text whatever the status, because both the success and the error
			// branches parse it as JSON.
			AV28httpClient.Execute("GET", AV41StrCall);
			AV37ResultHttpC = AV28httpClient.ToString();
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken URL:" + StringUtil.Trim(AV41StrCall ));
				context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken Response:" + StringUtil.Trim(AV37ResultHttpC ));
			}
			// Only status 200 counts as success; any other status, including other 2xx codes,
			// takes the error branch.
			if ( AV28httpClient.StatusCode == 200 )
			{
				AV36RequestTokenAndUserInfoSDT.FromJSonString(AV37ResultHttpC, null);
				// The server must return a non-empty access token that equals the caller's
				// untrimmed AV9AccessToken exactly; a reply for a different token gives error 565.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Access_token)) && ( StringUtil.StrCmp(AV9AccessToken, AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Access_token) == 0 ) )
				{
					/* Execute user subroutine: GenerateLocalToken */
					S131 ();
					if (returnInSub) return;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 565;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				/* Execute user subroutine: LogError */
				new gamgenerategenerallog(context ).execute(  AV65Pgmname,  "SSO Rest Error 1 - StatusCode:" + StringUtil.Str( (decimal)(NumberUtil.Trunc( (decimal)(AV28httpClient.StatusCode), 0)), 10, 0) + " - Error:" + StringUtil.Str( AV28httpClient.ErrCode, 10, 2) + "-" + StringUtil.Trim( AV28httpClient.ErrDescription)) ;
				AV15Error.FromJSonString(AV37ResultHttpC, null);
				// A non-zero code means the server sent its own error, which is passed on
				// unchanged; otherwise error 569 is built from the HTTP status and error
				// description.
				if ( AV15Error.gxTpr_Code != 0 )
				{
					AV16Errors.Add(AV15Error, 0);
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 569;
					AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code), StringUtil.Str( (decimal)(NumberUtil.Trunc( (decimal)(AV28httpClient.StatusCode), 0)), 10, 0), StringUtil.Trim( AV28httpClient.ErrDescription), "", "", "", "", "", "", "");
					AV16Errors.Add(AV15Error, 0);
				}
			}
		}

		/// <summary>
		/// Turns the server's user info into a local user and session: the user GUID must be
		/// present and, after trimming, equal the GUID bound to the token, or error 567 or 566 is
		/// added.
		/// </summary>
		protected void S131( )
		{
			/* 'GENERATELOCALTOKEN' Routine */
			returnInSub = false;
			if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-==GenerateLocalToken ++++++" );
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Guid)) )
			{
				if ( StringUtil.StrCmp(StringUtil.Trim( AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_User_guid)) == 0 )
				{
					// Each following step runs only while AV16Errors is empty, because every
					// callee here replaces it through its out parameter.
					new gamconvertoauthuserinfotouser(context ).execute(  AV13CacheRepository,  AV36RequestTokenAndUserInfoSDT.gxTpr_User, ref  AV20GAMExternalAuthenticationOutput, out  AV44User, out  AV16Errors) ;
					if ( AV16Errors.Count == 0 )
					{
						/* Execute user subroutine: ValidateAuthenticationType */
						S141 ();
						if (returnInSub) return;
						if ( AV16Errors.Count == 0 )
						{
							// Looks up the user under the chosen authentication type, possibly
							// impersonated, and returns GUID, exists and deleted flags, which S151
							// passes on unchanged.
							new gamsearchuserbygamremote(context ).execute(  AV13CacheRepository, ref  AV44User,  AV11AuthenticationType.gxTpr_Type,  AV11AuthenticationType.gxTpr_Name,  AV30isImpersonate, ref  AV12AuthenticationTypeName, out  AV47UserGUID, out  AV46UserExist, out  AV62UserIsDlt, out  AV16Errors) ;
							if ( AV16Errors.Count == 0 )
							{
								/* Execute user subroutine: ValidateUserData */
								S151 ();
								if (returnInSub) return;
								if ( AV32isUserOK )
								{
									// Session type 3; the mode is DATACOMPLETE when S151 reports
									// required user data missing, and LOGIN otherwise.
									AV40SessionType = 3;
									if ( ! AV45UserDataReqComplete )
									{
										AV39SessionPar.gxTpr_Mode = "DATACOMPLETE";
									}
									else
									{
										AV39SessionPar.gxTpr_Mode = "LOGIN";
									}
									AV25GAMSessionJSON_SDT.gxTpr_Initialproperties = AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Initial_properties;
									// An expires_in of zero leaves DateTime.MinValue as the
									// external expiry; any other value is added to AV35Now with
									// TAdd.
									if ( 0 == AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Expires_in )
									{
										AV18ExpiresDateTime = DateTime.MinValue;
									}
									else
									{
										AV18ExpiresDateTime = DateTimeUtil.TAdd( AV35Now, AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Expires_in);
									}
									AV25GAMSessionJSON_SDT.gxTpr_Initialproperties = AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Initial_properties;
									AV39SessionPar.gxTpr_Type = AV40SessionType;
									AV39SessionPar.gxTpr_User = AV44User;
									AV39SessionPar.gxTpr_Applicationid = AV10Application.gxTpr_Id;
									AV39SessionPar.gxTpr_Loginoauthonestep = true;
									AV39SessionPar.gxTpr_Authenticationtype = AV11AuthenticationType.gxTpr_Type;
									// The type's own name from S141 is stored here, even when
									// impersonation made AV12AuthenticationTypeName differ for the
									// user record.
									AV39SessionPar.gxTpr_Authenticationtypename = AV64UserAutTypeName;
									AV39SessionPar.gxTpr_Sessionjson = AV25GAMSessionJSON_SDT;
									AV39SessionPar.gxTpr_Shareddata = AV36RequestTokenAndUserInfoSDT.gxTpr_User.gxTpr_Application_data;
									AV39SessionPar.gxTpr_Scope = AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Scope;
									AV39SessionPar.gxTpr_Externaltoken = AV36RequestTokenAndUserInfoSDT.gxTpr_Token.gxTpr_Access_token;
									AV39SessionPar.gxTpr_Externalexpires = AV18ExpiresDateTime;
									if ( ( AV13CacheRepository.gxTpr_Enabletracing > 0 ) || ( AV21GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 ) )
									{
										context.StatusMessage( "GAMTrace-GenerateLocalToken &SessionPar:" + AV39SessionPar.ToJSonString(false,true) );
									}
									// Session errors are collected apart in AV17ErrorsSes; on
									// success the user authentication events run, otherwise those
									// errors are appended to AV16Errors.
									new gamsessionapi(context ).execute(  AV13CacheRepository,  AV39SessionPar, ref  AV38Session, out  AV17ErrorsSes) ;
									if ( AV17ErrorsSes.Count == 0 )
									{
										new gamauthenticationuserexecuteevents(context ).execute(  AV13CacheRepository,  AV44User,  AV19GAMAuthenticationUserExecuteEventsSDT) ;
									}
									else
									{
										new gamconcaterrors(context ).execute( ref  AV16Errors,  AV17ErrorsSes) ;
									}
									if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
									{
										// The web session value is read only for the trace below
										// and changes nothing.
										AV8String = AV49WebSession.Get("GAMSession");
										context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken &WebSession:" + AV8String );
										context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken &Session:" + AV38Session.ToJSonString(false,true) );
										context.StatusMessage( "GAMTrace-GAMSSORestValidClientApplicationAccessToken &Errors:" + AV16Errors.ToJSonString(false));
									}
								}
							}
						}
					}
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 566;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
					AV16Errors.Add(AV15Error, 0);
				}
			}
			else
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 567;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
				AV16Errors.Add(AV15Error, 0);
			}
		}

		/// <summary>
		/// Checks the authentication type named on the given application; when it is valid, a
		/// non-empty impersonate value sets the impersonation flag and supplies the name used for
		/// the user, otherwise the type's own name is used.
		/// </summary>
		protected void S141( )
		{
			/* 'VALIDATEAUTHENTICATIONTYPE' Routine */
			returnInSub = false;
			// A property cannot be passed by ref in C#, so the name goes through GXt_char2 and is
			// written back to AV10Application, which is the caller's object.
			GXt_char2 = AV10Application.gxTpr_Ssorestuserauthenticationtypename;
			new gamvalidrepositoryauthenticationtype(context ).execute(  AV13CacheRepository,  false, out  AV63MasterAuthRepositoryGUID, ref  GXt_char2, out  AV11AuthenticationType, out  AV33isValidAuthType) ;
			AV10Application.gxTpr_Ssorestuserauthenticationtypename = GXt_char2;
			if ( AV33isValidAuthType )
			{
				AV64UserAutTypeName = AV11AuthenticationType.gxTpr_Name;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11AuthenticationType.gxTpr_Impersonate)) )
				{
					AV30isImpersonate = true;
					AV12AuthenticationTypeName = AV11AuthenticationType.gxTpr_Impersonate;
				}
				else
				{
					AV12AuthenticationTypeName = AV11AuthenticationType.gxTpr_Name;
				}
			}
		}

		/// <summary>
		/// Sets fixed account flags on the user (active, not deleted, password never expires, last
		/// change set to AV35Now) and then creates or updates it in the repository.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDATEUSERDATA' Routine */
			returnInSub = false;
			AV44User.gxTpr_Namespace = StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace);
			AV44User.gxTpr_Authenticationtypename = StringUtil.Trim( AV12AuthenticationTypeName);
			AV44User.gxTpr_Isdeleted = false;
			AV44User.gxTpr_Isactive = true;
			AV44User.gxTpr_Isautoregistereduser = false;
			AV44User.gxTpr_Dontreceiveinformation = false;
			AV44User.gxTpr_Cannotchangepassword = false;
			AV44User.gxTpr_Mustchangepassword = false;
			AV44User.gxTpr_Passwordneverexpires = true;
			AV44User.gxTpr_Datelastchangepassword = AV35Now;
			// AV48UserName is passed as the empty string set by initialize; the call also returns
			// whether required user data is complete, which S131 uses to pick the session mode.
			new gamupdateorcreateuseringam(context ).execute(  AV13CacheRepository,  true,  AV48UserName,  AV46UserExist,  AV62UserIsDlt,  AV11AuthenticationType,  false,  AV12AuthenticationTypeName,  AV20GAMExternalAuthenticationOutput, ref  AV54ValidRequiredDataPar, ref  AV47UserGUID, ref  AV44User, out  AV32isUserOK, out  AV45UserDataReqComplete, out  AV19GAMAuthenticationUserExecuteEventsSDT, out  AV16Errors) ;
			// A rejected user with no error from the callee still gets error code 5, so the caller
			// always sees a reason.
			if ( ! AV32isUserOK && ( AV16Errors.Count == 0 ) )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 5;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV15Error.gxTpr_Code);
				AV16Errors.Add(AV15Error, 0);
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone run, so a nested call leaves the shared
		/// context open; ExitApp runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Any non-empty token becomes the same four asterisks whatever its length, e.g. "abc"
		/// gives "****", and null or empty gives "".
		/// </summary>
		private static string MaskToken( string token )
		{
			return String.IsNullOrEmpty( token) ? "" : "****" ;
		}

		/// <summary>
		/// Runs before each executePrivate, so no value from an earlier run carries over;
		/// AV45UserDataReqComplete starts true until S151 overwrites it.
		/// </summary>
		public override void initialize( )
		{
			AV38Session = new SdtSessionSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14CurrentApplication = new SdtApplicationSDT(context);
			AV65Pgmname = "";
			AV35Now = (DateTime)(DateTime.MinValue);
			AV50TokenSSORestFull = "";
			AV57ServerToken = "";
			AV43TokenSSORest = "";
			AV58GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV21GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV15Error = new SdtErrorSDT(context);
			AV24GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV22GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			AV44User = new SdtUserSDT(context);
			AV23GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV41StrCall = "";
			AV28httpClient = new GxHttpClient( context);
			AV37ResultHttpC = "";
			AV36RequestTokenAndUserInfoSDT = new SdtRequestTokenAndUserInfoSDT(context);
			AV20GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV11AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV12AuthenticationTypeName = "";
			AV47UserGUID = "";
			AV45UserDataReqComplete = true;
			AV39SessionPar = new SdtAPISessionParSDT(context);
			AV25GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV18ExpiresDateTime = (DateTime)(DateTime.MinValue);
			AV64UserAutTypeName = "";
			AV17ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			AV8String = "";
			// Taken from the current context, so the trace in S131 reads the web session of the
			// request being served.
			AV49WebSession = context.GetSession();
			AV48UserName = "";
			AV54ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			AV63MasterAuthRepositoryGUID = "";
			GXt_char2 = "";
			// The program name labels the entries written through gamgenerategenerallog.
			AV65Pgmname = "GAMSSORestValidClientApplicationAccessToken";
			AV65Pgmname = "GAMSSORestValidClientApplicationAccessToken";
		}

		private short AV40SessionType ;
		private bool AV55isSSORest ;
		/// <summary>
		/// Every subroutine sets this to false on entry, and callers test it after each call to end
		/// the run early.
		/// </summary>
		private bool returnInSub ;
		private bool AV53isAppServerMode ;
		private bool AV29isAppHaveToken ;
		private bool AV30isImpersonate ;
		private bool AV46UserExist ;
		private bool AV62UserIsDlt ;
		private bool AV32isUserOK ;
		private bool AV45UserDataReqComplete ;
		private bool AV33isValidAuthType ;
		private bool GXt_boolean1 ;
		private string AV9AccessToken ;
		private string AV65Pgmname ;
		private string AV57ServerToken ;
		private string AV50TokenSSORestFull ;
		private string AV43TokenSSORest ;
		private string AV41StrCall ;
		private string AV37ResultHttpC ;
		private string AV12AuthenticationTypeName ;
		private string AV47UserGUID ;
		private string AV64UserAutTypeName ;
		private string AV8String ;
		private string AV48UserName ;
		private string AV63MasterAuthRepositoryGUID ;
		private string GXt_char2 ;
		private DateTime AV35Now ;
		private DateTime AV18ExpiresDateTime ;
		private IGxSession AV49WebSession ;
		private SdtSessionSDT aP3_Session ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GxHttpClient AV28httpClient ;
		private GxSimpleCollection<string> AV58GAMArraySpecialToken ;
		/// <summary>
		/// Shared error list checked after almost every step; callees with an out error parameter
		/// replace the instance rather than add to it.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private GXBaseCollection<SdtErrorSDT> AV17ErrorsSes ;
		private SdtApplicationSDT AV10Application ;
		private SdtApplicationSDT AV14CurrentApplication ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtCacheRepository_Authentication AV11AuthenticationType ;
		private SdtErrorSDT AV15Error ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV19GAMAuthenticationUserExecuteEventsSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV20GAMExternalAuthenticationOutput ;
		private SdtGAMGeneralSettingSDT AV21GAMGeneralSettingSDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV22GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV23GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetSessionFromDBValid_SDT AV24GAMGetSessionFromDBValid_SDT ;
		private SdtGAMSessionJSON_SDT AV25GAMSessionJSON_SDT ;
		private SdtRequestTokenAndUserInfoSDT AV36RequestTokenAndUserInfoSDT ;
		/// <summary>
		/// Output session: filled by the S111 lookups or by gamsessionapi in S131, and reset to a
		/// new empty session after each failed lookup.
		/// </summary>
		private SdtSessionSDT AV38Session ;
		private SdtUserSDT AV44User ;
		private SdtAPISessionParSDT AV39SessionPar ;
		private SdtValidRequiredDataParSDT AV54ValidRequiredDataPar ;
	}

}

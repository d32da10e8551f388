/*
 * Authenticates a user for an OAuth access token request and, when login succeeds, creates a grant
 * and fills an OAuth 2.0 token result. The execute entry points copy inputs into AV fields, run
 * initialize, then executePrivate, and finally copy the output fields back to the out parameters.
 * executePrivate checks that the repository's OAuth protocol is enabled and reads any existing web
 * session. It then resolves the authentication type, settles the scopes, calls the login procedure
 * and reconciles the temporary session with the logged-in user. On login errors it picks a session
 * mode; on success it creates the grant and builds the token. All working state lives in instance
 * fields, so initialize must run before executePrivate on every call.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XML.Cursors;
using GeneXusCryptography;
using GeneXusCryptography.Hash;
using GeneXusCryptography.HMAC;
using GeneXusCryptography.ECC;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetoauthaccesstoken : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads data stores. IsMain is set to
		/// true, so cleanup closes the connections this instance opened.
		/// </summary>
		public gamgetoauthaccesstoken( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context. IsMain is
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamgetoauthaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. Inputs go into fields, outputs are preset to empty values, and
		/// the fields are copied into the out parameters only after executePrivate returns.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           SdtGAMOauthAuthentication_in aP2_GAMOauthAuthentication_in ,
                           SdtGAMGetOauthAccessToken_IN aP3_GAMGetOauthAccessToken_IN ,
                           out string aP4_RedirURL ,
                           out string aP5_AccessCode ,
                           out SdtSessionSDT aP6_Session ,
                           out SdtOauth20AccessTokenSDT aP7_Oauth20AccessTokenSDT ,
                           out bool aP8_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV49Application = aP1_Application;
			this.AV25GAMOauthAuthentication_in = aP2_GAMOauthAuthentication_in;
			this.AV53GAMGetOauthAccessToken_IN = aP3_GAMGetOauthAccessToken_IN;
			this.AV31RedirURL = "" ;
			this.AV48AccessCode = "" ;
			// Fresh output objects on each call, so a caller never receives the objects from an
			// earlier run through these parameters.
			this.AV36Session = new SdtSessionSDT(context) ;
			this.AV55Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
			this.AV28isOK = false ;
			this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize resets these output fields and every working field. The outputs preset
			// just above are therefore replaced again before executePrivate runs.
			initialize();
			executePrivate();
			aP4_RedirURL=this.AV31RedirURL;
			aP5_AccessCode=this.AV48AccessCode;
			aP6_Session=this.AV36Session;
			aP7_Oauth20AccessTokenSDT=this.AV55Oauth20AccessTokenSDT;
			aP8_isOK=this.AV28isOK;
			aP9_Errors=this.AV22Errors;
		}

		/// <summary>
		/// Same as execute, except the error collection is the return value instead of an out
		/// parameter. It returns the field AV22Errors, which execute has just copied into
		/// aP9_Errors.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtApplicationSDT aP1_Application ,
                                                       SdtGAMOauthAuthentication_in aP2_GAMOauthAuthentication_in ,
                                                       SdtGAMGetOauthAccessToken_IN aP3_GAMGetOauthAccessToken_IN ,
                                                       out string aP4_RedirURL ,
                                                       out string aP5_AccessCode ,
                                                       out SdtSessionSDT aP6_Session ,
                                                       out SdtOauth20AccessTokenSDT aP7_Oauth20AccessTokenSDT ,
                                                       out bool aP8_isOK )
		{
			execute(aP0_CacheRepository, aP1_Application, aP2_GAMOauthAuthentication_in, aP3_GAMGetOauthAccessToken_IN, out aP4_RedirURL, out aP5_AccessCode, out aP6_Session, out aP7_Oauth20AccessTokenSDT, out aP8_isOK, out aP9_Errors);
			return AV22Errors ;
		}

		/// <summary>
		/// Runs the procedure through Submit on a new instance. That instance receives the inputs,
		/// the submit configuration of this context and its own initialize call before Submit hands
		/// it to executePrivateCatch.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 SdtGAMOauthAuthentication_in aP2_GAMOauthAuthentication_in ,
                                 SdtGAMGetOauthAccessToken_IN aP3_GAMGetOauthAccessToken_IN ,
                                 out string aP4_RedirURL ,
                                 out string aP5_AccessCode ,
                                 out SdtSessionSDT aP6_Session ,
                                 out SdtOauth20AccessTokenSDT aP7_Oauth20AccessTokenSDT ,
                                 out bool aP8_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
		{
			gamgetoauthaccesstoken objgamgetoauthaccesstoken;
			objgamgetoauthaccesstoken = new gamgetoauthaccesstoken();
			objgamgetoauthaccesstoken.AV19CacheRepository = aP0_CacheRepository;
			objgamgetoauthaccesstoken.AV49Application = aP1_Application;
			objgamgetoauthaccesstoken.AV25GAMOauthAuthentication_in = aP2_GAMOauthAuthentication_in;
			objgamgetoauthaccesstoken.AV53GAMGetOauthAccessToken_IN = aP3_GAMGetOauthAccessToken_IN;
			objgamgetoauthaccesstoken.AV31RedirURL = "" ;
			objgamgetoauthaccesstoken.AV48AccessCode = "" ;
			objgamgetoauthaccesstoken.AV36Session = new SdtSessionSDT(context) ;
			objgamgetoauthaccesstoken.AV55Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
			objgamgetoauthaccesstoken.AV28isOK = false ;
			objgamgetoauthaccesstoken.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The new instance built its own context in the parameterless constructor, so it takes
			// the initial configuration from the current context here.
			objgamgetoauthaccesstoken.context.SetSubmitInitialConfig(context);
			objgamgetoauthaccesstoken.initialize();
			Submit( executePrivateCatch,objgamgetoauthaccesstoken);
			aP4_RedirURL=this.AV31RedirURL;
			aP5_AccessCode=this.AV48AccessCode;
			aP6_Session=this.AV36Session;
			aP7_Oauth20AccessTokenSDT=this.AV55Oauth20AccessTokenSDT;
			aP8_isOK=this.AV28isOK;
			aP9_Errors=this.AV22Errors;
		}

		/// <summary>
		/// Wrapper used by Submit. It logs any exception to the event log and rethrows it, so the
		/// failure still reaches the submit machinery.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetoauthaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				 throw ;
			}
		}

		void executePrivate( )
		{
			// isOK stays false unless the grant succeeds or a redirect URL is produced further
			// down.
			AV28isOK = false;
			AV30Now = DateTimeUtil.Now( context);
			AV31RedirURL = "";
			new GeneXus.Security.API.gamgetgamgeneralsetting(context ).execute( out  AV61GAMGeneralSettingSDT) ;
			// The real password is kept in AV43UserPassword for the login call. The input object's
			// copy is then masked, so the Parm4 trace line below never prints it.
			AV43UserPassword = AV53GAMGetOauthAccessToken_IN.gxTpr_Userpassword;
			AV53GAMGetOauthAccessToken_IN.gxTpr_Userpassword = "******";
			// Tracing is on whenever Enabletracing is above zero. Every trace block in this method
			// uses the same test.
			if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetOauthAccessToken"+" ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV19CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+AV49Application.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:"+AV25GAMOauthAuthentication_in.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm4:"+AV53GAMGetOauthAccessToken_IN.ToJSonString(false, true));
			}
			AV17AutType = AV53GAMGetOauthAccessToken_IN.gxTpr_Authenticationtype;
			AV42UserName = AV53GAMGetOauthAccessToken_IN.gxTpr_Username;
			// The authentication type name is trimmed and lowercased once here. Later emptiness
			// checks and the value sent to validation then see a normalized name.
			AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename = StringUtil.Trim( StringUtil.Lower( AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename));
			// Checks that the repository allows this OAuth protocol and replaces AV22Errors with
			// its result. Any error ends the run: the web session and cookie are deleted, cleanup
			// runs and the method returns.
			new GeneXus.Security.API.gamvalidrepositoryoauthprotocolenable(context ).execute(  AV19CacheRepository,  3, out  AV22Errors) ;
			if ( AV22Errors.Count > 0 )
			{
				if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&Errors.:"+AV22Errors.ToJSonString(false));
					context.StatusMessage( "GAMTrace-==++-GAMGetOauthAccessToken"+" ====== END !!!") ;
				}
				new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV19CacheRepository,  false) ;
				cleanup();
				if (true) return;
			}
			else
			{
				if ( AV22Errors.Count == 0 )
				{
					// The device id is compared with the stored session's initial device id. A
					// session started on another device is not reused.
					AV20DeviceId = AV8ClientInformation.gxTpr_Id;
					if ( AV53GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession )
					{
					}
					else
					{
						AV39SessionTmp = new SdtSessionSDT(context) ;
						// The GXt_ temporary receives the out value, which is then copied back
						// into AV39SessionTmp.
						GXt_SdtSessionSDT1 = AV39SessionTmp;
						new GeneXus.Security.API.gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
						AV39SessionTmp = GXt_SdtSessionSDT1;
						if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&SessionTmp: "+AV39SessionTmp.ToJSonString(false, true));
						}
						// A stored web session is kept only when it has a token and a user GUID,
						// was started on this device and has status T, P or D. If the request gave
						// no authentication type name, the session's name is used. Any other
						// stored session is deleted along with its cookie.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_Token)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV20DeviceId)) == 0 ) && ( ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "T") == 0 ) || ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "P") == 0 ) || ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "D") == 0 ) ) )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
							{
								AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename = AV39SessionTmp.gxTpr_Authenticationtypename;
							}
						}
						else
						{
							new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV19CacheRepository,  false) ;
						}
					}
					// Resolves the authentication type name. With no name, it is looked up from
					// the type in the cache. With a name, that name is validated against the type.
					// In both cases, failure falls back to the repository's default name and
					// recomputes AV17AutType from it.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
					{
						GXt_boolean2 = AV45isValid;
						new GeneXus.Security.API.getauthtypenamegivenauthtypefromcache(context ).execute( AV19CacheRepository,  AV17AutType, out  AV41UserAutTypeName, out  GXt_boolean2) ;
						AV45isValid = GXt_boolean2;
						if ( ! AV45isValid )
						{
							AV41UserAutTypeName = AV19CacheRepository.gxTpr_Defaultauthenticationtypename;
							new GeneXus.Security.API.gamgetauthtypegivenauthtypename(context ).execute(  AV19CacheRepository,  AV41UserAutTypeName, out  AV17AutType, out  AV45isValid) ;
						}
					}
					else
					{
						GXt_boolean2 = AV45isValid;
						new GeneXus.Security.API.gamvalidrepositoryauthenticationtypename(context ).execute(  AV19CacheRepository,  AV17AutType,  AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename, out  GXt_boolean2) ;
						AV45isValid = GXt_boolean2;
						if ( AV45isValid )
						{
							AV41UserAutTypeName = AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename;
						}
						else
						{
							AV41UserAutTypeName = AV19CacheRepository.gxTpr_Defaultauthenticationtypename;
							new GeneXus.Security.API.gamgetauthtypegivenauthtypename(context ).execute(  AV19CacheRepository,  AV41UserAutTypeName, out  AV17AutType, out  AV45isValid) ;
						}
					}
					GXt_char3 = AV64AutTypeDom;
					// Turns the resolved type into the value AV64AutTypeDom. That value, not the
					// raw AV17AutType, is passed to login, the session and the grant.
					new GeneXus.Security.API.gamvalidauthenticationtype(context ).execute(  AV17AutType, out  GXt_char3) ;
					AV64AutTypeDom = GXt_char3;
					if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-&UserAutTypeName Selected:"+StringUtil.RTrim( context.localUtil.Format( AV64AutTypeDom, ""))+"  -  "+StringUtil.Trim( AV41UserAutTypeName));
					}
					// A request with an API key starts with an empty scope. The scope is taken
					// later from the external authentication output when the login reports the
					// APIkey type.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV53GAMGetOauthAccessToken_IN.gxTpr_Apikey)) )
					{
						AV53GAMGetOauthAccessToken_IN.gxTpr_Scope = "";
					}
					else
					{
						GXt_char3 = AV53GAMGetOauthAccessToken_IN.gxTpr_Scope;
						// The scope is first expanded, then validated. Validation reassigns
						// AV22Errors, and any error there skips login and everything after it.
						new GeneXus.Security.API.gamexpandscopefullcontrol(context ).execute(  AV19CacheRepository,  AV49Application,  AV53GAMGetOauthAccessToken_IN.gxTpr_Oauthtype,  AV53GAMGetOauthAccessToken_IN.gxTpr_Scope, out  GXt_char3) ;
						AV53GAMGetOauthAccessToken_IN.gxTpr_Scope = GXt_char3;
						GXt_char4 = AV53GAMGetOauthAccessToken_IN.gxTpr_Scope;
						new GeneXus.Security.API.gamapplicationvalidscopes(context ).execute(  AV19CacheRepository,  AV49Application,  AV53GAMGetOauthAccessToken_IN.gxTpr_Oauthtype, ref  GXt_char4, out  AV65GAMApplicationValidScopes_SDT, out  AV22Errors) ;
						AV53GAMGetOauthAccessToken_IN.gxTpr_Scope = GXt_char4;
					}
					if ( AV22Errors.Count == 0 )
					{
						// A session type of 0 means none was given and becomes 3. For example,
						// input 0 gives AV57SessionType 3, while input 2 stays 2.
						if ( 0 == AV53GAMGetOauthAccessToken_IN.gxTpr_Sessiontype )
						{
							AV57SessionType = 3;
						}
						else
						{
							AV57SessionType = AV53GAMGetOauthAccessToken_IN.gxTpr_Sessiontype;
						}
						AV24GAMAuthenticationLoginPar.gxTpr_Sessiontype = AV57SessionType;
						AV24GAMAuthenticationLoginPar.gxTpr_Application = AV49Application;
						AV24GAMAuthenticationLoginPar.gxTpr_Userauthtype = AV64AutTypeDom;
						AV24GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV41UserAutTypeName;
						AV24GAMAuthenticationLoginPar.gxTpr_Username = AV42UserName;
						AV24GAMAuthenticationLoginPar.gxTpr_Userpassword = AV43UserPassword;
						AV24GAMAuthenticationLoginPar.gxTpr_Usetwofactorauthentication = AV25GAMOauthAuthentication_in.gxTpr_Usetwofactorauthentication;
						AV24GAMAuthenticationLoginPar.gxTpr_Otpstep = AV25GAMOauthAuthentication_in.gxTpr_Otpstep;
						AV24GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV33RememberUserType;
						AV24GAMAuthenticationLoginPar.gxTpr_Initialproperties = AV25GAMOauthAuthentication_in.gxTpr_Properties;
						AV24GAMAuthenticationLoginPar.gxTpr_Repositoryssorest = AV53GAMGetOauthAccessToken_IN.gxTpr_Repositoryssorest;
						AV24GAMAuthenticationLoginPar.gxTpr_Apikey = AV53GAMGetOauthAccessToken_IN.gxTpr_Apikey;
						// Flags this login as a REST authentication for the login procedure.
						AV24GAMAuthenticationLoginPar.gxTpr_Restauthentication = true;
						// Performs the login. Its errors go to AV16AuthErrors, not AV22Errors. It
						// also returns the authentication type, user, security policy, redirect
						// URL and external provider output used by every step below. The login
						// parameter object is passed by ref, and its Userdatareqcompletekey is
						// read later.
						new GeneXus.Security.API.gamauthenticationloginnewluw(context ).execute(  AV19CacheRepository,  AV18CacheConnectionCli.gxTpr_Name, ref  AV24GAMAuthenticationLoginPar, out  AV15AuthenticationType, out  AV62AuthenticationType2FA, out  AV40User, out  AV35SecurityPolicy, out  AV32RedirURLLogin, out  AV52GAMExternalAuthenticationOutput, out  AV51GAMAuthenticationUserExecuteEventsSDT, out  AV16AuthErrors) ;
						if ( StringUtil.StrCmp(AV15AuthenticationType.gxTpr_Type, "APIkey") == 0 )
						{
							AV53GAMGetOauthAccessToken_IN.gxTpr_Scope = AV52GAMExternalAuthenticationOutput.gxTpr_Scope;
						}
						if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&UserAutTypeName:"+AV41UserAutTypeName);
							context.StatusMessage( "GAMTrace-&AuthenticationType:"+AV15AuthenticationType.ToJSonString(false, true));
							context.StatusMessage( "GAMTrace-&AuthErrors:"+AV16AuthErrors.ToJSonString(false));
						}
						if ( AV53GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession )
						{
						}
						else
						{
							// Second reconciliation, now that the user is known. A session with
							// status P or D from this device is reused only when its user GUID
							// matches the logged-in user, and the grant is then marked
							// LOGINFROMTMP. A mismatch discards it and deletes the cookie. A
							// status T session from this device is reused without the GUID check.
							// Anything else is discarded.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV20DeviceId)) == 0 ) && ( ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "P") == 0 ) || ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "D") == 0 ) ) )
							{
								if ( StringUtil.StrCmp(StringUtil.Trim( AV39SessionTmp.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV40User.gxTpr_Guid)) == 0 )
								{
									AV44ValidCreateGrantAccessParSDT.gxTpr_Sessionmode = "LOGINFROMTMP";
									AV36Session = AV39SessionTmp;
								}
								else
								{
									AV39SessionTmp = new SdtSessionSDT(context) ;
									new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV19CacheRepository,  false) ;
								}
							}
							else
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV20DeviceId)) == 0 ) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "T") == 0 ) )
								{
									AV36Session = AV39SessionTmp;
								}
								else
								{
									AV39SessionTmp = new SdtSessionSDT(context) ;
									new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV19CacheRepository,  false) ;
								}
							}
						}
						if ( AV49Application.gxTpr_Ssorestenable )
						{
							if ( StringUtil.StrCmp(AV49Application.gxTpr_Ssorestmode, "server") == 0 )
							{
							}
							else if ( StringUtil.StrCmp(AV49Application.gxTpr_Ssorestmode, "client") == 0 )
							{
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV52GAMExternalAuthenticationOutput.gxTpr_Access_token)) )
								{
								}
							}
						}
						// Session JSON carries the initial properties. In SSO REST server mode, it
						// also carries a server token built from the repository and the trimmed
						// client id.
						AV54GAMSessionJSON_SDT.gxTpr_Initialproperties = AV25GAMOauthAuthentication_in.gxTpr_Properties;
						if ( AV49Application.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV49Application.gxTpr_Ssorestmode, "server") == 0 ) )
						{
							AV59GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest = AV53GAMGetOauthAccessToken_IN.gxTpr_Repositoryssorest;
							AV59GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest = StringUtil.Trim( AV49Application.gxTpr_Clientid);
							GXt_char4 = "";
							new GeneXus.Security.API.gamgenerateservertokenssorest(context ).execute(  AV19CacheRepository,  AV59GAMGenerateSSORestToken_SDT, out  GXt_char4) ;
							AV54GAMSessionJSON_SDT.gxTpr_Tokenssorest = GXt_char4;
						}
						if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&GAMSessionJSON_SDT:"+AV54GAMSessionJSON_SDT.ToJSonString(false, true));
						}
						// A grant is attempted only when login returned no errors. Otherwise the
						// login errors are merged into AV22Errors.
						if ( AV16AuthErrors.Count == 0 )
						{
							AV27GenerateGrant = true;
						}
						else
						{
							AV27GenerateGrant = false;
							if ( AV53GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession )
							{
								new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV22Errors,  AV16AuthErrors) ;
							}
							else
							{
								// With a web session, login errors are also saved to the
								// repository before a session mode is chosen.
								new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV16AuthErrors) ;
								new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV22Errors,  AV16AuthErrors) ;
								// Chooses the session mode after a failed login. Without a user,
								// OTP step 2 gives OTPFAILED and anything else gives LOGINFAILED.
								// With a user, OTP step 2 or enabled and requested two-factor
								// gives OTPFAILED. Otherwise the first error code decides: 161
								// gives DATACOMPLETE, 23 or 24 gives MUSTCHANGEPWD, and any other
								// code gives LOGINFAILED.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV40User.gxTpr_Guid)) )
								{
									if ( ( StringUtil.StrCmp(AV15AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ( AV52GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 2 ) )
									{
										AV38SessionPar.gxTpr_Mode = "OTPFAILED";
									}
									else
									{
										AV38SessionPar.gxTpr_Mode = "LOGINFAILED";
									}
								}
								else
								{
									if ( ( ( StringUtil.StrCmp(AV15AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ( AV52GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 2 ) ) || ( AV15AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable && AV25GAMOauthAuthentication_in.gxTpr_Usetwofactorauthentication ) )
									{
										AV38SessionPar.gxTpr_Mode = "OTPFAILED";
									}
									else
									{
										// Item(1) is the first entry of the collection. This
										// branch is reached only when AV16AuthErrors.Count is not
										// zero.
										if ( ((SdtErrorSDT)(AV16AuthErrors.Item(1))).gxTpr_Code == 161 )
										{
											AV38SessionPar.gxTpr_Mode = "DATACOMPLETE";
										}
										else if ( ( ((SdtErrorSDT)(AV16AuthErrors.Item(1))).gxTpr_Code == 23 ) || ( ((SdtErrorSDT)(AV16AuthErrors.Item(1))).gxTpr_Code == 24 ) )
										{
											AV38SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
										}
										else
										{
											AV38SessionPar.gxTpr_Mode = "LOGINFAILED";
										}
									}
								}
								if ( StringUtil.StrCmp(AV38SessionPar.gxTpr_Mode, "OTPFAILED") == 0 )
								{
									// On an OTP failure, the existing web session is validated in
									// the database through AV36Session by ref, and any errors from
									// that are merged into the returned errors.
									new GeneXus.Security.API.gamvalidwebsessionindb(context ).execute(  AV19CacheRepository,  AV15AuthenticationType,  AV49Application,  true, ref  AV36Session, out  AV63Errors2) ;
									if ( AV63Errors2.Count > 0 )
									{
										new GeneXus.Security.API.gamconcaterrors(context ).execute( ref  AV22Errors,  AV63Errors2) ;
									}
								}
								else
								{
									// For every other mode, the session parameters are filled from
									// the login results and the external output, and the session
									// API creates or updates AV36Session. Its errors are kept in
									// AV37SessionErrors and are not merged into AV22Errors.
									AV38SessionPar.gxTpr_Type = AV57SessionType;
									AV38SessionPar.gxTpr_User = AV40User;
									AV38SessionPar.gxTpr_Rememberuser = AV33RememberUserType;
									AV38SessionPar.gxTpr_Applicationid = AV49Application.gxTpr_Id;
									AV38SessionPar.gxTpr_Authenticationtype = AV64AutTypeDom;
									AV38SessionPar.gxTpr_Authenticationtypename = AV41UserAutTypeName;
									AV38SessionPar.gxTpr_Twofactorauthentication = AV15AuthenticationType.gxTpr_Twofactorauthentication;
									AV38SessionPar.gxTpr_Onetimepassword = AV52GAMExternalAuthenticationOutput.gxTpr_Onetimepassword;
									AV38SessionPar.gxTpr_Userdatareqcompletekey = AV24GAMAuthenticationLoginPar.gxTpr_Userdatareqcompletekey;
									AV38SessionPar.gxTpr_Notusewebsession = AV53GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession;
									AV38SessionPar.gxTpr_Scope = AV53GAMGetOauthAccessToken_IN.gxTpr_Scope;
									AV38SessionPar.gxTpr_Sessionjson = AV54GAMSessionJSON_SDT;
									AV38SessionPar.gxTpr_Shareddata = AV52GAMExternalAuthenticationOutput.gxTpr_Application_data;
									AV38SessionPar.gxTpr_Externaltoken = AV52GAMExternalAuthenticationOutput.gxTpr_Access_token;
									AV38SessionPar.gxTpr_Externalexpires = AV52GAMExternalAuthenticationOutput.gxTpr_Expires_in;
									AV38SessionPar.gxTpr_Externalrefreshtoken = AV52GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
									new GeneXus.Security.API.gamsessionapi(context ).execute(  AV19CacheRepository,  AV38SessionPar, ref  AV36Session, out  AV37SessionErrors) ;
								}
							}
						}
						if ( AV27GenerateGrant )
						{
							// A grant needs a logged-in user and an authentication type that does
							// not redirect. If the type redirects, the else branch returns its
							// login URL instead. If there is no user and no redirect, isOK stays
							// false.
							if ( ! AV15AuthenticationType.gxTpr_Redirtoauthenticate && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40User.gxTpr_Guid)) )
							{
								AV44ValidCreateGrantAccessParSDT.gxTpr_Sessiontype = AV57SessionType;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Authenticationtype = AV64AutTypeDom;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV41UserAutTypeName;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Twofactorauthentication = AV15AuthenticationType.gxTpr_Twofactorauthentication;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Usetwofactorauthentication = AV25GAMOauthAuthentication_in.gxTpr_Usetwofactorauthentication;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Onetimepassword = AV52GAMExternalAuthenticationOutput.gxTpr_Onetimepassword;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV49Application.gxTpr_Id;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV49Application.gxTpr_Clientaccessuniquebyuser;
								AV44ValidCreateGrantAccessParSDT.gxTpr_User = AV40User;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Shareddata = AV52GAMExternalAuthenticationOutput.gxTpr_Application_data;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Notusewebsession = AV53GAMGetOauthAccessToken_IN.gxTpr_Notusewebsession;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Scope = AV53GAMGetOauthAccessToken_IN.gxTpr_Scope;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Login2steps = AV53GAMGetOauthAccessToken_IN.gxTpr_Login2steps;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Sessionjson = AV54GAMSessionJSON_SDT;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV52GAMExternalAuthenticationOutput.gxTpr_Access_token;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Externalexpires = AV52GAMExternalAuthenticationOutput.gxTpr_Expires_in;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Externalrefreshtoken = AV52GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
								// Creates the grant and updates AV36Session and the grant
								// parameters by ref. It reassigns AV22Errors, and the token is
								// built only when AV29IsOKGrant is true.
								new GeneXus.Security.API.gamvalidcreategrantaccess(context ).execute(  AV19CacheRepository,  AV35SecurityPolicy, ref  AV44ValidCreateGrantAccessParSDT, ref  AV36Session, out  AV29IsOKGrant, out  AV22Errors) ;
								if ( AV29IsOKGrant )
								{
									if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
									{
										context.StatusMessage( "GAMTrace-GAMGetOauthAccessToken - Session:"+AV36Session.ToJSonString(false, true));
										context.StatusMessage( "GAMTrace-&AuthenticationType:"+StringUtil.BoolToStr( AV49Application.gxTpr_Ssorestenable)+context.GetMessage( "  Mode:", "")+AV49Application.gxTpr_Ssorestmode);
									}
									// Picks the access token. With SSO REST enabled, the session's
									// SSO REST token is used. Otherwise the external token is used
									// when the repository enables it for mobile apps. If the
									// chosen value is empty, the session token is used. For
									// example, SSO off, external tokens on and an empty external
									// token give the session token.
									AV60Token = "";
									if ( AV49Application.gxTpr_Ssorestenable )
									{
										AV60Token = AV36Session.gxTpr_Ssoresttoken;
									}
									else
									{
										if ( AV19CacheRepository.gxTpr_Useexternaltokeninmobileapps )
										{
											AV60Token = AV36Session.gxTpr_Externaltoken;
										}
									}
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60Token)) )
									{
										AV55Oauth20AccessTokenSDT.gxTpr_Access_token = AV60Token;
									}
									else
									{
										AV55Oauth20AccessTokenSDT.gxTpr_Access_token = AV36Session.gxTpr_Token;
									}
									AV55Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
									// The security policy gives the expiry in minutes and OAuth
									// expects seconds. For example, 30 becomes 1800.
									AV55Oauth20AccessTokenSDT.gxTpr_Expires_in = AV36Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire*60;
									AV55Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV36Session.gxTpr_Refreshtoken);
									AV55Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV36Session.gxTpr_Scope);
									// When the application must not share user ids, the GUID is
									// taken from gamgetuserguidbyapp instead of the session's user
									// GUID.
									if ( AV49Application.gxTpr_Clientdonotshareuserids )
									{
										GXt_char4 = "";
										new GeneXus.Security.API.gamgetuserguidbyapp(context ).execute(  AV19CacheRepository,  AV36Session, out  GXt_char4) ;
										AV55Oauth20AccessTokenSDT.gxTpr_User_guid = GXt_char4;
									}
									else
									{
										AV55Oauth20AccessTokenSDT.gxTpr_User_guid = StringUtil.Trim( AV36Session.gxTpr_User.gxTpr_Guid);
									}
									// The access code is the value left in the grant parameters by
									// the grant call.
									AV48AccessCode = AV44ValidCreateGrantAccessParSDT.gxTpr_Accesscode;
									AV28isOK = true;
									// User authentication events run only after a successful
									// grant, once every output field is set.
									new GeneXus.Security.API.gamauthenticationuserexecuteevents(context ).execute(  AV19CacheRepository,  AV40User,  AV51GAMAuthenticationUserExecuteEventsSDT) ;
								}
							}
							else
							{
								if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
								{
									context.StatusMessage( "GAMTrace-GAMGetOauthAccessToken - RedirToAuthenticate:"+StringUtil.BoolToStr( AV15AuthenticationType.gxTpr_Redirtoauthenticate));
								}
								if ( AV15AuthenticationType.gxTpr_Redirtoauthenticate )
								{
									// A redirect counts as success only when login returned a
									// non-empty URL, which the caller receives in RedirURL.
									if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32RedirURLLogin)) )
									{
										AV31RedirURL = AV32RedirURLLogin;
										AV28isOK = true;
									}
								}
							}
						}
					}
				}
				// Any errors left in AV22Errors are saved to the repository. With a web session,
				// login errors were already saved once in the branch above.
				if ( AV22Errors.Count > 0 )
				{
					new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV22Errors) ;
				}
				if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "&Session.:"+AV36Session.ToJSonString(false, true));
					context.StatusMessage( "&RedirURL:"+AV31RedirURL);
					context.StatusMessage( "&isOK:"+StringUtil.BoolToStr( AV28isOK));
					context.StatusMessage( "&Errors:"+AV22Errors.ToJSonString(false));
					context.StatusMessage( "GAMTrace-==++-GAMGetOauthAccessToken"+" ====== END !!!") ;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Called from both exits of executePrivate. Connections are closed only for a standalone
		/// instance, and ExitApp always runs last.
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

		/// <summary>
		/// Nothing to close: this procedure opens no cursors of its own.
		/// </summary>
		protected void CloseOpenCursors()
		{
		   }

		/// <summary>
		/// Resets every working object and string, so no output or intermediate value survives from
		/// an earlier call on the same instance. The short and bool fields other than AV28isOK are
		/// not reset here.
		/// </summary>
		public override void initialize( )
		{
			AV31RedirURL = "";
			AV48AccessCode = "";
			AV36Session = new SdtSessionSDT(context);
			AV55Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
			AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV30Now = (DateTime)(DateTime.MinValue);
			AV61GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV43UserPassword = "";
			AV17AutType = "";
			AV42UserName = "";
			AV20DeviceId = "";
			AV8ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
			AV39SessionTmp = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			AV41UserAutTypeName = "";
			AV64AutTypeDom = "";
			GXt_char3 = "";
			AV65GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
			AV24GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
			AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV62AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
			AV40User = new SdtUserSDT(context);
			AV35SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV32RedirURLLogin = "";
			AV52GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV51GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			AV16AuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV44ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
			AV54GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV59GAMGenerateSSORestToken_SDT = new SdtGAMGenerateSSORestToken_SDT(context);
			AV38SessionPar = new SdtAPISessionParSDT(context);
			AV63Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV37SessionErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV60Token = "";
			GXt_char4 = "";
		}

		private short AV57SessionType ;
		private short AV33RememberUserType ;
		private string AV48AccessCode ;
		private string AV43UserPassword ;
		private string AV17AutType ;
		private string AV20DeviceId ;
		private string AV41UserAutTypeName ;
		private string AV64AutTypeDom ;
		/// <summary>
		/// GXt_ fields are scratch holders for out and ref arguments. Each value is copied into its
		/// real field right after the call.
		/// </summary>
		private string GXt_char3 ;
		private string GXt_char4 ;
		private DateTime AV30Now ;
		private bool AV28isOK ;
		private bool AV45isValid ;
		private bool GXt_boolean2 ;
		private bool AV27GenerateGrant ;
		private bool AV29IsOKGrant ;
		private string AV60Token ;
		private string AV31RedirURL ;
		private string AV42UserName ;
		private string AV32RedirURLLogin ;
		private string aP4_RedirURL ;
		private string aP5_AccessCode ;
		private SdtSessionSDT aP6_Session ;
		private SdtOauth20AccessTokenSDT aP7_Oauth20AccessTokenSDT ;
		private bool aP8_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
		/// <summary>
		/// Returned error list. It is reassigned by the out parameters of the protocol check, scope
		/// validation and grant calls, and extended by gamconcaterrors.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV22Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16AuthErrors ;
		private GXBaseCollection<SdtErrorSDT> AV63Errors2 ;
		private GXBaseCollection<SdtErrorSDT> AV37SessionErrors ;
		private SdtApplicationSDT AV49Application ;
		private SdtCacheRepository AV19CacheRepository ;
		private SdtCacheRepository_Authentication AV15AuthenticationType ;
		private SdtCacheRepository_Authentication AV62AuthenticationType2FA ;
		private SdtCacheConnectionCli AV18CacheConnectionCli ;
		private GeneXus.Core.genexus.client.SdtClientInformation AV8ClientInformation ;
		private SdtGAMAuthenticationLoginParSDT AV24GAMAuthenticationLoginPar ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV51GAMAuthenticationUserExecuteEventsSDT ;
		private SdtGAMExternalAuthenticationOutputSDT AV52GAMExternalAuthenticationOutput ;
		private SdtGAMGeneralSettingSDT AV61GAMGeneralSettingSDT ;
		private SdtGAMGenerateSSORestToken_SDT AV59GAMGenerateSSORestToken_SDT ;
		private SdtGAMGetOauthAccessToken_IN AV53GAMGetOauthAccessToken_IN ;
		private SdtGAMOauthAuthentication_in AV25GAMOauthAuthentication_in ;
		private SdtGAMSessionJSON_SDT AV54GAMSessionJSON_SDT ;
		private SdtOauth20AccessTokenSDT AV55Oauth20AccessTokenSDT ;
		private SdtSecurityPolicySDT AV35SecurityPolicy ;
		private SdtSessionSDT AV36Session ;
		/// <summary>
		/// Stored web session read at the start. It becomes AV36Session only when the checks above
		/// match this device and user.
		/// </summary>
		private SdtSessionSDT AV39SessionTmp ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
		private SdtUserSDT AV40User ;
		private SdtAPISessionParSDT AV38SessionPar ;
		private SdtValidCreateGrantAccessParSDT AV44ValidCreateGrantAccessParSDT ;
		private SdtGAMApplicationValidScopes_SDT AV65GAMApplicationValidScopes_SDT ;
	}
}

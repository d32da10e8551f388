/*
 * Runs one login attempt through the GAM security procedures and reports success as a flag plus a
 * collection of ErrorSDT items. ExecutePrivate loads the cached repository and connection, works
 * out the session type (web or device), and fetches any pending remote-client state before calling
 * the core authentication procedure. From its outputs it either validates batch logins or picks a
 * session mode, builds the session and, for a remote client, continues the OAuth flow with a
 * redirect. Every call shares state through the AV fields, which initialize must reset before
 * ExecutePrivate runs.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Metadata;
using Jalnora.Security.API;
namespace GeneXus.Security.API 
{
	/// <summary>
	/// Procedure object used once per login call; callers go through execute, executeUdp or
	/// executeSubmit, and all results come back through the out parameters.
	/// </summary>
	public class login : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores and marks itself main, so
		/// cleanup also closes the database connections it opened.
		/// </summary>
		public login( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
		/// close connections the caller still owns.
		/// </summary>
		public login( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, resets the result, runs the login, then copies AV134isOK
		/// and AV133Errors back out; the out values are therefore only meaningful after
		/// ExecutePrivate has finished.
		/// </summary>
		public void execute( string aP0_UserName ,
		                     string aP1_UserPassword ,
		                     SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
		                     out bool aP3_isOK ,
		                     out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV137UserName = aP0_UserName;
			this.AV138UserPassword = aP1_UserPassword;
			this.AV146LoginAdditionalParameters = aP2_LoginAdditionalParameters;
			this.AV134isOK = false ;
			this.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Must run before ExecutePrivate: it gives every SDT field a fresh instance, which
			// ExecutePrivate writes into directly. It also replaces the error collection that was
			// just created and sets the program name used in log messages.
			initialize();
			ExecutePrivate();
			aP3_isOK=this.AV134isOK;
			aP4_Errors=this.AV133Errors;
		}

		/// <summary>
		/// Same as execute but returns the error collection and passes only the success flag out,
		/// for callers that want errors as the return value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserName ,
		                                                 string aP1_UserPassword ,
		                                                 SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
		                                                 out bool aP3_isOK )
		{
			execute(aP0_UserName, aP1_UserPassword, aP2_LoginAdditionalParameters, out aP3_isOK, out aP4_Errors);
			return AV133Errors ;
		}

		/// <summary>
		/// Same input setup as execute, but hands control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly; the outputs are read from the fields as soon as
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_UserName ,
		                           string aP1_UserPassword ,
		                           SdtLoginAdditionalParametersSDT aP2_LoginAdditionalParameters ,
		                           out bool aP3_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV137UserName = aP0_UserName;
			this.AV138UserPassword = aP1_UserPassword;
			this.AV146LoginAdditionalParameters = aP2_LoginAdditionalParameters;
			this.AV134isOK = false ;
			this.AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOK=this.AV134isOK;
			aP4_Errors=this.AV133Errors;
		}

		/// <summary>
		/// AV134isOK starts false and is forced true at the end only when AV133Errors is empty, so
		/// any error added along the way makes the login report failure.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV134isOK = false;
			// Without a repository and connection nothing else can run, so any error here ends the
			// call at once, with isOK still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV144CacheRepository, out  AV143CacheConnectionCli, out  AV133Errors) ;
			if ( ( AV133Errors.Count > 0 ) )
			{
				cleanup();
				return  ;
			}
			// The trace prints the user name and the additional parameters but never the password.
			if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-"+"==+++Login ====== START ---");
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV137UserName);
				context.StatusMessage( "GAMTrace-"+"Parm3:"+AV146LoginAdditionalParameters.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-"+"&CacheRepository:"+AV144CacheRepository.ToJSonString(false, true));
				new gamgetstacktrace(context ).execute( ) ;
			}
			AV155UserAutTypeName = AV146LoginAdditionalParameters.gxTpr_Authenticationtypename;
			AV135RememberUserType = AV146LoginAdditionalParameters.gxTpr_Rememberusertype;
			// Session type starts at 1 and becomes 3 only for device access. When the request
			// comes from a device, AV175Application is not looked up and keeps the empty instance
			// from initialize.
			AV151SessionType = (short)(1);
			new gamaccessfromdevice(context ).execute( out  AV160OauthToken, out  AV171AppClientID, out  AV161isFromDevice) ;
			if ( AV161isFromDevice )
			{
				AV151SessionType = (short)(3);
				// For a device batch login only a general log entry is written; no error is added,
				// so the flow continues.
				if ( AV146LoginAdditionalParameters.gxTpr_Isbatch )
				{
					new gamgenerategenerallog(context ).execute( AV185Pgmname, "Method not allowed for Smart Devices - Token:"+StringUtil.Trim( AV160OauthToken)) ;
				}
			}
			else
			{
				// A failed web application lookup fills AV133Errors, which skips the whole
				// authentication block below.
				new gamgetwebapplication(context ).execute( AV144CacheRepository, out  AV175Application, out  AV133Errors) ;
			}
			AV180RepositorySSORest = AV144CacheRepository.gxTpr_Guid;
			if ( ( AV133Errors.Count == 0 ) )
			{
				// The identity-provider state from the caller is the key for the "get" call, which
				// loads any pending remote-client parameters into AV184LoginTmpRemotePar. An error
				// here goes to the else branch that builds an error redirect URL.
				AV184LoginTmpRemotePar.gxTpr_State = AV146LoginAdditionalParameters.gxTpr_Idpstate;
				new gamstategamremoteapi(context ).execute( AV144CacheRepository, "get", ref  AV184LoginTmpRemotePar, out  AV133Errors) ;
				if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) )
				{
					context.StatusMessage( "GAMTrace-"+"Login &LoginTmpRemotePar:"+AV184LoginTmpRemotePar.ToJSonString(false, true));
					context.StatusMessage( "GAMTrace-"+"Login &Errors:"+AV133Errors.ToJSonString(false));
				}
				if ( ( AV133Errors.Count == 0 ) )
				{
					// Packs the caller's credentials, two-factor settings, remember type, initial
					// properties and SSO repository GUID into one parameter object for the
					// authentication call.
					AV159GAMAuthenticationLoginPar.gxTpr_Sessiontype = AV151SessionType;
					AV159GAMAuthenticationLoginPar.gxTpr_Application = (SdtApplicationSDT)(AV175Application);
					AV159GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV155UserAutTypeName;
					AV159GAMAuthenticationLoginPar.gxTpr_Username = AV137UserName;
					AV159GAMAuthenticationLoginPar.gxTpr_Userpassword = AV138UserPassword;
					AV159GAMAuthenticationLoginPar.gxTpr_Usetwofactorauthentication = AV146LoginAdditionalParameters.gxTpr_Usetwofactorauthentication;
					AV159GAMAuthenticationLoginPar.gxTpr_Otpstep = (short)(AV146LoginAdditionalParameters.gxTpr_Otpstep);
					AV159GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV135RememberUserType;
					AV159GAMAuthenticationLoginPar.gxTpr_Initialproperties = AV146LoginAdditionalParameters.gxTpr_Properties;
					AV159GAMAuthenticationLoginPar.gxTpr_Repositoryssorest = AV180RepositorySSORest;
					AV159GAMAuthenticationLoginPar.gxTpr_Clientstate = AV146LoginAdditionalParameters.gxTpr_Idpstate;
					// Core authentication call. The login parameter object is passed by ref
					// because it can come back with an authentication type name and a user-data
					// completion key, which are read later.
					new gamauthenticationloginnewluw(context ).execute( AV144CacheRepository, AV143CacheConnectionCli.gxTpr_Name, ref  AV159GAMAuthenticationLoginPar, out  AV139AuthenticationType, out  AV182AuthenticationType2FA, out  AV142User, out  AV150SecurityPolicy, out  AV152RedirURL, out  AV173GAMExternalAuthenticationOutput, out  AV174GAMAuthenticationUserExecuteEventsSDT, out  AV133Errors) ;
					// A blank auth type name from the caller is replaced by the one chosen during
					// authentication, so later traces, validation and the session record use the
					// resolved name.
					if ( string.IsNullOrEmpty(StringUtil.RTrim( AV155UserAutTypeName)) )
					{
						AV155UserAutTypeName = AV159GAMAuthenticationLoginPar.gxTpr_Userauthtypename;
					}
					if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) )
					{
						context.StatusMessage( "GAMTrace-"+"Login &UserAutTypeName:"+AV155UserAutTypeName);
						context.StatusMessage( "GAMTrace-"+"Login &AuthenticationType:"+AV139AuthenticationType.ToJSonString(false, true));
					}
					// Batch logins never redirect or build a session. An authentication type that
					// needs a redirect adds error 35, and an empty user GUID with no earlier error
					// adds error 98. Both messages are formatted with text such as "RepId:12 -
					// AppId:3", built from the repository and application ids.
					if ( AV146LoginAdditionalParameters.gxTpr_Isbatch )
					{
						if ( AV139AuthenticationType.gxTpr_Redirtoauthenticate )
						{
							AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV175Application.gxTpr_Id), 12, 0));
							AV132Error = new SdtErrorSDT(context);
							AV132Error.gxTpr_Code = 35;
							AV132Error.gxTpr_Message = StringUtil.Format( genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
							AV133Errors.Add(AV132Error, 0);
						}
						else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") == 0 ) )
						{
							if ( ( AV133Errors.Count == 0 ) )
							{
								AV169Message = context.GetMessage( "RepId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV144CacheRepository.gxTpr_Id), 9, 0))+context.GetMessage( " - AppId:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV175Application.gxTpr_Id), 12, 0));
								AV132Error = new SdtErrorSDT(context);
								AV132Error.gxTpr_Code = 98;
								AV132Error.gxTpr_Message = StringUtil.Format( genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code), AV169Message, "", "", "", "", "", "", "", "");
								AV133Errors.Add(AV132Error, 0);
							}
						}
					}
					else if ( ! AV139AuthenticationType.gxTpr_Redirtoauthenticate )
					{
						AV168ReturnGAMRemoteClient = false;
						// A remote client is recognised by a nonzero application id together with
						// a non-blank client URL in the stored parameters. The authentication type
						// is then validated again by name, and the stored scope list is kept for
						// the OAuth step.
						if ( ( AV184LoginTmpRemotePar.gxTpr_Applicationid != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV184LoginTmpRemotePar.gxTpr_Clienturl), "") != 0 ) )
						{
							new gamvalidrepositoryauthenticationtype(context ).execute( AV144CacheRepository, false, out  AV183MasterAuthRepositoryGUID, ref  AV155UserAutTypeName, out  AV139AuthenticationType, out  AV163isValidAuthType) ;
							AV168ReturnGAMRemoteClient = true;
							AV167Scope = AV184LoginTmpRemotePar.gxTpr_Scopeslist;
						}
						// Success with a user GUID: when two-factor is enabled and either forced
						// for all users or enabled for this user, the mode is OTPVALID if the
						// caller sent a second factor and OTPGENERATE otherwise. An OTP type picks
						// OTPGENERATE at step 1 and OTPVALID at any other step. Everything else is
						// a plain LOGIN.
						if ( ( AV133Errors.Count == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") != 0 ) )
						{
							if ( AV139AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable )
							{
								if ( AV139AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers || AV142User.gxTpr_Enabletwofactorauthentication )
								{
									if ( AV146LoginAdditionalParameters.gxTpr_Usetwofactorauthentication )
									{
										AV141SessionPar.gxTpr_Mode = "OTPVALID";
									}
									else
									{
										AV141SessionPar.gxTpr_Mode = "OTPGENERATE";
									}
								}
								else
								{
									AV141SessionPar.gxTpr_Mode = "LOGIN";
								}
							}
							else if ( ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "OTP") == 0 ) )
							{
								if ( ( AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 1 ) )
								{
									AV141SessionPar.gxTpr_Mode = "OTPGENERATE";
								}
								else
								{
									AV141SessionPar.gxTpr_Mode = "OTPVALID";
								}
							}
							else
							{
								AV141SessionPar.gxTpr_Mode = "LOGIN";
							}
						}
						else if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV142User.gxTpr_Guid), "") == 0 ) )
						{
							if ( ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ( AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 2 ) )
							{
								AV141SessionPar.gxTpr_Mode = "OTPFAILED";
							}
							else
							{
								AV141SessionPar.gxTpr_Mode = "LOGINFAILED";
							}
						}
						else if ( ( ( StringUtil.StrCmp(AV139AuthenticationType.gxTpr_Type, "OTP") == 0 ) && ( AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword.gxTpr_Step == 2 ) ) || ( AV139AuthenticationType.gxTpr_Twofactorauthentication.gxTpr_Enable && AV146LoginAdditionalParameters.gxTpr_Usetwofactorauthentication ) )
						{
							AV141SessionPar.gxTpr_Mode = "OTPFAILED";
						}
						else if ( ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 161 ) )
						{
							AV141SessionPar.gxTpr_Mode = "DATACOMPLETE";
						}
						else if ( ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 24 ) || ( ((SdtErrorSDT)AV133Errors.Item(1)).gxTpr_Code == 23 ) )
						{
							AV141SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
						}
						else
						{
							AV141SessionPar.gxTpr_Mode = "LOGINFAILED";
						}
						// For OTPFAILED no new session is built; the existing web session is only
						// checked in the database, and any errors from that check are appended to
						// AV133Errors.
						if ( ( StringUtil.StrCmp(AV141SessionPar.gxTpr_Mode, "OTPFAILED") == 0 ) )
						{
							new gamvalidwebsessionindb(context ).execute( AV144CacheRepository,  AV139AuthenticationType,  AV175Application,  true, ref  AV140Session, out  AV145Errors2) ;
							if ( ( AV145Errors2.Count > 0 ) )
							{
								new gamconcaterrors(context ).execute( ref  AV133Errors,  AV145Errors2) ;
							}
						}
						else
						{
							// All other modes build a session. A remote application gets an SSO
							// REST token only when it allows remote authentication, has SSO REST
							// enabled and uses "server" mode; all three must hold.
							AV172GAMSessionJSON_SDT.gxTpr_Initialproperties = AV146LoginAdditionalParameters.gxTpr_Properties;
							if ( AV168ReturnGAMRemoteClient )
							{
								GXt_SdtApplicationSDT2 = AV181RemoteApplication;
								new gamgetcacheapplicationdata(context ).execute( AV144CacheRepository,  AV184LoginTmpRemotePar.gxTpr_Applicationid, "", "", ref  GXt_SdtApplicationSDT2) ;
								AV181RemoteApplication = GXt_SdtApplicationSDT2;
								if ( AV181RemoteApplication.gxTpr_Clientallowremoteauthentication && AV181RemoteApplication.gxTpr_Ssorestenable && ( StringUtil.StrCmp(AV181RemoteApplication.gxTpr_Ssorestmode, "server") == 0 ) )
								{
									AV179GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest = AV180RepositorySSORest;
									AV179GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest = StringUtil.Trim( AV181RemoteApplication.gxTpr_Clientid);
									GXt_char3 = "";
									new gamgenerateservertokenssorest(context ).execute( AV144CacheRepository, AV179GAMGenerateSSORestToken_SDT, out  GXt_char3) ;
									AV172GAMSessionJSON_SDT.gxTpr_Tokenssorest = GXt_char3;
								}
							}
							if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) )
							{
								context.StatusMessage( "GAMTrace-"+"Login &GAMSessionJSON_SDT:"+AV172GAMSessionJSON_SDT.ToJSonString(false, true));
							}
							// Fills the session request with the user, application, authentication
							// details, one-time-password state, scope, session JSON and external
							// token data from the authentication output.
							AV141SessionPar.gxTpr_Type = AV151SessionType;
							AV141SessionPar.gxTpr_User = (SdtUserSDT)(AV142User);
							AV141SessionPar.gxTpr_Rememberuser = AV135RememberUserType;
							AV141SessionPar.gxTpr_Applicationid = AV175Application.gxTpr_Id;
							AV141SessionPar.gxTpr_Authenticationtype = AV139AuthenticationType.gxTpr_Type;
							AV141SessionPar.gxTpr_Authenticationtypename = AV155UserAutTypeName;
							AV141SessionPar.gxTpr_Twofactorauthentication = AV139AuthenticationType.gxTpr_Twofactorauthentication;
							AV141SessionPar.gxTpr_Onetimepassword = AV173GAMExternalAuthenticationOutput.gxTpr_Onetimepassword;
							AV141SessionPar.gxTpr_Scope = AV173GAMExternalAuthenticationOutput.gxTpr_Scope;
							AV141SessionPar.gxTpr_Sessionjson = AV172GAMSessionJSON_SDT;
							AV141SessionPar.gxTpr_Shareddata = AV173GAMExternalAuthenticationOutput.gxTpr_Application_data;
							AV141SessionPar.gxTpr_Userdatareqcompletekey = AV159GAMAuthenticationLoginPar.gxTpr_Userdatareqcompletekey;
							AV141SessionPar.gxTpr_Externaltoken = AV173GAMExternalAuthenticationOutput.gxTpr_Access_token;
							AV141SessionPar.gxTpr_Externalexpires = AV173GAMExternalAuthenticationOutput.gxTpr_Expires_in;
							AV141SessionPar.gxTpr_Externalrefreshtoken = AV173GAMExternalAuthenticationOutput.gxTpr_Refresh_token;
							// Creates or updates AV140Session. Its errors are merged into
							// AV133Errors, and user events and the OAuth step run only when
							// neither collection holds errors.
							new gamsessionapi(context ).execute( AV144CacheRepository,  AV141SessionPar, ref  AV140Session, out  AV145Errors2) ;
							if ( ( AV145Errors2.Count > 0 ) )
							{
								new gamconcaterrors(context ).execute( ref  AV133Errors,  AV145Errors2) ;
							}
							else if ( ( AV133Errors.Count == 0 ) )
							{
								new gamauthenticationuserexecuteevents(context ).execute( AV144CacheRepository,  AV142User,  AV174GAMAuthenticationUserExecuteEventsSDT) ;
								// For a remote client the OAuth step takes the new session token
								// and overwrites AV134isOK, AV152RedirURL and AV133Errors. On
								// success the stored remote parameters are removed with "rem" and
								// the browser is redirected; a blank redirect URL adds error 221.
								if ( AV168ReturnGAMRemoteClient )
								{
									new gamoauth20authentication(context ).execute( AV144CacheRepository,  AV155UserAutTypeName,  AV140Session.gxTpr_Token,  AV184LoginTmpRemotePar,  AV167Scope,  AV162GAMOauthAuthentication_in, out  AV152RedirURL, out  AV134isOK, out  AV133Errors) ;
									if ( AV134isOK )
									{
										new gamstategamremoteapi(context ).execute( AV144CacheRepository, "rem", ref  AV184LoginTmpRemotePar, out  AV145Errors2) ;
										if ( StringUtil.Len( StringUtil.RTrim( AV152RedirURL)) > 0 )
										{
											this.CallWebObject(formatLink(AV152RedirURL) );
											context.wjLocDisableFrm = 0;
										}
										else
										{
											AV132Error = new SdtErrorSDT(context);
											AV132Error.gxTpr_Code = 221;
											AV132Error.gxTpr_Message = genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV132Error.gxTpr_Code);
											AV133Errors.Add(AV132Error, 0);
										}
									}
								}
							}
						}
					}
				}
				else
				{
					// When the stored remote parameters could not be read, an error URL is built
					// from the client URL, the state and the errors, and the browser is sent there
					// if the URL is not blank.
					GXt_char3 = AV152RedirURL;
					new gamremotebuildreturnerrorurl(context ).execute( AV184LoginTmpRemotePar.gxTpr_Clienturl,  AV184LoginTmpRemotePar.gxTpr_State,  AV133Errors, out  GXt_char3) ;
					AV152RedirURL = GXt_char3;
					if ( StringUtil.Len( StringUtil.RTrim( AV152RedirURL)) > 0 )
					{
						this.CallWebObject(formatLink(AV152RedirURL) );
						context.wjLocDisableFrm = 0;
					}
				}
			}
			// Final decision: success means that no error remains in AV133Errors, whatever branch
			// was taken.
			if ( ( AV133Errors.Count == 0 ) )
			{
				AV134isOK = true;
			}
			if ( ( AV144CacheRepository.gxTpr_Enabletracing > 0 ) )
			{
				context.StatusMessage( "GAMTrace-"+"&RedirURL:"+AV152RedirURL);
				context.StatusMessage( "GAMTrace-"+"&isOK:"+StringUtil.BoolToStr( AV134isOK));
				context.StatusMessage( "GAMTrace-"+"&Errors:"+AV133Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-"+"==++-Login ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Runs on both exits of ExecutePrivate: closes cursors, closes connections only when this
		/// object created its own context, then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every working field to an empty string or a new SDT bound to the current context,
		/// so nothing from a previous call on the same object carries over. The caller's inputs are
		/// not touched here because execute sets them first.
		/// </summary>
		public override void initialize( )
		{
			AV133Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV144CacheRepository = new SdtCacheRepository(context);
			AV143CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV155UserAutTypeName = "";
			AV160OauthToken = "";
			AV171AppClientID = "";
			AV185Pgmname = "";
			AV175Application = new SdtApplicationSDT(context);
			AV180RepositorySSORest = "";
			AV184LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
			AV159GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
			AV139AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV182AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
			AV142User = new SdtUserSDT(context);
			AV150SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV152RedirURL = "";
			AV173GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV174GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
			AV169Message = "";
			AV132Error = new SdtErrorSDT(context);
			AV183MasterAuthRepositoryGUID = "";
			AV167Scope = "";
			AV141SessionPar = new SdtAPISessionParSDT(context);
			AV140Session = new SdtSessionSDT(context);
			AV145Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV172GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV181RemoteApplication = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT2 = new SdtApplicationSDT(context);
			AV179GAMGenerateSSORestToken_SDT = new SdtGAMGenerateSSORestToken_SDT(context);
			AV162GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
			GXt_char3 = "";
			AV185Pgmname = "Login";
			AV185Pgmname = "Login";
		}

		/// <summary>
		/// Working state shared by all methods for one call. AV137UserName, AV138UserPassword and
		/// AV146LoginAdditionalParameters come from the caller, and everything else is reset by
		/// initialize.
		/// </summary>
		private short AV135RememberUserType ;
		private short AV151SessionType ;
		private string AV138UserPassword ;
		private string AV155UserAutTypeName ;
		private string AV160OauthToken ;
		private string AV171AppClientID ;
		private string AV185Pgmname ;
		private string AV180RepositorySSORest ;
		private string AV169Message ;
		private string AV183MasterAuthRepositoryGUID ;
		private string GXt_char3 ;
		private bool AV134isOK ;
		private bool AV161isFromDevice ;
		private bool GXt_boolean1 ;
		private bool AV168ReturnGAMRemoteClient ;
		private bool AV163isValidAuthType ;
		private string AV137UserName ;
		private string AV152RedirURL ;
		private string AV167Scope ;
		private bool aP3_isOK ;
		/// <summary>
		/// The caller's additional parameters must not be null, because ExecutePrivate reads their
		/// properties before any check.
		/// </summary>
		private SdtLoginAdditionalParametersSDT AV146LoginAdditionalParameters ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		/// <summary>
		/// Collects every error of the call; its count drives each branch decision, and it is the
		/// collection handed back to the caller.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV133Errors ;
		private SdtCacheRepository AV144CacheRepository ;
		private SdtCacheConnectionCli AV143CacheConnectionCli ;
		private SdtApplicationSDT AV175Application ;
		private SdtLoginTmpRemoteParSDT AV184LoginTmpRemotePar ;
		private SdtGAMAuthenticationLoginParSDT AV159GAMAuthenticationLoginPar ;
		private SdtCacheRepository_Authentication AV139AuthenticationType ;
		private SdtCacheRepository_Authentication AV182AuthenticationType2FA ;
		private SdtUserSDT AV142User ;
		private SdtSecurityPolicySDT AV150SecurityPolicy ;
		private SdtGAMExternalAuthenticationOutputSDT AV173GAMExternalAuthenticationOutput ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV174GAMAuthenticationUserExecuteEventsSDT ;
		private SdtErrorSDT AV132Error ;
		private SdtAPISessionParSDT AV141SessionPar ;
		private SdtSessionSDT AV140Session ;
		/// <summary>
		/// Holds errors from the session procedures separately, so they are appended to AV133Errors
		/// only when present.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV145Errors2 ;
		private SdtGAMSessionJSON_SDT AV172GAMSessionJSON_SDT ;
		private SdtApplicationSDT AV181RemoteApplication ;
		private SdtApplicationSDT GXt_SdtApplicationSDT2 ;
		private SdtGAMGenerateSSORestToken_SDT AV179GAMGenerateSSORestToken_SDT ;
		private SdtGAMOauthAuthentication_in AV162GAMOauthAuthentication_in ;
	}
}

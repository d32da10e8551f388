/*
 * Runs one session operation chosen by the mode string of the session parameter object. It first
 * gathers request context: IP address, browser id, URL, current time, session type and device id.
 * It can load a session when none holds a token, then runs one routine per mode and finally
 * commits or rolls back. Routines share instance fields (session, error collection, repository,
 * commit flag) and signal an early exit through returnInSub, after which ExecutePrivate cleans up
 * and returns. After a commit with no errors, login-type modes and FINISH run repository-login or
 * repository-logout event subscriptions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Security.Common;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public partial class gamsessionapi : GXProcedure
	{
		/// <summary>
		/// Gathers context, runs the routine for the mode, then handles errors, commit or rollback,
		/// and events in that order; every routine call is followed by a returnInSub check so that
		/// an aborting routine ends the whole call through cleanup().
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Trace output is written only when the repository tracing level is above zero; the
			// same guard wraps every StatusMessage call in this method.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMSessionAPI ====== START  ---") ;
				context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV13CacheRepository.gxTpr_Id), 9, 0))) ;
				context.StatusMessage( "GAMTrace-Parm2:" + AV43SessionPar.ToJSonString(false, true) + ":") ;
				new gamgetstacktrace(context ).execute();
			}
			// The web-session flag is the inverse of Notusewebsession and is passed on to the web
			// session validate and save helpers and to the in-DB session check.
			if ( AV43SessionPar.gxTpr_Notusewebsession )
			{
				AV137isSaveWebSession = false;
			}
			else
			{
				AV137isSaveWebSession = true;
			}
			// The role-loading flag is the inverse of Notforsereloadsession and is fixed here,
			// before any routine runs.
			if ( AV43SessionPar.gxTpr_Notforsereloadsession )
			{
				AV136isLoadUserRoles = false;
			}
			else
			{
				AV136isLoadUserRoles = true;
			}
			// The commit flag starts false and is changed only by helpers that take it by ref; if
			// it is still false at the end, the data stores are rolled back.
			AV64doCommit = false;
			AV35RepositoryId = AV13CacheRepository.gxTpr_Id;
			// The GXt temporaries carry out-parameter results from helper procedures back into the
			// AV fields.
			GXt_char1 = AV20IPAddress;
			new gamreturncurrentipaddress(context ).execute( out  GXt_char1) ;
			AV20IPAddress = GXt_char1;
			GXt_int2 = AV12BrowserId;
			new gamreturncurrentbrowserid(context ).execute( out  GXt_int2) ;
			AV12BrowserId = GXt_int2;
			AV29OpeSystemId = 0;
			AV27Now = DateTimeUtil.Now( context);
			new gamreturncurrenturl(context ).execute( out  AV8CurrentURL) ;
			AV66SessionType = (short)(AV43SessionPar.gxTpr_Type);
			// Admin logins and given-token checks skip device detection, so their session type
			// stays as passed in.
			if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") != 0 ) )
			{
				GXt_boolean3 = AV80isFromDevice;
				new gamaccessfromdevice(context ).execute( out  AV78OauthToken, out  AV132AppClientID, out  GXt_boolean3) ;
				AV80isFromDevice = GXt_boolean3;
				// Device access forces type 3; otherwise a type of 0 defaults to 1. For example,
				// passed type 0 from a browser becomes 1, and passed type 1 from a device becomes
				// 3.
				if ( AV80isFromDevice )
				{
					AV66SessionType = 3;
				}
				else if ( AV66SessionType == 0 )
				{
					AV66SessionType = 1;
				}
				// The device id comes from the client information when the call is from a device,
				// or from the parameter's device id when type 3 was requested without device
				// access; otherwise it is left unchanged.
				if ( AV80isFromDevice )
				{
					AV71DeviceId = StringUtil.Trim( AV70ClientInformation.gxTpr_Id);
				}
				else if ( AV66SessionType == 3 )
				{
					AV71DeviceId = StringUtil.Trim( AV43SessionPar.gxTpr_Deviceid);
				}
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&SessionType:" + StringUtil.Str( (decimal)(AV66SessionType), 2, 0)) ;
					context.StatusMessage( "GAMTrace-&Session.Type:" + StringUtil.Str( (decimal)(AV39Session.gxTpr_Type), 2, 0) + context.GetMessage( "   &Session.Token:", "") + (String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) ? "" : "****")) ;
					context.StatusMessage( "GAMTrace-&isFromDevice:" + StringUtil.BoolToStr( AV80isFromDevice) + context.GetMessage( "   &OauthToken:", "") + (String.IsNullOrEmpty(StringUtil.RTrim( AV78OauthToken)) ? "" : "****")) ;
				}
				// S471 runs only after session type and device id are settled; if it sets
				// returnInSub the call ends here.
				S471 ();
				if (returnInSub) { cleanup(); return; }
				// For a remote login the login URL replaces the current URL, before the truncation
				// below.
				if ( AV43SessionPar.gxTpr_Logingamremote )
				{
					AV8CurrentURL = AV43SessionPar.gxTpr_Loginurl;
				}
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RepositoryGUID:" + StringUtil.Trim( AV13CacheRepository.gxTpr_Guid)) ;
				context.StatusMessage( "GAMTrace-&SessionPar.AccessToken:" + (String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) ? "" : "****") + ":") ;
				context.StatusMessage( "GAMTrace-&SessionPar.ExternalToken:" + (String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Externaltoken)) ? "" : "****") + ":") ;
			}
			// StringUtil.Substring is 1-based, so this keeps at most the first 1024 characters; a
			// 1500-character URL keeps characters 1 to 1024.
			AV8CurrentURL = StringUtil.Substring( AV8CurrentURL, 1, 1024);
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session IN:" + AV39Session.ToJSonString(false, true)) ;
			}
			// When the session holds no token yet, S193 runs before dispatch; CHKGIVTOKEN is
			// excluded and handles its own token in S421.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") != 0 ) )
			{
				S193 ();
				if (returnInSub) { cleanup(); return; }
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&Session:" + AV39Session.ToJSonString(false, true)) ;
				}
			}
			// Exactly one routine runs per mode; an unrecognised mode runs none and goes straight
			// to the error and commit handling.
			if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") == 0 )
			{
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
			{
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") == 0 )
			{
				S311 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
			{
				S321 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMTMP") == 0 )
			{
				S331 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINTEMP") == 0 )
			{
				S341 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPGENERATE") == 0 )
			{
				S361 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPVALID") == 0 )
			{
				S371 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPFAILED") == 0 )
			{
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 )
			{
				S381 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "NEW") == 0 )
			{
				S391 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "READ") == 0 )
			{
				S441 ();
				if (returnInSub) { cleanup(); return; }
				// After S441, the web session is validated only if the session now has a token;
				// that call replaces the error collection.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
				{
					new gamvalidwebsessionsession(context ).execute( AV13CacheRepository, false, AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
				}
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "VALID") == 0 )
			{
				S401 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHECK") == 0 )
			{
				S411 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") == 0 )
			{
				S421 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "FINISH") == 0 )
			{
				S431 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "REFRESHTOK") == 0 )
			{
				S181 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GETANOSES") == 0 )
			{
				S451 ();
				if (returnInSub) { cleanup(); return; }
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-End case &Errors:" + AV15Errors.ToJSonString(false)) ;
			}
			// The session is cleaned up through S451 and the web session saved only when the first
			// error is neither 400 nor 410, the session is type 1, and the mode is not GETANOSES,
			// READ or LOGINFAILED. Save errors go to a separate collection, so the reported errors
			// stay unchanged.
			if ( ( AV15Errors.Count > 0 ) && ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code != 400 ) && ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code != 410 ) && ( AV66SessionType == 1 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GETANOSES") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "READ") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") != 0 ) )
			{
				S451 ();
				if (returnInSub) { cleanup(); return; }
				new gamsavewebsessionsession(context ).execute( AV13CacheRepository, AV137isSaveWebSession, AV39Session, out  AV16Errors2) ;
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&doCommit:" + StringUtil.BoolToStr( AV64doCommit)) ;
			}
			// Committing first lets the event subscriptions below see the saved session data.
			if ( AV64doCommit )
			{
				context.CommitDataStores( "gamsessionapi",pr_default);
				// Events run only when no errors were collected.
				if ( AV15Errors.Count == 0 )
				{
					if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMTMP") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "OTPVALID") == 0 ) )
					{
						AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
						AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-login";
						AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV39Session.ToJSonString(false, true);
						new executeeventsubscriptions(context ).execute( AV13CacheRepository, AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
						// A failed event run is not added to the errors; the login simply stands
						// without a second commit.
						if ( AV96isEventOK )
						{
							context.CommitDataStores( "gamsessionapi",pr_default);
							// An empty event output means acceptance and goes to S481; otherwise
							// the output is parsed as an error. The login is rejected only when
							// the code is non-zero and the message is non-empty, for example code
							// 5 with any message, while code 0 or an empty message still accepts.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105EventOutput)) )
							{
								AV131isEventLogin = true;
								AV14Error = new SdtErrorSDT(context);
								AV14Error.FromJSonString(AV105EventOutput, null);
								if ( ( AV14Error.gxTpr_Code != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Error.gxTpr_Message)) )
								{
									AV131isEventLogin = false;
								}
								if ( ! AV131isEventLogin )
								{
									// A rejected login marks the session ended at the current time
									// with status R.
									AV39Session.gxTpr_Lastaccess = AV27Now;
									AV39Session.gxTpr_Ended = AV27Now;
									AV39Session.gxTpr_Status = "R";
									if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
									{
										context.StatusMessage( "GAMTrace-Login error by user Event.:" + StringUtil.Trim( AV105EventOutput) + "==>" + StringUtil.BoolToStr( AV131isEventLogin)) ;
										context.StatusMessage( "GAMTrace-&Session:" + AV39Session.ToJSonString(false, true)) ;
									}
									// Data statement 0 runs with the current time twice plus
									// repository id and token, the Session table is flagged as
									// updated in the smart cache, and the change is committed
									// before S451 and web session and cookie removal.
									AV163Sessions_1_repositoryid = AV35RepositoryId;
									AV164Sessions_2_token = AV39Session.gxTpr_Token;
									pr_default.execute(0, new Object[] {AV27Now, AV27Now, AV163Sessions_1_repositoryid, AV164Sessions_2_token});
									pr_default.close(0);
									pr_default.SmartCacheProvider.SetUpdated("Session");
									context.CommitDataStores( "gamsessionapi",pr_default);
									S451 ();
									if (returnInSub) { cleanup(); return; }
									new gamdeletewebsessionandcookie(context ).execute( AV13CacheRepository, false) ;
									// The event's error is added so the caller sees the rejection
									// even though the transaction was committed.
									AV15Errors.Add(AV14Error, 0);
								}
								else
								{
									S481 ();
									if (returnInSub) { cleanup(); return; }
								}
							}
							else
							{
								S481 ();
								if (returnInSub) { cleanup(); return; }
							}
						}
					}
					else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "FINISH") == 0 )
					{
						// The logout event result does not change the errors; its changes are
						// committed only when the event ran successfully.
						AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
						AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
						AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV39Session.ToJSonString(false, true);
						new executeeventsubscriptions(context ).execute( AV13CacheRepository, AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
						if ( AV96isEventOK )
						{
							context.CommitDataStores( "gamsessionapi",pr_default);
						}
					}
				}
			}
			else
			{
				// Without the commit flag, all data store changes made during this call are
				// discarded.
				context.RollbackDataStores( "gamsessionapi",pr_default);
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:" + AV39Session.ToJSonString(false, true)) ;
				context.StatusMessage( "GAMTrace-&Errors.:" + AV15Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMSessionAPI ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Runs S121 first and, with no errors, revalidates the loaded session according to its
		/// stored type.
		/// </summary>
		protected void S111( )
		{
			/* 'GET' Routine */
			returnInSub = false;
			S121 ();
			if (returnInSub) return;
			if ( AV15Errors.Count == 0 )
			{
				// Type, user and token are taken from the session loaded earlier, not from the
				// parameter object.
				AV66SessionType = (short)(AV39Session.gxTpr_Type);
				AV52User = AV39Session.gxTpr_User;
				AV49Token = AV39Session.gxTpr_Token;
				AV43SessionPar.gxTpr_Notforsereloadsession = true;
				if ( AV66SessionType == 1 )
				{
					// A type 1 session is revalidated in the database only when it is flagged as
					// stored there; the helper may set the commit flag and replaces both the
					// session and the error collection.
					if ( AV39Session.gxTpr_Sessionindb )
					{
						new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
					}
				}
				else if ( AV66SessionType == 3 )
				{
					// A type 3 session needs a real user: an empty GUID or the repository's
					// anonymous user GUID adds error 104, with its text looked up from the
					// error-message domain, and skips revalidation.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
					{
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 104;
						AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
						AV15Errors.Add(AV14Error, 0);
					}
					if ( AV15Errors.Count == 0 )
					{
						new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
					}
				}
			}
		}

		/// <summary>
		/// Builds a login session: type 1 goes through S121, role loading, SSO REST token creation
		/// and S141/S151, and type 3 goes through S161 and, for one-step OAuth, S171 and S141. Any
		/// other type skips both branches.
		/// </summary>
		protected void S131( )
		{
			/* 'LOGIN' Routine */
			returnInSub = false;
			// The anti-fixation helper may change the remote-login flag by ref, so the result is
			// written back to the parameter.
			GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
			new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
			AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
			AV139SesSharedData = AV43SessionPar.gxTpr_Shareddata;
			if ( AV66SessionType == 1 )
			{
				S121 ();
				if (returnInSub) return;
				if ( AV15Errors.Count == 0 )
				{
					AV52User = AV43SessionPar.gxTpr_User;
					AV39Session.gxTpr_Idtoken = AV43SessionPar.gxTpr_Idtoken;
					// Roles are loaded for the user in the parameter object.
					new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles) ;
					AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
					// When the session JSON carries an SSO REST value, the server variant builds
					// the token from session and parent tokens; otherwise the client variant
					// builds it from the external token.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
					{
						GXt_char1 = "";
						new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
						AV39Session.gxTpr_Ssoresttoken = GXt_char1;
					}
					else
					{
						GXt_char1 = "";
						new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
						AV39Session.gxTpr_Ssoresttoken = GXt_char1;
					}
					S141 ();
					if (returnInSub) return;
					// Integrated security by domain runs only without errors, when enabled and in
					// "server" mode; its output replaces the error collection.
					if ( ( AV15Errors.Count == 0 ) && AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
					{
						new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository,  AV39Session, out  AV15Errors) ;
					}
					S151 ();
					if (returnInSub) return;
				}
			}
			else if ( AV66SessionType == 3 )
			{
				AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
				S161 ();
				if (returnInSub) return;
				if ( ( AV15Errors.Count == 0 ) && AV43SessionPar.gxTpr_Loginoauthonestep )
				{
					S171 ();
					if (returnInSub) return;
					// An existing session token is reused; otherwise a new one is generated, and
					// the generator receives the current time by ref and may change it.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
					{
						GXt_char1 = AV49Token;
						new gamgeneratetoken(context ).execute(  AV13CacheRepository, 115, ref  AV27Now, out  GXt_char1) ;
						AV49Token = GXt_char1;
					}
					else
					{
						AV49Token = AV39Session.gxTpr_Token;
					}
					// The session becomes active (status A) and takes application id, device id,
					// initial properties, external token data and id token from the parameter.
					AV39Session.gxTpr_Status = "A";
					AV39Session.gxTpr_Token = AV49Token;
					AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
					AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
					AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
					AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
					AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
					AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
					AV39Session.gxTpr_Idtoken = AV43SessionPar.gxTpr_Idtoken;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
					{
						GXt_char1 = "";
						new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Token,  AV43SessionPar.gxTpr_Parenttoken,  AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
						AV39Session.gxTpr_Ssoresttoken = GXt_char1;
					}
					else
					{
						GXt_char1 = "";
						new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
						AV39Session.gxTpr_Ssoresttoken = GXt_char1;
					}
					S141 ();
					if (returnInSub) return;
				}
			}
			// The last-authentication time is recorded for AV52User's GUID only when no errors
			// remain; the type 1 branch sets AV52User from the parameter.
			if ( AV15Errors.Count == 0 )
			{
				new gamupdateuserlastauthentication(context ).execute(  AV52User.gxTpr_Guid,  AV27Now) ;
			}
		}

		/// <summary>
		/// Input parameter object read by every routine; its mode picks the routine, and some
		/// routines write flags back into it.
		/// </summary>
		private SdtAPISessionParSDT AV43SessionPar ;
	}

}

/*
 * Exchanges a client id, client secret and user credentials for an OAuth-style access token. It
 * also returns the matching session, or a redirect URL when the authentication type sends the user
 * elsewhere to log in. executePrivate first looks up the client row in the GAM data store through
 * the single cursor defined in gamgetoauthaccesstoken__default, then checks that the row is not
 * revoked and that the secret matches. It then picks an authentication type name, runs the login
 * procedure, and reconciles the result with any session held in the web session. Results and
 * errors reach the caller through fields that initialize must reset before each run.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
using System.EnterpriseServices;
using System.Web.Services.Protocols;
namespace Jalnora.Security.API {
	/// <summary>
	/// Runs as a GXProcedure, and every entry point copies its arguments into the AV fields before
	/// executePrivate reads them. So the fields act as the shared state for one call, and an
	/// instance should not serve two calls at once.
	/// </summary>
	public class gamgetoauthaccesstoken : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores itself, so IsMain is true and cleanup
		/// will close the connections this instance opened.
		/// </summary>
		public gamgetoauthaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Joins a caller's context, so IsMain is false and cleanup leaves the shared connections
		/// open for the caller.
		/// </summary>
		public gamgetoauthaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the calling thread. The outputs are created empty before the run, so a caller
		/// that gets no token still receives non-null objects with isOK false and any errors
		/// collected.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
			                 string aP1_AutType ,
			                 string aP2_UserName ,
			                 string aP3_UserPassword ,
			                 string aP4_ApplicationCliId ,
			                 string aP5_ApplicationSecret ,
			                 string aP6_Scope ,
			                 SdtGAMOauthAuthentication_in aP7_GAMOauthAuthentication_in ,
			                 bool aP8_NotUseWebSession ,
			                 out SdtGAMOauthAuthentication_out aP9_GAMOauthAuthentication_out ,
			                 out string aP10_RedirURL ,
			                 out SdtSessionSDT aP11_Session ,
			                 out bool aP12_isOK ,
			                 out GXBaseCollection<SdtErrorSDT> aP13_Errors )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV17AutType = aP1_AutType;
			this.AV42UserName = aP2_UserName;
			this.AV43UserPassword = aP3_UserPassword;
			this.AV12ApplicationCliId = aP4_ApplicationCliId;
			this.AV14ApplicationSecret = aP5_ApplicationSecret;
			this.AV34Scope = aP6_Scope;
			this.AV25GAMOauthAuthentication_in = aP7_GAMOauthAuthentication_in;
			this.AV46NotUseWebSession = aP8_NotUseWebSession;
			// The outputs are fresh per call because executePrivate only fills them on some paths;
			// earlier values must not leak into this result.
			this.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV31RedirURL = "" ;
			this.AV36Session = new SdtSessionSDT(context) ;
			this.AV28isOK = false ;
			this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize must come after the inputs are set and before executePrivate, because it
			// builds the cursor buffers, the web session handle and the working SDTs that
			// executePrivate relies on.
			initialize();
			executePrivate();
			aP9_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
			aP10_RedirURL=this.AV31RedirURL;
			aP11_Session=this.AV36Session;
			aP12_isOK=this.AV28isOK;
			aP13_Errors=this.AV22Errors;
		}

		/// <summary>
		/// Same run as execute, but the error collection is also the return value, so a caller can
		/// test the errors without the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                 string aP1_AutType ,
		                                                 string aP2_UserName ,
		                                                 string aP3_UserPassword ,
		                                                 string aP4_ApplicationCliId ,
		                                                 string aP5_ApplicationSecret ,
		                                                 string aP6_Scope ,
		                                                 SdtGAMOauthAuthentication_in aP7_GAMOauthAuthentication_in ,
		                                                 bool aP8_NotUseWebSession ,
		                                                 out SdtGAMOauthAuthentication_out aP9_GAMOauthAuthentication_out ,
		                                                 out string aP10_RedirURL ,
		                                                 out SdtSessionSDT aP11_Session ,
		                                                 out bool aP12_isOK )
		{
			this.AV19CacheRepository = aP0_CacheRepository;
			this.AV17AutType = aP1_AutType;
			this.AV42UserName = aP2_UserName;
			this.AV43UserPassword = aP3_UserPassword;
			this.AV12ApplicationCliId = aP4_ApplicationCliId;
			this.AV14ApplicationSecret = aP5_ApplicationSecret;
			this.AV34Scope = aP6_Scope;
			this.AV25GAMOauthAuthentication_in = aP7_GAMOauthAuthentication_in;
			this.AV46NotUseWebSession = aP8_NotUseWebSession;
			this.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV31RedirURL = "" ;
			this.AV36Session = new SdtSessionSDT(context) ;
			this.AV28isOK = false ;
			this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP9_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
			aP10_RedirURL=this.AV31RedirURL;
			aP11_Session=this.AV36Session;
			aP12_isOK=this.AV28isOK;
			aP13_Errors=this.AV22Errors;
			return AV22Errors ;
		}

		/// <summary>
		/// Starts the run on a thread-pool thread with a separate instance, so the caller does not
		/// wait for the login to finish.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           string aP1_AutType ,
		                           string aP2_UserName ,
		                           string aP3_UserPassword ,
		                           string aP4_ApplicationCliId ,
		                           string aP5_ApplicationSecret ,
		                           string aP6_Scope ,
		                           SdtGAMOauthAuthentication_in aP7_GAMOauthAuthentication_in ,
		                           bool aP8_NotUseWebSession ,
		                           out SdtGAMOauthAuthentication_out aP9_GAMOauthAuthentication_out ,
		                           out string aP10_RedirURL ,
		                           out SdtSessionSDT aP11_Session ,
		                           out bool aP12_isOK ,
		                           out GXBaseCollection<SdtErrorSDT> aP13_Errors )
		{
			gamgetoauthaccesstoken objgamgetoauthaccesstoken;
			objgamgetoauthaccesstoken = new gamgetoauthaccesstoken();
			objgamgetoauthaccesstoken.AV19CacheRepository = aP0_CacheRepository;
			objgamgetoauthaccesstoken.AV17AutType = aP1_AutType;
			objgamgetoauthaccesstoken.AV42UserName = aP2_UserName;
			objgamgetoauthaccesstoken.AV43UserPassword = aP3_UserPassword;
			objgamgetoauthaccesstoken.AV12ApplicationCliId = aP4_ApplicationCliId;
			objgamgetoauthaccesstoken.AV14ApplicationSecret = aP5_ApplicationSecret;
			objgamgetoauthaccesstoken.AV34Scope = aP6_Scope;
			objgamgetoauthaccesstoken.AV25GAMOauthAuthentication_in = aP7_GAMOauthAuthentication_in;
			objgamgetoauthaccesstoken.AV46NotUseWebSession = aP8_NotUseWebSession;
			objgamgetoauthaccesstoken.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			objgamgetoauthaccesstoken.AV31RedirURL = "" ;
			objgamgetoauthaccesstoken.AV36Session = new SdtSessionSDT(context) ;
			objgamgetoauthaccesstoken.AV28isOK = false ;
			objgamgetoauthaccesstoken.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Copies the submitting context's settings into the new instance's own context before
			// the work item is queued.
			objgamgetoauthaccesstoken.context.SetSubmitInitialConfig(context);
			objgamgetoauthaccesstoken.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture, which keeps string and date handling the same as on the caller's thread.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamgetoauthaccesstoken);
			aP9_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
			aP10_RedirURL=this.AV31RedirURL;
			aP11_Session=this.AV36Session;
			aP12_isOK=this.AV28isOK;
			aP13_Errors=this.AV22Errors;
		}

		/// <summary>
		/// Records any exception from the background run in the event log and rethrows it, so the
		/// failure is still raised on the worker thread rather than swallowed.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgetoauthaccesstoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// The main flow. Each stage runs only while AV22Errors is empty, and the collection is
		/// saved to the repository at the end if it holds anything.
		/// </summary>
		void executePrivate( )
		{
			AV28isOK = false;
			AV30Now = DateTimeUtil.Now( context);
			AV31RedirURL = "";
			// Tracing writes every input except the password. The secret is shown only as a mask,
			// or as empty when blank, so the trace never exposes it.
			if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetOauthAccessToken ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV19CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:" + AV17AutType);
				context.StatusMessage( "GAMTrace-Parm3:" + AV42UserName);
				context.StatusMessage( "GAMTrace-Parm5:" + AV12ApplicationCliId);
				context.StatusMessage( "GAMTrace-Parm6:" + (String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationSecret)) ? "" : "********"));
				context.StatusMessage( "GAMTrace-Parm7:" + AV34Scope);
				context.StatusMessage( "GAMTrace-Parm8:" + AV25GAMOauthAuthentication_in.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm9:" + StringUtil.BoolToStr( AV46NotUseWebSession));
			}
			// StringUtil.Substring is 1-based and takes the first 100 characters to match the
			// 100-character AppCliId cursor parameter; the result is then trimmed. For example, "
			// abc " becomes "abc", and a 120-character id keeps only its first 100 characters.
			AV47AppCliId = StringUtil.Trim( StringUtil.Substring( AV12ApplicationCliId, 1, 100));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47AppCliId)) )
			{
				// Acts as a found flag: 0 before the cursor is read, and set to 1 once a client
				// row is seen.
				AV50GXLvl21 = 0;
				/* Using cursor P00KO2 */
				pr_default.execute(0, new Object[] {AV19CacheRepository.gxTpr_Id, AV47AppCliId});
				// Reads at most one row, because of the break at the end of the loop body, so only
				// the first client row for this repository and id is checked.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A748AppIsBaseApplication = P00KO2_A748AppIsBaseApplication[0];
					A867AppCliId = P00KO2_A867AppCliId[0];
					n867AppCliId = P00KO2_n867AppCliId[0];
					A1RepId = P00KO2_A1RepId[0];
					A873AppCliRevoked = P00KO2_A873AppCliRevoked[0];
					n873AppCliRevoked = P00KO2_n873AppCliRevoked[0];
					A868AppCliSecret = P00KO2_A868AppCliSecret[0];
					n868AppCliSecret = P00KO2_n868AppCliSecret[0];
					A1029AppCliAccessUniqueByUser = P00KO2_A1029AppCliAccessUniqueByUser[0];
					A131AppId = P00KO2_A131AppId[0];
					OV11AppCliAccessUniqueByUser = AV11AppCliAccessUniqueByUser;
					AV50GXLvl21 = 1;
					// A revoked date equal to DateTime.MinValue counts as not revoked. Any other
					// date adds error 111 and leaves the application id unset.
					if ( (DateTime.MinValue==A873AppCliRevoked) )
					{
						// The secret passes if it equals the stored secret exactly, or if both are
						// blank after right-trimming. So a client with no stored secret can only
						// be used with an empty secret, and a mismatch adds error 116.
						if ( ( StringUtil.StrCmp(AV14ApplicationSecret, A868AppCliSecret) == 0 ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationSecret)) && String.IsNullOrEmpty(StringUtil.RTrim( A868AppCliSecret)) ) )
						{
							AV11AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
							AV13ApplicationId = A131AppId;
						}
						else
						{
							AV21Error = new SdtErrorSDT(context);
							AV21Error.gxTpr_Code = 116;
							AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
							AV22Errors.Add(AV21Error, 0);
						}
					}
					else
					{
						AV21Error = new SdtErrorSDT(context);
						AV21Error.gxTpr_Code = 111;
						AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
						AV22Errors.Add(AV21Error, 0);
					}
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// No row found for this repository and client id gives error 39. A blank client id
				// takes the same code in the else branch below.
				if ( AV50GXLvl21 == 0 )
				{
					AV21Error = new SdtErrorSDT(context);
					AV21Error.gxTpr_Code = 39;
					AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
					AV22Errors.Add(AV21Error, 0);
				}
			}
			else
			{
				AV21Error = new SdtErrorSDT(context);
				AV21Error.gxTpr_Code = 39;
				AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
				AV22Errors.Add(AV21Error, 0);
			}
			if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors: " + AV22Errors.ToJSonString(false));
			}
			// Only a valid client reaches the login. The device id comes from a client-information
			// object created in initialize and is compared with the device stored in the temporary
			// session.
			if ( AV22Errors.Count == 0 )
			{
				AV20DeviceId = AV8ClientInformation.gxTpr_Id;
				// When NotUseWebSession is true, the web session is neither read nor written
				// anywhere in this flow.
				if ( AV46NotUseWebSession )
				{
				}
				else
				{
					// The temporary session is stored as JSON under the "GAMSession" key. A blank
					// value leaves AV39SessionTmp as the empty instance from initialize.
					AV9String = AV10WebSession.Get("GAMSession");
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9String)) )
					{
						AV39SessionTmp = new SdtSessionSDT(context);
						AV39SessionTmp.FromJSonString(AV9String, null);
						if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
						{
							context.StatusMessage( "GAMTrace-&SessionTmp: " + AV39SessionTmp.ToJSonString(false, true));
						}
						// A stored session is reused only if it has a token, was started on this
						// same device, and has status "P" or "D". It then supplies the
						// authentication type name when the caller gave none.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV20DeviceId)) == 0 ) && ( ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "P") == 0 ) || ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "D") == 0 ) ) )
						{
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
							{
								AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename = AV39SessionTmp.gxTpr_Authenticationtypename;
							}
						}
						else
						{
							// Any other stored session is deleted through gamdeletesession before
							// the new login starts.
							new gamdeletesession(context ).execute( AV19CacheRepository) ;
						}
					}
				}
				// With no type name, the name is derived from AutType. That call replaces
				// AV22Errors with its own collection, which the later Count check then inspects.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
				{
					new getauthtypenamegivenauthtype(context ).execute( AV19CacheRepository, AV17AutType, out  AV41UserAutTypeName, out  AV22Errors) ;
				}
				else
				{
					// A supplied type name is used only if the repository accepts it for this
					// AutType; otherwise the repository's default name is used, and no error is
					// added.
					GXt_boolean1 = AV45isValid;
					new gamvalidrepositoryauthenticationtypename(context ).execute( AV19CacheRepository, AV17AutType, AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename, out  GXt_boolean1) ;
					AV45isValid = GXt_boolean1;
					if ( AV45isValid )
					{
						AV41UserAutTypeName = AV25GAMOauthAuthentication_in.gxTpr_Authenticationtypename;
					}
					else
					{
						AV41UserAutTypeName = AV19CacheRepository.gxTpr_Defaultauthenticationtypename;
					}
				}
				if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&UserAutTypeName Selected:" + AV41UserAutTypeName);
				}
				if ( AV22Errors.Count == 0 )
				{
					// For "GAMRemote" the only action is a trace message. No login runs and no
					// error is added, so the call ends with isOK false and no token.
					if ( StringUtil.StrCmp(AV17AutType, "GAMRemote") == 0 )
					{
						context.StatusMessage( "GAMTrace-GAMTRemote: ERROR in GAMRemote");
					}
					else
					{
						// Builds the login request. The application id comes from the client row
						// checked above, and the caller's custom properties pass through as custom
						// input.
						AV24GAMAuthenticationLoginPar.gxTpr_Sessiontype = 3;
						AV24GAMAuthenticationLoginPar.gxTpr_Applicationid = AV13ApplicationId;
						AV24GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV41UserAutTypeName;
						AV24GAMAuthenticationLoginPar.gxTpr_Username = AV42UserName;
						AV24GAMAuthenticationLoginPar.gxTpr_Userpassword = AV43UserPassword;
						AV24GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV33RememberUserType;
						AV24GAMAuthenticationLoginPar.gxTpr_Customparin = AV25GAMOauthAuthentication_in.gxTpr_Properties;
						// The login returns the authentication type settings, the user, the
						// security policy, a possible redirect URL and its own error list.
						// AV24GAMAuthenticationLoginPar is passed by ref, so the application data
						// it sends back is read from it later.
						new gamauthenticationloginnewluw(context ).execute( AV19CacheRepository, AV18CacheConnectionCli.gxTpr_Name, ref  AV24GAMAuthenticationLoginPar, out  AV15AuthenticationType, out  AV40User, out  AV35SecurityPolicy, out  AV32RedirURLLogin, out  AV16AuthErrors) ;
						if ( AV46NotUseWebSession )
						{
						}
						else
						{
							// Checks the same reuse conditions as before the login, now against
							// the user who logged in. A "P" or "D" session is kept only if it
							// belongs to the same user GUID, and the grant is then created in
							// "LOGINFROMTMP" mode.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV20DeviceId)) == 0 ) && ( ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "P") == 0 ) || ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "D") == 0 ) ) )
							{
								if ( StringUtil.StrCmp(StringUtil.Trim( AV39SessionTmp.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV40User.gxTpr_Guid)) == 0 )
								{
									AV44ValidCreateGrantAccessParSDT.gxTpr_Sessionmode = "LOGINFROMTMP";
									AV36Session = AV39SessionTmp;
								}
								else
								{
									// A different user drops the temporary session both in memory
									// and from the web session, so the grant starts from an empty
									// session.
									AV39SessionTmp = new SdtSessionSDT(context);
									AV10WebSession.Remove("GAMSession");
								}
							}
							else
							{
								// A session with status "T" is kept for this device without the
								// user check; anything else is cleared from the web session.
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV20DeviceId)) == 0 ) && ( StringUtil.StrCmp(AV39SessionTmp.gxTpr_Status, "T") == 0 ) )
								{
									AV36Session = AV39SessionTmp;
								}
								else
								{
									AV39SessionTmp = new SdtSessionSDT(context);
									AV10WebSession.Remove("GAMSession");
								}
							}
						}
						// Login errors block the grant. The result is kept in AV27GenerateGrant
						// because the web-session branch below needs to run before the grant
						// decision.
						if ( AV16AuthErrors.Count == 0 )
						{
							AV27GenerateGrant = true;
						}
						else
						{
							AV27GenerateGrant = false;
							if ( AV46NotUseWebSession )
							{
								// Without a web session, the login errors are only appended to the
								// returned errors, and no session is built.
								new gamconcaterrors(context ).execute(ref  AV22Errors, AV16AuthErrors) ;
							}
							else
							{
								new gamsaverepositoryerror(context ).execute( AV16AuthErrors) ;
								new gamconcaterrors(context ).execute(ref  AV22Errors, AV16AuthErrors) ;
								// Item is 1-based, so this tests the first login error. For
								// example, code 23 or 24 sets mode "MUSTCHANGEPWD", 161 sets
								// "DATACOMPLETE", and any other code sets "LOGINFAILED".
								if ( ((SdtErrorSDT)AV16AuthErrors.Item(1)).gxTpr_Code == 161 )
								{
									AV38SessionPar.gxTpr_Mode = "DATACOMPLETE";
								}
								else if ( ( ((SdtErrorSDT)AV16AuthErrors.Item(1)).gxTpr_Code == 23 ) || ( ((SdtErrorSDT)AV16AuthErrors.Item(1)).gxTpr_Code == 24 ) )
								{
									AV38SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
								}
								else
								{
									AV38SessionPar.gxTpr_Mode = "LOGINFAILED";
								}
								AV38SessionPar.gxTpr_Type = (short)(3);
								AV38SessionPar.gxTpr_Shareddata = AV24GAMAuthenticationLoginPar.gxTpr_Applicationdata;
								AV38SessionPar.gxTpr_User = AV40User;
								AV38SessionPar.gxTpr_Rememberuser = AV33RememberUserType;
								AV38SessionPar.gxTpr_Applicationid = AV13ApplicationId;
								AV38SessionPar.gxTpr_Authenticationtypename = AV41UserAutTypeName;
								AV38SessionPar.gxTpr_Userdatareqcompletekey = AV24GAMAuthenticationLoginPar.gxTpr_Userdatareqcompletekey;
								AV38SessionPar.gxTpr_Notusewebsession = AV46NotUseWebSession;
								// Builds the session that records the failed login, with the mode
								// chosen above, the user and the application data, and returns it
								// through AV36Session.
								new gamsessionapi(context ).execute( AV19CacheRepository, AV38SessionPar, ref  AV36Session, out  AV37SessionErrors) ;
							}
						}
						if ( AV27GenerateGrant )
						{
							// A grant is created only when the authentication type does not
							// redirect and the login returned a user GUID. A redirect skips the
							// grant and hands back the login URL instead.
							if ( ! AV15AuthenticationType.gxTpr_Redirtoauthenticate && ! String.IsNullOrEmpty(StringUtil.RTrim( AV40User.gxTpr_Guid)) )
							{
								AV44ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV41UserAutTypeName;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV13ApplicationId;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Scope = AV34Scope;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV11AppCliAccessUniqueByUser;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Userguid = AV40User.gxTpr_Guid;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV23ExternalToken;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Shareddata = AV24GAMAuthenticationLoginPar.gxTpr_Applicationdata;
								AV44ValidCreateGrantAccessParSDT.gxTpr_Notusewebsession = AV46NotUseWebSession;
								// Checks the security policy and creates the grant on AV36Session,
								// which may be the reused temporary session. This call replaces
								// AV22Errors with the collection it returns.
								new gamvalidcreategrantaccess(context ).execute( AV19CacheRepository, AV35SecurityPolicy, AV44ValidCreateGrantAccessParSDT, ref  AV36Session, out  AV29IsOKGrant, out  AV22Errors) ;
								if ( AV29IsOKGrant )
								{
									// isOK is true only when both the grant errors and the login
									// errors are empty. Otherwise the login errors are appended,
									// but the tokens below are still copied.
									if ( (AV22Errors.Count==0) && (AV16AuthErrors.Count==0) )
									{
										AV28isOK = true;
									}
									else
									{
										new gamconcaterrors(context ).execute(ref  AV22Errors, AV16AuthErrors) ;
									}
									// The OAuth output is taken entirely from the session the
									// grant produced: access and refresh tokens, trimmed user GUID
									// and scope.
									AV26GAMOauthAuthentication_out.gxTpr_Access_token = AV36Session.gxTpr_Token;
									AV26GAMOauthAuthentication_out.gxTpr_Refresh_token = AV36Session.gxTpr_Refreshtoken;
									AV26GAMOauthAuthentication_out.gxTpr_User_guid = StringUtil.Trim( AV36Session.gxTpr_User.gxTpr_Guid);
									AV26GAMOauthAuthentication_out.gxTpr_Scope = AV36Session.gxTpr_Scope;
								}
							}
							else
							{
								if ( AV15AuthenticationType.gxTpr_Redirtoauthenticate )
								{
									// A redirecting type counts as success only when the login
									// returned a non-blank URL; a blank URL leaves isOK false
									// without adding an error.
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
			}
			// Every error collected by any stage, including those from called procedures that
			// replaced the collection, is stored in the repository once here.
			if ( AV22Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute( AV22Errors) ;
			}
			if ( AV19CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "&GAMOauthAuthentication_out:" + AV26GAMOauthAuthentication_out.ToJSonString(false, true));
				context.StatusMessage( "&RedirURL..................:" + AV31RedirURL);
				context.StatusMessage( "&isOK......................:" + StringUtil.BoolToStr( AV28isOK));
				context.StatusMessage( "&Errors....................:" + AV22Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetOauthAccessToken ====== END !!!");
			}
			// Runs on every path, since executePrivate has no early return.
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by an instance that created its own context; exitApplication
		/// then ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field and rebuilds the cursor buffers. A reused instance therefore
		/// starts each call without the previous call's session, user or errors.
		/// </summary>
		public override void initialize( )
		{
			AV30Now = (DateTime)(DateTime.MinValue);
			AV47AppCliId = "";
			scmdbuf = "";
			// Each cursor column gets a one-element array, which getResults fills in place for the
			// current row.
			P00KO2_A748AppIsBaseApplication = new bool[] {false} ;
			P00KO2_A867AppCliId = new string[] {""} ;
			P00KO2_n867AppCliId = new bool[] {false} ;
			P00KO2_A1RepId = new int[1] ;
			P00KO2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00KO2_n873AppCliRevoked = new bool[] {false} ;
			P00KO2_A868AppCliSecret = new string[] {""} ;
			P00KO2_n868AppCliSecret = new bool[] {false} ;
			P00KO2_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			P00KO2_A131AppId = new long[1] ;
			A867AppCliId = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A868AppCliSecret = "";
			AV11AppCliAccessUniqueByUser = false;
			AV21Error = new SdtErrorSDT(context);
			AV20DeviceId = "";
			AV8ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
			AV9String = "";
			// The web session comes from the context, so the "GAMSession" key read and removed in
			// executePrivate belongs to the caller's session.
			AV10WebSession = context.GetSession();
			AV39SessionTmp = new SdtSessionSDT(context);
			AV41UserAutTypeName = "";
			AV24GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
			AV18CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV40User = new SdtUserSDT(context);
			AV35SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV32RedirURLLogin = "";
			AV16AuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV44ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
			AV38SessionPar = new SdtAPISessionParSDT(context);
			AV37SessionErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV23ExternalToken = "";
			// Binds the buffers to cursor 0. Their order must match the buf indices used in
			// getResults, or values land in the wrong fields.
			pr_default = new DataStoreProvider(context, new gamgetoauthaccesstoken__default(),
				new Object[][] {
					new Object[] {
					P00KO2_A748AppIsBaseApplication, P00KO2_A867AppCliId, P00KO2_n867AppCliId, P00KO2_A1RepId, P00KO2_A873AppCliRevoked, P00KO2_n873AppCliRevoked, P00KO2_A868AppCliSecret, P00KO2_n868AppCliSecret, P00KO2_A1029AppCliAccessUniqueByUser, P00KO2_A131AppId
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for the client cursor: 0 means no row was read.
		/// </summary>
		private short AV50GXLvl21 ;
		private short AV33RememberUserType ;
		private int A1RepId ;
		private long A131AppId ;
		private long AV13ApplicationId ;
		private string AV17AutType ;
		private string AV43UserPassword ;
		private string AV12ApplicationCliId ;
		private string AV14ApplicationSecret ;
		private string AV34Scope ;
		private string AV47AppCliId ;
		private string scmdbuf ;
		private string A867AppCliId ;
		private string A868AppCliSecret ;
		private string AV20DeviceId ;
		private string AV9String ;
		private string AV41UserAutTypeName ;
		private DateTime AV30Now ;
		private DateTime A873AppCliRevoked ;
		private bool AV46NotUseWebSession ;
		private bool AV28isOK ;
		private bool A748AppIsBaseApplication ;
		private bool n867AppCliId ;
		private bool n873AppCliRevoked ;
		private bool n868AppCliSecret ;
		private bool A1029AppCliAccessUniqueByUser ;
		/// <summary>
		/// Holds the previous unique-by-user value, copied from AV11AppCliAccessUniqueByUser each
		/// time a row is read.
		/// </summary>
		private bool OV11AppCliAccessUniqueByUser ;
		/// <summary>
		/// Passed to the grant as the client's unique-by-user setting. It is set only when the
		/// client row passes the revoked and secret checks.
		/// </summary>
		private bool AV11AppCliAccessUniqueByUser ;
		private bool AV45isValid ;
		/// <summary>
		/// Temporary that carries the validity result through the out parameter, which is then
		/// copied into AV45isValid.
		/// </summary>
		private bool GXt_boolean1 ;
		private bool AV27GenerateGrant ;
		private bool AV29IsOKGrant ;
		private string AV23ExternalToken ;
		private string AV42UserName ;
		private string AV31RedirURL ;
		private string AV32RedirURLLogin ;
		private IGxSession AV10WebSession ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P00KO2_A748AppIsBaseApplication ;
		private string[] P00KO2_A867AppCliId ;
		private bool[] P00KO2_n867AppCliId ;
		private int[] P00KO2_A1RepId ;
		private DateTime[] P00KO2_A873AppCliRevoked ;
		private bool[] P00KO2_n873AppCliRevoked ;
		private string[] P00KO2_A868AppCliSecret ;
		private bool[] P00KO2_n868AppCliSecret ;
		private bool[] P00KO2_A1029AppCliAccessUniqueByUser ;
		private long[] P00KO2_A131AppId ;
		private SdtGAMOauthAuthentication_out aP9_GAMOauthAuthentication_out ;
		private string aP10_RedirURL ;
		private SdtSessionSDT aP11_Session ;
		private bool aP12_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP13_Errors ;
		/// <summary>
		/// The errors returned to the caller. Called procedures with an out error list replace this
		/// reference, so entries added earlier survive only where the code merges them.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV22Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16AuthErrors ;
		private GXBaseCollection<SdtErrorSDT> AV37SessionErrors ;
		private GeneXus.Core.genexus.client.SdtClientInformation AV8ClientInformation ;
		private SdtCacheRepository AV19CacheRepository ;
		private SdtCacheRepository_Authentication AV15AuthenticationType ;
		private SdtErrorSDT AV21Error ;
		private SdtCacheConnectionCli AV18CacheConnectionCli ;
		private SdtGAMAuthenticationLoginParSDT AV24GAMAuthenticationLoginPar ;
		private SdtGAMOauthAuthentication_in AV25GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV26GAMOauthAuthentication_out ;
		private SdtSecurityPolicySDT AV35SecurityPolicy ;
		/// <summary>
		/// Session read from the web session before login, or an empty instance when none was
		/// stored or it was cleared.
		/// </summary>
		private SdtSessionSDT AV39SessionTmp ;
		/// <summary>
		/// Session returned to the caller. It is filled by reuse of the temporary session, by
		/// gamsessionapi after failed logins, or by the grant.
		/// </summary>
		private SdtSessionSDT AV36Session ;
		private SdtUserSDT AV40User ;
		private SdtAPISessionParSDT AV38SessionPar ;
		private SdtValidCreateGrantAccessParSDT AV44ValidCreateGrantAccessParSDT ;
	}

	/// <summary>
	/// Defines the one cursor used by gamgetoauthaccesstoken and copies each fetched row into the
	/// buffers registered in initialize.
	/// </summary>
	public class gamgetoauthaccesstoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a single ForEachCursor, so cursor number 0 in executePrivate refers to the
		/// P00KO2 definition.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		 /// <summary>
		 /// Static, so the definitions are built on first use and shared by every instance of this
		 /// helper.
		 /// </summary>
		 private static CursorDef[] def;
		 private void cursorDefinitions( )
		 {
			if ( def == null )
			 {
				 Object[] prmP00KO2 ;
				 // Parameter order matches the two values passed to pr_default.execute: the
				 // repository id (Int32, width 9), then the client id (Char, 100).
				 prmP00KO2 = new Object[] {
					 new Object[] {"AV19CacheRepository__Id",GXType.Int32,9,0} ,
					 new Object[] {"AV47AppCliId",GXType.Char,100,0}
				 } ;
				 // Looks up client rows by repository and client id, in RepId then AppCliId order.
				 // The caller reads only the first row returned.
				 def = new CursorDef[] {
					 new CursorDef("P00KO2", @"SELECT AppIsBaseApplication, AppCliId, RepId, AppCliRevoked, AppCliSecret, AppCliAccessUniqueByUser, AppId FROM GXA0006 WHERE (RepId = ( ?)) AND (AppCliId = ( ?)) ORDER BY RepId, AppCliId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KO2,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		 }

		/// <summary>
		/// Runs the cursor against the GAM data store rather than the default one.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Column ordinals are 1-based and follow the SELECT list. Each nullable column's wasNull
		/// flag is read right after its value and stored in the next buffer slot.
		/// </summary>
		public override void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 100);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((bool[]) buf[8])[0] = rslt.getBool(6);
						((long[]) buf[9])[0] = rslt.getLong(7);
						// Only cursor 0 exists, so any other cursor number leaves the buffers
						// unchanged.
						return;
			}
		}

	}

}

/*
 * Logs a user in for an OAuth client application and returns tokens, a redirect URL, a success
 * flag and a list of errors. It loads the repository and connection, then looks up the client in
 * the repository and stops with an error if the client is missing or revoked. If the user already
 * has a valid temporary session, that session is restored. Otherwise a login runs, and for some
 * login results it finds or creates an OauthGrantUserApp row, opens a temporary session and writes
 * the new tokens back to that row. Every step shares state through the instance fields and the
 * cursor buffers, so initialize must run before executePrivate. Changes are committed once at the
 * end, and any errors are saved.
 */
using System;
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	/// <summary>
	/// One instance serves one call: the parameters, the working values and the cursor result
	/// buffers are all instance fields that executePrivate reads and overwrites in sequence.
	/// </summary>
	public class gamloginoauth : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections when the run ends.
		/// </summary>
		public gamloginoauth( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern") ;
		}

		/// <summary>
		/// Constructor for use inside a caller's context; IsMain = false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public gamloginoauth( IGxContext context )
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
		/// Copies the inputs into fields and resets the outputs to an empty out object, an empty
		/// URL, false and an empty error list. It runs the procedure synchronously, then copies the
		/// fields into the out parameters, so an early return still yields these defaults.
		/// </summary>
		public void execute( string aP0_AutType ,
							 string aP1_UserName ,
							 string aP2_UserPassword ,
							 string aP3_ApplicationCliId ,
							 SdtGAMOauthAuthentication_in aP4_GAMOauthAuthentication_in ,
							 out SdtGAMOauthAuthentication_out aP5_GAMOauthAuthentication_out ,
							 out string aP6_RedirURL ,
							 out bool aP7_isOK ,
							 out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP8_Errors )
		{
			this.AV47AutType = aP0_AutType;
			this.AV44UserName = aP1_UserName;
			this.AV10UserPassword = aP2_UserPassword;
			this.AV25ApplicationCliId = aP3_ApplicationCliId;
			this.AV56GAMOauthAuthentication_in = aP4_GAMOauthAuthentication_in;
			this.AV57GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			this.AV40RedirURL = "" ;
			this.AV12isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize allocates the SDT objects and cursor buffers that executePrivate reads,
			// so it must come first.
			initialize();
			executePrivate();
			aP5_GAMOauthAuthentication_out=this.AV57GAMOauthAuthentication_out;
			aP6_RedirURL=this.AV40RedirURL;
			aP7_isOK=this.AV12isOK;
			aP8_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Same as execute, but the error list comes back as the return value; the out argument is
		/// the class field aP8_Errors, which only receives the copy.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutType ,
														 string aP1_UserName ,
														 string aP2_UserPassword ,
														 string aP3_ApplicationCliId ,
														 SdtGAMOauthAuthentication_in aP4_GAMOauthAuthentication_in ,
														 out SdtGAMOauthAuthentication_out aP5_GAMOauthAuthentication_out ,
														 out string aP6_RedirURL ,
														 out bool aP7_isOK )
		{
			execute(aP0_AutType, aP1_UserName, aP2_UserPassword, aP3_ApplicationCliId, aP4_GAMOauthAuthentication_in, out aP5_GAMOauthAuthentication_out, out aP6_RedirURL, out aP7_isOK, out aP8_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Builds a separate instance, gives it the same inputs, and queues its executePrivate on a
		/// thread pool thread through executePrivateCatch. The caller's culture is carried over by
		/// PropagateCulture.
		/// </summary>
		public void executeSubmit( string aP0_AutType ,
								   string aP1_UserName ,
								   string aP2_UserPassword ,
								   string aP3_ApplicationCliId ,
								   SdtGAMOauthAuthentication_in aP4_GAMOauthAuthentication_in ,
								   out SdtGAMOauthAuthentication_out aP5_GAMOauthAuthentication_out ,
								   out string aP6_RedirURL ,
								   out bool aP7_isOK ,
								   out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP8_Errors )
		{
			gamloginoauth objgamloginoauth;
			objgamloginoauth = new gamloginoauth();
			objgamloginoauth.AV47AutType = aP0_AutType;
			objgamloginoauth.AV44UserName = aP1_UserName;
			objgamloginoauth.AV10UserPassword = aP2_UserPassword;
			objgamloginoauth.AV25ApplicationCliId = aP3_ApplicationCliId;
			objgamloginoauth.AV56GAMOauthAuthentication_in = aP4_GAMOauthAuthentication_in;
			objgamloginoauth.AV57GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
			objgamloginoauth.AV40RedirURL = "" ;
			objgamloginoauth.AV12isOK = false ;
			objgamloginoauth.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Hands the caller's context to the new instance's context before initialize and the
			// queued run.
			objgamloginoauth.context.SetSubmitInitialConfig(context);
			objgamloginoauth.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamloginoauth);
			aP5_GAMOauthAuthentication_out=this.AV57GAMOauthAuthentication_out;
			aP6_RedirURL=this.AV40RedirURL;
			aP7_isOK=this.AV12isOK;
			aP8_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Pool-thread entry point: it runs the queued instance, writes any exception to the event
		/// log, and then rethrows it unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamloginoauth)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main flow. Any step that leaves AV11Errors non-empty skips the later steps, because each
		/// stage is guarded by a check on the error count. The commit, the error saving and the
		/// trace output at the end still run.
		/// </summary>
		void executePrivate( )
		{
			AV12isOK = false;
			// Captured once, so the expiry check and every date stamped on grant rows in this run
			// use the same instant.
			AV39Now = DateTimeUtil.Now( context);
			AV40RedirURL = "";
			AV36AccessTokenOLD = "";
			// The repository and connection are loaded into AV21 and AV20. This call's error
			// output replaces AV11Errors.
			new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV21CacheRepository,  out  AV20CacheConnectionCli,  out  AV11Errors) ;
			// With tracing enabled, the input parameters are written to the status output, with
			// the password replaced by asterisks.
			if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoginOauth ====== START ---");
				context.StatusMessage( "GAMTrace-Parms:"+AV47AutType+":"+AV44UserName+":"+"********"+":"+AV25ApplicationCliId+":");
				context.StatusMessage( "GAMTrace-Parms:"+AV56GAMOauthAuthentication_in.ToJSonString(false));
			}
			// A failure to load the repository saves the errors and ends the run here; cleanup is
			// called explicitly because the normal cleanup at the end is skipped.
			if ( AV11Errors.Count > 0 )
			{
				new Jalnora.Security.API.gamsaverepositoryerror(context ).execute(  AV11Errors) ;
				cleanup();
				return  ;
			}
			AV64GXLvl21 = 0;
			/* Using cursor P00752 */
			pr_default.execute(0, new Object[] {AV21CacheRepository.gxTpr_Id, AV25ApplicationCliId});
			// Status 101 ends the loop. The break at the bottom means only the first matching row
			// is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A748AppIsBaseApplication = P00752_A748AppIsBaseApplication[0];
				A867AppCliId = P00752_A867AppCliId[0];
				n867AppCliId = P00752_n867AppCliId[0];
				A1RepId = P00752_A1RepId[0];
				A873AppCliRevoked = P00752_A873AppCliRevoked[0];
				n873AppCliRevoked = P00752_n873AppCliRevoked[0];
				A1029AppCliAccessUniqueByUser = P00752_A1029AppCliAccessUniqueByUser[0];
				A1025AppAccessReqPrm = P00752_A1025AppAccessReqPrm[0];
				A131AppId = P00752_A131AppId[0];
				A311AppGUID = P00752_A311AppGUID[0];
				A913AppCliEncKey = P00752_A913AppCliEncKey[0];
				OV37AppAccessReqPrm = AV37AppAccessReqPrm;
				OV38AppCliAccessUniqueByUser = AV38AppCliAccessUniqueByUser;
				AV64GXLvl21 = 1;
				// A revoked date equal to DateTime.MinValue is treated as "not revoked". Only then
				// are the application id, GUID, key and access flags taken from the row; otherwise
				// error 111 is queued and the later stages are skipped.
				if ( DateTime.MinValue == A873AppCliRevoked )
				{
					AV38AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
					AV37AppAccessReqPrm = A1025AppAccessReqPrm;
					AV28ApplicationId = A131AppId;
					AV51ApplicationGUID = A311AppGUID;
					AV26ApplicationEncKey = A913AppCliEncKey;
					AV29UserPasswordDec = AV10UserPassword;
				}
				else
				{
					AV15Error = new SdtErrorSDT(context);
					AV15Error.gxTpr_Code = 111;
					AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
					AV11Errors.Add(AV15Error, 0);
				}
				break;
			}
			pr_default.close(0);
			// No row matched the repository and client id, so error 39 is added.
			if ( AV64GXLvl21 == 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 39;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
				AV11Errors.Add(AV15Error, 0);
			}
			if ( AV11Errors.Count == 0 )
			{
				// Resolves the authentication type name for the given type. AV11Errors is replaced
				// by this call's output, which is empty when the call succeeds.
				new Jalnora.Security.API.getauthtypenamegivenauthtype(context ).execute(  AV21CacheRepository,  AV47AutType,  out  AV49UserAutTypeName,  out  AV11Errors) ;
				AV19User.gxTpr_Authenticationtypename = AV49UserAutTypeName;
				AV19User.gxTpr_Name = AV44UserName;
				// Checks whether the user named by AV19 has a valid temporary session; this call's
				// errors again replace AV11Errors.
				new Jalnora.Security.API.gamvalidstatustemporalsession(context ).execute(  AV21CacheRepository,  AV20CacheConnectionCli,  AV19User,  out  AV11Errors,  out  AV60isTemporalSessionOK) ;
				if ( AV60isTemporalSessionOK )
				{
					// Restores the temporary session and copies its access token, refresh token,
					// user GUID and scope into the out object.
					AV18SessionPar.gxTpr_Mode = "LOGINFROMTMP";
					new Jalnora.Security.API.gamsessionapi(context ).execute(  AV21CacheRepository,  AV18SessionPar, ref  AV17Session,  out  AV11Errors) ;
					AV57GAMOauthAuthentication_out.gxTpr_Access_token = AV17Session.gxTpr_Token;
					AV57GAMOauthAuthentication_out.gxTpr_Refresh_token = AV17Session.gxTpr_Refreshtoken;
					AV57GAMOauthAuthentication_out.gxTpr_User_guid = AV17Session.gxTpr_User.gxTpr_Guid;
					AV57GAMOauthAuthentication_out.gxTpr_Scope = AV17Session.gxTpr_Scope;
					AV12isOK = true;
				}
				else
				{
					// A full login runs only when the temporary-session check reported no errors;
					// otherwise the run falls through to the commit with those errors.
					if ( AV11Errors.Count == 0 )
					{
						AV52GAMAuthenticationLoginPar.gxTpr_Sessiontype = 3;
						AV52GAMAuthenticationLoginPar.gxTpr_Applicationid = AV28ApplicationId;
						AV52GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV49UserAutTypeName;
						AV52GAMAuthenticationLoginPar.gxTpr_Username = AV44UserName;
						AV52GAMAuthenticationLoginPar.gxTpr_Userpassword = AV10UserPassword;
						AV52GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV13RememberUserType;
						AV52GAMAuthenticationLoginPar.gxTpr_Customparin = AV56GAMOauthAuthentication_in.gxTpr_Properties;
						// The login fills the authentication type, user, security policy, redirect
						// URL and error list. AV52 is passed by ref and later supplies
						// Applicationdata to the session.
						new Jalnora.Security.API.gamauthenticationloginnewluw(context ).execute(  AV21CacheRepository,  AV20CacheConnectionCli.gxTpr_Name, ref  AV52GAMAuthenticationLoginPar,  out  AV16AuthenticationType,  out  AV19User,  out  AV42SecurityPolicy,  out  AV41RedirURLLogin,  out  AV11Errors) ;
						AV54Redirect = AV16AuthenticationType.gxTpr_Redirtoauthenticate;
						// Only the first error entry decides the mode. Code 161 selects
						// DATACOMPLETE, and code 23 or 24 selects MUSTCHANGEPWD; either one sets
						// AV59GenerateSession. Any other code leaves it false.
						if ( ((SdtErrorSDT)(AV11Errors.Item(1))).gxTpr_Code == 161 )
						{
							AV58ValidCreateGrantAccessParSDT.gxTpr_Sessionmode = "DATACOMPLETE";
							AV59GenerateSession = true;
						}
						else if ( ((SdtErrorSDT)(AV11Errors.Item(1))).gxTpr_Code == 23 || ((SdtErrorSDT)(AV11Errors.Item(1))).gxTpr_Code == 24 )
						{
							AV58ValidCreateGrantAccessParSDT.gxTpr_Sessionmode = "MUSTCHANGEPWD";
							AV59GenerateSession = true;
						}
						if ( ( ! AV54Redirect ) && AV59GenerateSession && !String.IsNullOrEmpty(StringUtil.RTrim( AV19User.gxTpr_Guid)) )
						{
							AV8IsOKGrant = false;
							/* Using cursor P00754 */
							pr_default.execute(2, new Object[] {AV21CacheRepository.gxTpr_Id, AV19User.gxTpr_Guid, AV28ApplicationId, AV21CacheRepository.gxTpr_Id, AV19User.gxTpr_Guid, AV28ApplicationId});
							while ( (pr_default.getStatus(2) != 101) )
							{
								A901OGUserAppCode = P00754_A901OGUserAppCode[0];
								A1RepId = P00754_A1RepId[0];
								A286UserGUID = P00754_A286UserGUID[0];
								A131AppId = P00754_A131AppId[0];
								A1033OGUserAppStatus = P00754_A1033OGUserAppStatus[0];
								/* Using cursor P00753 */
								pr_default.execute(1, new Object[] {A1RepId, A901OGUserAppCode});
								if ( (pr_default.getStatus(1) != 101) )
								{
									A1033OGUserAppStatus = P00753_A1033OGUserAppStatus[0];
									A131AppId = P00753_A131AppId[0];
									A286UserGUID = P00753_A286UserGUID[0];
									A1RepId = P00753_A1RepId[0];
									A1032OGUserAppExpire = P00753_A1032OGUserAppExpire[0];
									n1032OGUserAppExpire = P00753_n1032OGUserAppExpire[0];
									A906OGUserAppRevokedDate = P00753_A906OGUserAppRevokedDate[0];
									n906OGUserAppRevokedDate = P00753_n906OGUserAppRevokedDate[0];
									A907OGUserAppSesToken = P00753_A907OGUserAppSesToken[0];
									n907OGUserAppSesToken = P00753_n907OGUserAppSesToken[0];
									A901OGUserAppCode = P00753_A901OGUserAppCode[0];
									// A grant is usable if it has no expiry (MinValue) or expires
									// at or after Now. For example, with an expiry of 10:00 and
									// Now at 09:59 it passes; with Now at 10:01 its status becomes
									// "C".
									if ( (DateTime.MinValue==A1032OGUserAppExpire) || ( A1032OGUserAppExpire >= AV39Now ) )
									{
										if ( DateTime.MinValue == A906OGUserAppRevokedDate )
										{
											// When access is unique per user, the grant's existing
											// session token is kept as the old token for the new
											// session request.
											if ( AV38AppCliAccessUniqueByUser )
											{
												AV36AccessTokenOLD = A907OGUserAppSesToken;
											}
											AV8IsOKGrant = true;
										}
										else
										{
											A1033OGUserAppStatus = "C";
										}
									}
									else
									{
										A1033OGUserAppStatus = "C";
									}
									// Cursor 3 writes the status back in every case: unchanged for
									// a usable grant, "C" for an expired or revoked one. The break
									// then stops the scan after the first reloaded row.
									pr_default.execute(3, new Object[] {A1033OGUserAppStatus, A1RepId, A901OGUserAppCode});
									pr_default.close(3);
									// Marks OauthGrantUserApp as changed for the smart cache after
									// the write.
									dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
									if (true) break;
								}
								else
								{
									pr_default.close(1);
								}
								// Reached only when the reload found no row; the scan moves on to
								// the next candidate.
								pr_default.readNext(2);
							}
							pr_default.close(2);
							pr_default.close(1);
							pr_default.close(1);
							if ( ! AV8IsOKGrant )
							{
								AV9OGUserAppExpire = (DateTime)(DateTime.MinValue);
								A1RepId = AV21CacheRepository.gxTpr_Id;
								GXt_char2 = A901OGUserAppCode;
								// The grant code comes from gamgeneratetoken called with 64, and
								// reaches A901 through the temporary GXt_char2.
								new Jalnora.Security.API.gamgeneratetoken(context ).execute(  AV21CacheRepository,  64, ref  AV39Now, out  GXt_char2) ;
								A901OGUserAppCode = GXt_char2;
								A286UserGUID = AV19User.gxTpr_Guid;
								A131AppId = AV28ApplicationId;
								A1033OGUserAppStatus = "A";
								A596AppPrmGUID = "";
								A907OGUserAppSesToken = "";
								n907OGUserAppSesToken = false;
								A912OGUserAppRefreshToken = "";
								n912OGUserAppRefreshToken = false;
								A933OGUserAppGrantDate = AV39Now;
								n933OGUserAppGrantDate = false;
								A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
								n906OGUserAppRevokedDate = false;
								A1032OGUserAppExpire = AV9OGUserAppExpire;
								n1032OGUserAppExpire = false;
								A945OGUserAppCreUser = AV19User.gxTpr_Guid;
								n945OGUserAppCreUser = false;
								A944OGUserAppCreDate = AV39Now;
								n944OGUserAppCreDate = false;
								A947OGUserAppUpdUser = AV19User.gxTpr_Guid;
								n947OGUserAppUpdUser = false;
								A946OGUserAppUpdDate = AV39Now;
								n946OGUserAppUpdDate = false;
								AV8IsOKGrant = true;
								/*
									INSERT RECORD ON TABLE OauthGrantUserApp

								*/
								pr_default.execute(5, new Object[] {A1RepId, A901OGUserAppCode, A131AppId, A286UserGUID, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A596AppPrmGUID, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus});
								pr_default.close(5);
								dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
								// Insert status 1 sets Gx_err and the GXM_noupdate message.
								// Nothing is added to AV11Errors, so the flow continues with
								// AV8IsOKGrant already true.
								if ( (pr_default.getStatus(5) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
							}
							if ( AV8IsOKGrant )
							{
								// Opens a LOGINTEMP session for the user and application. The old
								// access token is empty unless a reused grant had unique-per-user
								// access.
								AV18SessionPar.gxTpr_Mode = "LOGINTEMP";
								AV18SessionPar.gxTpr_Type = 3;
								AV18SessionPar.gxTpr_Applicationid = AV28ApplicationId;
								AV18SessionPar.gxTpr_User = AV19User;
								AV18SessionPar.gxTpr_Applicationid = AV28ApplicationId;
								AV18SessionPar.gxTpr_Oldaccesstoken = AV36AccessTokenOLD;
								AV18SessionPar.gxTpr_Shareddata = AV52GAMAuthenticationLoginPar.gxTpr_Applicationdata;
								AV18SessionPar.gxTpr_Authenticationtypename = AV49UserAutTypeName;
								new Jalnora.Security.API.gamsessionapi(context ).execute(  AV21CacheRepository,  AV18SessionPar, ref  AV17Session,  out  AV11Errors) ;
								// On success, the new session's tokens are written onto the user's
								// grant row, including a row inserted just above.
								if ( AV11Errors.Count == 0 )
								{
									AV66GXLvl156 = 0;
									/* Using cursor P00759 */
									pr_default.execute(7, new Object[] {AV21CacheRepository.gxTpr_Id, AV19User.gxTpr_Guid, AV28ApplicationId, AV21CacheRepository.gxTpr_Id, AV19User.gxTpr_Guid, AV28ApplicationId});
									while ( (pr_default.getStatus(7) != 101) )
									{
										A901OGUserAppCode = P00759_A901OGUserAppCode[0];
										A1RepId = P00759_A1RepId[0];
										A286UserGUID = P00759_A286UserGUID[0];
										A131AppId = P00759_A131AppId[0];
										A1033OGUserAppStatus = P00759_A1033OGUserAppStatus[0];
										/* Using cursor P00758 */
										pr_default.execute(6, new Object[] {A1RepId, A901OGUserAppCode});
										if ( (pr_default.getStatus(6) != 101) )
										{
											A1033OGUserAppStatus = P00758_A1033OGUserAppStatus[0];
											A131AppId = P00758_A131AppId[0];
											A286UserGUID = P00758_A286UserGUID[0];
											A1RepId = P00758_A1RepId[0];
											A906OGUserAppRevokedDate = P00758_A906OGUserAppRevokedDate[0];
											n906OGUserAppRevokedDate = P00758_n906OGUserAppRevokedDate[0];
											A907OGUserAppSesToken = P00758_A907OGUserAppSesToken[0];
											n907OGUserAppSesToken = P00758_n907OGUserAppSesToken[0];
											A912OGUserAppRefreshToken = P00758_A912OGUserAppRefreshToken[0];
											n912OGUserAppRefreshToken = P00758_n912OGUserAppRefreshToken[0];
											A947OGUserAppUpdUser = P00758_A947OGUserAppUpdUser[0];
											n947OGUserAppUpdUser = P00758_n947OGUserAppUpdUser[0];
											A946OGUserAppUpdDate = P00758_A946OGUserAppUpdDate[0];
											n946OGUserAppUpdDate = P00758_n946OGUserAppUpdDate[0];
											A901OGUserAppCode = P00758_A901OGUserAppCode[0];
											AV66GXLvl156 = 1;
											// On a non-revoked grant, unique-per-user access
											// stores the session token, refresh token, updating
											// user and date; otherwise both tokens are blanked.
											// Only user_guid is copied to the out object here, and
											// isOK becomes true.
											if ( DateTime.MinValue == A906OGUserAppRevokedDate )
											{
												if ( AV38AppCliAccessUniqueByUser )
												{
													A907OGUserAppSesToken = AV17Session.gxTpr_Token;
													n907OGUserAppSesToken = false;
													A912OGUserAppRefreshToken = AV17Session.gxTpr_Refreshtoken;
													n912OGUserAppRefreshToken = false;
													A947OGUserAppUpdUser = AV17Session.gxTpr_User.gxTpr_Guid;
													n947OGUserAppUpdUser = false;
													A946OGUserAppUpdDate = AV39Now;
													n946OGUserAppUpdDate = false;
												}
												else
												{
													A907OGUserAppSesToken = "";
													n907OGUserAppSesToken = false;
													A912OGUserAppRefreshToken = "";
													n912OGUserAppRefreshToken = false;
												}
												AV57GAMOauthAuthentication_out.gxTpr_User_guid = AV17Session.gxTpr_User.gxTpr_Guid;
												AV12isOK = true;
											}
											else
											{
												// A revoked grant adds error 107 and leaves isOK
												// false, but cursor 8 below still writes the token
												// fields as loaded.
												AV15Error = new SdtErrorSDT(context);
												AV15Error.gxTpr_Code = 107;
												AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
												AV11Errors.Add(AV15Error, 0);
											}
											pr_default.execute(8, new Object[] {n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n947OGUserAppUpdUser, A947OGUserAppUpdUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, A1RepId, A901OGUserAppCode});
											pr_default.close(8);
											dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
											if (true) break;
										}
										else
										{
											pr_default.close(6);
										}
										pr_default.readNext(7);
									}
									pr_default.close(7);
									pr_default.close(6);
									pr_default.close(6);
									// No grant row was reloaded at all, so error 106 is added.
									if ( AV66GXLvl156 == 0 )
									{
										AV15Error = new SdtErrorSDT(context);
										AV15Error.gxTpr_Code = 106;
										AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code);
										AV11Errors.Add(AV15Error, 0);
									}
									if ( AV12isOK )
									{
										// Stores the login-tmp record with the "set" action using
										// the session's application, namespace and authentication
										// type name. Session type 3 and remember-user 1 are fixed
										// here.
										AV61LoginTmpPar.gxTpr_Repositoryguid = AV21CacheRepository.gxTpr_Guid;
										AV61LoginTmpPar.gxTpr_Connectionname = AV20CacheConnectionCli.gxTpr_Name;
										AV61LoginTmpPar.gxTpr_Applicationid = AV17Session.gxTpr_Applicationid;
										AV61LoginTmpPar.gxTpr_Needusername = false;
										AV61LoginTmpPar.gxTpr_Namespace = AV17Session.gxTpr_User.gxTpr_Namespace;
										AV61LoginTmpPar.gxTpr_Authenticationtypename = AV17Session.gxTpr_User.gxTpr_Authenticationtypename;
										AV61LoginTmpPar.gxTpr_Authenticationimpersonate = "";
										AV61LoginTmpPar.gxTpr_Sessiontype = 3;
										AV61LoginTmpPar.gxTpr_Rememberuser = 1;
										AV61LoginTmpPar.gxTpr_Fromurl = "";
										new Jalnora.Security.API.gamlogintmpapi(context ).execute(  "set", ref  AV21CacheRepository, ref  AV61LoginTmpPar,  out  AV11Errors) ;
									}
								}
							}
						}
						else
						{
							// Redirect path: the run succeeds only when the login had no errors,
							// the authentication type requires a redirect, and a non-blank URL
							// came back; that URL becomes the output.
							if ( ( AV11Errors.Count == 0 ) && AV16AuthenticationType.gxTpr_Redirtoauthenticate )
							{
								if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV41RedirURLLogin)) )
								{
									AV40RedirURL = AV41RedirURLLogin;
									AV12isOK = true;
								}
							}
						}
					}
				}
			}
			// The commit covers every grant insert and update above and happens whether or not
			// errors were recorded.
			context.CommitDataStores( "gamloginoauth", pr_default);
			// Errors from whichever stage failed are persisted once here.
			if ( AV11Errors.Count > 0 )
			{
				new Jalnora.Security.API.gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			// Trace output of the results; the tokens themselves are not written, only the user
			// GUID, scope, URL, flag and errors.
			if ( AV21CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&GAMOauthAuthentication_out:"+"user_guid="+AV57GAMOauthAuthentication_out.gxTpr_User_guid+", scope="+AV57GAMOauthAuthentication_out.gxTpr_Scope);
				context.StatusMessage( "GAMTrace-"+"&RedirURL:"+AV40RedirURL);
				context.StatusMessage( "GAMTrace-"+"&isOK....:"+StringUtil.BoolToStr( AV12isOK));
				context.StatusMessage( "GAMTrace-"+"&Errors..:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMLoginOauth ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance (IsMain); a nested instance leaves
		/// them to its caller.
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
		/// Resets every working field and allocates one-element buffer arrays. Each cursor copies
		/// its current row into element 0 of these arrays, which is why executePrivate reads index
		/// [0] after every fetch.
		/// </summary>
		public override void initialize( )
		{
			AV39Now = (DateTime)(DateTime.MinValue);
			AV36AccessTokenOLD = "";
			AV21CacheRepository = new SdtCacheRepository(context);
			AV20CacheConnectionCli = new SdtCacheConnectionCli(context);
			scmdbuf = "";
			P00752_A748AppIsBaseApplication = new bool[] {false} ;
			P00752_A867AppCliId = new string[] {""} ;
			P00752_n867AppCliId = new bool[] {false} ;
			P00752_A1RepId = new int[1] ;
			P00752_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
			P00752_n873AppCliRevoked = new bool[] {false} ;
			P00752_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
			P00752_A1025AppAccessReqPrm = new bool[] {false} ;
			P00752_A131AppId = new long[1] ;
			P00752_A311AppGUID = new string[] {""} ;
			P00752_A913AppCliEncKey = new string[] {""} ;
			A867AppCliId = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A311AppGUID = "";
			A913AppCliEncKey = "";
			AV37AppAccessReqPrm = false;
			AV38AppCliAccessUniqueByUser = false;
			AV51ApplicationGUID = "";
			AV26ApplicationEncKey = "";
			AV29UserPasswordDec = "";
			AV15Error = new SdtErrorSDT(context);
			AV49UserAutTypeName = "";
			AV19User = new SdtUserSDT(context);
			AV18SessionPar = new SdtAPISessionParSDT(context);
			AV17Session = new SdtSessionSDT(context);
			AV52GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
			AV16AuthenticationType = new SdtCacheRepository_Authentication(context);
			AV42SecurityPolicy = new SdtSecurityPolicySDT(context);
			AV41RedirURLLogin = "";
			AV58ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
			P00754_A901OGUserAppCode = new string[] {""} ;
			P00754_A1RepId = new int[1] ;
			P00754_A286UserGUID = new string[] {""} ;
			P00754_A131AppId = new long[1] ;
			P00754_A1033OGUserAppStatus = new string[] {""} ;
			A901OGUserAppCode = "";
			A286UserGUID = "";
			A1033OGUserAppStatus = "";
			P00753_A1033OGUserAppStatus = new string[] {""} ;
			P00753_A131AppId = new long[1] ;
			P00753_A286UserGUID = new string[] {""} ;
			P00753_A1RepId = new int[1] ;
			P00753_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
			P00753_n1032OGUserAppExpire = new bool[] {false} ;
			P00753_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			P00753_n906OGUserAppRevokedDate = new bool[] {false} ;
			P00753_A907OGUserAppSesToken = new string[] {""} ;
			P00753_n907OGUserAppSesToken = new bool[] {false} ;
			P00753_A901OGUserAppCode = new string[] {""} ;
			A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			A907OGUserAppSesToken = "";
			AV9OGUserAppExpire = (DateTime)(DateTime.MinValue);
			GXt_char2 = "";
			A596AppPrmGUID = "";
			A912OGUserAppRefreshToken = "";
			A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
			A945OGUserAppCreUser = "";
			A944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
			A947OGUserAppUpdUser = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			P00759_A901OGUserAppCode = new string[] {""} ;
			P00759_A1RepId = new int[1] ;
			P00759_A286UserGUID = new string[] {""} ;
			P00759_A131AppId = new long[1] ;
			P00759_A1033OGUserAppStatus = new string[] {""} ;
			P00758_A1033OGUserAppStatus = new string[] {""} ;
			P00758_A131AppId = new long[1] ;
			P00758_A286UserGUID = new string[] {""} ;
			P00758_A1RepId = new int[1] ;
			P00758_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
			P00758_n906OGUserAppRevokedDate = new bool[] {false} ;
			P00758_A907OGUserAppSesToken = new string[] {""} ;
			P00758_n907OGUserAppSesToken = new bool[] {false} ;
			P00758_A912OGUserAppRefreshToken = new string[] {""} ;
			P00758_n912OGUserAppRefreshToken = new bool[] {false} ;
			P00758_A947OGUserAppUpdUser = new string[] {""} ;
			P00758_n947OGUserAppUpdUser = new bool[] {false} ;
			P00758_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00758_n946OGUserAppUpdDate = new bool[] {false} ;
			P00758_A901OGUserAppCode = new string[] {""} ;
			AV61LoginTmpPar = new SdtLoginTmpParSDT(context);
			// The GAM store provider is created with no cursors; every query in this procedure
			// goes through pr_default.
			pr_gam = new DataStoreProvider(context, new gamloginoauth__gam(),
				new Object[][] {
				}
			);
			// Buffer groups are bound by position to cursor numbers 0 to 9, so the order must
			// match the indexes passed to execute. Positions 3, 4, 5, 8 and 9 are empty because
			// those cursors return no rows.
			pr_default = new DataStoreProvider(context, new gamloginoauth__default(),
				new Object[][] {
					new Object[] {
					P00752_A748AppIsBaseApplication, P00752_A867AppCliId, P00752_n867AppCliId, P00752_A1RepId, P00752_A873AppCliRevoked, P00752_n873AppCliRevoked, P00752_A1029AppCliAccessUniqueByUser, P00752_A1025AppAccessReqPrm, P00752_A131AppId, P00752_A311AppGUID,
					P00752_A913AppCliEncKey
					}
					, new Object[] {
					P00753_A1033OGUserAppStatus, P00753_A131AppId, P00753_A286UserGUID, P00753_A1RepId, P00753_A1032OGUserAppExpire, P00753_n1032OGUserAppExpire, P00753_A906OGUserAppRevokedDate, P00753_n906OGUserAppRevokedDate, P00753_A907OGUserAppSesToken, P00753_n907OGUserAppSesToken,
					P00753_A901OGUserAppCode
					}
					, new Object[] {
					P00754_A901OGUserAppCode, P00754_A1RepId, P00754_A286UserGUID, P00754_A131AppId, P00754_A1033OGUserAppStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00758_A1033OGUserAppStatus, P00758_A131AppId, P00758_A286UserGUID, P00758_A1RepId, P00758_A906OGUserAppRevokedDate, P00758_n906OGUserAppRevokedDate, P00758_A907OGUserAppSesToken, P00758_n907OGUserAppSesToken, P00758_A912OGUserAppRefreshToken, P00758_n912OGUserAppRefreshToken,
					P00758_A947OGUserAppUpdUser, P00758_n947OGUserAppUpdUser, P00758_A946OGUserAppUpdDate, P00758_n946OGUserAppUpdDate, P00758_A901OGUserAppCode
					}
					, new Object[] {
					P00759_A901OGUserAppCode, P00759_A1RepId, P00759_A286UserGUID, P00759_A131AppId, P00759_A1033OGUserAppStatus
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found-a-row flags for cursor 0 and cursor 7 respectively; 0 means no row was read.
		/// </summary>
		private short AV64GXLvl21 ;
		private short AV13RememberUserType ;
		private short AV66GXLvl156 ;
		private int A1RepId ;
		private int GX_INS177 ;
		private long A131AppId ;
		/// <summary>
		/// Application id taken from the client row; it scopes every grant query and the login and
		/// session parameters.
		/// </summary>
		private long AV28ApplicationId ;
		private string AV47AutType ;
		private string AV10UserPassword ;
		private string AV25ApplicationCliId ;
		/// <summary>
		/// Empty unless a reused grant with unique-per-user access supplied its stored session
		/// token.
		/// </summary>
		private string AV36AccessTokenOLD ;
		private string scmdbuf ;
		private string A867AppCliId ;
		private string A311AppGUID ;
		private string A913AppCliEncKey ;
		private string AV51ApplicationGUID ;
		private string AV26ApplicationEncKey ;
		private string AV29UserPasswordDec ;
		private string AV49UserAutTypeName ;
		private string A901OGUserAppCode ;
		private string A286UserGUID ;
		private string A1033OGUserAppStatus ;
		private string A907OGUserAppSesToken ;
		private string GXt_char2 ;
		private string A596AppPrmGUID ;
		private string A912OGUserAppRefreshToken ;
		private string Gx_emsg ;
		/// <summary>
		/// Set once at the start of executePrivate; compared with grant expiry dates and used as
		/// every date stamp.
		/// </summary>
		private DateTime AV39Now ;
		private DateTime A873AppCliRevoked ;
		private DateTime A1032OGUserAppExpire ;
		private DateTime A906OGUserAppRevokedDate ;
		private DateTime AV9OGUserAppExpire ;
		private DateTime A933OGUserAppGrantDate ;
		private DateTime A944OGUserAppCreDate ;
		private DateTime A946OGUserAppUpdDate ;
		private bool AV12isOK ;
		private bool A748AppIsBaseApplication ;
		private bool n867AppCliId ;
		private bool n873AppCliRevoked ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool A1025AppAccessReqPrm ;
		private bool OV37AppAccessReqPrm ;
		private bool AV37AppAccessReqPrm ;
		private bool OV38AppCliAccessUniqueByUser ;
		/// <summary>
		/// Taken from the client row; decides whether tokens are stored on the grant row or
		/// blanked, and whether the old token is passed on.
		/// </summary>
		private bool AV38AppCliAccessUniqueByUser ;
		private bool AV60isTemporalSessionOK ;
		private bool GXt_boolean1 ;
		private bool AV54Redirect ;
		private bool AV59GenerateSession ;
		/// <summary>
		/// True once a usable grant was found or a new one was built; it gates the LOGINTEMP
		/// session.
		/// </summary>
		private bool AV8IsOKGrant ;
		private bool n1032OGUserAppExpire ;
		private bool n906OGUserAppRevokedDate ;
		private bool n907OGUserAppSesToken ;
		private bool n912OGUserAppRefreshToken ;
		private bool n933OGUserAppGrantDate ;
		private bool n945OGUserAppCreUser ;
		private bool n944OGUserAppCreDate ;
		private bool n947OGUserAppUpdUser ;
		private bool n946OGUserAppUpdDate ;
		private string AV44UserName ;
		private string AV40RedirURL ;
		private string AV41RedirURLLogin ;
		private string A945OGUserAppCreUser ;
		private string A947OGUserAppUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-cursor result buffers named after their cursor; each holds the current row's column
		/// in element 0, and the n-prefixed arrays hold the matching null flags.
		/// </summary>
		private bool[] P00752_A748AppIsBaseApplication ;
		private string[] P00752_A867AppCliId ;
		private bool[] P00752_n867AppCliId ;
		private int[] P00752_A1RepId ;
		private DateTime[] P00752_A873AppCliRevoked ;
		private bool[] P00752_n873AppCliRevoked ;
		private bool[] P00752_A1029AppCliAccessUniqueByUser ;
		private bool[] P00752_A1025AppAccessReqPrm ;
		private long[] P00752_A131AppId ;
		private string[] P00752_A311AppGUID ;
		private string[] P00752_A913AppCliEncKey ;
		private string[] P00754_A901OGUserAppCode ;
		private int[] P00754_A1RepId ;
		private string[] P00754_A286UserGUID ;
		private long[] P00754_A131AppId ;
		private string[] P00754_A1033OGUserAppStatus ;
		private string[] P00753_A1033OGUserAppStatus ;
		private long[] P00753_A131AppId ;
		private string[] P00753_A286UserGUID ;
		private int[] P00753_A1RepId ;
		private DateTime[] P00753_A1032OGUserAppExpire ;
		private bool[] P00753_n1032OGUserAppExpire ;
		private DateTime[] P00753_A906OGUserAppRevokedDate ;
		private bool[] P00753_n906OGUserAppRevokedDate ;
		private string[] P00753_A907OGUserAppSesToken ;
		private bool[] P00753_n907OGUserAppSesToken ;
		private string[] P00753_A901OGUserAppCode ;
		private string[] P00759_A901OGUserAppCode ;
		private int[] P00759_A1RepId ;
		private string[] P00759_A286UserGUID ;
		private long[] P00759_A131AppId ;
		private string[] P00759_A1033OGUserAppStatus ;
		private string[] P00758_A1033OGUserAppStatus ;
		private long[] P00758_A131AppId ;
		private string[] P00758_A286UserGUID ;
		private int[] P00758_A1RepId ;
		private DateTime[] P00758_A906OGUserAppRevokedDate ;
		private bool[] P00758_n906OGUserAppRevokedDate ;
		private string[] P00758_A907OGUserAppSesToken ;
		private bool[] P00758_n907OGUserAppSesToken ;
		private string[] P00758_A912OGUserAppRefreshToken ;
		private bool[] P00758_n912OGUserAppRefreshToken ;
		private string[] P00758_A947OGUserAppUpdUser ;
		private bool[] P00758_n947OGUserAppUpdUser ;
		private DateTime[] P00758_A946OGUserAppUpdDate ;
		private bool[] P00758_n946OGUserAppUpdDate ;
		private string[] P00758_A901OGUserAppCode ;
		/// <summary>
		/// Fields with the out-parameter names; aP8_Errors serves as the out target inside
		/// executeUdp.
		/// </summary>
		private SdtGAMOauthAuthentication_out aP5_GAMOauthAuthentication_out ;
		private string aP6_RedirURL ;
		private bool aP7_isOK ;
		private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP8_Errors ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Each called procedure returns a new list through its out parameter, so this holds the
		/// latest call's errors plus any added locally afterwards.
		/// </summary>
		private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV11Errors ;
		private SdtValidCreateGrantAccessParSDT AV58ValidCreateGrantAccessParSDT ;
		private SdtCacheRepository AV21CacheRepository ;
		private SdtCacheRepository_Authentication AV16AuthenticationType ;
		private SdtCacheConnectionCli AV20CacheConnectionCli ;
		private SdtErrorSDT AV15Error ;
		private SdtGAMAuthenticationLoginParSDT AV52GAMAuthenticationLoginPar ;
		private SdtGAMOauthAuthentication_in AV56GAMOauthAuthentication_in ;
		private SdtGAMOauthAuthentication_out AV57GAMOauthAuthentication_out ;
		private SdtLoginTmpParSDT AV61LoginTmpPar ;
		private SdtSecurityPolicySDT AV42SecurityPolicy ;
		private SdtSessionSDT AV17Session ;
		private SdtUserSDT AV19User ;
		private SdtAPISessionParSDT AV18SessionPar ;
	}

}

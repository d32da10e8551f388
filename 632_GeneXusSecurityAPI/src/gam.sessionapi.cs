/*
 * Reads, creates, validates and finishes security sessions for one procedure call; each routine
 * handles session type 1 and type 3 in separate branches. The routines share state through
 * instance fields: AV43SessionPar carries the caller's parameters and collects logout results,
 * AV39Session is the session being built, AV15Errors gathers errors, and AV13CacheRepository
 * supplies repository settings. Each routine clears returnInSub on entry and returns at once when
 * a nested routine leaves it set. Later steps run only while AV15Errors is empty. AV64doCommit
 * records that data was changed, and database work goes through numbered cursors on pr_default.
 */
namespace GeneXus.Security.API {
	using System;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Xml.Serialization;

	public partial class gamsessionapi : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Compared only with 1 and 3 in these routines; any other value takes none of the typed
		/// branches in S381, S411, S431 or S461.
		/// </summary>
		private short AV66SessionType ;
		private short A259SesType ;
		private int AV35RepositoryId ;
		private int AV163Sessions_1_repositoryid ;
		private int A1RepId ;
		private string AV105EventOutput ;
		private string AV164Sessions_2_token ;
		private string AV49Token ;
		private string AV54UserGUID ;
		private string A82SesSts ;
		private string A276SesToken ;
		private string A286UserGUID ;
		private string A534SesExtToken ;
		private string AV46String ;
		private string AV34RepositoryGUID ;
		private string GXt_char1 ;
		/// <summary>
		/// Reference time: compared with the session's last DB access plus the cache timeout in
		/// S411, and passed to cursors 21 and 22.
		/// </summary>
		private DateTime AV27Now ;
		private bool AV137isSaveWebSession ;
		private bool AV136isLoadUserRoles ;
		/// <summary>
		/// Set to true by every routine here that runs a writing cursor or a DB-session procedure;
		/// also passed by ref so called procedures can change it.
		/// </summary>
		private bool AV64doCommit ;
		/// <summary>
		/// Early-exit flag: each routine clears it on entry, and after every nested call a set flag
		/// makes the caller return too.
		/// </summary>
		private bool returnInSub ;
		private bool AV96isEventOK ;
		private bool n1139SesEndedByOtherLogin ;
		private bool n286UserGUID ;
		/// <summary>
		/// Cleared at the start of S261 and set once the read path has already validated the
		/// session, so S401 and S411 skip a second validation.
		/// </summary>
		private bool AV74ReadSessionValidated ;
		private bool GXt_boolean3 ;
		private string AV144AccessToken ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtAPISessionParSDT AV43SessionPar ;
		private SdtSessionSDT AV39Session ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors2 ;
		/// <summary>
		/// Runs the numbered cursors 19 to 23 used below; each cursor is closed right after use.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private SdtExecuteEventSubscriptions_IN AV95ExecuteEventSubscriptions_IN ;
		private SdtErrorSDT AV14Error ;
		private SdtUserSDT AV52User ;
		private GXBaseCollection<SdtRoleSDT> AV37Roles ;
		private SdtGAMGetSessionFromDBValid_SDT AV149GAMGetSessionFromDBValid_SDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV148GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV150GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetUserDataValid_SDT AV134GAMGetUserDataValid_SDT ;
		private SdtAuthenticationTypeGenericSDT AV130AuthType ;
		/// <summary>
		/// Row buffers for cursor 19; only element 0 is read, since the loop stops after the first
		/// row.
		/// </summary>
		private short[] P000A21_A259SesType ;
		private string[] P000A21_A82SesSts ;
		private string[] P000A21_A286UserGUID ;
		private bool[] P000A21_n286UserGUID ;
		private string[] P000A21_A534SesExtToken ;
		private int[] P000A21_A1RepId ;
		private string[] P000A21_A276SesToken ;
		private SdtGAMGetRememberUser_Out AV94GAMGetRememberUser_Out ;
		private SdtAuthenticationTypeGenericSDT GXt_SdtAuthenticationTypeGenericSDT6 ;
		/// <summary>
		/// Row buffers for cursor 20, read the same way as the cursor 19 buffers.
		/// </summary>
		private short[] P000A22_A259SesType ;
		private string[] P000A22_A82SesSts ;
		private string[] P000A22_A286UserGUID ;
		private bool[] P000A22_n286UserGUID ;
		private string[] P000A22_A534SesExtToken ;
		private int[] P000A22_A1RepId ;
		private string[] P000A22_A276SesToken ;
		private SdtUserSDT GXt_SdtUserSDT5 ;
		private SdtApplicationSDT AV133Application ;
		/// <summary>
		/// When the one-time password marks the user as OK, loads the session named by its session
		/// token from the database into the web session. When it is not OK, nothing is loaded, but
		/// AV64doCommit is still set to true.
		/// </summary>
		private void S371( )
		{
			/* 'DOINITIALOPERATIONS' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&SessionPar.OneTimePassword.IsUserOK:"+StringUtil.BoolToStr( AV43SessionPar.gxTpr_Onetimepassword.gxTpr_Isuserok));
			}
			if ( AV43SessionPar.gxTpr_Onetimepassword.gxTpr_Isuserok )
			{
				// The flag goes through the GXt_boolean3 temporary because a property cannot be
				// passed by ref; the updated value is written back afterwards.
				GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
				new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
				AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
				// Load filters for the session: status not checked, Sessionexpired false (S461
				// passes true here), user must be valid, roles loaded and web session saved.
				AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
				AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = false;
				AV149GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
				AV149GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
				AV149GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
				AV149GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
				// Mode 1 lookup by token in the current repository, with no parent token and no
				// user GUID filter.
				AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV43SessionPar.gxTpr_Onetimepassword.gxTpr_Sessiontoken;
				AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
				AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
				AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
				AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
				GXt_SdtUserSDT5 = AV43SessionPar.gxTpr_User;
				new gamgetsessionfromdbandcompletews(context ).execute(  AV13CacheRepository, AV148GAMGetSessionFromDBForeach_SDT, AV149GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT5, ref  AV39Session, out  AV150GAMGetSessionFromDBOutput_SDT, out  AV15Errors) ;
				AV43SessionPar.gxTpr_User = GXt_SdtUserSDT5;
				// Domain-integrated security is generated only after an error-free load, and only
				// when it is enabled in "server" mode.
				if ( ( AV15Errors.Count == 0 ) && AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
				{
					new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository, AV39Session, out  AV15Errors) ;
				}
			}
			AV64doCommit = true;
		}

		/// <summary>
		/// Type 1 runs S121 and, if it leaves no errors, copies the input user and runs S291. Type
		/// 3 copies the user and runs S301 without checking errors first.
		/// </summary>
		private void S381( )
		{
			/* 'INITIALVALIDATIONS' Routine */
			returnInSub = false;
			if ( AV66SessionType == 1 )
			{
				S121( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV15Errors.Count == 0 )
				{
					AV52User = AV43SessionPar.gxTpr_User;
					S291( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			else if ( AV66SessionType == 3 )
			{
				AV52User = AV43SessionPar.gxTpr_User;
				S301( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Marks the session status "A", works out whether the input user counts as anonymous, and
		/// then runs S211.
		/// </summary>
		private void S391( )
		{
			/* 'DOCREATENONAUTHENTICATED' Routine */
			returnInSub = false;
			AV39Session.gxTpr_Status = "A";
			// With a blank input GUID the user is not loaded and Isanonymous keeps its earlier
			// value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) )
			{
				AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
				// The same load filters as in S161: deleted and active flags true, blocked false,
				// same namespace true.
				AV134GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
				AV134GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
				AV134GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
				AV134GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
				AV134GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
				new gamgetuserdata(context ).execute(  AV13CacheRepository, AV54UserGUID, AV134GAMGetUserDataValid_SDT, ref  AV52User, out  AV15Errors) ;
				// Anonymous when the loaded GUID equals the repository's anonymous GUID, when the
				// user is auto-registered, or when the load left the GUID blank. Errors from
				// gamgetuserdata do not stop S211.
				if ( ( StringUtil.StrCmp(AV52User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV52User.gxTpr_Isautoregistereduser || String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
				{
					AV39Session.gxTpr_Isanonymous = true;
				}
				else
				{
					AV39Session.gxTpr_Isanonymous = false;
				}
			}
			S211( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Reads the session through S261, then checks it against the web session unless S261
		/// already validated it.
		/// </summary>
		private void S401( )
		{
			/* 'DOREADSESSION' Routine */
			returnInSub = false;
			S261( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
			{
				if ( ! AV74ReadSessionValidated )
				{
					new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository, false, AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
				}
			}
			else if ( AV15Errors.Count == 0 )
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 16;
				AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV15Errors.Add(AV14Error, 0);
			}
		}

		/// <summary>
		/// Reads the session and revalidates it. A recent DB access is checked against the web
		/// session only; otherwise the database is consulted.
		/// </summary>
		private void S411( )
		{
			/* 'CREATESESSION' Routine */
			returnInSub = false;
			if ( AV66SessionType == 1 )
			{
				S261( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV15Errors.Count == 0 )
				{
					// Still inside the cache window when last DB access plus
					// Usersessioncachetimeout is later than AV27Now. In that case only the web
					// session is checked and the database is not read.
					if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, AV13CacheRepository.gxTpr_Usersessioncachetimeout) > AV27Now )
					{
						new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository, false, AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
					}
					else
					{
						// Outside the window the database check is skipped when S261 already
						// validated the session.
						if ( ! AV74ReadSessionValidated )
						{
							if ( AV39Session.gxTpr_Sessionindb )
							{
								// Validated through AV49Token, the field S461 fills from the
								// remember-user result, and not through the session's own token as
								// in the type 3 branch.
								new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV49Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
							}
							else
							{
								// A session kept outside the database only needs its user to still
								// exist; on failure the web session and cookie are deleted instead
								// of being saved.
								new gamvaliduserindb(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_User.gxTpr_Guid, out  AV15Errors) ;
								if ( AV15Errors.Count == 0 )
								{
									new gamsavewebsessionsession(context ).execute(  AV13CacheRepository, AV137isSaveWebSession, AV39Session, out  AV15Errors) ;
								}
								else
								{
									new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository, false) ;
								}
							}
						}
					}
				}
			}
			else if ( AV66SessionType == 3 )
			{
				// Type 3 needs a non-blank session token and has no session-in-DB branch; a blank
				// token with no other error becomes error 122.
				S261( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
				{
					if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, AV13CacheRepository.gxTpr_Usersessioncachetimeout) > AV27Now )
					{
						new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository, false, AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
					}
					else
					{
						if ( ! AV74ReadSessionValidated )
						{
							new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, false, AV39Session.gxTpr_Token, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
						}
					}
				}
				else if ( AV15Errors.Count == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 122;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
			}
		}

		/// <summary>
		/// Chooses which incoming token identifies the session and validates it as an alive session
		/// in the database.
		/// </summary>
		private void S421( )
		{
			/* 'DOREADTOKEN' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMSessionAPI - SessionType:"+AV66SessionType.ToString());
				context.StatusMessage( "GAMTrace-GAMSessionAPI - UseExternalTokenInMobileApps:"+StringUtil.BoolToStr( AV13CacheRepository.gxTpr_Useexternaltokeninmobileapps));
			}
			// Example: session type 3 with Useexternaltokeninmobileapps on uses Externaltoken.
			// Type 1, or type 3 with the setting off, uses Accesstoken.
			if ( ( AV66SessionType == 3 ) && AV13CacheRepository.gxTpr_Useexternaltokeninmobileapps )
			{
				AV144AccessToken = AV43SessionPar.gxTpr_Externaltoken;
			}
			else
			{
				AV144AccessToken = AV43SessionPar.gxTpr_Accesstoken;
			}
			// The fourth argument is true here and in S261's access-token check, but false in the
			// S411 calls.
			new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV144AccessToken, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
		}

		/// <summary>
		/// Finishes the current session and fills AV43SessionPar with what the caller needs for
		/// logout. Logouttype stays 0 unless a remote type (1) or a matching session row (2) is
		/// found.
		/// </summary>
		private void S431( )
		{
			/* 'FINISHSESSION' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==Mode-FinishToken ++++++");
			}
			AV43SessionPar.gxTpr_Logouttype = 0;
			if ( AV66SessionType == 1 )
			{
				S441( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Logout details are filled only when a session token exists; the logout URL comes
				// from the auth type named in the session.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
				{
					GXt_SdtAuthenticationTypeGenericSDT6 = AV130AuthType;
					new gamgetauthtypelogouturlgivenauthtypename(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Authenticationtypename, out  GXt_SdtAuthenticationTypeGenericSDT6) ;
					AV130AuthType = GXt_SdtAuthenticationTypeGenericSDT6;
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace- &SessionPar.LogoutURL:"+StringUtil.Trim( AV130AuthType.gxTpr_Logouturl));
					}
					AV43SessionPar.gxTpr_Logouturl = AV130AuthType.gxTpr_Logouturl;
					AV43SessionPar.gxTpr_User = AV39Session.gxTpr_User;
					AV43SessionPar.gxTpr_Externaltoken = AV39Session.gxTpr_Externaltoken;
					AV43SessionPar.gxTpr_Authenticationtype = AV130AuthType.gxTpr_Type;
					AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
					// GAMRemote sessions keep the token as Oldaccesstoken. Other types look up the
					// session row by repository id, token and user GUID.
					if ( StringUtil.StrCmp(AV130AuthType.gxTpr_Type, "GAMRemote") == 0 )
					{
						AV43SessionPar.gxTpr_Logouttype = 1;
						AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
					}
					else
					{
						/* Using cursor P000A21 */
						pr_default.execute(19, new Object[] {AV13CacheRepository.gxTpr_Id, AV39Session.gxTpr_Token, AV39Session.gxTpr_User.gxTpr_Guid});
						// The loop breaks after the first row, so it only tests for a match. A
						// match sets Logouttype 2 and copies the access token, application id and
						// initial URL.
						while ( (pr_default.getStatus(19) != 101) )
						{
							A259SesType = P000A21_A259SesType[0];
							A82SesSts = P000A21_A82SesSts[0];
							A286UserGUID = P000A21_A286UserGUID[0];
							n286UserGUID = P000A21_n286UserGUID[0];
							A534SesExtToken = P000A21_A534SesExtToken[0];
							A1RepId = P000A21_A1RepId[0];
							A276SesToken = P000A21_A276SesToken[0];
							AV43SessionPar.gxTpr_Logouttype = 2;
							AV43SessionPar.gxTpr_Accesstoken = AV39Session.gxTpr_Token;
							AV43SessionPar.gxTpr_Applicationid = AV39Session.gxTpr_Applicationid;
							AV43SessionPar.gxTpr_Url = AV39Session.gxTpr_Initialurl;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(19);
					}
				}
				// When the remember-user type read back is not 2, the GAMRememberUser cookie is
				// removed. Its errors go to AV16Errors2, so AV15Errors is unaffected.
				new gamgetrememberuser(context ).execute(  AV13CacheRepository, 2, false, out  AV94GAMGetRememberUser_Out) ;
				if ( AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype != 2 )
				{
					new gamcookieapi(context ).execute( "rem", "GAMRememberUser", ref  AV46String, DateTime.MinValue, ref  AV16Errors2) ;
				}
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-Finish &Session:"+((GeneXus.Utils.GxUserType)(AV39Session)).ToJSonString(false, true));
				}
				// S241 runs only for sessions held in the database, but the web session and cookie
				// are deleted in every type 1 finish that gets this far.
				if ( AV39Session.gxTpr_Sessionindb )
				{
					S241( ) ;
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
				new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository, false) ;
			}
			else if ( AV66SessionType == 3 )
			{
				S441( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Same lookup as type 1, except that both outcomes also set Logingamremote and
				// Oldaccesstoken, and no application data or URL is copied.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
				{
					GXt_SdtAuthenticationTypeGenericSDT6 = AV130AuthType;
					new gamgetauthtypelogouturlgivenauthtypename(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Authenticationtypename, out  GXt_SdtAuthenticationTypeGenericSDT6) ;
					AV130AuthType = GXt_SdtAuthenticationTypeGenericSDT6;
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-FinishToken &SessionPar.LogoutURL:"+StringUtil.Trim( AV130AuthType.gxTpr_Logouturl));
					}
					AV43SessionPar.gxTpr_Logouturl = AV130AuthType.gxTpr_Logouturl;
					AV43SessionPar.gxTpr_User = AV39Session.gxTpr_User;
					AV43SessionPar.gxTpr_Externaltoken = AV39Session.gxTpr_Externaltoken;
					AV43SessionPar.gxTpr_Authenticationtype = AV130AuthType.gxTpr_Type;
					AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
					if ( StringUtil.StrCmp(AV130AuthType.gxTpr_Type, "GAMRemote") == 0 )
					{
						AV43SessionPar.gxTpr_Logouttype = 1;
						AV43SessionPar.gxTpr_Logingamremote = true;
						AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
					}
					else
					{
						/* Using cursor P000A22 */
						pr_default.execute(20, new Object[] {AV13CacheRepository.gxTpr_Id, AV39Session.gxTpr_Token, AV39Session.gxTpr_User.gxTpr_Guid});
						while ( (pr_default.getStatus(20) != 101) )
						{
							A259SesType = P000A22_A259SesType[0];
							A82SesSts = P000A22_A82SesSts[0];
							A286UserGUID = P000A22_A286UserGUID[0];
							n286UserGUID = P000A22_n286UserGUID[0];
							A534SesExtToken = P000A22_A534SesExtToken[0];
							A1RepId = P000A22_A1RepId[0];
							A276SesToken = P000A22_A276SesToken[0];
							AV43SessionPar.gxTpr_Logouttype = 2;
							AV43SessionPar.gxTpr_Logingamremote = true;
							AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(20);
					}
				}
				// Unlike type 1, S241 runs whether or not the session is in the database.
				S241( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Auto-registered users keep their web session; for all other users it is deleted
				// and AV39Session is replaced by an empty session.
				if ( ! AV39Session.gxTpr_User.gxTpr_Isautoregistereduser )
				{
					new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository, false) ;
					AV39Session = new SdtSessionSDT(context);
				}
			}
		}

		/// <summary>
		/// Loads the user named by AV54UserGUID and sets the anonymous flag even when the load
		/// reports errors. User and roles are attached to the session only after an error-free
		/// load.
		/// </summary>
		private void S161( )
		{
			/* 'LOADUSERDATAANDROLESTOWEBSESSION' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==LoadUserDataAndRolesToWebSession ++++++");
				context.StatusMessage( "GAMTrace-&UserGUID:"+StringUtil.Trim( AV54UserGUID));
			}
			AV134GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV134GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
			AV134GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
			AV134GAMGetUserDataValid_SDT.gxTpr_Isblocked = false;
			AV134GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
			new gamgetuserdata(context ).execute(  AV13CacheRepository, AV54UserGUID, AV134GAMGetUserDataValid_SDT, ref  AV52User, out  AV15Errors) ;
			if ( ( StringUtil.StrCmp(AV52User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV52User.gxTpr_Isautoregistereduser || String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
			{
				AV39Session.gxTpr_Isanonymous = true;
			}
			else
			{
				AV39Session.gxTpr_Isanonymous = false;
			}
			if ( AV15Errors.Count == 0 )
			{
				AV39Session.gxTpr_User = AV52User;
				// Roles are read for the loaded user and then assigned into AV39Session, which is
				// passed by ref.
				new gamgetuserroles(context ).execute(  AV13CacheRepository, AV52User, out  AV37Roles) ;
				new gamassignuserrolestosession(context ).execute(  AV13CacheRepository, AV37Roles, ref  AV39Session) ;
			}
		}

		/// <summary>
		/// Rejects a blank or anonymous input user with error 104, then runs S171 for the old
		/// access token. For GAMRemote logins it also runs cursor 21 for the user and application.
		/// </summary>
		private void S351( )
		{
			/* 'SAVEASREVOKETEMPORALTOKEN' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==SaveAsRevokeTemporalToken ++++++");
			}
			if ( AV15Errors.Count == 0 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 104;
					AV14Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 0);
				}
			}
			// Checked again because the previous block may have just added error 104.
			if ( AV15Errors.Count == 0 )
			{
				S171( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV43SessionPar.gxTpr_Logingamremote )
				{
					AV64doCommit = true;
					n1139SesEndedByOtherLogin = false;
					/* Using cursor P000A23 */
					pr_default.execute(21, new Object[] {AV27Now, AV35RepositoryId, AV43SessionPar.gxTpr_User.gxTpr_Guid, AV43SessionPar.gxTpr_Applicationid});
					pr_default.close(21);
					// Tells the smart cache that the Session table changed, so earlier cached
					// reads of it are not reused.
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
				}
			}
		}

		/// <summary>
		/// Does nothing when Oldaccesstoken is blank. Otherwise it runs cursor 22 with AV27Now,
		/// AV35RepositoryId and the old token, and marks the Session cache as updated.
		/// </summary>
		private void S171( )
		{
			/* 'LOTKENEXISTSINANOPENSESSION' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oldaccesstoken)) )
			{
				AV64doCommit = true;
				AV163Sessions_1_repositoryid = AV35RepositoryId;
				AV164Sessions_2_token = AV43SessionPar.gxTpr_Oldaccesstoken;
				/* Using cursor P000A24 */
				pr_default.execute(22, new Object[] {AV27Now, AV163Sessions_1_repositoryid, AV164Sessions_2_token});
				pr_default.close(22);
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
			}
		}

		/// <summary>
		/// Gets a session into AV39Session and records in AV74ReadSessionValidated whether that
		/// path already validated it.
		/// </summary>
		private void S261( )
		{
			/* 'READSESSION' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ReadSession ++++++");
			}
			AV74ReadSessionValidated = false;
			S221( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( AV15Errors.Count == 0 )
			{
				S441( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// With no token, type 1 either gives an anonymous session (mode LOGINFAILED) or
				// tries the remember-user token. Other types validate the incoming access token in
				// the database.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
				{
					if ( AV66SessionType == 1 )
					{
						if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 )
						{
							S451( ) ;
							if ( returnInSub )
							{
								returnInSub = true;
								if (true) return;
							}
						}
						else
						{
							S461( ) ;
							if ( returnInSub )
							{
								returnInSub = true;
								if (true) return;
							}
						}
						if ( AV15Errors.Count == 0 )
						{
							AV74ReadSessionValidated = true;
						}
					}
					else if ( AV15Errors.Count == 0 )
					{
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) )
						{
							new gamvalidalivesessionbytokenindb(context ).execute( ref  AV13CacheRepository, AV136isLoadUserRoles, AV137isSaveWebSession, true, AV43SessionPar.gxTpr_Accesstoken, ref  AV64doCommit, ref  AV39Session, out  AV15Errors) ;
						}
						// Even when no access token was supplied, an error-free pass marks the
						// session as validated.
						if ( AV15Errors.Count == 0 )
						{
							AV74ReadSessionValidated = true;
						}
					}
				}
				else if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 ) && AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
				{
					GXt_char1 = AV34RepositoryGUID;
					new gamgetrepositoryguidgiventoken(context ).execute( AV39Session.gxTpr_Token, out  GXt_char1) ;
					AV34RepositoryGUID = GXt_char1;
					if ( StringUtil.StrCmp(AV34RepositoryGUID, AV13CacheRepository.gxTpr_Guid) != 0 )
					{
						AV39Session.gxTpr_Sessionindb = false;
						AV39Session.gxTpr_Token = StringUtil.StringReplace( AV39Session.gxTpr_Token, AV34RepositoryGUID, StringUtil.Trim( AV13CacheRepository.gxTpr_Guid));
					}
				}
			}
		}

		/// <summary>
		/// Only for type 1. Restores a session from a valid remember-user token of type 3; any
		/// other result leaves AV39Session unchanged.
		/// </summary>
		private void S461( )
		{
			/* 'VALIDREMEMBERUSER' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==ValidRememberUser ++++++");
			}
			if ( AV66SessionType == 1 )
			{
				new gamgetrememberuser(context ).execute(  AV13CacheRepository, 3, false, out  AV94GAMGetRememberUser_Out) ;
				if ( AV94GAMGetRememberUser_Out.gxTpr_Isok && ( AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype == 3 ) )
				{
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						// The trace shows only "****" or an empty string, never the token itself.
						context.StatusMessage( "GAMTrace-ValidRememberUser-&NewToken:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV94GAMGetRememberUser_Out.gxTpr_Token)) ? "" : "****"));
					}
					AV49Token = AV94GAMGetRememberUser_Out.gxTpr_Token;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV49Token)) )
					{
						GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
						new gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
						AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
						AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
						// Unlike S371, Sessionexpired is true here; the other filters match.
						AV149GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
						AV149GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
						AV149GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = true;
						AV149GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
						AV149GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
						AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
						AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV49Token;
						AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
						AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
						AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
						AV148GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
						GXt_SdtUserSDT5 = AV43SessionPar.gxTpr_User;
						new gamgetsessionfromdbandcompletews(context ).execute(  AV13CacheRepository, AV148GAMGetSessionFromDBForeach_SDT, AV149GAMGetSessionFromDBValid_SDT, ref  GXt_SdtUserSDT5, ref  AV39Session, out  AV150GAMGetSessionFromDBOutput_SDT, out  AV15Errors) ;
						AV43SessionPar.gxTpr_User = GXt_SdtUserSDT5;
						// On success the remember-user setting is saved again, domain security may
						// be generated, and the rememberauthentication event subscriptions receive
						// the session as JSON.
						if ( AV15Errors.Count == 0 )
						{
							AV74ReadSessionValidated = true;
							AV43SessionPar.gxTpr_Rememberuser = AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype;
							new gamsaverememberuser(context ).execute(  AV13CacheRepository, AV43SessionPar, AV39Session) ;
							if ( AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
							{
								new gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository, AV39Session, out  AV15Errors) ;
							}
							AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
							AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "reposiotry-rememberauthentication";
							AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = ((GeneXus.Utils.GxUserType)(AV39Session)).ToJSonString(false, true);
							new executeeventsubscriptions(context ).execute(  AV13CacheRepository, AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
						}
						else
						{
							// On failure, cursor 23 runs for this repository and token, and the
							// errors are cleared, so a failed remember-user login never reaches
							// the caller.
							if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-ValidRememberUser-&Errors:"+AV15Errors.ToJSonString(false));
							}
							AV163Sessions_1_repositoryid = AV13CacheRepository.gxTpr_Id;
							AV164Sessions_2_token = AV49Token;
							/* Using cursor P000A25 */
							pr_default.execute(23, new Object[] {AV163Sessions_1_repositoryid, AV164Sessions_2_token});
							pr_default.close(23);
							pr_default.SmartCacheProvider.SetUpdated("Session") ;
							AV15Errors.Clear();
						}
						// Set whenever a non-blank remember token was processed, whether the load
						// succeeded or failed.
						AV64doCommit = true;
					}
				}
			}
		}

		/// <summary>
		/// Runs S193, then for session types other than 3, when the repository allows anonymous
		/// sessions, makes sure an application id is set and runs S211.
		/// </summary>
		private void S451( )
		{
			/* 'GIVEANONYMOUSATLOGIN' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==Mode-GiveAnonymousSession ++++++");
			}
			S193( ) ;
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( ( AV66SessionType != 3 ) && AV13CacheRepository.gxTpr_Giveanonymoussession )
			{
				// An application id of 0 is replaced by the web application's id; errors from that
				// lookup are discarded.
				if ( AV43SessionPar.gxTpr_Applicationid == 0 )
				{
					new gamgetwebapplication(context ).execute(  AV13CacheRepository, out  AV133Application, out  AV16Errors2) ;
					AV16Errors2.Clear();
					AV43SessionPar.gxTpr_Applicationid = AV133Application.gxTpr_Id;
				}
				S211( ) ;
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

	}

}

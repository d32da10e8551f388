/*
 * Handles the outcomes of a login attempt on the session held in AV39Session, with
 * AV13CacheRepository supplying the repository settings and AV15Errors collecting errors for the
 * caller. Failed logins raise the per-login retry counters in the session. For OAuth error 11, a
 * failed login instead raises the failed-attempt counter stored on the user row. In both cases the
 * user is blocked or the session ended once the configured thresholds are reached. Successful or
 * pending logins get a generated token, copy their data from AV43SessionPar and move between the
 * statuses A, T, P and D. Every routine clears returnInSub on entry and returns as soon as a
 * nested routine leaves it set.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Security.API;
using System;
using System.ServiceModel;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Programs;
using Jose;
namespace GeneXus.Security.API
{
	public partial class gamsessionapi : GXProcedure
	{
		/// <summary>
		/// Records a failed login for the user in AV52User. It bumps the session-wide and per-login
		/// retry counters and persists the session. It then may block the user in the database or
		/// end the web session when the repository thresholds are reached.
		/// </summary>
		protected void S291( )
		{
			// Cleared on entry so the return checks after the nested calls below only react to a
			// flag raised during this call.
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==LoginFailedStandar ++++++");
			}
			// The session-wide counter below grows on every failure, whatever login was tried;
			// per-login counts are kept separately in Loginretries.
			AV39Session.gxTpr_Lasturl = AV8CurrentURL;
			AV39Session.gxTpr_Lastaccess = AV27Now;
			AV39Session.gxTpr_Loginretrycount = (short)(AV39Session.gxTpr_Loginretrycount+1);
			AV19FoundUserLogin = false;
			// Loginretries is walked from index 1 up to Count; the first entry whose Userlogin
			// equals the login tried gets its Number raised by one.
			AV177GXV2 = 1;
			while ( AV177GXV2 <= AV39Session.gxTpr_Loginretries.Count )
			{
				AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV177GXV2));
				if ( StringUtil.StrCmp(AV25LoginAttempt.gxTpr_Userlogin, AV52User.gxTpr_Login) == 0 )
				{
					AV19FoundUserLogin = true;
					AV25LoginAttempt.gxTpr_Number = (short)(AV25LoginAttempt.gxTpr_Number+1);
					// Stops at the first match, so only one entry per login is incremented even if
					// the list held two.
					if (true) break;
				}
				AV177GXV2 = (int)(AV177GXV2+1);
			}
			// No entry exists for this login yet, so its first failure starts a new entry at 1.
			if ( ! AV19FoundUserLogin )
			{
				AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
				AV25LoginAttempt.gxTpr_Userlogin = AV52User.gxTpr_Login;
				AV25LoginAttempt.gxTpr_Number = 1;
				AV39Session.gxTpr_Loginretries.Add(AV25LoginAttempt, 0);
			}
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session.LoginRetryCount: "+AV39Session.gxTpr_Loginretrycount.ToString());
				context.StatusMessage( "GAMTrace-&Session.LoginRetries:"+AV39Session.gxTpr_Loginretries.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&CacheRepository.LoginAttemptsToLockUser: "+AV13CacheRepository.gxTpr_Loginattemptstolockuser.ToString());
			}
			// The session is written to the database only when auditing is not "None" or session
			// statistics are "Detail" or "Full"; that write marks the work for commit.
			if ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generateauditory, "None") != 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 ) )
			{
				AV64doCommit = true;
				new GeneXus.Programs.gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session, AV43SessionPar.gxTpr_Logingamremote, AV139SesSharedData, AV146OneTimePasswordSDT) ;
			}
			// AV15Errors is an out argument here, so after this call it holds the list this save
			// returns, and any error added below goes into that list.
			new GeneXus.Programs.gamsavewebsessionsession(context ).execute(  AV13CacheRepository, AV137isSaveWebSession, AV39Session, out  AV15Errors) ;
			// A setting of zero turns user blocking off.
			if ( AV13CacheRepository.gxTpr_Loginattemptstolockuser > 0 )
			{
				AV11BlockUser = false;
				AV178GXV3 = 1;
				// Finds the entry for the login just counted. With a threshold of 3, an entry that
				// read 2 before this failure now reads 3, and 3 >= 3 blocks the user.
				while ( AV178GXV3 <= AV39Session.gxTpr_Loginretries.Count )
				{
					AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV178GXV3));
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-INTO FOR IN");
						context.StatusMessage( "GAMTrace-&LoginAttempt.UserLogin: "+AV25LoginAttempt.gxTpr_Userlogin);
						context.StatusMessage( "GAMTrace-&User.Login: "+AV52User.gxTpr_Login);
						context.StatusMessage( "GAMTrace-&LoginAttempt.Number: "+AV25LoginAttempt.gxTpr_Number.ToString());
						context.StatusMessage( "GAMTrace-&CacheRepository.LoginAttemptsToLockUser: "+AV13CacheRepository.gxTpr_Loginattemptstolockuser.ToString());
					}
					if ( StringUtil.StrCmp(AV25LoginAttempt.gxTpr_Userlogin, AV52User.gxTpr_Login) == 0 )
					{
						if ( AV25LoginAttempt.gxTpr_Number >= AV13CacheRepository.gxTpr_Loginattemptstolockuser )
						{
							AV11BlockUser = true;
							if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
							{
								context.StatusMessage( "GAMTrace-BlockUser : "+StringUtil.BoolToStr( AV11BlockUser));
							}
						}
						// Only the first matching entry is checked, whether or not it reached the
						// threshold.
						if (true) break;
					}
					AV178GXV3 = (int)(AV178GXV3+1);
				}
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-BlockUserOutside : "+StringUtil.BoolToStr( AV11BlockUser));
				}
				if ( AV11BlockUser )
				{
					// Error 10 takes its message text from the GAM error message domain.
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 10;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 1);
					AV64doCommit = true;
					// Copies the repository, authentication type name and user name into the
					// variables that drive the user lookup below.
					AV180Userlogin_3_cacherepository = AV13CacheRepository;
					AV181Userlogin_4_auttypename = AV52User.gxTpr_Authenticationtypename;
					AV182Userlogin_5_username = AV52User.gxTpr_Name;
					AV183Udparg6 = new GeneXus.Programs.gamisemailregexp(context).executeUdp( AV182Userlogin_5_username);
					AV183Udparg6 = new GeneXus.Programs.gamisemailregexp(context).executeUdp( AV182Userlogin_5_username);
					// Sets the dynamic conditions of cursor 14 from the repository namespace, the
					// user identification setting and the e-mail check on the name; the name is
					// then passed four times to the query.
					pr_default.dynParam(14, new Object[]{ new Object[]{
					                                     AV180Userlogin_3_cacherepository.gxTpr_Namespace ,
					                                     AV180Userlogin_3_cacherepository.gxTpr_Useridentification ,
					                                     AV183Udparg6 ,
					                                     A437UserNameSpace ,
					                                     A40UserName ,
					                                     AV182Userlogin_5_username ,
					                                     A41UserEMail ,
					                                     A358UserAutTypeName ,
					                                     AV181Userlogin_4_auttypename ,
					                                     A1040UserIsDevice ,
					                                     A39UserIsDlt ,
					                                     A286UserGUID ,
					                                     AV180Userlogin_3_cacherepository.gxTpr_Anonymoususerguid ,
					                                     A53UserIsAct ,
					                                     A59UserIsBlk } ,
					                                     new int[]{
					                                     10, 10, 10, 10, 10, 10
					                                     }
					});
					/* Using cursor P000A16 */
					pr_default.execute(14, new Object[] {AV181Userlogin_4_auttypename, AV180Userlogin_3_cacherepository.gxTpr_Anonymoususerguid, AV180Userlogin_3_cacherepository.gxTpr_Namespace, AV182Userlogin_5_username, AV182Userlogin_5_username, AV182Userlogin_5_username, AV182Userlogin_5_username});
					// Each returned user row is processed until the cursor reports status 101, the
					// end of its rows.
					while ( (pr_default.getStatus(14) != 101) )
					{
						A59UserIsBlk = P000A16_A59UserIsBlk[0];
						A53UserIsAct = P000A16_A53UserIsAct[0];
						A286UserGUID = P000A16_A286UserGUID[0];
						n286UserGUID = P000A16_n286UserGUID[0];
						A39UserIsDlt = P000A16_A39UserIsDlt[0];
						A1040UserIsDevice = P000A16_A1040UserIsDevice[0];
						A41UserEMail = P000A16_A41UserEMail[0];
						A40UserName = P000A16_A40UserName[0];
						A358UserAutTypeName = P000A16_A358UserAutTypeName[0];
						A437UserNameSpace = P000A16_A437UserNameSpace[0];
						A546UserBlkLastDate = P000A16_A546UserBlkLastDate[0];
						n546UserBlkLastDate = P000A16_n546UserBlkLastDate[0];
						// Every matched row is set blocked with the current time as block date;
						// clearing the null flag makes the update store that date instead of null.
						A59UserIsBlk = true;
						A546UserBlkLastDate = AV27Now;
						n546UserBlkLastDate = false;
						/* Using cursor P000A17 */
						pr_default.execute(15, new Object[] {A59UserIsBlk, n546UserBlkLastDate, A546UserBlkLastDate, n286UserGUID, A286UserGUID});
						pr_default.close(15);
						// Marks the User table as changed in the smart cache so later cached reads
						// see the block.
						pr_default.SmartCacheProvider.SetUpdated("User") ;
						pr_default.readNext(14);
					}
					pr_default.close(14);
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( "GAMTrace-UserIsBlk: True");
						context.StatusMessage( "GAMTrace-User: "+AV52User.ToJSonString(false, true));
						context.StatusMessage( "GAMTrace-UserBlkLastDate: "+AV27Now.ToString());
					}
				}
			}
			// Without a web session the session-level lock below is skipped.
			if ( ! AV137isSaveWebSession )
			{
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&WebSession: Do not use websession");
				}
				return  ;
			}
			// Session lock: with LoginAttemptsToLockSession 5, the failure that brings the retry
			// count to 5 ends the session; zero disables this check.
			if ( ( AV13CacheRepository.gxTpr_Loginattemptstolocksession > 0 ) && ( AV39Session.gxTpr_Loginretrycount >= AV13CacheRepository.gxTpr_Loginattemptstolocksession ) )
			{
				S251 ();
				if (returnInSub) return;
				GXt_char1 = "1";
				// Sets the GAMSessionEnded cookie to "1" with DateTime.MinValue as date; errors
				// from the cookie call go to AV16Errors2, not AV15Errors.
				new GeneXus.Programs.gamcookieapi(context ).execute( "set", "GAMSessionEnded", ref  GXt_char1, DateTime.MinValue, ref  AV16Errors2) ;
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 25;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV15Errors.Add(AV14Error, 0);
				S193 ();
				if (returnInSub) return;
				// The ended session is stored in the web session as JSON under "GAMSession", so it
				// is read back as ended.
				AV39Session.gxTpr_Isended = true;
				AV59WebSession.Set("GAMSession", AV39Session.ToJSonString(false, true));
			}
		}

		/// <summary>
		/// Handles a failed OAuth login by keeping a failed-attempt counter and last-failure time
		/// on the user's database row rather than in the session.
		/// </summary>
		protected void S301( )
		{
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==LoginFailedOauth ++++++");
			}
			// Only error code 11 from the session parameters updates the counter; any other code
			// leaves the user row untouched.
			if ( AV43SessionPar.gxTpr_Errorcode == 11 )
			{
				AV180Userlogin_3_cacherepository = AV13CacheRepository;
				AV181Userlogin_4_auttypename = AV52User.gxTpr_Authenticationtypename;
				AV182Userlogin_5_username = AV52User.gxTpr_Name;
				AV185Udparg7 = new GeneXus.Programs.gamisemailregexp(context).executeUdp( AV182Userlogin_5_username);
				AV185Udparg7 = new GeneXus.Programs.gamisemailregexp(context).executeUdp( AV182Userlogin_5_username);
				// The same dynamic user lookup as in the standard path, on cursor 16, but it only
				// reads the GUID, failed-attempt count and last failure time.
				pr_default.dynParam(16, new Object[]{ new Object[]{
				                                     AV180Userlogin_3_cacherepository.gxTpr_Namespace ,
				                                     AV180Userlogin_3_cacherepository.gxTpr_Useridentification ,
				                                     AV185Udparg7 ,
				                                     A437UserNameSpace ,
				                                     A40UserName ,
				                                     AV182Userlogin_5_username ,
				                                     A41UserEMail ,
				                                     A358UserAutTypeName ,
				                                     AV181Userlogin_4_auttypename ,
				                                     A1040UserIsDevice ,
				                                     A39UserIsDlt ,
				                                     A286UserGUID ,
				                                     AV180Userlogin_3_cacherepository.gxTpr_Anonymoususerguid ,
				                                     A53UserIsAct ,
				                                     A59UserIsBlk } ,
				                                     new int[]{
				                                     10, 10, 10, 10, 10, 10
				                                     }
				});
				/* Using cursor P000A18 */
				pr_default.execute(16, new Object[] {AV181Userlogin_4_auttypename, AV180Userlogin_3_cacherepository.gxTpr_Anonymoususerguid, AV180Userlogin_3_cacherepository.gxTpr_Namespace, AV182Userlogin_5_username, AV182Userlogin_5_username, AV182Userlogin_5_username, AV182Userlogin_5_username});
				while ( (pr_default.getStatus(16) != 101) )
				{
					A59UserIsBlk = P000A18_A59UserIsBlk[0];
					A53UserIsAct = P000A18_A53UserIsAct[0];
					A286UserGUID = P000A18_A286UserGUID[0];
					n286UserGUID = P000A18_n286UserGUID[0];
					A39UserIsDlt = P000A18_A39UserIsDlt[0];
					A1040UserIsDevice = P000A18_A1040UserIsDevice[0];
					A41UserEMail = P000A18_A41UserEMail[0];
					A40UserName = P000A18_A40UserName[0];
					A358UserAutTypeName = P000A18_A358UserAutTypeName[0];
					A437UserNameSpace = P000A18_A437UserNameSpace[0];
					A1141UserFailedLoginAttempts = P000A18_A1141UserFailedLoginAttempts[0];
					n1141UserFailedLoginAttempts = P000A18_n1141UserFailedLoginAttempts[0];
					A1155UserLastFailedLoginAttempt = P000A18_A1155UserLastFailedLoginAttempt[0];
					n1155UserLastFailedLoginAttempt = P000A18_n1155UserLastFailedLoginAttempt[0];
					// If several rows match, the values of the last row read are the ones kept.
					AV54UserGUID = A286UserGUID;
					AV160UserFailedLoginAttempts = A1141UserFailedLoginAttempts;
					AV157UserLastFailedLoginAttempt = A1155UserLastFailedLoginAttempt;
					pr_default.readNext(16);
				}
				pr_default.close(16);
				if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&UserGUID:"+AV54UserGUID);
				}
				// Needs a user GUID and a non-zero lock threshold before anything is written.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV54UserGUID)) && ( AV13CacheRepository.gxTpr_Loginattemptstolockuser > 0 ) )
				{
					// The reset timeout is in minutes and TAdd adds seconds. With a timeout of 30
					// and the last failure 45 minutes ago, last + 1800 s lies before now, so
					// counting restarts at 1. A failure 20 minutes ago adds one instead.
					if ( DateTimeUtil.TAdd( AV157UserLastFailedLoginAttempt, 60*AV13CacheRepository.gxTpr_Timeouttoresetcountfailedoauthlogins) < AV27Now )
					{
						AV160UserFailedLoginAttempts = 1;
					}
					else
					{
						AV160UserFailedLoginAttempts = (short)(AV160UserFailedLoginAttempts+1);
					}
					// The stored last-failure time moves to now, so the timeout window runs from
					// the latest failure.
					AV157UserLastFailedLoginAttempt = AV27Now;
					// Reaching the threshold adds error 10, deletes the web session and cookie,
					// and records the user as blocked as of now.
					if ( AV160UserFailedLoginAttempts >= AV13CacheRepository.gxTpr_Loginattemptstolockuser )
					{
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 10;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
						AV15Errors.Add(AV14Error, 1);
						new GeneXus.Programs.gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository, true) ;
						AV159UserIsBlk = true;
						AV158UserBlkLastDate = AV27Now;
					}
					else
					{
						// Below the threshold the update writes the user as not blocked with an
						// empty block date.
						AV159UserIsBlk = false;
						AV158UserBlkLastDate = DateTime.MinValue;
					}
					// Clearing these null flags makes the cursor 17 update write all three values
					// to the row with this user GUID.
					AV64doCommit = true;
					n546UserBlkLastDate = false;
					n1155UserLastFailedLoginAttempt = false;
					n1141UserFailedLoginAttempts = false;
					/* Using cursor P000A19 */
					pr_default.execute(17, new Object[] {n546UserBlkLastDate, AV158UserBlkLastDate, AV159UserIsBlk, n1155UserLastFailedLoginAttempt, AV157UserLastFailedLoginAttempt, n1141UserFailedLoginAttempts, AV160UserFailedLoginAttempts, AV54UserGUID});
					pr_default.close(17);
					// Marks User changed in the smart cache so cached reads pick up the new
					// counters.
					pr_default.SmartCacheProvider.SetUpdated("User") ;
				}
			}
		}

		/// <summary>
		/// Turns the session into an active one for the user in AV43SessionPar. It gets a fresh
		/// token, a cleared retry count, status "A", and the external tokens and initial data
		/// passed in.
		/// </summary>
		protected void S311( )
		{
			returnInSub = false;
			// AV27Now is passed by reference to the token generator, so the callee can update it.
			GXt_char1 = AV49Token;
			new GeneXus.Programs.gamgeneratetoken(context ).execute(  AV13CacheRepository, 115, ref  AV27Now, out  GXt_char1) ;
			AV49Token = GXt_char1;
			// A successful login clears the session's failed-login counter.
			AV39Session.gxTpr_Loginretrycount = 0;
			AV139SesSharedData = AV43SessionPar.gxTpr_Shareddata;
			AV52User = AV43SessionPar.gxTpr_User;
			AV39Session.gxTpr_Status = "A";
			AV39Session.gxTpr_Token = AV49Token;
			AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
			AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
			AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
			AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
			AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
			AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
			// When the session JSON carries a REST SSO token, the new SSO REST token is built
			// server-side from the new session token and the parent token. Otherwise it is derived
			// on the client side from the external token.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
			{
				GXt_char1 = "";
				new GeneXus.Programs.gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Token, AV43SessionPar.gxTpr_Parenttoken, AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
				AV39Session.gxTpr_Ssoresttoken = GXt_char1;
			}
			else
			{
				GXt_char1 = "";
				new GeneXus.Programs.gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository, AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
				AV39Session.gxTpr_Ssoresttoken = GXt_char1;
			}
			// Called only after every session field above has been set.
			S141 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Prepares a session to log in by reusing a suitable existing session or starting an empty
		/// one. It makes sure the session has a token, and records the user's last authentication
		/// when no error arose.
		/// </summary>
		protected void S321( )
		{
			returnInSub = false;
			// The anti-fixation step can rewrite the remote-login flag, which is copied back into
			// the session parameters.
			GXt_boolean3 = AV43SessionPar.gxTpr_Isloginfromgamremote;
			new GeneXus.Programs.gamantifixationinit(context ).execute(  AV13CacheRepository, ref  GXt_boolean3) ;
			AV43SessionPar.gxTpr_Isloginfromgamremote = GXt_boolean3;
			// For session type 3 a session owned by another user is kept only in status T, P or D;
			// otherwise a new empty session replaces it.
			if ( AV66SessionType == 3 )
			{
				S171 ();
				if (returnInSub) return;
				if ( ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV43SessionPar.gxTpr_User.gxTpr_Guid) != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") != 0 ) )
				{
					AV39Session = new SdtSessionSDT(context);
				}
			}
			else
			{
				// Other session types read the web session; only status A, P or D is kept,
				// anything else is replaced by a new empty session.
				GXt_SdtSessionSDT4 = AV39Session;
				new GeneXus.Programs.gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT4) ;
				AV39Session = GXt_SdtSessionSDT4;
				if ( ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") != 0 ) )
				{
					AV39Session = new SdtSessionSDT(context);
				}
			}
			// A blank token marks a new session, which is given a freshly generated token.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
			{
				S193 ();
				if (returnInSub) return;
				GXt_char1 = AV49Token;
				new GeneXus.Programs.gamgeneratetoken(context ).execute(  AV13CacheRepository, 115, ref  AV27Now, out  GXt_char1) ;
				AV49Token = GXt_char1;
				AV39Session.gxTpr_Token = AV49Token;
			}
			else
			{
				// An existing session keeps its token and only takes the new initial properties.
				AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
			{
				// Only a session of the repository's anonymous user records the current URL as its
				// initial URL; both GUIDs are trimmed before comparing.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
				{
					AV39Session.gxTpr_Initialurl = AV8CurrentURL;
				}
				AV52User = AV43SessionPar.gxTpr_User;
				AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
				S141 ();
				if (returnInSub) return;
			}
			// The last-authentication time is written only when the error list is still empty
			// here.
			if ( AV15Errors.Count == 0 )
			{
				new GeneXus.Programs.gamupdateuserlastauthentication(context ).execute(  AV52User.gxTpr_Guid, AV27Now) ;
			}
		}

		/// <summary>
		/// Completes a login left in a temporary status. Status D leads to the password checks and
		/// P to the required-data check; any other status is an error.
		/// </summary>
		protected void S331( )
		{
			returnInSub = false;
			AV49Token = AV39Session.gxTpr_Token;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==Mode-LoginFromTemporalStatus ++++++");
			}
			// In status D the user must change the password when flagged to (error 23) or when the
			// policy period has run out (error 24). The session then goes to P with the
			// change-password scope, else to A with the requested scope.
			if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") == 0 )
			{
				AV103isMustChangePassword = false;
				if ( AV39Session.gxTpr_User.gxTpr_Mustchangepassword )
				{
					AV103isMustChangePassword = true;
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 23;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
					AV15Errors.Add(AV14Error, 1);
				}
				else if ( ( AV39Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword > 0 ) && ! AV39Session.gxTpr_User.gxTpr_Passwordneverexpires )
				{
					// Days times 86400 gives seconds. With a 90-day period the timeout is 90 days
					// after the last change, with the time part dropped. Because the test is
					// strictly greater, error 24 starts on day 91.
					AV104PasswordTimeOut = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( AV39Session.gxTpr_User.gxTpr_Datelastchangepassword, (int)(86400*AV39Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword)));
					if ( DateTimeUtil.ResetTime( Gx_date) > DateTimeUtil.ResetTime( AV104PasswordTimeOut) )
					{
						AV103isMustChangePassword = true;
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 24;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
						AV15Errors.Add(AV14Error, 1);
					}
				}
				if ( AV103isMustChangePassword )
				{
					AV39Session.gxTpr_Status = "P";
					AV39Session.gxTpr_Scope = "gam_change_user_password";
				}
				else
				{
					AV39Session.gxTpr_Status = "A";
					AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
				}
			}
			else if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") == 0 )
			{
				// The required-data check replaces AV15Errors with its own out list. Incomplete
				// data puts the session in D with the complete-user-data scope, and complete data
				// makes it active.
				GXt_boolean3 = AV102CompleteUserDataOK;
				new GeneXus.Programs.gamuservalidrequireddata(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_User.gxTpr_Guid, out  AV15Errors, out  GXt_boolean3) ;
				AV102CompleteUserDataOK = GXt_boolean3;
				if ( ! AV102CompleteUserDataOK )
				{
					AV39Session.gxTpr_Status = "D";
					AV39Session.gxTpr_Scope = "gam_complete_user_data";
				}
				else
				{
					AV39Session.gxTpr_Status = "A";
					AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
				}
			}
			else
			{
				// Any other status raises error 16, and the session is replaced by an empty one.
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 16;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV14Error.gxTpr_Code));
				AV15Errors.Add(AV14Error, 0);
				AV39Session = new SdtSessionSDT(context);
			}
			// Nothing is stored unless the error list is still empty.
			if ( AV15Errors.Count == 0 )
			{
				AV39Session.gxTpr_Lastaccess = AV27Now;
				AV39Session.gxTpr_Lastaccessdb = AV27Now;
				AV64doCommit = true;
				// Only an active session reloads the security policy, merges its errors into
				// AV15Errors and updates the session row.
				if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") == 0 )
				{
					AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
					S161 ();
					if (returnInSub) return;
					if ( AV15Errors.Count == 0 )
					{
						new GeneXus.Programs.gamgetsecuritypolicy(context ).execute(  AV13CacheRepository, AV43SessionPar.gxTpr_User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
						new GeneXus.Programs.gamconcaterrors(context ).execute( ref  AV15Errors, AV16Errors2) ;
						AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
						S271 ();
						if (returnInSub) return;
						new GeneXus.Programs.gamsavewebsessionsession(context ).execute(  AV13CacheRepository, AV137isSaveWebSession, AV39Session, out  AV15Errors) ;
						// The session row is addressed by repository id and token. The update
						// writes the policy's OAuth expiry and renewal limit, the refresh token,
						// scope, expiry and last access.
						AV163Sessions_1_repositoryid = AV35RepositoryId;
						AV164Sessions_2_token = AV49Token;
						n1084SesOauthTokenExpires = false;
						n1083SesOauthTokenMaxRenew = false;
						n1030SesRefreshToken = false;
						n1085SesOauthScope = false;
						n892SesAppTokenExp = false;
						/* Using cursor P000A20 */
						pr_default.execute(18, new Object[] {n1084SesOauthTokenExpires, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire, n1083SesOauthTokenMaxRenew, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations, AV39Session.gxTpr_Refreshtoken, n1085SesOauthScope, AV39Session.gxTpr_Scope, n892SesAppTokenExp, AV39Session.gxTpr_Expires, AV39Session.gxTpr_Lastaccess, AV163Sessions_1_repositoryid, AV164Sessions_2_token});
						pr_default.close(18);
						pr_default.SmartCacheProvider.SetUpdated("Session") ;
					}
				}
				else
				{
					// A session still in P or D is only saved to the web session.
					new GeneXus.Programs.gamsavewebsessionsession(context ).execute(  AV13CacheRepository, AV137isSaveWebSession, AV39Session, out  AV15Errors) ;
				}
			}
			// When integrated security by domain runs in server mode, its data is generated once
			// the login finished without errors.
			if ( ( AV15Errors.Count == 0 ) && ( AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable ) && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
			{
				new GeneXus.Programs.gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository, AV39Session, out  AV15Errors) ;
			}
		}

		/// <summary>
		/// Builds a temporary session in status T. Only session type 3 does anything; type 1 and
		/// every other type leave the session untouched.
		/// </summary>
		protected void S341( )
		{
			returnInSub = false;
			if ( AV66SessionType != 1 )
			{
				if ( AV66SessionType == 3 )
				{
					AV52User = AV43SessionPar.gxTpr_User;
					// The token and session fields are set only when the nested call leaves no
					// errors.
					S351 ();
					if (returnInSub) return;
					if ( AV15Errors.Count == 0 )
					{
						GXt_char1 = AV49Token;
						new GeneXus.Programs.gamgeneratetoken(context ).execute(  AV13CacheRepository, 115, ref  AV27Now, out  GXt_char1) ;
						AV49Token = GXt_char1;
						AV139SesSharedData = AV43SessionPar.gxTpr_Shareddata;
						AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
						// Status T marks the session as temporary, unlike the A set on a completed
						// login.
						AV39Session.gxTpr_Status = "T";
						AV39Session.gxTpr_Token = AV49Token;
						AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
						AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
						AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
						AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
						AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
						AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
						// The SSO REST token is chosen as for an active session: server-side when
						// the session JSON carries one, otherwise from the external token.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
						{
							GXt_char1 = "";
							new GeneXus.Programs.gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Token, AV43SessionPar.gxTpr_Parenttoken, AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
							AV39Session.gxTpr_Ssoresttoken = GXt_char1;
						}
						else
						{
							GXt_char1 = "";
							new GeneXus.Programs.gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository, AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
							AV39Session.gxTpr_Ssoresttoken = GXt_char1;
						}
						S141 ();
						if (returnInSub) return;
						if ( ( AV15Errors.Count == 0 ) && ( AV13CacheRepository.gxTpr_Integratedsecuritybydomainenable ) && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Integratedsecuritybydomainmode, "server") == 0 ) )
						{
							new GeneXus.Programs.gamintegratedsecuritybydomaingenerate(context ).execute(  AV13CacheRepository, AV39Session, out  AV15Errors) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Starts a one-time-password or two-factor login. It deletes the web session and cookie,
		/// passing false where the OAuth block passes true, then runs the OTP steps for session
		/// type 1 or 3.
		/// </summary>
		protected void S361( )
		{
			returnInSub = false;
			new GeneXus.Programs.gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository, false) ;
			// Kept in AV146OneTimePasswordSDT, which the database save of the session receives.
			AV146OneTimePasswordSDT = AV43SessionPar.gxTpr_Onetimepassword;
			if ( AV66SessionType == 1 )
			{
				// Only an OTP authentication type or enabled two-factor authentication goes
				// further; otherwise the method ends here.
				if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 ) || AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable )
				{
					S121 ();
					if (returnInSub) return;
					// The later steps run only when the first nested step produced no errors.
					if ( AV15Errors.Count == 0 )
					{
						S201 ();
						if (returnInSub) return;
						S151 ();
						if (returnInSub) return;
						return  ;
					}
				}
			}
			else if ( AV66SessionType == 3 )
			{
				// Type 3 sets the user GUID from the parameters before the nested call that
				// follows.
				AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
				S161 ();
				if (returnInSub) return;
				if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 ) || AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable )
				{
					// A session with a blank token is given a newly generated one before the
					// remaining step.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
					{
						GXt_char1 = "";
						new GeneXus.Programs.gamgeneratetoken(context ).execute(  AV13CacheRepository, 115, ref  AV27Now, out  GXt_char1) ;
						AV39Session.gxTpr_Token = GXt_char1;
					}
					if ( AV15Errors.Count == 0 )
					{
						S201 ();
						if (returnInSub) return;
						return  ;
					}
				}
			}
		}

	}

}

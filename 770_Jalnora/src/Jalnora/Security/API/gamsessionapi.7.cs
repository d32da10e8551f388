/*
 * Builds, persists and restores the GAM session record that this procedure keeps in AV39Session.
 * Cursors run through pr_default, and the web session is used as the cache. A session is built
 * from scratch as anonymous (S1212, S371) or read back from the web session (S361). Its JSON is
 * written to the web session (S151), and it is inserted or updated in the Session and
 * SessionLogAtt tables (S191). The concurrent-session policy can finish other stored sessions
 * (S381). These routines share state through instance fields: AV39Session, AV43SessionPar,
 * AV13CacheRepository, AV52User, AV27Now, AV49Token and AV66SessionType. A routine leaves early
 * when returnInSub is set.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace Jalnora.Security.API
{
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// SAVEWSSESSIONINDB: if the session row already exists, it is updated and each login retry
      /// is upserted. Otherwise a Session row and its SessionLogAtt rows are inserted, unless the
      /// session qualifies as a non-stored anonymous one. After either path, non-blank shared data
      /// can be written. Every write calls SetUpdated on the smart cache so cached reads of that
      /// table are refreshed. AV64doCommit is set so that the caller knows writes happened.
      /// </summary>
      protected void S191( )
      {
         /* 'SAVEWSSESSIONINDB' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveWSSessionInDB ++++++");
            context.StatusMessage( "GAMTrace-==&Session:" + ((GeneXus.Utils.GxUserType)AV39Session).ToJSonString(false));
         }
         // Splits the session's external token into the second and third parts that are stored in
         // their own columns (SesExtToken2, SesExtToken3).
         new gamexternaltokendecompose(context ).execute(  AV39Session.gxTpr_Externaltoken, out  AV125SesExtToken2, out  AV126SesExtToken3) ;
         // For an OAuth 2.0 login, both OAuth limits are stored as 0. Otherwise they are copied
         // from the session's security policy.
         if ( AV43SessionPar.gxTpr_Loginoauth20 )
         {
            AV128SesOauthTokenMaxRenew = 0;
            AV129SesOauthTokenExpires = 0;
         }
         else
         {
            AV128SesOauthTokenMaxRenew = AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations;
            AV129SesOauthTokenExpires = AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire;
         }
         AV64doCommit = true;
         // Sessionindb tells whether the row exists already. Cursor 37 updates the row keyed by
         // repository id and token rather than inserting a duplicate.
         if ( AV39Session.gxTpr_Sessionindb )
         {
            AV133Sessions_1_Repositoryid = AV13CacheRepository.gxTpr_Id;
            AV134Sessions_2_Token = AV39Session.gxTpr_Token;
            // The n-prefixed booleans are the null indicators passed before each nullable column
            // value. They must stay in step with the cursor's parameter order.
            pr_default.execute(37, new Object[] {n1084SesOauthTokenExpires, AV129SesOauthTokenExpires, n1083SesOauthTokenMaxRenew, AV128SesOauthTokenMaxRenew, AV43SessionPar.gxTpr_Parenttoken, AV39Session.gxTpr_Refreshtoken, n892SesAppTokenExp, AV39Session.gxTpr_Expires, AV39Session.gxTpr_Authenticationtypename, n1129SesExtTokenRefresh, AV39Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV39Session.gxTpr_Externalexpires, n1127SesExtToken3, AV126SesExtToken3, n1067SesExtToken2, AV125SesExtToken2, AV39Session.gxTpr_Logindate, AV39Session.gxTpr_Loginretrycount, AV39Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout, AV39Session.gxTpr_Lasturl, AV27Now, AV39Session.gxTpr_User.gxTpr_Login, n286UserGUID, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Initialurl, AV39Session.gxTpr_Status, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
            pr_default.close(37);
            dsDefault.SmartCacheProvider.SetUpdated("Session");
            AV170GXV5 = 1;
            // The login retries collection is 1-based: Item(1) through Item(Count). An empty
            // collection skips the loop.
            while ( AV170GXV5 <= AV39Session.gxTpr_Loginretries.Count )
            {
               AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV170GXV5));
               AV171GXLvl2352 = 0;
               AV133Sessions_1_Repositoryid = AV13CacheRepository.gxTpr_Id;
               AV134Sessions_2_Token = AV39Session.gxTpr_Token;
               // Cursor 38 tries to update the retry row for this repository, token and user
               // login. A status other than 101 means a row was found, so the flag is set and no
               // insert happens.
               pr_default.execute(38, new Object[] {AV25LoginAttempt.gxTpr_Number, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token, AV25LoginAttempt.gxTpr_Userlogin});
               if ( (pr_default.getStatus(38) != 101) )
               {
                  AV171GXLvl2352 = 1;
               }
               pr_default.close(38);
               dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt");
               // No existing row matched this user login, so a new SessionLogAtt row is inserted
               // with the retry number.
               if ( AV171GXLvl2352 == 0 )
               {
                  A1RepId = AV13CacheRepository.gxTpr_Id;
                  A276SesToken = AV39Session.gxTpr_Token;
                  A95SesAttUserLog = AV25LoginAttempt.gxTpr_Userlogin;
                  A96SesAttQtyLog = AV25LoginAttempt.gxTpr_Number;
                  pr_default.execute(39, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
                  pr_default.close(39);
                  dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt");
                  // A status of 1 from the insert sets Gx_err to 1 with the "GXM_noupdate"
                  // message. Any other status clears the error.
                  if ( (pr_default.getStatus(39) == 1) )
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
               AV170GXV5 = (int)(AV170GXV5+1);
            }
         }
         else
         {
            // Because the first clause requires Isanonymous, the third clause reduces to
            // "repository does not give anonymous sessions". A row is therefore skipped only when
            // the session is anonymous, its user is not auto-registered, and the repository has
            // Giveanonymoussession off. In every other case it is inserted.
            if ( ! ( ( AV39Session.gxTpr_Isanonymous ) && ! AV39Session.gxTpr_User.gxTpr_Isautoregistereduser && ( ( ! AV39Session.gxTpr_Isanonymous ) || ! AV13CacheRepository.gxTpr_Giveanonymoussession ) ) )
            {
               // Marked as stored before the insert. The shared-data check after the if/else then
               // sees the new row as present.
               AV39Session.gxTpr_Sessionindb = true;
               /*
                           INSERT RECORD ON TABLE Session

               */
               A1RepId = AV13CacheRepository.gxTpr_Id;
               A276SesToken = AV39Session.gxTpr_Token;
               // The login is stored trimmed and lower-cased, so " Alice " is written as "alice".
               A502SesLogin = StringUtil.Trim( StringUtil.Lower( AV39Session.gxTpr_User.gxTpr_Login));
               A80SesDate = AV39Session.gxTpr_Date;
               A82SesSts = AV39Session.gxTpr_Status;
               A259SesType = AV39Session.gxTpr_Type;
               A83SesURL = AV39Session.gxTpr_Initialurl;
               A84SesIPAdd = StringUtil.Trim( AV39Session.gxTpr_Initialipaddress);
               A1043SesDeviceId = StringUtil.Trim( AV39Session.gxTpr_Initialdeviceid);
               n1043SesDeviceId = false;
               A85BrwId = AV39Session.gxTpr_Browserid;
               n85BrwId = false;
               A86OpeSysId = AV39Session.gxTpr_Operatingsystemid;
               n86OpeSysId = false;
               A286UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
               n286UserGUID = false;
               A1093SesAutTypeName = AV39Session.gxTpr_Authenticationtypename;
               n1093SesAutTypeName = false;
               A87SesLastAcc = AV39Session.gxTpr_Lastaccess;
               A339SesLastURL = AV39Session.gxTpr_Lasturl;
               A275SesTimeOut = AV39Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout;
               A90SesLogAtt = AV39Session.gxTpr_Loginretrycount;
               A91SesLogDate = AV39Session.gxTpr_Logindate;
               A534SesExtToken = AV43SessionPar.gxTpr_Parenttoken;
               A1083SesOauthTokenMaxRenew = AV128SesOauthTokenMaxRenew;
               n1083SesOauthTokenMaxRenew = false;
               A1084SesOauthTokenExpires = AV129SesOauthTokenExpires;
               n1084SesOauthTokenExpires = false;
               A1085SesOauthScope = AV39Session.gxTpr_Scope;
               n1085SesOauthScope = false;
               A1067SesExtToken2 = AV125SesExtToken2;
               n1067SesExtToken2 = false;
               A1127SesExtToken3 = AV126SesExtToken3;
               n1127SesExtToken3 = false;
               A1128SesExtTokenExpires = AV39Session.gxTpr_Externalexpires;
               n1128SesExtTokenExpires = false;
               A1129SesExtTokenRefresh = AV39Session.gxTpr_Externalrefreshtoken;
               n1129SesExtTokenRefresh = false;
               A892SesAppTokenExp = AV39Session.gxTpr_Expires;
               n892SesAppTokenExp = false;
               A1030SesRefreshToken = StringUtil.Trim( AV39Session.gxTpr_Refreshtoken);
               n1030SesRefreshToken = false;
               A1031SesAppId = AV39Session.gxTpr_Applicationid;
               n1031SesAppId = false;
               // A new row starts with no reload flag, DateTime.MinValue as its end date (not
               // ended) and empty shared data.
               A287SesReload = false;
               A94SesEndDate = DateTime.MinValue;
               A93SesSharedData = "";
               pr_default.execute(40, new Object[] {A1RepId, A276SesToken, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, n86OpeSysId, A86OpeSysId, A87SesLastAcc, A275SesTimeOut, A90SesLogAtt, A91SesLogDate, A93SesSharedData, A94SesEndDate, A287SesReload, n85BrwId, A85BrwId, A339SesLastURL, A502SesLogin, A534SesExtToken, n286UserGUID, A286UserGUID, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, n1031SesAppId, A1031SesAppId, n1043SesDeviceId, A1043SesDeviceId, n1067SesExtToken2, A1067SesExtToken2, n1093SesAutTypeName, A1093SesAutTypeName, n1083SesOauthTokenMaxRenew, A1083SesOauthTokenMaxRenew, n1084SesOauthTokenExpires, A1084SesOauthTokenExpires, n1085SesOauthScope, A1085SesOauthScope, n1127SesExtToken3, A1127SesExtToken3, n1128SesExtTokenExpires, A1128SesExtTokenExpires, n1129SesExtTokenRefresh, A1129SesExtTokenRefresh});
               pr_default.close(40);
               dsDefault.SmartCacheProvider.SetUpdated("Session");
               // Gx_err and Gx_emsg only reflect this insert. They are overwritten by the
               // login-attempt inserts that follow.
               if ( (pr_default.getStatus(40) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV172GXV6 = 1;
               // Inserts one SessionLogAtt row per retry without first checking for an existing
               // one, unlike the update path above.
               while ( AV172GXV6 <= AV39Session.gxTpr_Loginretries.Count )
               {
                  AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV172GXV6));
                  /*
                              INSERT RECORD ON TABLE SessionLogAtt

                  */
                  A1RepId = AV13CacheRepository.gxTpr_Id;
                  A276SesToken = AV39Session.gxTpr_Token;
                  A95SesAttUserLog = AV25LoginAttempt.gxTpr_Userlogin;
                  A96SesAttQtyLog = AV25LoginAttempt.gxTpr_Number;
                  pr_default.execute(41, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
                  pr_default.close(41);
                  dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt");
                  if ( (pr_default.getStatus(41) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV172GXV6 = (int)(AV172GXV6+1);
               }
            }
         }
         // Shared data is saved only for a stored session when AV77SaveLoginSession is set and the
         // parameter's shared data is not blank. Whitespace-only data counts as blank because of
         // the RTrim.
         if ( AV39Session.gxTpr_Sessionindb && AV77SaveLoginSession && ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Shareddata)) )
         {
            AV133Sessions_1_Repositoryid = AV13CacheRepository.gxTpr_Id;
            AV134Sessions_2_Token = AV39Session.gxTpr_Token;
            pr_default.execute(42, new Object[] {AV43SessionPar.gxTpr_Shareddata, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
            pr_default.close(42);
            dsDefault.SmartCacheProvider.SetUpdated("Session");
         }
      }

      /// <summary>
      /// GENERATETOKEN: writes a new token into AV49Token. AV27Now is passed by reference, so the
      /// call may change the timestamp other routines use afterwards.
      /// </summary>
      protected void S1312( )
      {
         /* 'GENERATETOKEN' Routine */
         GXt_char2 = AV49Token;
         new gamgeneratetoken(context ).execute(  AV13CacheRepository,  100, ref  AV27Now, out  GXt_char2) ;
         AV49Token = GXt_char2;
      }

      /// <summary>
      /// SAVEWEBSESSION: caches the session as JSON under the "GAMSession" web-session key, which
      /// S361 reads back. Nothing is cached for an OAuth 2.0 login.
      /// </summary>
      protected void S151( )
      {
         /* 'SAVEWEBSESSION' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveWebSession ++++++   Session:" + ((GeneXus.Utils.GxUserType)AV39Session).ToJSonString(false));
         }
         if ( AV43SessionPar.gxTpr_Loginoauth20 )
         {
         }
         else
         {
            AV59WebSession.Set("GAMSession", AV39Session.ToJSonString(false));
         }
      }

      /// <summary>
      /// GIVEANONYMOUSSESSION: first resets AV39Session to a fresh anonymous session through S1212.
      /// For session types other than 3, when the repository allows anonymous sessions, it resolves
      /// a missing application id and then runs S161.
      /// </summary>
      protected void S371( )
      {
         /* 'GIVEANONYMOUSSESSION' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GiveAnonymousSession ++++++");
         }
         S1212 ();
         if (returnInSub) return;
         if ( AV66SessionType != 3 )
         {
            if ( AV13CacheRepository.gxTpr_Giveanonymoussession )
            {
               // An application id of 0 means none was given. The web application's GUID is then
               // resolved to look up its id.
               if ( 0 == AV43SessionPar.gxTpr_Applicationid )
               {
                  // One specific repository GUID is paired with a fixed application GUID. Any
                  // other repository asks gamgetwebapplicationguid for its GUID.
                  if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, "92b783a2-2a50-4261-8ba7-684fb780967d") == 0 )
                  {
                     AV69WebAppGUID = StringUtil.Trim( "8d9934db-05db-4d64-adba-5e0466c3a56f");
                  }
                  else
                  {
                     GXt_char2 = AV69WebAppGUID;
                     new gamgetwebapplicationguid(context ).execute( out  GXt_char2) ;
                     AV69WebAppGUID = GXt_char2;
                  }
                  /* Using cursor P000A45 */
                  pr_default.execute(43, new Object[] {AV13CacheRepository.gxTpr_Id, AV69WebAppGUID});
                  // Reads every application row matching the repository id and GUID. If several
                  // match, the last one read sets Applicationid. If none match, the id stays 0.
                  while ( (pr_default.getStatus(43) != 101) )
                  {
                     A311AppGUID = P000A45_A311AppGUID[0];
                     A1RepId = P000A45_A1RepId[0];
                     A131AppId = P000A45_A131AppId[0];
                     A867AppCliId = P000A45_A867AppCliId[0];
                     n867AppCliId = P000A45_n867AppCliId[0];
                     AV43SessionPar.gxTpr_Applicationid = A131AppId;
                     pr_default.readNext(43);
                  }
                  pr_default.close(43);
               }
               S161 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// READWEBSESSION: rebuilds AV39Session from the "GAMSession" web-session value and ends by
      /// syncing AV49Token with the session token. An early return from a called routine skips that
      /// final sync.
      /// </summary>
      protected void S361( )
      {
         /* 'READWEBSESSION' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReadWebSession ++++++");
         }
         AV46String = AV59WebSession.Get("GAMSession");
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-WebSession:"+AV46String);
         }
         // Session type 3 is handled around AV78OauthToken. The cached session is trusted as-is
         // only when its token equals that value. Otherwise the token is replaced, and the session
         // is checked through S331 and then S141 and S151.
         if ( AV66SessionType == 3 )
         {
            AV39Session = new SdtSessionSDT(context);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
            {
               AV39Session.FromJSonString(AV46String, null);
               // Tokens are compared after trimming, so " abc" and "abc" count as the same token.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_Token), StringUtil.Trim( AV78OauthToken)) == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) )
                  {
                     AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
                  }
               }
               else
               {
                  AV39Session.gxTpr_Token = AV78OauthToken;
                  AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
                  AV49Token = AV39Session.gxTpr_Token;
                  S331 ();
                  if (returnInSub) return;
                  // S141 and S151 run only when S331 left no errors. AV74ReadSessionValidated then
                  // records that the session passed those steps.
                  if ( AV15Errors.Count == 0 )
                  {
                     S141 ();
                     if (returnInSub) return;
                     S151 ();
                     if (returnInSub) return;
                     AV74ReadSessionValidated = true;
                  }
               }
            }
            else
            {
               AV39Session.gxTpr_Token = AV78OauthToken;
               AV43SessionPar.gxTpr_Accesstoken = AV78OauthToken;
               AV49Token = AV39Session.gxTpr_Token;
               S331 ();
               if (returnInSub) return;
               if ( AV15Errors.Count == 0 )
               {
                  S141 ();
                  if (returnInSub) return;
                  S151 ();
                  if (returnInSub) return;
                  AV74ReadSessionValidated = true;
               }
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
            {
               // The cached JSON is parsed into a temporary object so that AV39Session is replaced
               // only if the checks below accept it.
               AV107SessionTmp = new SdtSessionSDT(context);
               AV107SessionTmp.FromJSonString(AV46String, null);
               // In LOGIN mode the current user decides. A blank GUID keeps AV39Session unchanged.
               // The repository's anonymous user adopts the cached session. Any other user takes
               // the cached token into AV49Token and runs S201.
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_User.gxTpr_Guid)) )
                  {
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
                  {
                     AV39Session = AV107SessionTmp;
                  }
                  else
                  {
                     AV49Token = AV107SessionTmp.gxTpr_Token;
                     S201 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  // Outside LOGIN mode, the cached session is reused only if its token maps to
                  // this repository's GUID. A token from another repository gets a fresh anonymous
                  // session.
                  GXt_char2 = AV34RepositoryGUID;
                  new gamgetrepositoryguidgiventoken(context ).execute(  AV107SessionTmp.gxTpr_Token, out  GXt_char2) ;
                  AV34RepositoryGUID = GXt_char2;
                  if ( StringUtil.StrCmp(AV34RepositoryGUID, AV13CacheRepository.gxTpr_Guid) == 0 )
                  {
                     AV39Session = AV107SessionTmp;
                  }
                  else
                  {
                     S1212 ();
                     if (returnInSub) return;
                  }
               }
            }
            else
            {
               S1212 ();
               if (returnInSub) return;
            }
         }
         AV49Token = AV39Session.gxTpr_Token;
      }

      /// <summary>
      /// GENERATEREFRESHTOKEN: a refresh token is made only when the user is not auto-registered,
      /// the session type is 3, the login is not OAuth 2.0, and the policy allows at least one
      /// renovation. Otherwise AV73RefreshToken is empty.
      /// </summary>
      protected void S181( )
      {
         /* 'GENERATEREFRESHTOKEN' Routine */
         if ( ! ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ! AV43SessionPar.gxTpr_Loginoauth20 ) )
         {
            AV73RefreshToken = "";
         }
         else if ( AV38SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations > 0 )
         {
            GXt_char2 = AV73RefreshToken;
            new gamgeneratetoken(context ).execute(  AV13CacheRepository,  15, ref  AV27Now, out  GXt_char2) ;
            // The generated value gets a "001" prefix, so a generated "XYZ" is stored as "001XYZ".
            AV73RefreshToken = "001" + GXt_char2;
         }
         else
         {
            AV73RefreshToken = "";
         }
      }

      /// <summary>
      /// GIVE_USER_ANONYMOUS_SESSION_AUX: replaces AV39Session with an anonymous, not-yet-stored
      /// session that has an empty token and status "A". For session types other than 3, AV52User
      /// is also reset to the repository's anonymous user. For type 3 the existing AV52User is
      /// attached as it stands.
      /// </summary>
      protected void S1212( )
      {
         /* 'GIVE_USER_ANONYMOUS_SESSION_AUX' Routine */
         if ( AV66SessionType != 3 )
         {
            AV52User = new SdtUserSDT(context);
            AV52User.gxTpr_Guid = StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid);
            AV52User.gxTpr_Namespace = StringUtil.Trim( AV13CacheRepository.gxTpr_Namespace);
         }
         AV39Session = new SdtSessionSDT(context);
         AV39Session.gxTpr_Status = "A";
         AV39Session.gxTpr_Isended = false;
         AV39Session.gxTpr_Token = "";
         AV39Session.gxTpr_Date = AV27Now;
         AV39Session.gxTpr_Type = AV66SessionType;
         AV39Session.gxTpr_Initialurl = AV8CurrentURL;
         AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( AV20IPAddress);
         AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( AV71DeviceId);
         AV39Session.gxTpr_Browserid = AV12BrowserId;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Operatingsystemid = AV29OpeSystemId;
         AV39Session.gxTpr_User = AV52User;
         // The authentication type comes from the session parameter when it is not blank.
         // Otherwise it falls back to the attached user's type.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Authenticationtypename)) )
         {
            AV39Session.gxTpr_Authenticationtypename = AV52User.gxTpr_Authenticationtypename;
         }
         else
         {
            AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
         }
         // Sessionindb false makes S191 insert this session rather than update it, if it qualifies
         // for storage.
         AV39Session.gxTpr_Sessionindb = false;
         AV39Session.gxTpr_Isanonymous = true;
         AV39Session.gxTpr_Lastaccess = AV27Now;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
      }

      /// <summary>
      /// SESSION_CONCURRENT_MODE_CONTROL: applies the policy's Allowmultipleconcurrentwebsessions
      /// value. A value of 1 leaves other sessions alone. A value of 2 or 3 finishes the sessions
      /// selected by its cursor. Any other value does nothing.
      /// </summary>
      protected void S381( )
      {
         /* 'SESSION_CONCURRENT_MODE_CONTROL' Routine */
         if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 1 )
         {
         }
         else if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 2 )
         {
            /* Using cursor P000A46 */
            pr_default.execute(44, new Object[] {AV35RepositoryId, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Initialipaddress});
            while ( (pr_default.getStatus(44) != 101) )
            {
               A84SesIPAdd = P000A46_A84SesIPAdd[0];
               A94SesEndDate = P000A46_A94SesEndDate[0];
               A259SesType = P000A46_A259SesType[0];
               A286UserGUID = P000A46_A286UserGUID[0];
               n286UserGUID = P000A46_n286UserGUID[0];
               A1RepId = P000A46_A1RepId[0];
               A82SesSts = P000A46_A82SesSts[0];
               A276SesToken = P000A46_A276SesToken[0];
               AV64doCommit = true;
               // Each selected row is finished by setting its end date to AV27Now and its status
               // to "F". Cursor 45 updates it by repository id and token, while cursor 44 stays
               // open for readNext.
               A94SesEndDate = AV27Now;
               A82SesSts = "F";
               pr_default.execute(45, new Object[] {A94SesEndDate, A82SesSts, A1RepId, A276SesToken});
               pr_default.close(45);
               dsDefault.SmartCacheProvider.SetUpdated("Session");
               pr_default.readNext(44);
            }
            pr_default.close(44);
         }
         else
         {
            if ( AV38SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions == 3 )
            {
               /* Using cursor P000A48 */
               pr_default.execute(46, new Object[] {AV35RepositoryId, AV39Session.gxTpr_User.gxTpr_Guid, AV39Session.gxTpr_Token});
               while ( (pr_default.getStatus(46) != 101) )
               {
                  A276SesToken = P000A48_A276SesToken[0];
                  A94SesEndDate = P000A48_A94SesEndDate[0];
                  A259SesType = P000A48_A259SesType[0];
                  A286UserGUID = P000A48_A286UserGUID[0];
                  n286UserGUID = P000A48_n286UserGUID[0];
                  A1RepId = P000A48_A1RepId[0];
                  A82SesSts = P000A48_A82SesSts[0];
                  AV64doCommit = true;
                  A94SesEndDate = AV27Now;
                  A82SesSts = "F";
                  pr_default.execute(47, new Object[] {A94SesEndDate, A82SesSts, A1RepId, A276SesToken});
                  pr_default.close(47);
                  dsDefault.SmartCacheProvider.SetUpdated("Session");
                  pr_default.readNext(46);
               }
               pr_default.close(46);
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure is the main program, and then
      /// exits through exitApplication.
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
   }

}

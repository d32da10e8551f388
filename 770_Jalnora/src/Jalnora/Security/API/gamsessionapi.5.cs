/*
 * Tracks failed logins and validates the current web session for this procedure class, keeping its
 * state in shared fields: the session object AV39Session, the error list AV15Errors, the cached
 * repository settings AV13CacheRepository and the current time AV27Now. S301 counts failed login
 * attempts per session and per login, then may block the user or end the session. S241 checks
 * session status, IP address and timeout or absolute expiry, then calls S311, which calls S321 to
 * refresh an expired OAuth 2.0 external token. Every nested routine call is followed by a
 * returnInSub check, so a routine that sets that flag ends each enclosing routine too.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// Records one failed login. For example, with LoginAttemptsToLockUser at 3 and an existing
      /// entry at 2, the entry becomes 3, 3 &gt;= 3 sets the block flag and error 10 is added.
      /// </summary>
      protected void S301( )
      {
         /* 'OnLoginFailed' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoginFailed ++++++") ;
         }
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Lastaccess = AV27Now;
         // This counter grows on every failure, whatever the login, and drives the session lock at
         // the end; the per-login counts in LoginRetries drive the user lock.
         AV39Session.gxTpr_Loginretrycount = (short)(AV39Session.gxTpr_Loginretrycount+1);
         AV19FoundUserLogin = false;
         AV158GXV3 = 1;
         // Exact StrCmp search by login; only the first matching entry is incremented, then the
         // loop stops.
         while ( AV158GXV3 <= AV39Session.gxTpr_Loginretries.Count )
         {
            AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV158GXV3));
            if ( StringUtil.StrCmp(AV25LoginAttempt.gxTpr_Userlogin, AV52User.gxTpr_Login) == 0 )
            {
               AV19FoundUserLogin = true;
               AV25LoginAttempt.gxTpr_Number = (short)(AV25LoginAttempt.gxTpr_Number+1);
               if (true) break;
            }
            AV158GXV3 = (int)(AV158GXV3+1);
         }
         // A login with no entry yet starts at 1, so its first failure counts as one attempt.
         if ( ! AV19FoundUserLogin )
         {
            AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
            AV25LoginAttempt.gxTpr_Userlogin = AV52User.gxTpr_Login;
            AV25LoginAttempt.gxTpr_Number = 1;
            AV39Session.gxTpr_Loginretries.Add(AV25LoginAttempt, 0);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session.LoginRetryCount: "+AV39Session.gxTpr_Loginretrycount) ;
            context.StatusMessage( "GAMTrace-&Session.LoginRetries:"+AV39Session.gxTpr_Loginretries.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-&CacheRepository.LoginAttemptsToLockUser: "+AV13CacheRepository.gxTpr_Loginattemptstolockuser) ;
         }
         // S191 is skipped only when auditing is "None" and statistics are neither "Detail" nor
         // "Full"; any other auditing value, or either statistics level, calls it.
         if ( ! ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generateauditory, "None") == 0 ) && ! ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 ) && ! ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 ) ) )
         {
            S191 ();
            if (returnInSub) return;
         }
         // S151 runs after the session fields change; S241 and S321 also call it after successful
         // session updates.
         S151 ();
         if (returnInSub) return;
         // A threshold of zero or less turns user blocking off entirely.
         if ( AV13CacheRepository.gxTpr_Loginattemptstolockuser > 0 )
         {
            AV11BlockUser = false;
            AV159GXV4 = 1;
            // Finds the same login's entry again, already incremented above, so the current
            // failure counts toward the threshold.
            while ( AV159GXV4 <= AV39Session.gxTpr_Loginretries.Count )
            {
               AV25LoginAttempt = ((SdtSessionSDT_LoginRetry)AV39Session.gxTpr_Loginretries.Item(AV159GXV4));
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-INTO FOR IN") ;
                  context.StatusMessage( "GAMTrace-&LoginAttempt.UserLogin: "+AV25LoginAttempt.gxTpr_Userlogin) ;
                  context.StatusMessage( "GAMTrace-&User.Login: "+AV52User.gxTpr_Login) ;
                  context.StatusMessage( "GAMTrace-&LoginAttempt.Number: "+AV25LoginAttempt.gxTpr_Number) ;
                  context.StatusMessage( "GAMTrace-&CacheRepository.LoginAttemptsToLockUser: "+AV13CacheRepository.gxTpr_Loginattemptstolockuser) ;
               }
               if ( StringUtil.StrCmp(AV25LoginAttempt.gxTpr_Userlogin, AV52User.gxTpr_Login) == 0 )
               {
                  if ( AV25LoginAttempt.gxTpr_Number >= AV13CacheRepository.gxTpr_Loginattemptstolockuser )
                  {
                     AV11BlockUser = true;
                     if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-BlockUser : "+StringUtil.BoolToStr( AV11BlockUser)) ;
                     }
                  }
                  if (true) break;
               }
               AV159GXV4 = (int)(AV159GXV4+1);
            }
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-BlockUserOutside : "+StringUtil.BoolToStr( AV11BlockUser)) ;
            }
            if ( AV11BlockUser )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 10;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               // AV64doCommit is set so the write below is committed; cursor 24 stores the current
               // time for the user matched by GUID.
               AV64doCommit = true;
               /* Using cursor P00EL24 */
               pr_default.execute(24, new Object[] {n546UserBlkLastDate, AV27Now, AV52User.gxTpr_Guid});
               pr_default.close(24);
               // Flags the User table as changed in the smart cache after the write.
               dsDefault.SmartCacheProvider.SetUpdated("User") ;
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-UserIsBlk: True") ;
                  context.StatusMessage( "GAMTrace-UserBlkLastDate: "+AV27Now);
               }
            }
         }
         // The session lock compares against the session-wide count, so failures under different
         // logins add up. Order: S211, set the GAMSessionEnded cookie, add error 25, S1212, then
         // mark the session ended and store it.
         if ( ( AV13CacheRepository.gxTpr_Loginattemptstolocksession > 0 ) && ( AV39Session.gxTpr_Loginretrycount >= AV13CacheRepository.gxTpr_Loginattemptstolocksession ) )
         {
            S211 ();
            if (returnInSub) return;
            GXt_char2 = "1";
            // Cookie errors go to AV16Errors2, not AV15Errors, so they never reach the returned
            // error list.
            new Jalnora.Security.gamcookieapi(context ).execute( "set", "GAMSessionEnded", ref  GXt_char2, DateTime.MinValue, ref  AV16Errors2) ;
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 25;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
            S1212 ();
            if (returnInSub) return;
            AV39Session.gxTpr_Isended = true;
            // Stores the ended flag in the ASP.NET session as JSON under the key GAMSession.
            AV59WebSession.Set("GAMSession", AV39Session.ToJSonString(false));
         }
      }

      /// <summary>
      /// Each check runs only while AV15Errors is still empty, so the first failure skips later
      /// checks and takes the cleanup branch.
      /// </summary>
      protected void S241( )
      {
         /* 'VALIDWSSESSION' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidWSSession ++++++") ;
         }
         // Any status other than "A" adds error 16.
         if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") != 0 )
         {
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 16;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
         if ( AV15Errors.Count == 0 )
         {
            // Only type 1 sessions with SessionExpiresOnIPChange set compare the initial IP with
            // the current one, by exact string match; any difference adds error 119.
            if ( (1==AV39Session.gxTpr_Type) && AV13CacheRepository.gxTpr_Sessionexpiresonipchange )
            {
               if ( StringUtil.StrCmp(AV39Session.gxTpr_Initialipaddress, AV20IPAddress) != 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 119;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
         if ( AV15Errors.Count == 0 )
         {
            // Auto-registered users, and the anonymous user (GUIDs compared after trimming), skip
            // the timeout, expiry and external token checks.
            if ( ! ( AV39Session.gxTpr_User.gxTpr_Isautoregistereduser || ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) ) )
            {
               if ( (1==AV39Session.gxTpr_Type) )
               {
                  // Type 1 sessions use the policy's web session timeout measured from LastAccess.
                  // AV15Errors is an out argument here, so the list from this call replaces the
                  // earlier one. If it is empty, LastAccess moves to now, so the timeout is
                  // measured again from this request.
                  new Jalnora.Security.gamsessionvalidtimeout(context ).execute( AV39Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout,  AV39Session.gxTpr_Lastaccess, out  AV15Errors) ;
                  if ( AV15Errors.Count == 0 )
                  {
                     AV39Session.gxTpr_Lastaccess = AV27Now;
                     AV39Session.gxTpr_Lasturl = StringUtil.Trim( AV8CurrentURL);
                     S151 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     S211 ();
                     if (returnInSub) return;
                     S1212 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  // Other session types use an absolute Expires; an unset Expires (MinValue) never
                  // expires, and Now equal to Expires is still valid.
                  if ( (DateTime.MinValue==AV39Session.gxTpr_Expires) || (DateTime.MinValue==AV39Session.gxTpr_Expires) || (AV27Now<=AV39Session.gxTpr_Expires) )
                  {
                     AV39Session.gxTpr_Lastaccess = AV27Now;
                     AV39Session.gxTpr_Lasturl = AV8CurrentURL;
                     S151 ();
                     if (returnInSub) return;
                  }
                  else
                  {
                     S211 ();
                     if (returnInSub) return;
                     S1212 ();
                     if (returnInSub) return;
                  }
               }
               // The external token is checked only when the session passed the checks above.
               if ( AV15Errors.Count == 0 )
               {
                  S311 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // Failure branch: sessions with status "T" are left alone; others get S201 if stored
            // in the database, then gamdeletesession, then S1212.
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-ValidWSSession Error:"+AV15Errors.ToJSonString(false)) ;
            }
            if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 )
            {
               if ( AV39Session.gxTpr_Sessionindb )
               {
                  S201 ();
                  if (returnInSub) return;
               }
               new Jalnora.Security.gamdeletesession(context ).execute(  AV13CacheRepository) ;
               S1212 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Both flags are reset on each call. A refresh happens only for "Oauth20" authentication
      /// with ExternalExpires set and strictly earlier than now.
      /// </summary>
      protected void S311( )
      {
         /* 'VALIDEXTERNALTOKENEXPIRES' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidExternalTokenExpires ++++++") ;
         }
         AV123isExternalTokenExpired = false;
         AV124isExternalTokenUpdated = false;
         if ( StringUtil.StrCmp(AV39Session.gxTpr_Authenticationtype, "Oauth20") == 0 )
         {
            if ( ! ( (DateTime.MinValue==AV39Session.gxTpr_Externalexpires) || (DateTime.MinValue==AV39Session.gxTpr_Externalexpires) ) )
            {
               if ( AV27Now > AV39Session.gxTpr_Externalexpires )
               {
                  /* Execute user subroutine: 'REFRESHEXTERNALTOKENOAUTH20' */
                  S321 ();
                  if (returnInSub) return;
               }
            }
         }
      }

      /// <summary>
      /// Refreshes only when the authentication type is valid, its OAuth 2.0 token settings enable
      /// automatic validation and refresh, and a non-blank refresh token exists. On every other
      /// path the token is marked expired and S211 then S1212 run.
      /// </summary>
      protected void S321( )
      {
         /* 'REFRESHEXTERNALTOKENOAUTH20' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==RefreshExternalTokenOauth20 ++++++") ;
         }
         new Jalnora.Security.gamvalidrepositoryauthenticationtype(context ).execute(  AV13CacheRepository,  AV39Session.gxTpr_Authenticationtypename, out  AV113AuthenticationType, out  AV117isValidAuthType) ;
         if ( AV117isValidAuthType && AV113AuthenticationType.gxTpr_Oauth20.gxTpr_Token.gxTpr_Autovalidateexternaltokenandrefresh )
         {
            // The token is saved before the external call, which gets the session by ref, so the
            // database update below uses the token held on entry.
            AV49Token = AV39Session.gxTpr_Token;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Externalrefreshtoken)) )
            {
               new Jalnora.Security.gamexternalauthenticationoauth20(context ).execute(  3,  AV13CacheRepository,  AV113AuthenticationType, ref  AV118LoginTmpPar, ref  AV116GAMExternalAuthenticatinInputSDT, ref  AV122ValidRequiredDataPar, ref  AV52User, ref  AV39Session, out  AV120RedirIPServerOauthURL, out  AV127GAMExternalAuthenticationOutput, out  AV121RefreshErrors) ;
               // Splits the new access token into the two parts stored as SesExtToken2 and
               // SesExtToken3; this runs before the refresh errors are checked.
               new Jalnora.Security.gamexternaltokendecompose(context ).execute(  AV127GAMExternalAuthenticationOutput.gxTpr_Access_token, out  AV125SesExtToken2, out  AV126SesExtToken3) ;
               if ( AV121RefreshErrors.Count == 0 )
               {
                  // Cursor 25 writes the new refresh token, expiry, token parts, a cleared reload
                  // flag and LastAccess to the session row matched by repository id and the saved
                  // token.
                  AV64doCommit = true;
                  AV101SesReload = false;
                  AV133Sessions_1_Repositoryid = AV35RepositoryId;
                  AV134Sessions_2_Token = AV49Token;
                  /* Using cursor P00EL25 */
                  pr_default.execute(25, new Object[] {AV127GAMExternalAuthenticationOutput.gxTpr_Refresh_token, n1128SesExtTokenExpires, AV127GAMExternalAuthenticationOutput.gxTpr_Expires_in, n1127SesExtToken3, AV126SesExtToken3, n1067SesExtToken2, AV125SesExtToken2, AV101SesReload, AV39Session.gxTpr_Lastaccess, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                  pr_default.close(25);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                  // The in-memory session copies the trimmed new values so it matches the stored
                  // row.
                  AV39Session.gxTpr_Externaltoken = StringUtil.Trim( AV127GAMExternalAuthenticationOutput.gxTpr_Access_token);
                  AV39Session.gxTpr_Externalexpires = AV127GAMExternalAuthenticationOutput.gxTpr_Expires_in;
                  AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( AV127GAMExternalAuthenticationOutput.gxTpr_Refresh_token);
                  S151 ();
                  if (returnInSub) return;
                  AV124isExternalTokenUpdated = true;
               }
               else
               {
                  // Refresh errors are appended to AV15Errors, so the caller sees why the session
                  // ended.
                  new Jalnora.Security.gamconcaterrors(context ).execute( ref  AV15Errors,  AV121RefreshErrors) ;
                  AV123isExternalTokenExpired = true;
                  S211 ();
                  if (returnInSub) return;
                  S1212 ();
                  if (returnInSub) return;
               }
            }
            else
            {
               AV123isExternalTokenExpired = true;
               S211 ();
               if (returnInSub) return;
               S1212 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV123isExternalTokenExpired = true;
            S211 ();
            if (returnInSub) return;
            S1212 ();
            if (returnInSub) return;
         }
      }

   }

}

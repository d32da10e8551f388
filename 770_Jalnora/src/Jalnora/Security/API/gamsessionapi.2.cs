/*
 * Runs one session operation, chosen by the Mode text of AV43SessionPar, against the repository
 * held in AV13CacheRepository. The operation works on the shared session object AV39Session and
 * gathers problems in the error list AV15Errors. It first settles the session type and device,
 * checks that the repository accepts the request, and reads the current URL and time. It then
 * dispatches on the mode, calling numbered subroutines and stored cursors, and stops early
 * whenever a subroutine sets returnInSub. At the end it commits when AV64doCommit was raised
 * (firing login or logout event subscriptions on success) and otherwise rolls back.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data.ADO;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// Main body of the procedure. Every subroutine call is followed by a returnInSub check: when
      /// it is set, cleanup runs and the method returns at once. That return skips the later error
      /// handling, the commit or rollback step and the closing trace.
      /// </summary>
      private void executePrivate( )
      {
         // The trace lines are written only when the repository's Enabletracing value is above
         // zero, so with tracing off nothing here has side effects.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSessionAPI ====== START  ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV13CacheRepository.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Parm2:"+AV43SessionPar.ToJSonString(false)+":");
            new gamgetstacktrace(context ).execute();
         }
         AV18ExternalToken = AV43SessionPar.gxTpr_Externaltoken;
         // AV64doCommit starts false on every call. Unless some path raises it, the final step
         // rolls the data stores back and keeps no cursor writes from this call.
         AV64doCommit = false;
         AV77SaveLoginSession = false;
         AV66SessionType = AV43SessionPar.gxTpr_Type;
         // A type 3 request that already carries an OAuth token is taken as coming from a device.
         // That token also becomes the access token, so later steps that read Accesstoken see the
         // same value.
         if ( ( AV66SessionType == 3 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oauthtoken)) ) )
         {
            AV80isFromDevice = true;
            AV78OauthToken = AV43SessionPar.gxTpr_Oauthtoken;
            AV43SessionPar.gxTpr_Accesstoken = AV43SessionPar.gxTpr_Oauthtoken;
         }
         else
         {
            // The out argument goes through the GXt_boolean1 temporary and is then copied back
            // into AV80isFromDevice.
            GXt_boolean1 = AV80isFromDevice;
            new gamaccessfromdevice(context ).execute( out  AV78OauthToken, out  GXt_boolean1) ;
            AV80isFromDevice = GXt_boolean1;
            // When gamaccessfromdevice reports a device, the session type is raised to 3 whatever
            // the caller passed. Every type 3 branch below then applies to the request.
            if ( AV80isFromDevice )
            {
               AV66SessionType = 3;
            }
         }
         // The device id comes from AV70ClientInformation when the request came from a device, and
         // from the caller's Deviceid when the request is type 3 only by its own parameter. In any
         // other case AV71DeviceId keeps its current value.
         if ( AV80isFromDevice )
         {
            AV71DeviceId = AV70ClientInformation.gxTpr_Id;
         }
         else if ( AV66SessionType == 3 )
         {
            AV71DeviceId = AV43SessionPar.gxTpr_Deviceid;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isFromDevice:"+StringUtil.BoolToStr( AV80isFromDevice));
            context.StatusMessage( "GAMTrace-&SessionType.:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0));
            // The OAuth and access tokens are never printed. The trace shows only an empty value
            // or five asterisks, which tells whether a token is present.
            context.StatusMessage( "GAMTrace-&OauthToken..:"+(String.IsNullOrEmpty(AV78OauthToken) ? "" : "*****")+":");
            context.StatusMessage( "GAMTrace-AccessToken..:"+(String.IsNullOrEmpty(AV43SessionPar.gxTpr_Accesstoken) ? "" : "*****")+":");
         }
         // Per-call working values are set here: repository id, client IP, browser type and
         // cleared flags for operating system, reload and check-all.
         AV35RepositoryId = AV13CacheRepository.gxTpr_Id;
         AV20IPAddress = context.GetRemoteAddress( );
         AV12BrowserId = (short)(context.GetBrowserType( ));
         AV29OpeSystemId = 0;
         AV30RealoadSession = false;
         AV63CheckAllType = false;
         // A type 3 session needs Allowoauthaccess on the repository. Without it, error 100 is
         // recorded and the method returns before any mode runs and before any commit or rollback.
         if ( AV66SessionType == 3 )
         {
            if ( ! AV13CacheRepository.gxTpr_Allowoauthaccess )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 100;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               cleanup();
               return  ;
            }
            // Outside LOGIN mode, the repository GUID recovered from the OAuth token must match
            // the cached repository's GUID, or error 114 ends the call. If no GUID can be
            // recovered (an empty result), the check is skipped.
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") != 0 )
            {
               GXt_char2 = AV34RepositoryGUID;
               new gamgetrepositoryguidgiventoken(context ).execute( AV78OauthToken, out  GXt_char2) ;
               AV34RepositoryGUID = GXt_char2;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34RepositoryGUID)) )
               {
                  if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Guid, AV34RepositoryGUID) != 0 )
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 114;
                     AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                     cleanup();
                     return  ;
                  }
               }
            }
         }
         // With Loginoauth20 the current URL is the client URL stored in the GAM remote
         // web-session data ("get"). Otherwise it comes from gamreturncurrenturl.
         if ( AV43SessionPar.gxTpr_Loginoauth20 )
         {
            new gamwebsessiongamremoteapi(context ).execute( "get",  ref AV88WSGAMRemote) ;
            AV8CurrentURL = AV88WSGAMRemote.gxTpr_Clienturl;
         }
         else
         {
            new gamreturncurrenturl(context ).execute( out  AV8CurrentURL) ;
         }
         // Keeps at most the first 1024 characters of the URL, so a longer URL is cut rather than
         // rejected.
         AV8CurrentURL = StringUtil.Substring( AV8CurrentURL, 1, 1024);
         // The time is read once, so every timestamp written in this call (last access, cursor
         // parameters, last authentication) has the same value.
         AV27Now = DateTimeUtil.Now( context);
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session IN:"+AV39Session.ToJSonString(false));
         }
         // Runs S1212 only when the incoming session has no token, before any mode-specific logic.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
         {
            S1212 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false));
         }
         // GET mode. Type 1 and type 3 sessions go through S221 first, and the rest of the branch
         // runs only if it left the error list empty.
         if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") == 0 )
         {
            if ( AV66SessionType == 1 )
            {
               S221 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  // For a session kept in the database, the For First loop reads the SesReload
                  // flag of the row matching this repository id and the working token AV49Token.
                  if ( AV39Session.gxTpr_Sessionindb )
                  {
                     AV133Sessions_1_Repositoryid = AV13CacheRepository.gxTpr_Id;
                     AV134Sessions_2_Token = AV49Token;
                     /* Using cursor P000A2 */
                     pr_default.execute(0, new Object[] {AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                     // Status 101 ends the cursor, so when no row matches, the loop body never
                     // runs and AV30RealoadSession stays false.
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A276SesToken = P000A2_A276SesToken[0];
                        A1RepId = P000A2_A1RepId[0];
                        A287SesReload = P000A2_A287SesReload[0];
                        AV30RealoadSession = A287SesReload;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(0);
                  }
                  // The reload work runs only when AV31ReloadSession is set. S331 goes first, and
                  // S141 (with the session user's GUID) and S151 follow.
                  if ( AV31ReloadSession )
                  {
                     S331 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // The flag is tested again after S331 because it is a field that S331 can
                     // change.
                     if ( AV31ReloadSession )
                     {
                        AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               // For type 3 the session user and token are copied into the caller's parameter
               // before S351, so S351 sees the refreshed access token and user.
               S221 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  AV52User = AV39Session.gxTpr_User;
                  AV43SessionPar.gxTpr_Accesstoken = AV39Session.gxTpr_Token;
                  AV43SessionPar.gxTpr_User = AV52User;
                  S351 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
         {
            // LOGIN for type 1: after S221, the caller's user is used to load roles, then S261 and
            // S381 run in that order.
            if ( AV66SessionType == 1 )
            {
               S221 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  AV52User = AV43SessionPar.gxTpr_User;
                  // AV15Errors is an out argument here, so the call replaces the error list.
                  // Nothing is lost, because the list was empty just before.
                  new gamgetuserroles(context ).execute( AV13CacheRepository, AV52User, out  AV37Roles, out  AV15Errors) ;
                  S261 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  S381 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               // LOGIN for type 3 loads the user's data by the GUID the caller passed. That call
               // also replaces the error list.
               AV54UserGUID = AV43SessionPar.gxTpr_User.gxTpr_Guid;
               new gamgetuserdata(context ).execute( AV13CacheRepository, AV54UserGUID, out  AV52User, out  AV15Errors) ;
               // The session counts as anonymous when the user's GUID is empty, equals the
               // repository's anonymous-user GUID (both trimmed), or the user is auto-registered.
               // Only a user that passes all three tests makes it non-anonymous.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! AV52User.gxTpr_Isautoregistereduser && ! String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
               {
                  AV39Session.gxTpr_Isanonymous = false;
               }
               else
               {
                  AV39Session.gxTpr_Isanonymous = true;
               }
               // On success the loaded user is stored in the session and the roles are read. The
               // role call again replaces AV15Errors.
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  AV39Session.gxTpr_User = AV52User;
                  new gamgetuserroles(context ).execute( AV13CacheRepository, AV52User, out  AV37Roles, out  AV15Errors) ;
                  // With Loginoauthonestep the session is finished here. Any earlier errors lead
                  // instead to S351 in the else branch.
                  if ( AV43SessionPar.gxTpr_Loginoauthonestep )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oldaccesstoken)) )
                     {
                        // When an old access token is given, cursor 1 runs with the current time,
                        // repository id and old token, and the call is marked for commit so that
                        // write is kept.
                        AV64doCommit = true;
                        AV133Sessions_1_Repositoryid = AV35RepositoryId;
                        AV134Sessions_2_Token = AV43SessionPar.gxTpr_Oldaccesstoken;
                        /* Using cursor P000A3 */
                        pr_default.execute(1, new Object[] {AV27Now, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                        pr_default.close(1);
                        // Flags the Session table as changed in the data store's smart cache after
                        // the write.
                        dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                     }
                     // An existing session token is kept. S1312 runs only when the session has
                     // none, and both routes leave the token in AV49Token.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
                     {
                        S1312 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        AV49Token = AV39Session.gxTpr_Token;
                     }
                     // The session takes status "A", the token and the caller's external token,
                     // refresh token, expiry, application id and trimmed device id before S261
                     // runs.
                     AV39Session.gxTpr_Status = "A";
                     AV39Session.gxTpr_Token = AV49Token;
                     AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
                     AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
                     AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
                     AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
                     AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( AV71DeviceId);
                     S261 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // Reached when loading the user produced errors. S351 runs in place of the
                  // session setup.
                  S351 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            // The user's last authentication time is updated only when no errors remain, after
            // either session type.
            if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               new gamupdateuserlastauthentication(context ).execute(  AV52User.gxTpr_Guid,  AV27Now) ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") == 0 )
         {
            // LOGINFROMADMIN skips the repository and user checks. It runs S1312, sets the token,
            // status "A" and application id, takes the caller's user, and calls S261.
            S1312 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV39Session.gxTpr_Token = AV49Token;
            AV52User = AV43SessionPar.gxTpr_User;
            AV39Session.gxTpr_Status = "A";
            AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
            S261 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
         {
            // For type 3 in DATACOMPLETE or MUSTCHANGEPWD, an old access token is first written
            // through cursor 2 with the current time and the call is marked for commit, as in
            // one-step login.
            if ( AV66SessionType == 3 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oldaccesstoken)) )
               {
                  AV64doCommit = true;
                  AV133Sessions_1_Repositoryid = AV35RepositoryId;
                  AV134Sessions_2_Token = AV43SessionPar.gxTpr_Oldaccesstoken;
                  /* Using cursor P000A4 */
                  pr_default.execute(2, new Object[] {AV27Now, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
               }
               // The loaded session is discarded when it belongs to a different user than the
               // caller's, unless its status is "T", "P" or "D". For example, another user's
               // session with status "A" is replaced by an empty one.
               if ( ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV43SessionPar.gxTpr_User.gxTpr_Guid) != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") != 0 ) )
               {
                  AV39Session = new SdtSessionSDT(context);
               }
            }
            else
            {
               // Other types take the session from the "GAMSession" web-session JSON, and only if
               // it is not empty.
               AV46String = AV59WebSession.Get("GAMSession");
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
               {
                  AV39Session = new SdtSessionSDT(context);
                  AV39Session.FromJSonString(AV46String, null);
                  // A restored session is kept only with status "A", "P" or "D". Any other status
                  // resets it to an empty session.
                  if ( ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "P") != 0 ) && ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") != 0 ) )
                  {
                     AV39Session = new SdtSessionSDT(context);
                  }
               }
            }
            // A session left without a token gets a new one: S1212, then S1312, whose result in
            // AV49Token becomes the session token.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               S1212 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               S1312 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV39Session.gxTpr_Token = AV49Token;
            }
            // Only a session that now has a token goes on to S261. If it belongs to the anonymous
            // user, it also records the current URL as its initial URL.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
               {
                  AV39Session.gxTpr_Initialurl = AV8CurrentURL;
               }
               AV52User = AV43SessionPar.gxTpr_User;
               S261 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            // As in LOGIN, the last authentication time is updated only when no errors are
            // present. It uses AV52User, which is set only when a token was present.
            if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               new gamupdateuserlastauthentication(context ).execute(  AV52User.gxTpr_Guid,  AV27Now) ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMTMP") == 0 )
         {
            // LOGINFROMTMP moves a session forward from status "D" or "P". Any other status is
            // rejected with error 16 and an empty session.
            AV49Token = AV39Session.gxTpr_Token;
            if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "D") == 0 )
            {
               AV103isMustChangePassword = false;
               // A forced change flag on the user adds error 23 and marks the password change as
               // required.
               if ( AV39Session.gxTpr_User.gxTpr_Mustchangepassword )
               {
                  AV103isMustChangePassword = true;
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 23;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 1);
               }
               else if ( ( AV39Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword > 0 ) && ! AV39Session.gxTpr_User.gxTpr_Passwordneverexpires )
               {
                  // Password expiry is the last change date plus Periodchangepassword days (86400
                  // seconds each), with the time cut to midnight. For example, a change at 14:00
                  // on day D with a period of 30 gives midnight of day D+30, and only a Gx_date
                  // strictly later than that adds error 24.
                  AV104PasswordTimeOut = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( AV39Session.gxTpr_User.gxTpr_Datelastchangepassword, (int)(86400*(AV39Session.gxTpr_Securitypolicy.gxTpr_Periodchangepassword))));
                  if ( Gx_date > AV104PasswordTimeOut )
                  {
                     AV103isMustChangePassword = true;
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 24;
                     AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 1);
                  }
               }
               // A required change moves the session to "P" with the gam_change_user_password
               // scope. Otherwise it becomes "A" with the caller's scope.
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
               // For status "P" the required user data is checked. The call replaces AV15Errors,
               // and a failed check moves the session to "D" with the gam_complete_user_data
               // scope.
               GXt_boolean1 = AV102CompleteUserDataOK;
               new gamuservalidrequireddata(context ).execute( AV13CacheRepository, AV39Session.gxTpr_User.gxTpr_Guid, out  AV15Errors, out  GXt_boolean1) ;
               AV102CompleteUserDataOK = GXt_boolean1;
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
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 16;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               AV39Session = new SdtSessionSDT(context);
            }
            // Errors 23 and 24 are added to the list, so a session that still needs a password
            // change skips this block: the status set above is not written and nothing is marked
            // for commit.
            if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               AV39Session.gxTpr_Lastaccess = AV27Now;
               AV39Session.gxTpr_Lastaccessdb = AV27Now;
               AV64doCommit = true;
               // A session that reached "A" reloads its user, roles and security policy and runs
               // S271 and S151 before cursor 3 writes it. Any other status takes the shorter
               // cursor 4 write in the else branch.
               if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") == 0 )
               {
                  AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                  // gamgetuserdata replaces the error list. That is harmless here because the list
                  // was empty when this block began.
                  new gamgetuserdata(context ).execute( AV13CacheRepository, AV54UserGUID, out  AV52User, out  AV15Errors) ;
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! AV52User.gxTpr_Isautoregistereduser && ! String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
                  {
                     AV39Session.gxTpr_Isanonymous = false;
                  }
                  else
                  {
                     AV39Session.gxTpr_Isanonymous = true;
                  }
                  if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
                  {
                     AV39Session.gxTpr_User = AV52User;
                     // Roles and security policy return their errors in AV16Errors2, and
                     // gamconcaterrors appends them to AV15Errors, so problems from both calls are
                     // kept.
                     new gamgetuserroles(context ).execute( AV13CacheRepository, AV52User, out  AV37Roles, out  AV16Errors2) ;
                     new gamconcaterrors(context ).execute( ref  AV15Errors, AV16Errors2) ;
                     new gamgetsecuritypolicy(context ).execute( AV13CacheRepository,  AV43SessionPar.gxTpr_User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
                     new gamconcaterrors(context ).execute( ref  AV15Errors, AV16Errors2) ;
                     AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
                     S271 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // Cursor 3 updates the row for this repository and AV49Token with the
                     // policy's token expiry and maximum renewals, the refresh token, scope,
                     // expiry and last access. The n-prefixed fields are passed along with the
                     // values they go with.
                     AV133Sessions_1_Repositoryid = AV35RepositoryId;
                     AV134Sessions_2_Token = AV49Token;
                     /* Using cursor P000A5 */
                     pr_default.execute(3, new Object[] {n1084SesOauthTokenExpires, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire, n1083SesOauthTokenMaxRenew, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations, AV39Session.gxTpr_Refreshtoken, n1085SesOauthScope, AV39Session.gxTpr_Scope, n892SesAppTokenExp, AV39Session.gxTpr_Expires, AV39Session.gxTpr_Lastaccess, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                  }
               }
               else
               {
                  // Cursor 4 writes only the scope, last access and status. S151 runs after it.
                  AV133Sessions_1_Repositoryid = AV35RepositoryId;
                  AV134Sessions_2_Token = AV49Token;
                  /* Using cursor P000A6 */
                  pr_default.execute(4, new Object[] {n1085SesOauthScope, AV39Session.gxTpr_Scope, AV39Session.gxTpr_Lastaccess, AV39Session.gxTpr_Status, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINTEMP") == 0 )
         {
            // LOGINTEMP applies only to type 3. After S351, and only if it left no errors, a new
            // token is built with S1312 and the session is filled with status "T" and the caller's
            // tokens, application, trimmed device id and scope before S261.
            if ( AV66SessionType == 3 )
            {
               S351 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  S1312 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV39Session.gxTpr_Token = AV49Token;
                  AV52User = AV43SessionPar.gxTpr_User;
                  AV39Session.gxTpr_Status = "T";
                  AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
                  AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
                  AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
                  AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
                  AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( AV71DeviceId);
                  AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
                  S261 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 )
         {
            // LOGINFAILED for type 1 runs S221 and, if no errors follow, S301 with the caller's
            // user.
            if ( AV66SessionType == 1 )
            {
               S221 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  AV52User = AV43SessionPar.gxTpr_User;
                  S301 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               // The type 3 session is always rebuilt from the "GAMSession" web-session JSON,
               // starting empty when nothing is stored.
               AV46String = AV59WebSession.Get("GAMSession");
               AV39Session = new SdtSessionSDT(context);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
               {
                  AV39Session.FromJSonString(AV46String, null);
               }
               // The stored session is kept only if it has a token, its initial device equals the
               // current trimmed device id, and its status is "T". A matching "A" session, for
               // example, is still replaced by a new "T" session with a fresh token.
               if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) && ( StringUtil.StrCmp(AV39Session.gxTpr_Initialdeviceid, StringUtil.Trim( AV71DeviceId)) == 0 ) ) || ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") != 0 ) )
               {
                  S1212 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  S1312 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV39Session.gxTpr_Status = "T";
                  AV39Session.gxTpr_Token = AV49Token;
                  // The new temporary session's user is marked auto-registered before S151 runs.
                  AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = true;
                  S151 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV52User = AV43SessionPar.gxTpr_User;
               S301 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // When S301 leaves exactly one error and that error has code 10, the session is set
               // to "R", S191 runs, the stored session is deleted and an empty session is
               // returned.
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 1 )
               {
                  if ( ((SdtErrorSDT)AV15Errors.Item(1)).gxTpr_Code == 10 )
                  {
                     AV39Session.gxTpr_Status = "R";
                     /* Execute user subroutine: S191 */
                     S191 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     new gamdeletesession(context ).execute(  AV13CacheRepository) ;
                     AV39Session = new SdtSessionSDT(context);
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "NEW") == 0 )
         {
            // NEW sets status "A" before S161, so S161 sees an "A" session.
            AV39Session.gxTpr_Status = "A";
            /* Execute user subroutine: S161 */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "READ") == 0 )
         {
            // READ runs S361 and continues with S241 only when that produced a session token.
            S361 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               S241 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "VALID") == 0 )
         {
            // VALID runs S241 only when S231 gave a token and the session was not already
            // validated by AV74ReadSessionValidated.
            S231 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( ! AV74ReadSessionValidated )
               {
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
            else
            {
               // Error 16 is added only when no other error explains the missing token, so an
               // earlier error is not doubled.
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 16;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHECK") == 0 )
         {
            // CHECK for type 1 chooses between S241 and a full recheck depending on how recently
            // the session was read from the database.
            if ( AV66SessionType == 1 )
            {
               S231 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  // The window is the last database access plus Usersessioncachetimeout seconds.
                  // With a timeout of 60, a session read at time t runs S241 at t+45, while at
                  // t+60 the sum is no longer later than now and the else branch runs.
                  if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, (int)(AV13CacheRepository.gxTpr_Usersessioncachetimeout)) > AV27Now )
                  {
                     S241 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count > 0 )
                     {
                        // Only a "T" session recovers from errors raised by S241: the errors are
                        // cleared and S331, S141 if reload is set, and S151 run.
                        if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") == 0 )
                        {
                           ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Clear();
                           S331 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           if ( AV31ReloadSession )
                           {
                              AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                              S141 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           S151 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Outside the window, a session not yet validated in this call is reloaded
                     // through S331/S141/S151 when it is stored in the database. Otherwise the
                     // user's account flags are read in the else branch.
                     if ( ! AV74ReadSessionValidated )
                     {
                        if ( AV39Session.gxTpr_Sessionindb )
                        {
                           S331 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           if ( AV31ReloadSession )
                           {
                              AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                              S141 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                           S151 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                        else
                        {
                           /* Using cursor P000A7 */
                           pr_default.execute(5, new Object[] {AV39Session.gxTpr_User.gxTpr_Guid});
                           // At most one user row is read. If the user is deleted, inactive or
                           // blocked, the stored session is deleted, an empty session returned and
                           // error 16 recorded. If no row exists, nothing happens.
                           while ( (pr_default.getStatus(5) != 101) )
                           {
                              A286UserGUID = P000A7_A286UserGUID[0];
                              n286UserGUID = P000A7_n286UserGUID[0];
                              A59UserIsBlk = P000A7_A59UserIsBlk[0];
                              A53UserIsAct = P000A7_A53UserIsAct[0];
                              A39UserIsDlt = P000A7_A39UserIsDlt[0];
                              if ( ( ! A39UserIsDlt && A53UserIsAct ) && ! A59UserIsBlk )
                              {
                              }
                              else
                              {
                                 new gamdeletesession(context ).execute(  AV13CacheRepository) ;
                                 AV39Session = new SdtSessionSDT(context);
                                 AV14Error = new SdtErrorSDT(context);
                                 AV14Error.gxTpr_Code = 16;
                                 AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                                 AV15Errors.Add(AV14Error, 0);
                              }
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(5);
                        }
                     }
                  }
               }
            }
            else if ( AV66SessionType == 3 )
            {
               S231 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // For type 3, a token from S231 leads to the same timeout window test. An empty
               // token adds error 122 only when the list is still empty.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, (int)(AV13CacheRepository.gxTpr_Usersessioncachetimeout)) > AV27Now )
                  {
                     S241 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  else
                  {
                     if ( ! AV74ReadSessionValidated )
                     {
                        // The token is taken from the session and check-all is cleared before
                        // S331, then S141 if reload is set, and S151.
                        AV49Token = AV39Session.gxTpr_Token;
                        AV63CheckAllType = false;
                        S331 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        if ( AV31ReloadSession )
                        {
                           AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
               else if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 122;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHECKTOAUTH") == 0 )
         {
            // CHECKTOAUTH is CHECK built on S361 with an extra rule: outside the cache window, the
            // session token must equal the caller's access token.
            S361 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( DateTimeUtil.TAdd( AV39Session.gxTpr_Lastaccessdb, (int)(AV13CacheRepository.gxTpr_Usersessioncachetimeout)) > AV27Now )
               {
                  S241 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  if ( ! AV74ReadSessionValidated )
                  {
                     // When the tokens match, the caller's token drives S331, S141 and S151. A
                     // different token leads to S1212 and error 112 in the else branch.
                     if ( StringUtil.StrCmp(AV39Session.gxTpr_Token, AV43SessionPar.gxTpr_Accesstoken) == 0 )
                     {
                        AV49Token = AV43SessionPar.gxTpr_Accesstoken;
                        AV63CheckAllType = false;
                        S331 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        if ( AV31ReloadSession )
                        {
                           AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        S1212 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        AV14Error = new SdtErrorSDT(context);
                        AV14Error.gxTpr_Code = 112;
                        AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                        AV15Errors.Add(AV14Error, 0);
                     }
                  }
               }
            }
            else if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               // As in CHECK, error 122 is added for a missing token only when the list is still
               // empty.
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 122;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "CHKGIVTOKEN") == 0 )
         {
            // CHKGIVTOKEN checks the caller's access token with check-all set, then checks the
            // user's account flags.
            AV49Token = AV43SessionPar.gxTpr_Accesstoken;
            AV63CheckAllType = true;
            S331 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               // AV141GXLvl596 records whether cursor 6 found a row for AV54UserGUID. It stays 0
               // when no row exists, and that adds error 7.
               AV141GXLvl596 = 0;
               /* Using cursor P000A8 */
               pr_default.execute(6, new Object[] {AV54UserGUID});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A286UserGUID = P000A8_A286UserGUID[0];
                  n286UserGUID = P000A8_n286UserGUID[0];
                  A59UserIsBlk = P000A8_A59UserIsBlk[0];
                  A53UserIsAct = P000A8_A53UserIsAct[0];
                  A39UserIsDlt = P000A8_A39UserIsDlt[0];
                  AV141GXLvl596 = 1;
                  // A user that is deleted, inactive or blocked adds error 16.
                  if ( ( ! A39UserIsDlt && A53UserIsAct ) && ! A59UserIsBlk )
                  {
                  }
                  else
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 16;
                     AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                  }
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(6);
               if ( AV141GXLvl596 == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 7;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
            if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               // With Loginoauth20 only S141 runs, and any error it raises replaces the session
               // with an empty one.
               if ( AV43SessionPar.gxTpr_Loginoauth20 )
               {
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count > 0 )
                  {
                     AV39Session = new SdtSessionSDT(context);
                  }
               }
               else
               {
                  // With Notforsereloadsession a set reload flag runs S141 and S151. Otherwise the
                  // web-session copy is restored with a fresh Lastaccessdb, or S141 runs when no
                  // copy exists, and S151 follows either way.
                  if ( AV43SessionPar.gxTpr_Notforsereloadsession )
                  {
                     if ( AV31ReloadSession )
                     {
                        AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                        S141 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        AV46String = AV59WebSession.Get("GAMSession");
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) )
                        {
                           AV39Session = new SdtSessionSDT(context);
                           AV39Session.FromJSonString(AV46String, null);
                           AV39Session.gxTpr_Lastaccessdb = AV27Now;
                        }
                        else
                        {
                           AV54UserGUID = AV39Session.gxTpr_User.gxTpr_Guid;
                           S141 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                        }
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else
                  {
                     // Without either flag, S141 and S151 always run.
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "FINISH") == 0 )
         {
            // FINISH starts with logout type 0, and only the branches below raise it to 1 or 2.
            AV43SessionPar.gxTpr_Logouttype = 0;
            if ( AV66SessionType == 1 )
            {
               S361 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  // The authentication type name stored in the session is resolved to its type.
                  // "GAMRemote" sets logout type 1 and copies the session token and authentication
                  // type name into the caller's parameter.
                  GXt_char2 = AV93AuthTypeType;
                  new getauthtypegivenauthtypename(context ).execute( AV13CacheRepository, AV39Session.gxTpr_Authenticationtypename, out  GXt_char2) ;
                  AV93AuthTypeType = GXt_char2;
                  if ( StringUtil.StrCmp(AV93AuthTypeType, "GAMRemote") == 0 )
                  {
                     AV43SessionPar.gxTpr_Logouttype = 1;
                     AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
                     AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
                  }
                  else
                  {
                     /* Using cursor P000A9 */
                     pr_default.execute(7, new Object[] {AV39Session.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Id, AV39Session.gxTpr_Token});
                     // For other types, the first session row for this user, repository and token
                     // sets logout type 2 with that row's token and application id and the
                     // session's initial URL. With no row, the logout type stays 0.
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A1RepId = P000A9_A1RepId[0];
                        A534SesExtToken = P000A9_A534SesExtToken[0];
                        A82SesSts = P000A9_A82SesSts[0];
                        A259SesType = P000A9_A259SesType[0];
                        A286UserGUID = P000A9_A286UserGUID[0];
                        n286UserGUID = P000A9_n286UserGUID[0];
                        A276SesToken = P000A9_A276SesToken[0];
                        A1031SesAppId = P000A9_A1031SesAppId[0];
                        n1031SesAppId = P000A9_n1031SesAppId[0];
                        AV43SessionPar.gxTpr_Logouttype = 2;
                        AV43SessionPar.gxTpr_Oldaccesstoken = A276SesToken;
                        AV43SessionPar.gxTpr_Applicationid = A1031SesAppId;
                        AV43SessionPar.gxTpr_Url = AV39Session.gxTpr_Initialurl;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(7);
                  }
               }
               // The GAMRememberUser cookie is removed unless the remember-user lookup returns
               // type 2. The call reuses AV46String and AV16Errors2 as its by-reference arguments.
               new gamgetrememberuser(context ).execute( AV13CacheRepository,  2,  false, out  AV94GAMGetRememberUser_Out) ;
               if ( AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype != 2 )
               {
                  new gamcookieapi(context ).execute(  "rem",  "GAMRememberUser", ref  AV46String,  DateTime.MinValue, ref  AV16Errors2) ;
               }
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-Finish &Session:"+AV39Session.ToJSonString(false));
               }
               // S201 runs only for a session stored in the database, and gamdeletesession then
               // runs for every type 1 finish.
               if ( AV39Session.gxTpr_Sessionindb )
               {
                  S201 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               new gamdeletesession(context ).execute(  AV13CacheRepository) ;
            }
            else if ( AV66SessionType == 3 )
            {
               S361 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  GXt_char2 = AV93AuthTypeType;
                  new getauthtypegivenauthtypename(context ).execute( AV13CacheRepository, AV39Session.gxTpr_Authenticationtypename, out  GXt_char2) ;
                  AV93AuthTypeType = GXt_char2;
                  if ( StringUtil.StrCmp(AV93AuthTypeType, "GAMRemote") == 0 )
                  {
                     AV43SessionPar.gxTpr_Logouttype = 1;
                     // For type 3 the same logout types are set, and Loginoauth20 is also turned
                     // on in the caller's parameter. Here the old token always comes from the
                     // session, not from the cursor row.
                     AV43SessionPar.gxTpr_Loginoauth20 = true;
                     AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
                     AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
                  }
                  else
                  {
                     /* Using cursor P000A10 */
                     pr_default.execute(8, new Object[] {AV39Session.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Id, AV39Session.gxTpr_Token});
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A1RepId = P000A10_A1RepId[0];
                        A534SesExtToken = P000A10_A534SesExtToken[0];
                        A82SesSts = P000A10_A82SesSts[0];
                        A259SesType = P000A10_A259SesType[0];
                        A286UserGUID = P000A10_A286UserGUID[0];
                        n286UserGUID = P000A10_n286UserGUID[0];
                        A276SesToken = P000A10_A276SesToken[0];
                        AV43SessionPar.gxTpr_Logouttype = 2;
                        AV43SessionPar.gxTpr_Loginoauth20 = true;
                        AV43SessionPar.gxTpr_Oldaccesstoken = AV39Session.gxTpr_Token;
                        AV43SessionPar.gxTpr_Authenticationtypename = AV39Session.gxTpr_Authenticationtypename;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(8);
                  }
               }
               // S201 runs for every type 3 finish. The session is deleted and cleared only for
               // users that are not auto-registered.
               S201 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ! AV39Session.gxTpr_User.gxTpr_Isautoregistereduser )
               {
                  new gamdeletesession(context ).execute( AV13CacheRepository) ;
                  AV39Session = new SdtSessionSDT(context);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "REVOKE") == 0 )
         {
            // REVOKE applies only to type 3. Cursor 9 runs with the current time, the repository
            // id and AV49Token, and the call is marked for commit.
            if ( AV66SessionType == 3 )
            {
               AV64doCommit = true;
               AV133Sessions_1_Repositoryid = AV35RepositoryId;
               AV134Sessions_2_Token = AV49Token;
               /* Using cursor P000A11 */
               pr_default.execute(9, new Object[] {AV27Now, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
               pr_default.close(9);
               dsDefault.SmartCacheProvider.SetUpdated("Session") ;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "REFRESHTOK") == 0 )
         {
            // The remaining modes each run one subroutine. An unknown mode runs nothing and leaves
            // the session as loaded.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "REFEXTTOKEN") == 0 )
         {
            S321 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "EXPIRED") == 0 )
         {
            S211 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GETANOSES") == 0 )
         {
            S371 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Any error outside READ and LOGINFAILED runs S371. In GETANOSES mode with errors, S371
         // therefore runs a second time.
         if ( ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count > 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "READ") != 0 ) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") != 0 ) )
         {
            S371 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&doCommit:"+StringUtil.BoolToStr( AV64doCommit));
         }
         // Writes become permanent only when AV64doCommit was raised. Without it, every cursor
         // write of this call is rolled back.
         if ( AV64doCommit )
         {
            context.CommitDataStores( "gamsessionapi", pr_default);
            if ( ((System.Collections.Generic.List<SdtErrorSDT>)AV15Errors).Count == 0 )
            {
               // After a clean commit, LOGIN and FINISH send the session JSON to the
               // "repository-login" or "repository-logout" subscriptions. A second commit keeps
               // their changes only when the event reports success.
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
               {
                  AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-login";
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV39Session.ToJSonString(false);
                  new executeeventsubscriptions(context ).execute(  AV13CacheRepository,  AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
                  if ( AV96isEventOK )
                  {
                     context.CommitDataStores( "gamsessionapi", pr_default);
                  }
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "FINISH") == 0 )
               {
                  AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Event = "repository-logout";
                  AV95ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV39Session.ToJSonString(false);
                  new executeeventsubscriptions(context ).execute(  AV13CacheRepository,  AV95ExecuteEventSubscriptions_IN, out  AV105EventOutput, out  AV96isEventOK) ;
                  if ( AV96isEventOK )
                  {
                     context.CommitDataStores( "gamsessionapi", pr_default);
                  }
               }
            }
         }
         else
         {
            context.RollbackDataStores( "gamsessionapi", pr_default);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors.:"+AV15Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMSessionAPI ====== END !!!");
         }
         // cleanup is the last step on the normal path, just as it is before every early return.
         cleanup();
      }

   }

}

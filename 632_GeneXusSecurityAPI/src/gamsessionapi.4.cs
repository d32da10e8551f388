/*
 * Routines of the gamsessionapi procedure that create, reuse, log in, finish and expire a user
 * session. S121 resolves the current session through S261. It may close that session and start an
 * anonymous one through S241 and S193, and it calls S211 to build a new session when no token
 * survives validation. S141 applies a login to the session and hands off to S271 and S281. S251
 * marks an expired session. All routines share instance state: AV39Session is the session being
 * built, AV15Errors collects errors, and AV27Now is the timestamp. AV64doCommit is set whenever
 * session data is written or ended, and every routine resets returnInSub, which callers test after
 * each nested call so they can stop early.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using System.Web;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Xml.Serialization;

namespace GeneXus.Security.API {
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// Builds a brand-new session in AV39Session from the request parameters in AV43SessionPar,
      /// the user in AV52User and the cached repository settings. It then decides whether to
      /// persist the session and always hands it to gamsavewebsessionsession. It does nothing past
      /// the cookie check once AV15Errors holds any entry.
      /// </summary>
      protected void S211( )
      {
         /* 'GENERATENEWSESSION' Routine */
         returnInSub = false;
         // Trace messages are emitted only when the repository's Enabletracing value is above
         // zero; they do not affect the session.
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GenerateNewSession ++++++") ;
            context.StatusMessage( "GAMTrace-Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0)) ;
         }
         // Only type 1 sessions consult the web cookie through S221; every other type starts with
         // an empty URL, so Initialurl and Lasturl are blank for them.
         if ( AV66SessionType == 1 )
         {
            S221 ();
            if (returnInSub) return;
         }
         else
         {
            AV8CurrentURL = "";
         }
         // An error added by S221, such as code 25 when the ended-session cookie is set, stops the
         // whole session build here.
         if ( AV15Errors.Count == 0 )
         {
            // A missing user GUID is replaced by a new user object carrying the repository's
            // anonymous GUID, so the session always has a user GUID from here on.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
            {
               AV52User = new SdtUserSDT(context);
               AV52User.gxTpr_Guid = AV13CacheRepository.gxTpr_Anonymoususerguid;
            }
            GXt_char1 = AV49Token;
            // AV27Now is passed by reference, so the token call may move the timestamp that is
            // then stored as Date, Lastaccess and possibly Logindate.
            new gamgeneratetoken(context ).execute(  AV13CacheRepository,  115, ref  AV27Now, out  GXt_char1) ;
            AV49Token = GXt_char1;
            AV39Session.gxTpr_Isended = false;
            AV39Session.gxTpr_Token = AV49Token;
            AV39Session.gxTpr_Date = AV27Now;
            AV39Session.gxTpr_Type = AV66SessionType;
            AV39Session.gxTpr_Initialurl = AV8CurrentURL;
            AV39Session.gxTpr_Initialipaddress = AV20IPAddress;
            AV39Session.gxTpr_Initialdeviceid = AV71DeviceId;
            AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
            AV39Session.gxTpr_Browserid = AV12BrowserId;
            AV39Session.gxTpr_Lasturl = AV8CurrentURL;
            AV39Session.gxTpr_Operatingsystemid = AV29OpeSystemId;
            AV39Session.gxTpr_User = AV52User;
            AV39Session.gxTpr_Authenticationtype = AV43SessionPar.gxTpr_Authenticationtype;
            AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
            AV39Session.gxTpr_Sessionindb = false;
            // Policy lookup errors are merged into AV15Errors, but the build continues regardless
            // and the policy is attached as returned.
            new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository,  AV52User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
            AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
            // A session counts as anonymous when the user GUID equals the anonymous GUID, is
            // empty, or the user is auto-registered.
            if ( ( StringUtil.StrCmp(AV52User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) || AV52User.gxTpr_Isautoregistereduser || String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) )
            {
               AV39Session.gxTpr_Isanonymous = true;
            }
            else
            {
               AV39Session.gxTpr_Isanonymous = false;
            }
            AV39Session.gxTpr_Lastaccess = AV27Now;
            AV39Session.gxTpr_Lasturl = AV8CurrentURL;
            AV39Session.gxTpr_Loginretrycount = 0;
            // Logindate is left at DateTime.MinValue only for the anonymous GUID itself;
            // auto-registered users, though flagged anonymous above, get AV27Now.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
            {
               AV39Session.gxTpr_Logindate = DateTime.MinValue;
            }
            else
            {
               AV39Session.gxTpr_Logindate = AV27Now;
            }
            AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
            AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
            AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
            AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
            // Expiry is set only for type 3 sessions of non-auto-registered users with a positive
            // token lifetime. A policy value of 30, for example, adds 60*30 = 1800 to AV27Now;
            // otherwise Expires keeps whatever value it already had.
            if ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ( AV38SecurityPolicy.gxTpr_Oauthtokenexpire > 0 ) )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*AV38SecurityPolicy.gxTpr_Oauthtokenexpire);
            }
            /* Execute user subroutine: 'GENERATETOKENREFRESH' */
            S231 ();
            if (returnInSub) return;
            // S231 runs just before this line, and its result in AV73RefreshToken is stored
            // trimmed.
            AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( AV73RefreshToken);
            AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
            if ( AV66SessionType == 1 )
            {
               // For type 1, the session is written only when statistics are "Detail" or "Full",
               // or when they are "Minimum" and the session is not anonymous. With "None", or an
               // anonymous session under "Minimum", nothing is written and AV64doCommit stays
               // unchanged.
               if ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Detail") == 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Full") == 0 ) )
               {
                  AV64doCommit = true;
                  new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
               }
               else if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "Minimum") == 0 ) )
               {
                  AV64doCommit = true;
                  new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
               }
            }
            else
            {
               // Sessions of any type other than 1 are always written and marked for commit.
               AV64doCommit = true;
               new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
            }
            // The out argument replaces AV15Errors with the list this call returns.
            new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
         }
      }

      /// <summary>
      /// For type 1 sessions, reads the "GAMSessionEnded" cookie; a value of 1 records error 25,
      /// removes the web session and cookie, and ends the stored session.
      /// </summary>
      protected void S221( )
      {
         /* 'VALIDSESSIONWEBCOOKIE' Routine */
         returnInSub = false;
         if ( AV66SessionType == 1 )
         {
            new gamcookieapi(context ).execute( "get", "GAMSessionEnded", ref  AV47Text, DateTime.MinValue, ref  AV16Errors2) ;
            // The cookie text is parsed as a number, so a missing or non-numeric cookie does not
            // equal 1 and the check passes.
            AV40SessionEnded = (short)(NumberUtil.Val( AV47Text, "."));
            if ( AV40SessionEnded == 1 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 25;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
               new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
               // Sessions are ended in the database, with status "R", only when the session is
               // flagged as stored there; otherwise only the web session and cookie are removed.
               if ( AV39Session.gxTpr_Sessionindb )
               {
                  new gamendsessionsbytoken(context ).execute(  AV13CacheRepository,  AV13CacheRepository.gxTpr_Id,  AV39Session.gxTpr_Token,  AV39Session.gxTpr_Parenttoken,  AV54UserGUID, "R",  AV27Now,  false) ;
               }
            }
         }
      }

      /// <summary>
      /// Looks up the session row for AV49Token and, when it qualifies, ends it with status "F"
      /// through gamendsessionsbytoken. It also records on the session user whether the stored user
      /// is a device.
      /// </summary>
      protected void S241( )
      {
         /* 'SAVEASSESSIONFINISHED' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveAsSessionFinished ++++++") ;
            context.StatusMessage( "GAMTrace-&Session:"+AV39Session.ToJSonString(false, true)) ;
         }
         // These values are reset first so that a missing or non-qualifying row leaves
         // AV79FinishSession false and nothing is ended.
         AV79FinishSession = false;
         AV98SesSts = "";
         AV108SessionRepId = 0;
         AV106ParentToken = "";
         AV54UserGUID = "";
         AV174GXLvl782 = 0;
         /* Using cursor P000A15 */
         pr_default.execute(13, new Object[] {AV49Token});
         // Every path through the loop body breaks, so at most the first matching row is read.
         while ( (pr_default.getStatus(13) != 101) )
         {
            A276SesToken = P000A15_A276SesToken[0];
            A1040UserIsDevice = P000A15_A1040UserIsDevice[0];
            A82SesSts = P000A15_A82SesSts[0];
            A1RepId = P000A15_A1RepId[0];
            A534SesExtToken = P000A15_A534SesExtToken[0];
            A286UserGUID = P000A15_A286UserGUID[0];
            n286UserGUID = P000A15_n286UserGUID[0];
            A1040UserIsDevice = P000A15_A1040UserIsDevice[0];
            AV174GXLvl782 = 1;
            // For a non-device user, the session is finished only if its stored status is "A",
            // "T", "P" or "D"; any other status leaves it as is.
            if ( ! A1040UserIsDevice )
            {
               AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = false;
               if ( ( StringUtil.StrCmp(A82SesSts, "A") != 0 ) && ( StringUtil.StrCmp(A82SesSts, "T") != 0 ) && ( StringUtil.StrCmp(A82SesSts, "P") != 0 ) && ( StringUtil.StrCmp(A82SesSts, "D") != 0 ) )
               {
                  break;
               }
               AV79FinishSession = true;
               AV98SesSts = "F";
               AV108SessionRepId = A1RepId;
               AV106ParentToken = A534SesExtToken;
               AV54UserGUID = A286UserGUID;
               break;
            }
            // A device user is marked auto-registered and the session is never finished here.
            AV39Session.gxTpr_User.gxTpr_Isautoregistereduser = true;
            break;
         }
         pr_default.close(13);
         // AV174GXLvl782 stays 0 only when no row matched the token, which is written to the
         // general log instead of raising an error.
         if ( AV174GXLvl782 == 0 )
         {
            new gamgenerategenerallog(context ).execute( AV175Pgmname, "is ending a session and cannot find the token:" + AV49Token) ;
         }
         if ( AV79FinishSession )
         {
            AV156EndSessionRelated = true;
            // Logout type 2 ends only this token; any other value also ends the related sessions.
            if ( AV43SessionPar.gxTpr_Logouttype == 2 )
            {
               AV156EndSessionRelated = false;
            }
            new gamendsessionsbytoken(context ).execute(  AV13CacheRepository,  AV108SessionRepId,  AV49Token,  AV106ParentToken,  AV54UserGUID,  AV98SesSts,  AV27Now,  AV156EndSessionRelated) ;
            AV64doCommit = true;
         }
      }

      /// <summary>
      /// Handles an expired session: it ends the stored session, removes the web session and
      /// cookie, and adds one error whose code depends on the session type.
      /// </summary>
      protected void S251( )
      {
         /* 'SAVEASSESSIONEXPIRED' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveAsSessionExpired ++++++") ;
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-Expired Token:"+AV39Session.gxTpr_Token) ;
         }
         // Status "E" and the end time are set only for sessions stored in the database. The
         // repository id, status and user GUID passed come from the shared fields, which may still
         // hold values set elsewhere.
         if ( AV39Session.gxTpr_Sessionindb )
         {
            AV39Session.gxTpr_Status = "E";
            AV39Session.gxTpr_Ended = AV27Now;
            new gamendsessionsbytoken(context ).execute(  AV13CacheRepository,  AV35RepositoryId,  AV49Token,  AV39Session.gxTpr_Parenttoken,  AV54UserGUID,  AV98SesSts,  AV27Now,  true) ;
            AV64doCommit = true;
         }
         // The web session and cookie are removed whether or not the session was stored.
         new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
         if ( AV39Session.gxTpr_Type == 1 )
         {
            AV76hasError = false;
            // The loop scans AV15Errors from index 1 so that, for type 1, error 13 is added only
            // if no entry with that code exists yet.
            AV176GXV1 = 1;
            while ( AV176GXV1 <= AV15Errors.Count )
            {
               AV14Error = ((SdtErrorSDT)AV15Errors.Item(AV176GXV1));
               if ( AV14Error.gxTpr_Code == 13 )
               {
                  AV76hasError = true;
                  break;
               }
               AV176GXV1 = (int)(AV176GXV1+1);
            }
            if ( ! AV76hasError )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 13;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         else
         {
            // For other session types, error 103 is added on each call without a duplicate check.
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 103;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
      }

      /// <summary>
      /// Loads the current session through S261, then either keeps it, replaces it with a new
      /// anonymous session when the user has changed, or generates a new session when no valid
      /// token remains.
      /// </summary>
      protected void S121( )
      {
         /* 'GETSESSIONCURRENTORNEW' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==GetSessionCurrentOrNew ++++++") ;
         }
         /* Execute user subroutine: 'GETCURRENTSESSION' */
         S261 ();
         if (returnInSub) return;
         if ( AV15Errors.Count == 0 )
         {
            if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-GetSessionCurrentOrNew &Session:"+AV39Session.ToJSonString(false, true)) ;
            }
            // Modes "GET" and "LOGINFAILED", and a session without a token, skip the user-change
            // checks entirely.
            if ( ! ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) ) )
            {
               if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) || ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
               {
                  // For login-type modes, a different user GUID in the parameters closes the
                  // current session only when that session belongs to a real user. An anonymous
                  // session is kept and just gets the current URL as its initial URL.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV43SessionPar.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid)) != 0 )
                  {
                     // Order matters: S241 needs the stored token before the web session and
                     // cookie are deleted, and S193 then starts the anonymous replacement.
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV39Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 )
                     {
                        if ( AV39Session.gxTpr_Sessionindb )
                        {
                           /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
                           S241 ();
                           if (returnInSub) return;
                        }
                        new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                        /* Execute user subroutine: 'CREATENEWANONYMOUSSESSION' */
                        S193 ();
                        if (returnInSub) return;
                     }
                     else
                     {
                        AV39Session.gxTpr_Initialurl = AV8CurrentURL;
                     }
                  }
                  // The external tokens from the parameters are copied onto whichever session is
                  // current after the checks above.
                  AV39Session.gxTpr_Externaltoken = AV43SessionPar.gxTpr_Externaltoken;
                  AV39Session.gxTpr_Externalrefreshtoken = AV43SessionPar.gxTpr_Externalrefreshtoken;
                  AV39Session.gxTpr_Externalexpires = AV43SessionPar.gxTpr_Externalexpires;
               }
               else if ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV52User.gxTpr_Guid) != 0 )
               {
                  // For other modes, a session whose user differs from AV52User is closed and
                  // replaced in the same way.
                  if ( AV39Session.gxTpr_Sessionindb )
                  {
                     /* Execute user subroutine: 'SAVEASSESSIONFINISHED' */
                     S241 ();
                     if (returnInSub) return;
                  }
                  new gamdeletewebsessionandcookie(context ).execute(  AV13CacheRepository,  false) ;
                  /* Execute user subroutine: 'CREATENEWANONYMOUSSESSION' */
                  S193 ();
                  if (returnInSub) return;
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 85;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
            // Any error from the steps above skips validation and session generation.
            if ( AV15Errors.Count == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  // Validation may clear the token on the session passed by reference and replaces
                  // AV15Errors, which decides whether the new-session branch below runs.
                  new gamvalidwebsessionsession(context ).execute(  AV13CacheRepository,  false,  AV137isSaveWebSession, ref  AV39Session, out  AV15Errors) ;
               }
               // An empty token at this point triggers a new session whose status follows the
               // mode: "D" for DATACOMPLETE, "P" for MUSTCHANGEPWD, "A" otherwise.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
               {
                  // In LOGIN mode, errors from validation are discarded so that the new session
                  // can still be generated.
                  if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
                  {
                     AV15Errors.Clear();
                  }
                  if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 )
                  {
                     AV39Session.gxTpr_Status = "D";
                  }
                  else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
                  {
                     AV39Session.gxTpr_Status = "P";
                  }
                  else
                  {
                     AV39Session.gxTpr_Status = "A";
                  }
                  /* Execute user subroutine: 'GENERATENEWSESSION' */
                  S211 ();
                  if (returnInSub) return;
               }
            }
         }
      }

      /// <summary>
      /// Applies a successful login to AV39Session: it counts the attempt and checks the lock
      /// limit. It sets status, scope, user and expiry, then saves the session directly for
      /// "LOGINFROMADMIN" or through S281 otherwise.
      /// </summary>
      protected void S141( )
      {
         /* 'LOGINUSERINWEBSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==LoginUserInWebSession ++++++") ;
            context.StatusMessage( "GAMTrace- &Session.Status:"+AV39Session.gxTpr_Status) ;
            context.StatusMessage( "GAMTrace- &Roles:"+AV37Roles.ToJSonString(false)) ;
         }
         new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository,  AV43SessionPar.gxTpr_User.gxTpr_Guid, out  AV38SecurityPolicy, out  AV16Errors2) ;
         new gamconcaterrors(context ).execute( ref  AV15Errors,  AV16Errors2) ;
         AV39Session.gxTpr_Securitypolicy = AV38SecurityPolicy;
         AV39Session.gxTpr_Lasturl = AV8CurrentURL;
         AV39Session.gxTpr_Lastaccess = AV27Now;
         // The retry count is raised before the lock check, and Isanonymous starts true so that a
         // refused attempt leaves the session anonymous.
         AV39Session.gxTpr_Loginretrycount = AV39Session.gxTpr_Loginretrycount+1;
         AV39Session.gxTpr_Isanonymous = true;
         // A parameter user with an empty or anonymous GUID cannot log in and yields error 98.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid)) || ( StringUtil.StrCmp(StringUtil.Trim( AV43SessionPar.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) ) )
         {
            AV62isTrayLogin = false;
            // A limit of 0 means no lock. With a limit of 3 and a stored count of 2, the count
            // becomes 3, 3 < 3 fails, and the login is not applied; no error is added here.
            if ( AV13CacheRepository.gxTpr_Loginattemptstolocksession == 0 )
            {
               AV62isTrayLogin = true;
            }
            else if ( AV39Session.gxTpr_Loginretrycount < AV13CacheRepository.gxTpr_Loginattemptstolocksession )
            {
               AV62isTrayLogin = true;
            }
            if ( AV62isTrayLogin )
            {
               // DATACOMPLETE and MUSTCHANGEPWD fix the status and a restricted scope; other modes
               // take the scope from the parameters and keep the current status.
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 )
               {
                  AV39Session.gxTpr_Status = "D";
                  AV39Session.gxTpr_Scope = "gam_complete_user_data";
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 )
               {
                  AV39Session.gxTpr_Status = "P";
                  AV39Session.gxTpr_Scope = "gam_change_user_password";
               }
               else
               {
                  AV39Session.gxTpr_Scope = AV43SessionPar.gxTpr_Scope;
               }
               AV39Session.gxTpr_Logindate = AV27Now;
               AV39Session.gxTpr_User = AV52User;
               if ( AV52User.gxTpr_Isautoregistereduser )
               {
                  AV39Session.gxTpr_Isanonymous = true;
               }
               else
               {
                  AV39Session.gxTpr_Isanonymous = false;
               }
               AV39Session.gxTpr_Authenticationtype = AV43SessionPar.gxTpr_Authenticationtype;
               // The authentication type name falls back to the user's own value when the
               // parameters leave it blank.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Authenticationtypename)) )
               {
                  AV39Session.gxTpr_Authenticationtypename = AV52User.gxTpr_Authenticationtypename;
               }
               else
               {
                  AV39Session.gxTpr_Authenticationtypename = AV43SessionPar.gxTpr_Authenticationtypename;
               }
               AV39Session.gxTpr_Applicationid = AV43SessionPar.gxTpr_Applicationid;
               AV39Session.gxTpr_Parenttoken = AV43SessionPar.gxTpr_Parenttoken;
               // OTP logins, and users under enabled two-factor authentication, skip S271. They
               // get a first-factor expiry, added unscaled, only when that setting is positive.
               if ( ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 ) || ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable && ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers || AV52User.gxTpr_Enabletwofactorauthentication ) ) )
               {
                  if ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable && ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration > 0 ) )
                  {
                     AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Firstauthenticationfactorexpiration);
                  }
               }
               else if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") != 0 )
               {
                  /* Execute user subroutine: 'ACTIVESESSION' */
                  S271 ();
                  if (returnInSub) return;
               }
            }
         }
         else
         {
            // Error 98 is added for an empty or anonymous user GUID.
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 98;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-LoginUserInWebSession &Errors:"+AV15Errors.ToJSonString(false)) ;
         }
         if ( AV15Errors.Count == 0 )
         {
            // For "LOGINFROMADMIN", roles come from the parameters when any are given, or else are
            // read for the user.
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFROMADMIN") == 0 )
            {
               if ( AV43SessionPar.gxTpr_Roles.Count == 0 )
               {
                  new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles) ;
                  new gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
               }
               else
               {
                  AV39Session.gxTpr_Roles = AV43SessionPar.gxTpr_Roles;
               }
               // The session is marked as not stored before the save, then written, and the web
               // session is saved with its errors replacing AV15Errors.
               AV39Session.gxTpr_Sessionindb = false;
               AV64doCommit = true;
               new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
               new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
            }
            else
            {
               /* Execute user subroutine: 'SAVELOGINSESSION' */
               S281 ();
               if (returnInSub) return;
            }
         }
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-LoginUserInWebSession &Session:"+AV39Session.ToJSonString(false, true)) ;
         }
      }

      /// <summary>
      /// Finishes an accepted login: it attaches roles for active sessions, sets the expiry and
      /// obtains a refresh token through S231.
      /// </summary>
      protected void S271( )
      {
         /* 'ACTIVESESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ActiveSession ++++++") ;
            context.StatusMessage( "GAMTrace- &Session.Status:"+AV39Session.gxTpr_Status) ;
         }
         // Roles from AV37Roles are assigned only when the status is "A".
         if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "A") == 0 )
         {
            new gamassignuserrolestosession(context ).execute(  AV13CacheRepository,  AV37Roles, ref  AV39Session) ;
         }
         // The refresh token is cleared first, so in the remote-login branch, where S231 is not
         // called, the session ends up with an empty refresh token.
         AV73RefreshToken = "";
         // For remote logins only status "T" gets an expiry, adding the policy's access-code
         // lifetime unscaled.
         if ( AV43SessionPar.gxTpr_Logingamremote )
         {
            if ( StringUtil.StrCmp(AV39Session.gxTpr_Status, "T") == 0 )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthaccesscodeexpire);
            }
         }
         else
         {
            // Local logins in DATACOMPLETE or MUSTCHANGEPWD mode for non-anonymous sessions expire
            // after 60 times the repository's change-password timeout. The type 3 OAuth case uses
            // the same 60 factor.
            if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "DATACOMPLETE") == 0 ) )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*AV13CacheRepository.gxTpr_Timeoutforuserchangepasswordafterlogin);
            }
            else if ( ! AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "MUSTCHANGEPWD") == 0 ) )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*AV13CacheRepository.gxTpr_Timeoutforuserchangepasswordafterlogin);
            }
            else if ( ! AV52User.gxTpr_Isautoregistereduser && ( AV66SessionType == 3 ) && ( AV38SecurityPolicy.gxTpr_Oauthtokenexpire > 0 ) )
            {
               AV39Session.gxTpr_Expires = DateTimeUtil.TAdd( AV27Now, 60*AV38SecurityPolicy.gxTpr_Oauthtokenexpire);
            }
            else
            {
               // Any other local login gets DateTime.MinValue as its expiry.
               AV39Session.gxTpr_Expires = DateTime.MinValue;
            }
            /* Execute user subroutine: 'GENERATETOKENREFRESH' */
            S231 ();
            if (returnInSub) return;
         }
         AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( AV73RefreshToken);
      }

      /// <summary>
      /// Persists the logged-in session: for type 1 it applies remember-me and writes to the
      /// database only when needed. Other types are always written, and the web session is saved in
      /// every case.
      /// </summary>
      protected void S281( )
      {
         /* 'SAVELOGINSESSION' Routine */
         returnInSub = false;
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==SaveLoginSession ++++++ - &SessionType: "+AV66SessionType.ToString()) ;
         }
         if ( AV66SessionType == 1 )
         {
            // Remember-me type "None" forces Rememberuser to 1, which skips gamsaverememberuser
            // below.
            if ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "None") == 0 )
            {
               AV43SessionPar.gxTpr_Rememberuser = 1;
            }
            if ( AV43SessionPar.gxTpr_Rememberuser != 1 )
            {
               new gamsaverememberuser(context ).execute(  AV13CacheRepository,  AV43SessionPar,  AV39Session) ;
            }
            // A type 1 session is written when statistics or auditing is not "None", or when
            // shared data was supplied.
            if ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generatesessionstatistics, "None") != 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Generateauditory, "None") != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Shareddata)) )
            {
               AV64doCommit = true;
               new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
            }
         }
         else
         {
            AV64doCommit = true;
            new gamsavesessiontodb(context ).execute(  AV13CacheRepository, ref  AV39Session,  AV43SessionPar.gxTpr_Logingamremote,  AV139SesSharedData,  AV146OneTimePasswordSDT) ;
         }
         // The web session save runs last and replaces AV15Errors with its out list.
         new gamsavewebsessionsession(context ).execute(  AV13CacheRepository,  AV137isSaveWebSession,  AV39Session, out  AV15Errors) ;
      }
   }
}

/*
 * Loads, reads and refreshes session records for the session API through shared instance fields:
 * the repository settings in AV13CacheRepository, the request in AV43SessionPar, the session being
 * built in AV39Session, the current time in AV27Now and the error list AV15Errors, which most
 * steps check before doing more. S351 handles the LOGINTEMP, LOGIN and GET modes by reading
 * Session rows through pr_default cursors, closing expired rows or activating a live one, copying
 * it into AV39Session and writing it back. S231 chooses, when no session token is in hand yet,
 * between S371, S341 or a path driven by the request's access token, and in LOGIN mode rewrites an
 * anonymous token that names another repository. S341 restores a user remembered by authentication
 * type 3, and S291 stores the remember-me cookie. Subroutines ask for an early exit through
 * returnInSub, which each caller here checks right after the call and passes upward, closing any
 * open cursor first.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// LOADGAMSESSION does nothing past the user check if AV15Errors already holds errors. Each
      /// mode branch compares AV43SessionPar.Mode with a different literal, so at most one of them
      /// runs; any other mode only gets the user check.
      /// </summary>
      protected void S351( )
      {
         /* 'LOADGAMSESSION' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Tracing is on whenever EnableTracing is above zero.
            context.StatusMessage( "GAMTrace-==GetSession-OAuth-WS ++++++");
         }
         if ( AV15Errors.Count == 0 )
         {
            // The request must name a non-blank user GUID that differs from the repository's
            // anonymous GUID; otherwise error 104 is added, and because the list is then non-empty
            // every later step of this routine is skipped.
            if ( !(String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_User.gxTpr_Guid))) && ( StringUtil.StrCmp(AV43SessionPar.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) != 0 ) )
            {
            }
            else
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 104;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
         }
         if ( AV15Errors.Count == 0 )
         {
            // Reset here so that only a successful LOGIN or GET branch can leave it true;
            // LOGINTEMP never sets it.
            AV42SessionIsValid = false;
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINTEMP") == 0 )
            {
               // With an old access token, cursor 29 runs with AV27Now against the session keyed
               // by this repository and that token; SetUpdated then flags the Session table as
               // changed for the smart cache so cached reads see the write.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Oldaccesstoken)) ) )
               {
                  // Raised alongside every Session write in this routine.
                  AV64doCommit = true;
                  AV133Sessions_1_Repositoryid = AV35RepositoryId;
                  AV134Sessions_2_Token = AV43SessionPar.gxTpr_Oldaccesstoken;
                  /* Using cursor P000A31 */
                  pr_default.execute(29, new Object[] {AV27Now, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                  pr_default.close(29);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
               }
               // Temporary OAuth 2.0 logins also run cursor 30, keyed by repository, the request's
               // user GUID and application id, with the current time.
               if ( AV43SessionPar.gxTpr_Loginoauth20 )
               {
                  AV64doCommit = true;
                  /* Using cursor P000A32 */
                  pr_default.execute(30, new Object[] {AV27Now, AV35RepositoryId, AV43SessionPar.gxTpr_User.gxTpr_Guid, AV43SessionPar.gxTpr_Applicationid});
                  pr_default.close(30);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
               }
            }
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
            {
               // Stays 0 if cursor 31 finds no session for this repository and user, which later
               // yields error 16.
               AV167GXLvl2032 = 0;
               /* Using cursor P000A33 */
               pr_default.execute(31, new Object[] {AV35RepositoryId, AV43SessionPar.gxTpr_User.gxTpr_Guid});
               // The scan ends when the data layer reports status 101; each pass first copies the
               // current row into the A* fields and their n* flags.
               while ( (pr_default.getStatus(31) != 101) )
               {
                  A82SesSts = P000A33_A82SesSts[0];
                  A259SesType = P000A33_A259SesType[0];
                  A286UserGUID = P000A33_A286UserGUID[0];
                  n286UserGUID = P000A33_n286UserGUID[0];
                  A1RepId = P000A33_A1RepId[0];
                  A892SesAppTokenExp = P000A33_A892SesAppTokenExp[0];
                  n892SesAppTokenExp = P000A33_n892SesAppTokenExp[0];
                  A1030SesRefreshToken = P000A33_A1030SesRefreshToken[0];
                  n1030SesRefreshToken = P000A33_n1030SesRefreshToken[0];
                  A94SesEndDate = P000A33_A94SesEndDate[0];
                  A87SesLastAcc = P000A33_A87SesLastAcc[0];
                  A276SesToken = P000A33_A276SesToken[0];
                  A80SesDate = P000A33_A80SesDate[0];
                  A83SesURL = P000A33_A83SesURL[0];
                  A84SesIPAdd = P000A33_A84SesIPAdd[0];
                  A1043SesDeviceId = P000A33_A1043SesDeviceId[0];
                  n1043SesDeviceId = P000A33_n1043SesDeviceId[0];
                  A85BrwId = P000A33_A85BrwId[0];
                  n85BrwId = P000A33_n85BrwId[0];
                  A86OpeSysId = P000A33_A86OpeSysId[0];
                  n86OpeSysId = P000A33_n86OpeSysId[0];
                  A339SesLastURL = P000A33_A339SesLastURL[0];
                  A90SesLogAtt = P000A33_A90SesLogAtt[0];
                  A91SesLogDate = P000A33_A91SesLogDate[0];
                  A1093SesAutTypeName = P000A33_A1093SesAutTypeName[0];
                  n1093SesAutTypeName = P000A33_n1093SesAutTypeName[0];
                  A1067SesExtToken2 = P000A33_A1067SesExtToken2[0];
                  n1067SesExtToken2 = P000A33_n1067SesExtToken2[0];
                  A1127SesExtToken3 = P000A33_A1127SesExtToken3[0];
                  n1127SesExtToken3 = P000A33_n1127SesExtToken3[0];
                  A1128SesExtTokenExpires = P000A33_A1128SesExtTokenExpires[0];
                  n1128SesExtTokenExpires = P000A33_n1128SesExtTokenExpires[0];
                  A1129SesExtTokenRefresh = P000A33_A1129SesExtTokenRefresh[0];
                  n1129SesExtTokenRefresh = P000A33_n1129SesExtTokenRefresh[0];
                  A1031SesAppId = P000A33_A1031SesAppId[0];
                  n1031SesAppId = P000A33_n1031SesAppId[0];
                  A1085SesOauthScope = P000A33_A1085SesOauthScope[0];
                  n1085SesOauthScope = P000A33_n1085SesOauthScope[0];
                  AV167GXLvl2032 = 1;
                  AV64doCommit = true;
                  // A row whose app token expiry lies before now is closed: error 13 is added, the
                  // refresh token blanked, the end date set to now and status set to "E". Control
                  // then reaches cursor 33 and readNext, so the scan goes on and each expired row
                  // is closed and adds its own error 13.
                  if ( AV27Now > A892SesAppTokenExp )
                  {
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 13;
                     AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                     A1030SesRefreshToken = "";
                     n1030SesRefreshToken = false;
                     A94SesEndDate = AV27Now;
                     A82SesSts = "E";
                  }
                  else
                  {
                     // A row that has not expired becomes active: last access is now and the
                     // expiry is reset to DateTime.MinValue, which the GET branch accepts as live.
                     A87SesLastAcc = AV27Now;
                     A82SesSts = "A";
                     A892SesAppTokenExp = DateTime.MinValue;
                     n892SesAppTokenExp = false;
                     // Trimmed row values fill AV39Session; Expires is copied after the reset, so
                     // it is MinValue here, and Status is "A".
                     AV39Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
                     AV39Session.gxTpr_Date = A80SesDate;
                     AV39Session.gxTpr_Status = A82SesSts;
                     AV39Session.gxTpr_Type = A259SesType;
                     AV39Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
                     AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
                     AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
                     AV39Session.gxTpr_Browserid = A85BrwId;
                     AV39Session.gxTpr_Operatingsystemid = A86OpeSysId;
                     AV39Session.gxTpr_Lastaccess = A87SesLastAcc;
                     AV39Session.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
                     AV39Session.gxTpr_Loginretrycount = A90SesLogAtt;
                     AV39Session.gxTpr_Logindate = A91SesLogDate;
                     AV39Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
                     GXt_char2 = "";
                     // gamexternaltokencompose builds the single ExternalToken value from the two
                     // stored external token columns.
                     new gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char2) ;
                     AV39Session.gxTpr_Externaltoken = GXt_char2;
                     AV39Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
                     AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
                     AV39Session.gxTpr_Expires = A892SesAppTokenExp;
                     AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
                     AV39Session.gxTpr_Applicationid = A1031SesAppId;
                     AV39Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
                     AV39Session.gxTpr_Sessionindb = true;
                     AV39Session.gxTpr_Lastaccessdb = AV27Now;
                     // IsAnonymous is false only when the loaded user's trimmed GUID differs from
                     // the anonymous GUID and the user is not auto-registered; an auto-registered
                     // user with its own GUID still counts as anonymous. The test uses AV52User,
                     // not the request's user.
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! AV52User.gxTpr_Isautoregistereduser )
                     {
                        AV39Session.gxTpr_Isanonymous = false;
                     }
                     else
                     {
                        AV39Session.gxTpr_Isanonymous = true;
                     }
                     AV39Session.gxTpr_User = AV52User;
                     AV42SessionIsValid = true;
                     // If S251 or S151 sets returnInSub, cursor 31 is closed before returning and
                     // the flag stays set for this routine's caller.
                     S251 ();
                     if ( returnInSub )
                     {
                        pr_default.close(31);
                        returnInSub = true;
                        if (true) return;
                     }
                     S151 ();
                     if ( returnInSub )
                     {
                        pr_default.close(31);
                        returnInSub = true;
                        if (true) return;
                     }
                     /* Using cursor P000A34 */
                     pr_default.execute(32, new Object[] {A82SesSts, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, A94SesEndDate, A87SesLastAcc, A1RepId, A276SesToken});
                     // Cursor 32 has written status, expiry, refresh token, end date and last
                     // access for the row keyed by repository and token; the break ends the scan
                     // at the first live row, so rows after it are neither read nor closed.
                     pr_default.close(32);
                     dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                     if (true) break;
                  }
                  /* Using cursor P000A35 */
                  pr_default.execute(33, new Object[] {A82SesSts, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, A94SesEndDate, A87SesLastAcc, A1RepId, A276SesToken});
                  // For an expired row, cursor 33 stores the "E" status, blank refresh token and
                  // end date before the next row is read.
                  pr_default.close(33);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                  pr_default.readNext(31);
               }
               pr_default.close(31);
               // No row at all for this user gives error 16.
               if ( AV167GXLvl2032 == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 16;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
               // Error 135 is added only when the loop ends with no token and no errors; expired
               // rows already block it, so two expired rows give 13, 13 and no 135.
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) ) || ( AV15Errors.Count != 0 ) )
               {
               }
               else
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 135;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
            if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "GET") == 0 )
            {
               // GET looks up the session by repository and the request's access token through
               // cursor 34.
               AV168GXLvl2110 = 0;
               AV133Sessions_1_Repositoryid = AV35RepositoryId;
               AV134Sessions_2_Token = AV43SessionPar.gxTpr_Accesstoken;
               /* Using cursor P000A36 */
               pr_default.execute(34, new Object[] {AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
               while ( (pr_default.getStatus(34) != 101) )
               {
                  // Both outcomes below break, so only the first matching row is handled.
                  A82SesSts = P000A36_A82SesSts[0];
                  A259SesType = P000A36_A259SesType[0];
                  A276SesToken = P000A36_A276SesToken[0];
                  A1RepId = P000A36_A1RepId[0];
                  A892SesAppTokenExp = P000A36_A892SesAppTokenExp[0];
                  n892SesAppTokenExp = P000A36_n892SesAppTokenExp[0];
                  A87SesLastAcc = P000A36_A87SesLastAcc[0];
                  A80SesDate = P000A36_A80SesDate[0];
                  A83SesURL = P000A36_A83SesURL[0];
                  A84SesIPAdd = P000A36_A84SesIPAdd[0];
                  A1043SesDeviceId = P000A36_A1043SesDeviceId[0];
                  n1043SesDeviceId = P000A36_n1043SesDeviceId[0];
                  A85BrwId = P000A36_A85BrwId[0];
                  n85BrwId = P000A36_n85BrwId[0];
                  A86OpeSysId = P000A36_A86OpeSysId[0];
                  n86OpeSysId = P000A36_n86OpeSysId[0];
                  A339SesLastURL = P000A36_A339SesLastURL[0];
                  A90SesLogAtt = P000A36_A90SesLogAtt[0];
                  A91SesLogDate = P000A36_A91SesLogDate[0];
                  A1093SesAutTypeName = P000A36_A1093SesAutTypeName[0];
                  n1093SesAutTypeName = P000A36_n1093SesAutTypeName[0];
                  A1067SesExtToken2 = P000A36_A1067SesExtToken2[0];
                  n1067SesExtToken2 = P000A36_n1067SesExtToken2[0];
                  A1127SesExtToken3 = P000A36_A1127SesExtToken3[0];
                  n1127SesExtToken3 = P000A36_n1127SesExtToken3[0];
                  A1128SesExtTokenExpires = P000A36_A1128SesExtTokenExpires[0];
                  n1128SesExtTokenExpires = P000A36_n1128SesExtTokenExpires[0];
                  A1129SesExtTokenRefresh = P000A36_A1129SesExtTokenRefresh[0];
                  n1129SesExtTokenRefresh = P000A36_n1129SesExtTokenRefresh[0];
                  A1030SesRefreshToken = P000A36_A1030SesRefreshToken[0];
                  n1030SesRefreshToken = P000A36_n1030SesRefreshToken[0];
                  A1031SesAppId = P000A36_A1031SesAppId[0];
                  n1031SesAppId = P000A36_n1031SesAppId[0];
                  A1085SesOauthScope = P000A36_A1085SesOauthScope[0];
                  n1085SesOauthScope = P000A36_n1085SesOauthScope[0];
                  A287SesReload = P000A36_A287SesReload[0];
                  A94SesEndDate = P000A36_A94SesEndDate[0];
                  AV168GXLvl2110 = 1;
                  AV64doCommit = true;
                  // A row is live when now has not passed its expiry or when the expiry is
                  // DateTime.MinValue, the value LOGIN writes on activation; a row activated by
                  // LOGIN therefore always passes here.
                  if ( (AV27Now <= A892SesAppTokenExp) || (System.DateTime.MinValue == A892SesAppTokenExp) )
                  {
                     A87SesLastAcc = AV27Now;
                     AV39Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
                     AV39Session.gxTpr_Date = A80SesDate;
                     AV39Session.gxTpr_Status = A82SesSts;
                     AV39Session.gxTpr_Type = A259SesType;
                     AV39Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
                     AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
                     AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
                     AV39Session.gxTpr_Browserid = A85BrwId;
                     AV39Session.gxTpr_Operatingsystemid = A86OpeSysId;
                     AV39Session.gxTpr_Lastaccess = A87SesLastAcc;
                     AV39Session.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
                     AV39Session.gxTpr_Loginretrycount = A90SesLogAtt;
                     AV39Session.gxTpr_Logindate = A91SesLogDate;
                     AV39Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
                     GXt_char2 = "";
                     new gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char2) ;
                     AV39Session.gxTpr_Externaltoken = GXt_char2;
                     AV39Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
                     AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
                     AV39Session.gxTpr_Expires = A892SesAppTokenExp;
                     AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
                     AV39Session.gxTpr_Applicationid = A1031SesAppId;
                     AV39Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
                     AV39Session.gxTpr_Sessionindb = true;
                     AV39Session.gxTpr_Lastaccessdb = AV27Now;
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ! AV52User.gxTpr_Isautoregistereduser )
                     {
                        AV39Session.gxTpr_Isanonymous = false;
                     }
                     else
                     {
                        AV39Session.gxTpr_Isanonymous = true;
                     }
                     AV39Session.gxTpr_User = AV52User;
                     AV42SessionIsValid = true;
                     // When the row's reload flag is set, roles are fetched again with
                     // gamgetuserroles, whose out parameter replaces AV15Errors, and S251 runs; on
                     // early return cursor 34 is closed first.
                     if ( A287SesReload )
                     {
                        new gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles, out  AV15Errors) ;
                        S251 ();
                        if ( returnInSub )
                        {
                           pr_default.close(34);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                     S151 ();
                     if ( returnInSub )
                     {
                        pr_default.close(34);
                        returnInSub = true;
                        if (true) return;
                     }
                     /* Using cursor P000A37 */
                     pr_default.execute(35, new Object[] {A82SesSts, A87SesLastAcc, A94SesEndDate, A1RepId, A276SesToken});
                     // Cursor 35 has stored the row's unchanged status, last access set to now and
                     // its end date, keyed by repository and token, before the break.
                     pr_default.close(35);
                     dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                     if (true) break;
                  }
                  // An expired token closes the row: end date now, status "E" and error 103,
                  // written through cursor 36, and the scan stops.
                  A94SesEndDate = AV27Now;
                  A82SesSts = "E";
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 103;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
                  /* Using cursor P000A38 */
                  pr_default.execute(36, new Object[] {A82SesSts, A87SesLastAcc, A94SesEndDate, A1RepId, A276SesToken});
                  pr_default.close(36);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                  if (true) break;
               }
               pr_default.close(34);
               // No row for this token gives error 16.
               if ( AV168GXLvl2110 == 0 )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 16;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
               // Error 14 is added only when no session was validated and no other error is in the
               // list.
               if ( AV42SessionIsValid || ( AV15Errors.Count != 0 ) )
               {
               }
               else
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 14;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
               }
            }
         }
      }

      /// <summary>
      /// READGAMSESSION sets AV74ReadSessionValidated true only on paths that finish with an empty
      /// error list; S171 runs first and S361 only if S171 left no errors.
      /// </summary>
      protected void S231( )
      {
         /* 'READGAMSESSION' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ReadSession ++++++");
         }
         AV74ReadSessionValidated = false;
         S171 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         if ( AV15Errors.Count == 0 )
         {
            S361 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
            // An empty token after S361 means no session was found; session type 1 goes to S371
            // for mode LOGINFAILED or to the S341 remembered-user path, other types fall back to
            // the request's access token.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV39Session.gxTpr_Token)) )
            {
               if ( AV66SessionType == 1 )
               {
                  if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGINFAILED") == 0 )
                  {
                     S371 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     S341 ();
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
               else
               {
                  // The token path needs a non-blank access token, copied to AV49Token before
                  // S331, then S141 and S151 run in that order; with a blank token nothing runs
                  // and the read stays unvalidated.
                  if ( AV15Errors.Count == 0 && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Accesstoken)) ) )
                  {
                     AV49Token = AV43SessionPar.gxTpr_Accesstoken;
                     S331 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     S141 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     S151 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                     if ( AV15Errors.Count == 0 )
                     {
                        AV74ReadSessionValidated = true;
                     }
                  }
               }
            }
            else
            {
               // With a token in hand only LOGIN mode does more: an anonymous session whose user
               // GUID equals the anonymous GUID has its token checked against the repository GUID
               // that gamgetrepositoryguidgiventoken returns for it.
               if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Mode, "LOGIN") == 0 )
               {
                  if ( AV39Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV39Session.gxTpr_User.gxTpr_Guid, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 ) )
                  {
                     GXt_char2 = AV34RepositoryGUID;
                     new gamgetrepositoryguidgiventoken(context ).execute(  AV39Session.gxTpr_Token, out  GXt_char2) ;
                     AV34RepositoryGUID = GXt_char2;
                     // When that GUID is not the current repository's, the session is marked as
                     // not in the database and every occurrence of the returned GUID in the token
                     // is replaced by the trimmed current GUID; with returned "old" and current
                     // "new", a token "T-old" becomes "T-new".
                     if ( StringUtil.StrCmp(AV34RepositoryGUID, AV13CacheRepository.gxTpr_Guid) != 0 )
                     {
                        AV39Session.gxTpr_Sessionindb = false;
                        AV39Session.gxTpr_Token = StringUtil.StringReplace( AV39Session.gxTpr_Token, AV34RepositoryGUID, StringUtil.Trim( AV13CacheRepository.gxTpr_Guid));
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// GAMTRANSIENTSESSION acts only for session type 1.
      /// </summary>
      protected void S341( )
      {
         /* 'GAMTRANSIENTSESSION' Routine */
         if ( AV66SessionType == 1 )
         {
            // gamgetrememberuser is asked for remember type 3 with false as its third argument;
            // only a result that is ok and reports type 3 restores a user, anything else goes to
            // S371.
            new gamgetrememberuser(context ).execute(  AV13CacheRepository,  3, false, out  AV94GAMGetRememberUser_Out) ;
            if ( ( AV94GAMGetRememberUser_Out.gxTpr_Isok ) && ( AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype == 3 ) )
            {
               // Earlier errors are dropped so the restore starts clean; user GUID, authentication
               // type name and application id come from the remembered data, and status is preset
               // to "A" before S141 and S151.
               AV15Errors.Clear();
               AV54UserGUID = AV94GAMGetRememberUser_Out.gxTpr_Userguid;
               AV43SessionPar.gxTpr_Authenticationtypename = AV94GAMGetRememberUser_Out.gxTpr_Userauthtypename;
               AV43SessionPar.gxTpr_Applicationid = AV94GAMGetRememberUser_Out.gxTpr_Applicationid;
               AV39Session.gxTpr_Status = "A";
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               S151 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               // Only an error-free restore sets AV77SaveLoginSession and copies the shared data
               // before S161; if S161 adds errors the flag is cleared again, otherwise
               // RememberUser becomes the returned type and S291 writes the cookie again.
               if ( AV15Errors.Count == 0 )
               {
                  AV77SaveLoginSession = true;
                  AV43SessionPar.gxTpr_Shareddata = AV94GAMGetRememberUser_Out.gxTpr_Shareddata;
                  S161 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  if ( AV15Errors.Count == 0 )
                  {
                     AV43SessionPar.gxTpr_Rememberuser = AV94GAMGetRememberUser_Out.gxTpr_Rememberusertype;
                     S291 ();
                     if ( returnInSub )
                     {
                        returnInSub = true;
                        if (true) return;
                     }
                  }
                  else
                  {
                     AV77SaveLoginSession = false;
                  }
               }
               // Any error left after the restore is cleared and S371 runs instead, so the caller
               // sees the outcome of S371 rather than the restore errors.
               if ( AV15Errors.Count == 0 )
               {
               }
               else
               {
                  AV15Errors.Clear();
                  S371 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               S371 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
         }
      }

      /// <summary>
      /// SETREMEMBERUSER writes a cookie only when the requested remember type is one the
      /// repository's remember-me type allows.
      /// </summary>
      protected void S291( )
      {
         /* 'SETREMEMBERUSER' Routine */
         AV47Text = "";
         // Expiry is today's midnight plus the timeout in days, given to TAdd in seconds (86400
         // per day) and reset to midnight; a timeout of 7 gives midnight seven days from today.
         GXt_dtime3 = DateTimeUtil.ResetTime( Gx_date ) ;
         AV17ExpDate = DateTimeUtil.ResetTime( DateTimeUtil.TAdd( GXt_dtime3, 60*60*24*(AV13CacheRepository.gxTpr_Userremembermetimeout))) ;
         // Type 2 needs repository type "Login" or "Both" and stores "2;" plus the user's login;
         // type 3 needs "Auth" or "Both" and stores "3;" plus the session token. Str with width 2
         // then Trim turns 2 into "2".
         if ( ( AV43SessionPar.gxTpr_Rememberuser == 2 ) && ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "Login") == 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) )
         {
            AV47Text = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Rememberuser), 2, 0)) + ";" + StringUtil.Trim( AV52User.gxTpr_Login);
         }
         else if ( ( AV43SessionPar.gxTpr_Rememberuser == 3 ) && ( ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "Auth") == 0 ) || ( StringUtil.StrCmp(AV13CacheRepository.gxTpr_Userremembermetype, "Both") == 0 ) ) )
         {
            AV47Text = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Rememberuser), 2, 0)) + ";" + StringUtil.Trim( AV39Session.gxTpr_Token);
         }
         // Any other combination leaves the text empty and no cookie is set.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV47Text)) ) )
         {
            // The connection client is loaded from the GAMConCli web session value as JSON only
            // when that value is non-blank; its trimmed name, ";" and the text encrypted by
            // Encrypt64 under the repository key form the cookie value.
            AV46String = AV59WebSession.Get("GAMConCli");
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV46String)) ) )
            {
               AV86ConnectionCli.FromJSonString(AV46String, null);
            }
            AV47Text = StringUtil.Trim( AV86ConnectionCli.gxTpr_Name) + ";" + Encrypt64( AV47Text, AV13CacheRepository.gxTpr_Key);
            // gamcookieapi with "set" stores the value as GAMRememberUser with the computed
            // expiry, taking the text and the error list by reference.
            new gamcookieapi(context ).execute(  "set",  "GAMRememberUser", ref  AV47Text,  AV17ExpDate, ref  AV15Errors) ;
         }
      }

   }

}

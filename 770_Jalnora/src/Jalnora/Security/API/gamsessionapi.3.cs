/*
 * Renews a session from a refresh token. It looks up the session matching the repository,
 * application and refresh token, then checks the access-token expiry and the renewal count. On
 * success it copies the session row, its login-attempt rows and its log rows under a new token,
 * then deletes the rows stored under the old token. Input comes from AV43SessionPar and the result
 * goes to AV39Session, both fields shared across the partial class. Failures are appended to
 * AV15Errors rather than thrown. Called routines can ask for an early exit through returnInSub,
 * which is checked after each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
   public partial class gamsessionapi : GXProcedure
   {
      /// <summary>
      /// Runs only when the session type is 3 and both a refresh token and an application id are
      /// given; otherwise it adds error 101. Work is spread over the cursors of pr_default, and the
      /// A-prefixed fields hold the current row. AV49Token, AV8CurrentURL and AV100SesLastAcc are
      /// read here but assigned elsewhere in the class.
      /// </summary>
      protected void S111( )
      {
         /* 'REFRESHTOKEN' Routine */
         if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // Tracing writes only status messages, so it does not change the flow of the refresh.
            context.StatusMessage( "GAMTrace-==RefreshToken ++++++");
            context.StatusMessage( "GAMTrace-RefreshToken:"+"  Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0));
         }
         // The negated OR reads as: refresh token not blank AND session type equals 3, plus a
         // nonzero application id. Any other combination falls through to the error 101 branch at
         // the end.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Refreshtoken)) || ! ( AV66SessionType == 3 ) ) && ( AV43SessionPar.gxTpr_Applicationid != 0 ) )
         {
            AV35RepositoryId = AV13CacheRepository.gxTpr_Id;
            // The token is trimmed before the lookup, so stray spaces around the parameter do not
            // prevent a match.
            AV75SesRefreshToken = StringUtil.Trim( AV43SessionPar.gxTpr_Refreshtoken);
            // These flags decide, after cursor 10 is closed, whether the old session rows are
            // deleted or marked. Resetting them here keeps values from an earlier call from
            // leaking in.
            AV109isRevokedSession = false;
            AV110isDeleteSession = false;
            // Stays 0 unless cursor 10 returns a row, which is how "no session found" is detected
            // after the loop.
            AV145GXLvl839 = 0;
            /* Using cursor P000A12 */
            pr_default.execute(10, new Object[] {AV35RepositoryId, AV43SessionPar.gxTpr_Applicationid, AV75SesRefreshToken});
            // Status 101 means no more rows. The break at the bottom of the loop means only the
            // first matching session is ever processed.
            while ( (pr_default.getStatus(10) != 101) )
            {
               A1030SesRefreshToken = P000A12_A1030SesRefreshToken[0];
               n1030SesRefreshToken = P000A12_n1030SesRefreshToken[0];
               A892SesAppTokenExp = P000A12_A892SesAppTokenExp[0];
               n892SesAppTokenExp = P000A12_n892SesAppTokenExp[0];
               A534SesExtToken = P000A12_A534SesExtToken[0];
               A339SesLastURL = P000A12_A339SesLastURL[0];
               A287SesReload = P000A12_A287SesReload[0];
               A94SesEndDate = P000A12_A94SesEndDate[0];
               A87SesLastAcc = P000A12_A87SesLastAcc[0];
               A82SesSts = P000A12_A82SesSts[0];
               A276SesToken = P000A12_A276SesToken[0];
               A1138SesJson = P000A12_A1138SesJson[0];
               n1138SesJson = P000A12_n1138SesJson[0];
               A1129SesExtTokenRefresh = P000A12_A1129SesExtTokenRefresh[0];
               n1129SesExtTokenRefresh = P000A12_n1129SesExtTokenRefresh[0];
               A1128SesExtTokenExpires = P000A12_A1128SesExtTokenExpires[0];
               n1128SesExtTokenExpires = P000A12_n1128SesExtTokenExpires[0];
               A1127SesExtToken3 = P000A12_A1127SesExtToken3[0];
               n1127SesExtToken3 = P000A12_n1127SesExtToken3[0];
               A1085SesOauthScope = P000A12_A1085SesOauthScope[0];
               n1085SesOauthScope = P000A12_n1085SesOauthScope[0];
               A1084SesOauthTokenExpires = P000A12_A1084SesOauthTokenExpires[0];
               n1084SesOauthTokenExpires = P000A12_n1084SesOauthTokenExpires[0];
               A1083SesOauthTokenMaxRenew = P000A12_A1083SesOauthTokenMaxRenew[0];
               n1083SesOauthTokenMaxRenew = P000A12_n1083SesOauthTokenMaxRenew[0];
               A1093SesAutTypeName = P000A12_A1093SesAutTypeName[0];
               n1093SesAutTypeName = P000A12_n1093SesAutTypeName[0];
               A1067SesExtToken2 = P000A12_A1067SesExtToken2[0];
               n1067SesExtToken2 = P000A12_n1067SesExtToken2[0];
               A1043SesDeviceId = P000A12_A1043SesDeviceId[0];
               n1043SesDeviceId = P000A12_n1043SesDeviceId[0];
               A1031SesAppId = P000A12_A1031SesAppId[0];
               n1031SesAppId = P000A12_n1031SesAppId[0];
               A286UserGUID = P000A12_A286UserGUID[0];
               n286UserGUID = P000A12_n286UserGUID[0];
               A502SesLogin = P000A12_A502SesLogin[0];
               A85BrwId = P000A12_A85BrwId[0];
               n85BrwId = P000A12_n85BrwId[0];
               A93SesSharedData = P000A12_A93SesSharedData[0];
               A91SesLogDate = P000A12_A91SesLogDate[0];
               A90SesLogAtt = P000A12_A90SesLogAtt[0];
               A275SesTimeOut = P000A12_A275SesTimeOut[0];
               A86OpeSysId = P000A12_A86OpeSysId[0];
               n86OpeSysId = P000A12_n86OpeSysId[0];
               A84SesIPAdd = P000A12_A84SesIPAdd[0];
               A83SesURL = P000A12_A83SesURL[0];
               A259SesType = P000A12_A259SesType[0];
               A80SesDate = P000A12_A80SesDate[0];
               A1RepId = P000A12_A1RepId[0];
               // W1RepId keeps the repository key so it can be put back after A1RepId is changed
               // for writes.
               W1RepId = A1RepId;
               AV145GXLvl839 = 1;
               if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-RefreshToken For each OK - Token:"+context.GetMessage( "  Expire:", "")+context.localUtil.TToC( A892SesAppTokenExp, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
               }
               // Set as soon as a matching row is found, before any check, so it is true even when
               // the refresh is then rejected.
               AV64doCommit = true;
               // Keeps the old session token, because A276SesToken is overwritten later and the
               // deletes after the loop need the old key.
               AV111SesToken = A276SesToken;
               // The refresh token stays usable for 3 days (3*24*3600 = 259200 seconds) after the
               // access token expires. For example, an expiry of 10:00 on day 1 is accepted until
               // 10:00 on day 4. A missing expiry (MinValue) is always rejected.
               if ( ( A892SesAppTokenExp == DateTime.MinValue ) || ( DateTimeUtil.TAdd(A892SesAppTokenExp, 3*24*3600) < AV27Now ) )
               {
                  AV14Error = new SdtErrorSDT(context);
                  AV14Error.gxTpr_Code = 103;
                  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context, AV14Error.gxTpr_Code);
                  AV15Errors.Add(AV14Error, 0);
                  AV109isRevokedSession = true;
               }
               else
               {
                  // The renewal count is carried in the first three characters of the refresh
                  // token itself.
                  AV72CntRefresh = 0;
                  if ( A1083SesOauthTokenMaxRenew > 0 )
                  {
                     // Substring is 1-based here, so a token beginning "004..." gives a count of
                     // 4. Val parses with "." as the decimal separator.
                     AV72CntRefresh = (short)(NumberUtil.Val( StringUtil.Substring( AV75SesRefreshToken, 1, 3), "."));
                     // A count already above the stored maximum means the token was reused past
                     // its limit, giving error 168. A count equal to the maximum is still allowed
                     // one more renewal.
                     if ( AV72CntRefresh > A1083SesOauthTokenMaxRenew )
                     {
                        AV14Error = new SdtErrorSDT(context);
                        AV14Error.gxTpr_Code = 168;
                        AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context, AV14Error.gxTpr_Code);
                        AV15Errors.Add(AV14Error, 0);
                     }
                     else
                     {
                        // With a maximum of 5, a prefix of 5 becomes 6. The check further down
                        // then issues no new refresh token, so this becomes the last renewal.
                        AV72CntRefresh = (short)(AV72CntRefresh+1);
                     }
                  }
                  else
                  {
                     // A maximum of zero or less means this session was never allowed renewals, so
                     // it is treated like an expired token.
                     AV14Error = new SdtErrorSDT(context);
                     AV14Error.gxTpr_Code = 103;
                     AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context, AV14Error.gxTpr_Code);
                     AV15Errors.Add(AV14Error, 0);
                  }
                  // AV15Errors is not cleared in this routine, so errors already in the list from
                  // earlier steps also stop the renewal here.
                  if ( AV15Errors.Count > 0 )
                  {
                     AV109isRevokedSession = true;
                  }
                  else
                  {
                     /* Execute user subroutine: 'SCSTSACTIVERULES' */
                     S1212 ();
                     // When a called routine asks to stop, cursor 10 is closed first so it is not
                     // left open on the early return.
                     if ( returnInSub )
                     {
                        pr_default.close(10);
                        returnInSub = true;
                        return;
                     }
                     // Once the incremented count exceeds the maximum, the new session gets an
                     // empty refresh token, so it cannot be renewed again.
                     if ( ( AV72CntRefresh > A1083SesOauthTokenMaxRenew ) || ( A1083SesOauthTokenMaxRenew == 0 ) )
                     {
                        AV39Session.gxTpr_Refreshtoken = "";
                     }
                     else
                     {
                        GXt_char2 = "";
                        new gamgeneratetoken(context ).execute( AV13CacheRepository, 15, ref  AV27Now, out  GXt_char2) ;
                        // The new refresh token is the incremented count, padded with "0",
                        // followed by a freshly generated token. The next refresh reads that count
                        // back from the first three characters.
                        AV39Session.gxTpr_Refreshtoken = StringUtil.PadL( StringUtil.Str( (decimal)(AV72CntRefresh), 4, 0), 3, "0")+GXt_char2;
                     }
                     // The old session is deleted after the loop only when this point is reached,
                     // meaning the copy under the new token was attempted.
                     AV110isDeleteSession = true;
                     S1312 ();
                     if ( returnInSub )
                     {
                        pr_default.close(10);
                        returnInSub = true;
                        return;
                     }
                     // Every current-row field is saved in its W counterpart before being
                     // overwritten. The originals are restored right after the write so the
                     // child-row cursors and later code still see the old key and values.
                     W1RepId = A1RepId;
                     W276SesToken = A276SesToken;
                     W502SesLogin = A502SesLogin;
                     W80SesDate = A80SesDate;
                     W82SesSts = A82SesSts;
                     W259SesType = A259SesType;
                     W83SesURL = A83SesURL;
                     W84SesIPAdd = A84SesIPAdd;
                     W1043SesDeviceId = A1043SesDeviceId;
                     n1043SesDeviceId = false;
                     W85BrwId = A85BrwId;
                     n85BrwId = false;
                     W86OpeSysId = A86OpeSysId;
                     n86OpeSysId = false;
                     W286UserGUID = A286UserGUID;
                     n286UserGUID = false;
                     W87SesLastAcc = A87SesLastAcc;
                     W339SesLastURL = A339SesLastURL;
                     W275SesTimeOut = A275SesTimeOut;
                     W90SesLogAtt = A90SesLogAtt;
                     W91SesLogDate = A91SesLogDate;
                     W534SesExtToken = A534SesExtToken;
                     W1067SesExtToken2 = A1067SesExtToken2;
                     n1067SesExtToken2 = false;
                     W892SesAppTokenExp = A892SesAppTokenExp;
                     n892SesAppTokenExp = false;
                     W1030SesRefreshToken = A1030SesRefreshToken;
                     n1030SesRefreshToken = false;
                     W1083SesOauthTokenMaxRenew = A1083SesOauthTokenMaxRenew;
                     n1083SesOauthTokenMaxRenew = false;
                     W1084SesOauthTokenExpires = A1084SesOauthTokenExpires;
                     n1084SesOauthTokenExpires = false;
                     W1031SesAppId = A1031SesAppId;
                     n1031SesAppId = false;
                     W1085SesOauthScope = A1085SesOauthScope;
                     n1085SesOauthScope = false;
                     W287SesReload = A287SesReload;
                     W94SesEndDate = A94SesEndDate;
                     // The copied session keeps its other columns but gets the new token, active
                     // status "A", the current time and URL, and the access token passed in.
                     A276SesToken = AV49Token;
                     A82SesSts = "A";
                     n1043SesDeviceId = false;
                     n85BrwId = false;
                     n86OpeSysId = false;
                     n286UserGUID = false;
                     A87SesLastAcc = AV27Now;
                     A339SesLastURL = StringUtil.Trim( AV8CurrentURL);
                     A534SesExtToken = AV43SessionPar.gxTpr_Accesstoken;
                     n1067SesExtToken2 = false;
                     // SesOauthTokenExpires is multiplied by 60 before being added as seconds, so
                     // it is a count of minutes. For example, 30 gives an expiry 1800 seconds
                     // after AV27Now.
                     A892SesAppTokenExp = DateTimeUtil.TAdd(AV27Now, 60*A1084SesOauthTokenExpires);
                     n892SesAppTokenExp = false;
                     A1030SesRefreshToken = StringUtil.Trim( AV39Session.gxTpr_Refreshtoken);
                     n1030SesRefreshToken = false;
                     n1083SesOauthTokenMaxRenew = false;
                     n1084SesOauthTokenExpires = false;
                     n1031SesAppId = false;
                     n1085SesOauthScope = false;
                     // The reload flag is cleared and the end date emptied, so the new row starts
                     // as an open session.
                     A287SesReload = false;
                     A94SesEndDate = DateTime.MinValue;
                     // AV39Session is filled from the row as it will be written, so the caller
                     // receives the new token, expiry and refresh token.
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
                     // The stored authentication type name is checked against the repository, and
                     // the resolved type is copied into the session.
                     new gamvalidrepositoryauthenticationtype(context ).execute( AV13CacheRepository, AV39Session.gxTpr_Authenticationtypename, out  AV113AuthenticationType, out  AV117isValidAuthType) ;
                     AV39Session.gxTpr_Authenticationtype = AV113AuthenticationType.gxTpr_Type;
                     GXt_char2 = "";
                     // The external token is rebuilt from its two stored parts, SesExtToken2 and
                     // SesExtToken3, instead of being read from one column.
                     new gamexternaltokencompose(context ).execute( A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char2) ;
                     AV39Session.gxTpr_Externaltoken = GXt_char2;
                     AV39Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
                     AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
                     AV39Session.gxTpr_Expires = A892SesAppTokenExp;
                     AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
                     AV39Session.gxTpr_Applicationid = A1031SesAppId;
                     AV39Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
                     AV39Session.gxTpr_Sessionindb = true;
                     AV39Session.gxTpr_Lastaccessdb = AV27Now;
                     // A session counts as anonymous when its user GUID, trimmed, equals the
                     // repository's anonymous user GUID.
                     if ( StringUtil.StrCmp(StringUtil.Trim( A286UserGUID), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) == 0 )
                     {
                        AV39Session.gxTpr_Isanonymous = true;
                     }
                     else
                     {
                        AV39Session.gxTpr_Isanonymous = false;
                     }
                     AV54UserGUID = StringUtil.Trim( A286UserGUID);
                     /* Using cursor P000A13 */
                     pr_default.execute(11, new Object[] {A1RepId, A276SesToken, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, n86OpeSysId, A86OpeSysId, A87SesLastAcc, A275SesTimeOut, A90SesLogAtt, A91SesLogDate, A93SesSharedData, A94SesEndDate, A287SesReload, n85BrwId, A85BrwId, A339SesLastURL, A502SesLogin, A534SesExtToken, n286UserGUID, A286UserGUID, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, n1031SesAppId, A1031SesAppId, n1043SesDeviceId, A1043SesDeviceId, n1067SesExtToken2, A1067SesExtToken2, n1093SesAutTypeName, A1093SesAutTypeName, n1083SesOauthTokenMaxRenew, A1083SesOauthTokenMaxRenew, n1084SesOauthTokenExpires, A1084SesOauthTokenExpires, n1085SesOauthScope, A1085SesOauthScope, n1127SesExtToken3, A1127SesExtToken3, n1128SesExtTokenExpires, A1128SesExtTokenExpires, n1129SesExtTokenRefresh, A1129SesExtTokenRefresh, n1138SesJson, A1138SesJson});
                     pr_default.close(11);
                     // Marks the Session table as changed in the smart cache, so cached reads of
                     // it are refreshed.
                     dsDefault.SmartCacheProvider.SetUpdated("Session");
                     // Status 1 from the write is reported through Gx_err and the GXM_noupdate
                     // message. Nothing else in this routine checks it, so the refresh continues.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // Restores the old row values, so A276SesToken holds the old token again for
                     // the child-row queries that follow.
                     A1RepId = W1RepId;
                     A276SesToken = W276SesToken;
                     A502SesLogin = W502SesLogin;
                     A80SesDate = W80SesDate;
                     A82SesSts = W82SesSts;
                     A259SesType = W259SesType;
                     A83SesURL = W83SesURL;
                     A84SesIPAdd = W84SesIPAdd;
                     A1043SesDeviceId = W1043SesDeviceId;
                     n1043SesDeviceId = false;
                     A85BrwId = W85BrwId;
                     n85BrwId = false;
                     A86OpeSysId = W86OpeSysId;
                     n86OpeSysId = false;
                     A286UserGUID = W286UserGUID;
                     n286UserGUID = false;
                     A87SesLastAcc = W87SesLastAcc;
                     A339SesLastURL = W339SesLastURL;
                     A275SesTimeOut = W275SesTimeOut;
                     A90SesLogAtt = W90SesLogAtt;
                     A91SesLogDate = W91SesLogDate;
                     A534SesExtToken = W534SesExtToken;
                     A1067SesExtToken2 = W1067SesExtToken2;
                     n1067SesExtToken2 = false;
                     A892SesAppTokenExp = W892SesAppTokenExp;
                     n892SesAppTokenExp = false;
                     A1030SesRefreshToken = W1030SesRefreshToken;
                     n1030SesRefreshToken = false;
                     A1083SesOauthTokenMaxRenew = W1083SesOauthTokenMaxRenew;
                     n1083SesOauthTokenMaxRenew = false;
                     A1084SesOauthTokenExpires = W1084SesOauthTokenExpires;
                     n1084SesOauthTokenExpires = false;
                     A1031SesAppId = W1031SesAppId;
                     n1031SesAppId = false;
                     A1085SesOauthScope = W1085SesOauthScope;
                     n1085SesOauthScope = false;
                     A287SesReload = W287SesReload;
                     A94SesEndDate = W94SesEndDate;
                     /* Using cursor P000A14 */
                     pr_default.execute(12, new Object[] {A1RepId, A276SesToken});
                     // Each login-attempt row of the old session is copied under the new token.
                     // The originals stay in place until the delete step after the loop.
                     while ( (pr_default.getStatus(12) != 101) )
                     {
                        A96SesAttQtyLog = P000A14_A96SesAttQtyLog[0];
                        A95SesAttUserLog = P000A14_A95SesAttUserLog[0];
                        W1RepId = A1RepId;
                        W276SesToken = A276SesToken;
                        W1RepId = A1RepId;
                        W276SesToken = A276SesToken;
                        W95SesAttUserLog = A95SesAttUserLog;
                        W96SesAttQtyLog = A96SesAttQtyLog;
                        // Only the token column changes in the copy. The repository, user and
                        // count columns are written unchanged.
                        A276SesToken = AV49Token;
                        /* Using cursor P000A15 */
                        pr_default.execute(13, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
                        pr_default.close(13);
                        dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt");
                        if ( (pr_default.getStatus(13) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Putting the old key back before readNext keeps cursor 12 reading the old
                        // session's rows.
                        A1RepId = W1RepId;
                        A276SesToken = W276SesToken;
                        A95SesAttUserLog = W95SesAttUserLog;
                        A96SesAttQtyLog = W96SesAttQtyLog;
                        A1RepId = W1RepId;
                        A276SesToken = W276SesToken;
                        pr_default.readNext(12);
                     }
                     pr_default.close(12);
                     /* Using cursor P000A16 */
                     pr_default.execute(14, new Object[] {A1RepId, A276SesToken});
                     // The same copy is made for the session log rows, keeping each row's GUID,
                     // time, type and detail but using the new token.
                     while ( (pr_default.getStatus(14) != 101) )
                     {
                        A1119SesLogDetail = P000A16_A1119SesLogDetail[0];
                        n1119SesLogDetail = P000A16_n1119SesLogDetail[0];
                        A1118SesLogType = P000A16_A1118SesLogType[0];
                        A1122SesLogDateTime = P000A16_A1122SesLogDateTime[0];
                        A1114SesLogGuid = P000A16_A1114SesLogGuid[0];
                        W1RepId = A1RepId;
                        W276SesToken = A276SesToken;
                        W1RepId = A1RepId;
                        W276SesToken = A276SesToken;
                        W1114SesLogGuid = A1114SesLogGuid;
                        W1122SesLogDateTime = A1122SesLogDateTime;
                        W1118SesLogType = A1118SesLogType;
                        W1119SesLogDetail = A1119SesLogDetail;
                        n1119SesLogDetail = false;
                        // The log detail is written as not null even when the source row had it
                        // null.
                        A276SesToken = AV49Token;
                        n1119SesLogDetail = false;
                        /* Using cursor P000A17 */
                        pr_default.execute(15, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid, A1122SesLogDateTime, A1118SesLogType, n1119SesLogDetail, A1119SesLogDetail});
                        pr_default.close(15);
                        dsDefault.SmartCacheProvider.SetUpdated("SessionLog");
                        if ( (pr_default.getStatus(15) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        A1RepId = W1RepId;
                        A276SesToken = W276SesToken;
                        A1114SesLogGuid = W1114SesLogGuid;
                        A1122SesLogDateTime = W1122SesLogDateTime;
                        A1118SesLogType = W1118SesLogType;
                        A1119SesLogDetail = W1119SesLogDetail;
                        n1119SesLogDetail = false;
                        A1RepId = W1RepId;
                        A276SesToken = W276SesToken;
                        pr_default.readNext(14);
                     }
                     pr_default.close(14);
                  }
               }
               // Leaves after the first matching session, whether or not it passed the checks.
               break;
            }
            // Cursor 10 is closed on every path through the lookup before the results are acted
            // on.
            pr_default.close(10);
            // No row for this repository, application and refresh token gives error 101, the same
            // code used for missing input.
            if ( AV145GXLvl839 == 0 )
            {
               AV14Error = new SdtErrorSDT(context);
               AV14Error.gxTpr_Code = 101;
               AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context, AV14Error.gxTpr_Code);
               AV15Errors.Add(AV14Error, 0);
            }
            // The old rows are deleted or marked only when no errors have been collected. Any
            // failure leaves the stored session untouched.
            if ( AV15Errors.Count == 0 )
            {
               // Deletion uses the token saved at the start. Child tables (login attempts, then
               // logs) are removed before the Session row itself.
               if ( AV110isDeleteSession )
               {
                  AV133Sessions_1_Repositoryid = AV35RepositoryId;
                  AV134Sessions_2_Token = AV111SesToken;
                  /* Using cursor P000A18 */
                  pr_default.execute(16, new Object[] {AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                  // Cursor 16 confirms the old session row exists. The break stops after the first
                  // match, so at most one session is deleted.
                  while ( (pr_default.getStatus(16) != 101) )
                  {
                     A276SesToken = P000A18_A276SesToken[0];
                     A1RepId = P000A18_A1RepId[0];
                     /* Optimized DELETE. */
                     /* Using cursor P000A19 */
                     pr_default.execute(17, new Object[] {A1RepId, A276SesToken});
                     // Each delete is followed by a smart-cache update for the table it touched.
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("SessionLogAtt");
                     /* End optimized DELETE. */
                     /* Optimized DELETE. */
                     /* Using cursor P000A20 */
                     pr_default.execute(18, new Object[] {A1RepId, A276SesToken});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("SessionLog");
                     /* End optimized DELETE. */
                     /* Optimized DELETE. */
                     /* Using cursor P000A21 */
                     pr_default.execute(19, new Object[] {A1RepId, A276SesToken});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("Session");
                     /* End optimized DELETE. */
                     break;
                  }
                  pr_default.close(16);
               }
               if ( AV109isRevokedSession )
               {
                  AV133Sessions_1_Repositoryid = AV35RepositoryId;
                  AV134Sessions_2_Token = AV111SesToken;
                  /* Using cursor P000A22 */
                  pr_default.execute(20, new Object[] {AV27Now, AV100SesLastAcc, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("Session");
               }
               // S141 and S151 run only after a successful lookup with no errors. Either can end
               // the routine early through returnInSub.
               S141 ();
               if (returnInSub) return;
               S151 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Reached when the refresh token is blank, the session type is not 3, or the
            // application id is zero.
            AV14Error = new SdtErrorSDT(context);
            AV14Error.gxTpr_Code = 101;
            AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context, AV14Error.gxTpr_Code);
            AV15Errors.Add(AV14Error, 0);
         }
      }
   }
}

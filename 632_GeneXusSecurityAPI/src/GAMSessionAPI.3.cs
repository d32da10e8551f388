/*
 * Renews an OAuth-style session from its refresh token and prepares a session that still needs a
 * one-time password or second factor. The refresh routine finds the stored session by repository,
 * application and refresh token, then checks its expiry and renewal count. If it passes, the row
 * and its attempt and log rows are written again under a new token, and the rows under the old
 * token are deleted. If the session is expired or revoked, it is stamped with the current time.
 * Both routines share the class fields for the repository cache, session parameters, session
 * object and error list, and signal an early exit through returnInSub.
 */
using GeneXus.Utils;
using GeneXus.Core;
using System;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Http;
using System.Security;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Security.API.IdentityMap;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public partial class gamsessionapi : GXProcedure
	{
		/// <summary>
		/// Refreshes a session. Only the first matching session row is processed, and every failure
		/// is reported as an entry in AV15Errors. When a nested routine sets returnInSub, the
		/// cursor is closed and the method returns at once, skipping all later writes.
		/// </summary>
		protected void S181( )
		{
			/* 'REFRESHTOKEN' Routine */
			returnInSub = false;
			// Tracing is written only when the repository cache has tracing switched on.
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==Mode-RefreshToken ++++++") ;
				context.StatusMessage( "GAMTrace-RefreshToken:"+AV43SessionPar.gxTpr_Refreshtoken+"  Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0)) ;
			}
			// A refresh needs three things: a non-blank refresh token, session type 3 and a
			// non-zero application id. Otherwise the else branch adds error 101 and nothing in the
			// database is touched.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Refreshtoken)) && ( AV66SessionType == 3 ) && ( AV43SessionPar.gxTpr_Applicationid != 0 ) )
			{
				AV35RepositoryId = AV13CacheRepository.gxTpr_Id;
				AV75SesRefreshToken = StringUtil.Trim( AV43SessionPar.gxTpr_Refreshtoken);
				AV109isRevokedSession = false;
				AV161isExpiredSession = false;
				AV110isDeleteSession = false;
				// AV165GXLvl390 stays 0 unless cursor 1 returns a row. After the loop, a 0 means
				// no session matched, which adds error 101.
				AV165GXLvl390 = 0;
				/* Using cursor P000A3 */
				pr_default.execute(1, new Object[] {AV35RepositoryId, AV43SessionPar.gxTpr_Applicationid, AV75SesRefreshToken});
				// Cursor status 101 marks the end of the result set. The loop body always ends
				// with a break, so at most one row is handled.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A276SesToken = P000A3_A276SesToken[0];
					A1RepId = P000A3_A1RepId[0];
					A1138SesJson = P000A3_A1138SesJson[0];
					n1138SesJson = P000A3_n1138SesJson[0];
					A1127SesExtToken3 = P000A3_A1127SesExtToken3[0];
					n1127SesExtToken3 = P000A3_n1127SesExtToken3[0];
					A93SesSharedData = P000A3_A93SesSharedData[0];
					A1030SesRefreshToken = P000A3_A1030SesRefreshToken[0];
					n1030SesRefreshToken = P000A3_n1030SesRefreshToken[0];
					A892SesAppTokenExp = P000A3_A892SesAppTokenExp[0];
					n892SesAppTokenExp = P000A3_n892SesAppTokenExp[0];
					A339SesLastURL = P000A3_A339SesLastURL[0];
					A287SesReload = P000A3_A287SesReload[0];
					A94SesEndDate = P000A3_A94SesEndDate[0];
					A87SesLastAcc = P000A3_A87SesLastAcc[0];
					A82SesSts = P000A3_A82SesSts[0];
					A1139SesEndedByOtherLogin = P000A3_A1139SesEndedByOtherLogin[0];
					n1139SesEndedByOtherLogin = P000A3_n1139SesEndedByOtherLogin[0];
					A1152SesOTPExpire = P000A3_A1152SesOTPExpire[0];
					n1152SesOTPExpire = P000A3_n1152SesOTPExpire[0];
					A1150SesOTP = P000A3_A1150SesOTP[0];
					n1150SesOTP = P000A3_n1150SesOTP[0];
					A1151SesIdToken = P000A3_A1151SesIdToken[0];
					n1151SesIdToken = P000A3_n1151SesIdToken[0];
					A1129SesExtTokenRefresh = P000A3_A1129SesExtTokenRefresh[0];
					n1129SesExtTokenRefresh = P000A3_n1129SesExtTokenRefresh[0];
					A1128SesExtTokenExpires = P000A3_A1128SesExtTokenExpires[0];
					n1128SesExtTokenExpires = P000A3_n1128SesExtTokenExpires[0];
					A1085SesOauthScope = P000A3_A1085SesOauthScope[0];
					n1085SesOauthScope = P000A3_n1085SesOauthScope[0];
					A1084SesOauthTokenExpires = P000A3_A1084SesOauthTokenExpires[0];
					n1084SesOauthTokenExpires = P000A3_n1084SesOauthTokenExpires[0];
					A1083SesOauthTokenMaxRenew = P000A3_A1083SesOauthTokenMaxRenew[0];
					n1083SesOauthTokenMaxRenew = P000A3_n1083SesOauthTokenMaxRenew[0];
					A1093SesAutTypeName = P000A3_A1093SesAutTypeName[0];
					n1093SesAutTypeName = P000A3_n1093SesAutTypeName[0];
					A1067SesExtToken2 = P000A3_A1067SesExtToken2[0];
					n1067SesExtToken2 = P000A3_n1067SesExtToken2[0];
					A1043SesDeviceId = P000A3_A1043SesDeviceId[0];
					n1043SesDeviceId = P000A3_n1043SesDeviceId[0];
					A1031SesAppId = P000A3_A1031SesAppId[0];
					n1031SesAppId = P000A3_n1031SesAppId[0];
					A286UserGUID = P000A3_A286UserGUID[0];
					n286UserGUID = P000A3_n286UserGUID[0];
					A534SesExtToken = P000A3_A534SesExtToken[0];
					A502SesLogin = P000A3_A502SesLogin[0];
					A85BrwId = P000A3_A85BrwId[0];
					n85BrwId = P000A3_n85BrwId[0];
					A91SesLogDate = P000A3_A91SesLogDate[0];
					A90SesLogAtt = P000A3_A90SesLogAtt[0];
					A275SesTimeOut = P000A3_A275SesTimeOut[0];
					A86OpeSysId = P000A3_A86OpeSysId[0];
					n86OpeSysId = P000A3_n86OpeSysId[0];
					A84SesIPAdd = P000A3_A84SesIPAdd[0];
					A83SesURL = P000A3_A83SesURL[0];
					A259SesType = P000A3_A259SesType[0];
					A80SesDate = P000A3_A80SesDate[0];
					W1RepId = A1RepId;
					AV165GXLvl390 = 1;
					if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
					{
						// The expiry time is formatted with the 12- or 24-hour clock, chosen from
						// the language's time_fmt property.
						context.StatusMessage( "GAMTrace-RefreshToken For each OK - Token:"+A276SesToken+"  Expire:"+context.localUtil.TToC( A892SesAppTokenExp, 10, 5, (int)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), 1, "/", ":", " "));
					}
					AV64doCommit = true;
					// Keeps the old token, because the delete and the expire/revoke updates after
					// the loop need it once A276SesToken has been replaced.
					AV111SesToken = A276SesToken;
					// The policy is looked up for the session's user. If the lookup reports
					// errors, they are discarded and a refresh-token lifetime of 43200 minutes is
					// used instead, so a policy failure alone does not reject the refresh.
					new gamgetsecuritypolicy(context ).execute(  AV13CacheRepository, A286UserGUID, out  AV38SecurityPolicy, out  AV15Errors) ;
					if ( AV15Errors.Count > 0 )
					{
						AV15Errors.Clear();
						AV38SecurityPolicy.gxTpr_Oauthrefreshtokenexpire = 43200;
					}
					// The lifetime is in minutes, so it is multiplied by 60 before being added.
					// For example, 43200 minutes is 2,592,000 seconds: a token expiring on the 1st
					// is still refreshable until the 31st. An empty expiry (DateTime.MinValue)
					// always counts as expired.
					if ( ( DateTime.MinValue == A892SesAppTokenExp ) || ( DateTimeUtil.TAdd( A892SesAppTokenExp, 60*(AV38SecurityPolicy.gxTpr_Oauthrefreshtokenexpire)) < AV27Now ) )
					{
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 103;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						AV15Errors.Add(AV14Error, 0);
						AV161isExpiredSession = true;
						break;
					}
					AV72CntRefresh = 0;
					// A maximum renewal count of 0 or less means the token may not be renewed at
					// all, so the else branch marks the session revoked.
					if ( A1083SesOauthTokenMaxRenew > 0 )
					{
						// The renewal count is read from the first three characters of the refresh
						// token. For example, "004..." gives 4. With a maximum of 5 it becomes 5.
						// With a maximum of 3 it is over the limit, which adds error 168 and
						// revokes the session.
						AV72CntRefresh = (short)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV75SesRefreshToken, 1, 3), "."), 18, MidpointRounding.ToEven));
						if ( AV72CntRefresh > A1083SesOauthTokenMaxRenew )
						{
							AV14Error = new SdtErrorSDT(context);
							AV14Error.gxTpr_Code = 168;
							AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
							AV15Errors.Add(AV14Error, 0);
							AV109isRevokedSession = true;
						}
						else
						{
							AV72CntRefresh = (short)(AV72CntRefresh+1);
						}
					}
					else
					{
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 103;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						AV15Errors.Add(AV14Error, 0);
						AV109isRevokedSession = true;
					}
					// Any error from the checks above leaves the loop before anything is written.
					// The flags set above then decide which stamping cursor runs after the loop.
					if ( AV15Errors.Count != 0 )
					{
						break;
					}
					S193 ();
					if ( returnInSub )
					{
						// The cursor has to be closed here, because this early return skips the
						// close after the loop.
						pr_default.close(1);
						returnInSub = true;
						if (true) return;
					}
					if ( ( AV72CntRefresh > A1083SesOauthTokenMaxRenew ) || ( A1083SesOauthTokenMaxRenew == 0 ) )
					{
						AV39Session.gxTpr_Refreshtoken = "";
					}
					else
					{
						GXt_char1 = "";
						new gamgeneraterefreshtoken(context ).execute(  AV13CacheRepository, AV72CntRefresh, out  GXt_char1) ;
						AV39Session.gxTpr_Refreshtoken = GXt_char1;
					}
					// Setting this flag makes the block after the loop delete the rows under the
					// old token once the new ones are written.
					AV110isDeleteSession = true;
					GXt_char1 = AV49Token;
					// AV27Now is passed by ref. Whatever value it holds afterwards becomes the new
					// last-access time and the base for the new expiry.
					new gamgeneratetoken(context ).execute(  AV13CacheRepository, 115, ref  AV27Now, out  GXt_char1) ;
					AV49Token = GXt_char1;
					// The current column values are saved into the W fields. The A fields are then
					// overwritten with the renewed values for the write through cursor 2, and
					// restored from the W fields afterwards, so the child-row loops below still
					// see the fetched row apart from the token.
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
					W93SesSharedData = A93SesSharedData;
					W339SesLastURL = A339SesLastURL;
					W275SesTimeOut = A275SesTimeOut;
					W90SesLogAtt = A90SesLogAtt;
					W91SesLogDate = A91SesLogDate;
					W534SesExtToken = A534SesExtToken;
					W1067SesExtToken2 = A1067SesExtToken2;
					n1067SesExtToken2 = false;
					W1030SesRefreshToken = A1030SesRefreshToken;
					n1030SesRefreshToken = false;
					W892SesAppTokenExp = A892SesAppTokenExp;
					n892SesAppTokenExp = false;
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
					A276SesToken = AV49Token;
					// The renewed row is active, is not flagged for reload, and has its end date
					// cleared.
					A82SesSts = "A";
					n1043SesDeviceId = false;
					n85BrwId = false;
					n86OpeSysId = false;
					n286UserGUID = false;
					A87SesLastAcc = AV27Now;
					A339SesLastURL = StringUtil.Trim( AV8CurrentURL);
					n1067SesExtToken2 = false;
					A1030SesRefreshToken = StringUtil.Trim( AV39Session.gxTpr_Refreshtoken);
					n1030SesRefreshToken = false;
					// The new access-token expiry is the current time plus the per-session expiry
					// in minutes. For example, 20 becomes 1200 seconds, so the token expires 20
					// minutes from now.
					A892SesAppTokenExp = DateTimeUtil.TAdd( AV27Now, 60*A1084SesOauthTokenExpires);
					n892SesAppTokenExp = false;
					n1083SesOauthTokenMaxRenew = false;
					n1084SesOauthTokenExpires = false;
					n1031SesAppId = false;
					n1085SesOauthScope = false;
					A287SesReload = false;
					A94SesEndDate = DateTime.MinValue;
					// The stored session JSON supplies the initial properties and, if present, the
					// SSO REST data used below.
					AV135GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
					AV39Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
					AV39Session.gxTpr_Date = A80SesDate;
					AV39Session.gxTpr_Type = A259SesType;
					AV39Session.gxTpr_Status = A82SesSts;
					AV39Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
					AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
					AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
					AV39Session.gxTpr_Initialproperties = AV135GAMSessionJSON_SDT.gxTpr_Initialproperties;
					AV39Session.gxTpr_Browserid = A85BrwId;
					AV39Session.gxTpr_Operatingsystemid = A86OpeSysId;
					AV39Session.gxTpr_Loginretrycount = A90SesLogAtt;
					AV39Session.gxTpr_Logindate = A91SesLogDate;
					AV39Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout = (int)(A275SesTimeOut);
					AV39Session.gxTpr_Authenticatedlogin = StringUtil.Trim( A502SesLogin);
					AV39Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
					GXt_char1 = AV39Session.gxTpr_Authenticationtypename;
					// The stored authentication type name is validated against the repository. The
					// call may rewrite the name through ref, and it also returns the type object
					// whose Type fills the session.
					new gamvalidrepositoryauthenticationtype(context ).execute(  AV13CacheRepository, true, out  AV154MasterAuthRepositoryGUID, ref  GXt_char1, out  AV113AuthenticationType, out  AV117isValidAuthType) ;
					AV39Session.gxTpr_Authenticationtypename = GXt_char1;
					AV39Session.gxTpr_Authenticationtype = AV113AuthenticationType.gxTpr_Type;
					AV39Session.gxTpr_Parenttoken = StringUtil.Trim( A534SesExtToken);
					GXt_char1 = "";
					// The external token is rebuilt from its two stored parts.
					new gamexternaltokencompose(context ).execute(  A1067SesExtToken2, A1127SesExtToken3, out  GXt_char1) ;
					AV39Session.gxTpr_Externaltoken = GXt_char1;
					AV39Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
					AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
					AV39Session.gxTpr_Idtoken = A1151SesIdToken;
					// If the session JSON carries SSO REST data, a server-side SSO token is built
					// from the session and parent tokens. Otherwise a client-side one is built
					// from the external token.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
					{
						GXt_char1 = "";
						new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Token, AV39Session.gxTpr_Parenttoken, AV135GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char1) ;
						AV39Session.gxTpr_Ssoresttoken = GXt_char1;
					}
					else
					{
						GXt_char1 = "";
						new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Externaltoken, out  GXt_char1) ;
						AV39Session.gxTpr_Ssoresttoken = GXt_char1;
					}
					AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
					AV39Session.gxTpr_Applicationid = A1031SesAppId;
					AV39Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
					AV39Session.gxTpr_Expires = A892SesAppTokenExp;
					AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenmaximumrenovations = A1083SesOauthTokenMaxRenew;
					AV39Session.gxTpr_Securitypolicy.gxTpr_Oauthtokenexpire = A1084SesOauthTokenExpires;
					AV39Session.gxTpr_Ended = A94SesEndDate;
					// Isended comes from the null flag fetched with the row, not from
					// A94SesEndDate, which was reset above.
					if ( ! P000A3_n94SesEndDate[0] )
					{
						AV39Session.gxTpr_Isended = true;
					}
					else
					{
						AV39Session.gxTpr_Isended = false;
					}
					AV39Session.gxTpr_Lastaccess = A87SesLastAcc;
					AV39Session.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
					AV39Session.gxTpr_Lastaccessdb = A87SesLastAcc;
					AV39Session.gxTpr_Sessionindb = true;
					AV54UserGUID = StringUtil.Trim( A286UserGUID);
					// Writes the session row with all its columns, keyed by the repository and the
					// new token held in A276SesToken.
					pr_default.execute(2, new Object[] {A1RepId, A276SesToken, A80SesDate, A82SesSts, A259SesType, A83SesURL, A84SesIPAdd, n86OpeSysId, A86OpeSysId, A87SesLastAcc, A275SesTimeOut, A90SesLogAtt, A91SesLogDate, A93SesSharedData, A94SesEndDate, A287SesReload, n85BrwId, A85BrwId, A339SesLastURL, A502SesLogin, A534SesExtToken, n286UserGUID, A286UserGUID, n892SesAppTokenExp, A892SesAppTokenExp, n1030SesRefreshToken, A1030SesRefreshToken, n1031SesAppId, A1031SesAppId, n1043SesDeviceId, A1043SesDeviceId, n1067SesExtToken2, A1067SesExtToken2, n1093SesAutTypeName, A1093SesAutTypeName, n1083SesOauthTokenMaxRenew, A1083SesOauthTokenMaxRenew, n1084SesOauthTokenExpires, A1084SesOauthTokenExpires, n1085SesOauthScope, A1085SesOauthScope, n1127SesExtToken3, A1127SesExtToken3, n1128SesExtTokenExpires, A1128SesExtTokenExpires, n1129SesExtTokenRefresh, A1129SesExtTokenRefresh, n1138SesJson, A1138SesJson, n1151SesIdToken, A1151SesIdToken, n1150SesOTP, A1150SesOTP, n1152SesOTPExpire, A1152SesOTPExpire, n1139SesEndedByOtherLogin, A1139SesEndedByOtherLogin});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("Session");
					// A status of 1 from the write sets Gx_err and the no-update message.
					// Processing still continues.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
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
					A93SesSharedData = W93SesSharedData;
					A339SesLastURL = W339SesLastURL;
					A275SesTimeOut = W275SesTimeOut;
					A90SesLogAtt = W90SesLogAtt;
					A91SesLogDate = W91SesLogDate;
					A534SesExtToken = W534SesExtToken;
					A1067SesExtToken2 = W1067SesExtToken2;
					n1067SesExtToken2 = false;
					A1030SesRefreshToken = W1030SesRefreshToken;
					n1030SesRefreshToken = false;
					A892SesAppTokenExp = W892SesAppTokenExp;
					n892SesAppTokenExp = false;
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
					// A session counts as anonymous when its user GUID equals the repository's
					// anonymous user GUID.
					if ( StringUtil.StrCmp(AV54UserGUID, AV13CacheRepository.gxTpr_Anonymoususerguid) == 0 )
					{
						AV39Session.gxTpr_Isanonymous = true;
					}
					else
					{
						AV39Session.gxTpr_Isanonymous = false;
					}
					/* Using cursor P000A5 */
					pr_default.execute(3, new Object[] {A1RepId, A276SesToken});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A96SesAttQtyLog = P000A5_A96SesAttQtyLog[0];
						A95SesAttUserLog = P000A5_A95SesAttUserLog[0];
						W1RepId = A1RepId;
						W276SesToken = A276SesToken;
						W1RepId = A1RepId;
						W276SesToken = A276SesToken;
						W95SesAttUserLog = A95SesAttUserLog;
						W96SesAttQtyLog = A96SesAttQtyLog;
						A276SesToken = AV49Token;
						pr_default.execute(4, new Object[] {A1RepId, A276SesToken, A95SesAttUserLog, A96SesAttQtyLog});
						pr_default.close(4);
						pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt");
						if ( (pr_default.getStatus(4) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A1RepId = W1RepId;
						A276SesToken = W276SesToken;
						A95SesAttUserLog = W95SesAttUserLog;
						A96SesAttQtyLog = W96SesAttQtyLog;
						A1RepId = W1RepId;
						A276SesToken = W276SesToken;
						pr_default.readNext(3);
					}
					pr_default.close(3);
					/* Using cursor P000A7 */
					pr_default.execute(5, new Object[] {A1RepId, A276SesToken});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1119SesLogDetail = P000A7_A1119SesLogDetail[0];
						n1119SesLogDetail = P000A7_n1119SesLogDetail[0];
						A1118SesLogType = P000A7_A1118SesLogType[0];
						A1122SesLogDateTime = P000A7_A1122SesLogDateTime[0];
						A1114SesLogGuid = P000A7_A1114SesLogGuid[0];
						W1RepId = A1RepId;
						W276SesToken = A276SesToken;
						W1RepId = A1RepId;
						W276SesToken = A276SesToken;
						W1114SesLogGuid = A1114SesLogGuid;
						W1122SesLogDateTime = A1122SesLogDateTime;
						W1118SesLogType = A1118SesLogType;
						W1119SesLogDetail = A1119SesLogDetail;
						n1119SesLogDetail = false;
						A276SesToken = AV49Token;
						n1119SesLogDetail = false;
						pr_default.execute(6, new Object[] {A1RepId, A276SesToken, A1114SesLogGuid, A1122SesLogDateTime, A1118SesLogType, n1119SesLogDetail, A1119SesLogDetail});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("SessionLog");
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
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
						pr_default.readNext(5);
					}
					pr_default.close(5);
					// Stops after the first session row, even though the query could match more.
					break;
				}
				pr_default.close(1);
				if ( AV165GXLvl390 == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 101;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 0);
				}
				// The old rows are deleted and the session saved only when no error was raised,
				// including any from S193.
				if ( AV15Errors.Count == 0 )
				{
					if ( AV110isDeleteSession )
					{
						// The old token's row is located again. Its SessionLogAtt and SessionLog
						// rows are deleted first, then the Session row, so no child rows outlive
						// their session.
						AV163Sessions_1_repositoryid = AV35RepositoryId;
						AV164Sessions_2_token = AV111SesToken;
						/* Using cursor P000A9 */
						pr_default.execute(7, new Object[] {AV163Sessions_1_repositoryid, AV164Sessions_2_token});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A276SesToken = P000A9_A276SesToken[0];
							A1RepId = P000A9_A1RepId[0];
							pr_default.execute(8, new Object[] {A1RepId, A276SesToken});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("SessionLogAtt");
							pr_default.execute(9, new Object[] {A1RepId, A276SesToken});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("SessionLog");
							pr_default.execute(10, new Object[] {A1RepId, A276SesToken});
							pr_default.close(10);
							pr_default.SmartCacheProvider.SetUpdated("Session");
							break;
						}
						pr_default.close(7);
					}
					// S161 runs before the web session is saved, and it can end the routine early
					// through returnInSub.
					S161 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
					// gamsavewebsessionsession replaces AV15Errors with its own error list.
					new gamsavewebsessionsession(context ).execute(  AV13CacheRepository, AV137isSaveWebSession, AV39Session, out  AV15Errors) ;
				}
				else
				{
					// An expired session, or one whose renewals are exhausted, keeps its old token
					// and is updated with the current time passed twice. An unmatched refresh
					// token reaches neither branch.
					if ( AV161isExpiredSession )
					{
						AV163Sessions_1_repositoryid = AV35RepositoryId;
						AV164Sessions_2_token = AV111SesToken;
						n1030SesRefreshToken = false;
						pr_default.execute(11, new Object[] {AV27Now, AV27Now, AV163Sessions_1_repositoryid, AV164Sessions_2_token});
						pr_default.close(11);
						pr_default.SmartCacheProvider.SetUpdated("Session");
					}
					else
					{
						if ( AV109isRevokedSession )
						{
							AV163Sessions_1_repositoryid = AV35RepositoryId;
							AV164Sessions_2_token = AV111SesToken;
							n1030SesRefreshToken = false;
							pr_default.execute(12, new Object[] {AV27Now, AV27Now, AV163Sessions_1_repositoryid, AV164Sessions_2_token});
							pr_default.close(12);
							pr_default.SmartCacheProvider.SetUpdated("Session");
						}
					}
				}
			}
			else
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 101;
				AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				AV15Errors.Add(AV14Error, 0);
			}
		}
		/// <summary>
		/// Prepares a session that is not yet complete. It sets status "T", loads the user's roles
		/// and builds the SSO REST token, then calls S141. If S141 adds no errors, one error is
		/// added saying what the caller must still do.
		/// </summary>
		protected void S201( )
		{
			/* 'GENERATEOTPSESSION' Routine */
			returnInSub = false;
			if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==GenerateOTPSession ++++++") ;
				context.StatusMessage( "GAMTrace-Type:"+StringUtil.Str( (decimal)(AV66SessionType), 2, 0)+"  AppId:"+StringUtil.Str( (decimal)(AV43SessionPar.gxTpr_Applicationid), 12, 0)) ;
			}
			AV39Session.gxTpr_Status = "T";
			AV52User = AV43SessionPar.gxTpr_User;
			new gamgetuserroles(context ).execute(  AV13CacheRepository, AV52User, out  AV37Roles) ;
			AV39Session.gxTpr_Initialproperties = AV43SessionPar.gxTpr_Sessionjson.gxTpr_Initialproperties;
			// Same server-or-client choice for the SSO REST token as in the refresh routine, but
			// based on the incoming parameters instead of stored JSON.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest)) )
			{
				GXt_char1 = "";
				new gamgenerateexternaltokenssorestserver(context ).execute(  AV13CacheRepository, AV39Session.gxTpr_Token, AV43SessionPar.gxTpr_Parenttoken, AV43SessionPar.gxTpr_Sessionjson.gxTpr_Tokenssorest, out  GXt_char1) ;
				AV39Session.gxTpr_Ssoresttoken = GXt_char1;
			}
			else
			{
				GXt_char1 = "";
				new gamgenerateexternaltokenssorestclient(context ).execute(  AV13CacheRepository, AV43SessionPar.gxTpr_Externaltoken, out  GXt_char1) ;
				AV39Session.gxTpr_Ssoresttoken = GXt_char1;
			}
			// The authentication-type and two-factor checks below run only if S141 neither ends
			// the routine nor adds errors.
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( AV15Errors.Count == 0 )
			{
				// An authentication type of "OTP" adds error 400 and skips the two-factor check,
				// so at most one of errors 400 and 410 is added.
				if ( StringUtil.StrCmp(AV43SessionPar.gxTpr_Authenticationtype, "OTP") == 0 )
				{
					AV14Error = new SdtErrorSDT(context);
					AV14Error.gxTpr_Code = 400;
					AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					AV15Errors.Add(AV14Error, 1);
				}
				else
				{
					// Error 410 is added only when two-factor is enabled and either forced for all
					// users or enabled for this user. Otherwise the routine adds no error.
					if ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Enable )
					{
						if ( AV43SessionPar.gxTpr_Twofactorauthentication.gxTpr_Forceforallusers || AV52User.gxTpr_Enabletwofactorauthentication )
						{
							AV14Error = new SdtErrorSDT(context);
							AV14Error.gxTpr_Code = 410;
							AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
							AV15Errors.Add(AV14Error, 1);
						}
					}
				}
			}
		}
	}
}

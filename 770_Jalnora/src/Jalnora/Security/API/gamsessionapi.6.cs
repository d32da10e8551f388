/*
 * Validates a session token against its stored row, copies a valid row into the in-memory session,
 * and writes the resulting state back; S141 then loads that session's user and roles. S331 loops
 * over cursor 26 rows for the repository id and token. It turns the stored status letter, IP
 * change and timeouts into error codes in AV15Errors, and fills AV39Session only while that list
 * stays empty. After calling S311 it either refreshes the row's last access (cursor 27) or writes
 * a new status (cursor 28) and deletes the cached session. Both routines share instance fields
 * such as AV15Errors, AV39Session, AV13CacheRepository and returnInSub, and S141 reads the
 * AV54UserGUID that S331 sets.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public partial class gamsessionapi : GXProcedure
   {
	  protected void S331( )
	  {
		 if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
		 {
			context.StatusMessage( "GAMTrace-==ValidDBSession ++++++");
		 }
		 // These fields are reset so a call never inherits a previous call's values.
		 // AV162GXLvl1711 stays 0 unless a row is read, and the check after the loop uses it to
		 // add error 112.
		 AV75SesRefreshToken = "";
		 AV98SesSts = "";
		 AV97NEW_SesSts = "";
		 AV9isSessionExist = false;
		 AV31ReloadSession = false;
		 AV162GXLvl1711 = 0;
		 // The same repository id and token pair is bound again before the update cursors 27 and
		 // 28, so reads and writes target the same row.
		 AV133Sessions_1_Repositoryid = AV35RepositoryId;
		 AV134Sessions_2_Token = AV49Token;
		 /* Using cursor P000A28 */
		 pr_default.execute(26, new Object[] {AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
		 while ( (pr_default.getStatus(26) != 101) )
		 {
			// Each column of the current row goes into an A-prefixed field, and the n-prefixed
			// flags carry the null indicator of each nullable column.
			A276SesToken = P000A28_A276SesToken[0];
			A1RepId = P000A28_A1RepId[0];
			A259SesType = P000A28_A259SesType[0];
			A82SesSts = P000A28_A82SesSts[0];
			A1030SesRefreshToken = P000A28_A1030SesRefreshToken[0];
			n1030SesRefreshToken = P000A28_n1030SesRefreshToken[0];
			A87SesLastAcc = P000A28_A87SesLastAcc[0];
			A275SesTimeOut = P000A28_A275SesTimeOut[0];
			A892SesAppTokenExp = P000A28_A892SesAppTokenExp[0];
			n892SesAppTokenExp = P000A28_n892SesAppTokenExp[0];
			A84SesIPAdd = P000A28_A84SesIPAdd[0];
			A80SesDate = P000A28_A80SesDate[0];
			A83SesURL = P000A28_A83SesURL[0];
			A1043SesDeviceId = P000A28_A1043SesDeviceId[0];
			n1043SesDeviceId = P000A28_n1043SesDeviceId[0];
			A85BrwId = P000A28_A85BrwId[0];
			n85BrwId = P000A28_n85BrwId[0];
			A86OpeSysId = P000A28_A86OpeSysId[0];
			n86OpeSysId = P000A28_n86OpeSysId[0];
			A339SesLastURL = P000A28_A339SesLastURL[0];
			A90SesLogAtt = P000A28_A90SesLogAtt[0];
			A91SesLogDate = P000A28_A91SesLogDate[0];
			A1093SesAutTypeName = P000A28_A1093SesAutTypeName[0];
			n1093SesAutTypeName = P000A28_n1093SesAutTypeName[0];
			A1067SesExtToken2 = P000A28_A1067SesExtToken2[0];
			n1067SesExtToken2 = P000A28_n1067SesExtToken2[0];
			A1127SesExtToken3 = P000A28_A1127SesExtToken3[0];
			n1127SesExtToken3 = P000A28_n1127SesExtToken3[0];
			A1128SesExtTokenExpires = P000A28_A1128SesExtTokenExpires[0];
			n1128SesExtTokenExpires = P000A28_n1128SesExtTokenExpires[0];
			A1129SesExtTokenRefresh = P000A28_A1129SesExtTokenRefresh[0];
			n1129SesExtTokenRefresh = P000A28_n1129SesExtTokenRefresh[0];
			A1031SesAppId = P000A28_A1031SesAppId[0];
			n1031SesAppId = P000A28_n1031SesAppId[0];
			A1085SesOauthScope = P000A28_A1085SesOauthScope[0];
			n1085SesOauthScope = P000A28_n1085SesOauthScope[0];
			A287SesReload = P000A28_A287SesReload[0];
			A286UserGUID = P000A28_A286UserGUID[0];
			n286UserGUID = P000A28_n286UserGUID[0];
			AV162GXLvl1711 = 1;
			AV9isSessionExist = true;
			AV99SesType = A259SesType;
			AV98SesSts = A82SesSts;
			AV75SesRefreshToken = StringUtil.Trim( A1030SesRefreshToken);
			AV100SesLastAcc = A87SesLastAcc;
			// The stored status maps to errors as follows: E gives 103, F gives 21 and R gives
			// 102, each added with 0 as the second argument. D gives 161 and P gives 23, each
			// added with 1. Any letter other than A or T gives 16, so only A and T pass this step.
			if ( StringUtil.StrCmp(AV98SesSts, "E") == 0 )
			{
			   AV14Error = new SdtErrorSDT(context);
			   AV14Error.gxTpr_Code = 103;
			   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
			   AV15Errors.Add(AV14Error, 0);
			}
			else
			{
			   if ( StringUtil.StrCmp(AV98SesSts, "F") == 0 )
			   {
				  AV14Error = new SdtErrorSDT(context);
				  AV14Error.gxTpr_Code = 21;
				  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
				  AV15Errors.Add(AV14Error, 0);
			   }
			   else
			   {
				  if ( StringUtil.StrCmp(AV98SesSts, "R") == 0 )
				  {
					 AV14Error = new SdtErrorSDT(context);
					 AV14Error.gxTpr_Code = 102;
					 AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					 AV15Errors.Add(AV14Error, 0);
				  }
				  else
				  {
					 if ( StringUtil.StrCmp(AV98SesSts, "D") == 0 )
					 {
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 161;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						AV15Errors.Add(AV14Error, 1);
					 }
					 else
					 {
						if ( StringUtil.StrCmp(AV98SesSts, "P") == 0 )
						{
						   AV14Error = new SdtErrorSDT(context);
						   AV14Error.gxTpr_Code = 23;
						   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						   AV15Errors.Add(AV14Error, 1);
						}
						else
						{
						   if ( ! ( ( StringUtil.StrCmp(AV98SesSts, "A") != 0 ) && ( StringUtil.StrCmp(AV98SesSts, "T") != 0 ) ) )
						   {
						   }
						   else
						   {
							  AV14Error = new SdtErrorSDT(context);
							  AV14Error.gxTpr_Code = 16;
							  AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
							  AV15Errors.Add(AV14Error, 0);
						   }
						}
					 }
				  }
			   }
			}
			// AV15Errors is not cleared in this routine, so these checks run only if the list
			// holds no error at all, including any from before the call.
			if ( AV15Errors.Count == 0 )
			{
			   // The later of the stored last access and the in-memory one wins, unless the
			   // in-memory value is unset (MinValue). For example, stored 10:00 and in-memory
			   // 10:05 gives 10:05.
			   if ( DateTime.MinValue != AV39Session.gxTpr_Lastaccess )
			   {
				  if ( AV100SesLastAcc < AV39Session.gxTpr_Lastaccess )
				  {
					 AV100SesLastAcc = AV39Session.gxTpr_Lastaccess;
				  }
			   }
			   // With AV63CheckAllType set, a T session always fails with 16. A type 1 session in
			   // status A is checked against its stored timeout, and any other type is checked
			   // against its application token expiry.
			   if ( AV63CheckAllType )
			   {
				  if ( StringUtil.StrCmp(AV98SesSts, "T") == 0 )
				  {
					 AV14Error = new SdtErrorSDT(context);
					 AV14Error.gxTpr_Code = 16;
					 AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
					 AV15Errors.Add(AV14Error, 0);
				  }
				  else
				  {
					 if ( AV99SesType == 1 )
					 {
						AV24LastAccessTime = A87SesLastAcc;
						if ( StringUtil.StrCmp(AV98SesSts, "A") == 0 )
						{
						   // The out parameter replaces AV15Errors with the list the call returns.
						   // A non-empty result marks the new status as E.
						   new Jalnora.Security.API.gamsessionvalidtimeout(context ).execute(  A275SesTimeOut,  A87SesLastAcc, out  AV15Errors) ;
						   if ( AV15Errors.Count > 0 )
						   {
							  AV97NEW_SesSts = "E";
						   }
						}
					 }
					 else
					 {
						// An unset expiry (MinValue) never expires. Otherwise, once AV27Now is
						// later than the expiry, the new status becomes E and error 103 is added.
						if ( ! ( ( DateTime.MinValue != A892SesAppTokenExp ) && ( DateTime.MinValue != A892SesAppTokenExp ) && ( AV27Now > A892SesAppTokenExp ) ) )
						{
						}
						else
						{
						   AV97NEW_SesSts = "E";
						   AV14Error = new SdtErrorSDT(context);
						   AV14Error.gxTpr_Code = 103;
						   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						   AV15Errors.Add(AV14Error, 0);
						}
					 }
				  }
			   }
			   else
			   {
				  // Without AV63CheckAllType, the caller's AV66SessionType picks the checks. For
				  // type 1, when the repository expires sessions on IP change and the stored IP
				  // differs from AV20IPAddress, error 119 is added and the timeout check is
				  // skipped.
				  if ( AV66SessionType == 1 )
				  {
					 if ( AV13CacheRepository.gxTpr_Sessionexpiresonipchange )
					 {
						if ( StringUtil.StrCmp(A84SesIPAdd, AV20IPAddress) != 0 )
						{
						   AV14Error = new SdtErrorSDT(context);
						   AV14Error.gxTpr_Code = 119;
						   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						   AV15Errors.Add(AV14Error, 0);
						}
					 }
					 if ( AV15Errors.Count == 0 )
					 {
						AV24LastAccessTime = A87SesLastAcc;
						if ( StringUtil.StrCmp(AV98SesSts, "A") == 0 )
						{
						   // Only an A session uses its stored timeout. A T session is checked
						   // against the fixed value 3 instead.
						   AV48Timeout = A275SesTimeOut;
						}
						else
						{
						   AV48Timeout = 3;
						}
						new Jalnora.Security.API.gamsessionvalidtimeout(context ).execute(  AV48Timeout,  AV24LastAccessTime, out  AV15Errors) ;
						if ( AV15Errors.Count > 0 )
						{
						   AV97NEW_SesSts = "E";
						}
					 }
				  }
				  else
				  {
					 if ( StringUtil.StrCmp(AV98SesSts, "T") == 0 )
					 {
						AV14Error = new SdtErrorSDT(context);
						AV14Error.gxTpr_Code = 16;
						AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						AV15Errors.Add(AV14Error, 0);
					 }
					 else
					 {
						if ( ! ( ( DateTime.MinValue != A892SesAppTokenExp ) && ( DateTime.MinValue != A892SesAppTokenExp ) && ( AV27Now > A892SesAppTokenExp ) ) )
						{
						}
						else
						{
						   AV97NEW_SesSts = "E";
						   AV14Error = new SdtErrorSDT(context);
						   AV14Error.gxTpr_Code = 103;
						   AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
						   AV15Errors.Add(AV14Error, 0);
						}
					 }
				  }
			   }
			}
			// On success, last access becomes AV27Now and the row's fields are copied into
			// AV39Session, trimming the text columns. The status taken is AV97NEW_SesSts when it
			// is not blank, otherwise the stored status.
			if ( AV15Errors.Count == 0 )
			{
			   AV100SesLastAcc = AV27Now;
			   AV39Session.gxTpr_Token = StringUtil.Trim( A276SesToken);
			   AV39Session.gxTpr_Date = A80SesDate;
			   if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV97NEW_SesSts)) )
			   {
				  AV39Session.gxTpr_Status = AV97NEW_SesSts;
			   }
			   else
			   {
				  AV39Session.gxTpr_Status = AV98SesSts;
			   }
			   AV39Session.gxTpr_Type = AV99SesType;
			   AV39Session.gxTpr_Initialurl = StringUtil.Trim( A83SesURL);
			   AV39Session.gxTpr_Initialipaddress = StringUtil.Trim( A84SesIPAdd);
			   AV39Session.gxTpr_Initialdeviceid = StringUtil.Trim( A1043SesDeviceId);
			   AV39Session.gxTpr_Browserid = A85BrwId;
			   AV39Session.gxTpr_Operatingsystemid = A86OpeSysId;
			   AV39Session.gxTpr_Lastaccess = AV100SesLastAcc;
			   AV39Session.gxTpr_Lasturl = StringUtil.Trim( A339SesLastURL);
			   AV39Session.gxTpr_Loginretrycount = A90SesLogAtt;
			   AV39Session.gxTpr_Logindate = A91SesLogDate;
			   AV39Session.gxTpr_Authenticationtypename = StringUtil.Trim( A1093SesAutTypeName);
			   GXt_char2 = "";
			   // The two stored external token parts are combined into the single external token
			   // string.
			   new Jalnora.Security.API.gamexternaltokencompose(context ).execute(  A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char2) ;
			   AV39Session.gxTpr_Externaltoken = GXt_char2;
			   AV39Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
			   AV39Session.gxTpr_Externalrefreshtoken = StringUtil.Trim( A1129SesExtTokenRefresh);
			   AV39Session.gxTpr_Expires = A892SesAppTokenExp;
			   AV39Session.gxTpr_Refreshtoken = StringUtil.Trim( A1030SesRefreshToken);
			   AV39Session.gxTpr_Applicationid = A1031SesAppId;
			   AV39Session.gxTpr_Scope = StringUtil.Trim( A1085SesOauthScope);
			   AV39Session.gxTpr_Sessionindb = true;
			   AV39Session.gxTpr_Lastaccessdb = AV27Now;
			   // AV54UserGUID is kept for S141, which loads that user.
			   AV31ReloadSession = A287SesReload;
			   AV54UserGUID = A286UserGUID;
			}
			// The loop ends when cursor status 101 reports no more rows.
			pr_default.readNext(26);
		 }
		 pr_default.close(26);
		 if ( AV162GXLvl1711 == 0 )
		 {
			AV14Error = new SdtErrorSDT(context);
			AV14Error.gxTpr_Code = 112;
			AV14Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV14Error.gxTpr_Code);
			AV15Errors.Add(AV14Error, 0);
		 }
		 if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
		 {
			context.StatusMessage( "GAMTrace-ValidDBSession - Errors:"+AV15Errors.ToJSonString(false));
			context.StatusMessage( "GAMTrace-ValidDBSession - Session: "+AV39Session.ToJSonString(false));
		 }
		 // Follow-up runs only when a row was found. If S311 sets returnInSub, S331 stops right
		 // after it.
		 if ( AV9isSessionExist )
		 {
			S311 ();
			if ( returnInSub )
			{
			   if (true) return;
			}
			// If AV123isExternalTokenExpired or AV124isExternalTokenUpdated is set, no status or
			// last-access write happens here.
			if ( ( ! AV123isExternalTokenExpired ) && ( ! AV124isExternalTokenUpdated ) )
			{
			   // For a valid A session, cursor 27 writes a false reload flag and the session's
			   // last access. SetUpdated("Session") marks cached Session data as changed.
			   if ( ( AV15Errors.Count == 0 ) && ( StringUtil.StrCmp(AV98SesSts, "A") == 0 ) )
			   {
				  AV64doCommit = true;
				  AV101SesReload = false;
				  AV133Sessions_1_Repositoryid = AV35RepositoryId;
				  AV134Sessions_2_Token = AV49Token;
				  pr_default.execute(27, new Object[] {AV101SesReload, AV39Session.gxTpr_Lastaccess, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
				  pr_default.close(27);
				  dsDefault.SmartCacheProvider.SetUpdated("Session");
			   }
			   else
			   {
				  // This branch is taken only when AV66SessionType is 1 and either the stored or
				  // the new status is E.
				  if ( ! ( ( AV66SessionType != 1 ) || ( ( StringUtil.StrCmp(AV98SesSts, "E") != 0 ) && ( StringUtil.StrCmp(AV97NEW_SesSts, "E") != 0 ) ) ) )
				  {
					 S341 ();
					 if ( returnInSub )
					 {
						if (true) return;
					 }
				  }
				  else
				  {
					 // This branch is taken when the stored status is T, or when it is A and a new
					 // status was set. For type 1, anything not already E becomes R, so a T
					 // session with no new status is written as R. For other types, E becomes R
					 // only when the row had no refresh token.
					 if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV97NEW_SesSts)) || ( StringUtil.StrCmp(AV98SesSts, "A") != 0 ) ) && ( StringUtil.StrCmp(AV98SesSts, "T") != 0 ) ) )
					 {
						if ( AV66SessionType == 1 )
						{
						   if ( StringUtil.StrCmp(AV97NEW_SesSts, "E") != 0 )
						   {
							  AV97NEW_SesSts = "R";
						   }
						}
						else
						{
						   if ( ( StringUtil.StrCmp(AV97NEW_SesSts, "E") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV75SesRefreshToken)) )
						   {
							  AV97NEW_SesSts = "R";
						   }
						}
						AV64doCommit = true;
						AV133Sessions_1_Repositoryid = AV35RepositoryId;
						AV134Sessions_2_Token = AV49Token;
						// Cursor 28 writes the new status, AV27Now and the session's last access
						// for the same repository and token.
						pr_default.execute(28, new Object[] {AV97NEW_SesSts, AV27Now, AV39Session.gxTpr_Lastaccess, AV133Sessions_1_Repositoryid, AV134Sessions_2_Token});
						pr_default.close(28);
						dsDefault.SmartCacheProvider.SetUpdated("Session");
						new Jalnora.Security.API.gamdeletesession(context ).execute(  AV13CacheRepository) ;
						S1212 ();
						if ( returnInSub )
						{
						   if (true) return;
						}
					 }
					 else
					 {
						// For other failures, D and P sessions are kept and only traced. Every
						// other status has its cached session deleted and runs S1212.
						if ( ( StringUtil.StrCmp(AV98SesSts, "D") != 0 ) && ( StringUtil.StrCmp(AV98SesSts, "P") != 0 ) )
						{
						   new Jalnora.Security.API.gamdeletesession(context ).execute(  AV13CacheRepository) ;
						   S1212 ();
						   if ( returnInSub )
						   {
							  if (true) return;
						   }
						}
						else
						{
						   if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
						   {
							  context.StatusMessage( "GAMTrace-ValidDBSession - DateComplete or ChangePassword - Session: "+AV39Session.ToJSonString(false));
						   }
						}
					 }
				  }
			   }
			}
		 }
	  }

	  /// <summary>
	  /// Loads the user for AV54UserGUID, which replaces both AV52User and AV15Errors, sets the
	  /// anonymous flag, then loads the roles.
	  /// </summary>
	  protected void S141( )
	  {
		 if ( AV13CacheRepository.gxTpr_Enabletracing > 0 )
		 {
			context.StatusMessage( "GAMTrace-==ReloadWebSession ++++++");
		 }
		 new Jalnora.Security.API.gamgetuserdata(context ).execute(  AV13CacheRepository,  AV54UserGUID, out  AV52User, out  AV15Errors) ;
		 // The session counts as anonymous when the user GUID is blank, equals the repository's
		 // anonymous user GUID, or the user is auto-registered. The flag is set even when the
		 // lookup returned errors.
		 if ( ! ( ( StringUtil.StrCmp(StringUtil.Trim( AV52User.gxTpr_Guid), StringUtil.Trim( AV13CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) && ( ! AV52User.gxTpr_Isautoregistereduser ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV52User.gxTpr_Guid)) ) )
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
			// The out parameter replaces AV15Errors again, and S251 runs whatever that result is.
			new Jalnora.Security.API.gamgetuserroles(context ).execute(  AV13CacheRepository,  AV52User, out  AV37Roles, out  AV15Errors) ;
			S251 ();
			if ( returnInSub )
			{
			   if (true) return;
			}
		 }
	  }
   }
}

/*
 * Prepares a session-handling procedure by giving each working field a starting value and wiring
 * its database result buffers to two data-store providers. Variables get empty strings,
 * DateTime.MinValue, false, or fresh SDT instances bound to the shared context, so later code can
 * read them before any query has filled them. Each P000Ann array is a one-slot buffer for one
 * column of a cursor's current row, and the n-prefixed bool arrays beside them carry that column's
 * null flag. The buffers are passed to pr_default grouped per cursor, while pr_gam is paired with
 * a helper that defines no cursors and names its store GAM.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Core.genexus.client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Location;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Organizations;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
using System.Collections.Concurrent;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	public partial class gamsessionapi : GXProcedure
	{
		/// <summary>
		/// Must run before any cursor is opened, because the DataStoreProvider constructors at the
		/// end receive references to the buffer arrays created here; assigning a new array to one
		/// of these fields afterwards would leave the provider writing into the old array.
		/// </summary>
		public override void initialize( )
		{
			// AV15Errors and AV16Errors2 are separate collections of ErrorSDT items in the
			// "genexus.security" namespace, so errors can be gathered in one without disturbing
			// the other.
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV20IPAddress = "";
			// DateTime.MinValue is the "not set" value for every date field in this method,
			// matching what the buffers below start with.
			AV27Now = (DateTime)(DateTime.MinValue);
			AV8CurrentURL = "";
			AV78OauthToken = "";
			AV132AppClientID = "";
			AV71DeviceId = "";
			AV70ClientInformation = new SdtClientInformation(context);
			AV16Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV105EventOutput = "";
			AV14Error = new SdtErrorSDT(context);
			AV164Sessions_2_token = "";
			A94SesEndDate = (DateTime)(DateTime.MinValue);
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			AV52User = new SdtUserSDT(context);
			AV49Token = "";
			AV139SesSharedData = "";
			AV37Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			AV54UserGUID = "";
			AV75SesRefreshToken = "";
			// Buffers for the full session row read by the cursor in slot 1 of pr_default; their
			// order here does not matter, but their order in the list passed to the provider does.
			P000A3_A1138SesJson = new string[] {""} ;
			P000A3_n1138SesJson = new bool[] {false} ;
			P000A3_A1127SesExtToken3 = new string[] {""} ;
			P000A3_n1127SesExtToken3 = new bool[] {false} ;
			P000A3_A93SesSharedData = new string[] {""} ;
			P000A3_A1030SesRefreshToken = new string[] {""} ;
			P000A3_n1030SesRefreshToken = new bool[] {false} ;
			P000A3_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P000A3_n892SesAppTokenExp = new bool[] {false} ;
			P000A3_A339SesLastURL = new string[] {""} ;
			P000A3_A287SesReload = new bool[] {false} ;
			P000A3_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A3_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P000A3_A82SesSts = new string[] {""} ;
			P000A3_A276SesToken = new string[] {""} ;
			P000A3_A1139SesEndedByOtherLogin = new bool[] {false} ;
			P000A3_n1139SesEndedByOtherLogin = new bool[] {false} ;
			P000A3_A1152SesOTPExpire = new DateTime[] {DateTime.MinValue} ;
			P000A3_n1152SesOTPExpire = new bool[] {false} ;
			P000A3_A1150SesOTP = new string[] {""} ;
			P000A3_n1150SesOTP = new bool[] {false} ;
			P000A3_A1151SesIdToken = new string[] {""} ;
			P000A3_n1151SesIdToken = new bool[] {false} ;
			P000A3_A1129SesExtTokenRefresh = new string[] {""} ;
			P000A3_n1129SesExtTokenRefresh = new bool[] {false} ;
			P000A3_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P000A3_n1128SesExtTokenExpires = new bool[] {false} ;
			P000A3_A1085SesOauthScope = new string[] {""} ;
			P000A3_n1085SesOauthScope = new bool[] {false} ;
			// Numeric buffers are created as new int[1], short[1] or long[1], which the language
			// fills with zero, so they need no explicit initializer like the string and date ones.
			P000A3_A1084SesOauthTokenExpires = new int[1] ;
			P000A3_n1084SesOauthTokenExpires = new bool[] {false} ;
			P000A3_A1083SesOauthTokenMaxRenew = new short[1] ;
			P000A3_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
			P000A3_A1093SesAutTypeName = new string[] {""} ;
			P000A3_n1093SesAutTypeName = new bool[] {false} ;
			P000A3_A1067SesExtToken2 = new string[] {""} ;
			P000A3_n1067SesExtToken2 = new bool[] {false} ;
			P000A3_A1043SesDeviceId = new string[] {""} ;
			P000A3_n1043SesDeviceId = new bool[] {false} ;
			P000A3_A1031SesAppId = new long[1] ;
			P000A3_n1031SesAppId = new bool[] {false} ;
			P000A3_A286UserGUID = new string[] {""} ;
			P000A3_n286UserGUID = new bool[] {false} ;
			P000A3_A534SesExtToken = new string[] {""} ;
			P000A3_A502SesLogin = new string[] {""} ;
			P000A3_A85BrwId = new short[1] ;
			P000A3_n85BrwId = new bool[] {false} ;
			P000A3_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P000A3_A90SesLogAtt = new int[1] ;
			P000A3_A275SesTimeOut = new short[1] ;
			P000A3_A86OpeSysId = new short[1] ;
			P000A3_n86OpeSysId = new bool[] {false} ;
			P000A3_A84SesIPAdd = new string[] {""} ;
			P000A3_A83SesURL = new string[] {""} ;
			P000A3_A259SesType = new short[1] ;
			P000A3_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P000A3_A1RepId = new int[1] ;
			// A-prefixed fields hold the column values of the row being worked on; resetting them
			// to empty or MinValue keeps stale data from a previous call from leaking into the
			// next one.
			A1138SesJson = "";
			A1127SesExtToken3 = "";
			A93SesSharedData = "";
			A1030SesRefreshToken = "";
			A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			A339SesLastURL = "";
			A82SesSts = "";
			A276SesToken = "";
			A1152SesOTPExpire = (DateTime)(DateTime.MinValue);
			A1150SesOTP = "";
			A1151SesIdToken = "";
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1085SesOauthScope = "";
			A1093SesAutTypeName = "";
			A1067SesExtToken2 = "";
			A1043SesDeviceId = "";
			A286UserGUID = "";
			A534SesExtToken = "";
			A502SesLogin = "";
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A84SesIPAdd = "";
			A83SesURL = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			AV111SesToken = "";
			AV38SecurityPolicy = new SdtSecurityPolicySDT(context);
			// W-prefixed fields get the same empty defaults as their A-prefixed counterparts of
			// the same column name.
			W276SesToken = "";
			W502SesLogin = "";
			W80SesDate = (DateTime)(DateTime.MinValue);
			W82SesSts = "";
			W83SesURL = "";
			W84SesIPAdd = "";
			W1043SesDeviceId = "";
			W286UserGUID = "";
			W87SesLastAcc = (DateTime)(DateTime.MinValue);
			W93SesSharedData = "";
			W339SesLastURL = "";
			W91SesLogDate = (DateTime)(DateTime.MinValue);
			W534SesExtToken = "";
			W1067SesExtToken2 = "";
			W1030SesRefreshToken = "";
			W892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			W1085SesOauthScope = "";
			W94SesEndDate = (DateTime)(DateTime.MinValue);
			AV135GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
			AV154MasterAuthRepositoryGUID = "";
			AV113AuthenticationType = new SdtCacheRepository_Authentication(context);
			P000A3_n94SesEndDate = new bool[] {false} ;
			Gx_emsg = "";
			// Buffers for the cursor in slot 3: repository id, session token, an attempt count and
			// a user log string.
			P000A5_A1RepId = new int[1] ;
			P000A5_A276SesToken = new string[] {""} ;
			P000A5_A96SesAttQtyLog = new short[1] ;
			P000A5_A95SesAttUserLog = new string[] {""} ;
			A95SesAttUserLog = "";
			W95SesAttUserLog = "";
			// Buffers for the session log rows read through slot 5, covering detail text with its
			// null flag, type, timestamp and a log identifier.
			P000A7_A1119SesLogDetail = new string[] {""} ;
			P000A7_n1119SesLogDetail = new bool[] {false} ;
			P000A7_A1RepId = new int[1] ;
			P000A7_A276SesToken = new string[] {""} ;
			P000A7_A1118SesLogType = new string[] {""} ;
			P000A7_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
			P000A7_A1114SesLogGuid = new string[] {""} ;
			A1119SesLogDetail = "";
			A1118SesLogType = "";
			A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
			A1114SesLogGuid = "";
			W1114SesLogGuid = "";
			W1122SesLogDateTime = (DateTime)(DateTime.MinValue);
			W1118SesLogType = "";
			W1119SesLogDetail = "";
			// Slot 7 returns only the session token and repository id, which is enough to test
			// whether a matching session exists.
			P000A9_A276SesToken = new string[] {""} ;
			P000A9_A1RepId = new int[1] ;
			AV73RefreshToken = "";
			AV146OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
			AV47Text = "";
			// Gx_date stays at MinValue only until the end of this method, where it is set to
			// today's date.
			Gx_date = DateTime.MinValue;
			AV98SesSts = "";
			AV106ParentToken = "";
			// Slot 13 reads session token, status and external token together with whether the
			// user is a device, so one query answers both session and user questions.
			P000A15_A276SesToken = new string[] {""} ;
			P000A15_A1040UserIsDevice = new bool[] {false} ;
			P000A15_A82SesSts = new string[] {""} ;
			P000A15_A1RepId = new int[1] ;
			P000A15_A534SesExtToken = new string[] {""} ;
			P000A15_A286UserGUID = new string[] {""} ;
			P000A15_n286UserGUID = new bool[] {false} ;
			AV175Pgmname = "";
			AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
			AV180Userlogin_3_cacherepository = new SdtCacheRepository(context);
			AV181Userlogin_4_auttypename = "";
			AV182Userlogin_5_username = "";
			A437UserNameSpace = "";
			A40UserName = "";
			A41UserEMail = "";
			A358UserAutTypeName = "";
			// P000A16 (slot 14) and P000A18 (slot 16) read the same user flags and names; the
			// first adds the block date, the second adds the failed-login count and the time of
			// the last failure, each with a null flag.
			P000A16_A59UserIsBlk = new bool[] {false} ;
			P000A16_A53UserIsAct = new bool[] {false} ;
			P000A16_A286UserGUID = new string[] {""} ;
			P000A16_n286UserGUID = new bool[] {false} ;
			P000A16_A39UserIsDlt = new bool[] {false} ;
			P000A16_A1040UserIsDevice = new bool[] {false} ;
			P000A16_A41UserEMail = new string[] {""} ;
			P000A16_A40UserName = new string[] {""} ;
			P000A16_A358UserAutTypeName = new string[] {""} ;
			P000A16_A437UserNameSpace = new string[] {""} ;
			P000A16_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
			P000A16_n546UserBlkLastDate = new bool[] {false} ;
			A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
			// The web session is taken from the context once here and kept in AV59WebSession for
			// the rest of the procedure.
			AV59WebSession = context.GetSession();
			P000A18_A59UserIsBlk = new bool[] {false} ;
			P000A18_A53UserIsAct = new bool[] {false} ;
			P000A18_A286UserGUID = new string[] {""} ;
			P000A18_n286UserGUID = new bool[] {false} ;
			P000A18_A39UserIsDlt = new bool[] {false} ;
			P000A18_A1040UserIsDevice = new bool[] {false} ;
			P000A18_A41UserEMail = new string[] {""} ;
			P000A18_A40UserName = new string[] {""} ;
			P000A18_A358UserAutTypeName = new string[] {""} ;
			P000A18_A437UserNameSpace = new string[] {""} ;
			P000A18_A1141UserFailedLoginAttempts = new short[1] ;
			P000A18_n1141UserFailedLoginAttempts = new bool[] {false} ;
			P000A18_A1155UserLastFailedLoginAttempt = new DateTime[] {DateTime.MinValue} ;
			P000A18_n1155UserLastFailedLoginAttempt = new bool[] {false} ;
			A1155UserLastFailedLoginAttempt = (DateTime)(DateTime.MinValue);
			AV157UserLastFailedLoginAttempt = (DateTime)(DateTime.MinValue);
			AV159UserIsBlk = false;
			AV158UserBlkLastDate = (DateTime)(DateTime.MinValue);
			// GXt_-prefixed fields are temporaries that receive results from calls before being
			// copied into the AV fields that use them.
			GXt_SdtSessionSDT4 = new SdtSessionSDT(context);
			AV104PasswordTimeOut = (DateTime)(DateTime.MinValue);
			AV149GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV148GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			AV150GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV134GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV144AccessToken = "";
			AV130AuthType = new SdtAuthenticationTypeGenericSDT(context);
			// P000A21 and P000A22 bind the same seven columns (type, status, user GUID, external
			// token, repository, token) in the same order, in slots 19 and 20.
			P000A21_A259SesType = new short[1] ;
			P000A21_A82SesSts = new string[] {""} ;
			P000A21_A286UserGUID = new string[] {""} ;
			P000A21_n286UserGUID = new bool[] {false} ;
			P000A21_A534SesExtToken = new string[] {""} ;
			P000A21_A1RepId = new int[1] ;
			P000A21_A276SesToken = new string[] {""} ;
			AV94GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
			AV46String = "";
			GXt_SdtAuthenticationTypeGenericSDT6 = new SdtAuthenticationTypeGenericSDT(context);
			P000A22_A259SesType = new short[1] ;
			P000A22_A82SesSts = new string[] {""} ;
			P000A22_A286UserGUID = new string[] {""} ;
			P000A22_n286UserGUID = new bool[] {false} ;
			P000A22_A534SesExtToken = new string[] {""} ;
			P000A22_A1RepId = new int[1] ;
			P000A22_A276SesToken = new string[] {""} ;
			AV34RepositoryGUID = "";
			GXt_SdtUserSDT5 = new SdtUserSDT(context);
			AV133Application = new SdtApplicationSDT(context);
			AV107SessionTmp = new SdtSessionSDT(context);
			// P000A26 and P000A28 hold the same columns, but in the provider lists the token comes
			// last for P000A26 and first for P000A28; moving an array within its list changes
			// which column it receives.
			P000A26_A84SesIPAdd = new string[] {""} ;
			P000A26_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A26_A259SesType = new short[1] ;
			P000A26_A286UserGUID = new string[] {""} ;
			P000A26_n286UserGUID = new bool[] {false} ;
			P000A26_A1RepId = new int[1] ;
			P000A26_A82SesSts = new string[] {""} ;
			P000A26_A1139SesEndedByOtherLogin = new bool[] {false} ;
			P000A26_n1139SesEndedByOtherLogin = new bool[] {false} ;
			P000A26_A276SesToken = new string[] {""} ;
			P000A28_A276SesToken = new string[] {""} ;
			P000A28_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A28_A259SesType = new short[1] ;
			P000A28_A286UserGUID = new string[] {""} ;
			P000A28_n286UserGUID = new bool[] {false} ;
			P000A28_A1RepId = new int[1] ;
			P000A28_A82SesSts = new string[] {""} ;
			P000A28_A1139SesEndedByOtherLogin = new bool[] {false} ;
			P000A28_n1139SesEndedByOtherLogin = new bool[] {false} ;
			GXt_char1 = "";
			// Slot 28 reads only the reload flag, status, token and repository id of a session.
			P000A30_A287SesReload = new bool[] {false} ;
			P000A30_A82SesSts = new string[] {""} ;
			P000A30_A276SesToken = new string[] {""} ;
			P000A30_A1RepId = new int[1] ;
			// pr_gam is given an empty buffer table because its helper defines no cursors, so
			// nothing is ever read into this class's fields through it.
			pr_gam = new DataStoreProvider(context, new gamsessionapi__gam(),
				new Object[][] {
				}
			);
			// The outer array is indexed by cursor number: the buffers named P000Ann sit in slot
			// nn minus 2, so P000A3 is slot 1, P000A15 is slot 13 and P000A30 is slot 28. Empty
			// inner arrays bind no output buffers for that slot, and inserting or removing an
			// entry shifts every later cursor onto the wrong buffers.
			pr_default = new DataStoreProvider(context, new gamsessionapi__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[]{
					P000A3_A1138SesJson, P000A3_n1138SesJson, P000A3_A1127SesExtToken3, P000A3_n1127SesExtToken3, P000A3_A93SesSharedData, P000A3_A1030SesRefreshToken, P000A3_n1030SesRefreshToken, P000A3_A892SesAppTokenExp, P000A3_n892SesAppTokenExp, P000A3_A339SesLastURL,
					P000A3_A287SesReload, P000A3_A94SesEndDate, P000A3_A87SesLastAcc, P000A3_A82SesSts, P000A3_A276SesToken, P000A3_A1139SesEndedByOtherLogin, P000A3_n1139SesEndedByOtherLogin, P000A3_A1152SesOTPExpire, P000A3_n1152SesOTPExpire, P000A3_A1150SesOTP,
					P000A3_n1150SesOTP, P000A3_A1151SesIdToken, P000A3_n1151SesIdToken, P000A3_A1129SesExtTokenRefresh, P000A3_n1129SesExtTokenRefresh, P000A3_A1128SesExtTokenExpires, P000A3_n1128SesExtTokenExpires, P000A3_A1085SesOauthScope, P000A3_n1085SesOauthScope, P000A3_A1084SesOauthTokenExpires,
					P000A3_n1084SesOauthTokenExpires, P000A3_A1083SesOauthTokenMaxRenew, P000A3_n1083SesOauthTokenMaxRenew, P000A3_A1093SesAutTypeName, P000A3_n1093SesAutTypeName, P000A3_A1067SesExtToken2, P000A3_n1067SesExtToken2, P000A3_A1043SesDeviceId, P000A3_n1043SesDeviceId, P000A3_A1031SesAppId,
					P000A3_n1031SesAppId, P000A3_A286UserGUID, P000A3_n286UserGUID, P000A3_A534SesExtToken, P000A3_A502SesLogin, P000A3_A85BrwId, P000A3_n85BrwId, P000A3_A91SesLogDate, P000A3_A90SesLogAtt, P000A3_A275SesTimeOut,
					P000A3_A86OpeSysId, P000A3_n86OpeSysId, P000A3_A84SesIPAdd, P000A3_A83SesURL, P000A3_A259SesType, P000A3_A80SesDate, P000A3_A1RepId
					}
					, new Object[] {
					}
					, new Object[]{
					P000A5_A1RepId, P000A5_A276SesToken, P000A5_A96SesAttQtyLog, P000A5_A95SesAttUserLog
					}
					, new Object[] {
					}
					, new Object[]{
					P000A7_A1119SesLogDetail, P000A7_n1119SesLogDetail, P000A7_A1RepId, P000A7_A276SesToken, P000A7_A1118SesLogType, P000A7_A1122SesLogDateTime, P000A7_A1114SesLogGuid
					}
					, new Object[] {
					}
					, new Object[]{
					P000A9_A276SesToken, P000A9_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					P000A15_A276SesToken, P000A15_A1040UserIsDevice, P000A15_A82SesSts, P000A15_A1RepId, P000A15_A534SesExtToken, P000A15_A286UserGUID, P000A15_n286UserGUID
					}
					, new Object[]{
					P000A16_A59UserIsBlk, P000A16_A53UserIsAct, P000A16_A286UserGUID, P000A16_A39UserIsDlt, P000A16_A1040UserIsDevice, P000A16_A41UserEMail, P000A16_A40UserName, P000A16_A358UserAutTypeName, P000A16_A437UserNameSpace, P000A16_A546UserBlkLastDate,
					P000A16_n546UserBlkLastDate
					}
					, new Object[] {
					}
					, new Object[]{
					P000A18_A59UserIsBlk, P000A18_A53UserIsAct, P000A18_A286UserGUID, P000A18_A39UserIsDlt, P000A18_A1040UserIsDevice, P000A18_A41UserEMail, P000A18_A40UserName, P000A18_A358UserAutTypeName, P000A18_A437UserNameSpace, P000A18_A1141UserFailedLoginAttempts,
					P000A18_n1141UserFailedLoginAttempts, P000A18_A1155UserLastFailedLoginAttempt, P000A18_n1155UserLastFailedLoginAttempt
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					P000A21_A259SesType, P000A21_A82SesSts, P000A21_A286UserGUID, P000A21_n286UserGUID, P000A21_A534SesExtToken, P000A21_A1RepId, P000A21_A276SesToken
					}
					, new Object[]{
					P000A22_A259SesType, P000A22_A82SesSts, P000A22_A286UserGUID, P000A22_n286UserGUID, P000A22_A534SesExtToken, P000A22_A1RepId, P000A22_A276SesToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[]{
					P000A26_A84SesIPAdd, P000A26_A94SesEndDate, P000A26_A259SesType, P000A26_A286UserGUID, P000A26_n286UserGUID, P000A26_A1RepId, P000A26_A82SesSts, P000A26_A1139SesEndedByOtherLogin, P000A26_n1139SesEndedByOtherLogin, P000A26_A276SesToken
					}
					, new Object[] {
					}
					, new Object[]{
					P000A28_A276SesToken, P000A28_A94SesEndDate, P000A28_A259SesType, P000A28_A286UserGUID, P000A28_n286UserGUID, P000A28_A1RepId, P000A28_A82SesSts, P000A28_A1139SesEndedByOtherLogin, P000A28_n1139SesEndedByOtherLogin
					}
					, new Object[] {
					}
					, new Object[]{
					P000A30_A287SesReload, P000A30_A82SesSts, P000A30_A276SesToken, P000A30_A1RepId
					}
				}
			);
			// Program name and the context's current date are set after both providers exist; the
			// block that follows assigns the same two values again, so the final state is the
			// program name "GAMSessionAPI" and today's date.
			AV175Pgmname = "GAMSessionAPI";
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV175Pgmname = "GAMSessionAPI";
			Gx_date = DateTimeUtil.Today( context);
		}
	}
	/// <summary>
	/// Data-store helper for the store named GAM: it defines no cursors, so the provider built with
	/// it has nothing to open and no results to copy.
	/// </summary>
	public class gamsessionapi__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the shared definitions exist, then returns an empty cursor array, so no
		/// cursor number is valid for this store.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Static, so the empty definition array is created once and shared by every instance of
		/// the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy creation: only the first call builds the array, later calls find it set and
			// skip the allocation.
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		/// <summary>
		/// With no cursors defined, there is nothing to copy from rslt into buf, so the method
		/// returns at once and leaves the buffers unchanged.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			return;
		}

		/// <summary>
		/// "GAM" is the name the provider uses to pick the connection for this helper, separate
		/// from the default store used by pr_default.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that hands parameter binding straight to the base
		/// class, adding no behaviour of its own.
		/// </summary>
		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		}
	}
}

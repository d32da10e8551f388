/*
 * Prepares a gamsessionapi instance for its run by giving each working field a starting value. It
 * allocates one-element receive arrays for the database statements and registers them with the two
 * data store providers. The arrays are created first and only then handed to pr_default, so the
 * provider keeps references to the same array objects held in the P000A fields. If one of those
 * fields were reassigned after registration, the provider would go on filling the old array. The
 * method ends by setting the program name and today's date, then clearing the context's error
 * code.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Http.Server;
using GeneXus.Notifications;
namespace Jalnora.Security.API {
	public partial class gamsessionapi : GXProcedure {
		/// <summary>
		/// Each field assigned here gets a literal, false, zero, DateTime.MinValue or a newly
		/// constructed object, so these fields hold no value from an earlier use of the instance.
		/// The exceptions are the web session, the program name and the date, which are taken from
		/// the context or set at the end.
		/// </summary>
		public override void initialize() {
			// The asterisk is the only non-empty literal among the starting values in this run of
			// assignments. Any later test for a blank AV18ExternalToken therefore sees it as
			// filled until something overwrites it.
			AV18ExternalToken = "*";
			AV78OauthToken = "";
			AV71DeviceId = "";
			// Structured objects are built with the procedure's context, and a new instance is
			// created on every call to initialize. An object obtained from an earlier call is
			// therefore no longer the one this field refers to.
			AV70ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
			AV20IPAddress = "";
			AV14Error = new SdtErrorSDT(context);
			AV34RepositoryGUID = "";
			AV88WSGAMRemote = new SdtWebSessionGAMRemoteSDT(context);
			AV8CurrentURL = "";
			// AV27Now starts at DateTime.MinValue rather than the current time; only Gx_date is
			// set from the clock in this method.
			AV27Now = DateTime.MinValue;
			AV134Sessions_2_Token = "";
			AV49Token = "";
			scmdbuf = "";
			// Every P000A array has exactly one element, a single slot for one column of the
			// current row. String slots start as "", bool slots as false, and int, short and long
			// slots start at zero through the language default for new T[1]. The number after
			// P000A groups the columns read by one statement.
			P000A2_A276SesToken = new string[] {""} ;
			P000A2_A1RepId = new int[1] ;
			P000A2_A287SesReload = new bool[] {false} ;
			A276SesToken = "";
			AV54UserGUID = "";
			AV52User = new SdtUserSDT(context);
			// Both collections take the item type name as a string. The roles collection passes an
			// empty third argument, while both error collections created below pass
			// "jalnora.security".
			AV37Roles = new GXBaseCollection<SdtRoleSDT>( context, "RoleSDT", "");
			A94SesEndDate = DateTime.MinValue;
			AV46String = "";
			// The session comes from the running request's context rather than being newly built.
			// Anything later written through AV59WebSession therefore lands in the session shared
			// with the rest of that request.
			AV59WebSession = context.GetSession();
			AV104PasswordTimeOut = DateTime.MinValue;
			// This DateTime.MinValue is overwritten with today's date at the end of the method, so
			// it only holds while the provider setup runs.
			Gx_date = DateTime.MinValue;
			AV16Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV38SecurityPolicy = new SdtSecurityPolicySDT(context);
			A1085SesOauthScope = "";
			A892SesAppTokenExp = DateTime.MinValue;
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			A82SesSts = "";
			// Alongside the value arrays, the n-prefixed bool arrays hold one flag per column that
			// marks whether that column came back null. They exist only for some columns, here
			// UserGUID, and not for the three user bool columns.
			P000A7_A286UserGUID = new string[] {""} ;
			P000A7_n286UserGUID = new bool[] {false} ;
			P000A7_A59UserIsBlk = new bool[] {false} ;
			P000A7_A53UserIsAct = new bool[] {false} ;
			P000A7_A39UserIsDlt = new bool[] {false} ;
			A286UserGUID = "";
			P000A8_A286UserGUID = new string[] {""} ;
			P000A8_n286UserGUID = new bool[] {false} ;
			P000A8_A59UserIsBlk = new bool[] {false} ;
			P000A8_A53UserIsAct = new bool[] {false} ;
			P000A8_A39UserIsDlt = new bool[] {false} ;
			AV93AuthTypeType = "";
			// The P000A9 group mixes element types: an int repository id, a short session type and
			// a long application id. Each array's element type must match how its column is read.
			P000A9_A1RepId = new int[1] ;
			P000A9_A534SesExtToken = new string[] {""} ;
			P000A9_A82SesSts = new string[] {""} ;
			P000A9_A259SesType = new short[1] ;
			P000A9_A286UserGUID = new string[] {""} ;
			P000A9_n286UserGUID = new bool[] {false} ;
			P000A9_A276SesToken = new string[] {""} ;
			P000A9_A1031SesAppId = new long[1] ;
			P000A9_n1031SesAppId = new bool[] {false} ;
			A534SesExtToken = "";
			AV94GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
			P000A10_A1RepId = new int[1] ;
			P000A10_A534SesExtToken = new string[] {""} ;
			P000A10_A82SesSts = new string[] {""} ;
			P000A10_A259SesType = new short[1] ;
			P000A10_A286UserGUID = new string[] {""} ;
			P000A10_n286UserGUID = new bool[] {false} ;
			P000A10_A276SesToken = new string[] {""} ;
			AV95ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
			AV105EventOutput = "";
			AV75SesRefreshToken = "";
			// The P000A12 group is the widest set in this method, with 49 arrays covering tokens,
			// dates, the login and device data, the address, URLs and repository id of a session
			// row.
			P000A12_A1030SesRefreshToken = new string[] {""} ;
			P000A12_n1030SesRefreshToken = new bool[] {false} ;
			P000A12_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P000A12_n892SesAppTokenExp = new bool[] {false} ;
			P000A12_A534SesExtToken = new string[] {""} ;
			P000A12_A339SesLastURL = new string[] {""} ;
			P000A12_A287SesReload = new bool[] {false} ;
			P000A12_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A12_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P000A12_A82SesSts = new string[] {""} ;
			P000A12_A276SesToken = new string[] {""} ;
			P000A12_A1138SesJson = new string[] {""} ;
			P000A12_n1138SesJson = new bool[] {false} ;
			P000A12_A1129SesExtTokenRefresh = new string[] {""} ;
			P000A12_n1129SesExtTokenRefresh = new bool[] {false} ;
			P000A12_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P000A12_n1128SesExtTokenExpires = new bool[] {false} ;
			P000A12_A1127SesExtToken3 = new string[] {""} ;
			P000A12_n1127SesExtToken3 = new bool[] {false} ;
			P000A12_A1085SesOauthScope = new string[] {""} ;
			P000A12_n1085SesOauthScope = new bool[] {false} ;
			// SesOauthTokenExpires is held in an int slot and SesOauthTokenMaxRenew in a short
			// slot. Values outside those ranges cannot be carried by these buffers.
			P000A12_A1084SesOauthTokenExpires = new int[1] ;
			P000A12_n1084SesOauthTokenExpires = new bool[] {false} ;
			P000A12_A1083SesOauthTokenMaxRenew = new short[1] ;
			P000A12_n1083SesOauthTokenMaxRenew = new bool[] {false} ;
			P000A12_A1093SesAutTypeName = new string[] {""} ;
			P000A12_n1093SesAutTypeName = new bool[] {false} ;
			P000A12_A1067SesExtToken2 = new string[] {""} ;
			P000A12_n1067SesExtToken2 = new bool[] {false} ;
			P000A12_A1043SesDeviceId = new string[] {""} ;
			P000A12_n1043SesDeviceId = new bool[] {false} ;
			P000A12_A1031SesAppId = new long[1] ;
			P000A12_n1031SesAppId = new bool[] {false} ;
			P000A12_A286UserGUID = new string[] {""} ;
			P000A12_n286UserGUID = new bool[] {false} ;
			P000A12_A502SesLogin = new string[] {""} ;
			P000A12_A85BrwId = new short[1] ;
			P000A12_n85BrwId = new bool[] {false} ;
			P000A12_A93SesSharedData = new string[] {""} ;
			P000A12_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P000A12_A90SesLogAtt = new int[1] ;
			P000A12_A275SesTimeOut = new short[1] ;
			P000A12_A86OpeSysId = new short[1] ;
			P000A12_n86OpeSysId = new bool[] {false} ;
			P000A12_A84SesIPAdd = new string[] {""} ;
			P000A12_A83SesURL = new string[] {""} ;
			P000A12_A259SesType = new short[1] ;
			P000A12_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P000A12_A1RepId = new int[1] ;
			// The A-prefixed scalar fields reuse the column names of the buffers above. Strings
			// are reset to "" and dates to DateTime.MinValue.
			A1030SesRefreshToken = "";
			A339SesLastURL = "";
			A1138SesJson = "";
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1127SesExtToken3 = "";
			A1093SesAutTypeName = "";
			A1067SesExtToken2 = "";
			A1043SesDeviceId = "";
			A502SesLogin = "";
			A93SesSharedData = "";
			A91SesLogDate = (DateTime)(DateTime.MinValue);
			A84SesIPAdd = "";
			A83SesURL = "";
			A80SesDate = (DateTime)(DateTime.MinValue);
			AV111SesToken = "";
			// The W-prefixed fields repeat the column names of the A-prefixed fields with the same
			// number and start from the same empty values.
			W276SesToken = "";
			W502SesLogin = "";
			W80SesDate = (DateTime)(DateTime.MinValue);
			W82SesSts = "";
			W83SesURL = "";
			W84SesIPAdd = "";
			W1043SesDeviceId = "";
			W286UserGUID = "";
			W87SesLastAcc = (DateTime)(DateTime.MinValue);
			W339SesLastURL = "";
			W91SesLogDate = (DateTime)(DateTime.MinValue);
			W534SesExtToken = "";
			W1067SesExtToken2 = "";
			W892SesAppTokenExp = (DateTime)(DateTime.MinValue);
			W1030SesRefreshToken = "";
			W1085SesOauthScope = "";
			W94SesEndDate = (DateTime)(DateTime.MinValue);
			// A new empty authentication cache object is created for each call, so nothing from a
			// previous call's authentication type survives in this field.
			AV113AuthenticationType = new SdtCacheRepository_Authentication(context);
			// The error message starts empty here, and the matching error code is reset to 0 as
			// the last step of the method.
			Gx_emsg = "";
			// The P000A14, P000A16 and P000A18 groups are smaller reads. Each includes the
			// repository id and session token columns, plus at most four other arrays.
			P000A14_A1RepId = new int[1] ;
			P000A14_A276SesToken = new string[] {""} ;
			P000A14_A96SesAttQtyLog = new short[1] ;
			P000A14_A95SesAttUserLog = new string[] {""} ;
			A95SesAttUserLog = "";
			W95SesAttUserLog = "";
			P000A16_A1RepId = new int[1] ;
			P000A16_A276SesToken = new string[] {""} ;
			P000A16_A1119SesLogDetail = new string[] {""} ;
			P000A16_n1119SesLogDetail = new bool[] {false} ;
			P000A16_A1118SesLogType = new string[] {""} ;
			P000A16_A1122SesLogDateTime = new DateTime[] {DateTime.MinValue} ;
			P000A16_A1114SesLogGuid = new string[] {""} ;
			A1119SesLogDetail = "";
			A1118SesLogType = "";
			A1122SesLogDateTime = (DateTime)(DateTime.MinValue);
			A1114SesLogGuid = "";
			W1114SesLogGuid = "";
			W1122SesLogDateTime = (DateTime)(DateTime.MinValue);
			W1118SesLogType = "";
			W1119SesLogDetail = "";
			P000A18_A276SesToken = new string[] {""} ;
			P000A18_A1RepId = new int[1] ;
			// AV100SesLastAcc starts at DateTime.MinValue like every other date field in this
			// method. Code comparing it with a real timestamp will treat it as the earliest
			// possible value until it is assigned.
			AV100SesLastAcc = DateTime.MinValue;
			AV73RefreshToken = "";
			AV47Text = "";
			AV98SesSts = "";
			AV106ParentToken = "";
			P000A23_A276SesToken = new string[] {""} ;
			P000A23_A1040UserIsDevice = new bool[] {false} ;
			P000A23_A82SesSts = new string[] {""} ;
			P000A23_A1RepId = new int[1] ;
			P000A23_A534SesExtToken = new string[] {""} ;
			P000A23_A286UserGUID = new string[] {""} ;
			P000A23_n286UserGUID = new bool[] {false} ;
			// The program name is blank only for a moment; it is set to "GAMSessionAPI" after the
			// providers are built.
			AV153Pgmname = "";
			P000A24_A276SesToken = new string[] {""} ;
			P000A24_A1RepId = new int[1] ;
			P000A24_A534SesExtToken = new string[] {""} ;
			P000A24_A286UserGUID = new string[] {""} ;
			P000A24_n286UserGUID = new bool[] {false} ;
			AV36Role = new SdtRoleSDT(context);
			AV60RoleItem = new SdtSessionRoleSDT(context);
			AV112UserAutTypeName = "";
			P000A25_A1067SesExtToken2 = new string[] {""} ;
			P000A25_n1067SesExtToken2 = new bool[] {false} ;
			P000A25_A1RepId = new int[1] ;
			P000A25_A276SesToken = new string[] {""} ;
			AV25LoginAttempt = new SdtSessionSDT_LoginRetry(context);
			// A546UserBlkLastDate uses a plain DateTime.MinValue, while several date-time fields
			// nearby wrap the same value in an explicit DateTime cast. Both forms give the same
			// starting value.
			A546UserBlkLastDate = DateTime.MinValue;
			AV118LoginTmpPar = new SdtLoginTmpParSDT(context);
			AV116GAMExternalAuthenticatinInputSDT = new SdtGAMExternalAuthenticatinInputSDT(context);
			AV122ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
			AV120RedirIPServerOauthURL = "";
			AV127GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
			AV121RefreshErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV125SesExtToken2 = "";
			AV126SesExtToken3 = "";
			// AV101SesReload is set to false explicitly, even though a bool field already defaults
			// to false.
			AV101SesReload = false;
			AV97NEW_SesSts = "";
			// P000A28, P000A33 and P000A36 register 39, 38 and 37 arrays, largely the same session
			// columns in different orders. Each order belongs to its own statement, so the lists
			// cannot be swapped between them.
			P000A28_A276SesToken = new string[] {""} ;
			P000A28_A1RepId = new int[1] ;
			P000A28_A259SesType = new short[1] ;
			P000A28_A82SesSts = new string[] {""} ;
			P000A28_A1030SesRefreshToken = new string[] {""} ;
			P000A28_n1030SesRefreshToken = new bool[] {false} ;
			P000A28_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P000A28_A275SesTimeOut = new short[1] ;
			P000A28_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P000A28_n892SesAppTokenExp = new bool[] {false} ;
			P000A28_A84SesIPAdd = new string[] {""} ;
			P000A28_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P000A28_A83SesURL = new string[] {""} ;
			P000A28_A1043SesDeviceId = new string[] {""} ;
			P000A28_n1043SesDeviceId = new bool[] {false} ;
			P000A28_A85BrwId = new short[1] ;
			P000A28_n85BrwId = new bool[] {false} ;
			P000A28_A86OpeSysId = new short[1] ;
			P000A28_n86OpeSysId = new bool[] {false} ;
			P000A28_A339SesLastURL = new string[] {""} ;
			P000A28_A90SesLogAtt = new int[1] ;
			P000A28_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P000A28_A1093SesAutTypeName = new string[] {""} ;
			P000A28_n1093SesAutTypeName = new bool[] {false} ;
			P000A28_A1067SesExtToken2 = new string[] {""} ;
			P000A28_n1067SesExtToken2 = new bool[] {false} ;
			P000A28_A1127SesExtToken3 = new string[] {""} ;
			P000A28_n1127SesExtToken3 = new bool[] {false} ;
			P000A28_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P000A28_n1128SesExtTokenExpires = new bool[] {false} ;
			P000A28_A1129SesExtTokenRefresh = new string[] {""} ;
			P000A28_n1129SesExtTokenRefresh = new bool[] {false} ;
			P000A28_A1031SesAppId = new long[1] ;
			P000A28_n1031SesAppId = new bool[] {false} ;
			P000A28_A1085SesOauthScope = new string[] {""} ;
			P000A28_n1085SesOauthScope = new bool[] {false} ;
			P000A28_A287SesReload = new bool[] {false} ;
			P000A28_A286UserGUID = new string[] {""} ;
			P000A28_n286UserGUID = new bool[] {false} ;
			AV24LastAccessTime = (DateTime)(DateTime.MinValue);
			P000A33_A82SesSts = new string[] {""} ;
			P000A33_A259SesType = new short[1] ;
			P000A33_A286UserGUID = new string[] {""} ;
			P000A33_n286UserGUID = new bool[] {false} ;
			P000A33_A1RepId = new int[1] ;
			P000A33_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P000A33_n892SesAppTokenExp = new bool[] {false} ;
			P000A33_A1030SesRefreshToken = new string[] {""} ;
			P000A33_n1030SesRefreshToken = new bool[] {false} ;
			P000A33_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A33_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P000A33_A276SesToken = new string[] {""} ;
			P000A33_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P000A33_A83SesURL = new string[] {""} ;
			P000A33_A84SesIPAdd = new string[] {""} ;
			P000A33_A1043SesDeviceId = new string[] {""} ;
			P000A33_n1043SesDeviceId = new bool[] {false} ;
			P000A33_A85BrwId = new short[1] ;
			P000A33_n85BrwId = new bool[] {false} ;
			P000A33_A86OpeSysId = new short[1] ;
			P000A33_n86OpeSysId = new bool[] {false} ;
			P000A33_A339SesLastURL = new string[] {""} ;
			P000A33_A90SesLogAtt = new int[1] ;
			P000A33_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P000A33_A1093SesAutTypeName = new string[] {""} ;
			P000A33_n1093SesAutTypeName = new bool[] {false} ;
			P000A33_A1067SesExtToken2 = new string[] {""} ;
			P000A33_n1067SesExtToken2 = new bool[] {false} ;
			P000A33_A1127SesExtToken3 = new string[] {""} ;
			P000A33_n1127SesExtToken3 = new bool[] {false} ;
			P000A33_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P000A33_n1128SesExtTokenExpires = new bool[] {false} ;
			P000A33_A1129SesExtTokenRefresh = new string[] {""} ;
			P000A33_n1129SesExtTokenRefresh = new bool[] {false} ;
			P000A33_A1031SesAppId = new long[1] ;
			P000A33_n1031SesAppId = new bool[] {false} ;
			P000A33_A1085SesOauthScope = new string[] {""} ;
			P000A33_n1085SesOauthScope = new bool[] {false} ;
			P000A36_A82SesSts = new string[] {""} ;
			P000A36_A259SesType = new short[1] ;
			P000A36_A276SesToken = new string[] {""} ;
			P000A36_A1RepId = new int[1] ;
			P000A36_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
			P000A36_n892SesAppTokenExp = new bool[] {false} ;
			P000A36_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
			P000A36_A80SesDate = new DateTime[] {DateTime.MinValue} ;
			P000A36_A83SesURL = new string[] {""} ;
			P000A36_A84SesIPAdd = new string[] {""} ;
			P000A36_A1043SesDeviceId = new string[] {""} ;
			P000A36_n1043SesDeviceId = new bool[] {false} ;
			P000A36_A85BrwId = new short[1] ;
			P000A36_n85BrwId = new bool[] {false} ;
			P000A36_A86OpeSysId = new short[1] ;
			P000A36_n86OpeSysId = new bool[] {false} ;
			P000A36_A339SesLastURL = new string[] {""} ;
			P000A36_A90SesLogAtt = new int[1] ;
			P000A36_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
			P000A36_A1093SesAutTypeName = new string[] {""} ;
			P000A36_n1093SesAutTypeName = new bool[] {false} ;
			P000A36_A1067SesExtToken2 = new string[] {""} ;
			P000A36_n1067SesExtToken2 = new bool[] {false} ;
			P000A36_A1127SesExtToken3 = new string[] {""} ;
			P000A36_n1127SesExtToken3 = new bool[] {false} ;
			P000A36_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P000A36_n1128SesExtTokenExpires = new bool[] {false} ;
			P000A36_A1129SesExtTokenRefresh = new string[] {""} ;
			P000A36_n1129SesExtTokenRefresh = new bool[] {false} ;
			P000A36_A1030SesRefreshToken = new string[] {""} ;
			P000A36_n1030SesRefreshToken = new bool[] {false} ;
			P000A36_A1031SesAppId = new long[1] ;
			P000A36_n1031SesAppId = new bool[] {false} ;
			P000A36_A1085SesOauthScope = new string[] {""} ;
			P000A36_n1085SesOauthScope = new bool[] {false} ;
			P000A36_A287SesReload = new bool[] {false} ;
			P000A36_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			AV17ExpDate = DateTime.MinValue;
			// GXt_dtime3 and GXt_char2 are working slots of date-time and string type. They are
			// reset here like the other fields.
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV86ConnectionCli = new SdtCacheConnectionCli(context);
			AV69WebAppGUID = "";
			// P000A45 reads application columns: a GUID, the repository id, a long application id
			// and a client id with its null flag.
			P000A45_A311AppGUID = new string[] {""} ;
			P000A45_A1RepId = new int[1] ;
			P000A45_A131AppId = new long[1] ;
			P000A45_A867AppCliId = new string[] {""} ;
			P000A45_n867AppCliId = new bool[] {false} ;
			A311AppGUID = "";
			A867AppCliId = "";
			AV107SessionTmp = new SdtSessionSDT(context);
			GXt_char2 = "";
			// P000A46 and P000A48 share most of their columns, but they list them in different
			// orders when registered below.
			P000A46_A84SesIPAdd = new string[] {""} ;
			P000A46_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A46_A259SesType = new short[1] ;
			P000A46_A286UserGUID = new string[] {""} ;
			P000A46_n286UserGUID = new bool[] {false} ;
			P000A46_A1RepId = new int[1] ;
			P000A46_A82SesSts = new string[] {""} ;
			P000A46_A276SesToken = new string[] {""} ;
			P000A48_A276SesToken = new string[] {""} ;
			P000A48_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
			P000A48_A259SesType = new short[1] ;
			P000A48_A286UserGUID = new string[] {""} ;
			P000A48_n286UserGUID = new bool[] {false} ;
			P000A48_A1RepId = new int[1] ;
			P000A48_A82SesSts = new string[] {""} ;
			// The gam data store is given an empty buffer table, so no result arrays are bound to
			// it by this method.
			pr_gam = new DataStoreProvider(context, new gamsessionapi__gam(),
				new Object[][] {
			});
			// The provider is given 48 inner arrays, and an array's position in that table is the
			// statement index it serves. Empty inner arrays mark statements that return no columns
			// into this class. In this table, an index equals the P000A suffix minus 2: P000A2 is
			// at 0, P000A7 at 5, P000A12 at 10 and P000A48 at 46. The order inside each inner
			// array is the order in which the matching statement fills its columns, so adding a
			// column means inserting its array at the same position in both places.
			pr_default = new DataStoreProvider(context, new gamsessionapi__default(),
				new Object[][] {
					new Object[] {
					P000A2_A276SesToken, P000A2_A1RepId, P000A2_A287SesReload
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
					P000A7_A286UserGUID, P000A7_A59UserIsBlk, P000A7_A53UserIsAct, P000A7_A39UserIsDlt
					}
					, new Object[] {
					P000A8_A286UserGUID, P000A8_A59UserIsBlk, P000A8_A53UserIsAct, P000A8_A39UserIsDlt
					}
					, new Object[] {
					P000A9_A1RepId, P000A9_A534SesExtToken, P000A9_A82SesSts, P000A9_A259SesType, P000A9_A286UserGUID, P000A9_n286UserGUID, P000A9_A276SesToken, P000A9_A1031SesAppId, P000A9_n1031SesAppId
					}
					, new Object[] {
					P000A10_A1RepId, P000A10_A534SesExtToken, P000A10_A82SesSts, P000A10_A259SesType, P000A10_A286UserGUID, P000A10_n286UserGUID, P000A10_A276SesToken
					}
					, new Object[] {
					}
					, new Object[] {
					P000A12_A1030SesRefreshToken, P000A12_n1030SesRefreshToken, P000A12_A892SesAppTokenExp, P000A12_n892SesAppTokenExp, P000A12_A534SesExtToken, P000A12_A339SesLastURL, P000A12_A287SesReload, P000A12_A94SesEndDate, P000A12_A87SesLastAcc, P000A12_A82SesSts, P000A12_A276SesToken, P000A12_A1138SesJson, P000A12_n1138SesJson, P000A12_A1129SesExtTokenRefresh, P000A12_n1129SesExtTokenRefresh, P000A12_A1128SesExtTokenExpires, P000A12_n1128SesExtTokenExpires, P000A12_A1127SesExtToken3, P000A12_n1127SesExtToken3, P000A12_A1085SesOauthScope, P000A12_n1085SesOauthScope, P000A12_A1084SesOauthTokenExpires, P000A12_n1084SesOauthTokenExpires, P000A12_A1083SesOauthTokenMaxRenew, P000A12_n1083SesOauthTokenMaxRenew, P000A12_A1093SesAutTypeName, P000A12_n1093SesAutTypeName, P000A12_A1067SesExtToken2, P000A12_n1067SesExtToken2, P000A12_A1043SesDeviceId, P000A12_n1043SesDeviceId, P000A12_A1031SesAppId, P000A12_n1031SesAppId, P000A12_A286UserGUID, P000A12_n286UserGUID, P000A12_A502SesLogin, P000A12_A85BrwId, P000A12_n85BrwId, P000A12_A93SesSharedData, P000A12_A91SesLogDate, P000A12_A90SesLogAtt, P000A12_A275SesTimeOut, P000A12_A86OpeSysId, P000A12_n86OpeSysId, P000A12_A84SesIPAdd, P000A12_A83SesURL, P000A12_A259SesType, P000A12_A80SesDate, P000A12_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P000A14_A1RepId, P000A14_A276SesToken, P000A14_A96SesAttQtyLog, P000A14_A95SesAttUserLog
					}
					, new Object[] {
					}
					, new Object[] {
					P000A16_A1RepId, P000A16_A276SesToken, P000A16_A1119SesLogDetail, P000A16_n1119SesLogDetail, P000A16_A1118SesLogType, P000A16_A1122SesLogDateTime, P000A16_A1114SesLogGuid
					}
					, new Object[] {
					}
					, new Object[] {
					P000A18_A276SesToken, P000A18_A1RepId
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
					P000A23_A276SesToken, P000A23_A1040UserIsDevice, P000A23_A82SesSts, P000A23_A1RepId, P000A23_A534SesExtToken, P000A23_A286UserGUID, P000A23_n286UserGUID
					}
					, new Object[] {
					P000A24_A276SesToken, P000A24_A1RepId, P000A24_A534SesExtToken, P000A24_A286UserGUID, P000A24_n286UserGUID
					}
					, new Object[] {
					P000A25_A1067SesExtToken2, P000A25_n1067SesExtToken2, P000A25_A1RepId, P000A25_A276SesToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000A28_A276SesToken, P000A28_A1RepId, P000A28_A259SesType, P000A28_A82SesSts, P000A28_A1030SesRefreshToken, P000A28_n1030SesRefreshToken, P000A28_A87SesLastAcc, P000A28_A275SesTimeOut, P000A28_A892SesAppTokenExp, P000A28_n892SesAppTokenExp, 
					P000A28_A84SesIPAdd, P000A28_A80SesDate, P000A28_A83SesURL, P000A28_A1043SesDeviceId, P000A28_n1043SesDeviceId, P000A28_A85BrwId, P000A28_n85BrwId, P000A28_A86OpeSysId, P000A28_n86OpeSysId, P000A28_A339SesLastURL, 
					P000A28_A90SesLogAtt, P000A28_A91SesLogDate, P000A28_A1093SesAutTypeName, P000A28_n1093SesAutTypeName, P000A28_A1067SesExtToken2, P000A28_n1067SesExtToken2, P000A28_A1127SesExtToken3, P000A28_n1127SesExtToken3, P000A28_A1128SesExtTokenExpires, P000A28_n1128SesExtTokenExpires, 
					P000A28_A1129SesExtTokenRefresh, P000A28_n1129SesExtTokenRefresh, P000A28_A1031SesAppId, P000A28_n1031SesAppId, P000A28_A1085SesOauthScope, P000A28_n1085SesOauthScope, P000A28_A287SesReload, P000A28_A286UserGUID, P000A28_n286UserGUID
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
					P000A33_A82SesSts, P000A33_A259SesType, P000A33_A286UserGUID, P000A33_n286UserGUID, P000A33_A1RepId, P000A33_A892SesAppTokenExp, P000A33_n892SesAppTokenExp, P000A33_A1030SesRefreshToken, P000A33_n1030SesRefreshToken, P000A33_A94SesEndDate, 
					P000A33_A87SesLastAcc, P000A33_A276SesToken, P000A33_A80SesDate, P000A33_A83SesURL, P000A33_A84SesIPAdd, P000A33_A1043SesDeviceId, P000A33_n1043SesDeviceId, P000A33_A85BrwId, P000A33_n85BrwId, P000A33_A86OpeSysId, 
					P000A33_n86OpeSysId, P000A33_A339SesLastURL, P000A33_A90SesLogAtt, P000A33_A91SesLogDate, P000A33_A1093SesAutTypeName, P000A33_n1093SesAutTypeName, P000A33_A1067SesExtToken2, P000A33_n1067SesExtToken2, P000A33_A1127SesExtToken3, P000A33_n1127SesExtToken3, 
					P000A33_A1128SesExtTokenExpires, P000A33_n1128SesExtTokenExpires, P000A33_A1129SesExtTokenRefresh, P000A33_n1129SesExtTokenRefresh, P000A33_A1031SesAppId, P000A33_n1031SesAppId, P000A33_A1085SesOauthScope, P000A33_n1085SesOauthScope
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000A36_A82SesSts, P000A36_A259SesType, P000A36_A276SesToken, P000A36_A1RepId, P000A36_A892SesAppTokenExp, P000A36_n892SesAppTokenExp, P000A36_A87SesLastAcc, P000A36_A80SesDate, P000A36_A83SesURL, P000A36_A84SesIPAdd, 
					P000A36_A1043SesDeviceId, P000A36_n1043SesDeviceId, P000A36_A85BrwId, P000A36_n85BrwId, P000A36_A86OpeSysId, P000A36_n86OpeSysId, P000A36_A339SesLastURL, P000A36_A90SesLogAtt, P000A36_A91SesLogDate, P000A36_A1093SesAutTypeName, 
					P000A36_n1093SesAutTypeName, P000A36_A1067SesExtToken2, P000A36_n1067SesExtToken2, P000A36_A1127SesExtToken3, P000A36_n1127SesExtToken3, P000A36_A1128SesExtTokenExpires, P000A36_n1128SesExtTokenExpires, P000A36_A1129SesExtTokenRefresh, P000A36_n1129SesExtTokenRefresh, P000A36_A1030SesRefreshToken, 
					P000A36_n1030SesRefreshToken, P000A36_A1031SesAppId, P000A36_n1031SesAppId, P000A36_A1085SesOauthScope, P000A36_n1085SesOauthScope, P000A36_A287SesReload, P000A36_A94SesEndDate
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
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P000A45_A311AppGUID, P000A45_A1RepId, P000A45_A131AppId, P000A45_A867AppCliId, P000A45_n867AppCliId
					}
					, new Object[] {
					P000A46_A84SesIPAdd, P000A46_A94SesEndDate, P000A46_A259SesType, P000A46_A286UserGUID, P000A46_n286UserGUID, P000A46_A1RepId, P000A46_A82SesSts, P000A46_A276SesToken
					}
					, new Object[] {
					}
					, new Object[] {
					P000A48_A276SesToken, P000A48_A94SesEndDate, P000A48_A259SesType, P000A48_A286UserGUID, P000A48_n286UserGUID, P000A48_A1RepId, P000A48_A82SesSts
					}
					, new Object[] {
					}
				}
			);
			// The program name is assigned only after both providers exist. It is then assigned
			// the same literal a second time just below.
			AV153Pgmname = "GAMSessionAPI";
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			AV153Pgmname = "GAMSessionAPI";
			// Today's date is read from the context a second time, and this later read is the
			// value Gx_date keeps. Both reads give the same result unless the day changes between
			// them.
			Gx_date = DateTimeUtil.Today( context);
			// Clearing the context's error code as the final step means that the first check made
			// after initialization sees 0, whatever value the code held on entry.
			context.Gx_err = 0;
		}

	}

}

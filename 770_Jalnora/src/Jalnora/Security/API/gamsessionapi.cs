/*
 * Defines the entry points of a GeneXus procedure that takes a cache repository, session
 * parameters and a session object, and hands back the session plus a collection of errors. Each
 * synchronous entry point stores its inputs in fields, builds a fresh error collection, calls
 * initialize and then executePrivate, and finally copies the session and errors back out.
 * executeSubmit runs the same work on a thread-pool thread through a second instance, and
 * executePrivateCatch logs and rethrows any exception from that run. The two constructors choose
 * the context: a new one with freshly loaded data stores, or a clone of a caller's. All work
 * between the entry points passes through instance fields, so one instance should serve one call
 * at a time.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Threading;
namespace Jalnora.Security.API {
public partial class gamsessionapi : GeneXus.Procedure.GXProcedure
{
	#region Private External Variables
	/// <summary>
	/// The fields hold the state of one run. The entry points fill AV13CacheRepository,
	/// AV43SessionPar and AV39Session before initialize and executePrivate run, then read
	/// AV39Session and AV15Errors back. Because this state lives in fields, two overlapping calls
	/// on the same instance would overwrite each other's inputs and results.
	/// </summary>
	private short AV66SessionType ;
	private short AV12BrowserId ;
	private short AV29OpeSystemId ;
	private short A1083SesOauthTokenMaxRenew ;
	private short AV141GXLvl596 ;
	private short A259SesType ;
	private short AV145GXLvl839 ;
	private short A85BrwId ;
	private short A275SesTimeOut ;
	private short A86OpeSysId ;
	private short AV72CntRefresh ;
	/// <summary>
	/// W-prefixed fields mirror A-prefixed fields that have the same number and type. For example,
	/// W259SesType pairs with A259SesType and W1RepId pairs with A1RepId.
	/// </summary>
	private short W259SesType ;
	private short W85BrwId ;
	private short W86OpeSysId ;
	private short W275SesTimeOut ;
	private short W1083SesOauthTokenMaxRenew ;
	private short A96SesAttQtyLog ;
	private short W96SesAttQtyLog ;
	private short AV40SessionEnded ;
	private short AV152GXLvl1130 ;
	private short AV162GXLvl1711 ;
	private short AV99SesType ;
	private short AV167GXLvl2032 ;
	private short AV168GXLvl2110 ;
	private short AV128SesOauthTokenMaxRenew ;
	private short AV171GXLvl2352 ;
	private int AV35RepositoryId ;
	private int AV133Sessions_1_Repositoryid ;
	private int A1RepId ;
	private int A1084SesOauthTokenExpires ;
	private int A90SesLogAtt ;
	private int W1RepId ;
	private int GX_INS40 ;
	private int W90SesLogAtt ;
	private int W1084SesOauthTokenExpires ;
	private int GX_INS41 ;
	private int GX_INS191 ;
	private int AV108SessionRepId ;
	private int AV155GXV1 ;
	private int AV156GXV2 ;
	private int AV158GXV3 ;
	private int AV159GXV4 ;
	private int AV48Timeout ;
	private int AV129SesOauthTokenExpires ;
	private int AV170GXV5 ;
	private int AV172GXV6 ;
	private long A1031SesAppId ;
	private long W1031SesAppId ;
	private long A131AppId ;
	private string AV78OauthToken ;
	private string AV71DeviceId ;
	private string AV20IPAddress ;
	private string AV34RepositoryGUID ;
	private string AV134Sessions_2_Token ;
	private string AV49Token ;
	private string scmdbuf ;
	private string A276SesToken ;
	private string AV54UserGUID ;
	private string AV46String ;
	private string A82SesSts ;
	private string A286UserGUID ;
	private string AV93AuthTypeType ;
	private string A534SesExtToken ;
	private string AV105EventOutput ;
	private string AV75SesRefreshToken ;
	private string A1030SesRefreshToken ;
	private string A1093SesAutTypeName ;
	private string A1043SesDeviceId ;
	private string A84SesIPAdd ;
	private string AV111SesToken ;
	private string W276SesToken ;
	private string W82SesSts ;
	private string W84SesIPAdd ;
	private string W1043SesDeviceId ;
	private string W286UserGUID ;
	private string W534SesExtToken ;
	private string W1030SesRefreshToken ;
	private string Gx_emsg ;
	private string A1118SesLogType ;
	private string A1114SesLogGuid ;
	private string W1114SesLogGuid ;
	private string W1118SesLogType ;
	private string AV73RefreshToken ;
	private string AV47Text ;
	private string AV98SesSts ;
	private string AV106ParentToken ;
	private string AV153Pgmname ;
	private string AV112UserAutTypeName ;
	private string AV97NEW_SesSts ;
	private string AV69WebAppGUID ;
	private string A311AppGUID ;
	private string A867AppCliId ;
	private string GXt_char2 ;
	private DateTime AV27Now ;
	private DateTime A94SesEndDate ;
	private DateTime A892SesAppTokenExp ;
	private DateTime A87SesLastAcc ;
	private DateTime A1128SesExtTokenExpires ;
	private DateTime A91SesLogDate ;
	private DateTime A80SesDate ;
	private DateTime W80SesDate ;
	private DateTime W87SesLastAcc ;
	private DateTime W91SesLogDate ;
	private DateTime W892SesAppTokenExp ;
	private DateTime W94SesEndDate ;
	private DateTime A1122SesLogDateTime ;
	private DateTime W1122SesLogDateTime ;
	private DateTime AV100SesLastAcc ;
	private DateTime A546UserBlkLastDate ;
	private DateTime AV24LastAccessTime ;
	private DateTime GXt_dtime3 ;
	private DateTime AV104PasswordTimeOut ;
	private DateTime Gx_date ;
	private DateTime AV17ExpDate ;
	private bool AV64doCommit ;
	private bool AV77SaveLoginSession ;
	private bool AV80isFromDevice ;
	private bool AV30RealoadSession ;
	private bool AV63CheckAllType ;
	private bool returnInSub ;
	private bool A287SesReload ;
	private bool AV31ReloadSession ;
	private bool AV103isMustChangePassword ;
	private bool AV102CompleteUserDataOK ;
	private bool GXt_boolean1 ;
	/// <summary>
	/// n-prefixed booleans share the numbered name of a value field. For example, n286UserGUID
	/// pairs with A286UserGUID and n1084SesOauthTokenExpires pairs with A1084SesOauthTokenExpires.
	/// </summary>
	private bool n1084SesOauthTokenExpires ;
	private bool n1083SesOauthTokenMaxRenew ;
	private bool n1085SesOauthScope ;
	private bool n892SesAppTokenExp ;
	private bool AV74ReadSessionValidated ;
	private bool n286UserGUID ;
	private bool A59UserIsBlk ;
	private bool A53UserIsAct ;
	private bool A39UserIsDlt ;
	private bool n1031SesAppId ;
	private bool AV96isEventOK ;
	private bool AV109isRevokedSession ;
	private bool AV110isDeleteSession ;
	private bool n1030SesRefreshToken ;
	private bool n1138SesJson ;
	private bool n1129SesExtTokenRefresh ;
	private bool n1128SesExtTokenExpires ;
	private bool n1127SesExtToken3 ;
	private bool n1093SesAutTypeName ;
	private bool n1067SesExtToken2 ;
	private bool n1043SesDeviceId ;
	private bool n85BrwId ;
	private bool n86OpeSysId ;
	private bool W287SesReload ;
	private bool AV117isValidAuthType ;
	private bool n1119SesLogDetail ;
	private bool AV79FinishSession ;
	private bool A1040UserIsDevice ;
	private bool AV76hasError ;
	private bool AV62isTrayLogin ;
	private bool AV19FoundUserLogin ;
	private bool AV11BlockUser ;
	private bool n546UserBlkLastDate ;
	private bool AV123isExternalTokenExpired ;
	private bool AV124isExternalTokenUpdated ;
	private bool AV101SesReload ;
	private bool AV9isSessionExist ;
	private bool AV42SessionIsValid ;
	private bool n867AppCliId ;
	private string AV18ExternalToken ;
	private string A1138SesJson ;
	private string A1127SesExtToken3 ;
	private string A93SesSharedData ;
	private string A1119SesLogDetail ;
	private string W1119SesLogDetail ;
	private string AV126SesExtToken3 ;
	private string AV8CurrentURL ;
	private string A1085SesOauthScope ;
	private string A339SesLastURL ;
	private string A1129SesExtTokenRefresh ;
	private string A1067SesExtToken2 ;
	private string A502SesLogin ;
	private string A83SesURL ;
	private string W502SesLogin ;
	private string W83SesURL ;
	private string W339SesLastURL ;
	private string W1067SesExtToken2 ;
	private string W1085SesOauthScope ;
	private string A95SesAttUserLog ;
	private string W95SesAttUserLog ;
	private string AV120RedirIPServerOauthURL ;
	private string AV125SesExtToken2 ;
	private IGxSession AV59WebSession ;
	/// <summary>
	/// Both constructors set dsGAM and dsDefault by looking up the "GAM" and "Default" stores on
	/// the context this instance ends up using.
	/// </summary>
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	/// <summary>
	/// In execute, executeUdp and executeSubmit, a parameter of the same name shadows this field,
	/// so those methods write the caller's ref argument and not this field.
	/// </summary>
	private SdtSessionSDT aP2_Session ;
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// The arrays come in groups that share a prefix such as P000A12. Each array's suffix matches a
	/// scalar field with the same element type. For example, P000A12_A276SesToken is a string[]
	/// alongside the string field A276SesToken, and P000A2_A287SesReload is a bool[] alongside
	/// A287SesReload.
	/// </summary>
	private string[] P000A2_A276SesToken ;
	private int[] P000A2_A1RepId ;
	private bool[] P000A2_A287SesReload ;
	private string[] P000A7_A286UserGUID ;
	private bool[] P000A7_n286UserGUID ;
	private bool[] P000A7_A59UserIsBlk ;
	private bool[] P000A7_A53UserIsAct ;
	private bool[] P000A7_A39UserIsDlt ;
	private string[] P000A8_A286UserGUID ;
	private bool[] P000A8_n286UserGUID ;
	private bool[] P000A8_A59UserIsBlk ;
	private bool[] P000A8_A53UserIsAct ;
	private bool[] P000A8_A39UserIsDlt ;
	private int[] P000A9_A1RepId ;
	private string[] P000A9_A534SesExtToken ;
	private string[] P000A9_A82SesSts ;
	private short[] P000A9_A259SesType ;
	private string[] P000A9_A286UserGUID ;
	private bool[] P000A9_n286UserGUID ;
	private string[] P000A9_A276SesToken ;
	private long[] P000A9_A1031SesAppId ;
	private bool[] P000A9_n1031SesAppId ;
	private int[] P000A10_A1RepId ;
	private string[] P000A10_A534SesExtToken ;
	private string[] P000A10_A82SesSts ;
	private short[] P000A10_A259SesType ;
	private string[] P000A10_A286UserGUID ;
	private bool[] P000A10_n286UserGUID ;
	private string[] P000A10_A276SesToken ;
	private string[] P000A12_A1030SesRefreshToken ;
	private bool[] P000A12_n1030SesRefreshToken ;
	private DateTime[] P000A12_A892SesAppTokenExp ;
	private bool[] P000A12_n892SesAppTokenExp ;
	private string[] P000A12_A534SesExtToken ;
	private string[] P000A12_A339SesLastURL ;
	private bool[] P000A12_A287SesReload ;
	private DateTime[] P000A12_A94SesEndDate ;
	private DateTime[] P000A12_A87SesLastAcc ;
	private string[] P000A12_A82SesSts ;
	private string[] P000A12_A276SesToken ;
	private string[] P000A12_A1138SesJson ;
	private bool[] P000A12_n1138SesJson ;
	private string[] P000A12_A1129SesExtTokenRefresh ;
	private bool[] P000A12_n1129SesExtTokenRefresh ;
	private DateTime[] P000A12_A1128SesExtTokenExpires ;
	private bool[] P000A12_n1128SesExtTokenExpires ;
	private string[] P000A12_A1127SesExtToken3 ;
	private bool[] P000A12_n1127SesExtToken3 ;
	private string[] P000A12_A1085SesOauthScope ;
	private bool[] P000A12_n1085SesOauthScope ;
	private int[] P000A12_A1084SesOauthTokenExpires ;
	private bool[] P000A12_n1084SesOauthTokenExpires ;
	private short[] P000A12_A1083SesOauthTokenMaxRenew ;
	private bool[] P000A12_n1083SesOauthTokenMaxRenew ;
	private string[] P000A12_A1093SesAutTypeName ;
	private bool[] P000A12_n1093SesAutTypeName ;
	private string[] P000A12_A1067SesExtToken2 ;
	private bool[] P000A12_n1067SesExtToken2 ;
	private string[] P000A12_A1043SesDeviceId ;
	private bool[] P000A12_n1043SesDeviceId ;
	private long[] P000A12_A1031SesAppId ;
	private bool[] P000A12_n1031SesAppId ;
	private string[] P000A12_A286UserGUID ;
	private bool[] P000A12_n286UserGUID ;
	private string[] P000A12_A502SesLogin ;
	private short[] P000A12_A85BrwId ;
	private bool[] P000A12_n85BrwId ;
	private string[] P000A12_A93SesSharedData ;
	private DateTime[] P000A12_A91SesLogDate ;
	private int[] P000A12_A90SesLogAtt ;
	private short[] P000A12_A275SesTimeOut ;
	private short[] P000A12_A86OpeSysId ;
	private bool[] P000A12_n86OpeSysId ;
	private string[] P000A12_A84SesIPAdd ;
	private string[] P000A12_A83SesURL ;
	private short[] P000A12_A259SesType ;
	private DateTime[] P000A12_A80SesDate ;
	private int[] P000A12_A1RepId ;
	private int[] P000A14_A1RepId ;
	private string[] P000A14_A276SesToken ;
	private short[] P000A14_A96SesAttQtyLog ;
	private string[] P000A14_A95SesAttUserLog ;
	private int[] P000A16_A1RepId ;
	private string[] P000A16_A276SesToken ;
	private string[] P000A16_A1119SesLogDetail ;
	private bool[] P000A16_n1119SesLogDetail ;
	private string[] P000A16_A1118SesLogType ;
	private DateTime[] P000A16_A1122SesLogDateTime ;
	private string[] P000A16_A1114SesLogGuid ;
	private string[] P000A18_A276SesToken ;
	private int[] P000A18_A1RepId ;
	private string[] P000A23_A276SesToken ;
	private bool[] P000A23_A1040UserIsDevice ;
	private string[] P000A23_A82SesSts ;
	private int[] P000A23_A1RepId ;
	private string[] P000A23_A534SesExtToken ;
	private string[] P000A23_A286UserGUID ;
	private bool[] P000A23_n286UserGUID ;
	private string[] P000A24_A276SesToken ;
	private int[] P000A24_A1RepId ;
	private string[] P000A24_A534SesExtToken ;
	private string[] P000A24_A286UserGUID ;
	private bool[] P000A24_n286UserGUID ;
	private string[] P000A25_A1067SesExtToken2 ;
	private bool[] P000A25_n1067SesExtToken2 ;
	private int[] P000A25_A1RepId ;
	private string[] P000A25_A276SesToken ;
	private string[] P000A28_A276SesToken ;
	private int[] P000A28_A1RepId ;
	private short[] P000A28_A259SesType ;
	private string[] P000A28_A82SesSts ;
	private string[] P000A28_A1030SesRefreshToken ;
	private bool[] P000A28_n1030SesRefreshToken ;
	private DateTime[] P000A28_A87SesLastAcc ;
	private short[] P000A28_A275SesTimeOut ;
	private DateTime[] P000A28_A892SesAppTokenExp ;
	private bool[] P000A28_n892SesAppTokenExp ;
	private string[] P000A28_A84SesIPAdd ;
	private DateTime[] P000A28_A80SesDate ;
	private string[] P000A28_A83SesURL ;
	private string[] P000A28_A1043SesDeviceId ;
	private bool[] P000A28_n1043SesDeviceId ;
	private short[] P000A28_A85BrwId ;
	private bool[] P000A28_n85BrwId ;
	private short[] P000A28_A86OpeSysId ;
	private bool[] P000A28_n86OpeSysId ;
	private string[] P000A28_A339SesLastURL ;
	private int[] P000A28_A90SesLogAtt ;
	private DateTime[] P000A28_A91SesLogDate ;
	private string[] P000A28_A1093SesAutTypeName ;
	private bool[] P000A28_n1093SesAutTypeName ;
	private string[] P000A28_A1067SesExtToken2 ;
	private bool[] P000A28_n1067SesExtToken2 ;
	private string[] P000A28_A1127SesExtToken3 ;
	private bool[] P000A28_n1127SesExtToken3 ;
	private DateTime[] P000A28_A1128SesExtTokenExpires ;
	private bool[] P000A28_n1128SesExtTokenExpires ;
	private string[] P000A28_A1129SesExtTokenRefresh ;
	private bool[] P000A28_n1129SesExtTokenRefresh ;
	private long[] P000A28_A1031SesAppId ;
	private bool[] P000A28_n1031SesAppId ;
	private string[] P000A28_A1085SesOauthScope ;
	private bool[] P000A28_n1085SesOauthScope ;
	private bool[] P000A28_A287SesReload ;
	private string[] P000A28_A286UserGUID ;
	private bool[] P000A28_n286UserGUID ;
	private string[] P000A33_A82SesSts ;
	private short[] P000A33_A259SesType ;
	private string[] P000A33_A286UserGUID ;
	private bool[] P000A33_n286UserGUID ;
	private int[] P000A33_A1RepId ;
	private DateTime[] P000A33_A892SesAppTokenExp ;
	private bool[] P000A33_n892SesAppTokenExp ;
	private string[] P000A33_A1030SesRefreshToken ;
	private bool[] P000A33_n1030SesRefreshToken ;
	private DateTime[] P000A33_A94SesEndDate ;
	private DateTime[] P000A33_A87SesLastAcc ;
	private string[] P000A33_A276SesToken ;
	private DateTime[] P000A33_A80SesDate ;
	private string[] P000A33_A83SesURL ;
	private string[] P000A33_A84SesIPAdd ;
	private string[] P000A33_A1043SesDeviceId ;
	private bool[] P000A33_n1043SesDeviceId ;
	private short[] P000A33_A85BrwId ;
	private bool[] P000A33_n85BrwId ;
	private short[] P000A33_A86OpeSysId ;
	private bool[] P000A33_n86OpeSysId ;
	private string[] P000A33_A339SesLastURL ;
	private int[] P000A33_A90SesLogAtt ;
	private DateTime[] P000A33_A91SesLogDate ;
	private string[] P000A33_A1093SesAutTypeName ;
	private bool[] P000A33_n1093SesAutTypeName ;
	private string[] P000A33_A1067SesExtToken2 ;
	private bool[] P000A33_n1067SesExtToken2 ;
	private string[] P000A33_A1127SesExtToken3 ;
	private bool[] P000A33_n1127SesExtToken3 ;
	private DateTime[] P000A33_A1128SesExtTokenExpires ;
	private bool[] P000A33_n1128SesExtTokenExpires ;
	private string[] P000A33_A1129SesExtTokenRefresh ;
	private bool[] P000A33_n1129SesExtTokenRefresh ;
	private long[] P000A33_A1031SesAppId ;
	private bool[] P000A33_n1031SesAppId ;
	private string[] P000A33_A1085SesOauthScope ;
	private bool[] P000A33_n1085SesOauthScope ;
	private string[] P000A36_A82SesSts ;
	private short[] P000A36_A259SesType ;
	private string[] P000A36_A276SesToken ;
	private int[] P000A36_A1RepId ;
	private DateTime[] P000A36_A892SesAppTokenExp ;
	private bool[] P000A36_n892SesAppTokenExp ;
	private DateTime[] P000A36_A87SesLastAcc ;
	private DateTime[] P000A36_A80SesDate ;
	private string[] P000A36_A83SesURL ;
	private string[] P000A36_A84SesIPAdd ;
	private string[] P000A36_A1043SesDeviceId ;
	private bool[] P000A36_n1043SesDeviceId ;
	private short[] P000A36_A85BrwId ;
	private bool[] P000A36_n85BrwId ;
	private short[] P000A36_A86OpeSysId ;
	private bool[] P000A36_n86OpeSysId ;
	private string[] P000A36_A339SesLastURL ;
	private int[] P000A36_A90SesLogAtt ;
	private DateTime[] P000A36_A91SesLogDate ;
	private string[] P000A36_A1093SesAutTypeName ;
	private bool[] P000A36_n1093SesAutTypeName ;
	private string[] P000A36_A1067SesExtToken2 ;
	private bool[] P000A36_n1067SesExtToken2 ;
	private string[] P000A36_A1127SesExtToken3 ;
	private bool[] P000A36_n1127SesExtToken3 ;
	private DateTime[] P000A36_A1128SesExtTokenExpires ;
	private bool[] P000A36_n1128SesExtTokenExpires ;
	private string[] P000A36_A1129SesExtTokenRefresh ;
	private bool[] P000A36_n1129SesExtTokenRefresh ;
	private string[] P000A36_A1030SesRefreshToken ;
	private bool[] P000A36_n1030SesRefreshToken ;
	private long[] P000A36_A1031SesAppId ;
	private bool[] P000A36_n1031SesAppId ;
	private string[] P000A36_A1085SesOauthScope ;
	private bool[] P000A36_n1085SesOauthScope ;
	private bool[] P000A36_A287SesReload ;
	private DateTime[] P000A36_A94SesEndDate ;
	private string[] P000A45_A311AppGUID ;
	private int[] P000A45_A1RepId ;
	private long[] P000A45_A131AppId ;
	private string[] P000A45_A867AppCliId ;
	private bool[] P000A45_n867AppCliId ;
	private string[] P000A46_A84SesIPAdd ;
	private DateTime[] P000A46_A94SesEndDate ;
	private short[] P000A46_A259SesType ;
	private string[] P000A46_A286UserGUID ;
	private bool[] P000A46_n286UserGUID ;
	private int[] P000A46_A1RepId ;
	private string[] P000A46_A82SesSts ;
	private string[] P000A46_A276SesToken ;
	private string[] P000A48_A276SesToken ;
	private DateTime[] P000A48_A94SesEndDate ;
	private short[] P000A48_A259SesType ;
	private string[] P000A48_A286UserGUID ;
	private bool[] P000A48_n286UserGUID ;
	private int[] P000A48_A1RepId ;
	private string[] P000A48_A82SesSts ;
	/// <summary>
	/// Of the entry points, only executeUdp writes this field. execute and executeSubmit assign
	/// their own out parameters named aP3_Errors instead.
	/// </summary>
	private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	private IDataStoreProvider pr_gam ;
	/// <summary>
	/// Every entry point replaces this collection before initialize runs, so errors from an earlier
	/// call on the same instance are never returned again.
	/// </summary>
	private GXBaseCollection<SdtErrorSDT> AV15Errors ;
	private GXBaseCollection<SdtErrorSDT> AV16Errors2 ;
	private GXBaseCollection<SdtErrorSDT> AV121RefreshErrors ;
	private GXBaseCollection<SdtRoleSDT> AV37Roles ;
	private SdtCacheRepository AV13CacheRepository ;
	private SdtCacheRepository_Authentication AV113AuthenticationType ;
	private GeneXus.Core.genexus.client.SdtClientInformation AV70ClientInformation ;
	private SdtCacheConnectionCli AV86ConnectionCli ;
	private SdtErrorSDT AV14Error ;
	private SdtExecuteEventSubscriptions_IN AV95ExecuteEventSubscriptions_IN ;
	private SdtGAMExternalAuthenticatinInputSDT AV116GAMExternalAuthenticatinInputSDT ;
	private SdtGAMGetRememberUser_Out AV94GAMGetRememberUser_Out ;
	/// <summary>
	/// The caller's session object is held here for the run. Afterwards it is written back to the
	/// caller's ref argument, so whatever object this field refers to after executePrivate is what
	/// the caller receives.
	/// </summary>
	private SdtSessionSDT AV39Session ;
	private SdtSessionSDT AV107SessionTmp ;
	private SdtSessionSDT_LoginRetry AV25LoginAttempt ;
	private SdtUserSDT AV52User ;
	private SdtSecurityPolicySDT AV38SecurityPolicy ;
	private SdtSessionRoleSDT AV60RoleItem ;
	private SdtLoginTmpParSDT AV118LoginTmpPar ;
	private SdtGAMExternalAuthenticationOutputSDT AV127GAMExternalAuthenticationOutput ;
	private SdtRoleSDT AV36Role ;
	private SdtAPISessionParSDT AV43SessionPar ;
	private SdtValidRequiredDataParSDT AV122ValidRequiredDataPar ;
	private SdtWebSessionGAMRemoteSDT AV88WSGAMRemote ;
	#endregion
	#region Constructor
	/// <summary>
	/// Builds a standalone instance with its own new GxContext. executeSubmit uses this constructor
	/// for its background instance.
	/// </summary>
	public gamsessionapi()
	   {
		 DisconnectAtCleanup = true;
		 context = new GxContext();
		 // Loads the data stores into the new context before the two GetDataStore lookups that
		 // follow. The cloning constructor skips this step and looks the stores up on the clone
		 // directly.
		 DataStoreUtil.LoadDataStores( context);
		 dsGAM = context.GetDataStore("GAM");
		 dsDefault = context.GetDataStore("Default");
		   // IsMain is true only for this parameterless constructor. The constructor also sets the
		   // context's default theme to "Modern".
		   IsMain = true; context.SetDefaultTheme("Modern");
	}
	/// <summary>
	/// Builds an instance that runs on a clone of the caller's context. IsMain is false here, and
	/// no data stores are loaded.
	/// </summary>
	public gamsessionapi(IGxContext context)
		{
		 DisconnectAtCleanup = true;
		 // The parameter is reassigned to the result of UtlClone before the next line stores it.
		 // As a result, this.context and the data store lookups below use the clone, not the
		 // context that was passed in.
		 context = context.UtlClone();
		 this.context = context;
		 IsMain = false;
		 dsGAM = context.GetDataStore("GAM");
		 dsDefault = context.GetDataStore("Default");
		}
	/// <summary>
	/// The body is empty, so calling release has no effect.
	/// </summary>
	public void release( )
	{
	}
	#endregion
	#region ExecutePrivate
	/// <summary>
	/// Runs the procedure on the calling thread. The steps must stay in this order: inputs go into
	/// fields first, then a new error collection is created, then initialize and executePrivate
	/// run. Only after that are the results copied to aP2_Session and aP3_Errors. Moving the
	/// copy-out earlier would return the session as it was before the run and an empty error list.
	/// </summary>
	public void execute( SdtCacheRepository aP0_CacheRepository ,
                        SdtAPISessionParSDT aP1_SessionPar ,
                        ref SdtSessionSDT aP2_Session ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	   {
		 AV13CacheRepository = aP0_CacheRepository;
		 AV43SessionPar = aP1_SessionPar;
		this.AV39Session = aP2_Session;
		 // The collection is built with the current context plus the "ErrorSDT" type name and the
		 // "jalnora.security" namespace. The same three arguments are used in every entry point.
		 AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		 initialize();
		 executePrivate();
		aP2_Session=this.AV39Session;
		aP3_Errors=this.AV15Errors;
	}
	/// <summary>
	/// Follows the same sequence as execute, but returns the error collection instead of using an
	/// out parameter. The session still comes back through the ref argument.
	/// </summary>
	public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                    SdtAPISessionParSDT aP1_SessionPar ,
                                                    ref SdtSessionSDT aP2_Session )
	   {
		 AV13CacheRepository = aP0_CacheRepository;
		 AV43SessionPar = aP1_SessionPar;
		this.AV39Session = aP2_Session;
		 AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		 initialize();
		 executePrivate();
		aP2_Session=this.AV39Session;
		// There is no parameter named aP3_Errors in this method, so this line stores the errors in
		// the class field. The same collection is also returned on the next line.
		aP3_Errors=this.AV15Errors;
		return AV15Errors ;
	}
	/// <summary>
	/// Queues the work and returns without waiting for it. It builds a second instance with the
	/// parameterless constructor and hands it this instance's inputs and a new error collection.
	/// That new collection is built with this instance's context.
	/// </summary>
	public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                SdtAPISessionParSDT aP1_SessionPar ,
                                ref SdtSessionSDT aP2_Session ,
                                out GXBaseCollection<SdtErrorSDT> aP3_Errors )
	{
		 gamsessionapi objgamsessionapi;
		 objgamsessionapi = new gamsessionapi();
		 objgamsessionapi.AV13CacheRepository = aP0_CacheRepository;
		 objgamsessionapi.AV43SessionPar = aP1_SessionPar;
		 objgamsessionapi.AV39Session = aP2_Session;
		 objgamsessionapi.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
		 // SetSubmitInitialConfig receives this instance's context and is called before the new
		 // instance's initialize runs.
		 objgamsessionapi.context.SetSubmitInitialConfig(context);
		 objgamsessionapi.initialize();
		 // PropagateCulture wraps the callback, and the new instance is passed as the state
		 // object. executePrivateCatch casts that state back and runs executePrivate on it, not on
		 // this instance.
		 ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamsessionapi);
		// These outputs come from this instance's own AV39Session and AV15Errors fields, not from
		// the queued instance. Because the method does not wait, they are assigned before the
		// background run has necessarily finished.
		aP2_Session=this.AV39Session;
		aP3_Errors=this.AV15Errors;
	}
	/// <summary>
	/// Runs as the thread-pool callback. stateInfo must be a gamsessionapi; any other object makes
	/// the cast throw an InvalidCastException, and that exception goes through the same catch
	/// block.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((gamsessionapi)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// The exception is saved to the event log under a fixed source label, then rethrown.
			// It therefore still propagates out of the pool callback after being logged.
			GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			throw e;
		}
	}

	#endregion
}
}

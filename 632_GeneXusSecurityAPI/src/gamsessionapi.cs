/*
 * Runs a GAM session procedure against two data stores and hands the results back to the caller.
 * Either constructor prepares a context and looks up the stores. Each entry point then copies the
 * cache repository, the session parameters and the session into instance fields and creates a new
 * error collection. execute runs initialize and then ExecuteImpl, executeSubmit runs SubmitImpl
 * instead, and executeUdp wraps execute so it can return the errors directly. When the run ends,
 * the session and the error collection are copied back into the caller's ref and out parameters.
 * Inputs and outputs all pass through fields, so concurrent calls on one instance would share
 * them.
 */
using System;

namespace GeneXus.Security.API {
	public partial class gamsessionapi : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// None of the constructors or entry points below touch the scalar fields in this block.
		/// Until another member sets them, they keep their C# defaults: 0 for numbers, null for
		/// strings, false for bools and DateTime.MinValue for dates.
		/// </summary>
		private short AV12BrowserId ;
		private short GXt_int2 ;
		private short AV29OpeSystemId ;
		private short AV66SessionType ;
		private short AV165GXLvl390 ;
		private short A1083SesOauthTokenMaxRenew ;
		private short A85BrwId ;
		private short A275SesTimeOut ;
		private short A86OpeSysId ;
		private short A259SesType ;
		private short AV72CntRefresh ;
		private short W259SesType ;
		private short W85BrwId ;
		private short W86OpeSysId ;
		private short W275SesTimeOut ;
		private short W1083SesOauthTokenMaxRenew ;
		private short A96SesAttQtyLog ;
		private short W96SesAttQtyLog ;
		private short AV40SessionEnded ;
		private short AV174GXLvl782 ;
		private short A1141UserFailedLoginAttempts ;
		private short AV160UserFailedLoginAttempts ;
		private int AV35RepositoryId ;
		private int AV163Sessions_1_repositoryid ;
		private int A1084SesOauthTokenExpires ;
		private int A90SesLogAtt ;
		private int A1RepId ;
		private int W1RepId ;
		private int GX_INS40 ;
		private int W90SesLogAtt ;
		private int W1084SesOauthTokenExpires ;
		private int GX_INS41 ;
		private int GX_INS191 ;
		private int AV108SessionRepId ;
		private int AV176GXV1 ;
		private int AV177GXV2 ;
		private int AV178GXV3 ;
		private long A1031SesAppId ;
		private long W1031SesAppId ;
		private string AV20IPAddress ;
		private string AV78OauthToken ;
		private string AV132AppClientID ;
		private string AV71DeviceId ;
		private string AV105EventOutput ;
		private string AV164Sessions_2_token ;
		private string AV49Token ;
		private string AV54UserGUID ;
		private string AV75SesRefreshToken ;
		private string A1030SesRefreshToken ;
		private string A82SesSts ;
		private string A276SesToken ;
		private string A1093SesAutTypeName ;
		private string A1043SesDeviceId ;
		private string A286UserGUID ;
		private string A534SesExtToken ;
		private string A84SesIPAdd ;
		private string AV111SesToken ;
		private string W276SesToken ;
		private string W82SesSts ;
		private string W84SesIPAdd ;
		private string W1043SesDeviceId ;
		private string W286UserGUID ;
		private string W534SesExtToken ;
		private string W1030SesRefreshToken ;
		private string AV154MasterAuthRepositoryGUID ;
		private string Gx_emsg ;
		private string A1118SesLogType ;
		private string A1114SesLogGuid ;
		private string W1114SesLogGuid ;
		private string W1118SesLogType ;
		private string AV73RefreshToken ;
		private string AV47Text ;
		private string AV98SesSts ;
		private string AV106ParentToken ;
		private string AV175Pgmname ;
		private string AV181Userlogin_4_auttypename ;
		private string AV180Userlogin_3_cacherepository_gxTpr_Namespace ;
		private string AV180Userlogin_3_cacherepository_gxTpr_Useridentification ;
		private string AV180Userlogin_3_cacherepository_gxTpr_Anonymoususerguid ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string AV46String ;
		private string AV34RepositoryGUID ;
		private string GXt_char1 ;
		/// <summary>
		/// These DateTime fields begin at DateTime.MinValue, so code reading them before assignment
		/// sees that value and not the current time.
		/// </summary>
		private DateTime AV27Now ;
		private DateTime A94SesEndDate ;
		private DateTime A87SesLastAcc ;
		private DateTime A892SesAppTokenExp ;
		private DateTime A1152SesOTPExpire ;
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
		private DateTime A546UserBlkLastDate ;
		private DateTime A1155UserLastFailedLoginAttempt ;
		private DateTime AV157UserLastFailedLoginAttempt ;
		private DateTime AV158UserBlkLastDate ;
		private DateTime Gx_date ;
		private DateTime AV104PasswordTimeOut ;
		private bool AV137isSaveWebSession ;
		private bool AV136isLoadUserRoles ;
		private bool AV64doCommit ;
		private bool AV80isFromDevice ;
		private bool returnInSub ;
		private bool AV96isEventOK ;
		private bool AV131isEventLogin ;
		private bool AV109isRevokedSession ;
		private bool AV161isExpiredSession ;
		private bool AV110isDeleteSession ;
		private bool n1138SesJson ;
		private bool n1127SesExtToken3 ;
		private bool n1030SesRefreshToken ;
		private bool n892SesAppTokenExp ;
		private bool A287SesReload ;
		private bool A1139SesEndedByOtherLogin ;
		private bool n1139SesEndedByOtherLogin ;
		private bool n1152SesOTPExpire ;
		private bool n1150SesOTP ;
		private bool n1151SesIdToken ;
		private bool n1129SesExtTokenRefresh ;
		private bool n1128SesExtTokenExpires ;
		private bool n1085SesOauthScope ;
		private bool n1084SesOauthTokenExpires ;
		private bool n1083SesOauthTokenMaxRenew ;
		private bool n1093SesAutTypeName ;
		private bool n1067SesExtToken2 ;
		private bool n1043SesDeviceId ;
		private bool n1031SesAppId ;
		private bool n286UserGUID ;
		private bool n85BrwId ;
		private bool n86OpeSysId ;
		private bool W287SesReload ;
		private bool AV117isValidAuthType ;
		private bool n1119SesLogDetail ;
		private bool AV79FinishSession ;
		private bool A1040UserIsDevice ;
		private bool AV156EndSessionRelated ;
		private bool AV76hasError ;
		private bool AV62isTrayLogin ;
		private bool AV19FoundUserLogin ;
		private bool AV11BlockUser ;
		private bool AV183Udparg6 ;
		private bool A39UserIsDlt ;
		private bool A53UserIsAct ;
		private bool A59UserIsBlk ;
		private bool n546UserBlkLastDate ;
		private bool AV185Udparg7 ;
		private bool n1141UserFailedLoginAttempts ;
		private bool n1155UserLastFailedLoginAttempt ;
		private bool AV159UserIsBlk ;
		private bool AV103isMustChangePassword ;
		private bool AV102CompleteUserDataOK ;
		private bool AV74ReadSessionValidated ;
		private bool GXt_boolean3 ;
		private bool AV155isValidReloadUserRolesSession ;
		private string AV139SesSharedData ;
		private string A1138SesJson ;
		private string A1127SesExtToken3 ;
		private string A93SesSharedData ;
		private string W93SesSharedData ;
		private string A1119SesLogDetail ;
		private string W1119SesLogDetail ;
		private string AV144AccessToken ;
		private string AV8CurrentURL ;
		private string A339SesLastURL ;
		private string A1150SesOTP ;
		private string A1151SesIdToken ;
		private string A1129SesExtTokenRefresh ;
		private string A1085SesOauthScope ;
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
		private string AV182Userlogin_5_username ;
		private string A40UserName ;
		private string A41UserEMail ;
		/// <summary>
		/// These reference fields are also null until something assigns them, except the ones set
		/// here: dsGAM and dsDefault are set by both constructors, and AV13CacheRepository,
		/// AV43SessionPar, AV39Session and AV15Errors are set by each entry point.
		/// </summary>
		private GeneXus.Http.IGxSession AV59WebSession ;
		/// <summary>
		/// Set in both constructors from GetDataStore with the name "GAM".
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		/// <summary>
		/// Set in both constructors from GetDataStore with the name "Gam", which differs from
		/// dsGAM's lookup only in letter case.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Holds the first argument of execute or executeSubmit for the duration of the run.
		/// </summary>
		private SdtCacheRepository AV13CacheRepository ;
		/// <summary>
		/// Holds the session parameter object passed to execute or executeSubmit.
		/// </summary>
		private SdtAPISessionParSDT AV43SessionPar ;
		/// <summary>
		/// Starts as the caller's session reference, which may be null. Whatever it holds when the
		/// run ends is written back to the caller's ref parameter.
		/// </summary>
		private SdtSessionSDT AV39Session ;
		/// <summary>
		/// In execute and executeSubmit, a parameter with this same name hides this field. Their
		/// final assignments therefore go to the caller's variable, and this field stays unchanged.
		/// </summary>
		private SdtSessionSDT aP2_Session ;
		/// <summary>
		/// Replaced with a new, empty collection at the start of every execute or executeSubmit
		/// call. It is the object that callers receive as their error output.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private GeneXus.Core.genexus.client.SdtClientInformation AV70ClientInformation ;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV16Errors2 ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private SdtExecuteEventSubscriptions_IN AV95ExecuteEventSubscriptions_IN ;
		private SdtErrorSDT AV14Error ;
		private SdtUserSDT AV52User ;
		private GeneXus.Utils.GXBaseCollection<SdtRoleSDT> AV37Roles ;
		/// <summary>
		/// From here on, the arrays are grouped by a shared prefix such as P000A3_ or P000A5_.
		/// Within a group, several value arrays have a companion bool array with the same column
		/// name that begins with n. A3SesSharedData is one array that has no such companion.
		/// </summary>
		private string[] P000A3_A1138SesJson ;
		private bool[] P000A3_n1138SesJson ;
		private string[] P000A3_A1127SesExtToken3 ;
		private bool[] P000A3_n1127SesExtToken3 ;
		private string[] P000A3_A93SesSharedData ;
		private string[] P000A3_A1030SesRefreshToken ;
		private bool[] P000A3_n1030SesRefreshToken ;
		private DateTime[] P000A3_A892SesAppTokenExp ;
		private bool[] P000A3_n892SesAppTokenExp ;
		private string[] P000A3_A339SesLastURL ;
		private bool[] P000A3_A287SesReload ;
		private DateTime[] P000A3_A94SesEndDate ;
		private DateTime[] P000A3_A87SesLastAcc ;
		private string[] P000A3_A82SesSts ;
		private string[] P000A3_A276SesToken ;
		private bool[] P000A3_A1139SesEndedByOtherLogin ;
		private bool[] P000A3_n1139SesEndedByOtherLogin ;
		private DateTime[] P000A3_A1152SesOTPExpire ;
		private bool[] P000A3_n1152SesOTPExpire ;
		private string[] P000A3_A1150SesOTP ;
		private bool[] P000A3_n1150SesOTP ;
		private string[] P000A3_A1151SesIdToken ;
		private bool[] P000A3_n1151SesIdToken ;
		private string[] P000A3_A1129SesExtTokenRefresh ;
		private bool[] P000A3_n1129SesExtTokenRefresh ;
		private DateTime[] P000A3_A1128SesExtTokenExpires ;
		private bool[] P000A3_n1128SesExtTokenExpires ;
		private string[] P000A3_A1085SesOauthScope ;
		private bool[] P000A3_n1085SesOauthScope ;
		private int[] P000A3_A1084SesOauthTokenExpires ;
		private bool[] P000A3_n1084SesOauthTokenExpires ;
		private short[] P000A3_A1083SesOauthTokenMaxRenew ;
		private bool[] P000A3_n1083SesOauthTokenMaxRenew ;
		private string[] P000A3_A1093SesAutTypeName ;
		private bool[] P000A3_n1093SesAutTypeName ;
		private string[] P000A3_A1067SesExtToken2 ;
		private bool[] P000A3_n1067SesExtToken2 ;
		private string[] P000A3_A1043SesDeviceId ;
		private bool[] P000A3_n1043SesDeviceId ;
		private long[] P000A3_A1031SesAppId ;
		private bool[] P000A3_n1031SesAppId ;
		private string[] P000A3_A286UserGUID ;
		private bool[] P000A3_n286UserGUID ;
		private string[] P000A3_A534SesExtToken ;
		private string[] P000A3_A502SesLogin ;
		private short[] P000A3_A85BrwId ;
		private bool[] P000A3_n85BrwId ;
		private DateTime[] P000A3_A91SesLogDate ;
		private int[] P000A3_A90SesLogAtt ;
		private short[] P000A3_A275SesTimeOut ;
		private short[] P000A3_A86OpeSysId ;
		private bool[] P000A3_n86OpeSysId ;
		private string[] P000A3_A84SesIPAdd ;
		private string[] P000A3_A83SesURL ;
		private short[] P000A3_A259SesType ;
		private DateTime[] P000A3_A80SesDate ;
		private int[] P000A3_A1RepId ;
		private SdtSecurityPolicySDT AV38SecurityPolicy ;
		private SdtGAMSessionJSON_SDT AV135GAMSessionJSON_SDT ;
		private SdtCacheRepository_Authentication AV113AuthenticationType ;
		private bool[] P000A3_n94SesEndDate ;
		private int[] P000A5_A1RepId ;
		private string[] P000A5_A276SesToken ;
		private short[] P000A5_A96SesAttQtyLog ;
		private string[] P000A5_A95SesAttUserLog ;
		private string[] P000A7_A1119SesLogDetail ;
		private bool[] P000A7_n1119SesLogDetail ;
		private int[] P000A7_A1RepId ;
		private string[] P000A7_A276SesToken ;
		private string[] P000A7_A1118SesLogType ;
		private DateTime[] P000A7_A1122SesLogDateTime ;
		private string[] P000A7_A1114SesLogGuid ;
		private string[] P000A9_A276SesToken ;
		private int[] P000A9_A1RepId ;
		private SdtOneTimePasswordSDT AV146OneTimePasswordSDT ;
		private string[] P000A15_A276SesToken ;
		private bool[] P000A15_A1040UserIsDevice ;
		private string[] P000A15_A82SesSts ;
		private int[] P000A15_A1RepId ;
		private string[] P000A15_A534SesExtToken ;
		private string[] P000A15_A286UserGUID ;
		private bool[] P000A15_n286UserGUID ;
		private SdtSessionSDT_LoginRetry AV25LoginAttempt ;
		private SdtCacheRepository AV180Userlogin_3_cacherepository ;
		private bool[] P000A16_A59UserIsBlk ;
		private bool[] P000A16_A53UserIsAct ;
		private string[] P000A16_A286UserGUID ;
		private bool[] P000A16_n286UserGUID ;
		private bool[] P000A16_A39UserIsDlt ;
		private bool[] P000A16_A1040UserIsDevice ;
		private string[] P000A16_A41UserEMail ;
		private string[] P000A16_A40UserName ;
		private string[] P000A16_A358UserAutTypeName ;
		private string[] P000A16_A437UserNameSpace ;
		private DateTime[] P000A16_A546UserBlkLastDate ;
		private bool[] P000A16_n546UserBlkLastDate ;
		private bool[] P000A18_A59UserIsBlk ;
		private bool[] P000A18_A53UserIsAct ;
		private string[] P000A18_A286UserGUID ;
		private bool[] P000A18_n286UserGUID ;
		private bool[] P000A18_A39UserIsDlt ;
		private bool[] P000A18_A1040UserIsDevice ;
		private string[] P000A18_A41UserEMail ;
		private string[] P000A18_A40UserName ;
		private string[] P000A18_A358UserAutTypeName ;
		private string[] P000A18_A437UserNameSpace ;
		private short[] P000A18_A1141UserFailedLoginAttempts ;
		private bool[] P000A18_n1141UserFailedLoginAttempts ;
		private DateTime[] P000A18_A1155UserLastFailedLoginAttempt ;
		private bool[] P000A18_n1155UserLastFailedLoginAttempt ;
		private SdtSessionSDT GXt_SdtSessionSDT4 ;
		private SdtGAMGetSessionFromDBValid_SDT AV149GAMGetSessionFromDBValid_SDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV148GAMGetSessionFromDBForeach_SDT ;
		private SdtGAMGetSessionFromDBOutput_SDT AV150GAMGetSessionFromDBOutput_SDT ;
		private SdtGAMGetUserDataValid_SDT AV134GAMGetUserDataValid_SDT ;
		private SdtAuthenticationTypeGenericSDT AV130AuthType ;
		private short[] P000A21_A259SesType ;
		private string[] P000A21_A82SesSts ;
		private string[] P000A21_A286UserGUID ;
		private bool[] P000A21_n286UserGUID ;
		private string[] P000A21_A534SesExtToken ;
		private int[] P000A21_A1RepId ;
		private string[] P000A21_A276SesToken ;
		private SdtGAMGetRememberUser_Out AV94GAMGetRememberUser_Out ;
		private SdtAuthenticationTypeGenericSDT GXt_SdtAuthenticationTypeGenericSDT6 ;
		private short[] P000A22_A259SesType ;
		private string[] P000A22_A82SesSts ;
		private string[] P000A22_A286UserGUID ;
		private bool[] P000A22_n286UserGUID ;
		private string[] P000A22_A534SesExtToken ;
		private int[] P000A22_A1RepId ;
		private string[] P000A22_A276SesToken ;
		private SdtUserSDT GXt_SdtUserSDT5 ;
		private SdtApplicationSDT AV133Application ;
		private SdtSessionSDT AV107SessionTmp ;
		private string[] P000A26_A84SesIPAdd ;
		private DateTime[] P000A26_A94SesEndDate ;
		private short[] P000A26_A259SesType ;
		private string[] P000A26_A286UserGUID ;
		private bool[] P000A26_n286UserGUID ;
		private int[] P000A26_A1RepId ;
		private string[] P000A26_A82SesSts ;
		private bool[] P000A26_A1139SesEndedByOtherLogin ;
		private bool[] P000A26_n1139SesEndedByOtherLogin ;
		private string[] P000A26_A276SesToken ;
		private string[] P000A28_A276SesToken ;
		private DateTime[] P000A28_A94SesEndDate ;
		private short[] P000A28_A259SesType ;
		private string[] P000A28_A286UserGUID ;
		private bool[] P000A28_n286UserGUID ;
		private int[] P000A28_A1RepId ;
		private string[] P000A28_A82SesSts ;
		private bool[] P000A28_A1139SesEndedByOtherLogin ;
		private bool[] P000A28_n1139SesEndedByOtherLogin ;
		private bool[] P000A30_A287SesReload ;
		private string[] P000A30_A82SesSts ;
		private string[] P000A30_A276SesToken ;
		private int[] P000A30_A1RepId ;
		/// <summary>
		/// executeUdp passes this field as the out argument to execute. After executeUdp, it
		/// therefore refers to the same collection that method returns.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;

		/// <summary>
		/// Used for a standalone run. It builds its own GxContext, loads the data stores into it,
		/// marks the procedure as main, sets a default theme and resolves both stores.
		/// </summary>
		public gamsessionapi()
		{
			base.DisconnectAtCleanup = true;
			this.context = new GeneXus.Application.GxContext();
			// The stores have to be loaded into the new context before GetDataStore can find them
			// by name. The constructor that takes a context makes no LoadDataStores call.
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			// Only this path sets IsMain to true; the constructor that takes a context sets it to
			// false.
			this.IsMain = true;
			// Only this constructor sets the theme. A procedure built from a supplied context
			// leaves that context's theme untouched.
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when another caller supplies a context. The procedure works with the object
		/// returned by UtlClone, not the caller's context object, and resolves the same two stores
		/// as the parameterless constructor.
		/// </summary>
		public gamsessionapi(GeneXus.Application.IGxContext context)
		{
			this.DisconnectAtCleanup = true;
			// The parameter is reassigned to the clone first. Every later use of context in this
			// constructor, including the assignment to the field, therefore refers to the clone.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// The main synchronous entry point. It returns the possibly replaced session through
		/// aP2_Session and a newly created error collection through aP3_Errors.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                         SdtAPISessionParSDT aP1_SessionPar ,
		                         ref SdtSessionSDT aP2_Session ,
		                         out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			// The inputs are stored in fields before initialize and ExecuteImpl run, which is
			// where the run reads them from. The field holds a reference to the caller's session
			// object, not a copy.
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV43SessionPar = aP1_SessionPar;
			this.AV39Session = aP2_Session;
			// The collection is created fresh on each call, so errors from an earlier call on the
			// same instance never reach the next caller. It also exists before initialize runs.
			this.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			// ExecuteImpl always runs after initialize within this method.
			ExecuteImpl();
			// This is copied back only after the run. If AV39Session was reassigned during the
			// run, the caller's variable now points to the new object; otherwise the caller keeps
			// the same reference it passed in.
			aP2_Session=this.AV39Session;
			// This is always the collection created at the top of this call, even when it holds no
			// errors.
			aP3_Errors=this.AV15Errors;
		}

		/// <summary>
		/// Returns the errors as the method result instead of through an out parameter, and still
		/// updates the session through the ref argument.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                                                               SdtAPISessionParSDT aP1_SessionPar ,
		                                                               ref SdtSessionSDT aP2_Session )
		{
			// aP3_Errors here names the field, because this method has no parameter by that name.
			// After the call, the field and the returned value are the same collection.
			execute(aP0_CacheRepository, aP1_SessionPar, ref aP2_Session, out aP3_Errors);
			return AV15Errors ;
		}

		/// <summary>
		/// Takes the same inputs and gives the same outputs as execute. The difference is that
		/// SubmitImpl replaces the initialize and ExecuteImpl calls, and this method calls
		/// initialize nowhere.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                               SdtAPISessionParSDT aP1_SessionPar ,
		                               ref SdtSessionSDT aP2_Session ,
		                               out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV43SessionPar = aP1_SessionPar;
			this.AV39Session = aP2_Session;
			// As in execute, a new error collection is created before any work starts.
			this.AV15Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			// The session and the errors are read back as soon as SubmitImpl returns.
			aP2_Session=this.AV39Session;
			aP3_Errors=this.AV15Errors;
		}
	}
}

/*
 * Backs a web page for editing one GAM repository's settings: General, Users, security policy and
 * Emails sections with dropdowns, checkboxes and text edits. Each setting is held in an
 * AV-prefixed field. Most dropdown and checkbox settings also have a GXCombobox or GXCheckbox
 * object, and each control has an internal-name string plus visibility or enabled flags that drive
 * how it is rendered. A caller either constructs the page with no arguments, so it builds its own
 * context and theme as the main page, or passes an existing context to run it embedded. execute
 * then records the repository id in AV22Id and starts web execution through ExecutePrivate. The
 * GAM and Default data stores fetched at construction are kept in dsGAM and dsDefault for the
 * instance's use.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Security.Claims;
using GeneXus.Http.Server;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Security.Backend
{
	public partial class gam_repositoryconfiguration : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor. It creates a fresh GxContext, loads its data stores, caches the
		/// "GAM" and "Default" stores, marks the page as main and applies the GAMDesignSystem
		/// theme. Only this constructor sets the theme and IsMain to true, so a page built with the
		/// other constructor keeps whatever theme its caller's context already has.
		/// </summary>
		public gam_repositoryconfiguration( )
		{
			context = new GxContext();
			// Loads the data stores before the two GetDataStore lookups below, because on a newly
			// created context there is nothing for those lookups to find until this runs.
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// Marks this instance as the top-level page of the request, as opposed to the embedded
			// case, where the context-taking constructor sets this to false.
			IsMain = true;
			context.SetDefaultTheme("GAMDesignSystem", true);
		}

		/// <summary>
		/// Embedding constructor. It reuses the caller's context instead of creating one and does
		/// not call LoadDataStores. The "GAM" and "Default" lookups therefore depend on data stores
		/// the passed context already holds. IsMain is false, so the page runs as a non-main part
		/// of the caller's request.
		/// </summary>
		public gam_repositoryconfiguration( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Takes the repository id to edit. The value is kept in AV22Id before execution starts, so
		/// everything run from webExecute can read it. Execution is synchronous: control returns
		/// once ExecutePrivate has finished.
		/// </summary>
		public void execute( long aP0_Id )
		{
			this.AV22Id = aP0_Id;
			ExecutePrivate();
		}

		/// <summary>
		/// Clears isStatic and then hands off to webExecute. This is the single path that execute
		/// uses to reach the web rendering and event cycle.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Instantiates one control object for each dropdown (GXCombobox) and checkbox (GXCheckbox)
		/// setting on the page. Names follow the pattern cmbav/chkav plus the setting name. Most
		/// objects here pair with an AV field of the same suffix that holds the selected or checked
		/// value, and with an _Internalname string naming the control. A new dropdown or checkbox
		/// setting needs an entry here as well as its field declarations.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavDefaultauthtypename = new GXCombobox();
			cmbavDefaultroleid = new GXCombobox();
			cmbavDefaultsecuritypolicyid = new GXCombobox();
			chkavAllowoauthaccess = new GXCheckbox();
			cmbavApplicationslistgroupby = new GXCombobox();
			cmbavLogoutbehavior = new GXCombobox();
			chkavEnableworkingasgammanagerrepo = new GXCheckbox();
			cmbavEnabletracing = new GXCombobox();
			cmbavUseridentification = new GXCombobox();
			chkavUseremailisunique = new GXCheckbox();
			cmbavUseractivationmethod = new GXCombobox();
			cmbavUserremembermetype = new GXCombobox();
			// The fourteen Required* checkboxes from here through Requiredtimezone each pair with
			// a bool AV Required* field below. They cover password, email, first and last name,
			// birthday, gender, phone, address, city, state, post code, photo, language and time
			// zone.
			chkavRequiredpassword = new GXCheckbox();
			chkavRequiredemail = new GXCheckbox();
			chkavRequiredfirstname = new GXCheckbox();
			chkavRequiredlastname = new GXCheckbox();
			chkavRequiredbirthday = new GXCheckbox();
			chkavRequiredgender = new GXCheckbox();
			chkavRequiredphone = new GXCheckbox();
			chkavRequiredaddress = new GXCheckbox();
			chkavRequiredcity = new GXCheckbox();
			chkavRequiredstate = new GXCheckbox();
			chkavRequiredpostcode = new GXCheckbox();
			chkavRequiredphoto = new GXCheckbox();
			chkavRequiredlanguage = new GXCheckbox();
			chkavRequiredtimezone = new GXCheckbox();
			cmbavGeneratesessionstatistics = new GXCombobox();
			chkavGiveanonymoussession = new GXCheckbox();
			chkavSessionexpiresonipchange = new GXCheckbox();
			chkavEnablessorestaccessforundefinedclientids = new GXCheckbox();
			// The integrated-security-by-domain checkbox is created next to its mode dropdown. Its
			// value field AV88IntSecByDomainEnable sits beside the divTblintsecbydomain_Visible
			// flag for the table that holds the domain name, JWT secret and encryption key edits.
			chkavIntsecbydomainenable = new GXCheckbox();
			cmbavIntsecbydomainmode = new GXCombobox();
			chkavEmailserversecure = new GXCheckbox();
			chkavEmailserverusesauthentication = new GXCheckbox();
			// The four send-email checkboxes here match the four notification events: account
			// activation, password change, email change and password recovery. Each event also has
			// a subject edit, a body edit and a visibility flag for its block.
			chkavEmailserver_sendemailwhenuseractivateaccount = new GXCheckbox();
			chkavEmailserver_sendemailwhenuserchangepassword = new GXCheckbox();
			chkavEmailserver_sendemailwhenuserchangeemail = new GXCheckbox();
			chkavEmailserver_sendemailforrecoverypassword = new GXCheckbox();
		}

		private short nGotPars ;
		private short GxWebError ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Numeric settings typed as short: application list grouping, tracing level, activation
		/// and recovery-key timeouts, daily and monthly recovery-key maximums, lock thresholds,
		/// unblock and remember-me timeouts, minimum login characters, and email server port and
		/// timeout. Values outside the short range can't be held in these fields.
		/// </summary>
		private short AV113ApplicationsListGroupBy ;
		private short AV13EnableTracing ;
		private short AV45UserAutomaticActivationTimeout ;
		private short AV48UserRecoveryPasswordKeyTimeOut ;
		private short AV83UserRecoveryPasswordKeyDailyMaximum ;
		private short AV84UserRecoveryPasswordKeyMonthlyMaximum ;
		private short AV26LoginAttemptsToLockUser ;
		private short AV18GAMUnblockUserTimeout ;
		private short AV49UserRememberMeTimeOut ;
		private short AV25LoginAttemptsToLockSession ;
		private short AV28MinimumAmountCharactersInLogin ;
		private short AV71EmailServerPort ;
		private short AV73EmailServerTimeout ;
		/// <summary>
		/// nCmpId, nDonePA, gxcookieaux and nGXWrapped are page-cycle fields that this class only
		/// declares.
		/// </summary>
		private short nCmpId ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short nGXWrapped ;
		/// <summary>
		/// Page-count value for the Tabrepo tab control. It sits with Tabrepo_Class,
		/// Tabrepo_Historymanagement and Tabrepo_Internalname, which configure the same control
		/// through ucTabrepo.
		/// </summary>
		private int Tabrepo_Pagecount ;
		/// <summary>
		/// From here on, the int fields ending in _Visible or _Enabled are per-control flags.
		/// _Visible fields show or hide a div, label or button. _Enabled fields set whether an edit
		/// box accepts input.
		/// </summary>
		private int divGam_headerentry_tblbackcontainer_Visible ;
		private int lblGam_headerentry_title_Visible ;
		private int lblGam_headerentry_txtstatus_Visible ;
		private int divGam_headerentry_tbltoolbars_Visible ;
		/// <summary>
		/// RepoId, GUID, NameSpace, Name and Dsc each have an _Enabled flag, so these identifying
		/// fields can be made read-only independently.
		/// </summary>
		private int edtavRepoid_Enabled ;
		private int edtavGuid_Enabled ;
		private int edtavNamespace_Enabled ;
		private int edtavName_Enabled ;
		private int edtavDsc_Enabled ;
		/// <summary>
		/// Two visibility flags govern the master-repository area. divTblmasterrepo holds the
		/// AuthenticationMasterRepository edit, and divTbldonthavemasterrepo is a separate block.
		/// </summary>
		private int divTblmasterrepo_Visible ;
		private int edtavAuthenticationmasterrepository_Enabled ;
		private int divTbldonthavemasterrepo_Visible ;
		/// <summary>
		/// The default security policy id is an int, while the default role id (AV10DefaultRoleId)
		/// is a long. Code that moves ids between these fields and the dropdowns must respect both
		/// widths.
		/// </summary>
		private int AV11DefaultSecurityPolicyId ;
		/// <summary>
		/// Wider int-typed settings: cache timeout, OAuth failed-login reset timeout, user session
		/// cache timeout, and the three post-login timeouts for completing user data, changing
		/// password and finishing IDP authentication. Each has a matching edit _Enabled flag.
		/// </summary>
		private int AV99CacheTimeout ;
		private int edtavCachetimeout_Enabled ;
		private int divTblenableworkinasmanager_Visible ;
		private int divCelluseremailunique_Visible ;
		private int divCelluseractivationtimeout_Visible ;
		private int edtavUserautomaticactivationtimeout_Enabled ;
		private int edtavUserrecoverypasswordkeytimeout_Enabled ;
		private int edtavUserrecoverypasswordkeydailymaximum_Enabled ;
		private int edtavUserrecoverypasswordkeymonthlymaximum_Enabled ;
		private int edtavLoginattemptstolockuser_Enabled ;
		private int AV103TimeoutToResetCountFailedOAuthLogins ;
		private int edtavTimeouttoresetcountfailedoauthlogins_Enabled ;
		private int edtavGamunblockusertimeout_Enabled ;
		private int divCelluserremembermetimeout_Visible ;
		private int edtavUserremembermetimeout_Enabled ;
		private int AV51UserSessionCacheTimeout ;
		private int edtavUsersessioncachetimeout_Enabled ;
		private int edtavLoginattemptstolocksession_Enabled ;
		private int edtavMinimumamountcharactersinlogin_Enabled ;
		private int edtavTotpsecretkeylength_Enabled ;
		private int AV101TimeoutToCompleteRequiredUserDataAfterLogin ;
		private int edtavTimeouttocompleterequireduserdataafterlogin_Enabled ;
		private int AV100TimeoutForUserChangePasswordAfterLogin ;
		private int edtavTimeoutforuserchangepasswordafterlogin_Enabled ;
		private int AV102TimeoutToFinishOAuthAuthenticationUsingIDP ;
		private int edtavTimeouttofinishoauthauthenticationusingidp_Enabled ;
		private int divTblintsecbydomain_Visible ;
		private int edtavIntsecbydomainname_Enabled ;
		private int edtavIntsecbydomainjwtsecret_Enabled ;
		private int edtavIntsecbydomainencryptionkey_Enabled ;
		private int edtavEmailserverhost_Enabled ;
		private int edtavEmailserverport_Enabled ;
		private int edtavEmailservertimeout_Enabled ;
		private int edtavServersenderaddress_Enabled ;
		private int edtavServersendername_Enabled ;
		/// <summary>
		/// The email server authentication username and password edits are the only email edits
		/// with both _Visible and _Enabled flags. They sit beside the
		/// AV74EmailServerUsesAuthentication checkbox value.
		/// </summary>
		private int edtavEmailserverauthenticationusername_Visible ;
		private int edtavEmailserverauthenticationusername_Enabled ;
		private int edtavEmailserverauthenticationuserpassword_Visible ;
		private int edtavEmailserverauthenticationuserpassword_Enabled ;
		/// <summary>
		/// One visibility flag per notification block (activate account, change password, change
		/// email, recovery password). Each block has enabled flags for its subject and body edits.
		/// </summary>
		private int divTbluseractivateaccount_Visible ;
		private int edtavEmailserver_emailsubjectwhenuseractivateaccount_Enabled ;
		private int edtavEmailserver_emailbodywhenuseractivateaccount_Enabled ;
		private int divTbluserchangepassword_Visible ;
		private int edtavEmailserver_emailsubjectwhenuserchangepassword_Enabled ;
		private int edtavEmailserver_emailbodywhenuserchangepassword_Enabled ;
		private int divTbluserchangeemail_Visible ;
		private int edtavEmailserver_emailsubjectwhenuserchangeemail_Enabled ;
		private int edtavEmailserver_emailbodywhenuserchangeemail_Enabled ;
		private int divTbluserrecoverypassword_Visible ;
		private int edtavEmailserver_emailsubjectforrecoverypassword_Enabled ;
		private int edtavEmailserver_emailbodyforrecoverypassword_Enabled ;
		/// <summary>
		/// Visibility flag for the footer's cancel button. The confirm button has an internal name
		/// and click handler string but no visibility flag.
		/// </summary>
		private int bttGam_footerentry_btncancel_Visible ;
		/// <summary>
		/// AV114GXV1 through AV118GXV4, and idxLst, are int working fields declared here without
		/// any use in this class's members.
		/// </summary>
		private int AV114GXV1 ;
		private int AV115GXV2 ;
		private int AV116GXV3 ;
		private int AV118GXV4 ;
		private int idxLst ;
		/// <summary>
		/// Repository id received through execute.
		/// </summary>
		private long AV22Id ;
		/// <summary>
		/// A second long field for the same id; its name is kept as it stands.
		/// </summary>
		private long wcpOAV22Id ;
		/// <summary>
		/// AV77RepoId is the value bound to the RepoId edit, separate from the incoming AV22Id.
		/// </summary>
		private long AV77RepoId ;
		private long AV10DefaultRoleId ;
		/// <summary>
		/// TOTP secret key length held as a long, with its edit's _Enabled flag declared above.
		/// </summary>
		private long AV82TOTPSecretKeyLength ;
		/// <summary>
		/// Request and rendering state strings: first web parameter, dynamic URL, form process,
		/// body style, mode, key, focus control and prefix.
		/// </summary>
		private string gxfirstwebparm ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string Gx_mode ;
		private string GXKey ;
		private string Tabrepo_Class ;
		private string GX_FocusControl ;
		private string sPrefix ;
		/// <summary>
		/// Strings ending in _Internalname hold the names under which divs, labels, edits, combos,
		/// checkboxes and buttons are rendered. Strings ending in _Jsonclick hold each control's
		/// client click handler text. Together they let one control be addressed consistently
		/// across render and event handling.
		/// </summary>
		private string divMaintable_Internalname ;
		private string divGam_headerentry_Internalname ;
		private string divGam_headerentry_tblbackcontainer_Internalname ;
		private string divGam_headerentry_tabletitleactions_Internalname ;
		private string lblGam_headerentry_title_Internalname ;
		private string lblGam_headerentry_title_Jsonclick ;
		private string lblGam_headerentry_txtstatus_Internalname ;
		private string lblGam_headerentry_txtstatus_Jsonclick ;
		private string divGam_headerentry_tbltoolbars_Internalname ;
		private string divGam_headerentry_menutable_Internalname ;
		private string lbllbl31_Internalname ;
		private string lbllbl31_Jsonclick ;
		private string divGam_headerentry_menutoolbar_inner_Internalname ;
		private string lbllbl33_Internalname ;
		private string lbllbl33_Jsonclick ;
		private string lblButtoncustomproperties_Internalname ;
		private string lblButtoncustomproperties_Jsonclick ;
		private string Tabrepo_Internalname ;
		private string lblGeneral_title_Internalname ;
		private string lblGeneral_title_Jsonclick ;
		private string divTabpage1table_Internalname ;
		private string edtavRepoid_Internalname ;
		/// <summary>
		/// Scratch strings reused while rendering controls: TempTags, and later ClassString and
		/// StyleString.
		/// </summary>
		private string TempTags ;
		private string edtavRepoid_Jsonclick ;
		private string edtavGuid_Internalname ;
		/// <summary>
		/// Text values of the General tab: GUID, NameSpace, Name and Dsc. Their edits appear beside
		/// them.
		/// </summary>
		private string AV21GUID ;
		private string edtavGuid_Jsonclick ;
		private string edtavNamespace_Internalname ;
		private string AV30NameSpace ;
		private string edtavNamespace_Jsonclick ;
		private string edtavName_Internalname ;
		private string AV29Name ;
		private string edtavName_Jsonclick ;
		private string edtavDsc_Internalname ;
		private string AV12Dsc ;
		private string edtavDsc_Jsonclick ;
		private string divTblmasterrepo_Internalname ;
		private string edtavAuthenticationmasterrepository_Internalname ;
		/// <summary>
		/// Name of the authentication master repository, shown in the divTblmasterrepo area.
		/// </summary>
		private string AV55AuthenticationMasterRepository ;
		private string edtavAuthenticationmasterrepository_Jsonclick ;
		private string divTbldonthavemasterrepo_Internalname ;
		private string divDefaultauthtypenamecell_Internalname ;
		private string cmbavDefaultauthtypename_Internalname ;
		/// <summary>
		/// The default authentication type is chosen by name (a string), unlike the role and
		/// security policy defaults, which are numeric ids.
		/// </summary>
		private string AV9DefaultAuthTypeName ;
		private string cmbavDefaultauthtypename_Jsonclick ;
		private string divDefaultroleidcell_Internalname ;
		private string cmbavDefaultroleid_Internalname ;
		private string cmbavDefaultroleid_Jsonclick ;
		private string divDefaultsecuritypolicyidcell_Internalname ;
		private string cmbavDefaultsecuritypolicyid_Internalname ;
		private string cmbavDefaultsecuritypolicyid_Jsonclick ;
		private string edtavCachetimeout_Internalname ;
		private string edtavCachetimeout_Jsonclick ;
		private string chkavAllowoauthaccess_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string cmbavApplicationslistgroupby_Internalname ;
		private string cmbavApplicationslistgroupby_Jsonclick ;
		private string divSsobehaviorcell_Internalname ;
		private string cmbavLogoutbehavior_Internalname ;
		/// <summary>
		/// Dropdown values kept as strings: logout behavior, user identification, user activation
		/// method, remember-me type, session statistics generation and integrated-security mode.
		/// Each matches its cmbav combobox.
		/// </summary>
		private string AV27LogoutBehavior ;
		private string cmbavLogoutbehavior_Jsonclick ;
		private string divTblenableworkinasmanager_Internalname ;
		private string chkavEnableworkingasgammanagerrepo_Internalname ;
		private string cmbavEnabletracing_Internalname ;
		private string cmbavEnabletracing_Jsonclick ;
		private string lblUsers_title_Internalname ;
		private string lblUsers_title_Jsonclick ;
		private string divTabpage2table_Internalname ;
		private string cmbavUseridentification_Internalname ;
		private string AV47UserIdentification ;
		private string cmbavUseridentification_Jsonclick ;
		private string divCelluseremailunique_Internalname ;
		private string chkavUseremailisunique_Internalname ;
		private string grpGam_activationuser_Internalname ;
		private string divGroup6table2_Internalname ;
		private string cmbavUseractivationmethod_Internalname ;
		private string AV44UserActivationMethod ;
		private string cmbavUseractivationmethod_Jsonclick ;
		private string divCelluseractivationtimeout_Internalname ;
		private string edtavUserautomaticactivationtimeout_Internalname ;
		private string edtavUserautomaticactivationtimeout_Jsonclick ;
		private string grpGam_recoverypassword_Internalname ;
		private string divGroup7table_Internalname ;
		private string edtavUserrecoverypasswordkeytimeout_Internalname ;
		private string edtavUserrecoverypasswordkeytimeout_Jsonclick ;
		private string edtavUserrecoverypasswordkeydailymaximum_Internalname ;
		private string edtavUserrecoverypasswordkeydailymaximum_Jsonclick ;
		private string edtavUserrecoverypasswordkeymonthlymaximum_Internalname ;
		private string edtavUserrecoverypasswordkeymonthlymaximum_Jsonclick ;
		private string grpGam_blockaccess_Internalname ;
		private string divGroup8table_Internalname ;
		private string edtavLoginattemptstolockuser_Internalname ;
		private string edtavLoginattemptstolockuser_Jsonclick ;
		private string edtavTimeouttoresetcountfailedoauthlogins_Internalname ;
		private string edtavTimeouttoresetcountfailedoauthlogins_Jsonclick ;
		private string edtavGamunblockusertimeout_Internalname ;
		private string edtavGamunblockusertimeout_Jsonclick ;
		private string grpGam_rememberme_Internalname ;
		private string divGroup6table1_Internalname ;
		private string cmbavUserremembermetype_Internalname ;
		private string AV50UserRememberMeType ;
		private string cmbavUserremembermetype_Jsonclick ;
		private string divCelluserremembermetimeout_Internalname ;
		private string edtavUserremembermetimeout_Internalname ;
		private string edtavUserremembermetimeout_Jsonclick ;
		private string grpGam_requireddata_Internalname ;
		private string divGroup6table_Internalname ;
		private string chkavRequiredpassword_Internalname ;
		private string divCelluserrequieredemail_Internalname ;
		private string chkavRequiredemail_Internalname ;
		private string chkavRequiredfirstname_Internalname ;
		private string chkavRequiredlastname_Internalname ;
		private string chkavRequiredbirthday_Internalname ;
		private string chkavRequiredgender_Internalname ;
		private string chkavRequiredphone_Internalname ;
		private string chkavRequiredaddress_Internalname ;
		private string chkavRequiredcity_Internalname ;
		private string chkavRequiredstate_Internalname ;
		private string chkavRequiredpostcode_Internalname ;
		private string chkavRequiredphoto_Internalname ;
		private string chkavRequiredlanguage_Internalname ;
		private string chkavRequiredtimezone_Internalname ;
		private string lblGeneralsecuritypolicy_title_Internalname ;
		private string lblGeneralsecuritypolicy_title_Jsonclick ;
		private string divTabpage3table_Internalname ;
		private string cmbavGeneratesessionstatistics_Internalname ;
		private string AV19GenerateSessionStatistics ;
		private string cmbavGeneratesessionstatistics_Jsonclick ;
		private string edtavUsersessioncachetimeout_Internalname ;
		private string edtavUsersessioncachetimeout_Jsonclick ;
		private string chkavGiveanonymoussession_Internalname ;
		private string chkavSessionexpiresonipchange_Internalname ;
		private string edtavLoginattemptstolocksession_Internalname ;
		private string edtavLoginattemptstolocksession_Jsonclick ;
		private string edtavMinimumamountcharactersinlogin_Internalname ;
		private string edtavMinimumamountcharactersinlogin_Jsonclick ;
		private string chkavEnablessorestaccessforundefinedclientids_Internalname ;
		private string edtavTotpsecretkeylength_Internalname ;
		private string edtavTotpsecretkeylength_Jsonclick ;
		private string grpGam_timeouts_Internalname ;
		private string divGroup6table4_Internalname ;
		private string edtavTimeouttocompleterequireduserdataafterlogin_Internalname ;
		private string edtavTimeouttocompleterequireduserdataafterlogin_Jsonclick ;
		private string edtavTimeoutforuserchangepasswordafterlogin_Internalname ;
		private string edtavTimeoutforuserchangepasswordafterlogin_Jsonclick ;
		private string edtavTimeouttofinishoauthauthenticationusingidp_Internalname ;
		private string edtavTimeouttofinishoauthauthenticationusingidp_Jsonclick ;
		private string grpGam_integratedsecuritybydomain_Internalname ;
		private string divGroup6table3_Internalname ;
		private string chkavIntsecbydomainenable_Internalname ;
		private string divTblintsecbydomain_Internalname ;
		private string cmbavIntsecbydomainmode_Internalname ;
		private string AV87IntSecByDomainMode ;
		private string cmbavIntsecbydomainmode_Jsonclick ;
		private string edtavIntsecbydomainname_Internalname ;
		private string AV90IntSecByDomainName ;
		private string edtavIntsecbydomainname_Jsonclick ;
		private string edtavIntsecbydomainjwtsecret_Internalname ;
		private string edtavIntsecbydomainjwtsecret_Jsonclick ;
		private string edtavIntsecbydomainencryptionkey_Internalname ;
		private string edtavIntsecbydomainencryptionkey_Jsonclick ;
		private string lblEmails_title_Internalname ;
		private string lblEmails_title_Jsonclick ;
		private string divTabpage1table1_Internalname ;
		private string grpGroup1_Internalname ;
		private string divGroup1table_Internalname ;
		private string edtavEmailserverhost_Internalname ;
		/// <summary>
		/// Email server connection settings: host, sender name, and authentication username and
		/// password. Port and timeout are the short fields above, and the secure and
		/// uses-authentication flags are bools below.
		/// </summary>
		private string AV70EmailServerHost ;
		private string edtavEmailserverhost_Jsonclick ;
		private string edtavEmailserverport_Internalname ;
		private string edtavEmailserverport_Jsonclick ;
		private string edtavEmailservertimeout_Internalname ;
		private string edtavEmailservertimeout_Jsonclick ;
		private string chkavEmailserversecure_Internalname ;
		private string edtavServersenderaddress_Internalname ;
		private string edtavServersenderaddress_Jsonclick ;
		private string edtavServersendername_Internalname ;
		private string AV80ServerSenderName ;
		private string edtavServersendername_Jsonclick ;
		private string chkavEmailserverusesauthentication_Internalname ;
		private string edtavEmailserverauthenticationusername_Internalname ;
		private string AV68EmailServerAuthenticationUsername ;
		private string edtavEmailserverauthenticationusername_Jsonclick ;
		private string edtavEmailserverauthenticationuserpassword_Internalname ;
		private string AV69EmailServerAuthenticationUserPassword ;
		private string edtavEmailserverauthenticationuserpassword_Jsonclick ;
		private string grpGroup2_Internalname ;
		private string divGroup2table_Internalname ;
		private string chkavEmailserver_sendemailwhenuseractivateaccount_Internalname ;
		private string divTbluseractivateaccount_Internalname ;
		private string edtavEmailserver_emailsubjectwhenuseractivateaccount_Internalname ;
		/// <summary>
		/// Subject line for the account activation email. Subjects for change password, change
		/// email and recovery password follow in the same pattern. The matching bodies are the
		/// separate string fields after the bool block.
		/// </summary>
		private string AV61EmailServer_EmailSubjectWhenUserActivateAccount ;
		private string edtavEmailserver_emailsubjectwhenuseractivateaccount_Jsonclick ;
		private string edtavEmailserver_emailbodywhenuseractivateaccount_Internalname ;
		private string edtavEmailserver_emailbodywhenuseractivateaccount_Jsonclick ;
		/// <summary>
		/// Translate buttons exist for the activation, change password and recovery password
		/// blocks. The change email block instead has a button named bttBtnuserchangeemailusername.
		/// </summary>
		private string bttBtntranslateaccountactivation_Internalname ;
		private string bttBtntranslateaccountactivation_Jsonclick ;
		private string grpGroup3_Internalname ;
		private string divGroup3table_Internalname ;
		private string chkavEmailserver_sendemailwhenuserchangepassword_Internalname ;
		private string divTbluserchangepassword_Internalname ;
		private string edtavEmailserver_emailsubjectwhenuserchangepassword_Internalname ;
		private string AV63EmailServer_EmailSubjectWhenUserChangePassword ;
		private string edtavEmailserver_emailsubjectwhenuserchangepassword_Jsonclick ;
		private string edtavEmailserver_emailbodywhenuserchangepassword_Internalname ;
		private string edtavEmailserver_emailbodywhenuserchangepassword_Jsonclick ;
		private string bttBtntranslatechangepassword_Internalname ;
		private string bttBtntranslatechangepassword_Jsonclick ;
		private string grpGroup4_Internalname ;
		private string divGroup4table_Internalname ;
		private string chkavEmailserver_sendemailwhenuserchangeemail_Internalname ;
		private string divTbluserchangeemail_Internalname ;
		private string edtavEmailserver_emailsubjectwhenuserchangeemail_Internalname ;
		private string AV62EmailServer_EmailSubjectWhenUserChangeEmail ;
		private string edtavEmailserver_emailsubjectwhenuserchangeemail_Jsonclick ;
		private string edtavEmailserver_emailbodywhenuserchangeemail_Internalname ;
		private string edtavEmailserver_emailbodywhenuserchangeemail_Jsonclick ;
		private string bttBtnuserchangeemailusername_Internalname ;
		private string bttBtnuserchangeemailusername_Jsonclick ;
		private string grpGroup5_Internalname ;
		private string divGroup5table_Internalname ;
		private string chkavEmailserver_sendemailforrecoverypassword_Internalname ;
		private string divTbluserrecoverypassword_Internalname ;
		private string edtavEmailserver_emailsubjectforrecoverypassword_Internalname ;
		private string AV60EmailServer_EmailSubjectForRecoveryPassword ;
		private string edtavEmailserver_emailsubjectforrecoverypassword_Jsonclick ;
		private string edtavEmailserver_emailbodyforrecoverypassword_Internalname ;
		private string edtavEmailserver_emailbodyforrecoverypassword_Jsonclick ;
		private string bttBtntranslaterecoverpassword_Internalname ;
		private string bttBtntranslaterecoverpassword_Jsonclick ;
		/// <summary>
		/// Name of the component loaded into the Wcmessages web component slot. OldWcmessages and
		/// bDynCreated_Wcmessages sit alongside it as that component's other state fields.
		/// </summary>
		private string WebComp_Wcmessages_Component ;
		private string OldWcmessages ;
		private string divGam_footerentry_Internalname ;
		private string divGam_footerentry_tablebuttons_Internalname ;
		private string bttGam_footerentry_btncancel_Internalname ;
		private string bttGam_footerentry_btncancel_Jsonclick ;
		private string bttGam_footerentry_btnconfirm_Internalname ;
		private string bttGam_footerentry_btnconfirm_Jsonclick ;
		/// <summary>
		/// Event dispatch strings for incoming events: event name, grid id, row id and event type.
		/// </summary>
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string hsh ;
		/// <summary>
		/// Language value, kept next to the hash and style strings used during rendering.
		/// </summary>
		private string AV24Language ;
		private string sStyleString ;
		private string tblGam_headerentry_tableback_Internalname ;
		private string lblGam_headerentry_txtback_Internalname ;
		private string lblGam_headerentry_txtback_Jsonclick ;
		/// <summary>
		/// Page-cycle booleans, followed by the setting flags.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool Tabrepo_Historymanagement ;
		private bool wbLoad ;
		/// <summary>
		/// Boolean settings, each paired with a chkav checkbox: OAuth access, working as a GAM
		/// manager repo, unique email and the fourteen Required* fields.
		/// </summary>
		private bool AV5AllowOauthAccess ;
		private bool AV52EnableWorkingAsGAMManagerRepo ;
		private bool AV46UserEmailisUnique ;
		private bool AV37RequiredPassword ;
		private bool AV34RequiredEmail ;
		private bool AV35RequiredFirstName ;
		private bool AV36RequiredLastName ;
		private bool AV53RequiredBirthday ;
		private bool AV54RequiredGender ;
		private bool AV104RequiredPhone ;
		private bool AV106RequiredAddress ;
		private bool AV107RequiredCity ;
		private bool AV108RequiredState ;
		private bool AV105RequiredPostCode ;
		private bool AV111RequiredPhoto ;
		private bool AV112RequiredLanguage ;
		private bool AV110RequiredTimeZone ;
		/// <summary>
		/// Session and security flags: anonymous session, session expiry on IP change, SSO REST
		/// access for undefined client ids, and integrated security by domain.
		/// </summary>
		private bool AV20GiveAnonymousSession ;
		private bool AV43SessionExpiresOnIPChange ;
		private bool AV98EnableSSORESTAccessForUndefinedClientIDs ;
		private bool AV88IntSecByDomainEnable ;
		/// <summary>
		/// Email server flags: secure connection, uses authentication, and the four per-event
		/// send-email switches.
		/// </summary>
		private bool AV72EmailServerSecure ;
		private bool AV74EmailServerUsesAuthentication ;
		private bool AV65EmailServer_SendEmailWhenUserActivateAccount ;
		private bool AV67EmailServer_SendEmailWhenUserChangePassword ;
		private bool AV66EmailServer_SendEmailWhenUserChangeEmail ;
		private bool AV64EmailServer_SendEmailForRecoveryPassword ;
		/// <summary>
		/// Rfr0gs, wbErr, gxdyncontrolsrefreshing, returnInSub and bDynCreated_Wcmessages are
		/// control-flow booleans of the page cycle.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool bDynCreated_Wcmessages ;
		/// <summary>
		/// Longer or sensitive text settings: the integrated-security JWT secret and encryption
		/// key, the sender address, and the four notification email bodies, one for each send-email
		/// event.
		/// </summary>
		private string AV86IntSecByDomainJWTSecret ;
		private string AV89IntSecByDomainEncryptionKey ;
		private string AV79ServerSenderAddress ;
		private string AV57EmailServer_EmailBodyWhenUserActivateAccount ;
		private string AV59EmailServer_EmailBodyWhenUserChangePassword ;
		private string AV58EmailServer_EmailBodyWhenUserChangeEmail ;
		private string AV56EmailServer_EmailBodyForRecoveryPassword ;
		/// <summary>
		/// The Wcmessages web component instance, configured by the component name string above.
		/// </summary>
		private GXWebComponent WebComp_Wcmessages ;
		private PrireNor forbiddenHiddens ;
		/// <summary>
		/// User control for the repository tab strip, configured by the Tabrepo_* fields.
		/// </summary>
		private GXUserControl ucTabrepo ;
		/// <summary>
		/// The page's web form.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Window object, declared here for opening another page.
		/// </summary>
		private GXWindow AV97Window ;
		/// <summary>
		/// Set by both constructors from the context's "GAM" and "Default" stores.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Control objects created in createObjects, one per dropdown or checkbox setting. They
		/// stay unset until createObjects runs.
		/// </summary>
		private GXCombobox cmbavDefaultauthtypename ;
		private GXCombobox cmbavDefaultroleid ;
		private GXCombobox cmbavDefaultsecuritypolicyid ;
		private GXCheckbox chkavAllowoauthaccess ;
		private GXCombobox cmbavApplicationslistgroupby ;
		private GXCombobox cmbavLogoutbehavior ;
		private GXCheckbox chkavEnableworkingasgammanagerrepo ;
		private GXCombobox cmbavEnabletracing ;
		private GXCombobox cmbavUseridentification ;
		private GXCheckbox chkavUseremailisunique ;
		private GXCombobox cmbavUseractivationmethod ;
		private GXCombobox cmbavUserremembermetype ;
		private GXCheckbox chkavRequiredpassword ;
		private GXCheckbox chkavRequiredemail ;
		private GXCheckbox chkavRequiredfirstname ;
		private GXCheckbox chkavRequiredlastname ;
		private GXCheckbox chkavRequiredbirthday ;
		private GXCheckbox chkavRequiredgender ;
		private GXCheckbox chkavRequiredphone ;
		private GXCheckbox chkavRequiredaddress ;
		private GXCheckbox chkavRequiredcity ;
		private GXCheckbox chkavRequiredstate ;
		private GXCheckbox chkavRequiredpostcode ;
		private GXCheckbox chkavRequiredphoto ;
		private GXCheckbox chkavRequiredlanguage ;
		private GXCheckbox chkavRequiredtimezone ;
		private GXCombobox cmbavGeneratesessionstatistics ;
		private GXCheckbox chkavGiveanonymoussession ;
		private GXCheckbox chkavSessionexpiresonipchange ;
		private GXCheckbox chkavEnablessorestaccessforundefinedclientids ;
		private GXCheckbox chkavIntsecbydomainenable ;
		private GXCombobox cmbavIntsecbydomainmode ;
		private GXCheckbox chkavEmailserversecure ;
		private GXCheckbox chkavEmailserverusesauthentication ;
		private GXCheckbox chkavEmailserver_sendemailwhenuseractivateaccount ;
		private GXCheckbox chkavEmailserver_sendemailwhenuserchangepassword ;
		private GXCheckbox chkavEmailserver_sendemailwhenuserchangeemail ;
		private GXCheckbox chkavEmailserver_sendemailforrecoverypassword ;
		/// <summary>
		/// GAM objects used to fill and persist the page: authentication types with a single-item
		/// field, an error collection, security policies with filter and item, roles with filter
		/// and item, and the repository itself.
		/// </summary>
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple> AV7AuthenticationTypes ;
		/// <summary>
		/// Collection that receives GAM errors from GAM calls.
		/// </summary>
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15Errors ;
		private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple AV6AuthenticationType ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy> AV41SecurityPolicies ;
		private GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicyFilter AV17FilterSecPol ;
		private GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy AV42SecurityPolicy ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole> AV39Roles ;
		private GeneXus.Programs.genexussecurity.SdtGAMRoleFilter AV16FilterRole ;
		private GeneXus.Programs.genexussecurity.SdtGAMRole AV38Role ;
		/// <summary>
		/// Repository object for the settings being edited. AV78RepositoryCollection, AV75Filter
		/// and AV81GAMRepositoryItem sit beside it for listing repositories.
		/// </summary>
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV95GAMRepository ;
		/// <summary>
		/// Data store providers for the "Default" and "GAM" stores, declared next to the dsDefault
		/// and dsGAM fields.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRepository> AV78RepositoryCollection ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepositoryFilter AV75Filter ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV81GAMRepositoryItem ;
		/// <summary>
		/// Two message lists: BackMsgLst and LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		/// <summary>
		/// Provider counterpart of dsGAM.
		/// </summary>
		private IDataStoreProvider pr_gam ;
	}

}

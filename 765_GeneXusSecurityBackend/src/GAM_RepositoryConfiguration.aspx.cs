/*
 * Prepares the repository configuration screen. It gives each control its identifier string, its
 * localized caption and its starting enabled and visible flags, and sets the properties of the tab
 * control and the form. initialize_properties is the entry point: it sets the theme, calls
 * init_default_properties so that every control name is assigned, then sets captions, defaults,
 * the tab and the form. For single-page-application requests, the whole sequence runs between
 * disableJsOutput and enableJsOutput. SupportAjaxEvent and AjaxOnSessionTimeout answer two fixed
 * questions from the GXDataArea base class about ajax handling. All the state involved lives in
 * fields of this partial class.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GxClasses.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Base;
using System.Web;
using System.Diagnostics.CodeAnalysis;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Management;
namespace GeneXus.Security.Backend {
	public partial class gam_repositoryconfiguration : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Assigns each control field its fixed identifier string. Fields prefixed edtav, cmbav and
		/// chkav are edit, combo and check controls bound to variables, and their names start with
		/// "v": for example, edtavRepoid_Internalname gets "vREPOID". Fields prefixed div, grp,
		/// lbl, tbl and btt are containers, groups, labels, tables and buttons, and their names
		/// have no "v" prefix. The method only writes strings and reads no state, so calling it
		/// more than once gives the same result.
		/// </summary>
		protected void init_default_properties( )
		{
			// The header block comes first: the back-link table, title, status label and toolbar
			// containers, which are nested inside GAM_HEADERENTRY.
			lblGam_headerentry_txtback_Internalname = "GAM_HEADERENTRY_TXTBACK";
			tblGam_headerentry_tableback_Internalname = "GAM_HEADERENTRY_TABLEBACK";
			divGam_headerentry_tblbackcontainer_Internalname = "GAM_HEADERENTRY_TBLBACKCONTAINER";
			lblGam_headerentry_title_Internalname = "GAM_HEADERENTRY_TITLE";
			lblGam_headerentry_txtstatus_Internalname = "GAM_HEADERENTRY_TXTSTATUS";
			lbllbl31_Internalname = "LBL31";
			lbllbl33_Internalname = "LBL33";
			lblButtoncustomproperties_Internalname = "BUTTONCUSTOMPROPERTIES";
			divGam_headerentry_menutoolbar_inner_Internalname = "GAM_HEADERENTRY_MENUTOOLBAR_INNER";
			divGam_headerentry_menutable_Internalname = "GAM_HEADERENTRY_MENUTABLE";
			divGam_headerentry_tbltoolbars_Internalname = "GAM_HEADERENTRY_TBLTOOLBARS";
			divGam_headerentry_tabletitleactions_Internalname = "GAM_HEADERENTRY_TABLETITLEACTIONS";
			divGam_headerentry_Internalname = "GAM_HEADERENTRY";
			// The first tab covers general repository data: id, GUID, namespace, name,
			// description, master-repository settings, caching, OAuth access, logout behaviour and
			// tracing. These are wrapped by TABPAGE1TABLE.
			lblGeneral_title_Internalname = "GENERAL_TITLE";
			edtavRepoid_Internalname = "vREPOID";
			edtavGuid_Internalname = "vGUID";
			edtavNamespace_Internalname = "vNAMESPACE";
			edtavName_Internalname = "vNAME";
			edtavDsc_Internalname = "vDSC";
			edtavAuthenticationmasterrepository_Internalname = "vAUTHENTICATIONMASTERREPOSITORY";
			divTblmasterrepo_Internalname = "TBLMASTERREPO";
			cmbavDefaultauthtypename_Internalname = "vDEFAULTAUTHTYPENAME";
			divDefaultauthtypenamecell_Internalname = "DEFAULTAUTHTYPENAMECELL";
			cmbavDefaultroleid_Internalname = "vDEFAULTROLEID";
			divDefaultroleidcell_Internalname = "DEFAULTROLEIDCELL";
			cmbavDefaultsecuritypolicyid_Internalname = "vDEFAULTSECURITYPOLICYID";
			divDefaultsecuritypolicyidcell_Internalname = "DEFAULTSECURITYPOLICYIDCELL";
			divTbldonthavemasterrepo_Internalname = "TBLDONTHAVEMASTERREPO";
			edtavCachetimeout_Internalname = "vCACHETIMEOUT";
			chkavAllowoauthaccess_Internalname = "vALLOWOAUTHACCESS";
			cmbavApplicationslistgroupby_Internalname = "vAPPLICATIONSLISTGROUPBY";
			cmbavLogoutbehavior_Internalname = "vLOGOUTBEHAVIOR";
			divSsobehaviorcell_Internalname = "SSOBEHAVIORCELL";
			chkavEnableworkingasgammanagerrepo_Internalname = "vENABLEWORKINGASGAMMANAGERREPO";
			divTblenableworkinasmanager_Internalname = "TBLENABLEWORKINASMANAGER";
			cmbavEnabletracing_Internalname = "vENABLETRACING";
			divTabpage1table_Internalname = "TABPAGE1TABLE";
			// The second tab covers user settings. Related fields sit in groups, each a grp
			// control wrapping a div table: activation, password recovery, access blocking,
			// remember-me and required user data. All of them end in TABPAGE2TABLE.
			lblUsers_title_Internalname = "USERS_TITLE";
			cmbavUseridentification_Internalname = "vUSERIDENTIFICATION";
			chkavUseremailisunique_Internalname = "vUSEREMAILISUNIQUE";
			divCelluseremailunique_Internalname = "CELLUSEREMAILUNIQUE";
			cmbavUseractivationmethod_Internalname = "vUSERACTIVATIONMETHOD";
			edtavUserautomaticactivationtimeout_Internalname = "vUSERAUTOMATICACTIVATIONTIMEOUT";
			divCelluseractivationtimeout_Internalname = "CELLUSERACTIVATIONTIMEOUT";
			divGroup6table2_Internalname = "GROUP6TABLE2";
			grpGam_activationuser_Internalname = "GAM_ACTIVATIONUSER";
			edtavUserrecoverypasswordkeytimeout_Internalname = "vUSERRECOVERYPASSWORDKEYTIMEOUT";
			edtavUserrecoverypasswordkeydailymaximum_Internalname = "vUSERRECOVERYPASSWORDKEYDAILYMAXIMUM";
			edtavUserrecoverypasswordkeymonthlymaximum_Internalname = "vUSERRECOVERYPASSWORDKEYMONTHLYMAXIMUM";
			divGroup7table_Internalname = "GROUP7TABLE";
			grpGam_recoverypassword_Internalname = "GAM_RECOVERYPASSWORD";
			edtavLoginattemptstolockuser_Internalname = "vLOGINATTEMPTSTOLOCKUSER";
			edtavTimeouttoresetcountfailedoauthlogins_Internalname = "vTIMEOUTTORESETCOUNTFAILEDOAUTHLOGINS";
			edtavGamunblockusertimeout_Internalname = "vGAMUNBLOCKUSERTIMEOUT";
			divGroup8table_Internalname = "GROUP8TABLE";
			grpGam_blockaccess_Internalname = "GAM_BLOCKACCESS";
			cmbavUserremembermetype_Internalname = "vUSERREMEMBERMETYPE";
			edtavUserremembermetimeout_Internalname = "vUSERREMEMBERMETIMEOUT";
			divCelluserremembermetimeout_Internalname = "CELLUSERREMEMBERMETIMEOUT";
			divGroup6table1_Internalname = "GROUP6TABLE1";
			grpGam_rememberme_Internalname = "GAM_REMEMBERME";
			chkavRequiredpassword_Internalname = "vREQUIREDPASSWORD";
			chkavRequiredemail_Internalname = "vREQUIREDEMAIL";
			divCelluserrequieredemail_Internalname = "CELLUSERREQUIEREDEMAIL";
			chkavRequiredfirstname_Internalname = "vREQUIREDFIRSTNAME";
			chkavRequiredlastname_Internalname = "vREQUIREDLASTNAME";
			chkavRequiredbirthday_Internalname = "vREQUIREDBIRTHDAY";
			chkavRequiredgender_Internalname = "vREQUIREDGENDER";
			chkavRequiredphone_Internalname = "vREQUIREDPHONE";
			chkavRequiredaddress_Internalname = "vREQUIREDADDRESS";
			chkavRequiredcity_Internalname = "vREQUIREDCITY";
			chkavRequiredstate_Internalname = "vREQUIREDSTATE";
			chkavRequiredpostcode_Internalname = "vREQUIREDPOSTCODE";
			chkavRequiredphoto_Internalname = "vREQUIREDPHOTO";
			chkavRequiredlanguage_Internalname = "vREQUIREDLANGUAGE";
			chkavRequiredtimezone_Internalname = "vREQUIREDTIMEZONE";
			divGroup6table_Internalname = "GROUP6TABLE";
			grpGam_requireddata_Internalname = "GAM_REQUIREDDATA";
			divTabpage2table_Internalname = "TABPAGE2TABLE";
			// The third tab covers the general security policy: session statistics and caching,
			// login limits, timeouts and the integrated-security-by-domain group. Its container is
			// TABPAGE3TABLE.
			lblGeneralsecuritypolicy_title_Internalname = "GENERALSECURITYPOLICY_TITLE";
			cmbavGeneratesessionstatistics_Internalname = "vGENERATESESSIONSTATISTICS";
			edtavUsersessioncachetimeout_Internalname = "vUSERSESSIONCACHETIMEOUT";
			chkavGiveanonymoussession_Internalname = "vGIVEANONYMOUSSESSION";
			chkavSessionexpiresonipchange_Internalname = "vSESSIONEXPIRESONIPCHANGE";
			edtavLoginattemptstolocksession_Internalname = "vLOGINATTEMPTSTOLOCKSESSION";
			edtavMinimumamountcharactersinlogin_Internalname = "vMINIMUMAMOUNTCHARACTERSINLOGIN";
			chkavEnablessorestaccessforundefinedclientids_Internalname = "vENABLESSORESTACCESSFORUNDEFINEDCLIENTIDS";
			edtavTotpsecretkeylength_Internalname = "vTOTPSECRETKEYLENGTH";
			edtavTimeouttocompleterequireduserdataafterlogin_Internalname = "vTIMEOUTTOCOMPLETEREQUIREDUSERDATAAFTERLOGIN";
			edtavTimeoutforuserchangepasswordafterlogin_Internalname = "vTIMEOUTFORUSERCHANGEPASSWORDAFTERLOGIN";
			edtavTimeouttofinishoauthauthenticationusingidp_Internalname = "vTIMEOUTTOFINISHOAUTHAUTHENTICATIONUSINGIDP";
			divGroup6table4_Internalname = "GROUP6TABLE4";
			grpGam_timeouts_Internalname = "GAM_TIMEOUTS";
			chkavIntsecbydomainenable_Internalname = "vINTSECBYDOMAINENABLE";
			cmbavIntsecbydomainmode_Internalname = "vINTSECBYDOMAINMODE";
			edtavIntsecbydomainname_Internalname = "vINTSECBYDOMAINNAME";
			edtavIntsecbydomainjwtsecret_Internalname = "vINTSECBYDOMAINJWTSECRET";
			edtavIntsecbydomainencryptionkey_Internalname = "vINTSECBYDOMAINENCRYPTIONKEY";
			divTblintsecbydomain_Internalname = "TBLINTSECBYDOMAIN";
			divGroup6table3_Internalname = "GROUP6TABLE3";
			grpGam_integratedsecuritybydomain_Internalname = "GAM_INTEGRATEDSECURITYBYDOMAIN";
			divTabpage3table_Internalname = "TABPAGE3TABLE";
			// The email tab starts with the server connection and sender fields in GROUP1. Groups
			// 2 to 5 follow, and each holds one notification type with a send check box, a subject
			// field, a body field and a translate button.
			lblEmails_title_Internalname = "EMAILS_TITLE";
			edtavEmailserverhost_Internalname = "vEMAILSERVERHOST";
			edtavEmailserverport_Internalname = "vEMAILSERVERPORT";
			edtavEmailservertimeout_Internalname = "vEMAILSERVERTIMEOUT";
			chkavEmailserversecure_Internalname = "vEMAILSERVERSECURE";
			edtavServersenderaddress_Internalname = "vSERVERSENDERADDRESS";
			edtavServersendername_Internalname = "vSERVERSENDERNAME";
			chkavEmailserverusesauthentication_Internalname = "vEMAILSERVERUSESAUTHENTICATION";
			edtavEmailserverauthenticationusername_Internalname = "vEMAILSERVERAUTHENTICATIONUSERNAME";
			edtavEmailserverauthenticationuserpassword_Internalname = "vEMAILSERVERAUTHENTICATIONUSERPASSWORD";
			divGroup1table_Internalname = "GROUP1TABLE";
			grpGroup1_Internalname = "GROUP1";
			chkavEmailserver_sendemailwhenuseractivateaccount_Internalname = "vEMAILSERVER_SENDEMAILWHENUSERACTIVATEACCOUNT";
			edtavEmailserver_emailsubjectwhenuseractivateaccount_Internalname = "vEMAILSERVER_EMAILSUBJECTWHENUSERACTIVATEACCOUNT";
			edtavEmailserver_emailbodywhenuseractivateaccount_Internalname = "vEMAILSERVER_EMAILBODYWHENUSERACTIVATEACCOUNT";
			bttBtntranslateaccountactivation_Internalname = "BTNTRANSLATEACCOUNTACTIVATION";
			divTbluseractivateaccount_Internalname = "TBLUSERACTIVATEACCOUNT";
			divGroup2table_Internalname = "GROUP2TABLE";
			grpGroup2_Internalname = "GROUP2";
			chkavEmailserver_sendemailwhenuserchangepassword_Internalname = "vEMAILSERVER_SENDEMAILWHENUSERCHANGEPASSWORD";
			edtavEmailserver_emailsubjectwhenuserchangepassword_Internalname = "vEMAILSERVER_EMAILSUBJECTWHENUSERCHANGEPASSWORD";
			edtavEmailserver_emailbodywhenuserchangepassword_Internalname = "vEMAILSERVER_EMAILBODYWHENUSERCHANGEPASSWORD";
			bttBtntranslatechangepassword_Internalname = "BTNTRANSLATECHANGEPASSWORD";
			divTbluserchangepassword_Internalname = "TBLUSERCHANGEPASSWORD";
			divGroup3table_Internalname = "GROUP3TABLE";
			grpGroup3_Internalname = "GROUP3";
			chkavEmailserver_sendemailwhenuserchangeemail_Internalname = "vEMAILSERVER_SENDEMAILWHENUSERCHANGEEMAIL";
			edtavEmailserver_emailsubjectwhenuserchangeemail_Internalname = "vEMAILSERVER_EMAILSUBJECTWHENUSERCHANGEEMAIL";
			edtavEmailserver_emailbodywhenuserchangeemail_Internalname = "vEMAILSERVER_EMAILBODYWHENUSERCHANGEEMAIL";
			bttBtnuserchangeemailusername_Internalname = "BTNUSERCHANGEEMAILUSERNAME";
			divTbluserchangeemail_Internalname = "TBLUSERCHANGEEMAIL";
			divGroup4table_Internalname = "GROUP4TABLE";
			grpGroup4_Internalname = "GROUP4";
			chkavEmailserver_sendemailforrecoverypassword_Internalname = "vEMAILSERVER_SENDEMAILFORRECOVERYPASSWORD";
			edtavEmailserver_emailsubjectforrecoverypassword_Internalname = "vEMAILSERVER_EMAILSUBJECTFORRECOVERYPASSWORD";
			edtavEmailserver_emailbodyforrecoverypassword_Internalname = "vEMAILSERVER_EMAILBODYFORRECOVERYPASSWORD";
			bttBtntranslaterecoverpassword_Internalname = "BTNTRANSLATERECOVERPASSWORD";
			divTbluserrecoverypassword_Internalname = "TBLUSERRECOVERYPASSWORD";
			divGroup5table_Internalname = "GROUP5TABLE";
			grpGroup5_Internalname = "GROUP5";
			divTabpage1table1_Internalname = "TABPAGE1TABLE1";
			// The tab control that hosts the four tab-page tables, then the footer cancel and
			// confirm buttons and the outer MAINTABLE container.
			Tabrepo_Internalname = "TABREPO";
			bttGam_footerentry_btncancel_Internalname = "GAM_FOOTERENTRY_BTNCANCEL";
			bttGam_footerentry_btnconfirm_Internalname = "GAM_FOOTERENTRY_BTNCONFIRM";
			divGam_footerentry_tablebuttons_Internalname = "GAM_FOOTERENTRY_TABLEBUTTONS";
			divGam_footerentry_Internalname = "GAM_FOOTERENTRY";
			divMaintable_Internalname = "MAINTABLE";
			// The form's own identifier is set last, through the Internalname property of the Form
			// object rather than through a string field.
			Form.Internalname = "FORM";
		}
		/// <summary>
		/// Runs the property set-up for the page. The order matters because the control names from
		/// init_default_properties are assigned before any caption or flag is written. Everything
		/// after that is plain assignment of starting values.
		/// </summary>
		public override void initialize_properties( )
		{
			// Selects the GAMDesignSystem theme as the default before any control is configured.
			context.SetDefaultTheme("GAMDesignSystem", true);
			// For single-page-application requests, JavaScript output is turned off here and
			// turned back on by the matching check at the end of the method. Requests that are not
			// SPA requests make neither call.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			init_default_properties( );
			// Check-box captions are not literal text. Each is resolved by key through
			// context.GetMessage with an empty second argument, so the visible label follows the
			// message resources of the current context.
			chkavEmailserver_sendemailforrecoverypassword.Caption = context.GetMessage( "GAM_Sendemailforpasswordrecovery", "");
			chkavEmailserver_sendemailwhenuserchangeemail.Caption = context.GetMessage( "GAM_Sendemailwhenuserchangeemailusername", "");
			chkavEmailserver_sendemailwhenuserchangepassword.Caption = context.GetMessage( "GAM_Sendemailwhenuserchangepassword", "");
			chkavEmailserver_sendemailwhenuseractivateaccount.Caption = context.GetMessage( "GAM_Sendemailwhenuseractivatesaccount", "");
			chkavEmailserverusesauthentication.Caption = context.GetMessage( "GAM_Serverrequiresauthentication", "");
			chkavEmailserversecure.Caption = context.GetMessage( "GAM_Secure", "");
			chkavIntsecbydomainenable.Caption = context.GetMessage( "GAM_EnableIntegratedsecuritybyDomain", "");
			chkavEnablessorestaccessforundefinedclientids.Caption = context.GetMessage( "GAM_EnableSSORESTAccessForUndefinedClientIDs", "");
			chkavSessionexpiresonipchange.Caption = context.GetMessage( "GAM_ExpirethesessionwhentheIPchanges", "");
			chkavGiveanonymoussession.Caption = context.GetMessage( "GAM_Giveanonymoussession", "");
			chkavRequiredtimezone.Caption = context.GetMessage( "GAM_Requiredtimezone", "");
			chkavRequiredlanguage.Caption = context.GetMessage( "GAM_Requiredlanguage", "");
			chkavRequiredphoto.Caption = context.GetMessage( "GAM_Requiredphoto", "");
			chkavRequiredpostcode.Caption = context.GetMessage( "GAM_Requiredpostcode", "");
			chkavRequiredstate.Caption = context.GetMessage( "GAM_Requiredstate", "");
			chkavRequiredcity.Caption = context.GetMessage( "GAM_Requiredcity", "");
			chkavRequiredaddress.Caption = context.GetMessage( "GAM_Requiredaddress", "");
			chkavRequiredphone.Caption = context.GetMessage( "GAM_Requiredphone", "");
			chkavRequiredgender.Caption = context.GetMessage( "GAM_Requiredgender", "");
			chkavRequiredbirthday.Caption = context.GetMessage( "GAM_Requiredbirthday", "");
			chkavRequiredlastname.Caption = context.GetMessage( "GAM_Requiredlastname", "");
			chkavRequiredfirstname.Caption = context.GetMessage( "GAM_Requiredfirstname", "");
			chkavRequiredemail.Caption = context.GetMessage( "GAM_Requiredemail", "");
			chkavRequiredpassword.Caption = context.GetMessage( "GAM_Requiredpassword", "");
			chkavUseremailisunique.Caption = context.GetMessage( "GAM_Useremailisunique", "");
			chkavEnableworkingasgammanagerrepo.Caption = context.GetMessage( "GAM_EnableworkingasGAMManagerrepository", "");
			chkavAllowoauthaccess.Caption = context.GetMessage( "GAM_AllowaccessbyOAuth20protocol", "");
			// From here on, controls get their starting state. Integer 1 means enabled or visible,
			// and each Jsonclick string is cleared to empty. The list runs from the footer and
			// email tab back up to the header.
			bttGam_footerentry_btncancel_Visible = 1;
			edtavEmailserver_emailbodyforrecoverypassword_Jsonclick = "";
			edtavEmailserver_emailbodyforrecoverypassword_Enabled = 1;
			edtavEmailserver_emailsubjectforrecoverypassword_Jsonclick = "";
			edtavEmailserver_emailsubjectforrecoverypassword_Enabled = 1;
			// Each email notification table, such as TBLUSERRECOVERYPASSWORD, starts visible, just
			// like the check box that controls it.
			divTbluserrecoverypassword_Visible = 1;
			chkavEmailserver_sendemailforrecoverypassword.Enabled = 1;
			edtavEmailserver_emailbodywhenuserchangeemail_Jsonclick = "";
			edtavEmailserver_emailbodywhenuserchangeemail_Enabled = 1;
			edtavEmailserver_emailsubjectwhenuserchangeemail_Jsonclick = "";
			edtavEmailserver_emailsubjectwhenuserchangeemail_Enabled = 1;
			divTbluserchangeemail_Visible = 1;
			chkavEmailserver_sendemailwhenuserchangeemail.Enabled = 1;
			edtavEmailserver_emailbodywhenuserchangepassword_Jsonclick = "";
			edtavEmailserver_emailbodywhenuserchangepassword_Enabled = 1;
			edtavEmailserver_emailsubjectwhenuserchangepassword_Jsonclick = "";
			edtavEmailserver_emailsubjectwhenuserchangepassword_Enabled = 1;
			divTbluserchangepassword_Visible = 1;
			chkavEmailserver_sendemailwhenuserchangepassword.Enabled = 1;
			edtavEmailserver_emailbodywhenuseractivateaccount_Jsonclick = "";
			edtavEmailserver_emailbodywhenuseractivateaccount_Enabled = 1;
			edtavEmailserver_emailsubjectwhenuseractivateaccount_Jsonclick = "";
			edtavEmailserver_emailsubjectwhenuseractivateaccount_Enabled = 1;
			divTbluseractivateaccount_Visible = 1;
			chkavEmailserver_sendemailwhenuseractivateaccount.Enabled = 1;
			// Of all the edit fields set here, only the two email-server authentication fields
			// also get a Visible flag. Every other Visible default here belongs to a container or
			// a label.
			edtavEmailserverauthenticationuserpassword_Jsonclick = "";
			edtavEmailserverauthenticationuserpassword_Enabled = 1;
			edtavEmailserverauthenticationuserpassword_Visible = 1;
			edtavEmailserverauthenticationusername_Jsonclick = "";
			edtavEmailserverauthenticationusername_Enabled = 1;
			edtavEmailserverauthenticationusername_Visible = 1;
			chkavEmailserverusesauthentication.Enabled = 1;
			edtavServersendername_Jsonclick = "";
			edtavServersendername_Enabled = 1;
			edtavServersenderaddress_Jsonclick = "";
			edtavServersenderaddress_Enabled = 1;
			chkavEmailserversecure.Enabled = 1;
			edtavEmailservertimeout_Jsonclick = "";
			edtavEmailservertimeout_Enabled = 1;
			edtavEmailserverport_Jsonclick = "";
			edtavEmailserverport_Enabled = 1;
			edtavEmailserverhost_Jsonclick = "";
			edtavEmailserverhost_Enabled = 1;
			edtavIntsecbydomainencryptionkey_Jsonclick = "";
			edtavIntsecbydomainencryptionkey_Enabled = 1;
			edtavIntsecbydomainjwtsecret_Jsonclick = "";
			edtavIntsecbydomainjwtsecret_Enabled = 1;
			edtavIntsecbydomainname_Jsonclick = "";
			edtavIntsecbydomainname_Enabled = 1;
			cmbavIntsecbydomainmode_Jsonclick = "";
			// Combo boxes and check boxes carry Enabled as a property on the control object, while
			// edit fields use separate integer fields ending in _Enabled. A change to one kind
			// must use the matching form.
			cmbavIntsecbydomainmode.Enabled = 1;
			// The integrated-security-by-domain detail table starts visible alongside its enable
			// check box.
			divTblintsecbydomain_Visible = 1;
			chkavIntsecbydomainenable.Enabled = 1;
			edtavTimeouttofinishoauthauthenticationusingidp_Jsonclick = "";
			edtavTimeouttofinishoauthauthenticationusingidp_Enabled = 1;
			edtavTimeoutforuserchangepasswordafterlogin_Jsonclick = "";
			edtavTimeoutforuserchangepasswordafterlogin_Enabled = 1;
			edtavTimeouttocompleterequireduserdataafterlogin_Jsonclick = "";
			edtavTimeouttocompleterequireduserdataafterlogin_Enabled = 1;
			edtavTotpsecretkeylength_Jsonclick = "";
			edtavTotpsecretkeylength_Enabled = 1;
			chkavEnablessorestaccessforundefinedclientids.Enabled = 1;
			edtavMinimumamountcharactersinlogin_Jsonclick = "";
			edtavMinimumamountcharactersinlogin_Enabled = 1;
			edtavLoginattemptstolocksession_Jsonclick = "";
			edtavLoginattemptstolocksession_Enabled = 1;
			chkavSessionexpiresonipchange.Enabled = 1;
			chkavGiveanonymoussession.Enabled = 1;
			edtavUsersessioncachetimeout_Jsonclick = "";
			edtavUsersessioncachetimeout_Enabled = 1;
			cmbavGeneratesessionstatistics_Jsonclick = "";
			cmbavGeneratesessionstatistics.Enabled = 1;
			chkavRequiredtimezone.Enabled = 1;
			chkavRequiredlanguage.Enabled = 1;
			chkavRequiredphoto.Enabled = 1;
			chkavRequiredpostcode.Enabled = 1;
			chkavRequiredstate.Enabled = 1;
			chkavRequiredcity.Enabled = 1;
			chkavRequiredaddress.Enabled = 1;
			chkavRequiredphone.Enabled = 1;
			chkavRequiredgender.Enabled = 1;
			chkavRequiredbirthday.Enabled = 1;
			chkavRequiredlastname.Enabled = 1;
			chkavRequiredfirstname.Enabled = 1;
			chkavRequiredemail.Enabled = 1;
			chkavRequiredpassword.Enabled = 1;
			edtavUserremembermetimeout_Jsonclick = "";
			edtavUserremembermetimeout_Enabled = 1;
			// The remember-me timeout cell, the activation-timeout cell and the unique-email cell
			// each get their own Visible default, separate from the fields inside them.
			divCelluserremembermetimeout_Visible = 1;
			cmbavUserremembermetype_Jsonclick = "";
			cmbavUserremembermetype.Enabled = 1;
			edtavGamunblockusertimeout_Jsonclick = "";
			edtavGamunblockusertimeout_Enabled = 1;
			edtavTimeouttoresetcountfailedoauthlogins_Jsonclick = "";
			edtavTimeouttoresetcountfailedoauthlogins_Enabled = 1;
			edtavLoginattemptstolockuser_Jsonclick = "";
			edtavLoginattemptstolockuser_Enabled = 1;
			edtavUserrecoverypasswordkeymonthlymaximum_Jsonclick = "";
			edtavUserrecoverypasswordkeymonthlymaximum_Enabled = 1;
			edtavUserrecoverypasswordkeydailymaximum_Jsonclick = "";
			edtavUserrecoverypasswordkeydailymaximum_Enabled = 1;
			edtavUserrecoverypasswordkeytimeout_Jsonclick = "";
			edtavUserrecoverypasswordkeytimeout_Enabled = 1;
			edtavUserautomaticactivationtimeout_Jsonclick = "";
			edtavUserautomaticactivationtimeout_Enabled = 1;
			divCelluseractivationtimeout_Visible = 1;
			cmbavUseractivationmethod_Jsonclick = "";
			cmbavUseractivationmethod.Enabled = 1;
			chkavUseremailisunique.Enabled = 1;
			divCelluseremailunique_Visible = 1;
			cmbavUseridentification_Jsonclick = "";
			cmbavUseridentification.Enabled = 1;
			cmbavEnabletracing_Jsonclick = "";
			cmbavEnabletracing.Enabled = 1;
			chkavEnableworkingasgammanagerrepo.Enabled = 1;
			divTblenableworkinasmanager_Visible = 1;
			cmbavLogoutbehavior_Jsonclick = "";
			cmbavLogoutbehavior.Enabled = 1;
			cmbavApplicationslistgroupby_Jsonclick = "";
			cmbavApplicationslistgroupby.Enabled = 1;
			chkavAllowoauthaccess.Enabled = 1;
			edtavCachetimeout_Jsonclick = "";
			edtavCachetimeout_Enabled = 1;
			cmbavDefaultsecuritypolicyid_Jsonclick = "";
			cmbavDefaultsecuritypolicyid.Enabled = 1;
			cmbavDefaultroleid_Jsonclick = "";
			cmbavDefaultroleid.Enabled = 1;
			cmbavDefaultauthtypename_Jsonclick = "";
			cmbavDefaultauthtypename.Enabled = 1;
			// The tables for having a master repository and for not having one both start visible.
			divTbldonthavemasterrepo_Visible = 1;
			edtavAuthenticationmasterrepository_Jsonclick = "";
			edtavAuthenticationmasterrepository_Enabled = 1;
			divTblmasterrepo_Visible = 1;
			edtavDsc_Jsonclick = "";
			edtavDsc_Enabled = 1;
			edtavName_Jsonclick = "";
			edtavName_Enabled = 1;
			edtavNamespace_Jsonclick = "";
			edtavNamespace_Enabled = 1;
			edtavGuid_Jsonclick = "";
			edtavGuid_Enabled = 1;
			edtavRepoid_Jsonclick = "";
			edtavRepoid_Enabled = 1;
			// The header toolbar, status label, title and back container all start visible.
			divGam_headerentry_tbltoolbars_Visible = 1;
			lblGam_headerentry_txtstatus_Visible = 1;
			lblGam_headerentry_title_Visible = 1;
			divGam_headerentry_tblbackcontainer_Visible = 1;
			// Convert.ToBoolean(0) yields false, so history management is off for the tab control.
			Tabrepo_Historymanagement = System.Convert.ToBoolean( 0);
			Tabrepo_Class = "Tab";
			// Pagecount is 4, matching the four tab-page tables named in init_default_properties:
			// TABPAGE1TABLE, TABPAGE2TABLE, TABPAGE3TABLE and TABPAGE1TABLE1.
			Tabrepo_Pagecount = 4;
			// The form starts with no extra header HTML, no background, and integer text and back
			// colour values.
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = (int)(0);
			Form.Backcolor = (int)(0xFFFFFF);
			// The form caption is also resolved by message key rather than written as literal
			// text.
			Form.Caption = context.GetMessage( "GAM_Repositoryconfiguration ", "");
			// Turns JavaScript output back on for SPA requests, closing the pair opened at the
			// start of the method.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		/// <summary>
		/// Tells the base page that this screen handles ajax events. It returns true
		/// unconditionally.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}
		/// <summary>
		/// Returns the fixed string "Warn" to the base page as this screen's reaction when the
		/// session times out during an ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}

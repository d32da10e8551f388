/*
 * Sets up the repository configuration web panel. It registers the server events the page can
 * raise, with the variables each event sends and the controls it lists for update. It gives every
 * field a starting value, and it closes cursors and connections when cleanup runs.
 * InitializeDynEvents maps event names such as REFRESH, 'CONFIRM' and the translate buttons to
 * their handler names. initialize creates the GAM collections, filters and repository objects the
 * handlers later fill. Two small helpers back the panel's GAM and default data store providers,
 * and neither defines any cursor.
 */
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Xml;
using GeneXus.Data.Types;
using GxClasses.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Security;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Security.Backend
{
   public partial class gam_repositoryconfiguration : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two setEventMetadata calls under the same key. The first
      /// call opens a brace-delimited description with the handler name and its input parameters
      /// (iparms). The second adds the output parameters (oparms) and closes the brace. In an
      /// entry, av names the variable, fld the form field it maps to, pic its edit picture and type
      /// its data type. Entries with only av, such as cmbavDefaultroleid, name a combo control
      /// rather than a variable.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends only the boolean check box values plus Id, mode and RepoId, and only
         // those last three carry hsh:true. Text, numeric and combo settings are not among its
         // inputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV5AllowOauthAccess',fld:'vALLOWOAUTHACCESS',pic:'',type:'boolean'},{av:'AV52EnableWorkingAsGAMManagerRepo',fld:'vENABLEWORKINGASGAMMANAGERREPO',pic:'',type:'boolean'},{av:'AV46UserEmailisUnique',fld:'vUSEREMAILISUNIQUE',pic:'',type:'boolean'},{av:'AV37RequiredPassword',fld:'vREQUIREDPASSWORD',pic:'',type:'boolean'},{av:'AV34RequiredEmail',fld:'vREQUIREDEMAIL',pic:'',type:'boolean'},{av:'AV35RequiredFirstName',fld:'vREQUIREDFIRSTNAME',pic:'',type:'boolean'},{av:'AV36RequiredLastName',fld:'vREQUIREDLASTNAME',pic:'',type:'boolean'},{av:'AV53RequiredBirthday',fld:'vREQUIREDBIRTHDAY',pic:'',type:'boolean'},{av:'AV54RequiredGender',fld:'vREQUIREDGENDER',pic:'',type:'boolean'},{av:'AV104RequiredPhone',fld:'vREQUIREDPHONE',pic:'',type:'boolean'},{av:'AV106RequiredAddress',fld:'vREQUIREDADDRESS',pic:'',type:'boolean'},{av:'AV107RequiredCity',fld:'vREQUIREDCITY',pic:'',type:'boolean'},{av:'AV108RequiredState',fld:'vREQUIREDSTATE',pic:'',type:'boolean'},{av:'AV105RequiredPostCode',fld:'vREQUIREDPOSTCODE',pic:'',type:'boolean'},{av:'AV111RequiredPhoto',fld:'vREQUIREDPHOTO',pic:'',type:'boolean'},{av:'AV112RequiredLanguage',fld:'vREQUIREDLANGUAGE',pic:'',type:'boolean'},{av:'AV110RequiredTimeZone',fld:'vREQUIREDTIMEZONE',pic:'',type:'boolean'},{av:'AV20GiveAnonymousSession',fld:'vGIVEANONYMOUSSESSION',pic:'',type:'boolean'},{av:'AV43SessionExpiresOnIPChange',fld:'vSESSIONEXPIRESONIPCHANGE',pic:'',type:'boolean'},{av:'AV98EnableSSORESTAccessForUndefinedClientIDs',fld:'vENABLESSORESTACCESSFORUNDEFINEDCLIENTIDS',pic:'',type:'boolean'},{av:'AV88IntSecByDomainEnable',fld:'vINTSECBYDOMAINENABLE',pic:'',type:'boolean'},{av:'AV72EmailServerSecure',fld:'vEMAILSERVERSECURE',pic:'',type:'boolean'},{av:'AV74EmailServerUsesAuthentication',fld:'vEMAILSERVERUSESAUTHENTICATION',pic:'',type:'boolean'},{av:'AV65EmailServer_SendEmailWhenUserActivateAccount',fld:'vEMAILSERVER_SENDEMAILWHENUSERACTIVATEACCOUNT',pic:'',type:'boolean'},{av:'AV67EmailServer_SendEmailWhenUserChangePassword',fld:'vEMAILSERVER_SENDEMAILWHENUSERCHANGEPASSWORD',pic:'',type:'boolean'},{av:'AV66EmailServer_SendEmailWhenUserChangeEmail',fld:'vEMAILSERVER_SENDEMAILWHENUSERCHANGEEMAIL',pic:'',type:'boolean'},{av:'AV64EmailServer_SendEmailForRecoveryPassword',fld:'vEMAILSERVER_SENDEMAILFORRECOVERYPASSWORD',pic:'',type:'boolean'},{av:'AV22Id',fld:'vID',pic:'ZZZZZZZZZZZ9',hsh:true,type:'int'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'},{av:'AV77RepoId',fld:'vREPOID',pic:'ZZZZZZZZZZZ9',hsh:true,type:'int'}]");
         // The two fragments form a balanced description only together: the first ends after
         // iparms without a closing brace and this one supplies it. Each pair must stay together
         // and in this order.
         setEventMetadata("REFRESH",",oparms:[]}");
         // 'CONFIRM' goes to E120D2 and carries the editable settings of every tab, each combo
         // control next to its variable. These include the domain JWT secret and encryption key,
         // the SMTP credentials and the enable, subject and body fields of the four email
         // templates. A setting not listed here is not among the handler's inputs.
         setEventMetadata("'CONFIRM'","{handler:'E120D2',iparms:[{av:'AV77RepoId',fld:'vREPOID',pic:'ZZZZZZZZZZZ9',hsh:true,type:'int'},{av:'AV29Name',fld:'vNAME',pic:'',type:'char'},{av:'AV12Dsc',fld:'vDSC',pic:'',type:'char'},{av:'cmbavDefaultauthtypename'},{av:'AV9DefaultAuthTypeName',fld:'vDEFAULTAUTHTYPENAME',pic:'',type:'char'},{av:'cmbavDefaultroleid'},{av:'AV10DefaultRoleId',fld:'vDEFAULTROLEID',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'cmbavDefaultsecuritypolicyid'},{av:'AV11DefaultSecurityPolicyId',fld:'vDEFAULTSECURITYPOLICYID',pic:'ZZZZZZZZ9',type:'int'},{av:'AV99CacheTimeout',fld:'vCACHETIMEOUT',pic:'ZZZZZ9',type:'int'},{av:'AV5AllowOauthAccess',fld:'vALLOWOAUTHACCESS',pic:'',type:'boolean'},{av:'cmbavApplicationslistgroupby'},{av:'AV113ApplicationsListGroupBy',fld:'vAPPLICATIONSLISTGROUPBY',pic:'9',type:'int'},{av:'cmbavLogoutbehavior'},{av:'AV27LogoutBehavior',fld:'vLOGOUTBEHAVIOR',pic:'',type:'char'},{av:'AV52EnableWorkingAsGAMManagerRepo',fld:'vENABLEWORKINGASGAMMANAGERREPO',pic:'',type:'boolean'},{av:'cmbavEnabletracing'},{av:'AV13EnableTracing',fld:'vENABLETRACING',pic:'ZZZ9',type:'int'},{av:'cmbavUseridentification'},{av:'AV47UserIdentification',fld:'vUSERIDENTIFICATION',pic:'',type:'char'},{av:'AV46UserEmailisUnique',fld:'vUSEREMAILISUNIQUE',pic:'',type:'boolean'},{av:'cmbavUseractivationmethod'},{av:'AV44UserActivationMethod',fld:'vUSERACTIVATIONMETHOD',pic:'',type:'char'},{av:'AV45UserAutomaticActivationTimeout',fld:'vUSERAUTOMATICACTIVATIONTIMEOUT',pic:'ZZZ9',type:'int'},{av:'AV48UserRecoveryPasswordKeyTimeOut',fld:'vUSERRECOVERYPASSWORDKEYTIMEOUT',pic:'ZZZ9',type:'int'},{av:'AV83UserRecoveryPasswordKeyDailyMaximum',fld:'vUSERRECOVERYPASSWORDKEYDAILYMAXIMUM',pic:'ZZZ9',type:'int'},{av:'AV84UserRecoveryPasswordKeyMonthlyMaximum',fld:'vUSERRECOVERYPASSWORDKEYMONTHLYMAXIMUM',pic:'ZZZ9',type:'int'},{av:'AV26LoginAttemptsToLockUser',fld:'vLOGINATTEMPTSTOLOCKUSER',pic:'Z9',type:'int'},{av:'AV103TimeoutToResetCountFailedOAuthLogins',fld:'vTIMEOUTTORESETCOUNTFAILEDOAUTHLOGINS',pic:'ZZZZZZZ9',type:'int'},{av:'AV18GAMUnblockUserTimeout',fld:'vGAMUNBLOCKUSERTIMEOUT',pic:'ZZZ9',type:'int'},{av:'cmbavUserremembermetype'},{av:'AV50UserRememberMeType',fld:'vUSERREMEMBERMETYPE',pic:'',type:'char'},{av:'AV49UserRememberMeTimeOut',fld:'vUSERREMEMBERMETIMEOUT',pic:'ZZZ9',type:'int'},{av:'AV37RequiredPassword',fld:'vREQUIREDPASSWORD',pic:'',type:'boolean'},{av:'AV34RequiredEmail',fld:'vREQUIREDEMAIL',pic:'',type:'boolean'},{av:'AV35RequiredFirstName',fld:'vREQUIREDFIRSTNAME',pic:'',type:'boolean'},{av:'AV36RequiredLastName',fld:'vREQUIREDLASTNAME',pic:'',type:'boolean'},{av:'AV53RequiredBirthday',fld:'vREQUIREDBIRTHDAY',pic:'',type:'boolean'},{av:'AV54RequiredGender',fld:'vREQUIREDGENDER',pic:'',type:'boolean'},{av:'AV104RequiredPhone',fld:'vREQUIREDPHONE',pic:'',type:'boolean'},{av:'AV106RequiredAddress',fld:'vREQUIREDADDRESS',pic:'',type:'boolean'},{av:'AV107RequiredCity',fld:'vREQUIREDCITY',pic:'',type:'boolean'},{av:'AV108RequiredState',fld:'vREQUIREDSTATE',pic:'',type:'boolean'},{av:'AV105RequiredPostCode',fld:'vREQUIREDPOSTCODE',pic:'',type:'boolean'},{av:'AV111RequiredPhoto',fld:'vREQUIREDPHOTO',pic:'',type:'boolean'},{av:'AV112RequiredLanguage',fld:'vREQUIREDLANGUAGE',pic:'',type:'boolean'},{av:'AV110RequiredTimeZone',fld:'vREQUIREDTIMEZONE',pic:'',type:'boolean'},{av:'cmbavGeneratesessionstatistics'},{av:'AV19GenerateSessionStatistics',fld:'vGENERATESESSIONSTATISTICS',pic:'',type:'char'},{av:'AV51UserSessionCacheTimeout',fld:'vUSERSESSIONCACHETIMEOUT',pic:'ZZZZZ9',type:'int'},{av:'AV20GiveAnonymousSession',fld:'vGIVEANONYMOUSSESSION',pic:'',type:'boolean'},{av:'AV43SessionExpiresOnIPChange',fld:'vSESSIONEXPIRESONIPCHANGE',pic:'',type:'boolean'},{av:'AV25LoginAttemptsToLockSession',fld:'vLOGINATTEMPTSTOLOCKSESSION',pic:'Z9',type:'int'},{av:'AV28MinimumAmountCharactersInLogin',fld:'vMINIMUMAMOUNTCHARACTERSINLOGIN',pic:'Z9',type:'int'},{av:'AV100TimeoutForUserChangePasswordAfterLogin',fld:'vTIMEOUTFORUSERCHANGEPASSWORDAFTERLOGIN',pic:'ZZZZZZZ9',type:'int'},{av:'AV101TimeoutToCompleteRequiredUserDataAfterLogin',fld:'vTIMEOUTTOCOMPLETEREQUIREDUSERDATAAFTERLOGIN',pic:'ZZZZZZZ9',type:'int'},{av:'AV102TimeoutToFinishOAuthAuthenticationUsingIDP',fld:'vTIMEOUTTOFINISHOAUTHAUTHENTICATIONUSINGIDP',pic:'ZZZZZZZ9',type:'int'},{av:'AV98EnableSSORESTAccessForUndefinedClientIDs',fld:'vENABLESSORESTACCESSFORUNDEFINEDCLIENTIDS',pic:'',type:'boolean'},{av:'AV82TOTPSecretKeyLength',fld:'vTOTPSECRETKEYLENGTH',pic:'ZZZZZZZZZZZ9',type:'int'},{av:'AV88IntSecByDomainEnable',fld:'vINTSECBYDOMAINENABLE',pic:'',type:'boolean'},{av:'cmbavIntsecbydomainmode'},{av:'AV87IntSecByDomainMode',fld:'vINTSECBYDOMAINMODE',pic:'',type:'char'},{av:'AV90IntSecByDomainName',fld:'vINTSECBYDOMAINNAME',pic:'',type:'char'},{av:'AV86IntSecByDomainJWTSecret',fld:'vINTSECBYDOMAINJWTSECRET',pic:'',type:'svchar'},{av:'AV89IntSecByDomainEncryptionKey',fld:'vINTSECBYDOMAINENCRYPTIONKEY',pic:'',type:'svchar'},{av:'AV70EmailServerHost',fld:'vEMAILSERVERHOST',pic:'',type:'char'},{av:'AV71EmailServerPort',fld:'vEMAILSERVERPORT',pic:'ZZZ9',type:'int'},{av:'AV72EmailServerSecure',fld:'vEMAILSERVERSECURE',pic:'',type:'boolean'},{av:'AV73EmailServerTimeout',fld:'vEMAILSERVERTIMEOUT',pic:'ZZZ9',type:'int'},{av:'AV74EmailServerUsesAuthentication',fld:'vEMAILSERVERUSESAUTHENTICATION',pic:'',type:'boolean'},{av:'AV79ServerSenderAddress',fld:'vSERVERSENDERADDRESS',pic:'',type:'svchar'},{av:'AV80ServerSenderName',fld:'vSERVERSENDERNAME',pic:'',type:'char'},{av:'AV68EmailServerAuthenticationUsername',fld:'vEMAILSERVERAUTHENTICATIONUSERNAME',pic:'',type:'char'},{av:'AV69EmailServerAuthenticationUserPassword',fld:'vEMAILSERVERAUTHENTICATIONUSERPASSWORD',pic:'',type:'char'},{av:'AV65EmailServer_SendEmailWhenUserActivateAccount',fld:'vEMAILSERVER_SENDEMAILWHENUSERACTIVATEACCOUNT',pic:'',type:'boolean'},{av:'AV61EmailServer_EmailSubjectWhenUserActivateAccount',fld:'vEMAILSERVER_EMAILSUBJECTWHENUSERACTIVATEACCOUNT',pic:'',type:'char'},{av:'AV57EmailServer_EmailBodyWhenUserActivateAccount',fld:'vEMAILSERVER_EMAILBODYWHENUSERACTIVATEACCOUNT',pic:'',type:'svchar'},{av:'AV67EmailServer_SendEmailWhenUserChangePassword',fld:'vEMAILSERVER_SENDEMAILWHENUSERCHANGEPASSWORD',pic:'',type:'boolean'},{av:'AV63EmailServer_EmailSubjectWhenUserChangePassword',fld:'vEMAILSERVER_EMAILSUBJECTWHENUSERCHANGEPASSWORD',pic:'',type:'char'},{av:'AV59EmailServer_EmailBodyWhenUserChangePassword',fld:'vEMAILSERVER_EMAILBODYWHENUSERCHANGEPASSWORD',pic:'',type:'svchar'},{av:'AV66EmailServer_SendEmailWhenUserChangeEmail',fld:'vEMAILSERVER_SENDEMAILWHENUSERCHANGEEMAIL',pic:'',type:'boolean'},{av:'AV62EmailServer_EmailSubjectWhenUserChangeEmail',fld:'vEMAILSERVER_EMAILSUBJECTWHENUSERCHANGEEMAIL',pic:'',type:'char'},{av:'AV58EmailServer_EmailBodyWhenUserChangeEmail',fld:'vEMAILSERVER_EMAILBODYWHENUSERCHANGEEMAIL',pic:'',type:'svchar'},{av:'AV64EmailServer_SendEmailForRecoveryPassword',fld:'vEMAILSERVER_SENDEMAILFORRECOVERYPASSWORD',pic:'',type:'boolean'},{av:'AV60EmailServer_EmailSubjectForRecoveryPassword',fld:'vEMAILSERVER_EMAILSUBJECTFORRECOVERYPASSWORD',pic:'',type:'char'},{av:'AV56EmailServer_EmailBodyForRecoveryPassword',fld:'vEMAILSERVER_EMAILBODYFORRECOVERYPASSWORD',pic:'',type:'svchar'},{av:'AV22Id',fld:'vID',pic:'ZZZZZZZZZZZ9',hsh:true,type:'int'}]");
         // WCMESSAGES is the only output, so after a confirm only the messages component is listed
         // for update.
         setEventMetadata("'CONFIRM'",",oparms:[{ctrl:'WCMESSAGES'}]}");
         // Cancel, handled by E130D2, sends no variables and lists no outputs.
         setEventMetadata("'CANCEL'","{handler:'E130D2',iparms:[]");
         setEventMetadata("'CANCEL'",",oparms:[]}");
         // The four translate buttons, handled by E140D2 through E170D2, each send only Gx_mode.
         // There is one button per email template: account activation, password change, email or
         // user name change, and password recovery.
         setEventMetadata("'TRANSLATEACCOUNTACTIVATION'","{handler:'E140D2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'}]");
         setEventMetadata("'TRANSLATEACCOUNTACTIVATION'",",oparms:[]}");
         setEventMetadata("'TRANSLATECHANGEPASSWORD'","{handler:'E150D2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'}]");
         setEventMetadata("'TRANSLATECHANGEPASSWORD'",",oparms:[]}");
         setEventMetadata("'TRANSLATECHANGEEMAILUSERNAME'","{handler:'E160D2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'}]");
         setEventMetadata("'TRANSLATECHANGEEMAILUSERNAME'",",oparms:[]}");
         setEventMetadata("'TRANSLATERECOVERPASSWORD'","{handler:'E170D2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'}]");
         setEventMetadata("'TRANSLATERECOVERPASSWORD'",",oparms:[]}");
         // Custom properties (E180D2) receives only the repository id, flagged hsh:true as in
         // REFRESH.
         setEventMetadata("'CUSTOMPROPERTIES'","{handler:'E180D2',iparms:[{av:'AV77RepoId',fld:'vREPOID',pic:'ZZZZZZZZZZZ9',hsh:true,type:'int'}]");
         setEventMetadata("'CUSTOMPROPERTIES'",",oparms:[]}");
         // The VALIDV_ entries cover eight of the combo-backed settings, and their handlers take
         // no parameters and list no outputs. The default authentication type, default role and
         // default security policy combos have no entry of this kind.
         setEventMetadata("VALIDV_APPLICATIONSLISTGROUPBY","{handler:'Validv_Applicationslistgroupby',iparms:[]");
         setEventMetadata("VALIDV_APPLICATIONSLISTGROUPBY",",oparms:[]}");
         setEventMetadata("VALIDV_LOGOUTBEHAVIOR","{handler:'Validv_Logoutbehavior',iparms:[]");
         setEventMetadata("VALIDV_LOGOUTBEHAVIOR",",oparms:[]}");
         setEventMetadata("VALIDV_ENABLETRACING","{handler:'Validv_Enabletracing',iparms:[]");
         setEventMetadata("VALIDV_ENABLETRACING",",oparms:[]}");
         setEventMetadata("VALIDV_USERIDENTIFICATION","{handler:'Validv_Useridentification',iparms:[]");
         setEventMetadata("VALIDV_USERIDENTIFICATION",",oparms:[]}");
         setEventMetadata("VALIDV_USERACTIVATIONMETHOD","{handler:'Validv_Useractivationmethod',iparms:[]");
         setEventMetadata("VALIDV_USERACTIVATIONMETHOD",",oparms:[]}");
         setEventMetadata("VALIDV_USERREMEMBERMETYPE","{handler:'Validv_Userremembermetype',iparms:[]");
         setEventMetadata("VALIDV_USERREMEMBERMETYPE",",oparms:[]}");
         setEventMetadata("VALIDV_GENERATESESSIONSTATISTICS","{handler:'Validv_Generatesessionstatistics',iparms:[]");
         setEventMetadata("VALIDV_GENERATESESSIONSTATISTICS",",oparms:[]}");
         setEventMetadata("VALIDV_INTSECBYDOMAINMODE","{handler:'Validv_Intsecbydomainmode',iparms:[]");
         setEventMetadata("VALIDV_INTSECBYDOMAINMODE",",oparms:[]}");
      }

      /// <summary>
      /// Releases the panel's data access resources.
      /// </summary>
      public override void cleanup( )
      {
         // Cursors are closed on every call, before the IsMain check.
         CloseCursors();
         // Connections are closed only when IsMain is true. When it is false, this method leaves
         // them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Gives every field a defined starting value. Strings become empty, and GAM collections,
      /// filters and objects are created as new instances bound to the current context. As a
      /// result, the fields set here are not null when the event handlers use them.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Gx_mode = "";
         GXKey = "";
         forbiddenHiddens = new PrireNor();
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         lblGam_headerentry_title_Jsonclick = "";
         lblGam_headerentry_txtstatus_Jsonclick = "";
         lbllbl31_Jsonclick = "";
         lbllbl33_Jsonclick = "";
         lblButtoncustomproperties_Jsonclick = "";
         ucTabrepo = new GXUserControl();
         lblGeneral_title_Jsonclick = "";
         TempTags = "";
         AV21GUID = "";
         AV30NameSpace = "";
         AV29Name = "";
         AV12Dsc = "";
         AV55AuthenticationMasterRepository = "";
         AV9DefaultAuthTypeName = "";
         ClassString = "";
         StyleString = "";
         AV27LogoutBehavior = "";
         lblUsers_title_Jsonclick = "";
         AV47UserIdentification = "";
         AV44UserActivationMethod = "";
         AV50UserRememberMeType = "";
         lblGeneralsecuritypolicy_title_Jsonclick = "";
         AV19GenerateSessionStatistics = "";
         AV87IntSecByDomainMode = "";
         AV90IntSecByDomainName = "";
         AV86IntSecByDomainJWTSecret = "";
         AV89IntSecByDomainEncryptionKey = "";
         lblEmails_title_Jsonclick = "";
         AV70EmailServerHost = "";
         AV79ServerSenderAddress = "";
         AV80ServerSenderName = "";
         AV68EmailServerAuthenticationUsername = "";
         AV69EmailServerAuthenticationUserPassword = "";
         AV61EmailServer_EmailSubjectWhenUserActivateAccount = "";
         AV57EmailServer_EmailBodyWhenUserActivateAccount = "";
         bttBtntranslateaccountactivation_Jsonclick = "";
         AV63EmailServer_EmailSubjectWhenUserChangePassword = "";
         AV59EmailServer_EmailBodyWhenUserChangePassword = "";
         bttBtntranslatechangepassword_Jsonclick = "";
         AV62EmailServer_EmailSubjectWhenUserChangeEmail = "";
         AV58EmailServer_EmailBodyWhenUserChangeEmail = "";
         bttBtnuserchangeemailusername_Jsonclick = "";
         AV60EmailServer_EmailSubjectForRecoveryPassword = "";
         AV56EmailServer_EmailBodyForRecoveryPassword = "";
         bttBtntranslaterecoverpassword_Jsonclick = "";
         WebComp_Wcmessages_Component = "";
         OldWcmessages = "";
         bttGam_footerentry_btncancel_Jsonclick = "";
         bttGam_footerentry_btnconfirm_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         hsh = "";
         // Each GAM collection is built from the context, the full name of its element type and
         // this panel's namespace. The same three-argument pattern is repeated for the error,
         // security policy, role and repository collections below.
         AV7AuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple", "GeneXus.Security.Backend");
         AV24Language = "";
         AV15Errors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
         // Single GAM objects and filter objects also start as new instances bound to the context.
         // The role, security policy and repository items therefore start empty.
         AV6AuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
         AV41SecurityPolicies = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy>( context, "GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy", "GeneXus.Security.Backend");
         AV17FilterSecPol = new GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicyFilter(context);
         AV42SecurityPolicy = new GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy(context);
         AV39Roles = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRole>( context, "GeneXus.Programs.genexussecurity.SdtGAMRole", "GeneXus.Security.Backend");
         AV16FilterRole = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter(context);
         AV38Role = new GeneXus.Programs.genexussecurity.SdtGAMRole(context);
         AV95GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV97Window = new GXWindow();
         AV78RepositoryCollection = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMRepository>( context, "GeneXus.Programs.genexussecurity.SdtGAMRepository", "GeneXus.Security.Backend");
         AV75Filter = new GeneXus.Programs.genexussecurity.SdtGAMRepositoryFilter(context);
         AV81GAMRepositoryItem = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         sStyleString = "";
         lblGam_headerentry_txtback_Jsonclick = "";
         // BackMsgLst and LclMsgLst start as two separate, empty message lists.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The GAM provider is built from the helper class below with an empty parameter table,
         // which matches that helper defining no cursors.
         pr_gam = new DataStoreProvider(context, new gam_repositoryconfiguration__gam(),
            new Object[][] {
            }
         );
         // The default store provider gets the same empty setup from its own helper class.
         pr_default = new DataStoreProvider(context, new gam_repositoryconfiguration__default(),
            new Object[][] {
            }
         );
         // The messages web component starts as a null component. The name strings
         // WebComp_Wcmessages_Component and OldWcmessages were set empty earlier in this method.
         WebComp_Wcmessages = new GeneXus.Http.GXNullWebComponent();
         /* GeneXus formulas. */
         edtavRepoid_Enabled = 0;
         // Together with the RepoId field above, the GUID, NameSpace and authentication master
         // repository fields get an enabled value of 0, so these four fields are not editable.
         edtavGuid_Enabled = 0;
         edtavNamespace_Enabled = 0;
         edtavAuthenticationmasterrepository_Enabled = 0;
      }
   }

   /// <summary>
   /// Data store helper for the GAM store. It supplies the GAM provider with a cursor list, which
   /// is empty.
   /// </summary>
   public class gam_repositoryconfiguration__gam : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The field is static, so one definition array is shared by every instance of this helper
      /// type.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// Makes sure the definition array exists, then returns a new, empty cursor array on every
      /// call.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      /// <summary>
      /// Assigns the empty definition array only while the field is null, so later calls keep the
      /// array already stored.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }

      /// <summary>
      /// With no cursors defined, there are no result columns to copy into buf, so the method does
      /// nothing for any cursor number.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Reports "GAM" as the store name. The default helper below does not override this method.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Helper for the default store. It matches the GAM helper except that it keeps the inherited
   /// store name.
   /// </summary>
   public class gam_repositoryconfiguration__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// This static field is separate from the GAM helper's, so each helper type holds its own
      /// definition array.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// As in the GAM helper, it fills in the definitions first and then returns a new, empty
      /// cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      /// <summary>
      /// Assigns the empty array only on the first call that finds the field null.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }

      /// <summary>
      /// Empty body, because no cursor exists whose results could be read into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}

/*
 * Sets up the user entry page's form and server state. initialize_properties gives each control a
 * caption read through context.GetMessage, plus enabled and visible flags and empty click scripts.
 * InitializeDynEvents tells the client which fields each AJAX event sends and which properties it
 * returns. initialize puts every variable in a non-null starting state, creates the GAM objects
 * and the two data store providers, and marks the read-only fields as disabled. cleanup releases
 * cursors and, for a main page, connections. The two helper classes at the end define no cursors:
 * one names the "GAM" data store and the other serves the default store.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System;
using System.Drawing.Drawing2D;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Security;
namespace GeneXus.Security.Backend
{
	public partial class gam_userentry : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the startup state of every control before rendering. Captions come from message keys
      /// with an empty fallback, so a missing key gives an empty caption. Enabled and Visible use 1
      /// for on and 0 for off.
      /// </summary>
      public override void initialize_properties( )
      {
         // Applies the GAMDesignSystem theme as the default, with true as the second argument,
         // before any theme-dependent image path is resolved below.
         context.SetDefaultTheme("GAMDesignSystem"  , true);
         // On a full page request, JavaScript output is switched off while defaults are assigned
         // and switched back on by the matching check at the end of the method. Both conditions
         // must stay the same so the two calls always pair up.
         if ( ! context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Base defaults run first so the control-specific assignments that follow override them.
         init_default_properties( ) ;
         chkavIsenabledinrepository.Caption = context.GetMessage( "GAM_Istheuserenableinrepository", "");
         chkavDontreceiveinformation.Caption = context.GetMessage( "GAM_Dontwanttoreceiveinformation", "");
         chkavCannotchangepassword.Caption = context.GetMessage( "GAM_Cannotchangepassword", "");
         chkavPasswordneverexpires.Caption = context.GetMessage( "GAM_Passwordneverexpires", "");
         chkavEnabletwofactorauthentication.Caption = context.GetMessage( "GAM_Enabletwofactorauthentication", "");
         chkavMustchangepassword.Caption = context.GetMessage( "GAM_Mustchangepassword", "");
         chkavIsblocked.Caption = context.GetMessage( "GAM_Istheuserblocked", "");
         chkavIsactive.Caption = context.GetMessage( "GAM_Istheaccountactive", "");
         bttBtnconfirm_Caption = context.GetMessage( "GAM_Confirm", "");
         // The delete-permanently button and the footer start visible.
         bttBtndeletepermanently_Visible = 1;
         divTblfooterentry_Visible = 1;
         // An empty Jsonclick string means the control starts with no client-side click script.
         edtavUrlprofile_Jsonclick = "";
         edtavUrlprofile_Linktarget = "";
         edtavUrlprofile_Link = "";
         edtavUrlprofile_Enabled = 1;
         edtavUrlimage_Jsonclick = "";
         edtavUrlimage_Enabled = 1;
         edtavUrlimage_Caption = context.GetMessage( "GAM_URLimage", "");
         edtavTimezone_Jsonclick = "";
         edtavTimezone_Enabled = 1;
         edtavTimezone_Caption = context.GetMessage( "GAM_Timezone", "");
         edtavPostcode_Jsonclick = "";
         edtavPostcode_Enabled = 1;
         edtavPostcode_Caption = context.GetMessage( "GAM_PostCode", "");
         edtavState_Jsonclick = "";
         edtavState_Enabled = 1;
         edtavState_Caption = context.GetMessage( "GAM_State", "");
         edtavCity_Jsonclick = "";
         edtavCity_Enabled = 1;
         edtavCity_Caption = context.GetMessage( "GAM_City", "");
         edtavAddress2_Jsonclick = "";
         edtavAddress2_Enabled = 1;
         edtavAddress_Jsonclick = "";
         edtavAddress_Enabled = 1;
         edtavAddress_Caption = context.GetMessage( "GAM_Address", "");
         cmbavGender_Jsonclick = "";
         cmbavGender.Enabled = 1;
         cmbavGender.Caption = context.GetMessage( "GAM_Gender", "");
         edtavBirthday_Jsonclick = "";
         edtavBirthday_Enabled = 1;
         edtavBirthday_Caption = context.GetMessage( "GAM_Birthday", "");
         divTbladvanceinfobody_Visible = 1;
         // Resolves the expand/collapse icon by its image identifier in the "GAM" group for the
         // theme that is current after the default theme was set.
         imgImgexpcolladvanceinfo_Bitmap = context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GAM", context.GetTheme( ));
         edtavOtplastdaterequestcode_Jsonclick = "";
         edtavOtplastdaterequestcode_Enabled = 1;
         edtavOtpdailynumbercodes_Jsonclick = "";
         edtavOtpdailynumbercodes_Enabled = 1;
         edtavOtplastlockeddate_Jsonclick = "";
         edtavOtplastlockeddate_Enabled = 1;
         edtavOtpnumberlocked_Jsonclick = "";
         edtavOtpnumberlocked_Enabled = 1;
         divTblotp_Visible = 1;
         chkavIsenabledinrepository.Enabled = 1;
         chkavDontreceiveinformation.Enabled = 1;
         chkavCannotchangepassword.Enabled = 1;
         chkavPasswordneverexpires.Enabled = 1;
         divTblsecuritymoreinfo_Visible = 1;
         chkavEnabletwofactorauthentication.Enabled = 1;
         chkavEnabletwofactorauthentication.Visible = 1;
         cmbavTheme_Jsonclick = "";
         cmbavTheme.Enabled = 1;
         cmbavLanguage_Jsonclick = "";
         cmbavLanguage.Enabled = 1;
         cmbavLanguage.Caption = context.GetMessage( "GAM_Language", "");
         cmbavSecuritypolicyid_Jsonclick = "";
         cmbavSecuritypolicyid.Enabled = 1;
         chkavMustchangepassword.Enabled = 1;
         chkavIsblocked.Enabled = 1;
         edtavDatelastauthentication_Jsonclick = "";
         edtavDatelastauthentication_Enabled = 1;
         divLastauthcell_Visible = 1;
         edtavActivationdate_Jsonclick = "";
         edtavActivationdate_Enabled = 1;
         divActivationdatecell_Visible = 1;
         chkavIsactive.Enabled = 1;
         divIsactivecell_Visible = 1;
         edtavPhone_Jsonclick = "";
         edtavPhone_Enabled = 1;
         edtavPhone_Caption = context.GetMessage( "GAM_Phone", "");
         edtavExternalid_Jsonclick = "";
         edtavExternalid_Enabled = 1;
         edtavLastname_Jsonclick = "";
         edtavLastname_Enabled = 1;
         edtavLastname_Caption = context.GetMessage( "GAM_LastName", "");
         edtavFirstname_Jsonclick = "";
         edtavFirstname_Enabled = 1;
         edtavFirstname_Caption = context.GetMessage( "GAM_FirstName", "");
         edtavPasswordconf_Jsonclick = "";
         edtavPasswordconf_Enabled = 1;
         edtavPasswordconf_Caption = context.GetMessage( "GAM_Passwordconfirmation", "");
         divPassconfcell_Visible = 1;
         edtavPassword_Jsonclick = "";
         edtavPassword_Enabled = 1;
         edtavPassword_Caption = context.GetMessage( "GAM_Password", "");
         divPasscell_Visible = 1;
         edtavEmail_Jsonclick = "";
         edtavEmail_Enabled = 1;
         edtavEmail_Caption = context.GetMessage( "GAM_EMail", "");
         edtavName_Jsonclick = "";
         edtavName_Enabled = 1;
         edtavName_Caption = context.GetMessage( "GAM_Username", "");
         edtavName_Visible = 1;
         cmbavAuthenticationtypename_Jsonclick = "";
         cmbavAuthenticationtypename.Enabled = 1;
         cmbavAuthenticationtypename.Visible = 1;
         edtavUsernamespace_Jsonclick = "";
         edtavUsernamespace_Enabled = 1;
         edtavUserguid_Jsonclick = "";
         // The user GUID box is the only edit field in this method that starts disabled. All the
         // others begin enabled.
         edtavUserguid_Enabled = 0;
         imgavImage_gximage = "";
         divImagecell_Visible = 1;
         bttTblsecurityfooter_btnshowhide_Caption = context.GetMessage( "GAM_Showmore", "");
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form starts with text color 0 and background 0xFFFFFF, which is white in RGB.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = context.GetMessage( "GAM_User ", "");
         if ( ! context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets the page handle the AJAX events registered in InitializeDynEvents.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// When the session times out during an AJAX call, the page reports "Warn".
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      /// <summary>
      /// Registers each event with two calls that share a key. The first string opens a JSON object
      /// with the handler and iparms (values sent from the client). The second adds oparms (values
      /// written back) and closes the brace. The two strings only form valid JSON when joined in
      /// this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh reads the eight checkbox values plus vTODAY, vMODE and vUSERGUID. Those last
         // three carry hsh:true here and in the other events that send them.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'AV24IsActive',fld:'vISACTIVE',pic:'',type:'boolean'},{av:'AV25IsBlocked',fld:'vISBLOCKED',pic:'',type:'boolean'},{av:'AV30MustChangePassword',fld:'vMUSTCHANGEPASSWORD',pic:'',type:'boolean'},{av:'AV47EnableTwoFactorAuthentication',fld:'vENABLETWOFACTORAUTHENTICATION',pic:'',type:'boolean'},{av:'AV35PasswordNeverExpires',fld:'vPASSWORDNEVEREXPIRES',pic:'',type:'boolean'},{av:'AV13CannotChangePassword',fld:'vCANNOTCHANGEPASSWORD',pic:'',type:'boolean'},{av:'AV15DontReceiveInformation',fld:'vDONTRECEIVEINFORMATION',pic:'',type:'boolean'},{av:'AV26IsEnabledInRepository',fld:'vISENABLEDINREPOSITORY',pic:'',type:'boolean'},{av:'Gx_date',fld:'vTODAY',pic:'',hsh:true,type:'date'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'},{av:'AV73UserGUID',fld:'vUSERGUID',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Confirm (handler E140B2) receives almost every editable field, including both password
         // boxes and the combo controls themselves, so the handler can validate and save the whole
         // user in one call.
         setEventMetadata("'CONFIRM'","{handler:'E140B2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'},{av:'AV73UserGUID',fld:'vUSERGUID',pic:'',hsh:true,type:'char'},{av:'AV63isLocalAuthentication',fld:'vISLOCALAUTHENTICATION',pic:'',type:'boolean'},{av:'AV32Password',fld:'vPASSWORD',pic:'',type:'char'},{av:'AV33PasswordConf',fld:'vPASSWORDCONF',pic:'',type:'char'},{av:'cmbavAuthenticationtypename'},{av:'AV7AuthenticationTypeName',fld:'vAUTHENTICATIONTYPENAME',pic:'',type:'char'},{av:'AV31Name',fld:'vNAME',pic:'',type:'svchar'},{av:'AV16EMail',fld:'vEMAIL',pic:'',type:'svchar'},{av:'AV21FirstName',fld:'vFIRSTNAME',pic:'',type:'char'},{av:'AV29LastName',fld:'vLASTNAME',pic:'',type:'char'},{av:'AV19ExternalId',fld:'vEXTERNALID',pic:'',type:'svchar'},{av:'AV11Birthday',fld:'vBIRTHDAY',pic:'',type:'date'},{av:'Gx_date',fld:'vTODAY',pic:'',hsh:true,type:'date'},{av:'cmbavGender'},{av:'AV22Gender',fld:'vGENDER',pic:'',type:'char'},{av:'AV55Phone',fld:'vPHONE',pic:'',type:'char'},{av:'AV64Address',fld:'vADDRESS',pic:'',type:'char'},{av:'AV65Address2',fld:'vADDRESS2',pic:'',type:'char'},{av:'AV66City',fld:'vCITY',pic:'',type:'char'},{av:'AV70State',fld:'vSTATE',pic:'',type:'char'},{av:'AV79PostCode',fld:'vPOSTCODE',pic:'',type:'char'},{av:'cmbavTheme'},{av:'AV75Theme',fld:'vTHEME',pic:'',type:'svchar'},{av:'AV71Timezone',fld:'vTIMEZONE',pic:'',type:'char'},{av:'AV24IsActive',fld:'vISACTIVE',pic:'',type:'boolean'},{av:'AV72URLImage',fld:'vURLIMAGE',pic:'',type:'svchar'},{av:'AV42URLProfile',fld:'vURLPROFILE',pic:'',type:'svchar'},{av:'AV15DontReceiveInformation',fld:'vDONTRECEIVEINFORMATION',pic:'',type:'boolean'},{av:'AV13CannotChangePassword',fld:'vCANNOTCHANGEPASSWORD',pic:'',type:'boolean'},{av:'AV30MustChangePassword',fld:'vMUSTCHANGEPASSWORD',pic:'',type:'boolean'},{av:'AV35PasswordNeverExpires',fld:'vPASSWORDNEVEREXPIRES',pic:'',type:'boolean'},{av:'cmbavSecuritypolicyid'},{av:'AV40SecurityPolicyId',fld:'vSECURITYPOLICYID',pic:'ZZZZZZZZ9',type:'int'},{av:'AV47EnableTwoFactorAuthentication',fld:'vENABLETWOFACTORAUTHENTICATION',pic:'',type:'boolean'},{av:'cmbavLanguage'},{av:'AV28Language',fld:'vLANGUAGE',pic:'',type:'svchar'}]");
         // After Confirm, the client updates the repository flag, the password, the
         // local-authentication flag, the visibility of both password cells, and the WCMESSAGES
         // component, which shows the result.
         setEventMetadata("'CONFIRM'",",oparms:[{av:'AV26IsEnabledInRepository',fld:'vISENABLEDINREPOSITORY',pic:'',type:'boolean'},{av:'AV32Password',fld:'vPASSWORD',pic:'',type:'char'},{av:'AV63isLocalAuthentication',fld:'vISLOCALAUTHENTICATION',pic:'',type:'boolean'},{av:'divPasscell_Visible',ctrl:'PASSCELL',prop:'Visible'},{av:'divPassconfcell_Visible',ctrl:'PASSCONFCELL',prop:'Visible'},{ctrl:'WCMESSAGES'}]}");
         // Cancel needs only the user GUID and mode.
         setEventMetadata("'CANCEL'","{handler:'E150B2',iparms:[{av:'AV73UserGUID',fld:'vUSERGUID',pic:'',hsh:true,type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'}]");
         setEventMetadata("'CANCEL'",",oparms:[]}");
         // Changing the authentication type sends the language, the type and the mode. As in
         // Confirm, the response recalculates isLocalAuthentication and the visibility of the
         // password and confirmation cells.
         setEventMetadata("VAUTHENTICATIONTYPENAME.ISVALID","{handler:'E160B2',iparms:[{av:'cmbavLanguage'},{av:'AV28Language',fld:'vLANGUAGE',pic:'',type:'svchar'},{av:'cmbavAuthenticationtypename'},{av:'AV7AuthenticationTypeName',fld:'vAUTHENTICATIONTYPENAME',pic:'',type:'char'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true,type:'char'}]");
         setEventMetadata("VAUTHENTICATIONTYPENAME.ISVALID",",oparms:[{av:'AV63isLocalAuthentication',fld:'vISLOCALAUTHENTICATION',pic:'',type:'boolean'},{av:'divPasscell_Visible',ctrl:'PASSCELL',prop:'Visible'},{av:'divPassconfcell_Visible',ctrl:'PASSCONFCELL',prop:'Visible'}]}");
         // The advanced-info header click reads the current Visible value of the body table and
         // writes it back, so the handler can toggle it.
         setEventMetadata("TBLADVANCEINFOHEADER.CLICK","{handler:'E170B2',iparms:[{av:'divTbladvanceinfobody_Visible',ctrl:'TBLADVANCEINFOBODY',prop:'Visible'}]");
         setEventMetadata("TBLADVANCEINFOHEADER.CLICK",",oparms:[{av:'divTbladvanceinfobody_Visible',ctrl:'TBLADVANCEINFOBODY',prop:'Visible'}]}");
         // Show/hide reads the button caption and returns both the caption and the Visible value
         // of the security-more-info table, so the label and the panel change together.
         setEventMetadata("'SHOWHIDESI'","{handler:'E110B1',iparms:[{ctrl:'TBLSECURITYFOOTER_BTNSHOWHIDE',prop:'Caption'}]");
         setEventMetadata("'SHOWHIDESI'",",oparms:[{av:'divTblsecuritymoreinfo_Visible',ctrl:'TBLSECURITYMOREINFO',prop:'Visible'},{ctrl:'TBLSECURITYFOOTER_BTNSHOWHIDE',prop:'Caption'}]}");
         // Permanent deletion sends only the user GUID.
         setEventMetadata("'DELETEPERMANENTLY'","{handler:'E120B1',iparms:[{av:'AV73UserGUID',fld:'vUSERGUID',pic:'',hsh:true,type:'char'}]");
         setEventMetadata("'DELETEPERMANENTLY'",",oparms:[]}");
         // The field validation events carry no input or output parameters.
         setEventMetadata("VALIDV_ACTIVATIONDATE","{handler:'Validv_Activationdate',iparms:[]");
         setEventMetadata("VALIDV_ACTIVATIONDATE",",oparms:[]}");
         setEventMetadata("VALIDV_DATELASTAUTHENTICATION","{handler:'Validv_Datelastauthentication',iparms:[]");
         setEventMetadata("VALIDV_DATELASTAUTHENTICATION",",oparms:[]}");
         setEventMetadata("VALIDV_THEME","{handler:'Validv_Theme',iparms:[]");
         setEventMetadata("VALIDV_THEME",",oparms:[]}");
         setEventMetadata("VALIDV_OTPLASTLOCKEDDATE","{handler:'Validv_Otplastlockeddate',iparms:[]");
         setEventMetadata("VALIDV_OTPLASTLOCKEDDATE",",oparms:[]}");
         setEventMetadata("VALIDV_OTPLASTDATEREQUESTCODE","{handler:'Validv_Otplastdaterequestcode',iparms:[]");
         setEventMetadata("VALIDV_OTPLASTDATEREQUESTCODE",",oparms:[]}");
         setEventMetadata("VALIDV_BIRTHDAY","{handler:'Validv_Birthday',iparms:[]");
         setEventMetadata("VALIDV_BIRTHDAY",",oparms:[]}");
         setEventMetadata("VALIDV_GENDER","{handler:'Validv_Gender',iparms:[]");
         setEventMetadata("VALIDV_GENDER",",oparms:[]}");
      }

      /// <summary>
      /// Releases the page's open cursors every time.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this object is the main page. When it is embedded as a
         // component, the connections are left to its host.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets every string to "" and every date to DateTime.MinValue, so later code never meets a
      /// null string or an unset date.
      /// </summary>
      public override void initialize( )
      {
         wcpOGx_mode = "";
         wcpOAV73UserGUID = "";
         gxfirstwebparm = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         Gx_date = DateTime.MinValue;
         GXKey = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Headercomponent_Component = "";
         OldHeadercomponent = "";
         lblTblgeneral_tbtitlegeneral_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         AV23Image = "";
         AV88Image_GXI = "";
         sImgUrl = "";
         TempTags = "";
         AV45UserNameSpace = "";
         AV7AuthenticationTypeName = "";
         AV31Name = "";
         AV16EMail = "";
         AV32Password = "";
         AV33PasswordConf = "";
         AV21FirstName = "";
         AV29LastName = "";
         AV19ExternalId = "";
         AV55Phone = "";
         lblTblsecurity_tbtitlegeneral_Jsonclick = "";
         AV5ActivationDate = DateTime.MinValue;
         AV14DateLastAuthentication = DateTime.MinValue;
         AV28Language = "";
         AV75Theme = "";
         AV53OTPLastLockedDate = DateTime.MinValue;
         AV52OTPLastDateRequestCode = DateTime.MinValue;
         bttTblsecurityfooter_btnshowhide_Jsonclick = "";
         lblTxtadvanceinfo_Jsonclick = "";
         imgImgexpcolladvanceinfo_gximage = "";
         AV11Birthday = DateTime.MinValue;
         AV22Gender = "";
         AV64Address = "";
         AV65Address2 = "";
         AV66City = "";
         AV70State = "";
         AV79PostCode = "";
         AV71Timezone = "";
         AV72URLImage = "";
         AV42URLProfile = "";
         WebComp_Wcmessages_Component = "";
         OldWcmessages = "";
         bttBtndeletepermanently_Jsonclick = "";
         bttBtncancel_Jsonclick = "";
         bttBtnconfirm_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // Each GAM object is built with the current context. These are the user, application,
         // repository and security-policy objects the event handlers work with.
         AV67GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV76GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         // Typed GAM collections are built from the element type name and the
         // "GeneXus.Security.Backend" namespace given as strings.
         AV82GAMApplicationLanguageCollection = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMApplicationLanguage>( context, "GeneXus.Programs.genexussecurity.SdtGAMApplicationLanguage", "GeneXus.Security.Backend");
         AV81GAMApplicationLanguage = new GeneXus.Programs.genexussecurity.SdtGAMApplicationLanguage(context);
         AV69PanelId = "";
         AV74Window = new GeneXus.Application.GXWindow();
         AV46GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV8AuthenticationTypes = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple", "GeneXus.Security.Backend");
         // AV18Errors starts as an empty collection of SdtGAMError.
         AV18Errors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Security.Backend");
         AV9AuthenticationTypesIns = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
         AV38SecurityPolicies = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy>( context, "GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy", "GeneXus.Security.Backend");
         AV20FilterSecPol = new GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicyFilter(context);
         AV39SecurityPolicy = new GeneXus.Programs.genexussecurity.SdtGAMSecurityPolicy(context);
         AV80PhotoImageURL = "";
         AV68ModeHeader = "";
         AV62AuthenticationTypeSimple = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
         // Two separate message lists, one labelled Back and one labelled Lcl, both start empty.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The provider for the "GAM" store gets an empty parameter array, matching the empty
         // cursor list returned by gam_userentry__gam.
         pr_gam = new DataStoreProvider( context, new gam_userentry__gam(),
            new Object[][] {
            }
         );
         // The default store provider is built the same way with gam_userentry__default, which
         // also defines no cursors.
         pr_default = new DataStoreProvider( context, new gam_userentry__default(),
            new Object[][] {
            }
         );
         // The header and messages slots start as null web components, placeholders until a real
         // component is assigned.
         WebComp_Headercomponent = new GeneXus.Http.GXNullWebComponent();
         WebComp_Wcmessages = new GeneXus.Http.GXNullWebComponent();
         // Gx_date takes today's date from the context. This is the vTODAY value sent with Refresh
         // and Confirm.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Marks the GUID, namespace, activation date, last authentication date, blocked flag,
         // repository flag and the four OTP fields as not editable. initialize_properties sets
         // most of these to 1, so whichever of the two methods runs later decides their state.
         edtavUserguid_Enabled = 0;
         edtavUsernamespace_Enabled = 0;
         edtavActivationdate_Enabled = 0;
         edtavDatelastauthentication_Enabled = 0;
         chkavIsblocked.Enabled = 0;
         chkavIsenabledinrepository.Enabled = 0;
         edtavOtpnumberlocked_Enabled = 0;
         edtavOtplastlockeddate_Enabled = 0;
         edtavOtpdailynumbercodes_Enabled = 0;
         edtavOtplastdaterequestcode_Enabled = 0;
      }
   }

   /// <summary>
   /// Data store helper for the store named "GAM". It defines no cursors, so no queries run through
   /// it.
   /// </summary>
   public class gam_userentry__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds the shared cursor definitions if needed, then returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// def is static, so every instance shares one definition array. It is created on the first
      /// call to cursorDefinitions and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           def =  new CursorDef[] {
         };
         }
      }

      /// <summary>
      /// Has no body because the helper declares no cursors whose results could be read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returning "GAM" binds this helper to the GAM data store rather than the default one.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Helper for the default data store. It does not override getDataStoreName, so the name comes
   /// from DataStoreHelperBase.
   /// </summary>
   public class gam_userentry__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      /// <summary>
      /// Like the GAM helper, keeps one shared, lazily built and empty definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           def =  new CursorDef[] {
         };
         }
      }

      /// <summary>
      /// Empty for the same reason: there are no cursors to fetch results from.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}

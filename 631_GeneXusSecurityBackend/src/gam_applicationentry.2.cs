/*
 * Rebuilds the application entry form's state for the current request. STRUP100 first runs the
 * stand-alone formulas and then the start event E29102, with the context's wbGlbDoneStart flag set
 * to 0 while that event runs and to 1 after it. On a POST it then restores hidden values (grid
 * record count, tab state, mode and origin) and reads every edit, check box and combo back into
 * its AV variable. Text numbers are parsed with the language's decimal and thousands separators,
 * and each control value is echoed to the client with AssignAttri. One datetime and two ranged
 * numbers are validated: a bad value queues a message for its control, moves focus there, sets
 * wbErr and falls back to an empty value. Any other request method only runs dynload_actions.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Security.Backend
{
   public partial class gam_applicationentry : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs in a fixed order: formulas, start event, then posted values. Because the POST branch
      /// assigns after E29102 returns, a posted value replaces whatever the start event put into
      /// the same variable.
      /// </summary>
      protected void STRUP100( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The context flag reads 0 for the whole of the start event and only becomes 1 once
         // E29102 has returned.
         context.wbGlbDoneStart = 0;
         E29102 ();
         context.wbGlbDoneStart = 1;
         // Only an exact "POST" request method leads into the read-back. A GET leaves every
         // variable as the formulas and the start event set it.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_648 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_648"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // Hidden fields are read without validation. The origin parent GUID is kept as the raw
            // posted string, with no trimming.
            AV128OriginParentGUID = cgiGet( "vORIGINPARENTGUID");
            // Numbers are parsed to a decimal, rounded to 18 places with banker's rounding, and
            // then cast. The decimal-to-short cast truncates toward zero, so "3.9" gives 3. It
            // throws OverflowException for values outside the short range, such as 40000.
            AV127Origin = (short)(Math.Round(context.localUtil.CToN( cgiGet( "vORIGIN"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The form mode comes back from the hidden vMODE field, so code that runs later in
            // this request sees the mode the page was rendered with.
            Gx_mode = cgiGet( "vMODE");
            // Hidden grid and tab values are restored without being echoed through AssignAttri,
            // unlike the visible controls below.
            subGridapplanguages_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridapplanguages_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            Tab1_Pagecount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "TAB1_Pagecount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            Tab1_Class = (String)(cgiGet( "TAB1_Class"));
            // StrToBool turns the posted tab setting text into a boolean.
            Tab1_Historymanagement = StringUtil.StrToBool( cgiGet( "TAB1_Historymanagement"));
            /* Read variables values. */
            AV37Id = (long)(Math.Round(context.localUtil.CToN( cgiGet( edtavId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The echo formats the id as at most 12 integer digits with no decimals, left-trimmed,
            // so 42 is sent as "42".
            AssignAttri("", false, "AV37Id", StringUtil.LTrimStr( (decimal)(AV37Id), 12, 0));
            // Plain text fields are copied as posted and echoed unchanged. This GUID is not
            // checked for format here.
            AV35GUID = cgiGet( edtavGuid_Internalname);
            AssignAttri("", false, "AV35GUID", AV35GUID);
            AV43Name = cgiGet( edtavName_Internalname);
            AssignAttri("", false, "AV43Name", AV43Name);
            AV22Dsc = cgiGet( edtavDsc_Internalname);
            AssignAttri("", false, "AV22Dsc", AV22Dsc);
            AV54Version = cgiGet( edtavVersion_Internalname);
            AssignAttri("", false, "AV54Version", AV54Version);
            AV20Company = cgiGet( edtavCompany_Internalname);
            AssignAttri("", false, "AV20Company", AV20Company);
            AV21Copyright = cgiGet( edtavCopyright_Internalname);
            AssignAttri("", false, "AV21Copyright", AV21Copyright);
            // Check box values are converted with StrToBool. The same pattern repeats for every
            // check box in this method.
            AV51UseAbsoluteUrlByEnvironment = StringUtil.StrToBool( cgiGet( chkavUseabsoluteurlbyenvironment_Internalname));
            AssignAttri("", false, "AV51UseAbsoluteUrlByEnvironment", AV51UseAbsoluteUrlByEnvironment);
            AV36HomeObject = cgiGet( edtavHomeobject_Internalname);
            AssignAttri("", false, "AV36HomeObject", AV36HomeObject);
            AV68AccountActivationObject = cgiGet( edtavAccountactivationobject_Internalname);
            AssignAttri("", false, "AV68AccountActivationObject", AV68AccountActivationObject);
            AV39LogoutObject = cgiGet( edtavLogoutobject_Internalname);
            AssignAttri("", false, "AV39LogoutObject", AV39LogoutObject);
            AV104ReturnMenuOptionsWithoutPermission = StringUtil.StrToBool( cgiGet( chkavReturnmenuoptionswithoutpermission_Internalname));
            AssignAttri("", false, "AV104ReturnMenuOptionsWithoutPermission", AV104ReturnMenuOptionsWithoutPermission);
            // A combo's Name and CurrentValue are set from the posted value before the variable is
            // parsed. This keeps the control's selection in step with the variable.
            cmbavMainmenu.Name = cmbavMainmenu_Internalname;
            cmbavMainmenu.CurrentValue = cgiGet( cmbavMainmenu_Internalname);
            // Combo values are parsed with NumberUtil.Val and a fixed "." separator, unlike edit
            // fields, which use the language's separators. The result is then rounded and cast to
            // long, so "7" gives 7.
            AV40MainMenu = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavMainmenu_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV40MainMenu", StringUtil.LTrimStr( (decimal)(AV40MainMenu), 12, 0));
            AV123IsBaseApplication = StringUtil.StrToBool( cgiGet( chkavIsbaseapplication_Internalname));
            AssignAttri("", false, "AV123IsBaseApplication", AV123IsBaseApplication);
            // The base application combo follows the same numeric combo pattern as the main menu:
            // selection first, then a long value.
            cmbavBaseapplicationid.Name = cmbavBaseapplicationid_Internalname;
            cmbavBaseapplicationid.CurrentValue = cgiGet( cmbavBaseapplicationid_Internalname);
            AV124BaseApplicationID = (long)(Math.Round(NumberUtil.Val( cgiGet( cmbavBaseapplicationid_Internalname), "."), 18, MidpointRounding.ToEven));
            AssignAttri("", false, "AV124BaseApplicationID", StringUtil.LTrimStr( (decimal)(AV124BaseApplicationID), 12, 0));
            // String combos keep the posted text as their value, with no numeric conversion.
            cmbavClientaccessstatus.Name = cmbavClientaccessstatus_Internalname;
            cmbavClientaccessstatus.CurrentValue = cgiGet( cmbavClientaccessstatus_Internalname);
            AV78ClientAccessStatus = cgiGet( cmbavClientaccessstatus_Internalname);
            AssignAttri("", false, "AV78ClientAccessStatus", AV78ClientAccessStatus);
            // VCDateTime returns 0 when the text is not a valid datetime. It is checked against
            // the date order mapped from date_fmt, with 12-hour mode used only when time_fmt is
            // exactly "12".
            if ( context.localUtil.VCDateTime( cgiGet( edtavClientrevoked_Internalname), (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty( "date_fmt"))), (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0)) == 0 )
            {
               // The bad-datetime message is filled with the localized "Client Revoked" caption
               // and tied to vCLIENTREVOKED, so the client can show it next to that field.
               GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {(string)(context.GetMessage( "Client Revoked", ""))}), 1, "vCLIENTREVOKED");
               // Focus moves to the failing control and is also pushed to the client through the
               // GX_FocusControl attribute.
               GX_FocusControl = edtavClientrevoked_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               // wbErr stays true for the rest of the request once any field fails. Nothing in
               // this method sets it back to false.
               wbErr = true;
               // A rejected datetime becomes DateTime.MinValue, used here as the empty value. It
               // is still echoed so the field is redrawn.
               AV18ClientRevoked = DateTime.MinValue;
               AssignAttri("", false, "AV18ClientRevoked", context.localUtil.TToC( AV18ClientRevoked, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            else
            {
               // Only text that passed VCDateTime is converted with CToT, then formatted back with
               // the same date and time settings used for the check.
               AV18ClientRevoked = context.localUtil.CToT( cgiGet( edtavClientrevoked_Internalname));
               AssignAttri("", false, "AV18ClientRevoked", context.localUtil.TToC( AV18ClientRevoked, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            }
            // Client id and secret are taken from their edit fields as typed and sent back through
            // AssignAttri, like the other text fields.
            AV14ClientId = cgiGet( edtavClientid_Internalname);
            AssignAttri("", false, "AV14ClientId", AV14ClientId);
            AV19ClientSecret = cgiGet( edtavClientsecret_Internalname);
            AssignAttri("", false, "AV19ClientSecret", AV19ClientSecret);
            // The client permission check boxes are read one by one into independent booleans.
            // None depends on another here.
            AV85ClientAuthRequestMustIncludeUserScopes = StringUtil.StrToBool( cgiGet( chkavClientauthrequestmustincludeuserscopes_Internalname));
            AssignAttri("", false, "AV85ClientAuthRequestMustIncludeUserScopes", AV85ClientAuthRequestMustIncludeUserScopes);
            AV86ClientDoNotShareUserIDs = StringUtil.StrToBool( cgiGet( chkavClientdonotshareuserids_Internalname));
            AssignAttri("", false, "AV86ClientDoNotShareUserIDs", AV86ClientDoNotShareUserIDs);
            AV11ClientAllowRemoteAuth = StringUtil.StrToBool( cgiGet( chkavClientallowremoteauth_Internalname));
            AssignAttri("", false, "AV11ClientAllowRemoteAuth", AV11ClientAllowRemoteAuth);
            AV83ClientAllowGetUserData = StringUtil.StrToBool( cgiGet( chkavClientallowgetuserdata_Internalname));
            AssignAttri("", false, "AV83ClientAllowGetUserData", AV83ClientAllowGetUserData);
            AV9ClientAllowGetUserAddData = StringUtil.StrToBool( cgiGet( chkavClientallowgetuseradddata_Internalname));
            AssignAttri("", false, "AV9ClientAllowGetUserAddData", AV9ClientAllowGetUserAddData);
            AV10ClientAllowGetUserRoles = StringUtil.StrToBool( cgiGet( chkavClientallowgetuserroles_Internalname));
            AssignAttri("", false, "AV10ClientAllowGetUserRoles", AV10ClientAllowGetUserRoles);
            AV57ClientAllowGetSessionIniProp = StringUtil.StrToBool( cgiGet( chkavClientallowgetsessioniniprop_Internalname));
            AssignAttri("", false, "AV57ClientAllowGetSessionIniProp", AV57ClientAllowGetSessionIniProp);
            AV81ClientAllowGetSessionAppData = StringUtil.StrToBool( cgiGet( chkavClientallowgetsessionappdata_Internalname));
            AssignAttri("", false, "AV81ClientAllowGetSessionAppData", AV81ClientAllowGetSessionAppData);
            // The additional scope is kept as free text, with no parsing or validation in this
            // method.
            AV79ClientAllowAdditionalScope = cgiGet( edtavClientallowadditionalscope_Internalname);
            AssignAttri("", false, "AV79ClientAllowAdditionalScope", AV79ClientAllowAdditionalScope);
            AV15ClientImageURL = cgiGet( edtavClientimageurl_Internalname);
            AssignAttri("", false, "AV15ClientImageURL", AV15ClientImageURL);
            AV16ClientLocalLoginURL = cgiGet( edtavClientlocalloginurl_Internalname);
            AssignAttri("", false, "AV16ClientLocalLoginURL", AV16ClientLocalLoginURL);
            AV12ClientCallbackURL = cgiGet( edtavClientcallbackurl_Internalname);
            AssignAttri("", false, "AV12ClientCallbackURL", AV12ClientCallbackURL);
            // Each URL in this form has a paired isCustom check box that is read separately.
            // Nothing here makes the URL depend on the flag.
            AV66ClientCallbackURLisCustom = StringUtil.StrToBool( cgiGet( chkavClientcallbackurliscustom_Internalname));
            AssignAttri("", false, "AV66ClientCallbackURLisCustom", AV66ClientCallbackURLisCustom);
            AV67ClientCallbackURLStateName = cgiGet( edtavClientcallbackurlstatename_Internalname);
            AssignAttri("", false, "AV67ClientCallbackURLStateName", AV67ClientCallbackURLStateName);
            // The single logout settings are one boolean and two free-text URL fields, read in the
            // order they appear.
            AV118ClientSingleLogoutDisableSLO = StringUtil.StrToBool( cgiGet( chkavClientsinglelogoutdisableslo_Internalname));
            AssignAttri("", false, "AV118ClientSingleLogoutDisableSLO", AV118ClientSingleLogoutDisableSLO);
            AV119ClientSingleLogoutCustomURLsSLO = cgiGet( edtavClientsinglelogoutcustomurlsslo_Internalname);
            AssignAttri("", false, "AV119ClientSingleLogoutCustomURLsSLO", AV119ClientSingleLogoutCustomURLsSLO);
            AV120ClientSingleLogoutValidURLsAfterSLO = cgiGet( edtavClientsinglelogoutvalidurlsafterslo_Internalname);
            AssignAttri("", false, "AV120ClientSingleLogoutValidURLsAfterSLO", AV120ClientSingleLogoutValidURLsAfterSLO);
            // The REST permission flags mirror the earlier client permission flags. Each one has
            // its own control and variable.
            AV61ClientAllowRemoteRESTAuth = StringUtil.StrToBool( cgiGet( chkavClientallowremoterestauth_Internalname));
            AssignAttri("", false, "AV61ClientAllowRemoteRESTAuth", AV61ClientAllowRemoteRESTAuth);
            AV84ClientAllowGetUserDataREST = StringUtil.StrToBool( cgiGet( chkavClientallowgetuserdatarest_Internalname));
            AssignAttri("", false, "AV84ClientAllowGetUserDataREST", AV84ClientAllowGetUserDataREST);
            AV59ClientAllowGetUserAddDataREST = StringUtil.StrToBool( cgiGet( chkavClientallowgetuseradddatarest_Internalname));
            AssignAttri("", false, "AV59ClientAllowGetUserAddDataREST", AV59ClientAllowGetUserAddDataREST);
            AV60ClientAllowGetUserRolesRest = StringUtil.StrToBool( cgiGet( chkavClientallowgetuserrolesrest_Internalname));
            AssignAttri("", false, "AV60ClientAllowGetUserRolesRest", AV60ClientAllowGetUserRolesRest);
            AV58ClientAllowGetSessionIniPropREST = StringUtil.StrToBool( cgiGet( chkavClientallowgetsessioniniproprest_Internalname));
            AssignAttri("", false, "AV58ClientAllowGetSessionIniPropREST", AV58ClientAllowGetSessionIniPropREST);
            AV82ClientAllowGetSessionAppDataREST = StringUtil.StrToBool( cgiGet( chkavClientallowgetsessionappdatarest_Internalname));
            AssignAttri("", false, "AV82ClientAllowGetSessionAppDataREST", AV82ClientAllowGetSessionAppDataREST);
            AV80ClientAllowAdditionalScopeREST = cgiGet( edtavClientallowadditionalscoperest_Internalname);
            AssignAttri("", false, "AV80ClientAllowAdditionalScopeREST", AV80ClientAllowAdditionalScopeREST);
            AV8ClientAccessUniqueByUser = StringUtil.StrToBool( cgiGet( chkavClientaccessuniquebyuser_Internalname));
            AssignAttri("", false, "AV8ClientAccessUniqueByUser", AV8ClientAccessUniqueByUser);
            // The encryption key and the repository GUID are plain text values, copied exactly as
            // posted.
            AV13ClientEncryptionKey = cgiGet( edtavClientencryptionkey_Internalname);
            AssignAttri("", false, "AV13ClientEncryptionKey", AV13ClientEncryptionKey);
            AV17ClientRepositoryGUID = cgiGet( edtavClientrepositoryguid_Internalname);
            AssignAttri("", false, "AV17ClientRepositoryGUID", AV17ClientRepositoryGUID);
            AV5AccessRequiresPermission = StringUtil.StrToBool( cgiGet( chkavAccessrequirespermission_Internalname));
            AssignAttri("", false, "AV5AccessRequiresPermission", AV5AccessRequiresPermission);
            // Delegated authorization is read as one boolean, and its version comes from a string
            // combo.
            AV94IsAuthorizationDelegated = StringUtil.StrToBool( cgiGet( chkavIsauthorizationdelegated_Internalname));
            AssignAttri("", false, "AV94IsAuthorizationDelegated", AV94IsAuthorizationDelegated);
            cmbavDelegateauthorizationversion.Name = cmbavDelegateauthorizationversion_Internalname;
            cmbavDelegateauthorizationversion.CurrentValue = cgiGet( cmbavDelegateauthorizationversion_Internalname);
            AV91DelegateAuthorizationVersion = cgiGet( cmbavDelegateauthorizationversion_Internalname);
            AssignAttri("", false, "AV91DelegateAuthorizationVersion", AV91DelegateAuthorizationVersion);
            // The file, package, class and method names for delegation are unvalidated text
            // fields.
            AV88DelegateAuthorizationFileName = cgiGet( edtavDelegateauthorizationfilename_Internalname);
            AssignAttri("", false, "AV88DelegateAuthorizationFileName", AV88DelegateAuthorizationFileName);
            AV90DelegateAuthorizationPackage = cgiGet( edtavDelegateauthorizationpackage_Internalname);
            AssignAttri("", false, "AV90DelegateAuthorizationPackage", AV90DelegateAuthorizationPackage);
            AV87DelegateAuthorizationClassName = cgiGet( edtavDelegateauthorizationclassname_Internalname);
            AssignAttri("", false, "AV87DelegateAuthorizationClassName", AV87DelegateAuthorizationClassName);
            AV89DelegateAuthorizationMethod = cgiGet( edtavDelegateauthorizationmethod_Internalname);
            AssignAttri("", false, "AV89DelegateAuthorizationMethod", AV89DelegateAuthorizationMethod);
            // SSO REST settings have one enable flag, two string combos (mode and user auth type
            // name), and text fields for the server URL, SLO URL, repository GUID and key.
            AV62SSORestEnable = StringUtil.StrToBool( cgiGet( chkavSsorestenable_Internalname));
            AssignAttri("", false, "AV62SSORestEnable", AV62SSORestEnable);
            cmbavSsorestmode.Name = cmbavSsorestmode_Internalname;
            cmbavSsorestmode.CurrentValue = cgiGet( cmbavSsorestmode_Internalname);
            AV63SSORestMode = cgiGet( cmbavSsorestmode_Internalname);
            AssignAttri("", false, "AV63SSORestMode", AV63SSORestMode);
            cmbavSsorestuserauthtypename.Name = cmbavSsorestuserauthtypename_Internalname;
            cmbavSsorestuserauthtypename.CurrentValue = cgiGet( cmbavSsorestuserauthtypename_Internalname);
            AV65SSORestUserAuthTypeName = cgiGet( cmbavSsorestuserauthtypename_Internalname);
            AssignAttri("", false, "AV65SSORestUserAuthTypeName", AV65SSORestUserAuthTypeName);
            AV64SSORestServerURL = cgiGet( edtavSsorestserverurl_Internalname);
            AssignAttri("", false, "AV64SSORestServerURL", AV64SSORestServerURL);
            AV73SSORestServerURL_isCustom = StringUtil.StrToBool( cgiGet( chkavSsorestserverurl_iscustom_Internalname));
            AssignAttri("", false, "AV73SSORestServerURL_isCustom", AV73SSORestServerURL_isCustom);
            AV74SSORestServerURL_SLO = cgiGet( edtavSsorestserverurl_slo_Internalname);
            AssignAttri("", false, "AV74SSORestServerURL_SLO", AV74SSORestServerURL_SLO);
            AV72SSORestServerRepositoryGUID = cgiGet( edtavSsorestserverrepositoryguid_Internalname);
            AssignAttri("", false, "AV72SSORestServerRepositoryGUID", AV72SSORestServerRepositoryGUID);
            AV71SSORestServerKey = cgiGet( edtavSsorestserverkey_Internalname);
            AssignAttri("", false, "AV71SSORestServerKey", AV71SSORestServerKey);
            // STS settings are read the same way: an enable flag, a mode combo, then user,
            // password, URL and repository text fields.
            AV46STSProtocolEnable = StringUtil.StrToBool( cgiGet( chkavStsprotocolenable_Internalname));
            AssignAttri("", false, "AV46STSProtocolEnable", AV46STSProtocolEnable);
            cmbavStsmode.Name = cmbavStsmode_Internalname;
            cmbavStsmode.CurrentValue = cgiGet( cmbavStsmode_Internalname);
            AV48STSMode = cgiGet( cmbavStsmode_Internalname);
            AssignAttri("", false, "AV48STSMode", AV48STSMode);
            AV45STSAuthorizationUserName = cgiGet( edtavStsauthorizationusername_Internalname);
            AssignAttri("", false, "AV45STSAuthorizationUserName", AV45STSAuthorizationUserName);
            AV44STSAuthorizationUserGUID = cgiGet( edtavStsauthorizationuserguid_Internalname);
            AssignAttri("", false, "AV44STSAuthorizationUserGUID", AV44STSAuthorizationUserGUID);
            AV47STSServerClientPassword = cgiGet( edtavStsserverclientpassword_Internalname);
            AssignAttri("", false, "AV47STSServerClientPassword", AV47STSServerClientPassword);
            AV50STSServerURL = cgiGet( edtavStsserverurl_Internalname);
            AssignAttri("", false, "AV50STSServerURL", AV50STSServerURL);
            AV49STSServerRepositoryGUID = cgiGet( edtavStsserverrepositoryguid_Internalname);
            AssignAttri("", false, "AV49STSServerRepositoryGUID", AV49STSServerRepositoryGUID);
            // Mini app settings have an enable flag, mode and authentication type combos, and
            // client and server URLs, each with its own isCustom flag and repository GUID.
            AV98MiniAppEnable = StringUtil.StrToBool( cgiGet( chkavMiniappenable_Internalname));
            AssignAttri("", false, "AV98MiniAppEnable", AV98MiniAppEnable);
            cmbavMiniappmode.Name = cmbavMiniappmode_Internalname;
            cmbavMiniappmode.CurrentValue = cgiGet( cmbavMiniappmode_Internalname);
            AV99MiniAppMode = cgiGet( cmbavMiniappmode_Internalname);
            AssignAttri("", false, "AV99MiniAppMode", AV99MiniAppMode);
            AV96MiniAppClientURL = cgiGet( edtavMiniappclienturl_Internalname);
            AssignAttri("", false, "AV96MiniAppClientURL", AV96MiniAppClientURL);
            AV97MiniAppClientURL_isCustom = StringUtil.StrToBool( cgiGet( chkavMiniappclienturl_iscustom_Internalname));
            AssignAttri("", false, "AV97MiniAppClientURL_isCustom", AV97MiniAppClientURL_isCustom);
            AV95MiniAppClientRepositoryGUID = cgiGet( edtavMiniappclientrepositoryguid_Internalname);
            AssignAttri("", false, "AV95MiniAppClientRepositoryGUID", AV95MiniAppClientRepositoryGUID);
            cmbavMiniappuserauthenticationtypename.Name = cmbavMiniappuserauthenticationtypename_Internalname;
            cmbavMiniappuserauthenticationtypename.CurrentValue = cgiGet( cmbavMiniappuserauthenticationtypename_Internalname);
            AV103MiniAppUserAuthenticationTypeName = cgiGet( cmbavMiniappuserauthenticationtypename_Internalname);
            AssignAttri("", false, "AV103MiniAppUserAuthenticationTypeName", AV103MiniAppUserAuthenticationTypeName);
            AV101MiniAppServerURL = cgiGet( edtavMiniappserverurl_Internalname);
            AssignAttri("", false, "AV101MiniAppServerURL", AV101MiniAppServerURL);
            AV102MiniAppServerURL_isCustom = StringUtil.StrToBool( cgiGet( chkavMiniappserverurl_iscustom_Internalname));
            AssignAttri("", false, "AV102MiniAppServerURL_isCustom", AV102MiniAppServerURL_isCustom);
            AV100MiniAppServerRepositoryGUID = cgiGet( edtavMiniappserverrepositoryguid_Internalname);
            AssignAttri("", false, "AV100MiniAppServerRepositoryGUID", AV100MiniAppServerRepositoryGUID);
            // API key settings start with the enable flag. Its timeout below is one of the two
            // range-checked numbers.
            AV76APIKeyEnable = StringUtil.StrToBool( cgiGet( chkavApikeyenable_Internalname));
            AssignAttri("", false, "AV76APIKeyEnable", AV76APIKeyEnable);
            // The timeout text is parsed twice, and both results must fall between 0 and 999999999
            // inclusive. The check runs on the unrounded decimal, so "-1" and "1000000000" are
            // rejected.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavApikeytimeout_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal(0) ) && ( context.localUtil.CToN( cgiGet( edtavApikeytimeout_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal(999999999) ) ) )
            {
               // A timeout out of range queues the generic bad-number message for vAPIKEYTIMEOUT,
               // moves focus there, sets wbErr, and falls back to 0.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAPIKEYTIMEOUT");
               GX_FocusControl = edtavApikeytimeout_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV77APIKeyTimeout = 0;
               AssignAttri("", false, "AV77APIKeyTimeout", StringUtil.LTrimStr( (decimal)(AV77APIKeyTimeout), 9, 0));
            }
            else
            {
               // After the range check, the int cast cannot overflow, because 999999999 is below
               // int.MaxValue. The cast truncates, so "30.7" becomes 30 and "999999999.4" becomes
               // 999999999.
               AV77APIKeyTimeout = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavApikeytimeout_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
               // The timeout is echoed with up to 9 integer digits, matching the upper bound of
               // the range check.
               AssignAttri("", false, "AV77APIKeyTimeout", StringUtil.LTrimStr( (decimal)(AV77APIKeyTimeout), 9, 0));
            }
            cmbavApikeyallowonlyauthenticationtypename.Name = cmbavApikeyallowonlyauthenticationtypename_Internalname;
            cmbavApikeyallowonlyauthenticationtypename.CurrentValue = cgiGet( cmbavApikeyallowonlyauthenticationtypename_Internalname);
            // The allowed authentication type name for API keys is read as a string combo.
            AV75APIKeyAllowOnlyAuthenticationTypeName = cgiGet( cmbavApikeyallowonlyauthenticationtypename_Internalname);
            AssignAttri("", false, "AV75APIKeyAllowOnlyAuthenticationTypeName", AV75APIKeyAllowOnlyAuthenticationTypeName);
            // The scope customization flag is read as one check box.
            AV115APIKeyAllowScopeCustomization = StringUtil.StrToBool( cgiGet( chkavApikeyallowscopecustomization_Internalname));
            AssignAttri("", false, "AV115APIKeyAllowScopeCustomization", AV115APIKeyAllowScopeCustomization);
            // The environment name and host are raw text. The secure protocol check box between
            // them is read with StrToBool.
            AV26EnvironmentName = cgiGet( edtavEnvironmentname_Internalname);
            AssignAttri("", false, "AV26EnvironmentName", AV26EnvironmentName);
            AV30EnvironmentSecureProtocol = StringUtil.StrToBool( cgiGet( chkavEnvironmentsecureprotocol_Internalname));
            AssignAttri("", false, "AV30EnvironmentSecureProtocol", AV30EnvironmentSecureProtocol);
            AV25EnvironmentHost = cgiGet( edtavEnvironmenthost_Internalname);
            AssignAttri("", false, "AV25EnvironmentHost", AV25EnvironmentHost);
            // The port uses the same double-parse range check as the timeout, with bounds 0 to
            // 99999. For example, "8080" passes and "100000" fails.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavEnvironmentport_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) >= Convert.ToDecimal(0) ) && ( context.localUtil.CToN( cgiGet( edtavEnvironmentport_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) <= Convert.ToDecimal(99999) ) ) )
            {
               // An invalid port gives the same message, focus change and wbErr flag as the
               // timeout, and the port falls back to 0.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENVIRONMENTPORT");
               GX_FocusControl = edtavEnvironmentport_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV27EnvironmentPort = 0;
               AssignAttri("", false, "AV27EnvironmentPort", StringUtil.LTrimStr( (decimal)(AV27EnvironmentPort), 5, 0));
            }
            else
            {
               // After the check, the port is rounded and truncated to an int, so "443" gives 443.
               AV27EnvironmentPort = (int)(Math.Round(context.localUtil.CToN( cgiGet( edtavEnvironmentport_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
               // The port is echoed with at most 5 integer digits, matching the 99999 upper bound.
               AssignAttri("", false, "AV27EnvironmentPort", StringUtil.LTrimStr( (decimal)(AV27EnvironmentPort), 5, 0));
            }
            // The virtual directory, program package and program extension are copied as text with
            // no checks.
            AV31EnvironmentVirtualDirectory = cgiGet( edtavEnvironmentvirtualdirectory_Internalname);
            AssignAttri("", false, "AV31EnvironmentVirtualDirectory", AV31EnvironmentVirtualDirectory);
            AV29EnvironmentProgramPackage = cgiGet( edtavEnvironmentprogrampackage_Internalname);
            AssignAttri("", false, "AV29EnvironmentProgramPackage", AV29EnvironmentProgramPackage);
            AV28EnvironmentProgramExtension = cgiGet( edtavEnvironmentprogramextension_Internalname);
            AssignAttri("", false, "AV28EnvironmentProgramExtension", AV28EnvironmentProgramExtension);
            // GXKey is set here only on a POST. It comes from the GX_SESSION_ID cookie, decrypted
            // with the server key from Crypto.GetServerKey, and is set after all posted fields
            // have been read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            // For a request that is not a POST, no posted values are read and dynload_actions runs
            // instead, so the variables keep the values the formulas and E29102 gave them.
            dynload_actions( ) ;
         }
      }

}
}

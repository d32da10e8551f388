/*
 * Sets up the web form's check boxes and combo boxes before rendering or handling a request, and
 * syncs each bound variable with the client. Each check box gets its posted field name, empty web
 * tags, a caption from the message lookup that is sent to the client, and a checked value; its
 * boolean field is then passed through its string form and sent back. Each combo box gets its
 * fixed items, if any, and its bound field is replaced by a valid item value only when the list
 * has at least one item. The last control belongs to a grid row, so sGXsfl_648_idx must hold the
 * current row index before the call.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Reorg;


namespace GeneXus.Security.Backend
{
    public partial class gam_applicationentry : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Configures every check box and combo box control and pushes captions and values to the
        /// client. It builds nothing from the database. The item lists added here are fixed, and
        /// the AV fields it reads are only normalized and resent, never given new defaults. It only
        /// sets properties and calls AssignProp and AssignAttri, so running it more than once sends
        /// the same values again.
        /// </summary>
        protected void init_web_controls( )
        {
            // The control name is "v" plus the upper-cased variable name, and it is the key the
            // posted value is read under. Renaming it without renaming the matching variable would
            // break the link between the form field and AV51UseAbsoluteUrlByEnvironment.
            chkavUseabsoluteurlbyenvironment.Name = "vUSEABSOLUTEURLBYENVIRONMENT";
            chkavUseabsoluteurlbyenvironment.WebTags = "";
            // The caption is looked up by message key through context.GetMessage with an empty
            // second argument. The key string itself is what shows up in the form if the lookup
            // gives it back unchanged.
            chkavUseabsoluteurlbyenvironment.Caption = context.GetMessage( "GAM_UseabsoluteURLbyEnvironment", "");
            // Sends the caption to the client as the control's TitleCaption property, addressed by
            // its internal name rather than its posted name. Without this the client keeps
            // whatever caption it had before.
            AssignProp("", false, chkavUseabsoluteurlbyenvironment_Internalname, "TitleCaption", chkavUseabsoluteurlbyenvironment.Caption, true);
            chkavUseabsoluteurlbyenvironment.CheckedValue = "false";
            // Turns the boolean into its string form and parses it back, so the field holds
            // exactly what the framework's two string conversions yield. The result is then the
            // same value AssignAttri serializes on the next line.
            AV51UseAbsoluteUrlByEnvironment = StringUtil.StrToBool( StringUtil.BoolToStr( AV51UseAbsoluteUrlByEnvironment));
            // Sends the current value to the client under the variable's own name. The same Name,
            // Caption, AssignProp, CheckedValue, round trip and AssignAttri steps repeat below for
            // every check box except the grid-row one.
            AssignAttri("", false, "AV51UseAbsoluteUrlByEnvironment", AV51UseAbsoluteUrlByEnvironment);
            chkavReturnmenuoptionswithoutpermission.Name = "vRETURNMENUOPTIONSWITHOUTPERMISSION";
            chkavReturnmenuoptionswithoutpermission.WebTags = "";
            chkavReturnmenuoptionswithoutpermission.Caption = context.GetMessage( "GAM_Returnmenuoptionswithoutpermission", "");
            AssignProp("", false, chkavReturnmenuoptionswithoutpermission_Internalname, "TitleCaption", chkavReturnmenuoptionswithoutpermission.Caption, true);
            chkavReturnmenuoptionswithoutpermission.CheckedValue = "false";
            AV104ReturnMenuOptionsWithoutPermission = StringUtil.StrToBool( StringUtil.BoolToStr( AV104ReturnMenuOptionsWithoutPermission));
            AssignAttri("", false, "AV104ReturnMenuOptionsWithoutPermission", AV104ReturnMenuOptionsWithoutPermission);
            // First combo box. Unlike the string combos further down, its bound field is a long,
            // so validation goes through a text conversion and back.
            cmbavMainmenu.Name = "vMAINMENU";
            cmbavMainmenu.WebTags = "";
            // getValidValue runs only when the list has items. No items are added to this combo in
            // this method, so with an empty list AV40MainMenu keeps its current value untouched.
            if ( cmbavMainmenu.ItemCount > 0 )
            {
               // Formats the long as a 12-wide, zero-decimal string, trims it, lets the combo
               // validate it, then parses the result with "." as decimal separator and rounds
               // half-to-even before casting back. For AV40MainMenu = 5: Str gives "           5",
               // Trim gives "5", whatever getValidValue returns for "5" is parsed to 5, Round
               // leaves 5, and the cast stores 5.
               AV40MainMenu = (long)(Math.Round(NumberUtil.Val( cmbavMainmenu.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV40MainMenu), 12, 0))), "."), 18, MidpointRounding.ToEven));
               // LTrimStr writes the value as a left-trimmed integer string with up to 12 digits,
               // for example 5 becomes "5". The client receives text, not a number.
               AssignAttri("", false, "AV40MainMenu", StringUtil.LTrimStr( (decimal)(AV40MainMenu), 12, 0));
            }
            chkavIsbaseapplication.Name = "vISBASEAPPLICATION";
            chkavIsbaseapplication.WebTags = "";
            chkavIsbaseapplication.Caption = context.GetMessage( "GAM_isbaseapplication", "");
            AssignProp("", false, chkavIsbaseapplication_Internalname, "TitleCaption", chkavIsbaseapplication.Caption, true);
            chkavIsbaseapplication.CheckedValue = "false";
            // Is-base-application flag, normalized and sent like the other check boxes. Its combo
            // partner, vBASEAPPLICATIONID, follows.
            AV123IsBaseApplication = StringUtil.StrToBool( StringUtil.BoolToStr( AV123IsBaseApplication));
            AssignAttri("", false, "AV123IsBaseApplication", AV123IsBaseApplication);
            cmbavBaseapplicationid.Name = "vBASEAPPLICATIONID";
            cmbavBaseapplicationid.WebTags = "";
            // Same guarded numeric validation as the main menu combo. With no items in the list,
            // AV124BaseApplicationID is left as is. With items, it is replaced by the parsed
            // result of getValidValue.
            if ( cmbavBaseapplicationid.ItemCount > 0 )
            {
               AV124BaseApplicationID = (long)(Math.Round(NumberUtil.Val( cmbavBaseapplicationid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV124BaseApplicationID), 12, 0))), "."), 18, MidpointRounding.ToEven));
               AssignAttri("", false, "AV124BaseApplicationID", StringUtil.LTrimStr( (decimal)(AV124BaseApplicationID), 12, 0));
            }
            cmbavClientaccessstatus.Name = "vCLIENTACCESSSTATUS";
            cmbavClientaccessstatus.WebTags = "";
            // Two fixed items, "on" and "off", with localized display texts. These are the only
            // values this method offers for AV78ClientAccessStatus.
            cmbavClientaccessstatus.addItem("on", context.GetMessage( "Online", ""), 0);
            cmbavClientaccessstatus.addItem("off", context.GetMessage( "Offline", ""), 0);
            // The list always has two items here, so this branch always runs. It maps
            // AV78ClientAccessStatus to whatever getValidValue returns for it, which can differ
            // from the stored value if that value is not one of the two items.
            if ( cmbavClientaccessstatus.ItemCount > 0 )
            {
               // String combos pass the field straight to getValidValue with no numeric round
               // trip. The result is assigned back before being sent.
               AV78ClientAccessStatus = cmbavClientaccessstatus.getValidValue(AV78ClientAccessStatus);
               AssignAttri("", false, "AV78ClientAccessStatus", AV78ClientAccessStatus);
            }
            // Client option: the authentication request must include user scopes. It is normalized
            // and sent like every other check box.
            chkavClientauthrequestmustincludeuserscopes.Name = "vCLIENTAUTHREQUESTMUSTINCLUDEUSERSCOPES";
            chkavClientauthrequestmustincludeuserscopes.WebTags = "";
            chkavClientauthrequestmustincludeuserscopes.Caption = context.GetMessage( "GAM_Authenticationrequestmustincludeuserscopes", "");
            AssignProp("", false, chkavClientauthrequestmustincludeuserscopes_Internalname, "TitleCaption", chkavClientauthrequestmustincludeuserscopes.Caption, true);
            chkavClientauthrequestmustincludeuserscopes.CheckedValue = "false";
            AV85ClientAuthRequestMustIncludeUserScopes = StringUtil.StrToBool( StringUtil.BoolToStr( AV85ClientAuthRequestMustIncludeUserScopes));
            AssignAttri("", false, "AV85ClientAuthRequestMustIncludeUserScopes", AV85ClientAuthRequestMustIncludeUserScopes);
            chkavClientdonotshareuserids.Name = "vCLIENTDONOTSHAREUSERIDS";
            chkavClientdonotshareuserids.WebTags = "";
            chkavClientdonotshareuserids.Caption = context.GetMessage( "GAM_DonotshareuserIDs", "");
            AssignProp("", false, chkavClientdonotshareuserids_Internalname, "TitleCaption", chkavClientdonotshareuserids.Caption, true);
            chkavClientdonotshareuserids.CheckedValue = "false";
            AV86ClientDoNotShareUserIDs = StringUtil.StrToBool( StringUtil.BoolToStr( AV86ClientDoNotShareUserIDs));
            AssignAttri("", false, "AV86ClientDoNotShareUserIDs", AV86ClientDoNotShareUserIDs);
            // Start of the web-authentication options. The check boxes for user data, additional
            // data, roles, session initial properties and session application data follow, each
            // with its own boolean field.
            chkavClientallowremoteauth.Name = "vCLIENTALLOWREMOTEAUTH";
            chkavClientallowremoteauth.WebTags = "";
            chkavClientallowremoteauth.Caption = context.GetMessage( "GAM_AllowWEBauthentication", "");
            AssignProp("", false, chkavClientallowremoteauth_Internalname, "TitleCaption", chkavClientallowremoteauth.Caption, true);
            chkavClientallowremoteauth.CheckedValue = "false";
            AV11ClientAllowRemoteAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV11ClientAllowRemoteAuth));
            AssignAttri("", false, "AV11ClientAllowRemoteAuth", AV11ClientAllowRemoteAuth);
            chkavClientallowgetuserdata.Name = "vCLIENTALLOWGETUSERDATA";
            chkavClientallowgetuserdata.WebTags = "";
            chkavClientallowgetuserdata.Caption = context.GetMessage( "GAM_Userdata", "");
            AssignProp("", false, chkavClientallowgetuserdata_Internalname, "TitleCaption", chkavClientallowgetuserdata.Caption, true);
            chkavClientallowgetuserdata.CheckedValue = "false";
            AV83ClientAllowGetUserData = StringUtil.StrToBool( StringUtil.BoolToStr( AV83ClientAllowGetUserData));
            AssignAttri("", false, "AV83ClientAllowGetUserData", AV83ClientAllowGetUserData);
            chkavClientallowgetuseradddata.Name = "vCLIENTALLOWGETUSERADDDATA";
            chkavClientallowgetuseradddata.WebTags = "";
            chkavClientallowgetuseradddata.Caption = context.GetMessage( "GAM_Useradditionaldata", "");
            AssignProp("", false, chkavClientallowgetuseradddata_Internalname, "TitleCaption", chkavClientallowgetuseradddata.Caption, true);
            chkavClientallowgetuseradddata.CheckedValue = "false";
            AV9ClientAllowGetUserAddData = StringUtil.StrToBool( StringUtil.BoolToStr( AV9ClientAllowGetUserAddData));
            AssignAttri("", false, "AV9ClientAllowGetUserAddData", AV9ClientAllowGetUserAddData);
            chkavClientallowgetuserroles.Name = "vCLIENTALLOWGETUSERROLES";
            chkavClientallowgetuserroles.WebTags = "";
            chkavClientallowgetuserroles.Caption = context.GetMessage( "GAM_Userroles", "");
            AssignProp("", false, chkavClientallowgetuserroles_Internalname, "TitleCaption", chkavClientallowgetuserroles.Caption, true);
            chkavClientallowgetuserroles.CheckedValue = "false";
            AV10ClientAllowGetUserRoles = StringUtil.StrToBool( StringUtil.BoolToStr( AV10ClientAllowGetUserRoles));
            AssignAttri("", false, "AV10ClientAllowGetUserRoles", AV10ClientAllowGetUserRoles);
            chkavClientallowgetsessioniniprop.Name = "vCLIENTALLOWGETSESSIONINIPROP";
            chkavClientallowgetsessioniniprop.WebTags = "";
            chkavClientallowgetsessioniniprop.Caption = context.GetMessage( "GAM_Sessioninitialproperties", "");
            AssignProp("", false, chkavClientallowgetsessioniniprop_Internalname, "TitleCaption", chkavClientallowgetsessioniniprop.Caption, true);
            chkavClientallowgetsessioniniprop.CheckedValue = "false";
            AV57ClientAllowGetSessionIniProp = StringUtil.StrToBool( StringUtil.BoolToStr( AV57ClientAllowGetSessionIniProp));
            AssignAttri("", false, "AV57ClientAllowGetSessionIniProp", AV57ClientAllowGetSessionIniProp);
            chkavClientallowgetsessionappdata.Name = "vCLIENTALLOWGETSESSIONAPPDATA";
            chkavClientallowgetsessionappdata.WebTags = "";
            chkavClientallowgetsessionappdata.Caption = context.GetMessage( "GAM_Sessionapplicationdata", "");
            AssignProp("", false, chkavClientallowgetsessionappdata_Internalname, "TitleCaption", chkavClientallowgetsessionappdata.Caption, true);
            chkavClientallowgetsessionappdata.CheckedValue = "false";
            AV81ClientAllowGetSessionAppData = StringUtil.StrToBool( StringUtil.BoolToStr( AV81ClientAllowGetSessionAppData));
            AssignAttri("", false, "AV81ClientAllowGetSessionAppData", AV81ClientAllowGetSessionAppData);
            // Custom callback URL flag for the client. Only the flag is set up here; no URL field
            // is touched by this method.
            chkavClientcallbackurliscustom.Name = "vCLIENTCALLBACKURLISCUSTOM";
            chkavClientcallbackurliscustom.WebTags = "";
            chkavClientcallbackurliscustom.Caption = context.GetMessage( "GAM_CustomcallbackURL", "");
            AssignProp("", false, chkavClientcallbackurliscustom_Internalname, "TitleCaption", chkavClientcallbackurliscustom.Caption, true);
            chkavClientcallbackurliscustom.CheckedValue = "false";
            AV66ClientCallbackURLisCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV66ClientCallbackURLisCustom));
            AssignAttri("", false, "AV66ClientCallbackURLisCustom", AV66ClientCallbackURLisCustom);
            chkavClientsinglelogoutdisableslo.Name = "vCLIENTSINGLELOGOUTDISABLESLO";
            chkavClientsinglelogoutdisableslo.WebTags = "";
            chkavClientsinglelogoutdisableslo.Caption = context.GetMessage( "GAM_DisableSingleLogout", "");
            AssignProp("", false, chkavClientsinglelogoutdisableslo_Internalname, "TitleCaption", chkavClientsinglelogoutdisableslo.Caption, true);
            chkavClientsinglelogoutdisableslo.CheckedValue = "false";
            AV118ClientSingleLogoutDisableSLO = StringUtil.StrToBool( StringUtil.BoolToStr( AV118ClientSingleLogoutDisableSLO));
            AssignAttri("", false, "AV118ClientSingleLogoutDisableSLO", AV118ClientSingleLogoutDisableSLO);
            chkavClientallowremoterestauth.Name = "vCLIENTALLOWREMOTERESTAUTH";
            chkavClientallowremoterestauth.WebTags = "";
            chkavClientallowremoterestauth.Caption = context.GetMessage( "GAM_AllowRESTv20authentication", "");
            AssignProp("", false, chkavClientallowremoterestauth_Internalname, "TitleCaption", chkavClientallowremoterestauth.Caption, true);
            chkavClientallowremoterestauth.CheckedValue = "false";
            AV61ClientAllowRemoteRESTAuth = StringUtil.StrToBool( StringUtil.BoolToStr( AV61ClientAllowRemoteRESTAuth));
            AssignAttri("", false, "AV61ClientAllowRemoteRESTAuth", AV61ClientAllowRemoteRESTAuth);
            chkavClientallowgetuserdatarest.Name = "vCLIENTALLOWGETUSERDATAREST";
            chkavClientallowgetuserdatarest.WebTags = "";
            chkavClientallowgetuserdatarest.Caption = context.GetMessage( "GAM_Userdata", "");
            AssignProp("", false, chkavClientallowgetuserdatarest_Internalname, "TitleCaption", chkavClientallowgetuserdatarest.Caption, true);
            chkavClientallowgetuserdatarest.CheckedValue = "false";
            AV84ClientAllowGetUserDataREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV84ClientAllowGetUserDataREST));
            AssignAttri("", false, "AV84ClientAllowGetUserDataREST", AV84ClientAllowGetUserDataREST);
            chkavClientallowgetuseradddatarest.Name = "vCLIENTALLOWGETUSERADDDATAREST";
            chkavClientallowgetuseradddatarest.WebTags = "";
            chkavClientallowgetuseradddatarest.Caption = context.GetMessage( "GAM_Useradditionaldata", "");
            AssignProp("", false, chkavClientallowgetuseradddatarest_Internalname, "TitleCaption", chkavClientallowgetuseradddatarest.Caption, true);
            chkavClientallowgetuseradddatarest.CheckedValue = "false";
            AV59ClientAllowGetUserAddDataREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV59ClientAllowGetUserAddDataREST));
            AssignAttri("", false, "AV59ClientAllowGetUserAddDataREST", AV59ClientAllowGetUserAddDataREST);
            chkavClientallowgetuserrolesrest.Name = "vCLIENTALLOWGETUSERROLESREST";
            chkavClientallowgetuserrolesrest.WebTags = "";
            chkavClientallowgetuserrolesrest.Caption = context.GetMessage( "GAM_Userroles", "");
            AssignProp("", false, chkavClientallowgetuserrolesrest_Internalname, "TitleCaption", chkavClientallowgetuserrolesrest.Caption, true);
            chkavClientallowgetuserrolesrest.CheckedValue = "false";
            AV60ClientAllowGetUserRolesRest = StringUtil.StrToBool( StringUtil.BoolToStr( AV60ClientAllowGetUserRolesRest));
            AssignAttri("", false, "AV60ClientAllowGetUserRolesRest", AV60ClientAllowGetUserRolesRest);
            chkavClientallowgetsessioniniproprest.Name = "vCLIENTALLOWGETSESSIONINIPROPREST";
            chkavClientallowgetsessioniniproprest.WebTags = "";
            chkavClientallowgetsessioniniproprest.Caption = context.GetMessage( "GAM_Sessioninitialproperties", "");
            AssignProp("", false, chkavClientallowgetsessioniniproprest_Internalname, "TitleCaption", chkavClientallowgetsessioniniproprest.Caption, true);
            chkavClientallowgetsessioniniproprest.CheckedValue = "false";
            AV58ClientAllowGetSessionIniPropREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV58ClientAllowGetSessionIniPropREST));
            AssignAttri("", false, "AV58ClientAllowGetSessionIniPropREST", AV58ClientAllowGetSessionIniPropREST);
            chkavClientallowgetsessionappdatarest.Name = "vCLIENTALLOWGETSESSIONAPPDATAREST";
            chkavClientallowgetsessionappdatarest.WebTags = "";
            chkavClientallowgetsessionappdatarest.Caption = context.GetMessage( "GAM_Sessionapplicationdata", "");
            AssignProp("", false, chkavClientallowgetsessionappdatarest_Internalname, "TitleCaption", chkavClientallowgetsessionappdatarest.Caption, true);
            chkavClientallowgetsessionappdatarest.CheckedValue = "false";
            AV82ClientAllowGetSessionAppDataREST = StringUtil.StrToBool( StringUtil.BoolToStr( AV82ClientAllowGetSessionAppDataREST));
            AssignAttri("", false, "AV82ClientAllowGetSessionAppDataREST", AV82ClientAllowGetSessionAppDataREST);
            // Single-user-access flag. It is stored in AV8ClientAccessUniqueByUser.
            chkavClientaccessuniquebyuser.Name = "vCLIENTACCESSUNIQUEBYUSER";
            chkavClientaccessuniquebyuser.WebTags = "";
            chkavClientaccessuniquebyuser.Caption = context.GetMessage( "GAM_Singleuseraccess", "");
            AssignProp("", false, chkavClientaccessuniquebyuser_Internalname, "TitleCaption", chkavClientaccessuniquebyuser.Caption, true);
            chkavClientaccessuniquebyuser.CheckedValue = "false";
            AV8ClientAccessUniqueByUser = StringUtil.StrToBool( StringUtil.BoolToStr( AV8ClientAccessUniqueByUser));
            AssignAttri("", false, "AV8ClientAccessUniqueByUser", AV8ClientAccessUniqueByUser);
            // Authorization switch. The AV5AccessRequiresPermission field is what gets posted and
            // resent.
            chkavAccessrequirespermission.Name = "vACCESSREQUIRESPERMISSION";
            chkavAccessrequirespermission.WebTags = "";
            chkavAccessrequirespermission.Caption = context.GetMessage( "GAM_EnableAuthorization", "");
            AssignProp("", false, chkavAccessrequirespermission_Internalname, "TitleCaption", chkavAccessrequirespermission.Caption, true);
            chkavAccessrequirespermission.CheckedValue = "false";
            AV5AccessRequiresPermission = StringUtil.StrToBool( StringUtil.BoolToStr( AV5AccessRequiresPermission));
            AssignAttri("", false, "AV5AccessRequiresPermission", AV5AccessRequiresPermission);
            // Delegated authorization flag. Its version combo follows immediately.
            chkavIsauthorizationdelegated.Name = "vISAUTHORIZATIONDELEGATED";
            chkavIsauthorizationdelegated.WebTags = "";
            chkavIsauthorizationdelegated.Caption = context.GetMessage( "GAM_Delegateauthorizationcheckingtoanexternalprogram", "");
            AssignProp("", false, chkavIsauthorizationdelegated_Internalname, "TitleCaption", chkavIsauthorizationdelegated.Caption, true);
            chkavIsauthorizationdelegated.CheckedValue = "false";
            AV94IsAuthorizationDelegated = StringUtil.StrToBool( StringUtil.BoolToStr( AV94IsAuthorizationDelegated));
            AssignAttri("", false, "AV94IsAuthorizationDelegated", AV94IsAuthorizationDelegated);
            cmbavDelegateauthorizationversion.Name = "vDELEGATEAUTHORIZATIONVERSION";
            cmbavDelegateauthorizationversion.WebTags = "";
            // Only one version item, "10", is added, so this combo has exactly one item. The
            // guarded validation below always runs.
            cmbavDelegateauthorizationversion.addItem("10", context.GetMessage( "GAM_Version10", ""), 0);
            if ( cmbavDelegateauthorizationversion.ItemCount > 0 )
            {
               AV91DelegateAuthorizationVersion = cmbavDelegateauthorizationversion.getValidValue(AV91DelegateAuthorizationVersion);
               AssignAttri("", false, "AV91DelegateAuthorizationVersion", AV91DelegateAuthorizationVersion);
            }
            // SSO REST services switch. It is followed by the mode combo and the user
            // authentication type combo.
            chkavSsorestenable.Name = "vSSORESTENABLE";
            chkavSsorestenable.WebTags = "";
            chkavSsorestenable.Caption = context.GetMessage( "GAM_EnableSSORESTservices", "");
            AssignProp("", false, chkavSsorestenable_Internalname, "TitleCaption", chkavSsorestenable.Caption, true);
            chkavSsorestenable.CheckedValue = "false";
            AV62SSORestEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV62SSORestEnable));
            AssignAttri("", false, "AV62SSORestEnable", AV62SSORestEnable);
            cmbavSsorestmode.Name = "vSSORESTMODE";
            cmbavSsorestmode.WebTags = "";
            // The mode list holds three values: empty for none, "server" and "client". Because the
            // empty value is an item, an unset AV63SSORestMode can be one of the listed values.
            cmbavSsorestmode.addItem("", context.GetMessage( "GAM_None", ""), 0);
            cmbavSsorestmode.addItem("server", context.GetMessage( "GAM_Server", ""), 0);
            cmbavSsorestmode.addItem("client", context.GetMessage( "GAM_Client", ""), 0);
            if ( cmbavSsorestmode.ItemCount > 0 )
            {
               AV63SSORestMode = cmbavSsorestmode.getValidValue(AV63SSORestMode);
               AssignAttri("", false, "AV63SSORestMode", AV63SSORestMode);
            }
            cmbavSsorestuserauthtypename.Name = "vSSORESTUSERAUTHTYPENAME";
            cmbavSsorestuserauthtypename.WebTags = "";
            // Only a placeholder item with an empty value is added here, so the list has one item
            // and getValidValue always runs on AV65SSORestUserAuthTypeName.
            cmbavSsorestuserauthtypename.addItem("", context.GetMessage( "GAM_Select", ""), 0);
            if ( cmbavSsorestuserauthtypename.ItemCount > 0 )
            {
               AV65SSORestUserAuthTypeName = cmbavSsorestuserauthtypename.getValidValue(AV65SSORestUserAuthTypeName);
               AssignAttri("", false, "AV65SSORestUserAuthTypeName", AV65SSORestUserAuthTypeName);
            }
            // Custom server URL flag for SSO. It follows the standard check box pattern.
            chkavSsorestserverurl_iscustom.Name = "vSSORESTSERVERURL_ISCUSTOM";
            chkavSsorestserverurl_iscustom.WebTags = "";
            chkavSsorestserverurl_iscustom.Caption = context.GetMessage( "GAM_CustomserverURLSSO", "");
            AssignProp("", false, chkavSsorestserverurl_iscustom_Internalname, "TitleCaption", chkavSsorestserverurl_iscustom.Caption, true);
            chkavSsorestserverurl_iscustom.CheckedValue = "false";
            AV73SSORestServerURL_isCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV73SSORestServerURL_isCustom));
            AssignAttri("", false, "AV73SSORestServerURL_isCustom", AV73SSORestServerURL_isCustom);
            // STS protocol switch. It is set up before the STS mode combo.
            chkavStsprotocolenable.Name = "vSTSPROTOCOLENABLE";
            chkavStsprotocolenable.WebTags = "";
            chkavStsprotocolenable.Caption = context.GetMessage( "GAM_EnableSTSprotocol", "");
            AssignProp("", false, chkavStsprotocolenable_Internalname, "TitleCaption", chkavStsprotocolenable.Caption, true);
            chkavStsprotocolenable.CheckedValue = "false";
            AV46STSProtocolEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV46STSProtocolEnable));
            AssignAttri("", false, "AV46STSProtocolEnable", AV46STSProtocolEnable);
            cmbavStsmode.Name = "vSTSMODE";
            cmbavStsmode.WebTags = "";
            // Four STS modes are offered: "server", "gettoken", "checktoken" and "fulltoken". The
            // list never has an empty item, unlike the SSO mode list.
            cmbavStsmode.addItem("server", context.GetMessage( "GAM_Server", ""), 0);
            cmbavStsmode.addItem("gettoken", context.GetMessage( "GAM_Gettoken", ""), 0);
            cmbavStsmode.addItem("checktoken", context.GetMessage( "GAM_Checktoken", ""), 0);
            cmbavStsmode.addItem("fulltoken", context.GetMessage( "GAM_Getandchecktoken", ""), 0);
            if ( cmbavStsmode.ItemCount > 0 )
            {
               AV48STSMode = cmbavStsmode.getValidValue(AV48STSMode);
               AssignAttri("", false, "AV48STSMode", AV48STSMode);
            }
            // Mini app switch. It is followed by the mode combo, the custom client URL flag, the
            // authentication type combo and the custom server URL flag.
            chkavMiniappenable.Name = "vMINIAPPENABLE";
            chkavMiniappenable.WebTags = "";
            chkavMiniappenable.Caption = context.GetMessage( "GAM_EnableworkasMiniApp", "");
            AssignProp("", false, chkavMiniappenable_Internalname, "TitleCaption", chkavMiniappenable.Caption, true);
            chkavMiniappenable.CheckedValue = "false";
            AV98MiniAppEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV98MiniAppEnable));
            AssignAttri("", false, "AV98MiniAppEnable", AV98MiniAppEnable);
            cmbavMiniappmode.Name = "vMINIAPPMODE";
            cmbavMiniappmode.WebTags = "";
            // The mini app mode list holds only "server" and "client". The guarded validation
            // therefore always runs on AV99MiniAppMode.
            cmbavMiniappmode.addItem("server", context.GetMessage( "GAM_Server", ""), 0);
            cmbavMiniappmode.addItem("client", context.GetMessage( "GAM_Client", ""), 0);
            if ( cmbavMiniappmode.ItemCount > 0 )
            {
               AV99MiniAppMode = cmbavMiniappmode.getValidValue(AV99MiniAppMode);
               AssignAttri("", false, "AV99MiniAppMode", AV99MiniAppMode);
            }
            chkavMiniappclienturl_iscustom.Name = "vMINIAPPCLIENTURL_ISCUSTOM";
            chkavMiniappclienturl_iscustom.WebTags = "";
            chkavMiniappclienturl_iscustom.Caption = context.GetMessage( "GAM_CustomMiniAppclientURL", "");
            AssignProp("", false, chkavMiniappclienturl_iscustom_Internalname, "TitleCaption", chkavMiniappclienturl_iscustom.Caption, true);
            chkavMiniappclienturl_iscustom.CheckedValue = "false";
            AV97MiniAppClientURL_isCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV97MiniAppClientURL_isCustom));
            AssignAttri("", false, "AV97MiniAppClientURL_isCustom", AV97MiniAppClientURL_isCustom);
            cmbavMiniappuserauthenticationtypename.Name = "vMINIAPPUSERAUTHENTICATIONTYPENAME";
            cmbavMiniappuserauthenticationtypename.WebTags = "";
            // As with the SSO combo, only an empty placeholder item is added. Validation runs with
            // that single item in the list.
            cmbavMiniappuserauthenticationtypename.addItem("", context.GetMessage( "GAM_Select", ""), 0);
            if ( cmbavMiniappuserauthenticationtypename.ItemCount > 0 )
            {
               AV103MiniAppUserAuthenticationTypeName = cmbavMiniappuserauthenticationtypename.getValidValue(AV103MiniAppUserAuthenticationTypeName);
               AssignAttri("", false, "AV103MiniAppUserAuthenticationTypeName", AV103MiniAppUserAuthenticationTypeName);
            }
            chkavMiniappserverurl_iscustom.Name = "vMINIAPPSERVERURL_ISCUSTOM";
            chkavMiniappserverurl_iscustom.WebTags = "";
            chkavMiniappserverurl_iscustom.Caption = context.GetMessage( "GAM_CustomSuperAppserverURL", "");
            AssignProp("", false, chkavMiniappserverurl_iscustom_Internalname, "TitleCaption", chkavMiniappserverurl_iscustom.Caption, true);
            chkavMiniappserverurl_iscustom.CheckedValue = "false";
            AV102MiniAppServerURL_isCustom = StringUtil.StrToBool( StringUtil.BoolToStr( AV102MiniAppServerURL_isCustom));
            AssignAttri("", false, "AV102MiniAppServerURL_isCustom", AV102MiniAppServerURL_isCustom);
            // API key switch. It is followed by the allowed authentication type combo and the
            // scope customization flag.
            chkavApikeyenable.Name = "vAPIKEYENABLE";
            chkavApikeyenable.WebTags = "";
            chkavApikeyenable.Caption = context.GetMessage( "GAM_EnableworkwithAPIkeys", "");
            AssignProp("", false, chkavApikeyenable_Internalname, "TitleCaption", chkavApikeyenable.Caption, true);
            chkavApikeyenable.CheckedValue = "false";
            AV76APIKeyEnable = StringUtil.StrToBool( StringUtil.BoolToStr( AV76APIKeyEnable));
            AssignAttri("", false, "AV76APIKeyEnable", AV76APIKeyEnable);
            cmbavApikeyallowonlyauthenticationtypename.Name = "vAPIKEYALLOWONLYAUTHENTICATIONTYPENAME";
            cmbavApikeyallowonlyauthenticationtypename.WebTags = "";
            // The only item here has an empty value and the "GAM_All" caption.
            // AV75APIKeyAllowOnlyAuthenticationTypeName is validated against that one item.
            cmbavApikeyallowonlyauthenticationtypename.addItem("", context.GetMessage( "GAM_All", ""), 0);
            if ( cmbavApikeyallowonlyauthenticationtypename.ItemCount > 0 )
            {
               AV75APIKeyAllowOnlyAuthenticationTypeName = cmbavApikeyallowonlyauthenticationtypename.getValidValue(AV75APIKeyAllowOnlyAuthenticationTypeName);
               AssignAttri("", false, "AV75APIKeyAllowOnlyAuthenticationTypeName", AV75APIKeyAllowOnlyAuthenticationTypeName);
            }
            chkavApikeyallowscopecustomization.Name = "vAPIKEYALLOWSCOPECUSTOMIZATION";
            chkavApikeyallowscopecustomization.WebTags = "";
            // This caption key is an English phrase rather than a GAM_ key. GetMessage receives it
            // exactly as written.
            chkavApikeyallowscopecustomization.Caption = context.GetMessage( "APIKey Allow Scope Customization", "");
            AssignProp("", false, chkavApikeyallowscopecustomization_Internalname, "TitleCaption", chkavApikeyallowscopecustomization.Caption, true);
            chkavApikeyallowscopecustomization.CheckedValue = "false";
            AV115APIKeyAllowScopeCustomization = StringUtil.StrToBool( StringUtil.BoolToStr( AV115APIKeyAllowScopeCustomization));
            AssignAttri("", false, "AV115APIKeyAllowScopeCustomization", AV115APIKeyAllowScopeCustomization);
            // Secure protocol flag for the environment. It is the last form-level check box before
            // the grid-row control.
            chkavEnvironmentsecureprotocol.Name = "vENVIRONMENTSECUREPROTOCOL";
            chkavEnvironmentsecureprotocol.WebTags = "";
            chkavEnvironmentsecureprotocol.Caption = context.GetMessage( "GAM_IsHTTPS", "");
            AssignProp("", false, chkavEnvironmentsecureprotocol_Internalname, "TitleCaption", chkavEnvironmentsecureprotocol.Caption, true);
            chkavEnvironmentsecureprotocol.CheckedValue = "false";
            AV30EnvironmentSecureProtocol = StringUtil.StrToBool( StringUtil.BoolToStr( AV30EnvironmentSecureProtocol));
            AssignAttri("", false, "AV30EnvironmentSecureProtocol", AV30EnvironmentSecureProtocol);
            // Builds the posted name from "vONLINE_" plus the current grid row index, so each row
            // has its own field. If sGXsfl_648_idx were "0001", the name would be "vONLINE_0001".
            // The index must be set before this runs, or the control is named for the wrong row.
            GXCCtl = "vONLINE_" + sGXsfl_648_idx;
            chkavOnline.Name = GXCCtl;
            chkavOnline.WebTags = "";
            // The grid-row check box gets an empty caption instead of a looked-up message.
            chkavOnline.Caption = "";
            // The final argument is the negation of bGXsfl_648_Refreshing, whereas every other
            // AssignProp call in this method passes true. The caption push therefore depends on
            // whether the grid is currently refreshing.
            AssignProp("", false, chkavOnline_Internalname, "TitleCaption", chkavOnline.Caption, !bGXsfl_648_Refreshing);
            chkavOnline.CheckedValue = "false";
            AV110Online = StringUtil.StrToBool( StringUtil.BoolToStr( AV110Online));
            // This call sends the value under chkavOnline_Internalname rather than the variable
            // name used everywhere else. This ties it to the control instance for the current row.
            AssignAttri("", false, chkavOnline_Internalname, AV110Online);
         }
    }
}
